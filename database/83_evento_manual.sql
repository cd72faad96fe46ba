-- ---------------------------------------------------------------------------------------------------------------
-- Telas do primeiro commit que nenhum tratador abria, agora na faixa de opções (frmPrincipal.Telas.cs).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Incluir Evento Manualmente (frmIncluirEvento, Lancamento.InserirEventoManual): cada evento entra como item do
-- lançamento do funcionário no mês (dt_anomes = ano + mês) e tipo escolhidos; o lançamento é criado se ainda não existe.
DROP PROCEDURE IF EXISTS pd_Inserir_Evento_Manual$$
CREATE PROCEDURE pd_Inserir_Evento_Manual(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20),
  IN tp_lancamento VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_evento INT,
  IN vl_referencia VARCHAR(60), IN vl_itemlancamento DECIMAL(18,2), IN dt_vigencia DATETIME, IN qt_parcela INT,
  IN nu_parcelaatual INT)
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, mes);
  DECLARE v_sq INT DEFAULT NULL;
  SELECT l.sq_lancamento INTO v_sq FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula
    AND l.dt_anomes = v_anomes AND l.tp_lancamento = tp_lancamento
  ORDER BY l.sq_lancamento LIMIT 1;
  IF v_sq IS NULL THEN
    CALL pi_Lancamento(v_sq, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, NULL, NULL, NULL, NULL, v_anomes,
      NULL, v_anomes, v_anomes, NULL, NULL, NULL, NULL, NULL, NULL, 0, 0, NULL, NULL);
  END IF;
  CALL pi_lancamento_item_lancamento(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, sq_evento, vl_referencia,
    vl_itemlancamento, dt_vigencia, qt_parcela, nu_parcelaatual, 0);
END$$

DELIMITER ;
