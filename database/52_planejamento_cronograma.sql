-- Remanejamento do cronograma de desembolso da despesa (frmCadRemanejamentoCronograma, RemanejamentoCronograma):
-- um valor do cronograma de uma dotação passa de um mês (item de origem, tp_alteracao 1) para outro (item de destino,
-- tp_alteracao 2). Cada item grava-se e move o valor do mês em Dotacao_cronograma; a exclusão devolve os valores.

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Remanejamento_cronograma$$
CREATE PROCEDURE pi_Remanejamento_cronograma(INOUT sq_remanejamento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_remanejamento DATETIME,
  IN ds_remanejamento TEXT, IN dt_anomes VARCHAR(20), IN nu_processo VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(t.sq_remanejamento), 0) + 1 INTO sq_remanejamento FROM Remanejamento_cronograma t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Remanejamento_cronograma (sq_remanejamento, nu_cnpj, dt_ano, dt_remanejamento, ds_remanejamento, dt_anomes, nu_processo)
  VALUES (sq_remanejamento, nu_cnpj, dt_ano, dt_remanejamento, ds_remanejamento, dt_anomes, nu_processo);
END$$

-- O mês do cronograma que ainda não existe entra com o valor previsto (nenhum: zero) antes de receber o remanejamento.
DROP PROCEDURE IF EXISTS pi_Dotacao_cronograma$$
CREATE PROCEDURE pi_Dotacao_cronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20),
  IN cd_fonterecurso VARCHAR(60), IN dt_anomes VARCHAR(20), IN tp_cronograma VARCHAR(10), IN vl_previsto DECIMAL(18,2), IN nu_percprevisto DECIMAL(18,4), IN vl_utilizado DECIMAL(18,2))
BEGIN
  INSERT IGNORE INTO Dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, vl_cronograma)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, IFNULL(vl_previsto, 0));
END$$

DROP PROCEDURE IF EXISTS pi_remanejamento_cronograma_remanejamento_dotacao_cronograma$$
CREATE PROCEDURE pi_remanejamento_cronograma_remanejamento_dotacao_cronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60),
  IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN dt_anomes VARCHAR(20), IN tp_cronograma VARCHAR(10),
  IN sq_remanejamento INT, IN tp_alteracao VARCHAR(10), IN vl_alteracao DECIMAL(18,2))
BEGIN
  INSERT INTO Remanejamento_dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, dt_anomes, tp_cronograma, sq_remanejamento, tp_alteracao, vl_alteracao)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, dt_anomes, tp_cronograma, sq_remanejamento, tp_alteracao, vl_alteracao);
  UPDATE Dotacao_cronograma c SET c.vl_cronograma = IFNULL(c.vl_cronograma, 0) + IF(tp_alteracao = '1', -1, 1) * IFNULL(vl_alteracao, 0)
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_acao = cd_acao AND c.cd_itemdespesa = cd_itemdespesa AND c.sg_uf = sg_uf
     AND c.cd_fonterecurso = cd_fonterecurso AND c.tp_cronograma = tp_cronograma AND c.dt_anomes = dt_anomes;
END$$

-- Valida o cronograma da dotação de origem: nenhum mês pode ficar negativo depois do remanejamento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_MarcarCronogramaValidar$$
CREATE PROCEDURE pd_Contabilidade_MarcarCronogramaValidar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60),
  IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN tp_cronograma VARCHAR(10))
BEGIN
  DECLARE v_mes VARCHAR(20);
  SELECT MIN(c.dt_anomes) INTO v_mes FROM Dotacao_cronograma c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_acao = cd_acao AND c.cd_itemdespesa = cd_itemdespesa AND c.sg_uf = sg_uf
     AND c.cd_fonterecurso = cd_fonterecurso AND c.tp_cronograma = tp_cronograma AND c.vl_cronograma < 0;
  IF v_mes IS NOT NULL THEN
    SET v_mes = CONCAT('O cronograma da dotação ficaria negativo no mês ', RIGHT(v_mes, 2), '/', LEFT(v_mes, 4), '.');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_mes;
  END IF;
END$$

DROP FUNCTION IF EXISTS pd_Contabilidade_ExisteCronogramaDespesa$$
CREATE FUNCTION pd_Contabilidade_ExisteCronogramaDespesa(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_acao VARCHAR(60), cd_itemdespesa VARCHAR(60), sg_uf VARCHAR(20),
  cd_fonterecurso VARCHAR(60), dt_anomes VARCHAR(20), tp_cronograma VARCHAR(10)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Dotacao_cronograma c
    WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_acao = cd_acao AND c.cd_itemdespesa = cd_itemdespesa AND c.sg_uf = sg_uf
      AND c.cd_fonterecurso = cd_fonterecurso AND c.dt_anomes = dt_anomes AND c.tp_cronograma = tp_cronograma);
END$$

-- A exclusão devolve a cada mês o valor que o remanejamento lhe tirou ou deu.
DROP PROCEDURE IF EXISTS pe_Remanejamento_cronograma$$
CREATE PROCEDURE pe_Remanejamento_cronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento INT)
BEGIN
  UPDATE Dotacao_cronograma c JOIN Remanejamento_dotacao_cronograma i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.cd_acao = c.cd_acao
         AND i.cd_itemdespesa = c.cd_itemdespesa AND i.sg_uf = c.sg_uf AND i.cd_fonterecurso = c.cd_fonterecurso AND i.tp_cronograma = c.tp_cronograma AND i.dt_anomes = c.dt_anomes
     SET c.vl_cronograma = IFNULL(c.vl_cronograma, 0) - IF(i.tp_alteracao = '1', -1, 1) * IFNULL(i.vl_alteracao, 0)
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento;
  DELETE i FROM Remanejamento_dotacao_cronograma i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento;
  DELETE t FROM Remanejamento_cronograma t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_remanejamento = sq_remanejamento;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarRemanejamentoCronogramaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsultarRemanejamentoCronogramaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.sq_remanejamento, DATE_FORMAT(r.dt_remanejamento, '%d/%m/%Y') AS dt_remanejamento, r.ds_remanejamento, r.dt_anomes, r.nu_processo
    FROM Remanejamento_cronograma r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.sq_remanejamento, r.nu_processo, r.ds_remanejamento) LIKE CONCAT('%', busca, '%'))
   ORDER BY r.sq_remanejamento;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarItensRemanejamentoCronograma$$
CREATE PROCEDURE pd_Contabilidade_ConsultarItensRemanejamentoCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.cd_acao, i.cd_itemdespesa, i.sg_uf, i.cd_fonterecurso, i.dt_anomes, i.tp_cronograma, i.sq_remanejamento,
         i.tp_alteracao, i.vl_alteracao, 1 AS fl_existeCronograma
    FROM Remanejamento_dotacao_cronograma i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento
   ORDER BY i.tp_alteracao, i.cd_acao, i.dt_anomes;
END$$

DELIMITER ;
