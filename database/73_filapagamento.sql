-- ---------------------------------------------------------------------------------------------------------------
-- Fila de pagamento em ordem cronológica (Resolução 296 do TCE-SE; classe FilaPagamento): a fila das liquidações por
-- lista (tp_resolucao296tce do empenho) e fonte de recurso (frmOrdemCronologica), a sua justificativa, e a consulta da
-- nota de pagamento (frmCadNotaPagamento) que acha processos anteriores da fila ainda a pagar: pagar fora da ordem
-- pede uma justificativa.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- A fila (FilaPagamento.OrdemCronologica): as liquidações do exercício cujo empenho é da lista e da fonte, na ordem da
-- fila de pagamento (e da liquidação), com o pagamento (a última nota) e a justificativa; fl_apagar = 1 só as a pagar.
DROP PROCEDURE IF EXISTS pd_contabilidade_obterFilaPagamento$$
CREATE PROCEDURE pd_contabilidade_obterFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_resolucao296tce VARCHAR(20),
  IN cd_fonteRecurso VARCHAR(60), IN fl_apagar VARCHAR(5))
BEGIN
  SELECT x.*, IFNULL(np.ds_justificativa, x.ds_justificativaLiq) AS ds_justificativa,
         DATE_FORMAT(np.dt_pagamento, '%d/%m/%Y') AS dtPagamento
    FROM (
    SELECT IFNULL(p.nu_processo, l.nu_processo) AS nu_processo, fp.nu_fila, e.nu_empenho, f.nm_fornecredor AS nm_forneCredor,
           IFNULL(fp.vl_documento, l.vl_liquidacao) AS vl_documento,
           CONCAT('Liq. ', l.nu_processo, ' de ', DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y')) AS doc_liquidacao,
           DATE_FORMAT(fp.dt_validade, '%d/%m/%Y') AS dt_vencimento, l.sq_liquidacao, l.dt_liquidacao,
           (SELECT MAX(pl.sq_notapag) FROM Pagamento_liquidacao pl
             WHERE pl.nu_cnpj = l.nu_cnpj AND pl.dt_ano = l.dt_ano AND pl.sq_liquidacao = l.sq_liquidacao) AS sq_notaPag,
           l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_saldo,
           CAST(NULL AS CHAR) AS tp_restosApagar, l.dt_ano AS dt_anoEmpenho, l.ds_justificativa AS ds_justificativaLiq
      FROM Liquidacao_empenho l
      JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
      LEFT JOIN Fila_pagamento fp ON fp.nu_cnpj = IFNULL(l.nu_cnpjfila, l.nu_cnpj) AND fp.dt_ano = l.dt_ano
           AND fp.sq_processo = l.sq_processo AND fp.sq_filapagamento = l.sq_filapagamento
      LEFT JOIN Processo p ON p.nu_cnpj = fp.nu_cnpj AND p.dt_ano = fp.dt_ano AND p.sq_processo = fp.sq_processo
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND IFNULL(e.tp_resolucao296tce, 0) = CAST(tp_resolucao296tce AS SIGNED)
       AND (IFNULL(cd_fonteRecurso, '') = '' OR e.cd_fonterecurso = cd_fonteRecurso)) x
    LEFT JOIN Nota_pagamento np ON np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano AND np.sq_notapag = x.sq_notaPag
   WHERE IFNULL(fl_apagar, '0') IN ('0', 'False') OR x.vl_saldo > 0
   ORDER BY x.nu_fila IS NULL, x.nu_fila, x.dt_liquidacao, x.sq_liquidacao;
END$$

-- Processos anteriores da fila ainda a pagar (FilaPagamento.ConsultarOrdemPagamento, frmCadNotaPagamento): as
-- liquidações da mesma lista e fonte cujo número na fila é menor que o do processo que se paga e que têm saldo a pagar.
-- Sem número na fila, nada a conferir.
DROP PROCEDURE IF EXISTS pd_contabilidade_obterOrdemPagamento$$
CREATE PROCEDURE pd_contabilidade_obterOrdemPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_fonteRecurso VARCHAR(60),
  IN tp_resolucao296tce VARCHAR(20), IN nu_fila VARCHAR(20))
BEGIN
  SELECT fp.nu_fila, l.sq_liquidacao, e.nu_empenho, l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_saldo
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    JOIN Fila_pagamento fp ON fp.nu_cnpj = IFNULL(l.nu_cnpjfila, l.nu_cnpj) AND fp.dt_ano = l.dt_ano
         AND fp.sq_processo = l.sq_processo AND fp.sq_filapagamento = l.sq_filapagamento
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(nu_fila, '') <> ''
     AND fp.nu_fila < CAST(nu_fila AS SIGNED)
     AND IFNULL(e.tp_resolucao296tce, 0) = CAST(tp_resolucao296tce AS SIGNED)
     AND e.cd_fonterecurso = cd_fonteRecurso
     AND l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) > 0
   ORDER BY fp.nu_fila;
END$$

-- A justificativa do pagamento fora da ordem (FilaPagamento.JustificarPagamento, frmOrdemCronologica): na nota de
-- pagamento quando o processo já foi pago, senão na liquidação que espera o pagamento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_GravarJustificativaFilaPagamento$$
CREATE PROCEDURE pd_Contabilidade_GravarJustificativaFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao VARCHAR(20),
  IN sq_notaPag VARCHAR(20), IN nu_empenho VARCHAR(20), IN ds_justificativa TEXT, IN tp_restosApagar VARCHAR(20), IN dt_anoEmpenho VARCHAR(20))
BEGIN
  IF IFNULL(sq_notaPag, '') <> '' THEN
    UPDATE Nota_pagamento np SET np.ds_justificativa = ds_justificativa
     WHERE np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano AND np.sq_notapag = CAST(sq_notaPag AS SIGNED);
  ELSE
    UPDATE Liquidacao_empenho l SET l.ds_justificativa = ds_justificativa
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = IFNULL(NULLIF(dt_anoEmpenho, ''), dt_ano) AND l.sq_liquidacao = CAST(sq_liquidacao AS SIGNED);
  END IF;
END$$

DELIMITER ;
