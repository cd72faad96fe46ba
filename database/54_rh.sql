-- RH (pessoal e folha): generic procedures the RH screens reach that 20_procs_*.sql lacks, custom pd_ procedures of the RH jobs,
-- and the columns those procedures need.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_Parentesco$$
CREATE PROCEDURE pa_Parentesco(IN cd_parentesco VARCHAR(60), IN nm_parentesco VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Parentesco t SET
    t.nm_parentesco = nm_parentesco,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_parentesco = cd_parentesco;
END$$

DROP FUNCTION IF EXISTS pc_Parentesco_Existe$$
CREATE FUNCTION pc_Parentesco_Existe(cd_parentesco VARCHAR(255), nm_parentesco VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Parentesco t
    WHERE (cd_parentesco IS NULL OR t.cd_parentesco = cd_parentesco)
      AND (nm_parentesco IS NULL OR t.nm_parentesco = nm_parentesco)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Parentesco$$
CREATE PROCEDURE pe_Parentesco(IN cd_parentesco VARCHAR(255), IN nm_parentesco VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_parentesco IS NOT NULL OR nm_parentesco IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Parentesco t
    WHERE (cd_parentesco IS NULL OR t.cd_parentesco = cd_parentesco)
      AND (nm_parentesco IS NULL OR t.nm_parentesco = nm_parentesco)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Parentesco$$
CREATE PROCEDURE pi_Parentesco(IN cd_parentesco VARCHAR(60), IN nm_parentesco VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Parentesco (cd_parentesco, nm_parentesco, dt_desativacao)
  VALUES (cd_parentesco, nm_parentesco, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Religiao$$
CREATE PROCEDURE pa_Religiao(IN sq_religiao INT, IN nm_religiao VARCHAR(255))
BEGIN
  UPDATE Religiao t SET
    t.nm_religiao = nm_religiao
  WHERE t.sq_religiao = sq_religiao;
END$$

DROP PROCEDURE IF EXISTS pc_Religiao$$
CREATE PROCEDURE pc_Religiao(IN busca VARCHAR(255), IN sq_religiao VARCHAR(255), IN nm_religiao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Religiao t
  WHERE (sq_religiao IS NULL OR t.sq_religiao = sq_religiao)
    AND (nm_religiao IS NULL OR t.nm_religiao = nm_religiao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_religiao, t.nm_religiao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_religiao;
END$$

DROP FUNCTION IF EXISTS pc_Religiao_Existe$$
CREATE FUNCTION pc_Religiao_Existe(sq_religiao VARCHAR(255), nm_religiao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Religiao t
    WHERE (sq_religiao IS NULL OR t.sq_religiao = sq_religiao)
      AND (nm_religiao IS NULL OR t.nm_religiao = nm_religiao));
END$$

DROP PROCEDURE IF EXISTS pe_Religiao$$
CREATE PROCEDURE pe_Religiao(IN sq_religiao VARCHAR(255), IN nm_religiao VARCHAR(255))
BEGIN
  IF sq_religiao IS NOT NULL OR nm_religiao IS NOT NULL THEN
    DELETE t FROM Religiao t
    WHERE (sq_religiao IS NULL OR t.sq_religiao = sq_religiao)
      AND (nm_religiao IS NULL OR t.nm_religiao = nm_religiao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Religiao$$
CREATE PROCEDURE pi_Religiao(INOUT sq_religiao INT, IN nm_religiao VARCHAR(255))
BEGIN
  IF IFNULL(sq_religiao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_religiao), 0) + 1 INTO sq_religiao FROM Religiao t WHERE 1 = 1;
  END IF;
  INSERT INTO Religiao (sq_religiao, nm_religiao)
  VALUES (sq_religiao, nm_religiao);
END$$

DROP PROCEDURE IF EXISTS pa_Idioma$$
CREATE PROCEDURE pa_Idioma(IN sq_idioma INT, IN nm_idioma VARCHAR(255))
BEGIN
  UPDATE Idioma t SET
    t.nm_idioma = nm_idioma
  WHERE t.sq_idioma = sq_idioma;
END$$

DROP PROCEDURE IF EXISTS pc_Idioma$$
CREATE PROCEDURE pc_Idioma(IN busca VARCHAR(255), IN sq_idioma VARCHAR(255), IN nm_idioma VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Idioma t
  WHERE (sq_idioma IS NULL OR t.sq_idioma = sq_idioma)
    AND (nm_idioma IS NULL OR t.nm_idioma = nm_idioma)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_idioma, t.nm_idioma) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_idioma;
END$$

DROP FUNCTION IF EXISTS pc_Idioma_Existe$$
CREATE FUNCTION pc_Idioma_Existe(sq_idioma VARCHAR(255), nm_idioma VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Idioma t
    WHERE (sq_idioma IS NULL OR t.sq_idioma = sq_idioma)
      AND (nm_idioma IS NULL OR t.nm_idioma = nm_idioma));
END$$

DROP PROCEDURE IF EXISTS pe_Idioma$$
CREATE PROCEDURE pe_Idioma(IN sq_idioma VARCHAR(255), IN nm_idioma VARCHAR(255))
BEGIN
  IF sq_idioma IS NOT NULL OR nm_idioma IS NOT NULL THEN
    DELETE t FROM Idioma t
    WHERE (sq_idioma IS NULL OR t.sq_idioma = sq_idioma)
      AND (nm_idioma IS NULL OR t.nm_idioma = nm_idioma);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Idioma$$
CREATE PROCEDURE pi_Idioma(INOUT sq_idioma INT, IN nm_idioma VARCHAR(255))
BEGIN
  IF IFNULL(sq_idioma, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_idioma), 0) + 1 INTO sq_idioma FROM Idioma t WHERE 1 = 1;
  END IF;
  INSERT INTO Idioma (sq_idioma, nm_idioma)
  VALUES (sq_idioma, nm_idioma);
END$$

DROP PROCEDURE IF EXISTS pa_Cbo$$
CREATE PROCEDURE pa_Cbo(IN cd_cbo VARCHAR(60), IN nm_cbo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Cbo t SET
    t.nm_cbo = nm_cbo,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_cbo = cd_cbo;
END$$

DROP FUNCTION IF EXISTS pc_Cbo_Existe$$
CREATE FUNCTION pc_Cbo_Existe(cd_cbo VARCHAR(255), nm_cbo VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Cbo t
    WHERE (cd_cbo IS NULL OR t.cd_cbo = cd_cbo)
      AND (nm_cbo IS NULL OR t.nm_cbo = nm_cbo)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Cbo$$
CREATE PROCEDURE pe_Cbo(IN cd_cbo VARCHAR(255), IN nm_cbo VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_cbo IS NOT NULL OR nm_cbo IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Cbo t
    WHERE (cd_cbo IS NULL OR t.cd_cbo = cd_cbo)
      AND (nm_cbo IS NULL OR t.nm_cbo = nm_cbo)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Cbo$$
CREATE PROCEDURE pi_Cbo(IN cd_cbo VARCHAR(60), IN nm_cbo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Cbo (cd_cbo, nm_cbo, dt_desativacao)
  VALUES (cd_cbo, nm_cbo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_folha$$
CREATE PROCEDURE pa_Tipo_folha(IN nu_cnpj VARCHAR(20), IN tp_folha INT, IN nm_tipofolha VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Tipo_folha t SET
    t.nm_tipofolha = nm_tipofolha,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.tp_folha = tp_folha;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_folha$$
CREATE PROCEDURE pc_Tipo_folha(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN tp_folha VARCHAR(255), IN nm_tipofolha VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_folha t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (tp_folha IS NULL OR t.tp_folha = tp_folha)
    AND (nm_tipofolha IS NULL OR t.nm_tipofolha = nm_tipofolha)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_folha, t.nm_tipofolha) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.tp_folha;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_folha_Existe$$
CREATE FUNCTION pc_Tipo_folha_Existe(nu_cnpj VARCHAR(255), tp_folha VARCHAR(255), nm_tipofolha VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_folha t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (tp_folha IS NULL OR t.tp_folha = tp_folha)
      AND (nm_tipofolha IS NULL OR t.nm_tipofolha = nm_tipofolha)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_folha$$
CREATE PROCEDURE pe_Tipo_folha(IN nu_cnpj VARCHAR(255), IN tp_folha VARCHAR(255), IN nm_tipofolha VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR tp_folha IS NOT NULL OR nm_tipofolha IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Tipo_folha t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (tp_folha IS NULL OR t.tp_folha = tp_folha)
      AND (nm_tipofolha IS NULL OR t.nm_tipofolha = nm_tipofolha)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_folha$$
CREATE PROCEDURE pi_Tipo_folha(INOUT tp_folha INT, IN nu_cnpj VARCHAR(20), IN nm_tipofolha VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(tp_folha, 0) = 0 THEN
    SELECT IFNULL(MAX(t.tp_folha), 0) + 1 INTO tp_folha FROM Tipo_folha t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_folha (tp_folha, nu_cnpj, nm_tipofolha, dt_desativacao)
  VALUES (tp_folha, nu_cnpj, nm_tipofolha, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Funcao_cipa$$
CREATE PROCEDURE pa_Funcao_cipa(IN nu_cnpj VARCHAR(20), IN sq_funcaocipa INT, IN ds_funcaocipa TEXT, IN qt_vaga INT)
BEGIN
  UPDATE Funcao_cipa t SET
    t.ds_funcaocipa = ds_funcaocipa,
    t.qt_vaga = qt_vaga
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_funcaocipa = sq_funcaocipa;
END$$

DROP PROCEDURE IF EXISTS pc_Funcao_cipa$$
CREATE PROCEDURE pc_Funcao_cipa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_funcaocipa VARCHAR(255), IN ds_funcaocipa VARCHAR(255), IN qt_vaga VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Funcao_cipa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_funcaocipa IS NULL OR t.sq_funcaocipa = sq_funcaocipa)
    AND (ds_funcaocipa IS NULL OR t.ds_funcaocipa = ds_funcaocipa)
    AND (qt_vaga IS NULL OR t.qt_vaga = qt_vaga)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_funcaocipa, t.ds_funcaocipa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_funcaocipa;
END$$

DROP FUNCTION IF EXISTS pc_Funcao_cipa_Existe$$
CREATE FUNCTION pc_Funcao_cipa_Existe(nu_cnpj VARCHAR(255), sq_funcaocipa VARCHAR(255), ds_funcaocipa VARCHAR(255), qt_vaga VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Funcao_cipa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_funcaocipa IS NULL OR t.sq_funcaocipa = sq_funcaocipa)
      AND (ds_funcaocipa IS NULL OR t.ds_funcaocipa = ds_funcaocipa)
      AND (qt_vaga IS NULL OR t.qt_vaga = qt_vaga));
END$$

DROP PROCEDURE IF EXISTS pe_Funcao_cipa$$
CREATE PROCEDURE pe_Funcao_cipa(IN nu_cnpj VARCHAR(255), IN sq_funcaocipa VARCHAR(255), IN ds_funcaocipa VARCHAR(255), IN qt_vaga VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_funcaocipa IS NOT NULL OR ds_funcaocipa IS NOT NULL OR qt_vaga IS NOT NULL THEN
    DELETE t FROM Funcao_cipa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_funcaocipa IS NULL OR t.sq_funcaocipa = sq_funcaocipa)
      AND (ds_funcaocipa IS NULL OR t.ds_funcaocipa = ds_funcaocipa)
      AND (qt_vaga IS NULL OR t.qt_vaga = qt_vaga);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Funcao_cipa$$
CREATE PROCEDURE pi_Funcao_cipa(INOUT sq_funcaocipa INT, IN nu_cnpj VARCHAR(20), IN ds_funcaocipa TEXT, IN qt_vaga INT)
BEGIN
  IF IFNULL(sq_funcaocipa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_funcaocipa), 0) + 1 INTO sq_funcaocipa FROM Funcao_cipa t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Funcao_cipa (sq_funcaocipa, nu_cnpj, ds_funcaocipa, qt_vaga)
  VALUES (sq_funcaocipa, nu_cnpj, ds_funcaocipa, qt_vaga);
END$$

DROP PROCEDURE IF EXISTS pa_Equipamento_protecao$$
CREATE PROCEDURE pa_Equipamento_protecao(IN nu_cnpj VARCHAR(20), IN sq_equipamentoprotecao INT, IN nu_certificado VARCHAR(255), IN dt_validade DATETIME, IN ds_equipamento TEXT)
BEGIN
  UPDATE Equipamento_protecao t SET
    t.nu_certificado = nu_certificado,
    t.dt_validade = dt_validade,
    t.ds_equipamento = ds_equipamento
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_equipamentoprotecao = sq_equipamentoprotecao;
END$$

DROP FUNCTION IF EXISTS pc_Equipamento_protecao_Existe$$
CREATE FUNCTION pc_Equipamento_protecao_Existe(nu_cnpj VARCHAR(255), sq_equipamentoprotecao VARCHAR(255), nu_certificado VARCHAR(255), dt_validade VARCHAR(255), ds_equipamento VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Equipamento_protecao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_equipamentoprotecao IS NULL OR t.sq_equipamentoprotecao = sq_equipamentoprotecao)
      AND (nu_certificado IS NULL OR t.nu_certificado = nu_certificado)
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (ds_equipamento IS NULL OR t.ds_equipamento = ds_equipamento));
END$$

DROP PROCEDURE IF EXISTS pe_Equipamento_protecao$$
CREATE PROCEDURE pe_Equipamento_protecao(IN nu_cnpj VARCHAR(255), IN sq_equipamentoprotecao VARCHAR(255), IN nu_certificado VARCHAR(255), IN dt_validade VARCHAR(255), IN ds_equipamento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_equipamentoprotecao IS NOT NULL OR nu_certificado IS NOT NULL OR dt_validade IS NOT NULL OR ds_equipamento IS NOT NULL THEN
    DELETE t FROM Equipamento_protecao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_equipamentoprotecao IS NULL OR t.sq_equipamentoprotecao = sq_equipamentoprotecao)
      AND (nu_certificado IS NULL OR t.nu_certificado = nu_certificado)
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (ds_equipamento IS NULL OR t.ds_equipamento = ds_equipamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Equipamento_protecao$$
CREATE PROCEDURE pi_Equipamento_protecao(INOUT sq_equipamentoprotecao INT, IN nu_cnpj VARCHAR(20), IN nu_certificado VARCHAR(255), IN dt_validade DATETIME, IN ds_equipamento TEXT)
BEGIN
  IF IFNULL(sq_equipamentoprotecao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_equipamentoprotecao), 0) + 1 INTO sq_equipamentoprotecao FROM Equipamento_protecao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Equipamento_protecao (sq_equipamentoprotecao, nu_cnpj, nu_certificado, dt_validade, ds_equipamento)
  VALUES (sq_equipamentoprotecao, nu_cnpj, nu_certificado, dt_validade, ds_equipamento);
END$$

DROP PROCEDURE IF EXISTS pa_Grupo_evento_financeiro$$
CREATE PROCEDURE pa_Grupo_evento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_grupoevento INT, IN nm_grupoevento VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Grupo_evento_financeiro t SET
    t.nm_grupoevento = nm_grupoevento,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_grupoevento = sq_grupoevento;
END$$

DROP PROCEDURE IF EXISTS pc_Grupo_evento_financeiro$$
CREATE PROCEDURE pc_Grupo_evento_financeiro(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_grupoevento VARCHAR(255), IN nm_grupoevento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Grupo_evento_financeiro t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_grupoevento IS NULL OR t.sq_grupoevento = sq_grupoevento)
    AND (nm_grupoevento IS NULL OR t.nm_grupoevento = nm_grupoevento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_grupoevento, t.nm_grupoevento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_grupoevento;
END$$

DROP PROCEDURE IF EXISTS pe_Grupo_evento_financeiro$$
CREATE PROCEDURE pe_Grupo_evento_financeiro(IN nu_cnpj VARCHAR(255), IN sq_grupoevento VARCHAR(255), IN nm_grupoevento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_grupoevento IS NOT NULL OR nm_grupoevento IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Grupo_evento_financeiro t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_grupoevento IS NULL OR t.sq_grupoevento = sq_grupoevento)
      AND (nm_grupoevento IS NULL OR t.nm_grupoevento = nm_grupoevento)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Grupo_evento_financeiro$$
CREATE PROCEDURE pi_Grupo_evento_financeiro(INOUT sq_grupoevento INT, IN nu_cnpj VARCHAR(20), IN nm_grupoevento VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_grupoevento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_grupoevento), 0) + 1 INTO sq_grupoevento FROM Grupo_evento_financeiro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Grupo_evento_financeiro (sq_grupoevento, nu_cnpj, nm_grupoevento, dt_desativacao)
  VALUES (sq_grupoevento, nu_cnpj, nm_grupoevento, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_direito$$
CREATE PROCEDURE pa_Tipo_direito(IN tp_direito VARCHAR(60), IN nm_tipodireito VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Tipo_direito t SET
    t.nm_tipodireito = nm_tipodireito,
    t.dt_desativacao = dt_desativacao
  WHERE t.tp_direito = tp_direito;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_direito_Existe$$
CREATE FUNCTION pc_Tipo_direito_Existe(tp_direito VARCHAR(255), nm_tipodireito VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_direito t
    WHERE (tp_direito IS NULL OR t.tp_direito = tp_direito)
      AND (nm_tipodireito IS NULL OR t.nm_tipodireito = nm_tipodireito)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_direito$$
CREATE PROCEDURE pe_Tipo_direito(IN tp_direito VARCHAR(255), IN nm_tipodireito VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF tp_direito IS NOT NULL OR nm_tipodireito IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Tipo_direito t
    WHERE (tp_direito IS NULL OR t.tp_direito = tp_direito)
      AND (nm_tipodireito IS NULL OR t.nm_tipodireito = nm_tipodireito)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_direito$$
CREATE PROCEDURE pi_Tipo_direito(IN tp_direito VARCHAR(60), IN nm_tipodireito VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Tipo_direito (tp_direito, nm_tipodireito, dt_desativacao)
  VALUES (tp_direito, nm_tipodireito, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_regime_funcionario$$
CREATE PROCEDURE pa_Tipo_regime_funcionario(IN nu_cnpj VARCHAR(20), IN sq_tipo INT, IN nm_tiporegime VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Tipo_regime_funcionario t SET
    t.nm_tiporegime = nm_tiporegime,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_tipo = sq_tipo;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_regime_funcionario$$
CREATE PROCEDURE pe_Tipo_regime_funcionario(IN nu_cnpj VARCHAR(255), IN sq_tipo VARCHAR(255), IN nm_tiporegime VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_tipo IS NOT NULL OR nm_tiporegime IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Tipo_regime_funcionario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_tipo IS NULL OR t.sq_tipo = sq_tipo)
      AND (nm_tiporegime IS NULL OR t.nm_tiporegime = nm_tiporegime)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_regime_funcionario$$
CREATE PROCEDURE pi_Tipo_regime_funcionario(INOUT sq_tipo INT, IN nu_cnpj VARCHAR(20), IN nm_tiporegime VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_tipo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipo), 0) + 1 INTO sq_tipo FROM Tipo_regime_funcionario t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_regime_funcionario (sq_tipo, nu_cnpj, nm_tiporegime, dt_desativacao)
  VALUES (sq_tipo, nu_cnpj, nm_tiporegime, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_treinamento$$
CREATE PROCEDURE pa_Tipo_treinamento(IN sq_tipotreinamento INT, IN nm_tipotreinamento VARCHAR(255))
BEGIN
  UPDATE Tipo_treinamento t SET
    t.nm_tipotreinamento = nm_tipotreinamento
  WHERE t.sq_tipotreinamento = sq_tipotreinamento;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_treinamento_Existe$$
CREATE FUNCTION pc_Tipo_treinamento_Existe(sq_tipotreinamento VARCHAR(255), nm_tipotreinamento VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_treinamento t
    WHERE (sq_tipotreinamento IS NULL OR t.sq_tipotreinamento = sq_tipotreinamento)
      AND (nm_tipotreinamento IS NULL OR t.nm_tipotreinamento = nm_tipotreinamento));
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_treinamento$$
CREATE PROCEDURE pe_Tipo_treinamento(IN sq_tipotreinamento VARCHAR(255), IN nm_tipotreinamento VARCHAR(255))
BEGIN
  IF sq_tipotreinamento IS NOT NULL OR nm_tipotreinamento IS NOT NULL THEN
    DELETE t FROM Tipo_treinamento t
    WHERE (sq_tipotreinamento IS NULL OR t.sq_tipotreinamento = sq_tipotreinamento)
      AND (nm_tipotreinamento IS NULL OR t.nm_tipotreinamento = nm_tipotreinamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_treinamento$$
CREATE PROCEDURE pi_Tipo_treinamento(INOUT sq_tipotreinamento INT, IN nm_tipotreinamento VARCHAR(255))
BEGIN
  IF IFNULL(sq_tipotreinamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipotreinamento), 0) + 1 INTO sq_tipotreinamento FROM Tipo_treinamento t WHERE 1 = 1;
  END IF;
  INSERT INTO Tipo_treinamento (sq_tipotreinamento, nm_tipotreinamento)
  VALUES (sq_tipotreinamento, nm_tipotreinamento);
END$$

DROP PROCEDURE IF EXISTS pa_Relogio_ponto$$
CREATE PROCEDURE pa_Relogio_ponto(IN nu_cnpj VARCHAR(20), IN sq_relogioponto INT, IN ds_relogioponto TEXT, IN ds_local TEXT, IN nu_fabricacao VARCHAR(255), IN ds_modulobiometrico TEXT, IN nu_ip VARCHAR(255), IN nu_porta VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Relogio_ponto t SET
    t.ds_relogioponto = ds_relogioponto,
    t.ds_local = ds_local,
    t.nu_fabricacao = nu_fabricacao,
    t.ds_modulobiometrico = ds_modulobiometrico,
    t.nu_ip = nu_ip,
    t.nu_porta = nu_porta,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_relogioponto = sq_relogioponto;
END$$

DROP PROCEDURE IF EXISTS pc_Relogio_ponto$$
CREATE PROCEDURE pc_Relogio_ponto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_relogioponto VARCHAR(255), IN ds_relogioponto VARCHAR(255), IN ds_local VARCHAR(255), IN nu_fabricacao VARCHAR(255), IN ds_modulobiometrico VARCHAR(255), IN nu_ip VARCHAR(255), IN nu_porta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Relogio_ponto t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_relogioponto IS NULL OR t.sq_relogioponto = sq_relogioponto)
    AND (ds_relogioponto IS NULL OR t.ds_relogioponto = ds_relogioponto)
    AND (ds_local IS NULL OR t.ds_local = ds_local)
    AND (nu_fabricacao IS NULL OR t.nu_fabricacao = nu_fabricacao)
    AND (ds_modulobiometrico IS NULL OR t.ds_modulobiometrico = ds_modulobiometrico)
    AND (nu_ip IS NULL OR t.nu_ip = nu_ip)
    AND (nu_porta IS NULL OR t.nu_porta = nu_porta)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_relogioponto, t.ds_relogioponto, t.ds_local, t.nu_fabricacao, t.ds_modulobiometrico, t.nu_ip, t.nu_porta) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_relogioponto;
END$$

DROP FUNCTION IF EXISTS pc_Relogio_ponto_Existe$$
CREATE FUNCTION pc_Relogio_ponto_Existe(nu_cnpj VARCHAR(255), sq_relogioponto VARCHAR(255), ds_relogioponto VARCHAR(255), ds_local VARCHAR(255), nu_fabricacao VARCHAR(255), ds_modulobiometrico VARCHAR(255), nu_ip VARCHAR(255), nu_porta VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Relogio_ponto t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_relogioponto IS NULL OR t.sq_relogioponto = sq_relogioponto)
      AND (ds_relogioponto IS NULL OR t.ds_relogioponto = ds_relogioponto)
      AND (ds_local IS NULL OR t.ds_local = ds_local)
      AND (nu_fabricacao IS NULL OR t.nu_fabricacao = nu_fabricacao)
      AND (ds_modulobiometrico IS NULL OR t.ds_modulobiometrico = ds_modulobiometrico)
      AND (nu_ip IS NULL OR t.nu_ip = nu_ip)
      AND (nu_porta IS NULL OR t.nu_porta = nu_porta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Relogio_ponto$$
CREATE PROCEDURE pe_Relogio_ponto(IN nu_cnpj VARCHAR(255), IN sq_relogioponto VARCHAR(255), IN ds_relogioponto VARCHAR(255), IN ds_local VARCHAR(255), IN nu_fabricacao VARCHAR(255), IN ds_modulobiometrico VARCHAR(255), IN nu_ip VARCHAR(255), IN nu_porta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_relogioponto IS NOT NULL OR ds_relogioponto IS NOT NULL OR ds_local IS NOT NULL OR nu_fabricacao IS NOT NULL OR ds_modulobiometrico IS NOT NULL OR nu_ip IS NOT NULL OR nu_porta IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Relogio_ponto t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_relogioponto IS NULL OR t.sq_relogioponto = sq_relogioponto)
      AND (ds_relogioponto IS NULL OR t.ds_relogioponto = ds_relogioponto)
      AND (ds_local IS NULL OR t.ds_local = ds_local)
      AND (nu_fabricacao IS NULL OR t.nu_fabricacao = nu_fabricacao)
      AND (ds_modulobiometrico IS NULL OR t.ds_modulobiometrico = ds_modulobiometrico)
      AND (nu_ip IS NULL OR t.nu_ip = nu_ip)
      AND (nu_porta IS NULL OR t.nu_porta = nu_porta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Relogio_ponto$$
CREATE PROCEDURE pi_Relogio_ponto(INOUT sq_relogioponto INT, IN nu_cnpj VARCHAR(20), IN ds_relogioponto TEXT, IN ds_local TEXT, IN nu_fabricacao VARCHAR(255), IN ds_modulobiometrico TEXT, IN nu_ip VARCHAR(255), IN nu_porta VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_relogioponto, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_relogioponto), 0) + 1 INTO sq_relogioponto FROM Relogio_ponto t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Relogio_ponto (sq_relogioponto, nu_cnpj, ds_relogioponto, ds_local, nu_fabricacao, ds_modulobiometrico, nu_ip, nu_porta, dt_desativacao)
  VALUES (sq_relogioponto, nu_cnpj, ds_relogioponto, ds_local, nu_fabricacao, ds_modulobiometrico, nu_ip, nu_porta, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Inss$$
CREATE PROCEDURE pa_Inss(IN nu_percinss DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_base DECIMAL(18,2))
BEGIN
  UPDATE Inss t SET
    t.vl_faixainicial = vl_faixainicial,
    t.vl_faixafinal = vl_faixafinal,
    t.vl_base = vl_base
  WHERE t.nu_percinss = nu_percinss AND t.dt_anomes = dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pc_Inss$$
CREATE PROCEDURE pc_Inss(IN busca VARCHAR(255), IN nu_percinss VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN vl_base VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Inss t
  WHERE (nu_percinss IS NULL OR t.nu_percinss = nu_percinss)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
    AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
    AND (vl_base IS NULL OR t.vl_base = vl_base)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_percinss) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_percinss, t.dt_anomes;
END$$

DROP FUNCTION IF EXISTS pc_Inss_Existe$$
CREATE FUNCTION pc_Inss_Existe(nu_percinss VARCHAR(255), dt_anomes VARCHAR(255), vl_faixainicial VARCHAR(255), vl_faixafinal VARCHAR(255), vl_base VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Inss t
    WHERE (nu_percinss IS NULL OR t.nu_percinss = nu_percinss)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (vl_base IS NULL OR t.vl_base = vl_base));
END$$

DROP PROCEDURE IF EXISTS pe_Inss$$
CREATE PROCEDURE pe_Inss(IN nu_percinss VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN vl_base VARCHAR(255))
BEGIN
  IF nu_percinss IS NOT NULL OR dt_anomes IS NOT NULL OR vl_faixainicial IS NOT NULL OR vl_faixafinal IS NOT NULL OR vl_base IS NOT NULL THEN
    DELETE t FROM Inss t
    WHERE (nu_percinss IS NULL OR t.nu_percinss = nu_percinss)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (vl_base IS NULL OR t.vl_base = vl_base);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Inss$$
CREATE PROCEDURE pi_Inss(IN nu_percinss DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_base DECIMAL(18,2))
BEGIN
  INSERT INTO Inss (nu_percinss, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base)
  VALUES (nu_percinss, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base);
END$$

DROP PROCEDURE IF EXISTS pa_Irrf$$
CREATE PROCEDURE pa_Irrf(IN nu_percirrf DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_deducao DECIMAL(18,2), IN vl_deducaodependente DECIMAL(18,2))
BEGIN
  UPDATE Irrf t SET
    t.vl_faixainicial = vl_faixainicial,
    t.vl_faixafinal = vl_faixafinal,
    t.vl_deducao = vl_deducao,
    t.vl_deducaodependente = vl_deducaodependente
  WHERE t.nu_percirrf = nu_percirrf AND t.dt_anomes = dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pc_Irrf$$
CREATE PROCEDURE pc_Irrf(IN busca VARCHAR(255), IN nu_percirrf VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN vl_deducao VARCHAR(255), IN vl_deducaodependente VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Irrf t
  WHERE (nu_percirrf IS NULL OR t.nu_percirrf = nu_percirrf)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
    AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
    AND (vl_deducao IS NULL OR t.vl_deducao = vl_deducao)
    AND (vl_deducaodependente IS NULL OR t.vl_deducaodependente = vl_deducaodependente)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_percirrf) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_percirrf, t.dt_anomes;
END$$

DROP FUNCTION IF EXISTS pc_Irrf_Existe$$
CREATE FUNCTION pc_Irrf_Existe(nu_percirrf VARCHAR(255), dt_anomes VARCHAR(255), vl_faixainicial VARCHAR(255), vl_faixafinal VARCHAR(255), vl_deducao VARCHAR(255), vl_deducaodependente VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Irrf t
    WHERE (nu_percirrf IS NULL OR t.nu_percirrf = nu_percirrf)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (vl_deducao IS NULL OR t.vl_deducao = vl_deducao)
      AND (vl_deducaodependente IS NULL OR t.vl_deducaodependente = vl_deducaodependente));
END$$

DROP PROCEDURE IF EXISTS pe_Irrf$$
CREATE PROCEDURE pe_Irrf(IN nu_percirrf VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN vl_deducao VARCHAR(255), IN vl_deducaodependente VARCHAR(255))
BEGIN
  IF nu_percirrf IS NOT NULL OR dt_anomes IS NOT NULL OR vl_faixainicial IS NOT NULL OR vl_faixafinal IS NOT NULL OR vl_deducao IS NOT NULL OR vl_deducaodependente IS NOT NULL THEN
    DELETE t FROM Irrf t
    WHERE (nu_percirrf IS NULL OR t.nu_percirrf = nu_percirrf)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (vl_deducao IS NULL OR t.vl_deducao = vl_deducao)
      AND (vl_deducaodependente IS NULL OR t.vl_deducaodependente = vl_deducaodependente);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Irrf$$
CREATE PROCEDURE pi_Irrf(IN nu_percirrf DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_deducao DECIMAL(18,2), IN vl_deducaodependente DECIMAL(18,2))
BEGIN
  INSERT INTO Irrf (nu_percirrf, dt_anomes, vl_faixainicial, vl_faixafinal, vl_deducao, vl_deducaodependente)
  VALUES (nu_percirrf, dt_anomes, vl_faixainicial, vl_faixafinal, vl_deducao, vl_deducaodependente);
END$$

DROP PROCEDURE IF EXISTS pa_Salario_familia$$
CREATE PROCEDURE pa_Salario_familia(IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN dt_anomes VARCHAR(20), IN vl_remuneracao DECIMAL(18,2))
BEGIN
  UPDATE Salario_familia t SET
    t.vl_remuneracao = vl_remuneracao
  WHERE t.vl_faixainicial = vl_faixainicial AND t.vl_faixafinal = vl_faixafinal AND t.dt_anomes = dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pc_Salario_familia$$
CREATE PROCEDURE pc_Salario_familia(IN busca VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_remuneracao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Salario_familia t
  WHERE (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
    AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (vl_remuneracao IS NULL OR t.vl_remuneracao = vl_remuneracao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.vl_faixainicial, t.vl_faixafinal) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.vl_faixainicial, t.vl_faixafinal, t.dt_anomes;
END$$

DROP FUNCTION IF EXISTS pc_Salario_familia_Existe$$
CREATE FUNCTION pc_Salario_familia_Existe(vl_faixainicial VARCHAR(255), vl_faixafinal VARCHAR(255), dt_anomes VARCHAR(255), vl_remuneracao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Salario_familia t
    WHERE (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_remuneracao IS NULL OR t.vl_remuneracao = vl_remuneracao));
END$$

DROP PROCEDURE IF EXISTS pe_Salario_familia$$
CREATE PROCEDURE pe_Salario_familia(IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_remuneracao VARCHAR(255))
BEGIN
  IF vl_faixainicial IS NOT NULL OR vl_faixafinal IS NOT NULL OR dt_anomes IS NOT NULL OR vl_remuneracao IS NOT NULL THEN
    DELETE t FROM Salario_familia t
    WHERE (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (vl_remuneracao IS NULL OR t.vl_remuneracao = vl_remuneracao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Salario_familia$$
CREATE PROCEDURE pi_Salario_familia(IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN dt_anomes VARCHAR(20), IN vl_remuneracao DECIMAL(18,2))
BEGIN
  INSERT INTO Salario_familia (vl_faixainicial, vl_faixafinal, dt_anomes, vl_remuneracao)
  VALUES (vl_faixainicial, vl_faixafinal, dt_anomes, vl_remuneracao);
END$$

DROP PROCEDURE IF EXISTS pa_Rat_fap_sefip$$
CREATE PROCEDURE pa_Rat_fap_sefip(IN nu_cnpj VARCHAR(20), IN dt_anomes VARCHAR(20), IN nu_aliquotarat DECIMAL(18,6), IN nu_aliquotaratajustada DECIMAL(18,6))
BEGIN
  UPDATE Rat_fap_sefip t SET
    t.nu_aliquotarat = nu_aliquotarat,
    t.nu_aliquotaratajustada = nu_aliquotaratajustada
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anomes = dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pc_Rat_fap_sefip$$
CREATE PROCEDURE pc_Rat_fap_sefip(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_aliquotarat VARCHAR(255), IN nu_aliquotaratajustada VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Rat_fap_sefip t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (nu_aliquotarat IS NULL OR t.nu_aliquotarat = nu_aliquotarat)
    AND (nu_aliquotaratajustada IS NULL OR t.nu_aliquotaratajustada = nu_aliquotaratajustada)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_aliquotarat, t.nu_aliquotaratajustada) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pe_Rat_fap_sefip$$
CREATE PROCEDURE pe_Rat_fap_sefip(IN nu_cnpj VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_aliquotarat VARCHAR(255), IN nu_aliquotaratajustada VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anomes IS NOT NULL OR nu_aliquotarat IS NOT NULL OR nu_aliquotaratajustada IS NOT NULL THEN
    DELETE t FROM Rat_fap_sefip t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nu_aliquotarat IS NULL OR t.nu_aliquotarat = nu_aliquotarat)
      AND (nu_aliquotaratajustada IS NULL OR t.nu_aliquotaratajustada = nu_aliquotaratajustada);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Rat_fap_sefip$$
CREATE PROCEDURE pi_Rat_fap_sefip(IN nu_cnpj VARCHAR(20), IN dt_anomes VARCHAR(20), IN nu_aliquotarat DECIMAL(18,6), IN nu_aliquotaratajustada DECIMAL(18,6))
BEGIN
  INSERT INTO Rat_fap_sefip (nu_cnpj, dt_anomes, nu_aliquotarat, nu_aliquotaratajustada)
  VALUES (nu_cnpj, dt_anomes, nu_aliquotarat, nu_aliquotaratajustada);
END$$

DROP PROCEDURE IF EXISTS pa_Rais$$
CREATE PROCEDURE pa_Rais(IN nu_cnpj VARCHAR(20), IN dt_anocalendario VARCHAR(20), IN dt_anoreferencia VARCHAR(20), IN dt_mesbase VARCHAR(20), IN fl_retificadora TINYINT(1), IN fl_possuicertificado TINYINT(1))
BEGIN
  UPDATE Rais t SET
    t.dt_anoreferencia = dt_anoreferencia,
    t.dt_mesbase = dt_mesbase,
    t.fl_retificadora = fl_retificadora,
    t.fl_possuicertificado = fl_possuicertificado
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anocalendario = dt_anocalendario;
END$$

DROP PROCEDURE IF EXISTS pc_Rais$$
CREATE PROCEDURE pc_Rais(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anocalendario VARCHAR(255), IN dt_anoreferencia VARCHAR(255), IN dt_mesbase VARCHAR(255), IN fl_retificadora VARCHAR(255), IN fl_possuicertificado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Rais t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anocalendario IS NULL OR t.dt_anocalendario = dt_anocalendario)
    AND (dt_anoreferencia IS NULL OR t.dt_anoreferencia = dt_anoreferencia)
    AND (dt_mesbase IS NULL OR t.dt_mesbase = dt_mesbase)
    AND (fl_retificadora IS NULL OR t.fl_retificadora = ix_bit(fl_retificadora))
    AND (fl_possuicertificado IS NULL OR t.fl_possuicertificado = ix_bit(fl_possuicertificado))
  ORDER BY t.nu_cnpj, t.dt_anocalendario;
END$$

DROP FUNCTION IF EXISTS pc_Rais_Existe$$
CREATE FUNCTION pc_Rais_Existe(nu_cnpj VARCHAR(255), dt_anocalendario VARCHAR(255), dt_anoreferencia VARCHAR(255), dt_mesbase VARCHAR(255), fl_retificadora VARCHAR(255), fl_possuicertificado VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Rais t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anocalendario IS NULL OR t.dt_anocalendario = dt_anocalendario)
      AND (dt_anoreferencia IS NULL OR t.dt_anoreferencia = dt_anoreferencia)
      AND (dt_mesbase IS NULL OR t.dt_mesbase = dt_mesbase)
      AND (fl_retificadora IS NULL OR t.fl_retificadora = ix_bit(fl_retificadora))
      AND (fl_possuicertificado IS NULL OR t.fl_possuicertificado = ix_bit(fl_possuicertificado)));
END$$

DROP PROCEDURE IF EXISTS pe_Rais$$
CREATE PROCEDURE pe_Rais(IN nu_cnpj VARCHAR(255), IN dt_anocalendario VARCHAR(255), IN dt_anoreferencia VARCHAR(255), IN dt_mesbase VARCHAR(255), IN fl_retificadora VARCHAR(255), IN fl_possuicertificado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anocalendario IS NOT NULL OR dt_anoreferencia IS NOT NULL OR dt_mesbase IS NOT NULL OR fl_retificadora IS NOT NULL OR fl_possuicertificado IS NOT NULL THEN
    DELETE t FROM Rais t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anocalendario IS NULL OR t.dt_anocalendario = dt_anocalendario)
      AND (dt_anoreferencia IS NULL OR t.dt_anoreferencia = dt_anoreferencia)
      AND (dt_mesbase IS NULL OR t.dt_mesbase = dt_mesbase)
      AND (fl_retificadora IS NULL OR t.fl_retificadora = ix_bit(fl_retificadora))
      AND (fl_possuicertificado IS NULL OR t.fl_possuicertificado = ix_bit(fl_possuicertificado));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Rais$$
CREATE PROCEDURE pi_Rais(IN nu_cnpj VARCHAR(20), IN dt_anocalendario VARCHAR(20), IN dt_anoreferencia VARCHAR(20), IN dt_mesbase VARCHAR(20), IN fl_retificadora TINYINT(1), IN fl_possuicertificado TINYINT(1))
BEGIN
  INSERT INTO Rais (nu_cnpj, dt_anocalendario, dt_anoreferencia, dt_mesbase, fl_retificadora, fl_possuicertificado)
  VALUES (nu_cnpj, dt_anocalendario, dt_anoreferencia, dt_mesbase, fl_retificadora, fl_possuicertificado);
END$$

DELIMITER ;
