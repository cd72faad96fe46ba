-- RH: lançamentos de adiantamento salarial e de 13º salário (gerados em grupo pela tela de lançamentos em grupo ou
-- calculados na tela de lançamentos), as médias dos períodos aquisitivos e a exclusão das férias.
-- O evento de cada um é o que a unidade marcou com o evento interno (como os da rescisão): 07 adiantamento salarial
-- (o percentual do salário no nu_percsb do evento), 08 13º salário.

INSERT IGNORE INTO Tipo_evento_interno (tp_interno, nm_eventointerno) VALUES
  ('07', 'Adiantamento Salarial'), ('08', '13º Salário');

DELIMITER $$

-- O salário do funcionário no mês (o do último cargo até o fim do mês; sem ele, o do nível na tabela do cargo).
DROP FUNCTION IF EXISTS rh_SalarioMes$$
CREATE FUNCTION rh_SalarioMes(p_cnpj VARCHAR(20), p_cpf VARCHAR(20), p_mat VARCHAR(60), p_anomes VARCHAR(20)) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE v_ultimo DATE DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(p_anomes, '01'), '%Y%m%d'));
  DECLARE v_salario DECIMAL(18,2);
  SET v_salario = (SELECT cf.vl_salario FROM Cargo_funcionario cf WHERE cf.nu_cnpj = p_cnpj AND cf.nu_cpffunc = p_cpf
                   AND cf.nu_matricula = p_mat AND cf.dt_admissao <= v_ultimo ORDER BY cf.dt_admissao DESC, cf.sq_cargofuncionario DESC LIMIT 1);
  IF v_salario IS NULL THEN
    SET v_salario = (SELECT s.vl_salario FROM Funcionario f JOIN Cargo_salario s ON s.nu_cnpj = f.nu_cnpj AND s.cd_cargo = f.cd_cargo
                     AND s.sq_nivel = f.sq_nivel WHERE f.nu_cnpj = p_cnpj AND f.nu_cpffunc = p_cpf AND f.nu_matricula = p_mat
                     AND DATE_FORMAT(s.dt_ajuste, '%Y%m') <= p_anomes ORDER BY s.dt_ajuste DESC, s.sq_cargosalario DESC LIMIT 1);
  END IF;
  RETURN IFNULL(v_salario, 0);
END$$

-- Os avos de 13º até o mês: os meses do ano com 15 dias ou mais de trabalho (desde a admissão, se no ano).
DROP FUNCTION IF EXISTS rh_Avos13$$
CREATE FUNCTION rh_Avos13(p_cnpj VARCHAR(20), p_cpf VARCHAR(20), p_mat VARCHAR(60), p_anomes VARCHAR(20)) RETURNS INT READS SQL DATA
BEGIN
  DECLARE v_adm DATE;
  DECLARE v_mes INT DEFAULT CAST(RIGHT(p_anomes, 2) AS UNSIGNED);
  SELECT DATE(f.dt_admissao) INTO v_adm FROM Funcionario f WHERE f.nu_cnpj = p_cnpj AND f.nu_cpffunc = p_cpf AND f.nu_matricula = p_mat;
  IF v_adm IS NULL OR YEAR(v_adm) < CAST(LEFT(p_anomes, 4) AS UNSIGNED) THEN
    RETURN v_mes;
  END IF;
  RETURN GREATEST(v_mes - MONTH(v_adm) + IF(DAY(v_adm) <= 16, 1, 0), 0);
END$$

-- O evento que a unidade marcou com o evento interno.
DROP FUNCTION IF EXISTS rh_EventoInterno$$
CREATE FUNCTION rh_EventoInterno(p_cnpj VARCHAR(20), p_interno VARCHAR(20)) RETURNS INT READS SQL DATA
RETURN (SELECT MIN(e.sq_evento) FROM Evento_financeiro e WHERE e.nu_cnpj = p_cnpj AND e.tp_interno = p_interno AND e.dt_desativacao IS NULL)$$

-- Gera (ou refaz) o lançamento do tipo (06/19 adiantamento salarial; 04/05/12 13º salário) no mês de cada funcionário
-- ativo que gera lançamentos (ou do informado): o item do evento do tipo com o valor do salário, os impostos do 13º.
DROP PROCEDURE IF EXISTS rh_GerarLancamentoTipo$$
CREATE PROCEDURE rh_GerarLancamentoTipo(IN p_cnpj VARCHAR(20), IN p_cpf VARCHAR(20), IN p_mat VARCHAR(60), IN p_anomes VARCHAR(20),
  IN p_tp VARCHAR(20), IN p_contabil VARCHAR(20))
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE v_cpf VARCHAR(20);
  DECLARE v_mat VARCHAR(60);
  DECLARE v_adm DATETIME;
  DECLARE v_resc DATETIME;
  DECLARE v_ano VARCHAR(20) DEFAULT LEFT(p_anomes, 4);
  DECLARE v_primeiro DATE DEFAULT STR_TO_DATE(CONCAT(p_anomes, '01'), '%Y%m%d');
  DECLARE v_decimo INT DEFAULT p_tp IN ('04', '05', '12');
  DECLARE v_evento INT DEFAULT rh_EventoInterno(p_cnpj, IF(p_tp IN ('04', '05', '12'), '08', '07'));
  DECLARE v_perc DECIMAL(18,6);
  DECLARE v_sq INT;
  DECLARE v_avos INT;
  DECLARE v_salario DECIMAL(18,2);
  DECLARE cur CURSOR FOR
    SELECT f.nu_cpffunc, f.nu_matricula, f.dt_admissao, f.dt_rescisao FROM Funcionario f
    WHERE f.nu_cnpj = p_cnpj
      AND (IFNULL(p_cpf, '') = '' OR f.nu_cpffunc = p_cpf)
      AND (IFNULL(p_mat, '') = '' OR f.nu_matricula = p_mat)
      AND IFNULL(f.fl_situacao, 1) = 1 AND IFNULL(f.fl_gerarlancamento, 1) = 1 AND IFNULL(f.fl_folha, 1) = 1
      AND (p_tp <> '19' OR IFNULL(p_cpf, '') <> '' OR IFNULL(f.fl_adiantamentoquinzenal, 0) = 1);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;

  SELECT IFNULL(e.nu_percsb, 40) INTO v_perc FROM Evento_financeiro e WHERE e.nu_cnpj = p_cnpj AND e.sq_evento = v_evento;
  SET fim = 0;
  OPEN cur;
  ler: LOOP
    FETCH cur INTO v_cpf, v_mat, v_adm, v_resc;
    IF fim = 1 THEN LEAVE ler; END IF;
    IF v_adm IS NOT NULL AND v_adm > LAST_DAY(v_primeiro) THEN ITERATE ler; END IF;
    IF v_resc IS NOT NULL AND v_resc < v_primeiro THEN ITERATE ler; END IF;

    SET v_sq = NULL;
    SELECT l.sq_lancamento INTO v_sq FROM Lancamento l
    WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = v_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat
      AND l.dt_anomes = p_anomes AND l.tp_lancamento = p_tp
    ORDER BY l.sq_lancamento LIMIT 1;
    SET fim = 0;
    IF v_sq IS NULL THEN
      SELECT IFNULL(MAX(l.sq_lancamento), 0) + 1 INTO v_sq FROM Lancamento l
      WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = v_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat;
      INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, qt_diastrabalhados, dt_inicio, dt_fim,
        dt_anomes, dt_anomesadiantamento, dt_anomessefip, dt_anomescontabil, fl_simulacao, fl_pronta)
      VALUES (v_sq, p_cnpj, v_ano, v_cpf, v_mat, p_tp, 30, IF(v_decimo, GREATEST(MAKEDATE(YEAR(v_primeiro), 1), IFNULL(DATE(v_adm), v_primeiro)), v_primeiro),
        LAST_DAY(v_primeiro), p_anomes, IF(v_decimo, NULL, p_anomes), p_anomes, IFNULL(NULLIF(p_contabil, ''), p_anomes), 0, 0);
    END IF;

    SET v_salario = rh_SalarioMes(p_cnpj, v_cpf, v_mat, p_anomes);
    SET v_avos = rh_Avos13(p_cnpj, v_cpf, v_mat, p_anomes);
    IF v_evento IS NOT NULL THEN
      DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = v_ano AND i.nu_cpffunc = v_cpf
        AND i.nu_matricula = v_mat AND i.sq_lancamento = v_sq AND i.sq_evento = v_evento;
      IF v_decimo THEN
        CALL pi_lancamento_item_lancamento(p_cnpj, v_ano, v_cpf, v_mat, v_sq, v_evento, CONCAT(v_avos, '/12'), ROUND(v_salario * v_avos / 12, 2), NULL, NULL, NULL, 0);
      ELSE
        CALL pi_lancamento_item_lancamento(p_cnpj, v_ano, v_cpf, v_mat, v_sq, v_evento, CAST(CAST(v_perc AS DOUBLE) AS CHAR), ROUND(v_salario * v_perc / 100, 2), NULL, NULL, NULL, 0);
      END IF;
    END IF;
    IF v_decimo THEN
      CALL rh_CalcularImpostos(p_cnpj, v_ano, v_cpf, v_mat, v_sq);
    END IF;
  END LOOP;
  CLOSE cur;
END$$

DROP PROCEDURE IF EXISTS pd_GerarLancamentoAdiantamento$$
CREATE PROCEDURE pd_GerarLancamentoAdiantamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anomes VARCHAR(20), IN tp_lancamento VARCHAR(20), IN dt_anomesContabil VARCHAR(20), IN fl_encerramentoMes VARCHAR(20),
  IN sq_evento VARCHAR(255), IN fl_excluir VARCHAR(20))
BEGIN
  CALL rh_GerarLancamentoTipo(nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(NULLIF(dt_anomes, ''), CONCAT(dt_ano, '01')),
    IFNULL(NULLIF(tp_lancamento, ''), '06'), dt_anomesContabil);
END$$

DROP PROCEDURE IF EXISTS pd_GerarLancamento13$$
CREATE PROCEDURE pd_GerarLancamento13(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20), IN dt_anomesContabil VARCHAR(20))
BEGIN
  CALL rh_GerarLancamentoTipo(nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(NULLIF(dt_anoMes, ''), CONCAT(dt_ano, '12')),
    IFNULL(NULLIF(tp_lancamento, ''), '04'), dt_anomesContabil);
END$$

-- Refaz o 13º proporcional do lançamento (os avos até o mês).
DROP PROCEDURE IF EXISTS pd_GerarProporcao13$$
CREATE PROCEDURE pd_GerarProporcao13(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN tp_lancamento VARCHAR(20), IN dt_anomes VARCHAR(20), IN dt_anomesContabil VARCHAR(20), IN sq_lancamento INT, IN dt_inicio VARCHAR(30),
  IN dt_fim VARCHAR(30), IN fl_encerramentoMes VARCHAR(20))
BEGIN
  CALL rh_GerarLancamentoTipo(nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(NULLIF(dt_anomes, ''), CONCAT(dt_ano, '12')),
    IFNULL(NULLIF(tp_lancamento, ''), '05'), dt_anomesContabil);
END$$

-- O item do adiantamento salarial do mês calculado para a tela de lançamentos (sem gravar).
DROP PROCEDURE IF EXISTS pd_ConsLancamentoAdiantamento$$
CREATE PROCEDURE pd_ConsLancamentoAdiantamento(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20))
BEGIN
  SELECT e.nu_cnpj, dt_ano AS dt_ano, nu_cpffunc AS nu_cpffunc, nu_matricula AS nu_matricula, e.sq_evento, e.nm_evento, e.tp_evento,
    CAST(CAST(IFNULL(e.nu_percsb, 40) AS DOUBLE) AS CHAR) AS vl_referencia,
    ROUND(rh_SalarioMes(nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes) * IFNULL(e.nu_percsb, 40) / 100, 2) AS vl_itemLancamento,
    NULL AS dt_vigencia, NULL AS qt_parcela, NULL AS nu_parcelaAtual, '' AS ds_parcela, rh_logico(0) AS fl_fixo,
    rh_logico(e.fl_fixo) AS fl_eventoFixo, rh_logico(e.fl_protegido) AS fl_protegido, e.tp_calculo, e.tp_natureza,
    IFNULL(e.ds_formula, '') AS ds_formula, e.sq_ordem
  FROM Evento_financeiro e
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = rh_EventoInterno(nu_cnpj, '07');
END$$

-- A provisão do 13º do funcionário até o mês: o período, os avos e o item do 13º calculado (sem gravar).
DROP PROCEDURE IF EXISTS pd_ConsProvisao13$$
CREATE PROCEDURE pd_ConsProvisao13(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20))
BEGIN
  DECLARE v_avos INT DEFAULT rh_Avos13(nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes);
  SELECT e.nu_cnpj, dt_ano AS dt_ano, nu_cpffunc AS nu_cpffunc, nu_matricula AS nu_matricula, e.sq_evento, e.nm_evento, e.tp_evento,
    CONCAT(v_avos, '/12') AS vl_referencia,
    ROUND(rh_SalarioMes(nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes) * v_avos / 12, 2) AS vl_itemLancamento,
    NULL AS dt_vigencia, NULL AS qt_parcela, NULL AS nu_parcelaAtual, '' AS ds_parcela, rh_logico(0) AS fl_fixo,
    rh_logico(e.fl_fixo) AS fl_eventoFixo, rh_logico(e.fl_protegido) AS fl_protegido, e.tp_calculo, e.tp_natureza,
    IFNULL(e.ds_formula, '') AS ds_formula, e.sq_ordem,
    GREATEST(MAKEDATE(CAST(LEFT(dt_anoMes, 4) AS UNSIGNED), 1), IFNULL(DATE(f.dt_admissao), MAKEDATE(CAST(LEFT(dt_anoMes, 4) AS UNSIGNED), 1))) AS dt_inicio,
    LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')) AS dt_fim, v_avos AS qt_avosDireito, v_avos AS qt_avosAPagar
  FROM Funcionario f
  JOIN Evento_financeiro e ON e.nu_cnpj = f.nu_cnpj AND e.sq_evento = rh_EventoInterno(nu_cnpj, '08')
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

-- Médias do período aquisitivo de férias: cada evento com incidência na média de férias lançado nas folhas mensais
-- do período, com o total e a média por mês.
DROP PROCEDURE IF EXISTS pd_ConsLancamentosPeriodoAquisitivo$$
CREATE PROCEDURE pd_ConsLancamentosPeriodoAquisitivo(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  SELECT i.sq_evento, e.nm_evento, e.tp_evento, SUM(i.vl_itemlancamento) AS vl_total, COUNT(DISTINCT l.dt_anomes) AS qt_meses,
    ROUND(SUM(i.vl_itemlancamento) / GREATEST(LEAST(TIMESTAMPDIFF(MONTH, dt_inicio, dt_fim) + 1, 12), 1), 2) AS vl_medio,
    '0' AS fl_lancar, '0' AS fl_lancMedio
  FROM Item_lancamento i
  JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula
    AND l.sq_lancamento = i.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE i.nu_cnpj = nu_cnpj AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula AND l.tp_lancamento = '01'
    AND l.dt_anomes BETWEEN DATE_FORMAT(dt_inicio, '%Y%m') AND DATE_FORMAT(dt_fim, '%Y%m') AND UPPER(IFNULL(e.tp_incmediaferias, '')) = 'P'
  GROUP BY i.sq_evento, e.nm_evento, e.tp_evento
  ORDER BY i.sq_evento;
END$$

-- Médias do ano para o 13º: cada evento com incidência na média do 13º lançado nas folhas mensais do ano.
DROP PROCEDURE IF EXISTS pd_ConsLancamentosPeriodoAquisitivo13$$
CREATE PROCEDURE pd_ConsLancamentosPeriodoAquisitivo13(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20))
BEGIN
  SELECT i.sq_evento, e.nm_evento, e.tp_evento, SUM(i.vl_itemlancamento) AS vl_total, COUNT(DISTINCT l.dt_anomes) AS qt_meses,
    ROUND(SUM(i.vl_itemlancamento) / 12, 2) AS vl_medio, '0' AS fl_lancar, '0' AS fl_lancMedio
  FROM Item_lancamento i
  JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula
    AND l.sq_lancamento = i.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE i.nu_cnpj = nu_cnpj AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula AND i.dt_ano = dt_ano
    AND l.tp_lancamento = '01' AND UPPER(IFNULL(e.tp_incmedia13, '')) = 'P'
  GROUP BY i.sq_evento, e.nm_evento, e.tp_evento
  ORDER BY i.sq_evento;
END$$

-- Exclui as férias do funcionário no mês: o lançamento de férias (tipo 02) da competência das férias, os seus itens e
-- as férias ligadas a ele.
DROP PROCEDURE IF EXISTS pd_ExcluirFerias$$
CREATE PROCEDURE pd_ExcluirFerias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMesFerias VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DELETE fe FROM ferias fe
  JOIN Lancamento l ON l.nu_cnpj = fe.nu_cnpj AND l.dt_ano = fe.dt_ano AND l.nu_cpffunc = fe.nu_cpffunc AND l.nu_matricula = fe.nu_matricula
    AND l.sq_lancamento = fe.sq_lancamento
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.tp_lancamento = '02'
    AND l.dt_anomes = IFNULL(NULLIF(dt_anoMesFerias, ''), dt_anoMes);
  DELETE i FROM Item_lancamento i
  JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula
    AND l.sq_lancamento = i.sq_lancamento
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.tp_lancamento = '02'
    AND l.dt_anomes = IFNULL(NULLIF(dt_anoMesFerias, ''), dt_anoMes);
  DELETE l FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.tp_lancamento = '02'
    AND l.dt_anomes = IFNULL(NULLIF(dt_anoMesFerias, ''), dt_anoMes);
END$$

-- Clona o funcionário numa nova matrícula (a informada ou a seguinte da unidade), com o cadastro e, se pedido, os
-- dependentes; devolve a matrícula gerada.
DROP PROCEDURE IF EXISTS pd_ClonarFuncionario$$
CREATE PROCEDURE pd_ClonarFuncionario(OUT nu_matriculaGerada VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN nu_novaMatricula VARCHAR(60), IN fl_clonarDependente VARCHAR(10))
BEGIN
  SET nu_matriculaGerada = NULLIF(TRIM(nu_novaMatricula), '');
  IF nu_matriculaGerada IS NULL THEN
    SELECT CAST(IFNULL(MAX(CAST(f.nu_matricula AS UNSIGNED)), 0) + 1 AS CHAR) INTO nu_matriculaGerada FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj AND f.nu_matricula REGEXP '^[0-9]+$';
  END IF;
  DROP TEMPORARY TABLE IF EXISTS rh_clone;
  CREATE TEMPORARY TABLE rh_clone AS SELECT f.* FROM Funcionario f
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpfFunc AND f.nu_matricula = nu_matricula;
  UPDATE rh_clone c SET c.nu_matricula = nu_matriculaGerada;
  INSERT INTO Funcionario SELECT * FROM rh_clone;
  DROP TEMPORARY TABLE rh_clone;
  IF IFNULL(fl_clonarDependente, '') IN ('1', 'True') THEN
    CREATE TEMPORARY TABLE rh_clone AS SELECT d.* FROM Dependente d
    WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpfFunc AND d.nu_matricula = nu_matricula;
    UPDATE rh_clone c SET c.nu_matricula = nu_matriculaGerada;
    INSERT INTO Dependente SELECT * FROM rh_clone;
    DROP TEMPORARY TABLE rh_clone;
  END IF;
END$$

DELIMITER ;
