-- Liquidação e pagamento de restos a pagar (frmCadLiqRestosAPagar com a regra LiquidacaoRestosApagar;
-- frmCadPagamentoRestosAPagar com MovimentacaoBancaria): a liquidação do não processado no exercício, com os eventos,
-- as retenções e os documentos, a consulta e a nota; o pagamento é a movimentação bancária de restos a pagar
-- (fl_restosapagar), cujos itens a crédito trazem a chave do resto a pagar e a liquidação paga.

DELIMITER $$

-- Grava a liquidação com o número seguinte do resto a pagar.
DROP PROCEDURE IF EXISTS pd_InsLiquidacaoRestosApagar$$
CREATE PROCEDURE pd_InsLiquidacaoRestosApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN nu_empenho INT,
  IN dt_anoempenho VARCHAR(20), OUT nu_liquidacao INT, IN tp_documento VARCHAR(60), IN dt_liquidacao DATETIME, IN vl_liquidacao DECIMAL(18,2),
  IN ds_historico TEXT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN cd_contaContabil VARCHAR(60), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(l.nu_liquidacao), 0) + 1 INTO nu_liquidacao FROM Liquidacao_restos_apagar l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.tp_restosapagar = tp_restosapagar AND l.nu_empenho = nu_empenho AND l.dt_anoempenho = dt_anoempenho;
  INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, dt_liquidacao,
         vl_liquidacao, ds_historico, cd_eventopcasp, cd_subeventopcasp, dt_anomes, cd_contacontabil)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, dt_liquidacao, vl_liquidacao, ds_historico,
         cd_eventopcasp, cd_subeventopcasp, dt_anoMes, cd_contaContabil);
END$$

-- As retenções de uma liquidação saem para serem gravadas de novo (ou com ela).
DROP PROCEDURE IF EXISTS pd_ExcluirRetencaoRestosApagar$$
CREATE PROCEDURE pd_ExcluirRetencaoRestosApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN nu_empenho INT,
  IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT)
BEGIN
  DELETE t FROM Retencao_restos_apagar t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_restosapagar = tp_restosapagar AND t.nu_empenho = nu_empenho
     AND t.dt_anoempenho = dt_anoempenho AND t.nu_liquidacao = nu_liquidacao;
END$$

-- O pago de um resto a pagar não se guarda: ix_rpValor o soma dos pagamentos a cada leitura; nada a recalcular.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RecalcularPagamentoResto$$
CREATE PROCEDURE pd_Contabilidade_RecalcularPagamentoResto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN nu_empenho INT,
  IN dt_anoempenho VARCHAR(20))
BEGIN
  SELECT ix_rpValor(nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, 'PAG') AS vl_pago;
END$$

-- Pago (a crédito nos pagamentos de restos a pagar) de uma liquidação, menos a sua parte das anulações desses pagamentos.
DROP FUNCTION IF EXISTS ix_rpLiquidacaoPaga$$
CREATE FUNCTION ix_rpLiquidacaoPaga(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_anoemp VARCHAR(20), p_emp INT, p_tp VARCHAR(20), p_liq INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2) DEFAULT 0;
  SELECT IFNULL(SUM(i.vl_movimentacao), 0) INTO v
    FROM Item_movimentacao_bancaria i
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
   WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND m.fl_restosapagar = 1 AND i.fl_natureza = 'C'
     AND i.dt_anoempenho = p_anoemp AND i.nu_empenho = p_emp AND i.tp_restosapagar = p_tp AND i.nu_liquidacao = p_liq;
  SELECT v - IFNULL(SUM(a.vl_anulacao * i.vl_movimentacao / (SELECT SUM(t.vl_movimentacao) FROM Item_movimentacao_bancaria t
           WHERE t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano AND t.sq_movimentacao = i.sq_movimentacao AND t.fl_natureza = 'C')), 0) INTO v
    FROM Anulacao_movimentacao a JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_movimentacao = a.sq_movimentacao
   WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.fl_natureza = 'C' AND i.dt_anoempenho = p_anoemp AND i.nu_empenho = p_emp AND i.tp_restosapagar = p_tp AND i.nu_liquidacao = p_liq;
  RETURN v;
END$$

-- As liquidações de restos a pagar (a consulta da tela de liquidação e a lista frmListLiqRestosAPagar do pagamento,
-- esta pelo empenho, ano e tipo, só as com saldo a pagar): valores, retenção, conta do passivo e históricos.
DROP PROCEDURE IF EXISTS pd_ConsLiquidacaoRestosApagar$$
CREATE PROCEDURE pd_ConsLiquidacaoRestosApagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosAPagar VARCHAR(20),
  IN nu_empenho VARCHAR(20), IN dt_anoEmpenho VARCHAR(20), IN tp_restoApagar VARCHAR(20))
BEGIN
  SELECT x.*, x.vl_liquidacao - x.vl_baixado AS vl_BrutoAPagar,
         x.vl_liquidacao - x.vl_baixado - GREATEST(x.vl_retencao - x.vl_BaixadoRetencao, 0) AS vl_liquidoApagar
    FROM (
    SELECT l.dt_anoempenho AS dt_anoEmpenho, l.nu_empenho, l.tp_restosapagar AS tp_restosApagar, l.nu_liquidacao,
           DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao, l.vl_liquidacao, l.ds_historico AS ds_historicoLiq, r.ds_historico,
           ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao, f.nm_fornecredor AS nm_forneCredor,
           IFNULL(l.cd_contacontabil, r.cd_contacontabil) AS cd_contacontabil, c.nm_contacontabil AS nm_contaContabil,
           ix_rpLiquidacaoPaga(l.nu_cnpj, l.dt_ano, l.dt_anoempenho, l.nu_empenho, l.tp_restosapagar, l.nu_liquidacao) AS vl_baixado,
           (SELECT IFNULL(SUM(t.vl_retencao), 0) FROM Retencao_restos_apagar t WHERE t.nu_cnpj = l.nu_cnpj AND t.dt_ano = l.dt_ano
               AND t.tp_restosapagar = l.tp_restosapagar AND t.nu_empenho = l.nu_empenho AND t.dt_anoempenho = l.dt_anoempenho AND t.nu_liquidacao = l.nu_liquidacao) AS vl_retencao,
           (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
              JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
             WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND m.fl_restosapagar = 1 AND i.fl_natureza = 'D'
               AND i.dt_anoempenho = l.dt_anoempenho AND i.nu_empenho = l.nu_empenho AND i.tp_restosapagar = l.tp_restosapagar AND i.nu_liquidacao = l.nu_liquidacao) AS vl_BaixadoRetencao
      FROM Liquidacao_restos_apagar l
      JOIN Restos_apagar r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.dt_anoempenho = l.dt_anoempenho AND r.nu_empenho = l.nu_empenho AND r.tp_restosapagar = l.tp_restosapagar
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
      LEFT JOIN Conta_contabil c ON c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.cd_contacontabil = IFNULL(l.cd_contacontabil, r.cd_contacontabil)
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND (IFNULL(tp_restosAPagar, '') = '' OR l.tp_restosapagar = tp_restosAPagar)
       AND (IFNULL(tp_restoApagar, '') = '' OR l.tp_restosapagar = tp_restoApagar)
       AND (IFNULL(nu_empenho, '') = '' OR l.nu_empenho = nu_empenho)
       AND (IFNULL(dt_anoEmpenho, '') = '' OR l.dt_anoempenho = dt_anoEmpenho)
       AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_empenho, l.dt_anoempenho, l.nu_liquidacao, f.nm_fornecredor, l.ds_historico) LIKE CONCAT('%', busca, '%'))
    ) x
   WHERE IFNULL(nu_empenho, '') = '' OR x.vl_liquidacao - x.vl_baixado > 0
   ORDER BY x.dt_anoEmpenho, x.nu_empenho, x.nu_liquidacao;
END$$

-- A liquidação com o resto a pagar (empenho, credor, dotação) e os valores: inscrito, liquidado, baixado, a liquidar,
-- e o pago desta liquidação (vl_BaixadoLiq, que impede a exclusão).
DROP PROCEDURE IF EXISTS pd_ObterLiqRestosApagar$$
CREATE PROCEDURE pd_ObterLiqRestosApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN nu_liquidacao INT)
BEGIN
  SELECT DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         ELT(CAST(IFNULL(NULLIF(r.tp_empenho, ''), '1') AS UNSIGNED), 'Ordinário', 'Estimativo', 'Global') AS nm_tipoEmpenho,
         f.nm_fornecredor AS nm_forneCredor, r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao, r.cd_itemdespesa,
         DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao, l.cd_subeventopcasp, e.nm_subeventopcasp AS nm_subEventoPcasp, l.ds_historico,
         l.vl_liquidacao, l.tp_documento, l.nu_documento AS documento_liquidacao, l.nu_empenho, l.nu_liquidacao,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_Rp,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'LIQ') AS vl_liquidado,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
         + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_Baixado,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS')
         - ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'LIQ')
         - ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_aLiquidar,
         ix_rpLiquidacaoPaga(l.nu_cnpj, l.dt_ano, l.dt_anoempenho, l.nu_empenho, l.tp_restosapagar, l.nu_liquidacao) AS vl_BaixadoLiq
    FROM Liquidacao_restos_apagar l
    JOIN Restos_apagar r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.dt_anoempenho = l.dt_anoempenho AND r.nu_empenho = l.nu_empenho AND r.tp_restosapagar = l.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.cd_eventopcasp = l.cd_eventopcasp AND e.cd_subeventopcasp = l.cd_subeventopcasp
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.tp_restosapagar = tp_restosapagar
     AND (IFNULL(dt_anoempenho, '') = '' OR l.dt_anoempenho = dt_anoempenho)
     AND l.nu_empenho = nu_empenho AND l.nu_liquidacao = nu_liquidacao;
END$$

-- As retenções, os documentos e os eventos da liquidação nas colunas das grades da tela.
DROP PROCEDURE IF EXISTS pd_ConsRestos_apagar_Retencao$$
CREATE PROCEDURE pd_ConsRestos_apagar_Retencao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN nu_liquidacao INT)
BEGIN
  SELECT t.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, t.vl_retencao, t.nu_liquidacao
    FROM Retencao_restos_apagar t
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabil
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_restosapagar = tp_restosapagar AND t.dt_anoempenho = dt_anoempenho
     AND t.nu_empenho = nu_empenho AND t.nu_liquidacao = nu_liquidacao
   ORDER BY t.cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pd_ConsRestos_apagar_Documentos$$
CREATE PROCEDURE pd_ConsRestos_apagar_Documentos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN nu_liquidacao INT)
BEGIN
  SELECT d.tp_documento, d.nu_documento, t.nm_tipodocpagamento AS nm_DocumentoDsp, DATE_FORMAT(d.dt_documento, '%d/%m/%Y') AS dt_documento,
         d.nm_documento, d.nu_serie, d.sg_uf, DATE_FORMAT(d.dt_validade, '%d/%m/%Y') AS dt_validade, d.cd_banco, d.cd_agencia,
         d.nu_contacorrente AS nu_contaCorrente, d.nu_cpfbeneficiario AS nu_cpfBeneficiario, d.nm_beneficiario, d.nm_destinoviagem AS nm_destinoViagem,
         d.nu_cpffunc AS nu_cpfFunc, d.nu_matricula, DATE_FORMAT(d.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(d.dt_chegada, '%d/%m/%Y') AS dt_chegada,
         d.qt_diaria, d.vl_diaria, CAST(NULL AS CHAR(255)) AS nm_funcionario, b.nm_banco, d.vl_documento
    FROM Documento_liquidacao_restos_apagar d
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = d.tp_documento
    LEFT JOIN Banco b ON b.cd_banco = d.cd_banco
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.tp_restosapagar = tp_restosapagar AND d.dt_anoempenho = dt_anoempenho
     AND d.nu_empenho = nu_empenho AND d.nu_liquidacao = nu_liquidacao
   ORDER BY d.nu_documento;
END$$

DROP PROCEDURE IF EXISTS pd_ConsEventoLiquidacaoRP$$
CREATE PROCEDURE pd_ConsEventoLiquidacaoRP(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoEmpenho VARCHAR(20), IN nu_empenho VARCHAR(20),
  IN tp_restosAPagar VARCHAR(20), IN nu_liquidacao INT)
BEGIN
  SELECT e.cd_eventopcasp, e.cd_subeventopcasp, e.cd_contadebitada AS cd_contaDebitada, cd.nm_contacontabil AS nm_contaDebitada,
         e.cd_contacreditada AS cd_contaCreditada, cc.nm_contacontabil AS nm_ContaCreditada, e.vl_evento
    FROM Evento_liquidacao_restos_apagar e
    LEFT JOIN Conta_contabil cd ON cd.nu_cnpj = e.nu_cnpj AND cd.dt_ano = e.dt_ano AND cd.cd_contacontabil = e.cd_contadebitada
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = e.nu_cnpj AND cc.dt_ano = e.dt_ano AND cc.cd_contacontabil = e.cd_contacreditada
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_anoempenho = dt_anoEmpenho AND e.nu_empenho = nu_empenho
     AND e.tp_restosapagar = tp_restosAPagar AND e.nu_liquidacao = nu_liquidacao
   ORDER BY e.sq_eventoliq;
END$$

-- relNotaLiquidacaoRestosAPagar: a liquidação (pelo empenho e o número; a tela não passa o ano do empenho nem o tipo)
-- com o resto a pagar, o credor, a dotação e os eventos.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaLiquidacaoRestosAPagar$$
CREATE PROCEDURE pd_Contabilidade_RelNotaLiquidacaoRestosAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_empenho INT, IN nu_liquidacao INT)
BEGIN
  SELECT l.nu_liquidacao, DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao, l.vl_liquidacao AS vl_liquidacao,
         l.dt_anoempenho, l.nu_empenho, IF(l.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP,
         ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao, r.nu_cnpjcpffornecredor, f.nm_fornecredor,
         l.ds_historico, ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_rp,
         (SELECT GROUP_CONCAT(CONCAT('D ', e.cd_contadebitada, ' C ', e.cd_contacreditada, ' ', FORMAT(e.vl_evento, 2, 'de_DE')) SEPARATOR '; ')
            FROM Evento_liquidacao_restos_apagar e WHERE e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.tp_restosapagar = l.tp_restosapagar
             AND e.nu_empenho = l.nu_empenho AND e.dt_anoempenho = l.dt_anoempenho AND e.nu_liquidacao = l.nu_liquidacao) AS ds_eventos
    FROM Liquidacao_restos_apagar l
    JOIN Restos_apagar r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.dt_anoempenho = l.dt_anoempenho AND r.nu_empenho = l.nu_empenho AND r.tp_restosapagar = l.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_empenho = nu_empenho AND l.nu_liquidacao = nu_liquidacao
   ORDER BY l.dt_anoempenho DESC, l.tp_restosapagar DESC
   LIMIT 1;
END$$

-- Pagamentos de restos a pagar (a consulta de frmCadPagamentoRestosAPagar): a movimentação com o resto a pagar que
-- ela paga (o item a crédito), o credor, o valor pago e o retido.
DROP PROCEDURE IF EXISTS pd_ConsMovimentacao_bancaria_RP$$
CREATE PROCEDURE pd_ConsMovimentacao_bancaria_RP(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao, m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, c.nu_empenho, f.nm_fornecredor AS nm_forneCredor,
         c.vl_movimentacao AS vl_pagamento, IFNULL(m.vl_retido, 0) AS vl_baixadoRetencao, m.ds_movimentacao, m.sq_netbanking AS sq_netBanking
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.sq_movimentacao = m.sq_movimentacao AND c.fl_natureza = 'C' AND c.nu_empenho IS NOT NULL
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.fl_restosapagar = 1
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', m.nu_processo, c.nu_empenho, f.nm_fornecredor, m.ds_movimentacao) LIKE CONCAT('%', busca, '%'))
   ORDER BY m.dt_movimentacao, m.nu_processo;
END$$

-- O pagamento de restos a pagar com o resto a pagar e a liquidação pagos e os valores (inscrito, baixado, saldo).
DROP PROCEDURE IF EXISTS pd_ObterMovimentacao_bancaria_RP$$
CREATE PROCEDURE pd_ObterMovimentacao_bancaria_RP(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT)
BEGIN
  SELECT m.nu_cnpj, m.dt_ano, m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.ds_movimentacao,
         m.cd_centrocusto AS cd_centroCusto, cc.nm_centrocusto AS nm_centroCusto, m.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         c.nu_empenho, IF(c.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP, DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         f.nm_fornecredor AS nm_ForneCredor, ELT(CAST(IFNULL(NULLIF(r.tp_empenho, ''), '1') AS UNSIGNED), 'Ordinário', 'Estimativo', 'Global') AS nm_tipoEmpenho,
         ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao, m.cd_banco, m.cd_agencia, m.nu_tipooperacao,
         m.nu_contacorrente, ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_RP,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
         + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_Totalbaixado,
         c.vl_movimentacao AS vl_baixado, IFNULL(m.vl_retido, 0) AS vl_baixadoRetencao, m.sq_netbanking AS sq_netBanking,
         DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS')
         - ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
         - ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_saldoRP
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.sq_movimentacao = m.sq_movimentacao AND c.fl_natureza = 'C' AND c.nu_empenho IS NOT NULL
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.dt_anoempenho = c.dt_anoempenho AND r.nu_empenho = c.nu_empenho AND r.tp_restosapagar = c.tp_restosapagar
    LEFT JOIN Liquidacao_restos_apagar l ON l.nu_cnpj = c.nu_cnpj AND l.dt_ano = c.dt_ano AND l.dt_anoempenho = c.dt_anoempenho AND l.nu_empenho = c.nu_empenho
         AND l.tp_restosapagar = c.tp_restosapagar AND l.nu_liquidacao = c.nu_liquidacao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = m.nu_cnpj AND cc.cd_centrocusto = m.cd_centrocusto
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_movimentacao = sq_movimentacao
   LIMIT 1;
END$$

-- relNotaPagamentoRestosAPagar: o pagamento pelo processo, com o resto a pagar, a liquidação, o credor, a conta de onde
-- saiu e os valores.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaPagamentoRestosAPagar$$
CREATE PROCEDURE pd_Contabilidade_RelNotaPagamentoRestosAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.ds_movimentacao, c.nu_empenho, c.dt_anoempenho,
         c.nu_liquidacao, IF(c.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP, f.nm_fornecredor, m.nu_cnpjcpffornecredor,
         c.vl_movimentacao AS vl_pago, IFNULL(m.vl_retido, 0) AS vl_retido,
         CONCAT_WS('/', m.cd_banco, m.cd_agencia, m.nu_contacorrente) AS ds_conta,
         ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.sq_movimentacao = m.sq_movimentacao AND c.fl_natureza = 'C' AND c.nu_empenho IS NOT NULL
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.dt_anoempenho = c.dt_anoempenho AND r.nu_empenho = c.nu_empenho AND r.tp_restosapagar = c.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.nu_processo = nu_processo AND m.fl_restosapagar = 1;
END$$

DELIMITER ;
