-- ---------------------------------------------------------------------------------------------------------------
-- Tributos > Refis/parcelamento (frmGerarRefis, o Novo refis da ficha financeira): gerar o refis das arrecadações em
-- aberto escolhidas, excluir a simulação impressa e cancelar o refis. As listas da tela (table-valued parameters no SQL
-- Server) chegam como JSON, uma linha por objeto com as colunas id, idAuxiliar, valor, dtInicial, dtFinal.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Gera o refis: listaArrecadacao traz a arrecadação (id), a parcela (idAuxiliar), o valor corrigido (valor) e 01/01 do
-- ano da arrecadação (dtInicial); cada uma vira um item do refis com os encargos até hoje. O desconto é o valor que a
-- tela informa (percDesconto recebe o desconto em R$ da tela) ou, sem ele, o percentual da opção de desconto da
-- listaOpcaoDesconto (id = até quantas parcelas, valor = %); os juros do parcelamento (nu_percJurosParcela ou a opção
-- da listaJurosParcelamento para a quantidade de parcelas) incidem sobre o saldo depois da entrada. A entrada é a
-- parcela 1 quando há mais de uma; as parcelas vencem mês a mês desde dt_vencimento ou nas datas fixas do tipo de refis
-- (listaOpcaoParcelaFixa, dtInicial, as de hoje em diante). A simulação (tp_situacao S) grava igual: a tela a imprime e
-- a exclui (pd_Tributos_ExcluirSimulacaoRefis). Devolve sq_refis.
DROP PROCEDURE IF EXISTS pd_Tributos_GerarRefis$$
CREATE PROCEDURE pd_Tributos_GerarRefis(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaOpcaoParcela LONGTEXT, IN listaOpcaoDesconto LONGTEXT,
  IN listaArrecadacao LONGTEXT, IN listaOpcaoParcelaFixa LONGTEXT, IN listaJurosParcelamento LONGTEXT, IN dt_vencimento DATETIME, IN qt_parcela INT,
  IN vl_entrada DOUBLE, IN percDesconto DOUBLE, IN mensagem TEXT, IN sq_contribuinte INT, IN sq_imovel INT, IN sq_economico INT,
  IN nu_percJurosParcela DOUBLE, IN sq_tipoRefis INT, IN tp_situacao VARCHAR(20), IN sq_contribuinteConfitente INT)
BEGIN
  DECLARE v_refis INT;
  DECLARE v_total DOUBLE;
  DECLARE v_desconto DOUBLE DEFAULT 0;
  DECLARE v_perc DOUBLE;
  DECLARE v_juros DOUBLE DEFAULT 0;
  DECLARE v_qt INT DEFAULT GREATEST(IFNULL(qt_parcela, 1), 1);
  DECLARE v_entrada DOUBLE DEFAULT 0;
  DECLARE v_saldo DOUBLE;
  DECLARE v_parcela DOUBLE;
  DECLARE v_valor DOUBLE;
  DECLARE v_venc DATETIME;
  DECLARE v_fixas INT DEFAULT 0;
  DECLARE v_n INT DEFAULT 1;
  DECLARE v_pular INT;
  DECLARE v_agora DATETIME DEFAULT NOW();

  SELECT IFNULL(MAX(r.sq_refis), 0) + 1 INTO v_refis FROM Refis r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;

  DROP TEMPORARY TABLE IF EXISTS tmp_refis_arrecadacao;
  CREATE TEMPORARY TABLE tmp_refis_arrecadacao (n INT AUTO_INCREMENT PRIMARY KEY, sq_arrecadacao INT, sq_parcela INT, vl_corrigido DOUBLE, ano VARCHAR(20));
  INSERT INTO tmp_refis_arrecadacao (sq_arrecadacao, sq_parcela, vl_corrigido, ano)
  SELECT j.id, j.idAuxiliar, j.valor, CAST(YEAR(j.dtInicial) AS CHAR)
  FROM JSON_TABLE(IFNULL(listaArrecadacao, '[]'), '$[*]' COLUMNS (id INT PATH '$.id', idAuxiliar INT PATH '$.idAuxiliar', valor DOUBLE PATH '$.valor',
    dtInicial DATETIME PATH '$.dtInicial')) j;
  SELECT ROUND(IFNULL(SUM(t.vl_corrigido), 0), 2) INTO v_total FROM tmp_refis_arrecadacao t;

  IF IFNULL(percDesconto, 0) > 0 THEN
    SET v_desconto = ROUND(percDesconto, 2);
  ELSE
    SELECT j.valor INTO v_perc FROM JSON_TABLE(IFNULL(listaOpcaoDesconto, '[]'), '$[*]' COLUMNS (id INT PATH '$.id', valor DOUBLE PATH '$.valor')) j
    WHERE j.id >= v_qt ORDER BY j.id LIMIT 1;
    SET v_desconto = ROUND(v_total * IFNULL(v_perc, 0) / 100, 2);
  END IF;
  IF v_qt > 1 THEN
    SET v_entrada = ROUND(IFNULL(vl_entrada, 0), 2);
  END IF;

  SET v_perc = NULLIF(nu_percJurosParcela, 0);
  IF v_perc IS NULL THEN
    SELECT j.valor INTO v_perc FROM JSON_TABLE(IFNULL(listaJurosParcelamento, '[]'), '$[*]' COLUMNS (id INT PATH '$.id', valor DOUBLE PATH '$.valor')) j
    WHERE j.id >= v_qt ORDER BY j.id LIMIT 1;
  END IF;
  SET v_saldo = v_total - v_desconto - v_entrada;
  SET v_juros = ROUND(GREATEST(v_saldo, 0) * IFNULL(v_perc, 0) / 100, 2);
  SET v_saldo = v_saldo + v_juros;

  INSERT INTO Refis (sq_refis, nu_cnpj, dt_ano, dt_emissao, vl_valor, vl_entrada, vl_desconto, tp_desconto, nu_percdesconto, vl_acrescimojuros,
    vl_acrescimomulta, vl_descontojuros, vl_descontomulta, dt_vencimento, sq_imovel, sq_economico, sq_contribuinte, ds_mensagem, sq_tiporefis)
  VALUES (v_refis, nu_cnpj, dt_ano, v_agora, v_total, v_entrada, v_desconto, 'V', IF(v_total > 0, ROUND(v_desconto * 100 / v_total, 6), 0), v_juros,
    0, 0, 0, dt_vencimento, sq_imovel, sq_economico, sq_contribuinte, mensagem, sq_tipoRefis);

  INSERT INTO Item_refis (nu_cnpj, sq_refis, dt_ano, sq_arrecadacao, vl_multa, vl_juros, vl_correcaomonetaria, vl_corrigido, vl_total, dt_anoarrecadacao, sq_itemrefis)
  SELECT nu_cnpj, v_refis, dt_ano, g.sq_arrecadacao,
         ROUND(fn_Tributos_ObterMulta(g.vl_aberto, nu_cnpj, CURDATE(), g.dt_venc), 2),
         ROUND(fn_Tributos_ObterJuros(g.vl_aberto, nu_cnpj, CURDATE(), g.dt_venc), 6),
         ROUND(fn_Tributos_ObterCorrecaoMonetaria(g.vl_aberto, nu_cnpj, CURDATE(), g.dt_venc), 2),
         ROUND(g.vl_corrigido, 2), ROUND(g.vl_aberto, 2), g.ano, g.n
  FROM (SELECT t.n, t.sq_arrecadacao, t.vl_corrigido, t.ano,
               IFNULL(p.vl_total - IFNULL(p.vl_pago, 0), a.vl_total) AS vl_aberto, IFNULL(p.dt_vencimento, a.dt_vencimento) AS dt_venc
        FROM tmp_refis_arrecadacao t
        JOIN Arrecadacao a ON a.nu_cnpj = nu_cnpj AND a.dt_ano = t.ano AND a.sq_arrecadacao = t.sq_arrecadacao
        LEFT JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
          AND p.sq_parcelaarrecadacao = t.sq_parcela) g;

  SELECT COUNT(*) INTO v_fixas FROM JSON_TABLE(IFNULL(listaOpcaoParcelaFixa, '[]'), '$[*]' COLUMNS (dtInicial DATETIME PATH '$.dtInicial')) j
  WHERE j.dtInicial >= CURDATE();
  SET v_parcela = ROUND(v_saldo / IF(v_entrada > 0, v_qt - 1, v_qt), 2);
  WHILE v_n <= v_qt DO
    IF v_n = 1 AND v_entrada > 0 THEN
      SET v_valor = v_entrada;
    ELSEIF v_n = v_qt THEN
      SET v_valor = ROUND(v_saldo - v_parcela * (v_qt - 1 - IF(v_entrada > 0, 1, 0)), 2);
    ELSE
      SET v_valor = v_parcela;
    END IF;
    IF v_n <= v_fixas THEN
      SET v_pular = v_n - 1;
      SELECT j.dtInicial INTO v_venc FROM JSON_TABLE(listaOpcaoParcelaFixa, '$[*]' COLUMNS (dtInicial DATETIME PATH '$.dtInicial')) j
      WHERE j.dtInicial >= CURDATE() ORDER BY j.dtInicial LIMIT 1 OFFSET v_pular;
    ELSE
      SET v_venc = DATE_ADD(dt_vencimento, INTERVAL v_n - 1 MONTH);
    END IF;
    INSERT INTO Parcela_refis (nu_cnpj, sq_refis, dt_ano, vl_parcela, nu_parcela, vl_acrescimojuros, vl_acrescimomulta, vl_corrigido, vl_descontojuros,
      vl_descontomulta, dt_vencimento, dt_emissao, sq_parcelarefis)
    VALUES (nu_cnpj, v_refis, dt_ano, v_valor, v_n, 0, 0, v_valor, 0, 0, v_venc, v_agora, v_n);
    SET v_n = v_n + 1;
  END WHILE;

  DROP TEMPORARY TABLE IF EXISTS tmp_refis_arrecadacao;
  SELECT v_refis AS sq_refis;
END$$

-- A simulação impressa sai do banco: as parcelas, os itens e o refis.
DROP PROCEDURE IF EXISTS pd_Tributos_ExcluirSimulacaoRefis$$
CREATE PROCEDURE pd_Tributos_ExcluirSimulacaoRefis(IN sq_refis INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DELETE FROM Parcela_refis WHERE Parcela_refis.nu_cnpj = nu_cnpj AND Parcela_refis.dt_ano = dt_ano AND Parcela_refis.sq_refis = sq_refis;
  DELETE FROM Item_refis WHERE Item_refis.nu_cnpj = nu_cnpj AND Item_refis.dt_ano = dt_ano AND Item_refis.sq_refis = sq_refis;
  DELETE FROM Refis WHERE Refis.nu_cnpj = nu_cnpj AND Refis.dt_ano = dt_ano AND Refis.sq_refis = sq_refis;
END$$

-- O cancelamento do refis: o refis e as parcelas ainda não canceladas levam a data e o motivo; as arrecadações do refis
-- voltam às pendentes (pd_Tributos_ObterArrecadacaoRefis só deixa de fora as de refis não cancelado).
DROP PROCEDURE IF EXISTS pd_Tributos_CancelarRefis$$
CREATE PROCEDURE pd_Tributos_CancelarRefis(IN sq_refis INT, IN nu_cnpj VARCHAR(20), IN dt_cancelamento DATETIME, IN ds_cancelamento TEXT, IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Refis r SET r.dt_cancelamento = IFNULL(dt_cancelamento, NOW()), r.ds_cancelamento = ds_cancelamento
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_refis = sq_refis;
  UPDATE Parcela_refis p SET p.dt_cancelamento = IFNULL(dt_cancelamento, NOW()), p.ds_cancelamento = ds_cancelamento
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_refis = sq_refis AND p.dt_cancelamento IS NULL;
END$$

DELIMITER ;
