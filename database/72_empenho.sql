-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade, despesa e receita: reforço de empenho (frmCadReforcoEmpenho), saldo da cota do
-- cronograma de desembolso, crédito a receber e as suas parcelas e baixas (frmCadCreditoAreceber), restituição de
-- receita (frmCadRestituicaoReceita), prestação de contas e o resumo da liquidação.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- Reforços de empenho do exercício (a consulta de frmCadReforcoEmpenho).
DROP PROCEDURE IF EXISTS pd_ConsReforco_empenho$$
CREATE PROCEDURE pd_ConsReforco_empenho(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT r.sq_reforco, r.nu_processo, e.nu_empenho, r.dt_reforco, r.vl_reforco, r.sq_empenho, e.cd_acao,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, f.nm_fornecredor AS nm_forneCredor, r.ds_motivo
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_processo, e.nu_empenho, f.nm_fornecredor, r.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(r.nu_processo AS UNSIGNED);
END$$

-- Um reforço com o seu empenho e os saldos dele (a tela ao retornar da consulta).
DROP PROCEDURE IF EXISTS pd_ObterReforcoEmpenho$$
CREATE PROCEDURE pd_ObterReforcoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_reforco INT)
BEGIN
  SELECT r.ds_motivo AS ds_Motivo, e.dt_emissao, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho, r.sq_empenho,
         NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.vl_empenho AS vl_empenhado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', NULL) AS vl_anulado,
         CASE WHEN ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) > 0 THEN 'True' ELSE 'False' END AS isLiquidado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_reforco = sq_reforco;
END$$

-- Reforços de um empenho (a grade de reforços da tela).
DROP PROCEDURE IF EXISTS pd_ConsEmpenho_Reforcos$$
CREATE PROCEDURE pd_ConsEmpenho_Reforcos(IN nu_cnpj VARCHAR(20), IN sq_empenho INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.sq_reforco, r.nu_processo AS nu_processoEmp, r.dt_reforco AS dt_reforcoEmp, r.vl_reforco AS vl_reforcoEmp, r.ds_motivo
    FROM Reforco_empenho r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho
   ORDER BY r.dt_reforco, r.sq_reforco;
END$$

DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoReforcoEmp$$
CREATE PROCEDURE pd_geraNumeroProcessoReforcoEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(CAST(r.nu_processo AS UNSIGNED)), 0) + 1 FROM Reforco_empenho r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
END$$

-- Saldo da cota do cronograma de desembolso (tp_cronograma "O" orçamentário) da dotação até o mês dt_anoMes: o
-- programado até o mês menos o empenhado (empenhos, reforços, menos anulações) até o mês.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarSaldoCronograma$$
CREATE PROCEDURE pd_Contabilidade_ConsultarSaldoCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_acao VARCHAR(60),
  IN cd_itemDespesa VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN dt_anoMes VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN
  SELECT x.vl_cronograma, x.vl_empenhado, x.vl_cronograma - x.vl_empenhado AS vl_saldo FROM (
    SELECT IFNULL((SELECT SUM(c.vl_cronograma) FROM Dotacao_cronograma c
                    WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_acao = cd_acao AND c.cd_itemdespesa = cd_itemDespesa
                      AND c.cd_fonterecurso = cd_fonteRecurso AND c.tp_cronograma = IFNULL(tp_cronograma, 'O')
                      AND (dt_anoMes IS NULL OR c.dt_anomes <= dt_anoMes)), 0) AS vl_cronograma,
           IFNULL((SELECT SUM(e.vl_empenho + ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', dt_anoMes)
                              - ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', dt_anoMes)) FROM Empenho e
                    WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_acao = cd_acao AND e.cd_itemdespesa = cd_itemDespesa
                      AND e.cd_fonterecurso = cd_fonteRecurso AND (dt_anoMes IS NULL OR e.dt_anomes <= dt_anoMes)), 0) AS vl_empenhado) x;
END$$

-- ---------------------------------------------------------------- crédito a receber (frmCadCreditoAreceber)
DROP FUNCTION IF EXISTS pc_Credito_areceber_Existe$$
CREATE FUNCTION pc_Credito_areceber_Existe(dt_ano VARCHAR(255), sq_creditoareceber VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Credito_areceber t
    WHERE (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pc_Credito_areceber_Item_credito_areceber$$
CREATE PROCEDURE pc_Credito_areceber_Item_credito_areceber(IN busca VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_creditoareceber VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Item_credito_areceber t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_parcela, t.nu_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_parcela;
END$$

-- Valor recebido (baixado) de um crédito a receber, de todas as parcelas.
DROP FUNCTION IF EXISTS ix_creditoRecebido$$
CREATE FUNCTION ix_creditoRecebido(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_creditoareceber INT, sq_itemcreditoareceber INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(b.vl_baixa), 0) INTO v FROM Baixa_credito_areceber b
   WHERE b.nu_cnpj = nu_cnpj AND b.dt_anocreditoareceber = dt_ano AND b.sq_creditoareceber = sq_creditoareceber
     AND (sq_itemcreditoareceber IS NULL OR b.sq_itemcreditoareceber = sq_itemcreditoareceber);
  RETURN v;
END$$

DROP PROCEDURE IF EXISTS pd_ObterValorRecebidoCreditoAReceber$$
CREATE PROCEDURE pd_ObterValorRecebidoCreditoAReceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_creditoAreceber INT)
BEGIN
  SELECT ix_creditoRecebido(nu_cnpj, dt_ano, sq_creditoAreceber, NULL) AS vl_recebido;
END$$

-- Créditos a receber do exercício (a consulta da tela) com o devedor, o centro de custo, a conta e o já recebido; a lista
-- da guia de recolhimento (frmListParcelaCreditoAreceber, fl_recolhimento, sem ano) dá os de todo ano com parcela a
-- receber e a conta corrente da primeira parcela.
DROP PROCEDURE IF EXISTS pd_ConsCreditoAreceber$$
CREATE PROCEDURE pd_ConsCreditoAreceber(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_CreditoAreceber INT,
  IN fl_recolhimento TINYINT)
BEGIN
  SELECT c.sq_creditoareceber, c.dt_ano, c.dt_lancamento, c.nu_contrato, c.dt_contrato, c.vl_contrato, c.ds_historico,
         c.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         c.cd_centrocusto, cc.nm_centrocusto, c.cd_contacontabil, ct.nm_contacontabil,
         ix_creditoRecebido(c.nu_cnpj, c.dt_ano, c.sq_creditoareceber, NULL) AS vl_recebido,
         p.cd_banco, b.nm_banco, p.cd_agencia, a.nm_agencia, p.nu_contacorrente, k.nm_conta
    FROM Credito_areceber c
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    LEFT JOIN Conta_contabil ct ON ct.nu_cnpj = c.nu_cnpj AND ct.dt_ano = c.dt_ano AND ct.cd_contacontabil = c.cd_contacontabil
    LEFT JOIN Item_credito_areceber p ON p.nu_cnpj = c.nu_cnpj AND p.dt_ano = c.dt_ano AND p.sq_creditoareceber = c.sq_creditoareceber
         AND p.sq_itemcreditoareceber = (SELECT MIN(x.sq_itemcreditoareceber) FROM Item_credito_areceber x
                                          WHERE x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_creditoareceber = c.sq_creditoareceber)
    LEFT JOIN Banco b ON b.cd_banco = p.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = p.nu_cnpj AND a.cd_banco = p.cd_banco AND a.cd_agencia = p.cd_agencia
    LEFT JOIN Conta_corrente k ON k.nu_cnpj = p.nu_cnpj AND k.cd_banco = p.cd_banco AND k.cd_agencia = p.cd_agencia AND k.nu_contacorrente = p.nu_contacorrente
   WHERE c.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR c.dt_ano = dt_ano)
     AND (sq_CreditoAreceber IS NULL OR c.sq_creditoareceber = sq_CreditoAreceber)
     AND (IFNULL(fl_recolhimento, 0) = 0 OR EXISTS (SELECT 1 FROM Item_credito_areceber y
          WHERE y.nu_cnpj = c.nu_cnpj AND y.dt_ano = c.dt_ano AND y.sq_creditoareceber = c.sq_creditoareceber
            AND y.vl_documento > ix_creditoRecebido(y.nu_cnpj, y.dt_ano, y.sq_creditoareceber, y.sq_itemcreditoareceber)))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.sq_creditoareceber, c.nu_contrato, f.nm_fornecredor, c.ds_historico) LIKE CONCAT('%', busca, '%'))
   ORDER BY c.sq_creditoareceber;
END$$

-- Parcelas de um crédito a receber (a grade da tela) com a conta, a receita, o banco e o já recebido de cada uma.
DROP PROCEDURE IF EXISTS pd_ConsItemCreditoAreceber$$
CREATE PROCEDURE pd_ConsItemCreditoAreceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_Creditoareceber INT, IN fl_administracaoDireta INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_creditoareceber, i.sq_itemcreditoareceber, i.nu_parcela, i.nu_documento,
         i.cd_contacontabil, ct.nm_contacontabil, i.cd_itemreceita AS cd_itemReceita, r.nm_itemreceita AS nm_itemReceita,
         i.cd_banco, b.nm_banco, i.cd_agencia, a.nm_agencia, i.nu_contacorrente AS nu_contaCorrente, cc.nm_conta,
         i.vl_documento, ix_creditoRecebido(i.nu_cnpj, i.dt_ano, i.sq_creditoareceber, i.sq_itemcreditoareceber) AS vl_recebido,
         DATE_FORMAT(i.dt_vencimento, '%d/%m/%Y') AS dt_vencimento
    FROM Item_credito_areceber i
    LEFT JOIN Conta_contabil ct ON ct.nu_cnpj = i.nu_cnpj AND ct.dt_ano = i.dt_ano AND ct.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Banco b ON b.cd_banco = i.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = i.nu_cnpj AND a.cd_banco = i.cd_banco AND a.cd_agencia = i.cd_agencia
    LEFT JOIN Conta_corrente cc ON cc.nu_cnpj = i.nu_cnpj AND cc.cd_banco = i.cd_banco AND cc.cd_agencia = i.cd_agencia AND cc.nu_contacorrente = i.nu_contacorrente
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_creditoareceber = sq_Creditoareceber
   ORDER BY i.nu_parcela;
END$$

-- Recebimentos (baixas) das parcelas de um crédito a receber; Parcela liga cada um à sua parcela na grade.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterBaixaCreditoAreceber$$
CREATE PROCEDURE pd_Contabilidade_ObterBaixaCreditoAreceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_Creditoareceber INT, IN fl_administracaoDireta INT)
BEGIN
  SELECT i.nu_parcela AS Parcela, b.sq_baixacredito, b.dt_recebimento, b.vl_baixa, b.vl_multa, b.vl_juros, b.vl_desconto,
         b.tp_docpagamento, b.nu_documento, b.ds_historico
    FROM Baixa_credito_areceber b
    JOIN Item_credito_areceber i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_anocreditoareceber AND i.sq_creditoareceber = b.sq_creditoareceber
     AND i.sq_itemcreditoareceber = b.sq_itemcreditoareceber
   WHERE b.nu_cnpj = nu_cnpj AND b.dt_anocreditoareceber = dt_ano AND b.sq_creditoareceber = sq_Creditoareceber
   ORDER BY i.nu_parcela, b.dt_recebimento;
END$$

-- Parcelas com valor a receber (a lista de parcelas da guia de recolhimento, frmListParcelaCreditoAreceber).
DROP PROCEDURE IF EXISTS pd_ConsCreditoAreceberParcela$$
CREATE PROCEDURE pd_ConsCreditoAreceberParcela(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_CreditoAreceber INT, IN sq_ItemCreditoAreceber INT,
  IN fl_administracaoDireta INT, IN fl_recolhimento TINYINT)
BEGIN
  SELECT x.* FROM (
    SELECT i.sq_creditoareceber, i.sq_itemcreditoareceber, i.nu_parcela, i.dt_vencimento, i.cd_contacontabil,
           i.vl_documento - ix_creditoRecebido(i.nu_cnpj, i.dt_ano, i.sq_creditoareceber, i.sq_itemcreditoareceber) AS vl_areceber,
           i.cd_itemreceita AS cd_itemReceita, r.nm_itemreceita AS nm_itemReceita, c.ds_historico
      FROM Item_credito_areceber i
      JOIN Credito_areceber c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.sq_creditoareceber = i.sq_creditoareceber
      LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
     WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
       AND (sq_CreditoAreceber IS NULL OR i.sq_creditoareceber = sq_CreditoAreceber)
       AND (sq_ItemCreditoAreceber IS NULL OR i.sq_itemcreditoareceber = sq_ItemCreditoAreceber)) x
   WHERE x.vl_areceber > 0
   ORDER BY x.sq_creditoareceber, x.nu_parcela;
END$$

-- ---------------------------------------------------------------- restituição de receita (frmCadRestituicaoReceita)
-- Restituições do exercício (a consulta da tela).
DROP PROCEDURE IF EXISTS pd_ConsRestituicao_Receita$$
CREATE PROCEDURE pd_ConsRestituicao_Receita(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.sq_restituicao, r.nu_processo, r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, r.dt_restituicao,
         f.nm_fornecredor AS nm_forneCredor, r.vl_restituicao
    FROM Restituicao_receita r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_processo, r.cd_itemreceita, i.nm_itemreceita, f.nm_fornecredor, r.ds_historico) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(r.nu_processo AS UNSIGNED);
END$$

-- Uma restituição com a receita, o beneficiário e a conta de onde sai (a tela ao retornar da consulta).
DROP PROCEDURE IF EXISTS pd_ConsResumoRestituicao_Receita$$
CREATE PROCEDURE pd_ConsResumoRestituicao_Receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_restituicao INT)
BEGIN
  SELECT r.sq_restituicao AS sq_Restituicao, r.nu_processo, r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita,
         r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor, r.nu_contacorrente AS nu_ContaCorrente,
         c.nm_conta AS nm_Conta, r.cd_banco, b.nm_banco, r.cd_agencia AS cd_Agencia, a.nm_agencia AS nm_Agencia, r.ds_historico,
         r.dt_restituicao, r.vl_restituicao
    FROM Restituicao_receita r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
    LEFT JOIN Banco b ON b.cd_banco = r.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = r.nu_cnpj AND a.cd_banco = r.cd_banco AND a.cd_agencia = r.cd_agencia
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = r.nu_cnpj AND c.cd_banco = r.cd_banco AND c.cd_agencia = r.cd_agencia AND c.nu_contacorrente = r.nu_contacorrente
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_restituicao = sq_restituicao;
END$$

DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoRestituicao$$
CREATE PROCEDURE pd_geraNumeroProcessoRestituicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(CAST(r.nu_processo AS UNSIGNED)), 0) + 1 FROM Restituicao_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
END$$

-- ---------------------------------------------------------------- prestação de contas, administração direta
-- As prestações da unidade de administração direta (tp_UnidGestora 005): o pagamento é a nota de pagamento de empresa
-- da conta a pagar (não o empenho); as mesmas colunas que pd_consPrestacaoContas dá à grade e ao retorno da tela.
DROP PROCEDURE IF EXISTS pd_Contabilidade_consPrestacaoContasAdmDireta$$
CREATE PROCEDURE pd_Contabilidade_consPrestacaoContasAdmDireta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_prestacaocontas, p.dt_prestacao, p.sq_notapag AS sq_notaPag, n.nu_processo, n.dt_pagamento,
         p.sq_contasapagar AS sq_liquidacao, c.dt_emissao AS dt_liquidacao, c.nu_contasapagar AS nu_contasAPagar,
         p.dt_anocontasapagar AS dt_anoContasAPagar, CAST(NULL AS CHAR) AS nu_empenho, CAST(NULL AS DATETIME) AS dt_empenho,
         CAST(NULL AS CHAR) AS dotacao, CAST(NULL AS CHAR) AS nm_categoriaEmp, CAST(NULL AS CHAR) AS tp_pag,
         f.nm_fornecredor AS nm_forneCredorEmp, f.nm_fornecredor AS nm_forneCredor, n.vl_documento AS vl_pagoLiq,
         (SELECT IFNULL(SUM(i.vl_documento), 0) FROM Item_prestacao_contas i WHERE i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_prestacaocontas = p.sq_prestacaocontas) AS vl_utilizado,
         IFNULL(p.vl_devolucao, 0) AS vl_devolvido, p.vl_devolucao, p.dt_devolucao, p.cd_banco, p.cd_agencia, p.nu_contacorrente,
         p.nu_documento, p.ds_observacao, cc.nm_conta, b.nm_banco, a.nm_agencia
    FROM Prestacao_contas p
    LEFT JOIN Nota_pagamento_empresa n ON n.nu_cnpj = p.nu_cnpj AND n.dt_ano = p.dt_anopagamento AND n.sq_notapagamento = IFNULL(p.sq_notapagamento, p.sq_notapag)
    LEFT JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Conta_corrente cc ON cc.nu_cnpj = p.nu_cnpj AND cc.cd_banco = p.cd_banco AND cc.cd_agencia = p.cd_agencia AND cc.nu_contacorrente = p.nu_contacorrente
    LEFT JOIN Banco b ON b.cd_banco = p.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = p.nu_cnpj AND a.cd_banco = p.cd_banco AND a.cd_agencia = p.cd_agencia
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', n.nu_processo, c.nu_contasapagar, f.nm_fornecredor, p.nu_documento) LIKE CONCAT('%', busca, '%'))
   ORDER BY p.dt_prestacao, p.sq_prestacaocontas;
END$$

-- ---------------------------------------------------------------- liquidação: diárias e resumo
-- Diárias de uma liquidação (documento "03" da tela de liquidação); a tela soma vl_total ela mesma.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterDiariaLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_ObterDiariaLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  SELECT d.nu_cnpj, d.dt_ano, d.sq_liquidacao, d.sq_diaria, d.nu_cpffunc, d.nu_matricula, d.nm_destinoviagem, d.dt_saida, d.dt_retorno,
         d.qt_diaria, d.vl_diaria
    FROM Diaria d
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.sq_liquidacao = sq_liquidacao
   ORDER BY d.sq_diaria;
END$$

-- Resumo de uma liquidação para o histórico da receita de retenção do pagamento (NotaPagamento): o credor, o
-- documento (notas fiscais, recibos ou diárias), o empenho e o número da liquidação.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN sq_empenho INT,
  IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contaCorrente VARCHAR(60), IN tp_conta VARCHAR(10))
BEGIN
  SELECT f.nm_fornecredor AS nm_forneCredor, e.nu_empenho, l.nu_processo AS nu_liquidacao,
         IFNULL((SELECT CONCAT('NF ', GROUP_CONCAT(n.nu_notafiscal SEPARATOR ', ')) FROM Nota_fiscal n
                  WHERE n.nu_cnpj = l.nu_cnpj AND n.dt_ano = l.dt_ano AND n.sq_liquidacao = l.sq_liquidacao),
           IFNULL((SELECT CONCAT('Recibo ', GROUP_CONCAT(r.nu_recibo SEPARATOR ', ')) FROM Recibo r
                    WHERE r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.sq_liquidacao = l.sq_liquidacao), 'Diária')) AS documento_liquidacao
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao
     AND (sq_empenho IS NULL OR l.sq_empenho = sq_empenho);
END$$

-- ---------------------------------------------------------------- empenho: número e itens com saldo
-- Troca o número do empenho (frmCadEmpenho, botão de alterar o processo) se o novo número não está em uso no exercício;
-- devolve 1 quando trocou.
DROP FUNCTION IF EXISTS pd_Contabilidade_AlterarProcesso$$
CREATE FUNCTION pd_Contabilidade_AlterarProcesso(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_empenho INT, novo_nuempenho VARCHAR(20)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.nu_empenho = novo_nuempenho) THEN
    RETURN 0;
  END IF;
  UPDATE Empenho e SET e.nu_empenho = novo_nuempenho WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho;
  RETURN 1;
END$$

-- ---------------------------------------------------------------- integração RH → liquidação da folha
-- A folha (tipo e competência) que gerou a liquidação, para a grade de folha da tela de liquidação e da anulação.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultaLiquidacoesIntegracaoRHFolha$$
CREATE PROCEDURE pd_Contabilidade_ConsultaLiquidacoesIntegracaoRHFolha(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  SELECT r.sq_liquidacao, r.dt_anomes, r.sq_tipofolha,
         CONCAT('Folha ', IFNULL(t.nm_tipofolha, r.sq_tipofolha), ' ', SUBSTRING(r.dt_anomes, 5, 2), '/', LEFT(r.dt_anomes, 4)) AS descricao_folha
    FROM Integracao_rh_resumo_folha_liquidacao r
    LEFT JOIN Tipo_folha t ON t.nu_cnpj = r.nu_cnpj AND t.tp_folha = r.sq_tipofolha
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_liquidacao = sq_liquidacao
   GROUP BY r.sq_liquidacao, r.dt_anomes, r.sq_tipofolha, t.nm_tipofolha
   ORDER BY r.dt_anomes, r.sq_tipofolha;
END$$

DELIMITER ;
