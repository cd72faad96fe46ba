-- ---------------------------------------------------------------------------------------------------------------
-- Tributos > Ficha financeira (frmCadFichaFinanceira), as operações numa arrecadação que as pendentes de 53_tributos não
-- fazem: estornar o pagamento (as parcelas pagas voltam a pendentes), desfazer a inscrição em dívida ativa (a inscrição sai
-- do livro), desfazer a prescrição e o cancelamento (a arrecadação volta a A), proteger o crédito e desfazer a proteção
-- (data do pedido e do cancelamento da proteção); e o cancelamento de uma certidão da ficha.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Tributos_EstornarArrecadacao$$
CREATE PROCEDURE pd_Tributos_EstornarArrecadacao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN sq_dam INT)
BEGIN
  UPDATE Parcela_arrecadacao p SET p.vl_pago = NULL, p.dt_pagamento = NULL, p.dt_baixa = NULL, p.vl_juros = NULL, p.vl_multa = NULL,
    p.vl_correcaomonetaria = NULL, p.vl_desconto = NULL, p.ds_observacaobaixa = NULL
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
    AND (sq_dam IS NULL OR p.sq_parcelaarrecadacao = sq_dam);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerInscricaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_DesfazerInscricaoDividaAtiva(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  DELETE i FROM Item_livro_divida_ativa i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerPrescricaoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerPrescricaoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.tp_situacao = 'A', a.dt_processoprescricao = NULL, a.nu_processoprescricao = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao AND a.tp_situacao = 'P';
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerCancelamentoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerCancelamentoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Parcela_arrecadacao p SET p.dt_cancelamento = NULL, p.ds_cancelamento = NULL
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao;
  UPDATE Arrecadacao a SET a.tp_situacao = 'A', a.dt_cancelamento = NULL, a.ds_cancelamento = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ProtegerCreditoArrecadacao$$
CREATE PROCEDURE pd_Tributos_ProtegerCreditoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.dt_pedidoprotecaocredito = CURDATE(), a.dt_cancelamentoprotecaocredito = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerProtecaoCreditoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerProtecaoCreditoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.dt_pedidoprotecaocredito = NULL, a.dt_cancelamentoprotecaocredito = CURDATE()
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao AND a.dt_pedidoprotecaocredito IS NOT NULL;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CancelarCertidao$$
CREATE PROCEDURE pd_Tributos_CancelarCertidao(IN sq_certidao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Certidao c SET c.dt_cancelamento = NOW()
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_certidao = sq_certidao AND c.dt_cancelamento IS NULL;
END$$

-- O detalhamento de uma arrecadação (frmCadDetalheArrecadacao, o Detalhar da ficha): imóvel e econômico, a origem (o que
-- a lançou), o pagamento das parcelas, o cancelamento, a inscrição em dívida ativa (livro, folha e número), a prescrição,
-- a suspensão e a proteção ao crédito.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoDetalhada$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoDetalhada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  SELECT a.sq_arrecadacao, a.dt_ano, a.sq_imovel, im.nu_publico, a.sq_economico, e.nu_inscricaomunicipal AS nu_inscricaoMunicipal, a.ds_observacao,
         CASE WHEN a.sq_alvara IS NOT NULL THEN CONCAT('Alvará ', a.sq_alvara)
              WHEN a.sq_notafiscal IS NOT NULL THEN CONCAT('Nota fiscal ', a.sq_notafiscal)
              WHEN a.sq_concessao IS NOT NULL THEN CONCAT('Concessão ', a.sq_concessao)
              WHEN a.sq_transferencia IS NOT NULL THEN CONCAT('Transferência ', a.sq_transferencia)
              WHEN a.sq_autoinfracao IS NOT NULL THEN CONCAT('Auto de infração ', a.sq_autoinfracao)
              WHEN a.sq_certidao IS NOT NULL THEN CONCAT('Certidão ', a.sq_certidao)
              WHEN a.sq_imovel IS NOT NULL THEN CONCAT('Imóvel ', a.sq_imovel)
              ELSE 'Lançamento' END AS ds_origem,
         (SELECT MAX(p.dt_pagamento) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao) AS dt_pagamento,
         IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) AS vl_pago,
         (SELECT MAX(p.ds_observacaobaixa) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao) AS tp_baixa,
         a.dt_cancelamento, a.ds_cancelamento, NULL AS dt_estorno,
         l.dt_emissao AS dt_inscricao, l.nu_livro, d.nu_folha, d.nu_inscricao,
         a.dt_processoprescricao AS dt_processoPrescricao, a.nu_processoprescricao AS nu_processoPrescricao,
         a.dt_processosuspensao AS dt_processoSuspensao, a.nu_processosuspensao AS nu_processoSuspensao,
         IFNULL(a.vl_taxaadicional, 0) AS vl_taxaAdicional, IFNULL(a.vl_honorario, 0) AS vl_honorario,
         a.dt_pedidoprotecaocredito AS dt_pedidoProtecaoCredito, a.dt_cancelamentoprotecaocredito AS dt_cancelamentoProtecaoCredito
  FROM Arrecadacao a
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  LEFT JOIN Economico e ON e.nu_cnpj = a.nu_cnpj AND e.sq_economico = a.sq_economico
  LEFT JOIN Item_livro_divida_ativa d ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Livro_divida_ativa l ON l.nu_cnpj = d.nu_cnpj AND l.sq_livrodividaativa = d.sq_livrodividaativa
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

-- As parcelas de uma arrecadação e de um parcelamento/refis (frmCadParcela, o Parcelas da ficha), com a situação de cada uma.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoParcelaArrecadacao$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoParcelaArrecadacao(IN sq_arrecadacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.*, p.vl_total AS vl_parcela,
         CASE WHEN p.dt_cancelamento IS NOT NULL THEN 'Cancelada'
              WHEN IFNULL(p.vl_pago, 0) + IFNULL(p.vl_desconto, 0) >= p.vl_total AND IFNULL(p.vl_pago, 0) > 0 THEN 'Paga'
              WHEN p.dt_vencimento < CURDATE() THEN 'Vencida'
              ELSE 'Pendente' END AS situacao
  FROM Parcela_arrecadacao p
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
  ORDER BY p.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pc_Refis_Parcela_refis$$
CREATE PROCEDURE pc_Refis_Parcela_refis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_refis INT, IN busca VARCHAR(255))
BEGIN
  SELECT p.*, NULL AS dt_pagamento, 0 AS vl_pago,
         CASE WHEN p.dt_cancelamento IS NOT NULL THEN 'Cancelada' WHEN p.dt_vencimento < CURDATE() THEN 'Vencida' ELSE 'Pendente' END AS situacao
  FROM Parcela_refis p
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_refis = sq_refis
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', p.nu_parcela, p.vl_parcela) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.nu_parcela;
END$$

-- O novo DAM (frmGerarDam, o Novo DAM da ficha): as parcelas em aberto da arrecadação (ou a parcela escolhida) passam a
-- vencer na data de pagamento informada, emitidas hoje; a parcela do refis recebe o vencimento, os acréscimos e o valor
-- corrigido. A correção da parcela do refis conta desde a emissão (fn_..ParcelaRefis).
DROP PROCEDURE IF EXISTS pd_Tributos_GerarDam$$
CREATE PROCEDURE pd_Tributos_GerarDam(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN sq_parcelaArrecadacao INT, IN sq_refis INT,
  IN sq_parcelaRefis INT, IN sq_tributo INT, IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DOUBLE, IN vl_juros DOUBLE, IN vl_multa DOUBLE,
  IN vl_correcaoMonetaria DOUBLE, IN vl_desconto DOUBLE, IN vl_taxaAdicional DOUBLE)
BEGIN
  IF sq_arrecadacao IS NOT NULL THEN
    UPDATE Parcela_arrecadacao p SET p.dt_emissao = dt_emissao, p.dt_vencimento = dt_vencimento
    WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
      AND (sq_parcelaArrecadacao IS NULL OR p.sq_parcelaarrecadacao = sq_parcelaArrecadacao)
      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0;
  END IF;
  IF sq_refis IS NOT NULL THEN
    UPDATE Parcela_refis p SET p.dt_emissao = dt_emissao, p.dt_vencimento = dt_vencimento, p.vl_acrescimojuros = vl_juros,
      p.vl_acrescimomulta = vl_multa, p.vl_corrigido = IFNULL(vl_total, 0) + IFNULL(vl_juros, 0) + IFNULL(vl_multa, 0) + IFNULL(vl_correcaoMonetaria, 0) - IFNULL(vl_desconto, 0)
    WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_refis = sq_refis AND (sq_parcelaRefis IS NULL OR p.sq_parcelarefis = sq_parcelaRefis)
      AND p.dt_cancelamento IS NULL;
  END IF;
END$$

DROP FUNCTION IF EXISTS fn_Tributos_ObterCorrecaoMonetariaParcelaRefis$$
CREATE FUNCTION fn_Tributos_ObterCorrecaoMonetariaParcelaRefis(valor DOUBLE, nu_cnpj VARCHAR(20), dt_pagamento DATETIME, dt_vencimento DATETIME) RETURNS DOUBLE READS SQL DATA
BEGIN
  RETURN fn_Tributos_ObterCorrecaoMonetaria(valor, nu_cnpj, dt_pagamento, dt_vencimento);
END$$

-- Os dependentes financeiros do contribuinte (frmCadContribuinte, a grade de dependentes ao retornar um contribuinte).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterContribuinteDependenteFinanceiro$$
CREATE PROCEDURE pd_Tributos_ObterContribuinteDependenteFinanceiro(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  SELECT d.nu_cnpj, d.sq_contribuinte, d.sq_dependente, d.dt_desativacao, 0 AS chkItem, d.sq_contribuintedependente AS sq_contribuinteDependente,
         c.nm_contribuinte AS nm_dependente, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjDependente
  FROM Dependente_financeiro d
  LEFT JOIN Contribuinte c ON c.nu_cnpj = d.nu_cnpj AND c.sq_contribuinte = d.sq_contribuintedependente
  WHERE d.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR d.sq_contribuinte = sq_contribuinte)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nm_contribuinte, c.nu_cpfcnpjcontribuinte) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nm_contribuinte;
END$$

-- Refis (frmGerarRefis, o Novo refis da ficha): as parcelas em aberto do contribuinte (do imóvel, com o imóvel marcado;
-- -1 sem imóvel escolhido não acha nenhuma) ainda fora de um refis, com o valor corrigido até hoje pelos encargos; as
-- inscritas em dívida ativa só com dividaAtiva = 1. O tipo de pessoa do contribuinte para as regras do tipo de refis:
-- 1 física (CPF), 2 MEI (econômico no regime 5, o que não paga alvará), 4 jurídica.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoRefis$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoRefis(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT, IN dividaAtiva INT)
BEGIN
  DECLARE v_marcado TINYINT(1) DEFAULT 0; -- a marca da grade é lógica (o bit do SQL Server), a tela a lê com Convert.ToBoolean
  SELECT v_marcado AS checkImovel, g.*, g.vl_total + fn_Tributos_ObterJuros(g.vl_total, g.nu_cnpj, CURDATE(), g.dt_vencimento)
           + fn_Tributos_ObterCorrecaoMonetaria(g.vl_total, g.nu_cnpj, CURDATE(), g.dt_vencimento) AS vl_corrigido
  FROM (
    SELECT a.nu_cnpj, IF(d.sq_arrecadacao IS NULL, 'Arrecadação', 'Dívida ativa') AS tipo, a.sq_arrecadacao, a.dt_ano, a.dt_emissao,
           p.dt_vencimento, t.ds_sigla, p.vl_total - IFNULL(p.vl_pago, 0) AS vl_total, IFNULL(i.vl_taxaexpediente, 0) AS vl_taxaExpediente,
           a.sq_tributo, p.sq_parcelaarrecadacao AS sq_parcelaArrecadacao, p.nu_parcela, i.cd_itemreceita AS cd_itemReceita, a.sq_imovel
    FROM Arrecadacao a
    JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
    LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
    LEFT JOIN Tributo_item i ON i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.dt_ano = a.dt_ano
      AND i.sq_tributoitem = (SELECT MIN(x.sq_tributoitem) FROM Tributo_item x WHERE x.nu_cnpj = a.nu_cnpj AND x.sq_tributo = a.sq_tributo AND x.dt_ano = a.dt_ano)
    LEFT JOIN (SELECT DISTINCT l.nu_cnpj, l.dt_ano, l.sq_arrecadacao FROM Item_livro_divida_ativa l) d
      ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.sq_arrecadacao = a.sq_arrecadacao
    WHERE a.nu_cnpj = nu_cnpj AND a.sq_contribuinte = sq_contribuinte
      AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel)
      AND a.dt_cancelamento IS NULL AND IFNULL(a.tp_situacao, 'A') NOT IN ('C', 'I', 'P', 'U')
      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) + IFNULL(p.vl_desconto, 0) < p.vl_total
      AND (IFNULL(dividaAtiva, 0) = 1 OR d.sq_arrecadacao IS NULL)
      AND NOT EXISTS (SELECT 1 FROM Item_refis r JOIN Refis rf ON rf.nu_cnpj = r.nu_cnpj AND rf.dt_ano = r.dt_ano AND rf.sq_refis = r.sq_refis
                      WHERE r.nu_cnpj = a.nu_cnpj AND r.dt_anoarrecadacao = a.dt_ano AND r.sq_arrecadacao = a.sq_arrecadacao AND rf.dt_cancelamento IS NULL)
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_arrecadacao, t.ds_sigla, t.nm_tributo) LIKE CONCAT('%', busca, '%'))
  ) g
  ORDER BY g.dt_vencimento, g.dt_ano, g.sq_arrecadacao, g.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTipoPessoaRefis$$
CREATE PROCEDURE pd_Tributos_ObterTipoPessoaRefis(IN nu_cnpj VARCHAR(20), IN sq_contribuinte VARCHAR(20))
BEGIN
  SELECT CASE WHEN CHAR_LENGTH(REGEXP_REPLACE(IFNULL(c.nu_cpfcnpjcontribuinte, ''), '[^0-9]', '')) <= 11 THEN 1
              WHEN EXISTS (SELECT 1 FROM Economico e WHERE e.nu_cnpj = c.nu_cnpj AND e.sq_contribuinte = c.sq_contribuinte AND e.tp_regimetributacao = 5) THEN 2
              ELSE 4 END AS tipo
  FROM Contribuinte c
  WHERE c.nu_cnpj = nu_cnpj AND c.sq_contribuinte = sq_contribuinte;
END$$

-- O valor do alvará pela fórmula do tipo (frmCadAlvara, ao mudar as medidas da obra; a legenda de frmCadTipoAlvara):
-- {A} a UFM do ano (índice dos tributos de sigla UFM), {T} m² da construção, {M} da demolição, {R} da reforma, {E} do
-- acréscimo, {H} do habite-se, {F} área existente, {U} unidades, {S}/{G} situação da construção/do habite-se,
-- {I}/{B} irregularidades da construção/do habite-se, {OC} {OD} {OR} {OA} ocupação da construção, demolição, reforma e
-- acréscimo; o que a tela não informa ({C} {D} {X} {V} {O} {P}) vale zero.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterValorAlvaraFormula$$
CREATE PROCEDURE pd_Tributos_ObterValorAlvaraFormula(OUT vl_final DOUBLE, IN nu_cnpj VARCHAR(20), IN ds_formulaCalculo TEXT, IN dt_ano VARCHAR(20),
  IN sq_economico INT, IN sq_imovel INT, IN qtMetroConstruido DOUBLE, IN qtMetroDemolido DOUBLE, IN qtMetroAcrescimo DOUBLE, IN qtMetroReformado DOUBLE,
  IN qtMetroHabitese DOUBLE, IN qtIrregularidadeConstrucao DOUBLE, IN qtIrregularidadeHabitese DOUBLE, IN situacaoHabitese INT, IN situacaoConstrucao INT,
  IN qtUnidades DOUBLE, IN qtMetroExistenteConstrucao DOUBLE, IN situacaoOcupacaoConstrucao INT, IN situacaoOcupacaoDemolicao INT,
  IN situacaoOcupacaoReforma INT, IN situacaoOcupacaoAcrescimo INT)
BEGIN
  DECLARE ufm DOUBLE;
  DECLARE f TEXT DEFAULT IFNULL(ds_formulaCalculo, '');
  SELECT IFNULL(MAX(x.vl_indice), 0) INTO ufm FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice
  WHERE i.nu_cnpj = nu_cnpj AND i.ds_sigla = 'UFM' AND x.dt_ano = dt_ano;
  SET f = REPLACE(REPLACE(REPLACE(REPLACE(f, '{OC}', IFNULL(situacaoOcupacaoConstrucao, 0)), '{OD}', IFNULL(situacaoOcupacaoDemolicao, 0)),
            '{OR}', IFNULL(situacaoOcupacaoReforma, 0)), '{OA}', IFNULL(situacaoOcupacaoAcrescimo, 0));
  SET f = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(f, '{A}', ufm), '{T}', IFNULL(qtMetroConstruido, 0)), '{M}', IFNULL(qtMetroDemolido, 0)),
            '{R}', IFNULL(qtMetroReformado, 0)), '{E}', IFNULL(qtMetroAcrescimo, 0)), '{H}', IFNULL(qtMetroHabitese, 0));
  SET f = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(f, '{F}', IFNULL(qtMetroExistenteConstrucao, 0)), '{U}', IFNULL(qtUnidades, 0)),
            '{S}', IFNULL(situacaoConstrucao, 0)), '{G}', IFNULL(situacaoHabitese, 0)), '{I}', IFNULL(qtIrregularidadeConstrucao, 0)),
            '{B}', IFNULL(qtIrregularidadeHabitese, 0));
  SET f = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(f, '{C}', 0), '{D}', 0), '{X}', 0), '{V}', 0), '{O}', 0), '{P}', 0);
  SET @valorAlvara = 0;
  IF TRIM(f) <> '' THEN
    SET @calculoAlvara = CONCAT('SELECT ', f, ' INTO @valorAlvara');
    PREPARE calculo FROM @calculoAlvara;
    EXECUTE calculo;
    DEALLOCATE PREPARE calculo;
  END IF;
  SET vl_final = ROUND(IFNULL(@valorAlvara, 0), 2);
END$$

DELIMITER ;
