-- Almoxarifado, patrimônio e licitação: os procedimentos que as regras de negócio chamam com "dbo." e que as telas
-- do build alcançam (solicitação de fornecimento, ...).

-- Itens da solicitação de fornecimento: a quantidade pedida de cada item do empenho (SolicitacaoFornecimento,
-- coleção item_solicitacaofornecimento; o valor é quantidade x (unitário + ajuste)).
CREATE TABLE IF NOT EXISTS Item_solicitacaofornecimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(4) NOT NULL,
  sq_fornecimento INT NOT NULL,
  sq_itemempenho INT NOT NULL,
  qt_itemsolicitacao DECIMAL(18,4) NULL,
  vl_ajuste DECIMAL(18,4) NULL,
  vl_solicitacao DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_fornecimento, sq_itemempenho)
);

DELIMITER $$

-- Itens do empenho com o saldo que as solicitações de fornecimento ainda não pediram (frmCadSolicitacaoFornecimento,
-- frmAprovacaoSFProgresso).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItemEmpenhoComQtdSaldo$$
CREATE PROCEDURE pd_Contabilidade_ObterItemEmpenhoComQtdSaldo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT)
BEGIN
  SELECT i.sq_itemempenho, IFNULL(i.nm_produto, i.nm_itemempenho) AS nm_produto, CAST(i.vl_itemempenho AS DOUBLE) AS vl_itemempenho,
         CAST(i.qt_itemempenho AS DOUBLE) AS qt_itemempenho,
         CAST(IFNULL(i.qt_itemempenho, 0) - IFNULL((SELECT SUM(f.qt_itemsolicitacao) FROM Item_solicitacaofornecimento f
                 JOIN Solicitacao_fornecimento s ON s.nu_cnpj = f.nu_cnpj AND s.dt_ano = f.dt_ano AND s.sq_fornecimento = f.sq_fornecimento
                WHERE s.nu_cnpj = i.nu_cnpj AND s.dt_ano = i.dt_ano AND s.sq_empenho = i.sq_empenho AND f.sq_itemempenho = i.sq_itemempenho), 0) AS DOUBLE) AS qt_saldo
    FROM Item_empenho i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_empenho = sq_empenho
   ORDER BY i.sq_itemempenho;
END$$

-- Os itens do empenho da solicitação, com o que esta pediu (a grade da tela ao voltar da consulta).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ObterItemSolicitacaoFornecimentoCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ObterItemSolicitacaoFornecimentoCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_fornecimento INT)
BEGIN
  SELECT i.sq_itemempenho, IFNULL(i.nm_produto, i.nm_itemempenho) AS nm_produto, CAST(i.vl_itemempenho AS DOUBLE) AS vl_itemempenho,
         CAST(i.qt_itemempenho AS DOUBLE) AS qt_itemempenho,
         CAST(IFNULL(i.qt_itemempenho, 0) - IFNULL((SELECT SUM(f.qt_itemsolicitacao) FROM Item_solicitacaofornecimento f
                 JOIN Solicitacao_fornecimento o ON o.nu_cnpj = f.nu_cnpj AND o.dt_ano = f.dt_ano AND o.sq_fornecimento = f.sq_fornecimento
                WHERE o.nu_cnpj = i.nu_cnpj AND o.dt_ano = i.dt_ano AND o.sq_empenho = i.sq_empenho AND f.sq_itemempenho = i.sq_itemempenho), 0) AS DOUBLE) AS qt_saldo,
         CAST(x.qt_itemsolicitacao AS DOUBLE) AS qt_itemsolicitacao, CAST(x.vl_solicitacao AS DOUBLE) AS vl_solicitacao,
         CAST(x.vl_ajuste AS DOUBLE) AS vl_ajuste
    FROM Solicitacao_fornecimento s
    JOIN Item_empenho i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.sq_empenho = s.sq_empenho
    LEFT JOIN Item_solicitacaofornecimento x ON x.nu_cnpj = s.nu_cnpj AND x.dt_ano = s.dt_ano AND x.sq_fornecimento = s.sq_fornecimento
     AND x.sq_itemempenho = i.sq_itemempenho
   WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_fornecimento = sq_fornecimento
   ORDER BY i.sq_itemempenho;
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao_fornecimento$$
CREATE PROCEDURE pi_Solicitacao_fornecimento(INOUT sq_fornecimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(20),
  IN cd_unidorcamentaria VARCHAR(20), IN ds_observacao VARCHAR(1000), IN dt_solicitacao DATETIME, IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(20), IN sq_empenho INT, IN sq_setor INT)
BEGIN
  SELECT IFNULL(MAX(s.sq_fornecimento), 0) + 1 INTO sq_fornecimento FROM Solicitacao_fornecimento s WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano;
  INSERT INTO Solicitacao_fornecimento (nu_cnpj, dt_ano, sq_fornecimento, cd_orgao, cd_unidorcamentaria, ds_observacao, dt_solicitacao,
         nu_cpffunc, nu_matricula, sq_empenho, sq_setor)
  VALUES (nu_cnpj, dt_ano, sq_fornecimento, cd_orgao, cd_unidorcamentaria, ds_observacao, dt_solicitacao, nu_cpffunc, nu_matricula,
          NULLIF(sq_empenho, 0), NULLIF(sq_setor, 0));
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao_fornecimento$$
CREATE PROCEDURE pa_Solicitacao_fornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_fornecimento INT, IN cd_orgao VARCHAR(20),
  IN cd_unidorcamentaria VARCHAR(20), IN ds_observacao VARCHAR(1000), IN dt_solicitacao DATETIME, IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(20), IN sq_empenho INT, IN sq_setor INT)
BEGIN
  UPDATE Solicitacao_fornecimento s
     SET s.cd_orgao = cd_orgao, s.cd_unidorcamentaria = cd_unidorcamentaria, s.ds_observacao = ds_observacao, s.dt_solicitacao = dt_solicitacao,
         s.nu_cpffunc = nu_cpffunc, s.nu_matricula = nu_matricula, s.sq_empenho = NULLIF(sq_empenho, 0), s.sq_setor = NULLIF(sq_setor, 0)
   WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_fornecimento = sq_fornecimento;
END$$

DROP PROCEDURE IF EXISTS pe_Solicitacao_fornecimento$$
CREATE PROCEDURE pe_Solicitacao_fornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_fornecimento INT)
BEGIN
  DELETE i FROM Item_solicitacaofornecimento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_fornecimento = sq_fornecimento;
  DELETE s FROM Solicitacao_fornecimento s WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_fornecimento = sq_fornecimento;
END$$

DROP PROCEDURE IF EXISTS pe_solicitacao_fornecimento_item_solicitacaofornecimento$$
CREATE PROCEDURE pe_solicitacao_fornecimento_item_solicitacaofornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_fornecimento INT)
BEGIN
  DELETE i FROM Item_solicitacaofornecimento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_fornecimento = sq_fornecimento;
END$$

-- Uma linha da grade de itens (todas as suas colunas; números no formato da cultura): só grava o item pedido.
DROP PROCEDURE IF EXISTS pi_solicitacao_fornecimento_item_solicitacaofornecimento$$
CREATE PROCEDURE pi_solicitacao_fornecimento_item_solicitacaofornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_fornecimento INT,
  IN sq_itemempenho INT, IN nm_produto VARCHAR(255), IN vl_itemempenho VARCHAR(60), IN qt_itemempenho VARCHAR(60), IN qt_saldo VARCHAR(60),
  IN qt_itemsolicitacao VARCHAR(60), IN vl_solicitacao VARCHAR(60), IN vl_ajuste VARCHAR(60))
BEGIN
  IF IFNULL(ix_numero(qt_itemsolicitacao), 0) > 0 THEN
    INSERT INTO Item_solicitacaofornecimento (nu_cnpj, dt_ano, sq_fornecimento, sq_itemempenho, qt_itemsolicitacao, vl_ajuste, vl_solicitacao)
    VALUES (nu_cnpj, dt_ano, sq_fornecimento, sq_itemempenho, ix_numero(qt_itemsolicitacao), IFNULL(ix_numero(vl_ajuste), 0), ix_numero(vl_solicitacao));
  END IF;
END$$

-- Saldo a empenhar da solicitação de despesa (o empenho, o reforço e a anulação do empenho): o valor da solicitação
-- com os reforços, menos as anulações e o já empenhado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarSaldoSD$$
CREATE PROCEDURE pd_Contabilidade_ConsultarSaldoSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_saldo VARCHAR(40), IN cd_solicitacao INT)
BEGIN
  SELECT s.cd_solicitacao, CAST(s.vl_solicitacao AS DOUBLE) AS vl_solicitacao,
         CAST(s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao)
              - ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS DOUBLE) AS vl_disponivel,
         IF(IFNULL(s.fl_registropreco, 0) = 1, 'True', 'False') AS fl_registroPreco
    FROM Solicitacao_despesa s
   WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_solicitacao = cd_solicitacao;
END$$

DELIMITER ;
