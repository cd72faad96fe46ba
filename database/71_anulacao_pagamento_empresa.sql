-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade: anulação de nota de pagamento de empresa (frmCadAnulacaoPagamentoEmpresa) e anulação de retenção
-- de empresa (frmCadAnulacaoRetencaoEmpresa): consulta, existência, número de processo, resumo de saldos e a
-- consulta completa da tela.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Anulacao_pagamento_empresa$$
CREATE PROCEDURE pc_Anulacao_pagamento_empresa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaopag VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Anulacao_pagamento_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_anulacaopag IS NULL OR t.sq_anulacaopag = sq_anulacaopag)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_processo, t.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_anulacaopag;
END$$

DROP FUNCTION IF EXISTS pc_Anulacao_pagamento_empresa_Existe$$
CREATE FUNCTION pc_Anulacao_pagamento_empresa_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_anulacaopag VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Anulacao_pagamento_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaopag IS NULL OR t.sq_anulacaopag = sq_anulacaopag));
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_gerarNumeroProcessoAnulPagEmp$$
CREATE PROCEDURE pd_Contabilidade_gerarNumeroProcessoAnulPagEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(a.nu_processo), 0) + 1 FROM Anulacao_pagamento_empresa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
END$$

-- Resumo da nota de pagamento: pago, já anulado, saldo a anular; com a anulação dada, o valor dela (vl_anulado)
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoAnulPagEmp$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoAnulPagEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPagamento INT, IN sq_anulacaoPag INT)
BEGIN
  SELECT x.vl_pagamento, x.vl_anulacao, x.vl_pagamento - x.vl_anulacao AS vl_aAnular, x.vl_anulado, x.nu_processo
  FROM (
    SELECT IFNULL(p.vl_documento, 0) AS vl_pagamento, p.nu_processo,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_pagamento_empresa a WHERE a.nu_cnpj = p.nu_cnpj
                     AND a.dt_anopagamento = p.dt_ano AND a.sq_notapagamento = p.sq_notapagamento), 0) AS vl_anulacao,
           IFNULL((SELECT a.vl_anulacao FROM Anulacao_pagamento_empresa a WHERE a.nu_cnpj = p.nu_cnpj
                     AND a.dt_ano = dt_ano AND a.sq_anulacaopag = sq_anulacaoPag), 0) AS vl_anulado
    FROM Nota_pagamento_empresa p
    WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_notapagamento = sq_notaPagamento
  ) x;
END$$

-- Consulta da tela: a anulação com a nota de pagamento, a conta a pagar e o saldo da nota
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterAnulacaoPagamentoEmpresa$$
CREATE PROCEDURE pd_Contabilidade_ObterAnulacaoPagamentoEmpresa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.sq_anulacaopag AS sq_anulacaoPag, a.nu_processo, a.sq_notapagamento AS sq_notaPagamento, a.dt_anulacao, a.vl_anulacao,
         a.ds_motivo, p.nu_processo AS nu_processoPag, p.dt_pagamento, c.nu_contasapagar AS nu_contasApagar,
         a.sq_contasapagar AS sq_contasApagar, a.dt_anocontasapagar AS dt_anoContasApagar, f.nm_fornecredor AS nm_forneCredor,
         e.nm_subeventopcasp AS nm_subEventoPcasp, cc.nm_centrocusto AS nm_centroCusto, IFNULL(p.vl_documento, 0) AS vl_pagamento,
         IFNULL(p.vl_documento, 0) - IFNULL((SELECT SUM(x.vl_anulacao) FROM Anulacao_pagamento_empresa x WHERE x.nu_cnpj = a.nu_cnpj
           AND x.dt_anopagamento = a.dt_anopagamento AND x.sq_notapagamento = a.sq_notapagamento), 0) AS vl_aAnular
  FROM Anulacao_pagamento_empresa a
  LEFT JOIN Nota_pagamento_empresa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_anopagamento AND p.sq_notapagamento = a.sq_notapagamento
  LEFT JOIN Contas_apagar c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_anocontasapagar AND c.sq_contasapagar = a.sq_contasapagar
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
  LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
    AND e.cd_subeventopcasp = c.cd_subeventopcasp
  LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.nu_processo, p.nu_processo, c.nu_contasapagar, f.nm_fornecredor, a.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.nu_processo;
END$$

DROP PROCEDURE IF EXISTS pc_Anulacao_retencao_empresa$$
CREATE PROCEDURE pc_Anulacao_retencao_empresa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaoretencao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Anulacao_retencao_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_anulacaoretencao IS NULL OR t.sq_anulacaoretencao = sq_anulacaoretencao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_processo, t.cd_contacontabil, t.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_anulacaoretencao;
END$$

DROP FUNCTION IF EXISTS pc_Anulacao_retencao_empresa_Existe$$
CREATE FUNCTION pc_Anulacao_retencao_empresa_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_anulacaoretencao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Anulacao_retencao_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaoretencao IS NULL OR t.sq_anulacaoretencao = sq_anulacaoretencao));
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_gerarNumeroProcessoAnulRetEmp$$
CREATE PROCEDURE pd_Contabilidade_gerarNumeroProcessoAnulRetEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(a.nu_processo), 0) + 1 FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
END$$

-- Resumo da retenção (conta contábil) da conta a pagar: vl_pagamento é o já pago da conta (com pagamento, a tela não
-- grava nem exclui), o já anulado, o saldo a anular; com a anulação dada, o valor dela (vl_anulado)
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoAnulRetEmp$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoAnulRetEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasAPagar INT,
  IN dt_anoContasApagar VARCHAR(20), IN cd_contacontabil VARCHAR(255), IN sq_anulacaoRetencao INT)
BEGIN
  SELECT x.vl_pagamento, x.vl_anulacao, x.vl_retencao - x.vl_anulacao AS vl_aAnular, x.vl_anulado, x.nu_processo
  FROM (
    SELECT IFNULL((SELECT SUM(p.vl_documento) FROM Nota_pagamento_empresa p WHERE p.nu_cnpj = c.nu_cnpj
                     AND p.dt_anocontasapagar = c.dt_ano AND p.sq_contasapagar = c.sq_contasapagar), 0) AS vl_pagamento,
           IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_empresa r WHERE r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano
                     AND r.sq_contasapagar = c.sq_contasapagar AND r.cd_contacontabil = cd_contacontabil), 0) AS vl_retencao,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_anocontasapagar = c.dt_ano AND a.sq_contasapagar = c.sq_contasapagar
                     AND a.cd_contacontabil = cd_contacontabil), 0) AS vl_anulacao,
           IFNULL((SELECT a.vl_anulacao FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_ano = dt_ano AND a.sq_anulacaoretencao = sq_anulacaoRetencao), 0) AS vl_anulado,
           c.nu_contasapagar AS nu_processo
    FROM Contas_apagar c
    WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_anoContasApagar AND c.sq_contasapagar = sq_contasAPagar
  ) x;
END$$

-- Consulta da tela: a anulação com a conta a pagar, a retenção (conta contábil) e os saldos
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterAnulacaoRetencaoEmpresa$$
CREATE PROCEDURE pd_Contabilidade_ObterAnulacaoRetencaoEmpresa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT y.*, y.vl_retencao - y.vl_anulado AS vl_aAnular FROM (
    SELECT a.sq_anulacaoretencao AS sq_anulacaoRetencao, a.nu_processo, a.dt_anulacao, a.vl_anulacao, a.ds_motivo,
           a.sq_contasapagar AS sq_contasApagar, a.dt_anocontasapagar AS dt_anoContasApagar, c.nu_contasapagar AS nu_contasApagar,
           a.cd_contacontabil AS cd_contaContabil, k.nm_contacontabil AS nm_contaContabil, c.dt_emissao,
           cc.nm_centrocusto AS nm_centroCusto, e.nm_subeventopcasp AS nm_subEventoPcasp, f.nm_fornecredor AS nm_forneCredor,
           IFNULL(c.vl_contasapagar, 0) AS vl_conta,
           IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_empresa r WHERE r.nu_cnpj = a.nu_cnpj AND r.dt_ano = a.dt_anocontasapagar
                     AND r.sq_contasapagar = a.sq_contasapagar AND r.cd_contacontabil = a.cd_contacontabil), 0) AS vl_retencao,
           IFNULL((SELECT SUM(x.vl_anulacao) FROM Anulacao_retencao_empresa x WHERE x.nu_cnpj = a.nu_cnpj
                     AND x.dt_anocontasapagar = a.dt_anocontasapagar AND x.sq_contasapagar = a.sq_contasapagar
                     AND x.cd_contacontabil = a.cd_contacontabil), 0) AS vl_anulado,
           IFNULL((SELECT SUM(p.vl_documento) FROM Nota_pagamento_empresa p WHERE p.nu_cnpj = a.nu_cnpj
                     AND p.dt_anocontasapagar = a.dt_anocontasapagar AND p.sq_contasapagar = a.sq_contasapagar), 0) AS vl_pagamento
    FROM Anulacao_retencao_empresa a
    LEFT JOIN Contas_apagar c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_anocontasapagar AND c.sq_contasapagar = a.sq_contasapagar
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = a.nu_cnpj AND k.dt_ano = a.dt_anocontasapagar AND k.cd_contacontabil = a.cd_contacontabil
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
      AND e.cd_subeventopcasp = c.cd_subeventopcasp
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.nu_processo, c.nu_contasapagar, a.cd_contacontabil, f.nm_fornecredor, a.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ) y
  ORDER BY y.nu_processo;
END$$

DELIMITER ;
