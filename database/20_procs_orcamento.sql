-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of orcamento.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_Anulacao_contas_apagar$$
CREATE PROCEDURE pa_Anulacao_contas_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacao INT, IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN nu_processo INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_contas_apagar t SET
    t.dt_anocontasapagar = dt_anocontasapagar,
    t.sq_contasapagar = sq_contasapagar,
    t.nu_processo = nu_processo,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacao = sq_anulacao;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_contas_apagar$$
CREATE PROCEDURE pe_Anulacao_contas_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacao VARCHAR(255), IN dt_anocontasapagar VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN nu_processo VARCHAR(255), IN dt_anulacao VARCHAR(255), IN vl_anulacao VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacao IS NOT NULL OR dt_anocontasapagar IS NOT NULL OR sq_contasapagar IS NOT NULL OR nu_processo IS NOT NULL OR dt_anulacao IS NOT NULL OR vl_anulacao IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Anulacao_contas_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacao IS NULL OR t.sq_anulacao = sq_anulacao)
      AND (dt_anocontasapagar IS NULL OR t.dt_anocontasapagar = dt_anocontasapagar)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (dt_anulacao IS NULL OR t.dt_anulacao = ix_data(dt_anulacao))
      AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_contas_apagar$$
CREATE PROCEDURE pi_Anulacao_contas_apagar(INOUT sq_anulacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN nu_processo INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_anulacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacao), 0) + 1 INTO sq_anulacao FROM Anulacao_contas_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_contas_apagar (sq_anulacao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_empenho$$
CREATE PROCEDURE pa_Anulacao_empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacao INT, IN nu_processo VARCHAR(255), IN sq_empenho INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_empenho t SET
    t.nu_processo = nu_processo,
    t.sq_empenho = sq_empenho,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacao = sq_anulacao;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_empenho$$
CREATE PROCEDURE pe_Anulacao_empenho(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacao VARCHAR(255), IN nu_processo VARCHAR(255), IN sq_empenho VARCHAR(255), IN dt_anulacao VARCHAR(255), IN vl_anulacao VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacao IS NOT NULL OR nu_processo IS NOT NULL OR sq_empenho IS NOT NULL OR dt_anulacao IS NOT NULL OR vl_anulacao IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Anulacao_empenho t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacao IS NULL OR t.sq_anulacao = sq_anulacao)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (dt_anulacao IS NULL OR t.dt_anulacao = ix_data(dt_anulacao))
      AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_empenho$$
CREATE PROCEDURE pi_Anulacao_empenho(INOUT sq_anulacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(255), IN sq_empenho INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_anulacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacao), 0) + 1 INTO sq_anulacao FROM Anulacao_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_empenho (sq_anulacao, nu_cnpj, dt_ano, nu_processo, sq_empenho, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacao, nu_cnpj, dt_ano, nu_processo, sq_empenho, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_liquidacao$$
CREATE PROCEDURE pa_Anulacao_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoliq INT, IN nu_processo VARCHAR(255), IN sq_liquidacao INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_liquidacao t SET
    t.nu_processo = nu_processo,
    t.sq_liquidacao = sq_liquidacao,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaoliq = sq_anulacaoliq;
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_pagamento$$
CREATE PROCEDURE pa_Anulacao_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaopag INT, IN nu_processo VARCHAR(255), IN sq_notapag INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_pagamento t SET
    t.nu_processo = nu_processo,
    t.sq_notapag = sq_notapag,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaopag = sq_anulacaopag;
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_pagamento_empresa$$
CREATE PROCEDURE pa_Anulacao_pagamento_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaopag INT, IN dt_anopagamento VARCHAR(20), IN sq_notapagamento INT, IN nu_processo INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  UPDATE Anulacao_pagamento_empresa t SET
    t.dt_anopagamento = dt_anopagamento,
    t.sq_notapagamento = sq_notapagamento,
    t.nu_processo = nu_processo,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes,
    t.dt_anocontasapagar = dt_anocontasapagar,
    t.sq_contasapagar = sq_contasapagar
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaopag = sq_anulacaopag;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_pagamento_empresa$$
CREATE PROCEDURE pe_Anulacao_pagamento_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaopag VARCHAR(255), IN dt_anopagamento VARCHAR(255), IN sq_notapagamento VARCHAR(255), IN nu_processo VARCHAR(255), IN dt_anulacao VARCHAR(255), IN vl_anulacao VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255), IN dt_anocontasapagar VARCHAR(255), IN sq_contasapagar VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaopag IS NOT NULL OR dt_anopagamento IS NOT NULL OR sq_notapagamento IS NOT NULL OR nu_processo IS NOT NULL OR dt_anulacao IS NOT NULL OR vl_anulacao IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL OR dt_anocontasapagar IS NOT NULL OR sq_contasapagar IS NOT NULL THEN
    DELETE t FROM Anulacao_pagamento_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaopag IS NULL OR t.sq_anulacaopag = sq_anulacaopag)
      AND (dt_anopagamento IS NULL OR t.dt_anopagamento = dt_anopagamento)
      AND (sq_notapagamento IS NULL OR t.sq_notapagamento = sq_notapagamento)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (dt_anulacao IS NULL OR t.dt_anulacao = ix_data(dt_anulacao))
      AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (dt_anocontasapagar IS NULL OR t.dt_anocontasapagar = dt_anocontasapagar)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_pagamento_empresa$$
CREATE PROCEDURE pi_Anulacao_pagamento_empresa(INOUT sq_anulacaopag INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anopagamento VARCHAR(20), IN sq_notapagamento INT, IN nu_processo INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  IF IFNULL(sq_anulacaopag, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacaopag), 0) + 1 INTO sq_anulacaopag FROM Anulacao_pagamento_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_pagamento_empresa (sq_anulacaopag, nu_cnpj, dt_ano, dt_anopagamento, sq_notapagamento, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes, dt_anocontasapagar, sq_contasapagar)
  VALUES (sq_anulacaopag, nu_cnpj, dt_ano, dt_anopagamento, sq_notapagamento, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes, dt_anocontasapagar, sq_contasapagar);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_receita$$
CREATE PROCEDURE pa_Anulacao_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaorec INT, IN nu_processo VARCHAR(255), IN sq_guiarecolhimento INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_receita t SET
    t.nu_processo = nu_processo,
    t.sq_guiarecolhimento = sq_guiarecolhimento,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaorec = sq_anulacaorec;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_receita$$
CREATE PROCEDURE pe_Anulacao_receita(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaorec VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaorec IS NOT NULL THEN
    DELETE c FROM Item_anulacao_receita c
    WHERE EXISTS (SELECT 1 FROM Anulacao_receita t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_anulacaorec = t.sq_anulacaorec
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaorec IS NULL OR t.sq_anulacaorec = sq_anulacaorec));
    DELETE t FROM Anulacao_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaorec IS NULL OR t.sq_anulacaorec = sq_anulacaorec);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_receita$$
CREATE PROCEDURE pi_Anulacao_receita(INOUT sq_anulacaorec INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(255), IN sq_guiarecolhimento INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_anulacaorec, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacaorec), 0) + 1 INTO sq_anulacaorec FROM Anulacao_receita t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_receita (sq_anulacaorec, nu_cnpj, dt_ano, nu_processo, sq_guiarecolhimento, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacaorec, nu_cnpj, dt_ano, nu_processo, sq_guiarecolhimento, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_retencao_empresa$$
CREATE PROCEDURE pa_Anulacao_retencao_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoretencao INT, IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN nu_processo BIGINT, IN dt_anulacao DATETIME, IN cd_contacontabil VARCHAR(255), IN ds_motivo TEXT, IN vl_anulacao DECIMAL(18,2), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_retencao_empresa t SET
    t.dt_anocontasapagar = dt_anocontasapagar,
    t.sq_contasapagar = sq_contasapagar,
    t.nu_processo = nu_processo,
    t.dt_anulacao = dt_anulacao,
    t.cd_contacontabil = cd_contacontabil,
    t.ds_motivo = ds_motivo,
    t.vl_anulacao = vl_anulacao,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaoretencao = sq_anulacaoretencao;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_retencao_empresa$$
CREATE PROCEDURE pe_Anulacao_retencao_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaoretencao VARCHAR(255), IN dt_anocontasapagar VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN nu_processo VARCHAR(255), IN dt_anulacao VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN ds_motivo VARCHAR(255), IN vl_anulacao VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaoretencao IS NOT NULL OR dt_anocontasapagar IS NOT NULL OR sq_contasapagar IS NOT NULL OR nu_processo IS NOT NULL OR dt_anulacao IS NOT NULL OR cd_contacontabil IS NOT NULL OR ds_motivo IS NOT NULL OR vl_anulacao IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Anulacao_retencao_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaoretencao IS NULL OR t.sq_anulacaoretencao = sq_anulacaoretencao)
      AND (dt_anocontasapagar IS NULL OR t.dt_anocontasapagar = dt_anocontasapagar)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (dt_anulacao IS NULL OR t.dt_anulacao = ix_data(dt_anulacao))
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_retencao_empresa$$
CREATE PROCEDURE pi_Anulacao_retencao_empresa(INOUT sq_anulacaoretencao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN nu_processo BIGINT, IN dt_anulacao DATETIME, IN cd_contacontabil VARCHAR(255), IN ds_motivo TEXT, IN vl_anulacao DECIMAL(18,2), IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_anulacaoretencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacaoretencao), 0) + 1 INTO sq_anulacaoretencao FROM Anulacao_retencao_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_retencao_empresa (sq_anulacaoretencao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, cd_contacontabil, ds_motivo, vl_anulacao, dt_anomes)
  VALUES (sq_anulacaoretencao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, cd_contacontabil, ds_motivo, vl_anulacao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pc_Area_tematica$$
CREATE PROCEDURE pc_Area_tematica(IN busca VARCHAR(255), IN cd_areatematica VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_areatematica VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Area_tematica t
  WHERE (cd_areatematica IS NULL OR t.cd_areatematica = cd_areatematica)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_areatematica IS NULL OR t.nm_areatematica = nm_areatematica)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_areatematica, t.nm_areatematica) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_areatematica;
END$$

DROP PROCEDURE IF EXISTS pa_Conciliacao$$
CREATE PROCEDURE pa_Conciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_mesreferencia VARCHAR(20), IN dt_saldoextrato DATETIME, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Conciliacao t SET
    t.dt_saldoextrato = dt_saldoextrato,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contacontabil AND t.dt_mesreferencia = dt_mesreferencia;
END$$

DROP PROCEDURE IF EXISTS pc_Conciliacao$$
CREATE PROCEDURE pc_Conciliacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anomes VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN dt_mesreferencia VARCHAR(255), IN dt_saldoextrato VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Conciliacao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
    AND (dt_mesreferencia IS NULL OR t.dt_mesreferencia = dt_mesreferencia)
    AND (dt_saldoextrato IS NULL OR t.dt_saldoextrato = ix_data(dt_saldoextrato))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_contacontabil) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_contacontabil, t.dt_mesreferencia;
END$$

DROP PROCEDURE IF EXISTS pe_Conciliacao$$
CREATE PROCEDURE pe_Conciliacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN dt_mesreferencia VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_contacontabil IS NOT NULL OR dt_mesreferencia IS NOT NULL THEN
    DELETE c FROM Item_conciliacao c
    WHERE EXISTS (SELECT 1 FROM Conciliacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabil AND c.dt_mesreferencia = t.dt_mesreferencia
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (dt_mesreferencia IS NULL OR t.dt_mesreferencia = dt_mesreferencia));
    DELETE t FROM Conciliacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (dt_mesreferencia IS NULL OR t.dt_mesreferencia = dt_mesreferencia);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Conciliacao$$
CREATE PROCEDURE pi_Conciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_mesreferencia VARCHAR(20), IN dt_saldoextrato DATETIME, IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, dt_saldoextrato, dt_anomes)
  VALUES (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, dt_saldoextrato, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_conta_corrente_conta_corrente_fonte_recurso$$
CREATE PROCEDURE pa_conta_corrente_conta_corrente_fonte_recurso(IN nu_contacorrente VARCHAR(60), IN cd_agencia VARCHAR(60), IN cd_banco VARCHAR(60), IN nu_cnpj VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN sg_uf VARCHAR(20), IN dt_desativacao DATETIME, IN fl_primaria VARCHAR(20))
BEGIN
  UPDATE Conta_corrente_fonte_recurso t SET
    t.dt_desativacao = dt_desativacao,
    t.fl_primaria = fl_primaria
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia AND t.nu_contacorrente = nu_contacorrente AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pc_Conta_corrente_Conta_corrente_fonte_recurso$$
CREATE PROCEDURE pc_Conta_corrente_Conta_corrente_fonte_recurso(IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Conta_corrente_fonte_recurso t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.sg_uf, t.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pe_conta_corrente_conta_corrente_fonte_recurso$$
CREATE PROCEDURE pe_conta_corrente_conta_corrente_fonte_recurso(IN nu_contacorrente VARCHAR(255), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  IF nu_contacorrente IS NOT NULL OR cd_agencia IS NOT NULL OR cd_banco IS NOT NULL OR nu_cnpj IS NOT NULL OR cd_fonterecurso IS NOT NULL OR sg_uf IS NOT NULL THEN
    DELETE t FROM Conta_corrente_fonte_recurso t
    WHERE (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_conta_corrente_conta_corrente_fonte_recurso$$
CREATE PROCEDURE pi_conta_corrente_conta_corrente_fonte_recurso(IN nu_contacorrente VARCHAR(60), IN cd_agencia VARCHAR(60), IN cd_banco VARCHAR(60), IN nu_cnpj VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN sg_uf VARCHAR(20), IN dt_desativacao DATETIME, IN fl_primaria VARCHAR(20))
BEGIN
  INSERT INTO Conta_corrente_fonte_recurso (nu_contacorrente, cd_agencia, cd_banco, nu_cnpj, cd_fonterecurso, sg_uf, dt_desativacao, fl_primaria)
  VALUES (nu_contacorrente, cd_agencia, cd_banco, nu_cnpj, cd_fonterecurso, sg_uf, dt_desativacao, fl_primaria);
END$$

DROP PROCEDURE IF EXISTS pe_Credito_adicional$$
CREATE PROCEDURE pe_Credito_adicional(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_fundamento VARCHAR(255), IN sq_credito VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR tp_fundamento IS NOT NULL OR sq_credito IS NOT NULL THEN
    DELETE c FROM Item_credito_adicional c
    WHERE EXISTS (SELECT 1 FROM Credito_adicional t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.tp_fundamento = t.tp_fundamento AND c.sq_credito = t.sq_credito
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_fundamento IS NULL OR t.tp_fundamento = tp_fundamento)
      AND (sq_credito IS NULL OR t.sq_credito = sq_credito));
    DELETE t FROM Credito_adicional t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_fundamento IS NULL OR t.tp_fundamento = tp_fundamento)
      AND (sq_credito IS NULL OR t.sq_credito = sq_credito);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_Credito_areceber$$
CREATE PROCEDURE pa_Credito_areceber(IN dt_ano VARCHAR(20), IN sq_creditoareceber INT, IN nu_cnpj VARCHAR(20), IN nu_contrato VARCHAR(255), IN dt_contrato DATETIME, IN vl_contrato DECIMAL(18,2), IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_centrocusto INT, IN ds_historico TEXT, IN cd_contacontabil VARCHAR(255), IN dt_anocontaatual VARCHAR(20), IN cd_contaatual VARCHAR(255), IN dt_lancamento DATETIME, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Credito_areceber t SET
    t.nu_contrato = nu_contrato,
    t.dt_contrato = dt_contrato,
    t.vl_contrato = vl_contrato,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.cd_centrocusto = cd_centrocusto,
    t.ds_historico = ds_historico,
    t.cd_contacontabil = cd_contacontabil,
    t.dt_anocontaatual = dt_anocontaatual,
    t.cd_contaatual = cd_contaatual,
    t.dt_lancamento = dt_lancamento,
    t.dt_anomes = dt_anomes
  WHERE t.dt_ano = dt_ano AND t.sq_creditoareceber = sq_creditoareceber AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Credito_areceber$$
CREATE PROCEDURE pe_Credito_areceber(IN dt_ano VARCHAR(255), IN sq_creditoareceber VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF dt_ano IS NOT NULL OR sq_creditoareceber IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Item_credito_areceber c
    WHERE EXISTS (SELECT 1 FROM Credito_areceber t WHERE c.dt_ano = t.dt_ano AND c.sq_creditoareceber = t.sq_creditoareceber AND c.nu_cnpj = t.nu_cnpj
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Credito_areceber t
    WHERE (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Credito_areceber$$
CREATE PROCEDURE pi_Credito_areceber(INOUT sq_creditoareceber INT, IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN nu_contrato VARCHAR(255), IN dt_contrato DATETIME, IN vl_contrato DECIMAL(18,2), IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_centrocusto INT, IN ds_historico TEXT, IN cd_contacontabil VARCHAR(255), IN dt_anocontaatual VARCHAR(20), IN cd_contaatual VARCHAR(255), IN dt_lancamento DATETIME, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_creditoareceber, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_creditoareceber), 0) + 1 INTO sq_creditoareceber FROM Credito_areceber t WHERE t.dt_ano = dt_ano AND t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Credito_areceber (sq_creditoareceber, dt_ano, nu_cnpj, nu_contrato, dt_contrato, vl_contrato, nu_cnpjcpffornecredor, cd_centrocusto, ds_historico, cd_contacontabil, dt_anocontaatual, cd_contaatual, dt_lancamento, dt_anomes)
  VALUES (sq_creditoareceber, dt_ano, nu_cnpj, nu_contrato, dt_contrato, vl_contrato, nu_cnpjcpffornecredor, cd_centrocusto, ds_historico, cd_contacontabil, dt_anocontaatual, cd_contaatual, dt_lancamento, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pc_Eixo_estruturante$$
CREATE PROCEDURE pc_Eixo_estruturante(IN cd_eixoestruturante VARCHAR(255), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Eixo_estruturante t
  WHERE (cd_eixoestruturante IS NULL OR t.cd_eixoestruturante = cd_eixoestruturante)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_eixoestruturante, t.nm_eixoestruturante) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_eixoestruturante;
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Evento_liquidacao$$
CREATE PROCEDURE pc_Liquidacao_empenho_Evento_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_eventoliq VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Evento_liquidacao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_eventoliq IS NULL OR t.sq_eventoliq = sq_eventoliq)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_eventoliq) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_eventoliq;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_evento_liquidacao$$
CREATE PROCEDURE pe_liquidacao_empenho_evento_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_eventoliq VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_eventoliq IS NOT NULL THEN
    DELETE t FROM Evento_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_eventoliq IS NULL OR t.sq_eventoliq = sq_eventoliq);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_evento_liquidacao$$
CREATE PROCEDURE pi_liquidacao_empenho_evento_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN vl_evento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_eventoliq INT;
  SELECT IFNULL(MAX(t.sq_eventoliq), 0) + 1 INTO v_sq_eventoliq FROM Evento_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Evento_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, sq_eventoliq)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, v_sq_eventoliq);
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_restos_apagar_evento_liquidacao_restos_apagar$$
CREATE PROCEDURE pe_liquidacao_restos_apagar_evento_liquidacao_restos_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_liquidacao VARCHAR(255), IN sq_eventoliq VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR tp_restosapagar IS NOT NULL OR nu_empenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_liquidacao IS NOT NULL OR sq_eventoliq IS NOT NULL THEN
    DELETE t FROM Evento_liquidacao_restos_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_liquidacao IS NULL OR t.nu_liquidacao = nu_liquidacao)
      AND (sq_eventoliq IS NULL OR t.sq_eventoliq = sq_eventoliq);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar$$
CREATE PROCEDURE pi_liquidacao_restos_apagar_evento_liquidacao_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(60), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN vl_evento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_eventoliq INT;
  SELECT IFNULL(MAX(t.sq_eventoliq), 0) + 1 INTO v_sq_eventoliq FROM Evento_liquidacao_restos_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_restosapagar = tp_restosapagar AND t.nu_empenho = nu_empenho AND t.dt_anoempenho = dt_anoempenho AND t.nu_liquidacao = nu_liquidacao;
  INSERT INTO Evento_liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, sq_eventoliq)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, v_sq_eventoliq);
END$$

DROP PROCEDURE IF EXISTS pc_Funcao$$
CREATE PROCEDURE pc_Funcao(IN busca VARCHAR(255), IN cd_funcao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Funcao t
  WHERE (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_funcao, t.nm_funcao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_funcao;
END$$

DROP PROCEDURE IF EXISTS pa_Indicador$$
CREATE PROCEDURE pa_Indicador(IN nu_cnpj VARCHAR(20), IN cd_indicador INT, IN nm_indicador VARCHAR(255), IN sg_unidade VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Indicador t SET
    t.nm_indicador = nm_indicador,
    t.sg_unidade = sg_unidade,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_indicador = cd_indicador;
END$$

DROP PROCEDURE IF EXISTS pc_Indicador$$
CREATE PROCEDURE pc_Indicador(IN busca VARCHAR(255), IN cd_indicador VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_indicador VARCHAR(255), IN sg_unidade VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Indicador t
  WHERE (cd_indicador IS NULL OR t.cd_indicador = cd_indicador)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_indicador IS NULL OR t.nm_indicador = nm_indicador)
    AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_indicador, t.nm_indicador) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_indicador;
END$$

DROP PROCEDURE IF EXISTS pe_Indicador$$
CREATE PROCEDURE pe_Indicador(IN nu_cnpj VARCHAR(255), IN cd_indicador VARCHAR(255), IN nm_indicador VARCHAR(255), IN sg_unidade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_indicador IS NOT NULL OR nm_indicador IS NOT NULL OR sg_unidade IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Indicador t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_indicador IS NULL OR t.cd_indicador = cd_indicador)
      AND (nm_indicador IS NULL OR t.nm_indicador = nm_indicador)
      AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Indicador$$
CREATE PROCEDURE pi_Indicador(INOUT cd_indicador INT, IN nu_cnpj VARCHAR(20), IN nm_indicador VARCHAR(255), IN sg_unidade VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_indicador, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_indicador), 0) + 1 INTO cd_indicador FROM Indicador t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Indicador (cd_indicador, nu_cnpj, nm_indicador, sg_unidade, dt_desativacao)
  VALUES (cd_indicador, nu_cnpj, nm_indicador, sg_unidade, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_anulacao_liquidacao_item_anulacao_liquidacao$$
CREATE PROCEDURE pe_anulacao_liquidacao_item_anulacao_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaoliq VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaoliq IS NOT NULL OR cd_eventopcasp IS NOT NULL OR cd_contadebitada IS NOT NULL OR cd_contacreditada IS NOT NULL OR cd_subeventopcasp IS NOT NULL THEN
    DELETE t FROM Item_anulacao_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaoliq IS NULL OR t.sq_anulacaoliq = sq_anulacaoliq)
      AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp)
      AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada)
      AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada)
      AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_anulacao_liquidacao_item_anulacao_liquidacao$$
CREATE PROCEDURE pi_anulacao_liquidacao_item_anulacao_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoliq INT, IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(60), IN cd_contacreditada VARCHAR(60), IN cd_subeventopcasp INT, IN vl_anulacao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_anulacao_liquidacao (nu_cnpj, dt_ano, sq_anulacaoliq, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_anulacao)
  VALUES (nu_cnpj, dt_ano, sq_anulacaoliq, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_anulacao);
END$$

DROP PROCEDURE IF EXISTS pe_anulacao_pagamento_item_anulacao_pagamento$$
CREATE PROCEDURE pe_anulacao_pagamento_item_anulacao_pagamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaopag VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaopag IS NOT NULL OR cd_eventopcasp IS NOT NULL OR cd_contadebitada IS NOT NULL OR cd_contacreditada IS NOT NULL OR cd_subeventopcasp IS NOT NULL THEN
    DELETE t FROM Item_anulacao_pagamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaopag IS NULL OR t.sq_anulacaopag = sq_anulacaopag)
      AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp)
      AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada)
      AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada)
      AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_anulacao_pagamento_item_anulacao_pagamento$$
CREATE PROCEDURE pi_anulacao_pagamento_item_anulacao_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaopag INT, IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(60), IN cd_contacreditada VARCHAR(60), IN cd_subeventopcasp INT, IN vl_anulacao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_anulacao_pagamento (nu_cnpj, dt_ano, sq_anulacaopag, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_anulacao)
  VALUES (nu_cnpj, dt_ano, sq_anulacaopag, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_anulacao);
END$$

DROP PROCEDURE IF EXISTS pe_anulacao_receita_item_anulacao_receita$$
CREATE PROCEDURE pe_anulacao_receita_item_anulacao_receita(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacaorec VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacaorec IS NOT NULL OR cd_itemreceita IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL THEN
    DELETE t FROM Item_anulacao_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacaorec IS NULL OR t.sq_anulacaorec = sq_anulacaorec)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_anulacao_receita_item_anulacao_receita$$
CREATE PROCEDURE pi_anulacao_receita_item_anulacao_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaorec INT, IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_anulacao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_anulacao_receita (nu_cnpj, dt_ano, sq_anulacaorec, cd_itemreceita, sg_uf, cd_fonterecurso, vl_anulacao)
  VALUES (nu_cnpj, dt_ano, sq_anulacaorec, cd_itemreceita, sg_uf, cd_fonterecurso, vl_anulacao);
END$$

DROP PROCEDURE IF EXISTS pe_conciliacao_item_conciliacao$$
CREATE PROCEDURE pe_conciliacao_item_conciliacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN dt_mesreferencia VARCHAR(255), IN sq_itemconciliacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_contacontabil IS NOT NULL OR dt_mesreferencia IS NOT NULL OR sq_itemconciliacao IS NOT NULL THEN
    DELETE t FROM Item_conciliacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (dt_mesreferencia IS NULL OR t.dt_mesreferencia = dt_mesreferencia)
      AND (sq_itemconciliacao IS NULL OR t.sq_itemconciliacao = sq_itemconciliacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_conciliacao_item_conciliacao$$
CREATE PROCEDURE pi_conciliacao_item_conciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_mesreferencia VARCHAR(20), IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255), IN ds_documento TEXT, IN dt_documento DATETIME, IN tp_conciliacao VARCHAR(255), IN vl_documento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_itemconciliacao INT;
  SELECT IFNULL(MAX(t.sq_itemconciliacao), 0) + 1 INTO v_sq_itemconciliacao FROM Item_conciliacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contacontabil AND t.dt_mesreferencia = dt_mesreferencia;
  INSERT INTO Item_conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, tp_docpagamento, nu_documento, ds_documento, dt_documento, tp_conciliacao, vl_documento, sq_itemconciliacao)
  VALUES (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, tp_docpagamento, nu_documento, ds_documento, dt_documento, tp_conciliacao, vl_documento, v_sq_itemconciliacao);
END$$

DROP PROCEDURE IF EXISTS pa_credito_areceber_item_credito_areceber$$
CREATE PROCEDURE pa_credito_areceber_item_credito_areceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_creditoareceber INT, IN sq_itemcreditoareceber INT, IN nu_parcela INT, IN nu_documento VARCHAR(255), IN vl_documento DECIMAL(18,2), IN dt_vencimento DATETIME, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN cd_contacontabil VARCHAR(255))
BEGIN
  UPDATE Item_credito_areceber t SET
    t.nu_parcela = nu_parcela,
    t.nu_documento = nu_documento,
    t.vl_documento = vl_documento,
    t.dt_vencimento = dt_vencimento,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.cd_itemreceita = cd_itemreceita,
    t.cd_contacontabil = cd_contacontabil
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_creditoareceber = sq_creditoareceber AND t.sq_itemcreditoareceber = sq_itemcreditoareceber;
END$$

DROP PROCEDURE IF EXISTS pe_credito_areceber_item_credito_areceber$$
CREATE PROCEDURE pe_credito_areceber_item_credito_areceber(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_creditoareceber VARCHAR(255), IN sq_itemcreditoareceber VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_creditoareceber IS NOT NULL OR sq_itemcreditoareceber IS NOT NULL THEN
    DELETE t FROM Item_credito_areceber t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
      AND (sq_itemcreditoareceber IS NULL OR t.sq_itemcreditoareceber = sq_itemcreditoareceber);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_credito_areceber_item_credito_areceber$$
CREATE PROCEDURE pi_credito_areceber_item_credito_areceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_creditoareceber INT, IN nu_parcela INT, IN nu_documento VARCHAR(255), IN vl_documento DECIMAL(18,2), IN dt_vencimento DATETIME, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN cd_contacontabil VARCHAR(255))
BEGIN
  DECLARE v_sq_itemcreditoareceber INT;
  SELECT IFNULL(MAX(t.sq_itemcreditoareceber), 0) + 1 INTO v_sq_itemcreditoareceber FROM Item_credito_areceber t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_creditoareceber = sq_creditoareceber;
  INSERT INTO Item_credito_areceber (nu_cnpj, dt_ano, sq_creditoareceber, nu_parcela, nu_documento, vl_documento, dt_vencimento, cd_banco, cd_agencia, nu_contacorrente, cd_itemreceita, cd_contacontabil, sq_itemcreditoareceber)
  VALUES (nu_cnpj, dt_ano, sq_creditoareceber, nu_parcela, nu_documento, vl_documento, dt_vencimento, cd_banco, cd_agencia, nu_contacorrente, cd_itemreceita, cd_contacontabil, v_sq_itemcreditoareceber);
END$$

DROP PROCEDURE IF EXISTS pa_Item_despesa$$
CREATE PROCEDURE pa_Item_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemdespesa VARCHAR(60), IN nm_itemdespesa VARCHAR(255), IN fl_recebelanc VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemdespesatc VARCHAR(255))
BEGIN
  UPDATE Item_despesa t SET
    t.nm_itemdespesa = nm_itemdespesa,
    t.fl_recebelanc = fl_recebelanc,
    t.sg_uf = sg_uf,
    t.cd_itemdespesatc = cd_itemdespesatc
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_itemdespesa = cd_itemdespesa;
END$$

DROP PROCEDURE IF EXISTS pi_Item_despesa$$
CREATE PROCEDURE pi_Item_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemdespesa VARCHAR(60), IN nm_itemdespesa VARCHAR(255), IN fl_recebelanc VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemdespesatc VARCHAR(255))
BEGIN
  INSERT INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf, cd_itemdespesatc)
  VALUES (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf, cd_itemdespesatc);
END$$

DROP PROCEDURE IF EXISTS pa_movimentacao_bancaria_item_movimentacao_bancaria$$
CREATE PROCEDURE pa_movimentacao_bancaria_item_movimentacao_bancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_natureza VARCHAR(20), IN cd_fonterecurso VARCHAR(255), IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN vl_movimentacao DECIMAL(18,2), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN sq_movimentacao INT, IN sg_uf VARCHAR(20), IN nu_liquidacao INT, IN vl_desconto DECIMAL(18,2), IN sq_itemmovimentacao INT, IN cd_contacontabil VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  UPDATE Item_movimentacao_bancaria t SET
    t.fl_natureza = fl_natureza,
    t.cd_fonterecurso = cd_fonterecurso,
    t.tp_docpagamento = tp_docpagamento,
    t.nu_documento = nu_documento,
    t.nu_empenho = nu_empenho,
    t.dt_anoempenho = dt_anoempenho,
    t.vl_movimentacao = vl_movimentacao,
    t.dt_anocontasapagar = dt_anocontasapagar,
    t.sq_contasapagar = sq_contasapagar,
    t.sg_uf = sg_uf,
    t.nu_liquidacao = nu_liquidacao,
    t.vl_desconto = vl_desconto,
    t.cd_contacontabil = cd_contacontabil,
    t.tp_restosapagar = tp_restosapagar,
    t.cd_itemreceita = cd_itemreceita
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_movimentacao = sq_movimentacao AND t.sq_itemmovimentacao = sq_itemmovimentacao;
END$$

DROP PROCEDURE IF EXISTS pe_movimentacao_bancaria_item_movimentacao_bancaria$$
CREATE PROCEDURE pe_movimentacao_bancaria_item_movimentacao_bancaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_movimentacao VARCHAR(255), IN sq_itemmovimentacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_movimentacao IS NOT NULL OR sq_itemmovimentacao IS NOT NULL THEN
    DELETE t FROM Item_movimentacao_bancaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_movimentacao IS NULL OR t.sq_movimentacao = sq_movimentacao)
      AND (sq_itemmovimentacao IS NULL OR t.sq_itemmovimentacao = sq_itemmovimentacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_movimentacao_bancaria_item_movimentacao_bancaria$$
CREATE PROCEDURE pi_movimentacao_bancaria_item_movimentacao_bancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT, IN fl_natureza VARCHAR(20), IN cd_fonterecurso VARCHAR(255), IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN vl_movimentacao DECIMAL(18,2), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN sg_uf VARCHAR(20), IN nu_liquidacao INT, IN vl_desconto DECIMAL(18,2), IN cd_contacontabil VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  DECLARE v_sq_itemmovimentacao INT;
  SELECT IFNULL(MAX(t.sq_itemmovimentacao), 0) + 1 INTO v_sq_itemmovimentacao FROM Item_movimentacao_bancaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_movimentacao = sq_movimentacao;
  INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, fl_natureza, cd_fonterecurso, tp_docpagamento, nu_documento, nu_empenho, dt_anoempenho, vl_movimentacao, dt_anocontasapagar, sq_contasapagar, sg_uf, nu_liquidacao, vl_desconto, cd_contacontabil, tp_restosapagar, cd_itemreceita, sq_itemmovimentacao)
  VALUES (nu_cnpj, dt_ano, sq_movimentacao, fl_natureza, cd_fonterecurso, tp_docpagamento, nu_documento, nu_empenho, dt_anoempenho, vl_movimentacao, dt_anocontasapagar, sq_contasapagar, sg_uf, nu_liquidacao, vl_desconto, cd_contacontabil, tp_restosapagar, cd_itemreceita, v_sq_itemmovimentacao);
END$$

DROP PROCEDURE IF EXISTS pc_Nota_pagamento_Item_pagamento_liquidacao$$
CREATE PROCEDURE pc_Nota_pagamento_Item_pagamento_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN busca VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Item_pagamento_liquidacao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp)
    AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada)
    AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada)
    AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_notapag, t.sq_liquidacao, t.cd_eventopcasp, t.cd_contadebitada, t.cd_contacreditada, t.cd_subeventopcasp) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_notapag, t.sq_liquidacao, t.cd_eventopcasp, t.cd_contadebitada, t.cd_contacreditada, t.cd_subeventopcasp;
END$$

DROP PROCEDURE IF EXISTS pe_nota_pagamento_item_pagamento_liquidacao$$
CREATE PROCEDURE pe_nota_pagamento_item_pagamento_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_notapag IS NOT NULL OR sq_liquidacao IS NOT NULL OR cd_eventopcasp IS NOT NULL OR cd_contadebitada IS NOT NULL OR cd_contacreditada IS NOT NULL OR cd_subeventopcasp IS NOT NULL THEN
    DELETE t FROM Item_pagamento_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp)
      AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada)
      AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada)
      AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_nota_pagamento_item_pagamento_liquidacao$$
CREATE PROCEDURE pi_nota_pagamento_item_pagamento_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN sq_liquidacao INT, IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(60), IN cd_contacreditada VARCHAR(60), IN cd_subeventopcasp INT, IN vl_pagoliq DECIMAL(18,2))
BEGIN
  INSERT INTO Item_pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_pagoliq)
  VALUES (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_pagoliq);
END$$

DROP PROCEDURE IF EXISTS pc_Ldo$$
CREATE PROCEDURE pc_Ldo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN nm_ldo VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_publicacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (nm_ldo IS NULL OR t.nm_ldo = nm_ldo)
    AND (nu_lei IS NULL OR t.nu_lei = nu_lei)
    AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nm_ldo, t.nu_lei) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo;
END$$

DROP PROCEDURE IF EXISTS pc_Ldo_Ldo_indices$$
CREATE PROCEDURE pc_Ldo_Ldo_indices(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN busca VARCHAR(255), IN sg_indice VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo_indices t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (sg_indice IS NULL OR t.sg_indice = sg_indice)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sg_indice) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo, t.sg_indice;
END$$

DROP PROCEDURE IF EXISTS pc_Ldo_item_receita$$
CREATE PROCEDURE pc_Ldo_item_receita(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN cd_itemreceitatc VARCHAR(255), IN nu_versao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo_item_receita t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (nm_itemreceita IS NULL OR t.nm_itemreceita = nm_itemreceita)
    AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc)
    AND (cd_itemreceitatc IS NULL OR t.cd_itemreceitatc = cd_itemreceitatc)
    AND (nu_versao IS NULL OR t.nu_versao = nu_versao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.nm_itemreceita, t.nu_versao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo, t.cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pc_Ldo_orgao$$
CREATE PROCEDURE pc_Ldo_orgao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_orgao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo_orgao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_orgao, t.nm_orgao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo, t.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pc_Ldo_programa$$
CREATE PROCEDURE pc_Ldo_programa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_programa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo_programa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_programa, t.nm_programa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo, t.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_receita_orcamentaria$$
CREATE PROCEDURE pe_Ldo_receita_orcamentaria(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN vl_realizado1 VARCHAR(255), IN vl_realizado2 VARCHAR(255), IN vl_realizado3 VARCHAR(255), IN vl_previsto1 VARCHAR(255), IN vl_previsto2 VARCHAR(255), IN vl_previsto3 VARCHAR(255), IN vl_previsto4 VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_itemreceita IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL OR vl_realizado1 IS NOT NULL OR vl_realizado2 IS NOT NULL OR vl_realizado3 IS NOT NULL OR vl_previsto1 IS NOT NULL OR vl_previsto2 IS NOT NULL OR vl_previsto3 IS NOT NULL OR vl_previsto4 IS NOT NULL THEN
    DELETE t FROM Ldo_receita_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
      AND (vl_realizado1 IS NULL OR t.vl_realizado1 = vl_realizado1)
      AND (vl_realizado2 IS NULL OR t.vl_realizado2 = vl_realizado2)
      AND (vl_realizado3 IS NULL OR t.vl_realizado3 = vl_realizado3)
      AND (vl_previsto1 IS NULL OR t.vl_previsto1 = vl_previsto1)
      AND (vl_previsto2 IS NULL OR t.vl_previsto2 = vl_previsto2)
      AND (vl_previsto3 IS NULL OR t.vl_previsto3 = vl_previsto3)
      AND (vl_previsto4 IS NULL OR t.vl_previsto4 = vl_previsto4);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ldo_receita_orcamentaria$$
CREATE PROCEDURE pi_Ldo_receita_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2), IN vl_previsto1 DECIMAL(18,2), IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2))
BEGIN
  INSERT INTO Ldo_receita_orcamentaria (nu_cnpj, dt_anoldo, cd_itemreceita, sg_uf, cd_fonterecurso, vl_realizado1, vl_realizado2, vl_realizado3, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4)
  VALUES (nu_cnpj, dt_anoldo, cd_itemreceita, sg_uf, cd_fonterecurso, vl_realizado1, vl_realizado2, vl_realizado3, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4);
END$$

DROP PROCEDURE IF EXISTS pc_Ldo_unid_orcamentaria$$
CREATE PROCEDURE pc_Ldo_unid_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ldo_unid_orcamentaria t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_unidorcamentaria, t.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoldo, t.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pa_Liquidacao_empenho$$
CREATE PROCEDURE pa_Liquidacao_empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_processo VARCHAR(255), IN tp_documento VARCHAR(255), IN dt_liquidacao DATETIME, IN sq_empenho INT, IN ds_observacao TEXT, IN cd_incorporacaodebito VARCHAR(255), IN cd_incorporacaocredito VARCHAR(255), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN dt_anomes VARCHAR(20), IN nu_cnpjfila VARCHAR(30), IN sq_processo INT, IN sq_filapagamento INT, IN vl_liquidacao DECIMAL(18,2), IN vl_retido DECIMAL(18,2), IN ds_justificativa TEXT, IN sq_contasapagar INT, IN dt_anocontasapagar VARCHAR(20))
BEGIN
  UPDATE Liquidacao_empenho t SET
    t.nu_processo = nu_processo,
    t.tp_documento = tp_documento,
    t.dt_liquidacao = dt_liquidacao,
    t.sq_empenho = sq_empenho,
    t.ds_observacao = ds_observacao,
    t.cd_incorporacaodebito = cd_incorporacaodebito,
    t.cd_incorporacaocredito = cd_incorporacaocredito,
    t.cd_eventopcasp = cd_eventopcasp,
    t.cd_subeventopcasp = cd_subeventopcasp,
    t.dt_anomes = dt_anomes,
    t.nu_cnpjfila = nu_cnpjfila,
    t.sq_processo = sq_processo,
    t.sq_filapagamento = sq_filapagamento,
    t.vl_liquidacao = vl_liquidacao,
    t.vl_retido = vl_retido,
    t.ds_justificativa = ds_justificativa,
    t.sq_contasapagar = sq_contasapagar,
    t.dt_anocontasapagar = dt_anocontasapagar
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pa_Liquidacao_restos_apagar$$
CREATE PROCEDURE pa_Liquidacao_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(60), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN tp_documento VARCHAR(255), IN nu_documento VARCHAR(255), IN dt_documento DATETIME, IN ds_historico TEXT, IN dt_liquidacao DATETIME, IN vl_liquidacao DECIMAL(18,2), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN dt_anomes VARCHAR(20), IN cd_contacontabil VARCHAR(255))
BEGIN
  UPDATE Liquidacao_restos_apagar t SET
    t.tp_documento = tp_documento,
    t.nu_documento = nu_documento,
    t.dt_documento = dt_documento,
    t.ds_historico = ds_historico,
    t.dt_liquidacao = dt_liquidacao,
    t.vl_liquidacao = vl_liquidacao,
    t.cd_eventopcasp = cd_eventopcasp,
    t.cd_subeventopcasp = cd_subeventopcasp,
    t.dt_anomes = dt_anomes,
    t.cd_contacontabil = cd_contacontabil
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_restosapagar = tp_restosapagar AND t.nu_empenho = nu_empenho AND t.dt_anoempenho = dt_anoempenho AND t.nu_liquidacao = nu_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pe_Liquidacao_restos_apagar$$
CREATE PROCEDURE pe_Liquidacao_restos_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_liquidacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR tp_restosapagar IS NOT NULL OR nu_empenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_liquidacao IS NOT NULL THEN
    DELETE c FROM Documento_liquidacao_restos_apagar c
    WHERE EXISTS (SELECT 1 FROM Liquidacao_restos_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.tp_restosapagar = t.tp_restosapagar AND c.nu_empenho = t.nu_empenho AND c.dt_anoempenho = t.dt_anoempenho AND c.nu_liquidacao = t.nu_liquidacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_liquidacao IS NULL OR t.nu_liquidacao = nu_liquidacao));
    DELETE c FROM Evento_liquidacao_restos_apagar c
    WHERE EXISTS (SELECT 1 FROM Liquidacao_restos_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.tp_restosapagar = t.tp_restosapagar AND c.nu_empenho = t.nu_empenho AND c.dt_anoempenho = t.dt_anoempenho AND c.nu_liquidacao = t.nu_liquidacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_liquidacao IS NULL OR t.nu_liquidacao = nu_liquidacao));
    DELETE t FROM Liquidacao_restos_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_liquidacao IS NULL OR t.nu_liquidacao = nu_liquidacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Macro_acao$$
CREATE PROCEDURE pc_Macro_acao(IN busca VARCHAR(255), IN cd_macroacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_macroacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Macro_acao t
  WHERE (cd_macroacao IS NULL OR t.cd_macroacao = cd_macroacao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_macroacao IS NULL OR t.nm_macroacao = nm_macroacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_macroacao, t.nm_macroacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_macroacao;
END$$

DROP PROCEDURE IF EXISTS pc_Meta$$
CREATE PROCEDURE pc_Meta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_meta VARCHAR(255), IN ds_meta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Meta t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
    AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_meta, t.ds_meta) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_meta;
END$$

DROP PROCEDURE IF EXISTS pa_Movimentacao_bancaria$$
CREATE PROCEDURE pa_Movimentacao_bancaria(IN nu_cnpjgerador VARCHAR(30), IN dt_anonetbanking VARCHAR(20), IN dt_movimentacao DATETIME, IN sq_movimentacao INT, IN sq_movimentacaogerador INT, IN cd_centrocusto INT, IN sq_netbanking INT, IN vl_retido DECIMAL(18,2), IN ds_justificativa TEXT, IN vl_retidoativo DECIMAL(18,2), IN cd_agencia VARCHAR(255), IN nu_cnpjautorizadorrepasse VARCHAR(30), IN nu_autorizacaorepasse INT, IN nu_processo VARCHAR(255), IN tp_operacao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(30), IN fl_restosapagar TINYINT(1), IN sq_movimentacaosuperior INT, IN sq_itemnetbanking INT, IN cd_banco VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN ds_movimentacao TEXT, IN dt_anomes VARCHAR(20), IN fl_pagamentoretencaoliquidacao DOUBLE, IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN sq_notapag INT)
BEGIN
  UPDATE Movimentacao_bancaria t SET
    t.nu_cnpjgerador = nu_cnpjgerador,
    t.dt_anonetbanking = dt_anonetbanking,
    t.dt_movimentacao = dt_movimentacao,
    t.sq_movimentacaogerador = sq_movimentacaogerador,
    t.cd_centrocusto = cd_centrocusto,
    t.sq_netbanking = sq_netbanking,
    t.vl_retido = vl_retido,
    t.ds_justificativa = ds_justificativa,
    t.vl_retidoativo = vl_retidoativo,
    t.cd_agencia = cd_agencia,
    t.nu_cnpjautorizadorrepasse = nu_cnpjautorizadorrepasse,
    t.nu_autorizacaorepasse = nu_autorizacaorepasse,
    t.nu_processo = nu_processo,
    t.tp_operacao = tp_operacao,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.fl_restosapagar = fl_restosapagar,
    t.sq_movimentacaosuperior = sq_movimentacaosuperior,
    t.sq_itemnetbanking = sq_itemnetbanking,
    t.cd_banco = cd_banco,
    t.ds_movimentacao = ds_movimentacao,
    t.dt_anomes = dt_anomes,
    t.fl_pagamentoretencaoliquidacao = fl_pagamentoretencaoliquidacao,
    t.nu_contacorrente = nu_contacorrente,
    t.nu_tipooperacao = nu_tipooperacao,
    t.sq_notapag = sq_notapag
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_movimentacao = sq_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pe_Movimentacao_bancaria$$
CREATE PROCEDURE pe_Movimentacao_bancaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_movimentacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_movimentacao IS NOT NULL THEN
    DELETE c FROM Item_movimentacao_bancaria c
    WHERE EXISTS (SELECT 1 FROM Movimentacao_bancaria t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_movimentacao = t.sq_movimentacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_movimentacao IS NULL OR t.sq_movimentacao = sq_movimentacao));
    DELETE t FROM Movimentacao_bancaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_movimentacao IS NULL OR t.sq_movimentacao = sq_movimentacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_Movimentacao_contabil$$
CREATE PROCEDURE pa_Movimentacao_contabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT, IN dt_movimentacao DATETIME, IN cd_contacontabildebitada VARCHAR(255), IN cd_contacontabilcreditada VARCHAR(255), IN vl_movimentacao DECIMAL(18,2), IN nu_documento VARCHAR(255), IN ds_movimentacao TEXT, IN fl_cancelamento TINYINT(1), IN tp_lancamento VARCHAR(255), IN dt_anomes VARCHAR(20), IN cd_centrocusto INT, IN sg_uf VARCHAR(20), IN cd_fonterecursodebito VARCHAR(255), IN cd_fonterecursocredito VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  UPDATE Movimentacao_contabil t SET
    t.dt_movimentacao = dt_movimentacao,
    t.cd_contacontabildebitada = cd_contacontabildebitada,
    t.cd_contacontabilcreditada = cd_contacontabilcreditada,
    t.vl_movimentacao = vl_movimentacao,
    t.nu_documento = nu_documento,
    t.ds_movimentacao = ds_movimentacao,
    t.fl_cancelamento = fl_cancelamento,
    t.tp_lancamento = tp_lancamento,
    t.dt_anomes = dt_anomes,
    t.cd_centrocusto = cd_centrocusto,
    t.sg_uf = sg_uf,
    t.cd_fonterecursodebito = cd_fonterecursodebito,
    t.cd_fonterecursocredito = cd_fonterecursocredito,
    t.cd_itemreceita = cd_itemreceita
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_movimentacao = sq_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pe_Movimentacao_contabil$$
CREATE PROCEDURE pe_Movimentacao_contabil(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_movimentacao VARCHAR(255), IN dt_movimentacao VARCHAR(255), IN cd_contacontabildebitada VARCHAR(255), IN cd_contacontabilcreditada VARCHAR(255), IN vl_movimentacao VARCHAR(255), IN nu_documento VARCHAR(255), IN ds_movimentacao VARCHAR(255), IN fl_cancelamento VARCHAR(255), IN tp_lancamento VARCHAR(255), IN dt_anomes VARCHAR(255), IN cd_centrocusto VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecursodebito VARCHAR(255), IN cd_fonterecursocredito VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_movimentacao IS NOT NULL OR dt_movimentacao IS NOT NULL OR cd_contacontabildebitada IS NOT NULL OR cd_contacontabilcreditada IS NOT NULL OR vl_movimentacao IS NOT NULL OR nu_documento IS NOT NULL OR ds_movimentacao IS NOT NULL OR fl_cancelamento IS NOT NULL OR tp_lancamento IS NOT NULL OR dt_anomes IS NOT NULL OR cd_centrocusto IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecursodebito IS NOT NULL OR cd_fonterecursocredito IS NOT NULL OR cd_itemreceita IS NOT NULL THEN
    DELETE t FROM Movimentacao_contabil t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_movimentacao IS NULL OR t.sq_movimentacao = sq_movimentacao)
      AND (dt_movimentacao IS NULL OR t.dt_movimentacao = ix_data(dt_movimentacao))
      AND (cd_contacontabildebitada IS NULL OR t.cd_contacontabildebitada = cd_contacontabildebitada)
      AND (cd_contacontabilcreditada IS NULL OR t.cd_contacontabilcreditada = cd_contacontabilcreditada)
      AND (vl_movimentacao IS NULL OR t.vl_movimentacao = vl_movimentacao)
      AND (nu_documento IS NULL OR t.nu_documento = nu_documento)
      AND (ds_movimentacao IS NULL OR t.ds_movimentacao = ds_movimentacao)
      AND (fl_cancelamento IS NULL OR t.fl_cancelamento = ix_bit(fl_cancelamento))
      AND (tp_lancamento IS NULL OR t.tp_lancamento = tp_lancamento)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (cd_centrocusto IS NULL OR t.cd_centrocusto = cd_centrocusto)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecursodebito IS NULL OR t.cd_fonterecursodebito = cd_fonterecursodebito)
      AND (cd_fonterecursocredito IS NULL OR t.cd_fonterecursocredito = cd_fonterecursocredito)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Movimentacao_contabil$$
CREATE PROCEDURE pi_Movimentacao_contabil(INOUT sq_movimentacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_movimentacao DATETIME, IN cd_contacontabildebitada VARCHAR(255), IN cd_contacontabilcreditada VARCHAR(255), IN vl_movimentacao DECIMAL(18,2), IN nu_documento VARCHAR(255), IN ds_movimentacao TEXT, IN fl_cancelamento TINYINT(1), IN tp_lancamento VARCHAR(255), IN dt_anomes VARCHAR(20), IN cd_centrocusto INT, IN sg_uf VARCHAR(20), IN cd_fonterecursodebito VARCHAR(255), IN cd_fonterecursocredito VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  IF IFNULL(sq_movimentacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_movimentacao), 0) + 1 INTO sq_movimentacao FROM Movimentacao_contabil t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, ds_movimentacao, fl_cancelamento, tp_lancamento, dt_anomes, cd_centrocusto, sg_uf, cd_fonterecursodebito, cd_fonterecursocredito, cd_itemreceita)
  VALUES (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, ds_movimentacao, fl_cancelamento, tp_lancamento, dt_anomes, cd_centrocusto, sg_uf, cd_fonterecursodebito, cd_fonterecursocredito, cd_itemreceita);
END$$

DROP PROCEDURE IF EXISTS pc_Objetivo_estrategico$$
CREATE PROCEDURE pc_Objetivo_estrategico(IN cd_objetivo VARCHAR(255), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Objetivo_estrategico t
  WHERE (cd_objetivo IS NULL OR t.cd_objetivo = cd_objetivo)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_objetivo, t.nm_objetivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_objetivo;
END$$

DROP PROCEDURE IF EXISTS pa_Objetivo_meta$$
CREATE PROCEDURE pa_Objetivo_meta(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_objetivo INT, IN cd_meta INT, IN ds_meta TEXT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Objetivo_meta t SET
    t.ds_meta = ds_meta,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_objetivo = cd_objetivo AND t.cd_meta = cd_meta;
END$$

DROP PROCEDURE IF EXISTS pe_Objetivo_meta$$
CREATE PROCEDURE pe_Objetivo_meta(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_objetivo VARCHAR(255), IN cd_meta VARCHAR(255), IN ds_meta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_objetivo IS NOT NULL OR cd_meta IS NOT NULL OR ds_meta IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Objetivo_meta t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_objetivo IS NULL OR t.cd_objetivo = cd_objetivo)
      AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
      AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Objetivo_meta$$
CREATE PROCEDURE pi_Objetivo_meta(INOUT cd_meta INT, IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_objetivo INT, IN ds_meta TEXT, IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_meta, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_meta), 0) + 1 INTO cd_meta FROM Objetivo_meta t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_objetivo = cd_objetivo;
  END IF;
  INSERT INTO Objetivo_meta (cd_meta, nu_cnpj, dt_anoppa, cd_objetivo, ds_meta, dt_desativacao)
  VALUES (cd_meta, nu_cnpj, dt_anoppa, cd_objetivo, ds_meta, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Orcamento$$
CREATE PROCEDURE pc_Orcamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_perclimitesupl VARCHAR(255), IN nu_perclimiteopercred VARCHAR(255), IN nu_decretoqdd VARCHAR(255), IN dt_pubdecretoqdd VARCHAR(255), IN fl_decretofinanceiro VARCHAR(255), IN vl_superavit VARCHAR(255), IN vl_excessoarrec VARCHAR(255), IN vl_metaresultadonominal VARCHAR(255), IN vl_metaresultadoprimario VARCHAR(255), IN fl_projeto VARCHAR(255), IN nu_loa VARCHAR(255), IN dt_publoa VARCHAR(255), IN fl_remanejamento VARCHAR(255), IN vl_anulacao VARCHAR(255), IN fl_limiteunico VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Orcamento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (nu_perclimitesupl IS NULL OR t.nu_perclimitesupl = nu_perclimitesupl)
    AND (nu_perclimiteopercred IS NULL OR t.nu_perclimiteopercred = nu_perclimiteopercred)
    AND (nu_decretoqdd IS NULL OR t.nu_decretoqdd = nu_decretoqdd)
    AND (dt_pubdecretoqdd IS NULL OR t.dt_pubdecretoqdd = ix_data(dt_pubdecretoqdd))
    AND (fl_decretofinanceiro IS NULL OR t.fl_decretofinanceiro = ix_bit(fl_decretofinanceiro))
    AND (vl_superavit IS NULL OR t.vl_superavit = vl_superavit)
    AND (vl_excessoarrec IS NULL OR t.vl_excessoarrec = vl_excessoarrec)
    AND (vl_metaresultadonominal IS NULL OR t.vl_metaresultadonominal = vl_metaresultadonominal)
    AND (vl_metaresultadoprimario IS NULL OR t.vl_metaresultadoprimario = vl_metaresultadoprimario)
    AND (fl_projeto IS NULL OR t.fl_projeto = ix_bit(fl_projeto))
    AND (nu_loa IS NULL OR t.nu_loa = nu_loa)
    AND (dt_publoa IS NULL OR t.dt_publoa = ix_data(dt_publoa))
    AND (fl_remanejamento IS NULL OR t.fl_remanejamento = ix_bit(fl_remanejamento))
    AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
    AND (fl_limiteunico IS NULL OR t.fl_limiteunico = ix_bit(fl_limiteunico))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_perclimitesupl, t.nu_perclimiteopercred, t.nu_decretoqdd, t.nu_loa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_nota_pagamento_pagamento_liquidacao$$
CREATE PROCEDURE pe_nota_pagamento_pagamento_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN sq_liquidacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_notapag IS NOT NULL OR sq_liquidacao IS NOT NULL THEN
    DELETE t FROM Pagamento_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_nota_pagamento_pagamento_liquidacao$$
CREATE PROCEDURE pi_nota_pagamento_pagamento_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN sq_liquidacao INT, IN vl_pagoliq DECIMAL(18,2))
BEGIN
  INSERT INTO Pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq)
  VALUES (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa$$
CREATE PROCEDURE pa_Ppa(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN nm_ppa VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_anofim VARCHAR(20), IN dt_publicacao DATETIME, IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6))
BEGIN
  UPDATE Ppa t SET
    t.nm_ppa = nm_ppa,
    t.nu_lei = nu_lei,
    t.dt_anofim = dt_anofim,
    t.dt_publicacao = dt_publicacao,
    t.nu_percano1 = nu_percano1,
    t.nu_percano2 = nu_percano2,
    t.nu_percano3 = nu_percano3
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa;
END$$

DROP PROCEDURE IF EXISTS pc_Ppa$$
CREATE PROCEDURE pc_Ppa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN nm_ppa VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_anofim VARCHAR(255), IN dt_publicacao VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (nm_ppa IS NULL OR t.nm_ppa = nm_ppa)
    AND (nu_lei IS NULL OR t.nu_lei = nu_lei)
    AND (dt_anofim IS NULL OR t.dt_anofim = dt_anofim)
    AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
    AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
    AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
    AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nm_ppa, t.nu_lei, t.nu_percano1, t.nu_percano2, t.nu_percano3) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa;
END$$

DROP FUNCTION IF EXISTS pc_Ppa_Existe$$
CREATE FUNCTION pc_Ppa_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), nm_ppa VARCHAR(255), nu_lei VARCHAR(255), dt_anofim VARCHAR(255), dt_publicacao VARCHAR(255), nu_percano1 VARCHAR(255), nu_percano2 VARCHAR(255), nu_percano3 VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ppa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (nm_ppa IS NULL OR t.nm_ppa = nm_ppa)
      AND (nu_lei IS NULL OR t.nu_lei = nu_lei)
      AND (dt_anofim IS NULL OR t.dt_anofim = dt_anofim)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3));
END$$

DROP PROCEDURE IF EXISTS pe_Ppa$$
CREATE PROCEDURE pe_Ppa(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN nm_ppa VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_anofim VARCHAR(255), IN dt_publicacao VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR nm_ppa IS NOT NULL OR nu_lei IS NOT NULL OR dt_anofim IS NOT NULL OR dt_publicacao IS NOT NULL OR nu_percano1 IS NOT NULL OR nu_percano2 IS NOT NULL OR nu_percano3 IS NOT NULL THEN
    DELETE t FROM Ppa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (nm_ppa IS NULL OR t.nm_ppa = nm_ppa)
      AND (nu_lei IS NULL OR t.nu_lei = nu_lei)
      AND (dt_anofim IS NULL OR t.dt_anofim = dt_anofim)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ppa$$
CREATE PROCEDURE pi_Ppa(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN nm_ppa VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_anofim VARCHAR(20), IN dt_publicacao DATETIME, IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6))
BEGIN
  INSERT INTO Ppa (nu_cnpj, dt_anoppa, nm_ppa, nu_lei, dt_anofim, dt_publicacao, nu_percano1, nu_percano2, nu_percano3)
  VALUES (nu_cnpj, dt_anoppa, nm_ppa, nu_lei, dt_anofim, dt_publicacao, nu_percano1, nu_percano2, nu_percano3);
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_item_receita$$
CREATE PROCEDURE pc_Ppa_item_receita(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_item_receita t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_orgao$$
CREATE PROCEDURE pc_Ppa_orgao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_orgao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_orgao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_orgao, t.nm_orgao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_programa$$
CREATE PROCEDURE pc_Ppa_programa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_programa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_programa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_programa, t.nm_programa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pe_Ppa_receita_orcamentaria$$
CREATE PROCEDURE pe_Ppa_receita_orcamentaria(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN vl_previsto1 VARCHAR(255), IN vl_previsto2 VARCHAR(255), IN vl_previsto3 VARCHAR(255), IN vl_previsto4 VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255), IN fl_percentual VARCHAR(255), IN nu_percexecucao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_itemreceita IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL OR vl_previsto1 IS NOT NULL OR vl_previsto2 IS NOT NULL OR vl_previsto3 IS NOT NULL OR vl_previsto4 IS NOT NULL OR nu_percano1 IS NOT NULL OR nu_percano2 IS NOT NULL OR nu_percano3 IS NOT NULL OR fl_percentual IS NOT NULL OR nu_percexecucao IS NOT NULL THEN
    DELETE t FROM Ppa_receita_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
      AND (vl_previsto1 IS NULL OR t.vl_previsto1 = vl_previsto1)
      AND (vl_previsto2 IS NULL OR t.vl_previsto2 = vl_previsto2)
      AND (vl_previsto3 IS NULL OR t.vl_previsto3 = vl_previsto3)
      AND (vl_previsto4 IS NULL OR t.vl_previsto4 = vl_previsto4)
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
      AND (fl_percentual IS NULL OR t.fl_percentual = fl_percentual)
      AND (nu_percexecucao IS NULL OR t.nu_percexecucao = nu_percexecucao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ppa_receita_orcamentaria$$
CREATE PROCEDURE pi_Ppa_receita_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_previsto1 DECIMAL(18,2), IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2), IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6), IN fl_percentual DECIMAL(18,6), IN nu_percexecucao DECIMAL(18,6))
BEGIN
  INSERT INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4, nu_percano1, nu_percano2, nu_percano3, fl_percentual, nu_percexecucao)
  VALUES (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4, nu_percano1, nu_percano2, nu_percano3, fl_percentual, nu_percexecucao);
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_unid_orcamentaria$$
CREATE PROCEDURE pc_Ppa_unid_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_unid_orcamentaria t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_unidorcamentaria, t.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pc_Programa$$
CREATE PROCEDURE pc_Programa(IN busca VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_programa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Programa t
  WHERE (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_programa, t.nm_programa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_programa;
END$$

DROP FUNCTION IF EXISTS pc_Receita_atualizada_Existe$$
CREATE FUNCTION pc_Receita_atualizada_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_itemreceita VARCHAR(255), cd_fonterecurso VARCHAR(255), dt_anomes VARCHAR(255), sg_uf VARCHAR(255), vl_atualizado VARCHAR(255), nu_percatualizacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Receita_atualizada t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (vl_atualizado IS NULL OR t.vl_atualizado = vl_atualizado)
      AND (nu_percatualizacao IS NULL OR t.nu_percatualizacao = nu_percatualizacao));
END$$

DROP PROCEDURE IF EXISTS pc_Receita_orcamentaria$$
CREATE PROCEDURE pc_Receita_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN vl_previsto VARCHAR(255), IN nu_percexecucao VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Receita_orcamentaria t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
    AND (vl_previsto IS NULL OR t.vl_previsto = vl_previsto)
    AND (nu_percexecucao IS NULL OR t.nu_percexecucao = nu_percexecucao)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.cd_fonterecurso, t.nu_percexecucao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_itemreceita, t.sg_uf, t.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pi_Receita_orcamentaria$$
CREATE PROCEDURE pi_Receita_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_previsto DECIMAL(18,2), IN nu_percexecucao DECIMAL(18,6), IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao, dt_anomes)
  VALUES (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pc_Relacao_relatorio$$
CREATE PROCEDURE pc_Relacao_relatorio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_relacao VARCHAR(255), IN sq_sistema VARCHAR(255), IN sq_grupoempresa VARCHAR(255), IN nm_relacao VARCHAR(255), IN nu_cpfusuario VARCHAR(255), IN nm_view VARCHAR(255), IN ds_jsonrelacao VARCHAR(255), IN tp_orientacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Relacao_relatorio t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_relacao IS NULL OR t.sq_relacao = sq_relacao)
    AND (sq_sistema IS NULL OR t.sq_sistema = sq_sistema)
    AND (sq_grupoempresa IS NULL OR t.sq_grupoempresa = sq_grupoempresa)
    AND (nm_relacao IS NULL OR t.nm_relacao = nm_relacao)
    AND (nu_cpfusuario IS NULL OR t.nu_cpfusuario = nu_cpfusuario)
    AND (nm_view IS NULL OR t.nm_view = nm_view)
    AND (ds_jsonrelacao IS NULL OR t.ds_jsonrelacao = ds_jsonrelacao)
    AND (tp_orientacao IS NULL OR t.tp_orientacao = tp_orientacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_relacao, t.nm_relacao, t.nu_cpfusuario, t.nm_view, t.ds_jsonrelacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_relacao;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_retencao_liquidacao$$
CREATE PROCEDURE pe_liquidacao_empenho_retencao_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_retencaoliq VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_retencaoliq IS NOT NULL THEN
    DELETE t FROM Retencao_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_retencaoliq IS NULL OR t.sq_retencaoliq = sq_retencaoliq);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_retencao_liquidacao$$
CREATE PROCEDURE pi_liquidacao_empenho_retencao_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN cd_contacontabil VARCHAR(255), IN vl_retencao DECIMAL(18,2))
BEGIN
  DECLARE v_sq_retencaoliq INT;
  SELECT IFNULL(MAX(t.sq_retencaoliq), 0) + 1 INTO v_sq_retencaoliq FROM Retencao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Retencao_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_contacontabil, vl_retencao, sq_retencaoliq)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, cd_contacontabil, vl_retencao, v_sq_retencaoliq);
END$$

DROP PROCEDURE IF EXISTS pc_Subfuncao$$
CREATE PROCEDURE pc_Subfuncao(IN busca VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Subfuncao t
  WHERE (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_subfuncao, t.nm_subfuncao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_subfuncao;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_conciliacao$$
CREATE PROCEDURE pc_Tipo_conciliacao(IN busca VARCHAR(255), IN tp_conciliacao VARCHAR(255), IN nm_tipoconciliacao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_conciliacao t
  WHERE (tp_conciliacao IS NULL OR t.tp_conciliacao = tp_conciliacao)
    AND (nm_tipoconciliacao IS NULL OR t.nm_tipoconciliacao = nm_tipoconciliacao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_conciliacao, t.nm_tipoconciliacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_conciliacao;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_funcao_temporario$$
CREATE PROCEDURE pc_Tipo_funcao_temporario(IN busca VARCHAR(255), IN tp_funcaotemporario VARCHAR(255), IN nm_funcaotemporario VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_funcao_temporario t
  WHERE (tp_funcaotemporario IS NULL OR t.tp_funcaotemporario = tp_funcaotemporario)
    AND (nm_funcaotemporario IS NULL OR t.nm_funcaotemporario = nm_funcaotemporario)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_funcaotemporario, t.nm_funcaotemporario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_funcaotemporario;
END$$

DELIMITER ;
