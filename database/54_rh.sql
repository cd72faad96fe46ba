-- RH (pessoal e folha): generic procedures the RH screens reach that 20_procs_*.sql lacks, custom pd_ procedures of the RH jobs,
-- and the columns those procedures need.
-- Tables the RH procedures read that no business-rule class inserts through a generic pi_ (the employee is kept by
-- the employee screen's own procedures; functions, SIOPE classifications).
CREATE TABLE IF NOT EXISTS Funcionario (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nm_funcionario VARCHAR(255) NULL,
  ds_apelido VARCHAR(255) NULL,
  tp_sexo VARCHAR(20) NULL,
  dt_nascimento DATETIME NULL,
  dt_admissao DATETIME NULL,
  dt_rescisao DATETIME NULL,
  nu_pispasep VARCHAR(30) NULL,
  nu_crc VARCHAR(60) NULL,
  cd_cargo VARCHAR(60) NULL,
  sq_nivel INT NULL,
  sq_funcao INT NULL,
  tp_vinculoempregado VARCHAR(20) NULL,
  tp_vinculorais VARCHAR(20) NULL,
  tp_categoria VARCHAR(20) NULL,
  tp_ocorrencia VARCHAR(20) NULL,
  nu_concurso VARCHAR(60) NULL,
  fl_situacao TINYINT(1) NULL DEFAULT 1,
  fl_folha TINYINT(1) NULL DEFAULT 1,
  fl_faltadia TINYINT(1) NULL DEFAULT 0,
  fl_gerarlancamento TINYINT(1) NULL DEFAULT 1,
  fl_regimeproprio TINYINT(1) NULL DEFAULT 0,
  fl_adiantamentoquinzenal TINYINT(1) NULL,
  fl_anuenio TINYINT(1) NULL,
  fl_bienio TINYINT(1) NULL,
  fl_trienio TINYINT(1) NULL,
  fl_quadrienio TINYINT(1) NULL,
  fl_quinquenio TINYINT(1) NULL,
  fl_declararais TINYINT(1) NULL,
  fl_declarasefip TINYINT(1) NULL,
  fl_contrachequeonline TINYINT(1) NULL,
  ds_endereco TEXT NULL,
  ds_complemento TEXT NULL,
  nm_bairro VARCHAR(255) NULL,
  cd_municipio VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  nu_cep VARCHAR(20) NULL,
  nu_telefone VARCHAR(60) NULL,
  cd_banco VARCHAR(20) NULL,
  cd_agencia VARCHAR(20) NULL,
  nu_contacorrente VARCHAR(30) NULL,
  nu_tipooperacao VARCHAR(20) NULL,
  nu_cnh VARCHAR(30) NULL,
  tp_cnh VARCHAR(20) NULL,
  dt_validadecnh DATETIME NULL,
  ds_eventoespecial TEXT NULL,
  sg_orgexped VARCHAR(255) NULL,
  nu_rg VARCHAR(30) NULL,
  dt_emissaorg DATETIME NULL,
  cd_nacionalidade VARCHAR(255) NULL,
  nm_pai VARCHAR(255) NULL,
  nm_mae VARCHAR(255) NULL,
  tp_sanguineo VARCHAR(255) NULL,
  tp_estadocivil VARCHAR(20) NULL,
  tp_racacor VARCHAR(20) NULL,
  tp_deficiencia VARCHAR(20) NULL,
  cd_escolaridade VARCHAR(60) NULL,
  sg_ufnascimento VARCHAR(20) NULL,
  cd_municipionascimento VARCHAR(255) NULL,
  ds_email VARCHAR(255) NULL,
  nu_celular VARCHAR(255) NULL,
  fl_celularwhatsapp TINYINT(1) NULL,
  nu_ctps VARCHAR(255) NULL,
  nu_seriectps VARCHAR(255) NULL,
  sg_ufctps VARCHAR(20) NULL,
  nu_titulo VARCHAR(255) NULL,
  cd_zona VARCHAR(255) NULL,
  cd_secao VARCHAR(255) NULL,
  sq_conselho VARCHAR(20) NULL,
  nu_conselho VARCHAR(255) NULL,
  fl_pagamentocheque TINYINT(1) NULL,
  tp_admissao VARCHAR(20) NULL,
  tp_regimepessoal VARCHAR(20) NULL,
  dt_opcaofgts DATETIME NULL,
  dt_terminocontrato DATETIME NULL,
  dt_recadastramento DATETIME NULL,
  nu_protocolotcm VARCHAR(255) NULL,
  ds_vinculomatricula TEXT NULL,
  gd_foto VARCHAR(255) NULL,
  qt_feriasgozadaimp VARCHAR(255) NULL,
  fl_lancamentozerado TINYINT(1) NULL,
  fl_primeirolancamentomesposterior TINYINT(1) NULL,
  fl_gerarmargemconsignavel TINYINT(1) NULL,
  fl_menoraprendiz TINYINT(1) NULL,
  fl_nepotismo TINYINT(1) NULL,
  fl_pagar13mesestrab TINYINT(1) NULL,
  nu_percprimeiraparcela13 DECIMAL(18,2) NULL,
  sq_regime INT NULL,
  fl_valetransporte TINYINT(1) NULL,
  sq_linhatransporte INT NULL,
  vl_isentoirrf DECIMAL(18,2) NULL,
  vl_remuneracaoexterna DECIMAL(18,2) NULL,
  qt_maxenio INT NULL,
  dt_limitetrienio DATETIME NULL,
  dt_basecontribuicao DATETIME NULL,
  tp_modalidadesefip VARCHAR(20) NULL,
  vl_contrivinculos DECIMAL(18,2) NULL,
  ds_senha VARCHAR(255) NULL,
  dt_anomescessadoajusteenio VARCHAR(255) NULL,
  fl_alterarsenha TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Funcao_cargo (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_funcao INT NOT NULL,
  nm_funcao VARCHAR(255) NULL,
  ds_funcao TEXT NULL,
  cd_cbo VARCHAR(60) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_funcao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_siope (
  sq_tiposiope INT NOT NULL,
  cd_categoria INT NULL,
  nm_categoria VARCHAR(255) NULL,
  tp_categoria VARCHAR(20) NULL,
  nm_tipocategoria VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_tiposiope)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Siope_situacao (
  id_siopesituacao INT NOT NULL,
  cd_siopesituacao VARCHAR(20) NULL,
  nm_siopesituacao VARCHAR(255) NULL,
  PRIMARY KEY (id_siopesituacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Local_trabalho (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_localtrabalho VARCHAR(60) NOT NULL,
  nm_localtrabalho VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_localtrabalho)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Plano_prevencao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_planoprevencao INT NOT NULL,
  ds_preliminar TEXT NULL,
  ds_laudotecnico TEXT NULL,
  ds_objetivo TEXT NULL,
  ds_observacao TEXT NULL,
  dt_inicio DATETIME NULL,
  dt_termino DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_planoprevencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Analise_risco (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_planoprevencao INT NOT NULL,
  sq_analiserisco INT NOT NULL,
  sq_setor INT NULL,
  ds_analise TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_planoprevencao, sq_analiserisco)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Acao_planoprevencao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_planoprevencao INT NOT NULL,
  sq_acaoplanoprevencao INT NOT NULL,
  ds_acao TEXT NULL,
  ds_material TEXT NULL,
  dt_previsao DATETIME NULL,
  dt_realizacao DATETIME NULL,
  sq_setor INT NULL,
  cd_cargo VARCHAR(60) NULL,
  PRIMARY KEY (nu_cnpj, sq_planoprevencao, sq_acaoplanoprevencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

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

DROP PROCEDURE IF EXISTS pa_Concurso$$
CREATE PROCEDURE pa_Concurso(IN nu_cnpj VARCHAR(20), IN nu_concurso VARCHAR(60), IN ds_localpublicacao TEXT, IN dt_publicacao DATETIME, IN dt_validade DATETIME, IN dt_prorrogacao DATETIME, IN nu_processotcm VARCHAR(255), IN tp_concurso VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Concurso t SET
    t.ds_localpublicacao = ds_localpublicacao,
    t.dt_publicacao = dt_publicacao,
    t.dt_validade = dt_validade,
    t.dt_prorrogacao = dt_prorrogacao,
    t.nu_processotcm = nu_processotcm,
    t.tp_concurso = tp_concurso,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_concurso = nu_concurso;
END$$

DROP FUNCTION IF EXISTS pc_Concurso_Existe$$
CREATE FUNCTION pc_Concurso_Existe(nu_cnpj VARCHAR(255), nu_concurso VARCHAR(255), ds_localpublicacao VARCHAR(255), dt_publicacao VARCHAR(255), dt_validade VARCHAR(255), dt_prorrogacao VARCHAR(255), nu_processotcm VARCHAR(255), tp_concurso VARCHAR(255), dt_anomes VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Concurso t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_concurso IS NULL OR t.nu_concurso = nu_concurso)
      AND (ds_localpublicacao IS NULL OR t.ds_localpublicacao = ds_localpublicacao)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (dt_prorrogacao IS NULL OR t.dt_prorrogacao = ix_data(dt_prorrogacao))
      AND (nu_processotcm IS NULL OR t.nu_processotcm = nu_processotcm)
      AND (tp_concurso IS NULL OR t.tp_concurso = tp_concurso)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes));
END$$

DROP PROCEDURE IF EXISTS pe_Concurso$$
CREATE PROCEDURE pe_Concurso(IN nu_cnpj VARCHAR(255), IN nu_concurso VARCHAR(255), IN ds_localpublicacao VARCHAR(255), IN dt_publicacao VARCHAR(255), IN dt_validade VARCHAR(255), IN dt_prorrogacao VARCHAR(255), IN nu_processotcm VARCHAR(255), IN tp_concurso VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_concurso IS NOT NULL OR ds_localpublicacao IS NOT NULL OR dt_publicacao IS NOT NULL OR dt_validade IS NOT NULL OR dt_prorrogacao IS NOT NULL OR nu_processotcm IS NOT NULL OR tp_concurso IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Concurso t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_concurso IS NULL OR t.nu_concurso = nu_concurso)
      AND (ds_localpublicacao IS NULL OR t.ds_localpublicacao = ds_localpublicacao)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (dt_prorrogacao IS NULL OR t.dt_prorrogacao = ix_data(dt_prorrogacao))
      AND (nu_processotcm IS NULL OR t.nu_processotcm = nu_processotcm)
      AND (tp_concurso IS NULL OR t.tp_concurso = tp_concurso)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Concurso$$
CREATE PROCEDURE pi_Concurso(IN nu_cnpj VARCHAR(20), IN nu_concurso VARCHAR(60), IN ds_localpublicacao TEXT, IN dt_publicacao DATETIME, IN dt_validade DATETIME, IN dt_prorrogacao DATETIME, IN nu_processotcm VARCHAR(255), IN tp_concurso VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Concurso (nu_cnpj, nu_concurso, ds_localpublicacao, dt_publicacao, dt_validade, dt_prorrogacao, nu_processotcm, tp_concurso, dt_anomes)
  VALUES (nu_cnpj, nu_concurso, ds_localpublicacao, dt_publicacao, dt_validade, dt_prorrogacao, nu_processotcm, tp_concurso, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Sindicato$$
CREATE PROCEDURE pa_Sindicato(IN nm_sindicato VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN nm_responsavel VARCHAR(255), IN ds_email TEXT, IN fl_descontoanual TINYINT(1), IN cd_municipio VARCHAR(255), IN dt_desativacao DATETIME, IN cd_entidadesindical VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cnpjsindicato VARCHAR(20), IN sq_evento INT, IN nu_cnpjsindicatoexportacao VARCHAR(30))
BEGIN
  UPDATE Sindicato t SET
    t.nm_sindicato = nm_sindicato,
    t.sg_uf = sg_uf,
    t.nu_telefone = nu_telefone,
    t.nu_celular = nu_celular,
    t.nm_responsavel = nm_responsavel,
    t.ds_email = ds_email,
    t.fl_descontoanual = fl_descontoanual,
    t.cd_municipio = cd_municipio,
    t.dt_desativacao = dt_desativacao,
    t.cd_entidadesindical = cd_entidadesindical,
    t.sq_evento = sq_evento,
    t.nu_cnpjsindicatoexportacao = nu_cnpjsindicatoexportacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjsindicato = nu_cnpjsindicato;
END$$

DROP PROCEDURE IF EXISTS pa_sindicato_sindicato_evento$$
CREATE PROCEDURE pa_sindicato_sindicato_evento(IN sq_evento INT, IN dt_desativacao DATETIME, IN nu_cnpj VARCHAR(20), IN nu_cnpjsindicato VARCHAR(20))
BEGIN
  UPDATE Sindicato_evento t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjsindicato = nu_cnpjsindicato AND t.sq_evento = sq_evento;
END$$

DROP PROCEDURE IF EXISTS pc_Sindicato$$
CREATE PROCEDURE pc_Sindicato(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjsindicato VARCHAR(255), IN nm_sindicato VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN nm_responsavel VARCHAR(255), IN ds_email VARCHAR(255), IN fl_descontoanual VARCHAR(255), IN cd_municipio VARCHAR(255), IN dt_desativacao VARCHAR(255), IN cd_entidadesindical VARCHAR(255), IN sq_evento VARCHAR(255), IN nu_cnpjsindicatoexportacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Sindicato t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato)
    AND (nm_sindicato IS NULL OR t.nm_sindicato = nm_sindicato)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_celular IS NULL OR t.nu_celular = nu_celular)
    AND (nm_responsavel IS NULL OR t.nm_responsavel = nm_responsavel)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (fl_descontoanual IS NULL OR t.fl_descontoanual = ix_bit(fl_descontoanual))
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (cd_entidadesindical IS NULL OR t.cd_entidadesindical = cd_entidadesindical)
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (nu_cnpjsindicatoexportacao IS NULL OR t.nu_cnpjsindicatoexportacao = nu_cnpjsindicatoexportacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjsindicato, t.nm_sindicato, t.nu_telefone, t.nu_celular, t.nm_responsavel, t.ds_email, t.nu_cnpjsindicatoexportacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjsindicato;
END$$

DROP FUNCTION IF EXISTS pc_Sindicato_Existe$$
CREATE FUNCTION pc_Sindicato_Existe(nu_cnpj VARCHAR(255), nu_cnpjsindicato VARCHAR(255), nm_sindicato VARCHAR(255), sg_uf VARCHAR(255), nu_telefone VARCHAR(255), nu_celular VARCHAR(255), nm_responsavel VARCHAR(255), ds_email VARCHAR(255), fl_descontoanual VARCHAR(255), cd_municipio VARCHAR(255), dt_desativacao VARCHAR(255), cd_entidadesindical VARCHAR(255), sq_evento VARCHAR(255), nu_cnpjsindicatoexportacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Sindicato t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato)
      AND (nm_sindicato IS NULL OR t.nm_sindicato = nm_sindicato)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (nu_celular IS NULL OR t.nu_celular = nu_celular)
      AND (nm_responsavel IS NULL OR t.nm_responsavel = nm_responsavel)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (fl_descontoanual IS NULL OR t.fl_descontoanual = ix_bit(fl_descontoanual))
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
      AND (cd_entidadesindical IS NULL OR t.cd_entidadesindical = cd_entidadesindical)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (nu_cnpjsindicatoexportacao IS NULL OR t.nu_cnpjsindicatoexportacao = nu_cnpjsindicatoexportacao));
END$$

DROP PROCEDURE IF EXISTS pc_Sindicato_Sindicato_evento$$
CREATE PROCEDURE pc_Sindicato_Sindicato_evento(IN nu_cnpj VARCHAR(255), IN nu_cnpjsindicato VARCHAR(255), IN sq_evento VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Sindicato_evento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato)
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjsindicato, t.sq_evento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjsindicato, t.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pe_Sindicato$$
CREATE PROCEDURE pe_Sindicato(IN nu_cnpj VARCHAR(255), IN nu_cnpjsindicato VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjsindicato IS NOT NULL THEN
    DELETE c FROM Sindicato_evento c
    WHERE EXISTS (SELECT 1 FROM Sindicato t WHERE c.nu_cnpj = t.nu_cnpj AND c.nu_cnpjsindicato = t.nu_cnpjsindicato
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato));
    DELETE t FROM Sindicato t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_sindicato_sindicato_evento$$
CREATE PROCEDURE pe_sindicato_sindicato_evento(IN sq_evento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjsindicato VARCHAR(255))
BEGIN
  IF sq_evento IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_cnpjsindicato IS NOT NULL THEN
    DELETE t FROM Sindicato_evento t
    WHERE (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjsindicato IS NULL OR t.nu_cnpjsindicato = nu_cnpjsindicato);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Sindicato$$
CREATE PROCEDURE pi_Sindicato(IN nm_sindicato VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN nm_responsavel VARCHAR(255), IN ds_email TEXT, IN fl_descontoanual TINYINT(1), IN cd_municipio VARCHAR(255), IN dt_desativacao DATETIME, IN cd_entidadesindical VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cnpjsindicato VARCHAR(20), IN sq_evento INT, IN nu_cnpjsindicatoexportacao VARCHAR(30))
BEGIN
  INSERT INTO Sindicato (nm_sindicato, sg_uf, nu_telefone, nu_celular, nm_responsavel, ds_email, fl_descontoanual, cd_municipio, dt_desativacao, cd_entidadesindical, nu_cnpj, nu_cnpjsindicato, sq_evento, nu_cnpjsindicatoexportacao)
  VALUES (nm_sindicato, sg_uf, nu_telefone, nu_celular, nm_responsavel, ds_email, fl_descontoanual, cd_municipio, dt_desativacao, cd_entidadesindical, nu_cnpj, nu_cnpjsindicato, sq_evento, nu_cnpjsindicatoexportacao);
END$$

DROP PROCEDURE IF EXISTS pi_sindicato_sindicato_evento$$
CREATE PROCEDURE pi_sindicato_sindicato_evento(IN sq_evento INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjsindicato VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Sindicato_evento (sq_evento, nu_cnpj, nu_cnpjsindicato, dt_desativacao)
  VALUES (sq_evento, nu_cnpj, nu_cnpjsindicato, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Treinamento_fornecedor_credor$$
CREATE PROCEDURE pa_Treinamento_fornecedor_credor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Treinamento_fornecedor_credor t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pc_Treinamento_fornecedor_credor$$
CREATE PROCEDURE pc_Treinamento_fornecedor_credor(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Treinamento_fornecedor_credor t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjcpffornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjcpffornecredor;
END$$

DROP FUNCTION IF EXISTS pc_Treinamento_fornecedor_credor_Existe$$
CREATE FUNCTION pc_Treinamento_fornecedor_credor_Existe(nu_cnpj VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Treinamento_fornecedor_credor t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pe_Treinamento_fornecedor_credor$$
CREATE PROCEDURE pe_Treinamento_fornecedor_credor(IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Treinamento_fornecedor_credor t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Treinamento_fornecedor_credor$$
CREATE PROCEDURE pi_Treinamento_fornecedor_credor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Treinamento_fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, dt_desativacao)
  VALUES (nu_cnpj, nu_cnpjcpffornecredor, dt_desativacao);
END$$


DROP PROCEDURE IF EXISTS pd_RH_TreinamentoFornecedorCredor$$
CREATE PROCEDURE pd_RH_TreinamentoFornecedorCredor(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN dt_desativacao VARCHAR(255), IN tp_pessoa CHAR(1))
BEGIN
  SELECT t.nu_cnpj, t.nu_cnpjcpffornecredor, f.nm_fornecredor AS nm_forneCredor, t.dt_desativacao
  FROM Treinamento_fornecedor_credor t
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = t.nu_cnpj AND f.nu_cnpjcpffornecredor = t.nu_cnpjcpffornecredor
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (tp_pessoa IS NULL OR (tp_pessoa = 'J' AND LENGTH(t.nu_cnpjcpffornecredor) = 14) OR (tp_pessoa = 'F' AND LENGTH(t.nu_cnpjcpffornecredor) = 11))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_fornecredor;
END$$

-- Eventos financeiros da unidade para as listas (ds_tpEvento: provento ou desconto)
DROP PROCEDURE IF EXISTS pd_RH_ConsEventoFinanceiro$$
CREATE PROCEDURE pd_RH_ConsEventoFinanceiro(IN sq_evento VARCHAR(255), IN fl_protegido VARCHAR(255), IN fl_base VARCHAR(255), IN fl_rendimento VARCHAR(255), IN fl_ativo VARCHAR(255), IN fl_especial VARCHAR(255), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_interno VARCHAR(255), IN tp_evento VARCHAR(255))
BEGIN
  SELECT t.sq_evento, t.nm_evento, t.tp_evento,
         CASE t.tp_evento WHEN 'P' THEN 'Provento' WHEN 'D' THEN 'Desconto' ELSE 'Informativo' END AS ds_tpEvento
  FROM Evento_financeiro t
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_evento, '') = '' OR t.sq_evento = sq_evento)
    AND (IFNULL(fl_protegido, '') = '' OR IFNULL(t.fl_protegido, 0) = ix_bit(fl_protegido))
    AND (IFNULL(fl_base, '') = '' OR IFNULL(t.fl_base, 0) = ix_bit(fl_base))
    AND (IFNULL(fl_rendimento, '') = '' OR IFNULL(t.fl_rendimento, 0) = ix_bit(fl_rendimento))
    AND (IFNULL(fl_ativo, '') = '' OR ix_bit(fl_ativo) = 0 OR t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
    AND (IFNULL(tp_interno, '') = '' OR t.tp_interno = tp_interno)
    AND (IFNULL(tp_evento, '') = '' OR t.tp_evento = tp_evento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_evento, t.nm_evento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_evento;
END$$

-- Descrição de um evento (EventoFinanceiro.ConsultaDescricao)
DROP PROCEDURE IF EXISTS pd_ObterDescricaoEvento$$
CREATE PROCEDURE pd_ObterDescricaoEvento(OUT nm_evento VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_evento VARCHAR(255))
BEGIN
  SELECT e.nm_evento INTO nm_evento FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento LIMIT 1;
END$$

-- Eventos internos do cálculo e o evento da unidade ligado a cada um
DROP PROCEDURE IF EXISTS pd_ConsEventoInterno$$
CREATE PROCEDURE pd_ConsEventoInterno(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT e.nu_cnpj, e.sq_evento, e.nm_evento, e.tp_interno, t.nm_eventointerno
  FROM Evento_financeiro e
  JOIN Tipo_evento_interno t ON t.tp_interno = e.tp_interno
  WHERE e.nu_cnpj = nu_cnpj
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', e.sq_evento, e.nm_evento, t.nm_eventointerno) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_interno;
END$$

-- Um evento interno fica num só evento da unidade; sem tp_interno o evento deixa de ser interno
DROP PROCEDURE IF EXISTS pd_AtualizarEventoInterno$$
CREATE PROCEDURE pd_AtualizarEventoInterno(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN tp_interno VARCHAR(255))
BEGIN
  IF IFNULL(tp_interno, '') = '' THEN
    UPDATE Evento_financeiro e SET e.tp_interno = NULL WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
  ELSE
    UPDATE Evento_financeiro e SET e.tp_interno = NULL WHERE e.nu_cnpj = nu_cnpj AND e.tp_interno = tp_interno;
    UPDATE Evento_financeiro e SET e.tp_interno = tp_interno WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
  END IF;
END$$

-- Eventos que não entram no cálculo de outros (evento especial protegido)
DROP PROCEDURE IF EXISTS pd_AtualizarEventoEspecial$$
CREATE PROCEDURE pd_AtualizarEventoEspecial(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN fl_protegido TINYINT(1))
BEGIN
  UPDATE Evento_financeiro e SET e.fl_protegido = fl_protegido WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
END$$

-- Tipos de ato de pessoal do Tribunal de Contas da UF
DROP PROCEDURE IF EXISTS pd_ConsTipo_ato_pessoal$$
CREATE PROCEDURE pd_ConsTipo_ato_pessoal(IN busca VARCHAR(255), IN tp_atopessoal VARCHAR(255), IN sg_uf VARCHAR(20))
BEGIN
  SELECT t.tp_atopessoal, t.nm_atopessoal, t.tp_grupo, t.sg_uf
  FROM Tipo_ato_pessoal t
  WHERE (IFNULL(sg_uf, '') = '' OR t.sg_uf = sg_uf)
    AND (IFNULL(tp_atopessoal, '') = '' OR t.tp_atopessoal = tp_atopessoal)
    AND (t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_atopessoal, t.nm_atopessoal) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_atopessoal;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ConsTipo_ato_pessoal$$
CREATE PROCEDURE pd_RH_ConsTipo_ato_pessoal(IN busca VARCHAR(255), IN tp_atopessoal VARCHAR(255), IN sg_uf VARCHAR(20))
BEGIN
  CALL pd_ConsTipo_ato_pessoal(busca, tp_atopessoal, sg_uf);
END$$

-- Tipos de afastamento da unidade com o ato de pessoal e o evento
DROP PROCEDURE IF EXISTS pd_RH_ConsTipoAfastamento$$
CREATE PROCEDURE pd_RH_ConsTipoAfastamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_afastamento VARCHAR(255))
BEGIN
  SELECT t.*, t.cd_atopessoaltc AS tp_atoPessoal, a.nm_atopessoal AS nm_atoPessoal, e.nm_evento
  FROM Tipo_afastamento t
  LEFT JOIN Tipo_ato_pessoal a ON a.tp_atopessoal = t.cd_atopessoaltc AND a.sg_uf = IFNULL(sg_uf, a.sg_uf)
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = t.nu_cnpj AND e.sq_evento = t.sq_evento
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(tp_afastamento, '') = '' OR t.tp_afastamento = tp_afastamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_afastamento, t.ds_tipoafastamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_afastamento;
END$$

-- Áreas de conhecimento com os nomes da subárea, área e grande área
DROP PROCEDURE IF EXISTS pd_RH_AreaConhecimento$$
CREATE PROCEDURE pd_RH_AreaConhecimento(IN busca VARCHAR(255), IN tp_area VARCHAR(255), IN cd_areaconhecimento VARCHAR(255))
BEGIN
  SELECT t.cd_areaconhecimento, t.nm_areaconhecimento, t.tp_area,
         t.cd_subarea, s.nm_areaconhecimento AS nm_areaConhecimentoSubArea,
         t.cd_area, a.nm_areaconhecimento AS nm_areaConhecimentoArea,
         t.cd_grandearea, g.nm_areaconhecimento AS nm_areaConhecimentoGrandeArea
  FROM Area_conhecimento t
  LEFT JOIN Area_conhecimento s ON s.cd_areaconhecimento = t.cd_subarea
  LEFT JOIN Area_conhecimento a ON a.cd_areaconhecimento = t.cd_area
  LEFT JOIN Area_conhecimento g ON g.cd_areaconhecimento = t.cd_grandearea
  WHERE (IFNULL(tp_area, '') = '' OR t.tp_area = tp_area)
    AND (IFNULL(cd_areaconhecimento, '') = '' OR t.cd_areaconhecimento = cd_areaconhecimento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_areaconhecimento, t.nm_areaconhecimento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_areaconhecimento;
END$$

-- Treinamentos com o tipo, a área de conhecimento e o fornecedor
DROP PROCEDURE IF EXISTS pd_RH_ConsultarTreinamentoCompleto$$
CREATE PROCEDURE pd_RH_ConsultarTreinamentoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_treinamento VARCHAR(255))
BEGIN
  SELECT t.*, tt.nm_tipotreinamento AS nm_tipoTreinamento, a.nm_areaconhecimento AS nm_areaConhecimento, f.nm_fornecredor AS nm_forneCredor
  FROM Treinamento t
  LEFT JOIN Tipo_treinamento tt ON tt.sq_tipotreinamento = t.sq_tipotreinamento
  LEFT JOIN Area_conhecimento a ON a.cd_areaconhecimento = t.cd_areaconhecimento
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = t.nu_cnpj AND f.nu_cnpjcpffornecredor = t.nu_cnpjcpffornecredor
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_treinamento, '') = '' OR t.sq_treinamento = sq_treinamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_treinamento, t.nm_treinamento, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.dt_inicio DESC, t.sq_treinamento;
END$$

DROP PROCEDURE IF EXISTS pa_Cargo$$
CREATE PROCEDURE pa_Cargo(IN nm_cargo VARCHAR(255), IN nu_leiautorizativa VARCHAR(255), IN dt_publicacao DATETIME, IN tp_funcao VARCHAR(255), IN fl_periculosidade TINYINT(1), IN dt_criacao DATETIME, IN qt_horasmensal INT, IN qt_horassemanal INT, IN cd_cargotc VARCHAR(255), IN dt_desativacao DATETIME, IN fl_escala TINYINT(1), IN tp_funcaoservidor VARCHAR(255), IN tp_funcaotemporario INT, IN nu_percprimeiraparcela13 DECIMAL(18,6), IN nu_percmargemconsignavel DECIMAL(18,6), IN nu_percmedia13 DECIMAL(18,6), IN sq_tiposiope INT, IN cd_cargo VARCHAR(60), IN cd_cbo VARCHAR(255), IN tp_fundamento VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_cargo INT, IN qt_vagas INT, IN nu_percinsalubridade DECIMAL(18,6), IN fl_gerar13salario TINYINT(1), IN ds_simbolo TEXT, IN id_siopesituacao INT, IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN qt_horasdia INT, IN fl_folha TINYINT(1), IN nu_percmediaferias DECIMAL(18,6))
BEGIN
  UPDATE Cargo t SET
    t.nm_cargo = nm_cargo,
    t.nu_leiautorizativa = nu_leiautorizativa,
    t.dt_publicacao = dt_publicacao,
    t.tp_funcao = tp_funcao,
    t.fl_periculosidade = fl_periculosidade,
    t.dt_criacao = dt_criacao,
    t.qt_horasmensal = qt_horasmensal,
    t.qt_horassemanal = qt_horassemanal,
    t.cd_cargotc = cd_cargotc,
    t.dt_desativacao = dt_desativacao,
    t.fl_escala = fl_escala,
    t.tp_funcaoservidor = tp_funcaoservidor,
    t.tp_funcaotemporario = tp_funcaotemporario,
    t.nu_percprimeiraparcela13 = nu_percprimeiraparcela13,
    t.nu_percmargemconsignavel = nu_percmargemconsignavel,
    t.nu_percmedia13 = nu_percmedia13,
    t.sq_tiposiope = sq_tiposiope,
    t.cd_cbo = cd_cbo,
    t.tp_fundamento = tp_fundamento,
    t.sg_uf = sg_uf,
    t.tp_cargo = tp_cargo,
    t.qt_vagas = qt_vagas,
    t.nu_percinsalubridade = nu_percinsalubridade,
    t.fl_gerar13salario = fl_gerar13salario,
    t.ds_simbolo = ds_simbolo,
    t.id_siopesituacao = id_siopesituacao,
    t.sq_evento = sq_evento,
    t.qt_horasdia = qt_horasdia,
    t.fl_folha = fl_folha,
    t.nu_percmediaferias = nu_percmediaferias
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_cargo = cd_cargo;
END$$

DROP PROCEDURE IF EXISTS pa_cargo_nivel$$
CREATE PROCEDURE pa_cargo_nivel(IN cd_cargo VARCHAR(60), IN sq_nivel INT, IN nu_cnpj VARCHAR(20), IN nm_nivel VARCHAR(255))
BEGIN
  UPDATE Nivel t SET
    t.nm_nivel = nm_nivel
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_cargo = cd_cargo AND t.sq_nivel = sq_nivel;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_evento_interno$$
CREATE PROCEDURE pc_Tipo_evento_interno(IN busca VARCHAR(255), IN tp_interno VARCHAR(255), IN nm_eventointerno VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_evento_interno t
  WHERE (tp_interno IS NULL OR t.tp_interno = tp_interno)
    AND (nm_eventointerno IS NULL OR t.nm_eventointerno = nm_eventointerno)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_interno, t.nm_eventointerno) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_interno;
END$$

DROP PROCEDURE IF EXISTS pe_cargo_nivel$$
CREATE PROCEDURE pe_cargo_nivel(IN cd_cargo VARCHAR(255), IN sq_nivel VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF cd_cargo IS NOT NULL OR sq_nivel IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Cargo_salario c
    WHERE EXISTS (SELECT 1 FROM Nivel t WHERE c.nu_cnpj = t.nu_cnpj AND c.cd_cargo = t.cd_cargo AND c.sq_nivel = t.sq_nivel
      AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
      AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Nivel t
    WHERE (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
      AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_nivel_cargo_salario$$
CREATE PROCEDURE pe_nivel_cargo_salario(IN nu_cnpj VARCHAR(255), IN cd_cargo VARCHAR(255), IN sq_nivel VARCHAR(255), IN sq_cargosalario VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_cargo IS NOT NULL OR sq_nivel IS NOT NULL OR sq_cargosalario IS NOT NULL THEN
    DELETE t FROM Cargo_salario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
      AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
      AND (sq_cargosalario IS NULL OR t.sq_cargosalario = sq_cargosalario);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Cargo$$
CREATE PROCEDURE pi_Cargo(IN nm_cargo VARCHAR(255), IN nu_leiautorizativa VARCHAR(255), IN dt_publicacao DATETIME, IN tp_funcao VARCHAR(255), IN fl_periculosidade TINYINT(1), IN dt_criacao DATETIME, IN qt_horasmensal INT, IN qt_horassemanal INT, IN cd_cargotc VARCHAR(255), IN dt_desativacao DATETIME, IN fl_escala TINYINT(1), IN tp_funcaoservidor VARCHAR(255), IN tp_funcaotemporario INT, IN nu_percprimeiraparcela13 DECIMAL(18,6), IN nu_percmargemconsignavel DECIMAL(18,6), IN nu_percmedia13 DECIMAL(18,6), IN sq_tiposiope INT, IN cd_cargo VARCHAR(60), IN cd_cbo VARCHAR(255), IN tp_fundamento VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_cargo INT, IN qt_vagas INT, IN nu_percinsalubridade DECIMAL(18,6), IN fl_gerar13salario TINYINT(1), IN ds_simbolo TEXT, IN id_siopesituacao INT, IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN qt_horasdia INT, IN fl_folha TINYINT(1), IN nu_percmediaferias DECIMAL(18,6))
BEGIN
  INSERT INTO Cargo (nm_cargo, nu_leiautorizativa, dt_publicacao, tp_funcao, fl_periculosidade, dt_criacao, qt_horasmensal, qt_horassemanal, cd_cargotc, dt_desativacao, fl_escala, tp_funcaoservidor, tp_funcaotemporario, nu_percprimeiraparcela13, nu_percmargemconsignavel, nu_percmedia13, sq_tiposiope, cd_cargo, cd_cbo, tp_fundamento, sg_uf, tp_cargo, qt_vagas, nu_percinsalubridade, fl_gerar13salario, ds_simbolo, id_siopesituacao, nu_cnpj, sq_evento, qt_horasdia, fl_folha, nu_percmediaferias)
  VALUES (nm_cargo, nu_leiautorizativa, dt_publicacao, tp_funcao, fl_periculosidade, dt_criacao, qt_horasmensal, qt_horassemanal, cd_cargotc, dt_desativacao, fl_escala, tp_funcaoservidor, tp_funcaotemporario, nu_percprimeiraparcela13, nu_percmargemconsignavel, nu_percmedia13, sq_tiposiope, cd_cargo, cd_cbo, tp_fundamento, sg_uf, tp_cargo, qt_vagas, nu_percinsalubridade, fl_gerar13salario, ds_simbolo, id_siopesituacao, nu_cnpj, sq_evento, qt_horasdia, fl_folha, nu_percmediaferias);
END$$

DROP PROCEDURE IF EXISTS pi_cargo_nivel$$
CREATE PROCEDURE pi_cargo_nivel(IN cd_cargo VARCHAR(60), IN nu_cnpj VARCHAR(20), IN nm_nivel VARCHAR(255))
BEGIN
  DECLARE v_sq_nivel INT;
  SELECT IFNULL(MAX(t.sq_nivel), 0) + 1 INTO v_sq_nivel FROM Nivel t WHERE t.nu_cnpj = nu_cnpj AND t.cd_cargo = cd_cargo;
  INSERT INTO Nivel (cd_cargo, nu_cnpj, nm_nivel, sq_nivel)
  VALUES (cd_cargo, nu_cnpj, nm_nivel, v_sq_nivel);
END$$

-- Funções (FuncaoCargo)
DROP PROCEDURE IF EXISTS pi_Funcao_cargo$$
CREATE PROCEDURE pi_Funcao_cargo(INOUT sq_funcao INT, IN nu_cnpj VARCHAR(20), IN cd_cbo VARCHAR(60), IN ds_funcao TEXT, IN dt_desativacao DATETIME, IN nm_funcao VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(t.sq_funcao), 0) + 1 INTO sq_funcao FROM Funcao_cargo t WHERE t.nu_cnpj = nu_cnpj;
  INSERT INTO Funcao_cargo (nu_cnpj, sq_funcao, nm_funcao, ds_funcao, cd_cbo, dt_desativacao)
  VALUES (nu_cnpj, sq_funcao, nm_funcao, ds_funcao, cd_cbo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Funcao_cargo$$
CREATE PROCEDURE pa_Funcao_cargo(IN nu_cnpj VARCHAR(20), IN sq_funcao INT, IN cd_cbo VARCHAR(60), IN ds_funcao TEXT, IN dt_desativacao DATETIME, IN nm_funcao VARCHAR(255))
BEGIN
  UPDATE Funcao_cargo t SET t.cd_cbo = cd_cbo, t.ds_funcao = ds_funcao, t.dt_desativacao = dt_desativacao, t.nm_funcao = nm_funcao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_funcao = sq_funcao;
END$$

DROP PROCEDURE IF EXISTS pe_Funcao_cargo$$
CREATE PROCEDURE pe_Funcao_cargo(IN nu_cnpj VARCHAR(20), IN sq_funcao INT)
BEGIN
  DELETE t FROM Funcao_cargo t WHERE t.nu_cnpj = nu_cnpj AND t.sq_funcao = sq_funcao;
END$$

DROP PROCEDURE IF EXISTS pd_ConsFuncaoCargo$$
CREATE PROCEDURE pd_ConsFuncaoCargo(IN sq_funcao VARCHAR(255), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT t.*, c.nm_cbo
  FROM Funcao_cargo t
  LEFT JOIN Cbo c ON c.cd_cbo = t.cd_cbo
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_funcao, '') = '' OR t.sq_funcao = sq_funcao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_funcao, t.nm_funcao, t.cd_cbo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_funcao;
END$$

-- Cargos: uma linha por nível, com o salário vigente (último ajuste), o CBO, o tipo de cargo e o regime,
-- o evento do salário, as classificações do SIOPE e as vagas ocupadas pelos funcionários ativos
DROP PROCEDURE IF EXISTS pd_ConsCargo$$
CREATE PROCEDURE pd_ConsCargo(IN busca VARCHAR(255), IN sq_nivel VARCHAR(255), IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60), IN tp_cargo VARCHAR(255), IN dt_anoMes VARCHAR(20), IN tp_funcao VARCHAR(255))
BEGIN
  SELECT c.*, n.sq_nivel, n.nm_nivel, b.nm_cbo, tc.nm_tipocargo, tc.nm_tipocargo AS nm_tipoCargo, tc.tp_regime, r.nm_regime,
         e.nm_evento, ts.cd_categoria AS cd_categoriasiope, ts.nm_categoria AS nm_categoriasiope, ts.tp_categoria AS tp_categoriasiope,
         ts.nm_tipocategoria AS nm_tipoCategoriasiope, ss.cd_siopesituacao AS cd_siopeSituacao, ss.nm_siopesituacao AS nm_siopeSituacao,
         s.vl_salario AS vl_salarioAtual, s.dt_ajuste,
         (SELECT COUNT(*) FROM Funcionario f WHERE f.nu_cnpj = c.nu_cnpj AND f.cd_cargo = c.cd_cargo AND IFNULL(f.fl_situacao, 1) = 1) AS qt_vagasOcupadas,
         (SELECT COUNT(*) FROM Funcionario f WHERE f.nu_cnpj = c.nu_cnpj AND f.cd_cargo = c.cd_cargo AND IFNULL(f.fl_situacao, 1) = 0) AS qt_vagasInativas,
         (c.dt_desativacao IS NULL OR c.dt_desativacao > NOW()) AS fl_situacao
  FROM Cargo c
  LEFT JOIN Nivel n ON n.nu_cnpj = c.nu_cnpj AND n.cd_cargo = c.cd_cargo
  LEFT JOIN Cargo_salario s ON s.nu_cnpj = n.nu_cnpj AND s.cd_cargo = n.cd_cargo AND s.sq_nivel = n.sq_nivel
        AND s.sq_cargosalario = (SELECT x.sq_cargosalario FROM Cargo_salario x WHERE x.nu_cnpj = n.nu_cnpj AND x.cd_cargo = n.cd_cargo AND x.sq_nivel = n.sq_nivel
                                   AND (IFNULL(dt_anoMes, '') = '' OR DATE_FORMAT(x.dt_ajuste, '%Y%m') <= dt_anoMes)
                                 ORDER BY x.dt_ajuste DESC, x.sq_cargosalario DESC LIMIT 1)
  LEFT JOIN Cbo b ON b.cd_cbo = c.cd_cbo
  LEFT JOIN Tipo_cargo tc ON tc.tp_cargo = c.tp_cargo AND tc.sg_uf = c.sg_uf
  LEFT JOIN Tipo_regime r ON r.tp_regime = tc.tp_regime AND r.sg_uf = tc.sg_uf
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = c.nu_cnpj AND e.sq_evento = c.sq_evento
  LEFT JOIN Tipo_siope ts ON ts.sq_tiposiope = c.sq_tiposiope
  LEFT JOIN Siope_situacao ss ON ss.id_siopesituacao = c.id_siopesituacao
  WHERE c.nu_cnpj = nu_cnpj
    AND (IFNULL(cd_cargo, '') = '' OR c.cd_cargo = cd_cargo)
    AND (IFNULL(sq_nivel, '') = '' OR n.sq_nivel = sq_nivel)
    AND (IFNULL(tp_cargo, '') = '' OR c.tp_cargo = tp_cargo)
    AND (IFNULL(tp_funcao, '') = '' OR c.tp_funcao = tp_funcao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.cd_cargo, c.nm_cargo, c.cd_cbo, n.nm_nivel) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.cd_cargo, n.sq_nivel;
END$$

-- Níveis de um cargo com o salário vigente (a tabela que o cadastro guarda em cache para comparar ao gravar)
DROP PROCEDURE IF EXISTS pd_ConsCargoNivel$$
CREATE PROCEDURE pd_ConsCargoNivel(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60))
BEGIN
  SELECT n.nu_cnpj, n.cd_cargo, n.sq_nivel, n.nm_nivel,
         IFNULL((SELECT s.vl_salario FROM Cargo_salario s WHERE s.nu_cnpj = n.nu_cnpj AND s.cd_cargo = n.cd_cargo AND s.sq_nivel = n.sq_nivel
                 ORDER BY s.dt_ajuste DESC, s.sq_cargosalario DESC LIMIT 1), n.vl_salario) AS vl_salario,
         (SELECT COUNT(*) FROM Funcionario f WHERE f.nu_cnpj = n.nu_cnpj AND f.cd_cargo = n.cd_cargo AND f.sq_nivel = n.sq_nivel AND IFNULL(f.fl_situacao, 1) = 1) AS qt_vagasOcupadas
  FROM Nivel n
  WHERE n.nu_cnpj = nu_cnpj AND n.cd_cargo = cd_cargo
  ORDER BY n.sq_nivel;
END$$

-- Histórico dos salários de cada nível do cargo
DROP PROCEDURE IF EXISTS pd_ConsCargoSalario$$
CREATE PROCEDURE pd_ConsCargoSalario(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60))
BEGIN
  SELECT s.nu_cnpj, s.cd_cargo, s.sq_nivel, n.nm_nivel, s.vl_salario, s.nu_percaumento AS nu_percAumento, s.dt_ajuste, s.sq_cargosalario
  FROM Cargo_salario s
  LEFT JOIN Nivel n ON n.nu_cnpj = s.nu_cnpj AND n.cd_cargo = s.cd_cargo AND n.sq_nivel = s.sq_nivel
  WHERE s.nu_cnpj = nu_cnpj AND s.cd_cargo = cd_cargo
  ORDER BY s.sq_nivel, s.dt_ajuste DESC;
END$$

-- O cargo com os níveis e salários (não se exclui cargo ocupado por funcionário)
DROP PROCEDURE IF EXISTS pd_ExcluirCargo$$
CREATE PROCEDURE pd_ExcluirCargo(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60))
BEGIN
  IF EXISTS (SELECT 1 FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.cd_cargo = cd_cargo) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O cargo está vinculado a funcionário(s) e não pode ser excluído.';
  END IF;
  DELETE s FROM Cargo_salario s WHERE s.nu_cnpj = nu_cnpj AND s.cd_cargo = cd_cargo;
  DELETE n FROM Nivel n WHERE n.nu_cnpj = nu_cnpj AND n.cd_cargo = cd_cargo;
  DELETE c FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo = cd_cargo;
END$$

-- Próximo código do cargo no Tribunal de Contas (maior código numérico + 1)
DROP PROCEDURE IF EXISTS pd_ObterProximoCargoTC$$
CREATE PROCEDURE pd_ObterProximoCargoTC(OUT cd_cargotc VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(c.cd_cargotc AS UNSIGNED)), 0) + 1 AS CHAR) INTO cd_cargotc
  FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargotc REGEXP '^[0-9]+$';
  SELECT cd_cargotc AS cd_cargotc;
END$$

-- Tipos de cargo da UF com o regime
DROP PROCEDURE IF EXISTS pd_Global_ConsTipoCargo$$
CREATE PROCEDURE pd_Global_ConsTipoCargo(IN tp_cargo VARCHAR(255), IN busca VARCHAR(255), IN sg_uf VARCHAR(20))
BEGIN
  SELECT t.tp_cargo, t.nm_tipocargo, r.nm_regime, t.sg_uf, t.tp_regime, t.dt_desativacao
  FROM Tipo_cargo t
  LEFT JOIN Tipo_regime r ON r.tp_regime = t.tp_regime AND r.sg_uf = t.sg_uf
  WHERE (IFNULL(sg_uf, '') = '' OR t.sg_uf = sg_uf)
    AND (IFNULL(tp_cargo, '') = '' OR t.tp_cargo = tp_cargo)
    AND (t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_cargo, t.nm_tipocargo, r.nm_regime) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_cargo;
END$$

-- Classificações do SIOPE
DROP PROCEDURE IF EXISTS pd_RH_Tipo_siope$$
CREATE PROCEDURE pd_RH_Tipo_siope(IN cd_categoria VARCHAR(255), IN sq_tiposiope VARCHAR(255), IN busca VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.cd_categoria, t.nm_categoria, t.nm_tipocategoria, t.tp_categoria, t.sq_tiposiope
  FROM Tipo_siope t
  WHERE (IFNULL(cd_categoria, '') = '' OR t.cd_categoria = cd_categoria)
    AND (IFNULL(sq_tiposiope, '') = '' OR t.sq_tiposiope = sq_tiposiope)
    AND (t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_categoria, t.nm_categoria, t.nm_tipocategoria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_categoria;
END$$

DROP PROCEDURE IF EXISTS pd_RH_Tipo_Siope_Situacao$$
CREATE PROCEDURE pd_RH_Tipo_Siope_Situacao(IN id_siopeSituacao VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT t.id_siopesituacao AS id_siopeSituacao, t.cd_siopesituacao AS cd_siopeSituacao, t.nm_siopesituacao
  FROM Siope_situacao t
  WHERE (IFNULL(id_siopeSituacao, '') = '' OR t.id_siopesituacao = id_siopeSituacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_siopesituacao, t.nm_siopesituacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_siopesituacao;
END$$

-- Cargo comum às unidades gestoras do grupo da unidade: gravado (ou renomeado) em todas elas
DROP PROCEDURE IF EXISTS pd_InserirCargoGlobal$$
CREATE PROCEDURE pd_InserirCargoGlobal(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60), IN nm_cargo VARCHAR(255), IN fl_folha TINYINT(1))
BEGIN
  INSERT INTO Cargo (nu_cnpj, cd_cargo, nm_cargo, fl_folha, sg_uf)
  SELECT g.nu_cnpj, cd_cargo, nm_cargo, fl_folha, u.sg_uf
  FROM Grupo_empresa_unid_gestora g
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = g.nu_cnpj
  WHERE g.sq_grupoEmpresa IN (SELECT x.sq_grupoEmpresa FROM Grupo_empresa_unid_gestora x WHERE x.nu_cnpj = nu_cnpj)
  ON DUPLICATE KEY UPDATE nm_cargo = VALUES(nm_cargo), fl_folha = VALUES(fl_folha);
END$$

-- Cargos das unidades gestoras, um por código, com quantas unidades o têm
DROP PROCEDURE IF EXISTS pd_ConsCargoGlobal$$
CREATE PROCEDURE pd_ConsCargoGlobal(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT c.cd_cargo, MAX(c.nm_cargo) AS nm_cargo, MAX(c.fl_folha) AS fl_folha, COUNT(*) AS qt_unidades
  FROM Cargo c
  WHERE (IFNULL(nu_cnpj, '') = '' OR c.nu_cnpj IN (SELECT g.nu_cnpj FROM Grupo_empresa_unid_gestora g
                                                   WHERE g.sq_grupoEmpresa IN (SELECT x.sq_grupoEmpresa FROM Grupo_empresa_unid_gestora x WHERE x.nu_cnpj = nu_cnpj)))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.cd_cargo, c.nm_cargo) LIKE CONCAT('%', busca, '%'))
  GROUP BY c.cd_cargo
  ORDER BY c.cd_cargo;
END$$

-- Funcionários para a lista de busca por CPF (chave: CPF e matrícula; o CPF escolhido carrega as matrículas dele);
-- também as listas de condutor, solicitante e responsável da frota e do almoxarifado (com o cargo)
DROP PROCEDURE IF EXISTS pd_RH_ConsFuncionarioBasico$$
CREATE PROCEDURE pd_RH_ConsFuncionarioBasico(IN fl_situacao VARCHAR(255), IN fl_folha VARCHAR(255), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20), IN ds_autocomplete VARCHAR(255), IN tp_pessoa VARCHAR(20))
BEGIN
  SELECT f.nu_cpffunc, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, f.ds_apelido,
         CONCAT(f.nu_cpffunc, f.nu_matricula) AS chave, f.nu_crc, IFNULL(f.fl_situacao, 1) = 1 AS fl_situacao,
         rh_logico(f.fl_faltadia) AS fl_faltaDia, f.dt_admissao, IFNULL(f.fl_gerarlancamento, 1) = 1 AS fl_gerarLancamento,
         f.cd_cargo
  FROM Funcionario f
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(nu_cpffunc, '') = '' OR f.nu_cpffunc = nu_cpffunc)
    AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
    AND (IFNULL(fl_situacao, '') = '' OR ix_bit(fl_situacao) = 0 OR IFNULL(f.fl_situacao, 1) = 1)
    AND (IFNULL(fl_folha, '') = '' OR ix_bit(fl_folha) = 0 OR IFNULL(f.fl_folha, 1) = 1)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.ds_apelido) LIKE CONCAT('%', busca, '%')
         OR f.nu_cpffunc = REPLACE(REPLACE(REPLACE(busca, '.', ''), '-', ''), '/', ''))
    AND (IFNULL(ds_autocomplete, '') = '' OR f.nm_funcionario LIKE CONCAT(ds_autocomplete, '%'))
  ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

-- Funcionários com o cargo, o nível e a função (Funcionario.ConsultarCompleto)
DROP PROCEDURE IF EXISTS pd_RH_ConsultarCompleto$$
CREATE PROCEDURE pd_RH_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN fl_situacao VARCHAR(255), IN fl_folha VARCHAR(255))
BEGIN
  SELECT f.*, f.nu_cpffunc AS nu_cpfFunc, IFNULL(f.fl_faltadia, 0) = 1 AS fl_faltaDia, IFNULL(f.fl_gerarlancamento, 1) = 1 AS fl_gerarLancamento,
         f.tp_vinculoempregado AS tp_vinculoEmpregado, c.nm_cargo, n.nm_nivel, fc.nm_funcao
  FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Nivel n ON n.nu_cnpj = f.nu_cnpj AND n.cd_cargo = f.cd_cargo AND n.sq_nivel = f.sq_nivel
  LEFT JOIN Funcao_cargo fc ON fc.nu_cnpj = f.nu_cnpj AND fc.sq_funcao = f.sq_funcao
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(nu_cpffunc, '') = '' OR f.nu_cpffunc = nu_cpffunc)
    AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
    AND (IFNULL(fl_situacao, '') = '' OR ix_bit(fl_situacao) = 0 OR IFNULL(f.fl_situacao, 1) = 1)
    AND (IFNULL(fl_folha, '') = '' OR ix_bit(fl_folha) = 0 OR IFNULL(f.fl_folha, 1) = 1)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.ds_apelido) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

-- Tempo de contribuição: funcionários que têm períodos em outros órgãos, e os períodos de um funcionário
DROP PROCEDURE IF EXISTS pd_RH_ConsContribuicaoFuncionario$$
CREATE PROCEDURE pd_RH_ConsContribuicaoFuncionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT DISTINCT f.nu_cnpj, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario
  FROM Tempo_contribuicao_funcionario t
  JOIN Funcionario f ON f.nu_cnpj = t.nu_cnpj AND f.nu_cpffunc = t.nu_cpffunc AND f.nu_matricula = t.nu_matricula
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, t.nm_orgaoexterno) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterContribuicaoFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterContribuicaoFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT t.*, t.nm_orgaoexterno AS nm_orgaoExterno
  FROM Tempo_contribuicao_funcionario t
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula
  ORDER BY t.dt_inicio;
END$$

-- Entregas de EPI com o funcionário, e os itens de uma entrega com o equipamento
DROP PROCEDURE IF EXISTS pd_RH_ObterEntregaEquipamento$$
CREATE PROCEDURE pd_RH_ObterEntregaEquipamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_entregaequipamento VARCHAR(255))
BEGIN
  SELECT e.*, e.sq_entregaequipamento AS sq_entregaEquipamento, e.nu_cpffunc AS nu_cpfFunc, f.nm_funcionario, f.nm_funcionario AS nm_Funcionario
  FROM Entrega_equipamento e
  LEFT JOIN Funcionario f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cpffunc = e.nu_cpffunc AND f.nu_matricula = e.nu_matricula
  WHERE e.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_entregaequipamento, '') = '' OR e.sq_entregaequipamento = sq_entregaequipamento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', e.sq_entregaequipamento, e.nu_cpffunc, e.nu_matricula, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY e.dt_entrega DESC, e.sq_entregaequipamento DESC;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterEntregaEquipamentoItemEntrega$$
CREATE PROCEDURE pd_RH_ObterEntregaEquipamentoItemEntrega(IN nu_cnpj VARCHAR(20), IN sq_entregaequipamento INT)
BEGIN
  SELECT i.*, i.sq_equipamentoprotecao AS sq_equipamentoProtecao, p.ds_equipamento, p.nu_certificado, p.dt_validade
  FROM Item_entrega_epi i
  LEFT JOIN Equipamento_protecao p ON p.nu_cnpj = i.nu_cnpj AND p.sq_equipamentoprotecao = i.sq_equipamentoprotecao
  WHERE i.nu_cnpj = nu_cnpj AND i.sq_entregaequipamento = sq_entregaequipamento
  ORDER BY i.sq_itementregaepi;
END$$

-- Atos administrativos: funcionários com atos publicados, e os atos de um funcionário
DROP PROCEDURE IF EXISTS pd_ConsAtoAdministrativo$$
CREATE PROCEDURE pd_ConsAtoAdministrativo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT DISTINCT f.nu_cnpj, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario
  FROM Ato_administrativo a
  JOIN Funcionario f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cpffunc = a.nu_cpffunc AND f.nu_matricula = a.nu_matricula
  WHERE a.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, a.nu_ato) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterAtoFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterAtoFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.*, a.tp_atopessoal AS tp_atoPessoal, t.nm_atopessoal AS nm_atoPessoal, a.dt_anomes AS dt_anoMes,
         CASE a.tp_publicacao WHEN 1 THEN 'Diário Oficial' WHEN 2 THEN 'Mural' WHEN 3 THEN 'Jornal' ELSE '' END AS nm_publicacao
  FROM Ato_administrativo a
  LEFT JOIN Tipo_ato_pessoal t ON t.tp_atopessoal = a.tp_atopessoal AND t.sg_uf = a.sg_uf
  WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula
  ORDER BY a.dt_publicacao;
END$$

DROP PROCEDURE IF EXISTS pa_Ato_administrativo$$
CREATE PROCEDURE pa_Ato_administrativo(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_publicacao DATETIME, IN nu_ato VARCHAR(255), IN tp_publicacao INT, IN ds_observacao TEXT, IN sg_uf VARCHAR(20), IN tp_atopessoal VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_iniciovigencia DATETIME, IN dt_ato DATETIME)
BEGIN
  UPDATE Ato_administrativo t SET
    t.nu_ato = nu_ato,
    t.tp_publicacao = tp_publicacao,
    t.ds_observacao = ds_observacao,
    t.sg_uf = sg_uf,
    t.tp_atopessoal = tp_atopessoal,
    t.dt_anomes = dt_anomes,
    t.dt_iniciovigencia = dt_iniciovigencia,
    t.dt_ato = dt_ato
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.dt_publicacao = dt_publicacao;
END$$

DROP FUNCTION IF EXISTS pc_Ato_administrativo_Existe$$
CREATE FUNCTION pc_Ato_administrativo_Existe(nu_cnpj VARCHAR(255), nu_cpffunc VARCHAR(255), nu_matricula VARCHAR(255), dt_publicacao VARCHAR(255), nu_ato VARCHAR(255), tp_publicacao VARCHAR(255), ds_observacao VARCHAR(255), sg_uf VARCHAR(255), tp_atopessoal VARCHAR(255), dt_anomes VARCHAR(255), dt_iniciovigencia VARCHAR(255), dt_ato VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ato_administrativo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (nu_ato IS NULL OR t.nu_ato = nu_ato)
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (tp_atopessoal IS NULL OR t.tp_atopessoal = tp_atopessoal)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (dt_iniciovigencia IS NULL OR t.dt_iniciovigencia = ix_data(dt_iniciovigencia))
      AND (dt_ato IS NULL OR t.dt_ato = ix_data(dt_ato)));
END$$

DROP PROCEDURE IF EXISTS pa_Tempo_contribuicao_funcionario$$
CREATE PROCEDURE pa_Tempo_contribuicao_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN nu_cnpjorgao VARCHAR(20), IN sq_orgao INT, IN nm_orgaoexterno VARCHAR(255), IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  UPDATE Tempo_contribuicao_funcionario t SET
    t.nm_orgaoexterno = nm_orgaoexterno,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.nu_cnpjorgao = nu_cnpjorgao AND t.sq_orgao = sq_orgao;
END$$

DROP PROCEDURE IF EXISTS pc_Tempo_contribuicao_funcionario$$
CREATE PROCEDURE pc_Tempo_contribuicao_funcionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_cnpjorgao VARCHAR(255), IN sq_orgao VARCHAR(255), IN nm_orgaoexterno VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tempo_contribuicao_funcionario t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (nu_cnpjorgao IS NULL OR t.nu_cnpjorgao = nu_cnpjorgao)
    AND (sq_orgao IS NULL OR t.sq_orgao = sq_orgao)
    AND (nm_orgaoexterno IS NULL OR t.nm_orgaoexterno = nm_orgaoexterno)
    AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
    AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpffunc, t.nu_matricula, t.nu_cnpjorgao, t.sq_orgao, t.nm_orgaoexterno) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cpffunc, t.nu_matricula, t.nu_cnpjorgao, t.sq_orgao;
END$$

DROP PROCEDURE IF EXISTS pe_Entrega_equipamento$$
CREATE PROCEDURE pe_Entrega_equipamento(IN nu_cnpj VARCHAR(255), IN sq_entregaequipamento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_entregaequipamento IS NOT NULL THEN
    DELETE c FROM Item_entrega_epi c
    WHERE EXISTS (SELECT 1 FROM Entrega_equipamento t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_entregaequipamento = t.sq_entregaequipamento
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_entregaequipamento IS NULL OR t.sq_entregaequipamento = sq_entregaequipamento));
    DELETE t FROM Entrega_equipamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_entregaequipamento IS NULL OR t.sq_entregaequipamento = sq_entregaequipamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Entrega_equipamento_Item_entrega_epi$$
CREATE PROCEDURE pc_Entrega_equipamento_Item_entrega_epi(IN nu_cnpj VARCHAR(255), IN sq_entregaequipamento VARCHAR(255), IN busca VARCHAR(255), IN sq_itementregaepi VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Item_entrega_epi t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_entregaequipamento IS NULL OR t.sq_entregaequipamento = sq_entregaequipamento)
    AND (sq_itementregaepi IS NULL OR t.sq_itementregaepi = sq_itementregaepi)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_entregaequipamento, t.sq_itementregaepi) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_entregaequipamento, t.sq_itementregaepi;
END$$

-- Relatório da entrega de EPI (relEntregaEpi.frx e relItemEntregaEpi.frx)
DROP PROCEDURE IF EXISTS pd_RH_RelEntregaEpi$$
CREATE PROCEDURE pd_RH_RelEntregaEpi(IN nu_cnpj VARCHAR(20), IN sq_entregaEquipamento INT)
BEGIN
  SELECT e.sq_entregaequipamento, DATE_FORMAT(e.dt_entrega, '%d/%m/%Y') AS dt_entrega, e.nu_cpffunc, e.nu_matricula, f.nm_funcionario, c.nm_cargo
  FROM Entrega_equipamento e
  LEFT JOIN Funcionario f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cpffunc = e.nu_cpffunc AND f.nu_matricula = e.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_entregaequipamento = sq_entregaEquipamento;
END$$

DROP PROCEDURE IF EXISTS pd_RH_RelItemEntregaEpi$$
CREATE PROCEDURE pd_RH_RelItemEntregaEpi(IN nu_cnpj VARCHAR(20), IN sq_entregaEquipamento INT)
BEGIN
  SELECT i.qt_entregue, p.ds_equipamento, p.nu_certificado, DATE_FORMAT(p.dt_validade, '%d/%m/%Y') AS dt_validade
  FROM Item_entrega_epi i
  LEFT JOIN Equipamento_protecao p ON p.nu_cnpj = i.nu_cnpj AND p.sq_equipamentoprotecao = i.sq_equipamentoprotecao
  WHERE i.nu_cnpj = nu_cnpj AND i.sq_entregaequipamento = sq_entregaEquipamento
  ORDER BY i.sq_itementregaepi;
END$$

DROP PROCEDURE IF EXISTS pi_Afastamento_funcionario$$
CREATE PROCEDURE pi_Afastamento_funcionario(INOUT sq_afastamento INT, IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN tp_afastamento INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN fl_retornoautomatico TINYINT(1), IN cd_rais VARCHAR(255), IN ds_observacao TEXT, IN fl_calcular TINYINT(1), IN nm_medicoatendimento VARCHAR(255), IN cd_cidatendimento VARCHAR(255), IN nm_medicopericia VARCHAR(255), IN cd_cidpericia VARCHAR(255))
BEGIN
  IF IFNULL(sq_afastamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_afastamento), 0) + 1 INTO sq_afastamento FROM Afastamento_funcionario t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  END IF;
  INSERT INTO Afastamento_funcionario (sq_afastamento, nu_cnpj, nu_cpffunc, nu_matricula, tp_afastamento, dt_inicio, dt_fim, fl_retornoautomatico, cd_rais, ds_observacao, fl_calcular, nm_medicoatendimento, cd_cidatendimento, nm_medicopericia, cd_cidpericia)
  VALUES (sq_afastamento, nu_cnpj, nu_cpffunc, nu_matricula, tp_afastamento, dt_inicio, dt_fim, fl_retornoautomatico, cd_rais, ds_observacao, fl_calcular, nm_medicoatendimento, cd_cidatendimento, nm_medicopericia, cd_cidpericia);
END$$

DROP PROCEDURE IF EXISTS pa_Afastamento_funcionario$$
CREATE PROCEDURE pa_Afastamento_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_afastamento INT, IN tp_afastamento INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN fl_retornoautomatico TINYINT(1), IN cd_rais VARCHAR(255), IN ds_observacao TEXT, IN fl_calcular TINYINT(1), IN nm_medicoatendimento VARCHAR(255), IN cd_cidatendimento VARCHAR(255), IN nm_medicopericia VARCHAR(255), IN cd_cidpericia VARCHAR(255))
BEGIN
  UPDATE Afastamento_funcionario t SET
    t.tp_afastamento = tp_afastamento,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.fl_retornoautomatico = fl_retornoautomatico,
    t.cd_rais = cd_rais,
    t.ds_observacao = ds_observacao,
    t.fl_calcular = fl_calcular,
    t.nm_medicoatendimento = nm_medicoatendimento,
    t.cd_cidatendimento = cd_cidatendimento,
    t.nm_medicopericia = nm_medicopericia,
    t.cd_cidpericia = cd_cidpericia
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.sq_afastamento = sq_afastamento;
END$$

DROP PROCEDURE IF EXISTS pe_Afastamento_funcionario$$
CREATE PROCEDURE pe_Afastamento_funcionario(IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_afastamento VARCHAR(255), IN tp_afastamento VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN fl_retornoautomatico VARCHAR(255), IN cd_rais VARCHAR(255), IN ds_observacao VARCHAR(255), IN fl_calcular VARCHAR(255), IN nm_medicoatendimento VARCHAR(255), IN cd_cidatendimento VARCHAR(255), IN nm_medicopericia VARCHAR(255), IN cd_cidpericia VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR sq_afastamento IS NOT NULL OR tp_afastamento IS NOT NULL OR dt_inicio IS NOT NULL OR dt_fim IS NOT NULL OR fl_retornoautomatico IS NOT NULL OR cd_rais IS NOT NULL OR ds_observacao IS NOT NULL OR fl_calcular IS NOT NULL OR nm_medicoatendimento IS NOT NULL OR cd_cidatendimento IS NOT NULL OR nm_medicopericia IS NOT NULL OR cd_cidpericia IS NOT NULL THEN
    DELETE t FROM Afastamento_funcionario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_afastamento IS NULL OR t.sq_afastamento = sq_afastamento)
      AND (tp_afastamento IS NULL OR t.tp_afastamento = tp_afastamento)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
      AND (fl_retornoautomatico IS NULL OR t.fl_retornoautomatico = ix_bit(fl_retornoautomatico))
      AND (cd_rais IS NULL OR t.cd_rais = cd_rais)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (fl_calcular IS NULL OR t.fl_calcular = ix_bit(fl_calcular))
      AND (nm_medicoatendimento IS NULL OR t.nm_medicoatendimento = nm_medicoatendimento)
      AND (cd_cidatendimento IS NULL OR t.cd_cidatendimento = cd_cidatendimento)
      AND (nm_medicopericia IS NULL OR t.nm_medicopericia = nm_medicopericia)
      AND (cd_cidpericia IS NULL OR t.cd_cidpericia = cd_cidpericia);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Afastamento_funcionario$$
CREATE PROCEDURE pc_Afastamento_funcionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_afastamento VARCHAR(255), IN tp_afastamento VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN fl_retornoautomatico VARCHAR(255), IN cd_rais VARCHAR(255), IN ds_observacao VARCHAR(255), IN fl_calcular VARCHAR(255), IN nm_medicoatendimento VARCHAR(255), IN cd_cidatendimento VARCHAR(255), IN nm_medicopericia VARCHAR(255), IN cd_cidpericia VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Afastamento_funcionario t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (sq_afastamento IS NULL OR t.sq_afastamento = sq_afastamento)
    AND (tp_afastamento IS NULL OR t.tp_afastamento = tp_afastamento)
    AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
    AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
    AND (fl_retornoautomatico IS NULL OR t.fl_retornoautomatico = ix_bit(fl_retornoautomatico))
    AND (cd_rais IS NULL OR t.cd_rais = cd_rais)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (fl_calcular IS NULL OR t.fl_calcular = ix_bit(fl_calcular))
    AND (nm_medicoatendimento IS NULL OR t.nm_medicoatendimento = nm_medicoatendimento)
    AND (cd_cidatendimento IS NULL OR t.cd_cidatendimento = cd_cidatendimento)
    AND (nm_medicopericia IS NULL OR t.nm_medicopericia = nm_medicopericia)
    AND (cd_cidpericia IS NULL OR t.cd_cidpericia = cd_cidpericia)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpffunc, t.nu_matricula, t.sq_afastamento, t.ds_observacao, t.nm_medicoatendimento, t.nm_medicopericia) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cpffunc, t.nu_matricula, t.sq_afastamento;
END$$

DROP FUNCTION IF EXISTS pc_Afastamento_funcionario_Existe$$
CREATE FUNCTION pc_Afastamento_funcionario_Existe(nu_cnpj VARCHAR(255), nu_cpffunc VARCHAR(255), nu_matricula VARCHAR(255), sq_afastamento VARCHAR(255), tp_afastamento VARCHAR(255), dt_inicio VARCHAR(255), dt_fim VARCHAR(255), fl_retornoautomatico VARCHAR(255), cd_rais VARCHAR(255), ds_observacao VARCHAR(255), fl_calcular VARCHAR(255), nm_medicoatendimento VARCHAR(255), cd_cidatendimento VARCHAR(255), nm_medicopericia VARCHAR(255), cd_cidpericia VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Afastamento_funcionario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_afastamento IS NULL OR t.sq_afastamento = sq_afastamento)
      AND (tp_afastamento IS NULL OR t.tp_afastamento = tp_afastamento)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
      AND (fl_retornoautomatico IS NULL OR t.fl_retornoautomatico = ix_bit(fl_retornoautomatico))
      AND (cd_rais IS NULL OR t.cd_rais = cd_rais)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (fl_calcular IS NULL OR t.fl_calcular = ix_bit(fl_calcular))
      AND (nm_medicoatendimento IS NULL OR t.nm_medicoatendimento = nm_medicoatendimento)
      AND (cd_cidatendimento IS NULL OR t.cd_cidatendimento = cd_cidatendimento)
      AND (nm_medicopericia IS NULL OR t.nm_medicopericia = nm_medicopericia)
      AND (cd_cidpericia IS NULL OR t.cd_cidpericia = cd_cidpericia));
END$$


-- Afastamentos dos funcionários com o nome e o tipo de afastamento
DROP PROCEDURE IF EXISTS pd_ConsAfastamentoFuncionario$$
CREATE PROCEDURE pd_ConsAfastamentoFuncionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.*, f.nm_funcionario, t.ds_tipoafastamento
  FROM Afastamento_funcionario a
  JOIN Funcionario f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cpffunc = a.nu_cpffunc AND f.nu_matricula = a.nu_matricula
  LEFT JOIN Tipo_afastamento t ON t.nu_cnpj = a.nu_cnpj AND t.tp_afastamento = a.tp_afastamento
  WHERE a.nu_cnpj = nu_cnpj
    AND (IFNULL(nu_cpffunc, '') = '' OR a.nu_cpffunc = nu_cpffunc)
    AND (IFNULL(nu_matricula, '') = '' OR a.nu_matricula = nu_matricula)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nm_funcionario, a.nu_matricula, t.ds_tipoafastamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_inicio DESC;
END$$

-- Afastamentos do funcionário que tocam o período (férias e licença prêmio não podem cair num afastamento)
DROP PROCEDURE IF EXISTS pd_ConsAfastamentoFuncionario_Periodo$$
CREATE PROCEDURE pd_ConsAfastamentoFuncionario_Periodo(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255))
BEGIN
  SELECT a.*
  FROM Afastamento_funcionario a
  WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula
    AND a.dt_inicio <= IFNULL(ix_data(dt_fim), a.dt_inicio)
    AND IFNULL(a.dt_fim, '9999-12-31') >= IFNULL(ix_data(dt_inicio), a.dt_inicio);
END$$

-- Locais de trabalho (LocalTrabalho)
DROP PROCEDURE IF EXISTS pi_Local_trabalho$$
CREATE PROCEDURE pi_Local_trabalho(IN nu_cnpj VARCHAR(20), IN cd_localtrabalho VARCHAR(60), IN nm_localtrabalho VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Local_trabalho (nu_cnpj, cd_localtrabalho, nm_localtrabalho, dt_desativacao)
  VALUES (nu_cnpj, cd_localtrabalho, nm_localtrabalho, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Local_trabalho$$
CREATE PROCEDURE pa_Local_trabalho(IN nu_cnpj VARCHAR(20), IN cd_localtrabalho VARCHAR(60), IN nm_localtrabalho VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Local_trabalho t SET t.nm_localtrabalho = nm_localtrabalho, t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_localtrabalho = cd_localtrabalho;
END$$

DROP PROCEDURE IF EXISTS pe_Local_trabalho$$
CREATE PROCEDURE pe_Local_trabalho(IN nu_cnpj VARCHAR(20), IN cd_localtrabalho VARCHAR(60))
BEGIN
  DELETE t FROM Local_trabalho t WHERE t.nu_cnpj = nu_cnpj AND t.cd_localtrabalho = cd_localtrabalho;
END$$

DROP PROCEDURE IF EXISTS pc_Local_trabalho$$
CREATE PROCEDURE pc_Local_trabalho(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN cd_localtrabalho VARCHAR(60), IN sg_uf VARCHAR(20), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Local_trabalho t
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(cd_localtrabalho, '') = '' OR t.cd_localtrabalho = cd_localtrabalho)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.cd_localtrabalho, t.nm_localtrabalho) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_localtrabalho;
END$$

DROP PROCEDURE IF EXISTS pi_Comissao_cipa$$
CREATE PROCEDURE pi_Comissao_cipa(INOUT sq_comissaocipa INT, IN nu_cnpj VARCHAR(20), IN ds_anotacao TEXT, IN dt_iniciomandato DATETIME, IN dt_fimmandato DATETIME)
BEGIN
  IF IFNULL(sq_comissaocipa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_comissaocipa), 0) + 1 INTO sq_comissaocipa FROM Comissao_cipa t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Comissao_cipa (sq_comissaocipa, nu_cnpj, ds_anotacao, dt_iniciomandato, dt_fimmandato)
  VALUES (sq_comissaocipa, nu_cnpj, ds_anotacao, dt_iniciomandato, dt_fimmandato);
END$$

DROP PROCEDURE IF EXISTS pa_Comissao_cipa$$
CREATE PROCEDURE pa_Comissao_cipa(IN nu_cnpj VARCHAR(20), IN sq_comissaocipa INT, IN ds_anotacao TEXT, IN dt_iniciomandato DATETIME, IN dt_fimmandato DATETIME)
BEGIN
  UPDATE Comissao_cipa t SET
    t.ds_anotacao = ds_anotacao,
    t.dt_iniciomandato = dt_iniciomandato,
    t.dt_fimmandato = dt_fimmandato
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_comissaocipa = sq_comissaocipa;
END$$

DROP PROCEDURE IF EXISTS pe_Comissao_cipa$$
CREATE PROCEDURE pe_Comissao_cipa(IN nu_cnpj VARCHAR(255), IN sq_comissaocipa VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_comissaocipa IS NOT NULL THEN
    DELETE c FROM Atividade_cipa c
    WHERE EXISTS (SELECT 1 FROM Comissao_cipa t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_comissaocipa = t.sq_comissaocipa
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_comissaocipa IS NULL OR t.sq_comissaocipa = sq_comissaocipa));
    DELETE c FROM Candidato_cipa c
    WHERE EXISTS (SELECT 1 FROM Comissao_cipa t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_comissaocipa = t.sq_comissaocipa
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_comissaocipa IS NULL OR t.sq_comissaocipa = sq_comissaocipa));
    DELETE t FROM Comissao_cipa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_comissaocipa IS NULL OR t.sq_comissaocipa = sq_comissaocipa);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Comissao_cipa$$
CREATE PROCEDURE pc_Comissao_cipa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_comissaocipa VARCHAR(255), IN ds_anotacao VARCHAR(255), IN dt_iniciomandato VARCHAR(255), IN dt_fimmandato VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Comissao_cipa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_comissaocipa IS NULL OR t.sq_comissaocipa = sq_comissaocipa)
    AND (ds_anotacao IS NULL OR t.ds_anotacao = ds_anotacao)
    AND (dt_iniciomandato IS NULL OR t.dt_iniciomandato = ix_data(dt_iniciomandato))
    AND (dt_fimmandato IS NULL OR t.dt_fimmandato = ix_data(dt_fimmandato))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_comissaocipa, t.ds_anotacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_comissaocipa;
END$$

DROP FUNCTION IF EXISTS pc_Comissao_cipa_Existe$$
CREATE FUNCTION pc_Comissao_cipa_Existe(nu_cnpj VARCHAR(255), sq_comissaocipa VARCHAR(255), ds_anotacao VARCHAR(255), dt_iniciomandato VARCHAR(255), dt_fimmandato VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Comissao_cipa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_comissaocipa IS NULL OR t.sq_comissaocipa = sq_comissaocipa)
      AND (ds_anotacao IS NULL OR t.ds_anotacao = ds_anotacao)
      AND (dt_iniciomandato IS NULL OR t.dt_iniciomandato = ix_data(dt_iniciomandato))
      AND (dt_fimmandato IS NULL OR t.dt_fimmandato = ix_data(dt_fimmandato)));
END$$

DROP PROCEDURE IF EXISTS pi_Plano_cargo$$
CREATE PROCEDURE pi_Plano_cargo(INOUT sq_planocargo INT, IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(255), IN sq_nivel INT, IN tp_sexo VARCHAR(255), IN nu_idade INT, IN qt_anosservicomasculino INT, IN cd_escolaridade VARCHAR(255), IN cd_cargopara VARCHAR(255), IN sq_nivelpara INT, IN qt_anosservicofeminino INT)
BEGIN
  IF IFNULL(sq_planocargo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_planocargo), 0) + 1 INTO sq_planocargo FROM Plano_cargo t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Plano_cargo (sq_planocargo, nu_cnpj, cd_cargo, sq_nivel, tp_sexo, nu_idade, qt_anosservicomasculino, cd_escolaridade, cd_cargopara, sq_nivelpara, qt_anosservicofeminino)
  VALUES (sq_planocargo, nu_cnpj, cd_cargo, sq_nivel, tp_sexo, nu_idade, qt_anosservicomasculino, cd_escolaridade, cd_cargopara, sq_nivelpara, qt_anosservicofeminino);
END$$

DROP PROCEDURE IF EXISTS pa_Plano_cargo$$
CREATE PROCEDURE pa_Plano_cargo(IN nu_cnpj VARCHAR(20), IN sq_planocargo INT, IN cd_cargo VARCHAR(255), IN sq_nivel INT, IN tp_sexo VARCHAR(255), IN nu_idade INT, IN qt_anosservicomasculino INT, IN cd_escolaridade VARCHAR(255), IN cd_cargopara VARCHAR(255), IN sq_nivelpara INT, IN qt_anosservicofeminino INT)
BEGIN
  UPDATE Plano_cargo t SET
    t.cd_cargo = cd_cargo,
    t.sq_nivel = sq_nivel,
    t.tp_sexo = tp_sexo,
    t.nu_idade = nu_idade,
    t.qt_anosservicomasculino = qt_anosservicomasculino,
    t.cd_escolaridade = cd_escolaridade,
    t.cd_cargopara = cd_cargopara,
    t.sq_nivelpara = sq_nivelpara,
    t.qt_anosservicofeminino = qt_anosservicofeminino
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_planocargo = sq_planocargo;
END$$

DROP PROCEDURE IF EXISTS pe_Plano_cargo$$
CREATE PROCEDURE pe_Plano_cargo(IN nu_cnpj VARCHAR(255), IN sq_planocargo VARCHAR(255), IN cd_cargo VARCHAR(255), IN sq_nivel VARCHAR(255), IN tp_sexo VARCHAR(255), IN nu_idade VARCHAR(255), IN qt_anosservicomasculino VARCHAR(255), IN cd_escolaridade VARCHAR(255), IN cd_cargopara VARCHAR(255), IN sq_nivelpara VARCHAR(255), IN qt_anosservicofeminino VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_planocargo IS NOT NULL OR cd_cargo IS NOT NULL OR sq_nivel IS NOT NULL OR tp_sexo IS NOT NULL OR nu_idade IS NOT NULL OR qt_anosservicomasculino IS NOT NULL OR cd_escolaridade IS NOT NULL OR cd_cargopara IS NOT NULL OR sq_nivelpara IS NOT NULL OR qt_anosservicofeminino IS NOT NULL THEN
    DELETE t FROM Plano_cargo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_planocargo IS NULL OR t.sq_planocargo = sq_planocargo)
      AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
      AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
      AND (tp_sexo IS NULL OR t.tp_sexo = tp_sexo)
      AND (nu_idade IS NULL OR t.nu_idade = nu_idade)
      AND (qt_anosservicomasculino IS NULL OR t.qt_anosservicomasculino = qt_anosservicomasculino)
      AND (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
      AND (cd_cargopara IS NULL OR t.cd_cargopara = cd_cargopara)
      AND (sq_nivelpara IS NULL OR t.sq_nivelpara = sq_nivelpara)
      AND (qt_anosservicofeminino IS NULL OR t.qt_anosservicofeminino = qt_anosservicofeminino);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Plano_cargo$$
CREATE PROCEDURE pc_Plano_cargo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_planocargo VARCHAR(255), IN cd_cargo VARCHAR(255), IN sq_nivel VARCHAR(255), IN tp_sexo VARCHAR(255), IN nu_idade VARCHAR(255), IN qt_anosservicomasculino VARCHAR(255), IN cd_escolaridade VARCHAR(255), IN cd_cargopara VARCHAR(255), IN sq_nivelpara VARCHAR(255), IN qt_anosservicofeminino VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Plano_cargo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_planocargo IS NULL OR t.sq_planocargo = sq_planocargo)
    AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
    AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
    AND (tp_sexo IS NULL OR t.tp_sexo = tp_sexo)
    AND (nu_idade IS NULL OR t.nu_idade = nu_idade)
    AND (qt_anosservicomasculino IS NULL OR t.qt_anosservicomasculino = qt_anosservicomasculino)
    AND (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
    AND (cd_cargopara IS NULL OR t.cd_cargopara = cd_cargopara)
    AND (sq_nivelpara IS NULL OR t.sq_nivelpara = sq_nivelpara)
    AND (qt_anosservicofeminino IS NULL OR t.qt_anosservicofeminino = qt_anosservicofeminino)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_planocargo, t.nu_idade) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_planocargo;
END$$

DROP FUNCTION IF EXISTS pc_Plano_cargo_Existe$$
CREATE FUNCTION pc_Plano_cargo_Existe(nu_cnpj VARCHAR(255), sq_planocargo VARCHAR(255), cd_cargo VARCHAR(255), sq_nivel VARCHAR(255), tp_sexo VARCHAR(255), nu_idade VARCHAR(255), qt_anosservicomasculino VARCHAR(255), cd_escolaridade VARCHAR(255), cd_cargopara VARCHAR(255), sq_nivelpara VARCHAR(255), qt_anosservicofeminino VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Plano_cargo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_planocargo IS NULL OR t.sq_planocargo = sq_planocargo)
      AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
      AND (sq_nivel IS NULL OR t.sq_nivel = sq_nivel)
      AND (tp_sexo IS NULL OR t.tp_sexo = tp_sexo)
      AND (nu_idade IS NULL OR t.nu_idade = nu_idade)
      AND (qt_anosservicomasculino IS NULL OR t.qt_anosservicomasculino = qt_anosservicomasculino)
      AND (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
      AND (cd_cargopara IS NULL OR t.cd_cargopara = cd_cargopara)
      AND (sq_nivelpara IS NULL OR t.sq_nivelpara = sq_nivelpara)
      AND (qt_anosservicofeminino IS NULL OR t.qt_anosservicofeminino = qt_anosservicofeminino));
END$$

DROP PROCEDURE IF EXISTS pa_Parametros_rh$$
CREATE PROCEDURE pa_Parametros_rh(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_databaseplanocargointegral TINYINT(1), IN ds_colunasexcecaoportal TEXT, IN fl_calcularmargempormatricula TINYINT(1), IN nu_avosparacalculomedia13 INT, IN fl_calcularmediasalariobase13 TINYINT(1), IN fl_pagaravo13pormes TINYINT(1), IN fl_exibirdatapagamentorelatorio TINYINT(1), IN fl_calcularabonoferiassobreferiaseterco TINYINT(1), IN fl_aplicarpercentualnamargem TINYINT(1), IN fl_trabalharferiasclt TINYINT(1), IN fl_pagar13commediadoseventos TINYINT(1))
BEGIN
  UPDATE Parametros_rh t SET
    t.fl_databaseplanocargointegral = fl_databaseplanocargointegral,
    t.ds_colunasexcecaoportal = ds_colunasexcecaoportal,
    t.fl_calcularmargempormatricula = fl_calcularmargempormatricula,
    t.nu_avosparacalculomedia13 = nu_avosparacalculomedia13,
    t.fl_calcularmediasalariobase13 = fl_calcularmediasalariobase13,
    t.fl_pagaravo13pormes = fl_pagaravo13pormes,
    t.fl_exibirdatapagamentorelatorio = fl_exibirdatapagamentorelatorio,
    t.fl_calcularabonoferiassobreferiaseterco = fl_calcularabonoferiassobreferiaseterco,
    t.fl_aplicarpercentualnamargem = fl_aplicarpercentualnamargem,
    t.fl_trabalharferiasclt = fl_trabalharferiasclt,
    t.fl_pagar13commediadoseventos = fl_pagar13commediadoseventos
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$


-- Parâmetros do RH da unidade no ano (Parametros.AlterarParamentros(CADASTRO_RH))
DROP PROCEDURE IF EXISTS pd_RH_AlterarParametros$$
CREATE PROCEDURE pd_RH_AlterarParametros(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mescompetencia VARCHAR(20), IN ds_regimeproprio TEXT,
  IN fl_abonoferias TINYINT(1), IN fl_agrupareventos13 TINYINT(1), IN fl_agrupareventosparcelafinal13 TINYINT(1), IN fl_anteciparferias TINYINT(1),
  IN fl_apenastercoferias TINYINT(1), IN fl_assinaturaprefeitorh TINYINT(1), IN fl_calcularenioafastamento TINYINT(1), IN fl_descontarfaltadsrferiado TINYINT(1),
  IN fl_eniocargoefetivo TINYINT(1), IN fl_exibirafastamentofolha TINYINT(1), IN fl_faltadia TINYINT(1), IN fl_fecharmesrhnaoverificaatoadm TINYINT(1),
  IN fl_feriasmesposterioraogozo TINYINT(1), IN fl_fgts TINYINT(1), IN fl_horaextrasobrerem TINYINT(1), IN fl_insalubridadesobrebase TINYINT(1),
  IN fl_matriculaautomatica TINYINT(1), IN fl_mediaferias13seismeses TINYINT(1), IN fl_mediaprimeiraparcela13 TINYINT(1), IN fl_mescontabilferiasigualmesreferencia TINYINT(1),
  IN fl_pagar13mesaniversario TINYINT(1), IN fl_pagar13mesestrab TINYINT(1), IN fl_pagarmediaferias13aut TINYINT(1), IN fl_pagcontribuicasindbase TINYINT(1),
  IN fl_periculosidadesobrebase TINYINT(1), IN fl_tercoferias TINYINT(1), IN fl_tercoferiasmesdegozo TINYINT(1), IN fl_trabalhapagamentorh TINYINT(1),
  IN nu_percprimeiraparcela13 DECIMAL(18,6), IN qt_mesesprimeiraparcela13 INT)
BEGIN
  UPDATE Parametros p SET
    p.ds_regimeproprio = ds_regimeproprio, p.fl_abonoferias = fl_abonoferias, p.fl_agrupareventos13 = fl_agrupareventos13,
    p.fl_agrupareventosparcelafinal13 = fl_agrupareventosparcelafinal13, p.fl_anteciparferias = fl_anteciparferias, p.fl_apenastercoferias = fl_apenastercoferias,
    p.fl_assinaturaprefeitorh = fl_assinaturaprefeitorh, p.fl_calcularenioafastamento = fl_calcularenioafastamento, p.fl_descontarfaltadsrferiado = fl_descontarfaltadsrferiado,
    p.fl_eniocargoefetivo = fl_eniocargoefetivo, p.fl_exibirafastamentofolha = fl_exibirafastamentofolha, p.fl_faltadia = fl_faltadia,
    p.fl_fecharmesrhnaoverificaatoadm = fl_fecharmesrhnaoverificaatoadm, p.fl_feriasmesposterioraogozo = fl_feriasmesposterioraogozo, p.fl_fgts = fl_fgts,
    p.fl_horaextrasobrerem = fl_horaextrasobrerem, p.fl_insalubridadesobrebase = fl_insalubridadesobrebase, p.fl_matriculaautomatica = fl_matriculaautomatica,
    p.fl_mediaferias13seismeses = fl_mediaferias13seismeses, p.fl_mediaprimeiraparcela13 = fl_mediaprimeiraparcela13,
    p.fl_mescontabilferiasigualmesreferencia = fl_mescontabilferiasigualmesreferencia, p.fl_pagar13mesaniversario = fl_pagar13mesaniversario,
    p.fl_pagar13mesestrab = fl_pagar13mesestrab, p.fl_pagarmediaferias13aut = fl_pagarmediaferias13aut, p.fl_pagcontribuicasindbase = fl_pagcontribuicasindbase,
    p.fl_periculosidadesobrebase = fl_periculosidadesobrebase, p.fl_tercoferias = fl_tercoferias, p.fl_tercoferiasmesdegozo = fl_tercoferiasmesdegozo,
    p.fl_trabalhapagamentorh = fl_trabalhapagamentorh, p.nu_percprimeiraparcela13 = nu_percprimeiraparcela13, p.qt_mesesprimeiraparcela13 = qt_mesesprimeiraparcela13
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$


-- Ocorrências médicas (frmCadOcorrenciaFuncionario): a consulta com o funcionário e os municípios, e o comunicado de acidente (CAT)
-- (municípios: pd_ConsMunicipio, em 56_geral.sql)

DROP PROCEDURE IF EXISTS pd_RH_ObterOcorrenciaFuncionario$$
CREATE PROCEDURE pd_RH_ObterOcorrenciaFuncionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT o.sq_ocorrencia, o.nu_cnpj, o.nu_cpffunc AS nu_cpfFunc, o.nu_matricula, f.nm_funcionario AS nm_Funcionario, o.nu_cat,
    o.tp_ocorrencia, DATE_FORMAT(o.dt_ocorrencia, '%d/%m/%Y') AS dt_ocorrencia, o.qt_horas, o.fl_afastado + 0 AS fl_afastado,
    DATE_FORMAT(o.dt_ultimodiatrabalhado, '%d/%m/%Y') AS dt_ultimodiatrabalhado, o.tp_local, o.ds_local, o.sg_uf, o.cd_municipio, m.nm_municipio,
    o.ds_partesatingidas AS ds_partesAtingidas, o.ds_agentecausador AS ds_agenteCausador, o.ds_situacaogeradora AS ds_situacaoGeradora,
    o.fl_registropolicial + 0 AS fl_registroPolicial, o.fl_morte + 0 AS fl_morte,
    o.nm_testemunha1, o.ds_enderecotestemunha1 AS ds_enderecoTestemunha1, o.ds_bairrotestemunha1 AS ds_bairroTestemunha1,
    o.cd_municipiotestemunha1 AS cd_municipioTestemunha1, m1.nm_municipio AS nmMunicipioTestemunha1, m1.sg_uf AS sg_ufTestemunha1,
    o.nu_ceptestemunha1 AS nu_cepTestemunha1, o.nu_telefonetestemunha1 AS nu_telefoneTestemunha1,
    o.nm_testemunha2, o.ds_enderecotestemunha2 AS ds_enderecoTestemunha2, o.ds_bairrotestemunha2 AS ds_bairroTestemunha2,
    o.cd_municipiotestemunha2 AS cd_municipioTestemunha2, m2.nm_municipio AS nmMunicipioTestemunha2, m2.sg_uf AS sg_ufTestemunha2,
    o.nu_ceptestemunha2 AS nu_cepTestemunha2, o.nu_telefonetestemunha2 AS nu_telefoneTestemunha2,
    o.nm_unidadeatendimento AS nm_unidadeAtendimento, DATE_FORMAT(o.dt_atendimento, '%d/%m/%Y') AS dt_atendimento,
    o.fl_internacao + 0 AS fl_internacao, o.ds_duracaotratamento AS ds_duracaoTratamento, o.fl_afastamento + 0 AS fl_afastamento,
    o.ds_lesao, o.ds_diagnostico, o.nu_cid, o.ds_observacao
  FROM Ocorrencia_funcionario o
  LEFT JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
  LEFT JOIN Municipio m ON m.cd_municipio = o.cd_municipio
  LEFT JOIN Municipio m1 ON m1.cd_municipio = o.cd_municipiotestemunha1
  LEFT JOIN Municipio m2 ON m2.cd_municipio = o.cd_municipiotestemunha2
  WHERE o.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', o.sq_ocorrencia, o.nu_cat, o.nu_cpffunc, o.nu_matricula, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY o.dt_ocorrencia DESC, o.sq_ocorrencia DESC;
END$$

DROP PROCEDURE IF EXISTS pd_RH_RelComunicadoAcidente$$
CREATE PROCEDURE pd_RH_RelComunicadoAcidente(IN nu_cnpj VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_ocorrencia INT)
BEGIN
  SELECT o.sq_ocorrencia, o.nu_cat, o.nu_cpffunc, o.nu_matricula, f.nm_funcionario, c.nm_cargo,
    CASE o.tp_ocorrencia WHEN '1' THEN 'Típico' WHEN '2' THEN 'Doença ocupacional' WHEN '3' THEN 'Trajeto' ELSE '' END AS ds_tipoocorrencia,
    DATE_FORMAT(o.dt_ocorrencia, '%d/%m/%Y') AS dt_ocorrencia, o.qt_horas,
    IF(o.fl_afastado, 'SIM', 'NÃO') AS ds_afastado, DATE_FORMAT(o.dt_ultimodiatrabalhado, '%d/%m/%Y') AS dt_ultimodiatrabalhado,
    o.ds_local, m.nm_municipio, o.sg_uf, o.ds_partesatingidas, o.ds_agentecausador, o.ds_situacaogeradora,
    IF(o.fl_registropolicial, 'SIM', 'NÃO') AS ds_registropolicial, IF(o.fl_morte, 'SIM', 'NÃO') AS ds_morte,
    o.nm_testemunha1, o.ds_enderecotestemunha1, o.nu_telefonetestemunha1, o.nm_testemunha2, o.ds_enderecotestemunha2, o.nu_telefonetestemunha2,
    o.nm_unidadeatendimento, DATE_FORMAT(o.dt_atendimento, '%d/%m/%Y') AS dt_atendimento, IF(o.fl_internacao, 'SIM', 'NÃO') AS ds_internacao,
    o.ds_duracaotratamento, IF(o.fl_afastamento, 'SIM', 'NÃO') AS ds_afastamento, o.ds_lesao, o.ds_diagnostico, o.nu_cid, o.ds_observacao
  FROM Ocorrencia_funcionario o
  LEFT JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Municipio m ON m.cd_municipio = o.cd_municipio
  WHERE o.nu_cnpj = nu_cnpj AND o.nu_cpffunc = nu_cpfFunc AND o.nu_matricula = nu_matricula AND o.sq_ocorrencia = sq_ocorrencia;
END$$

-- Candidatos do concurso (frmCadCandidatos, Candidato)
DROP PROCEDURE IF EXISTS pi_Candidato$$
CREATE PROCEDURE pi_Candidato(INOUT sq_candidato INT, IN nu_cnpj VARCHAR(20), IN nu_cpf VARCHAR(20), IN nu_inscricao VARCHAR(255), IN nm_candidato VARCHAR(255), IN gd_foto VARCHAR(255), IN dt_nascimento DATETIME, IN tp_sexo VARCHAR(255), IN nu_rg VARCHAR(255), IN sg_orgexped VARCHAR(20), IN dt_emissaorg DATETIME, IN tp_estadocivil VARCHAR(255), IN nu_titulo VARCHAR(255), IN cd_zona VARCHAR(255), IN cd_secao VARCHAR(255), IN nm_pai VARCHAR(255), IN nm_mae VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN ds_email TEXT, IN tp_racacor VARCHAR(255), IN tp_deficiencia VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN nu_endereco VARCHAR(255), IN ds_complemento TEXT, IN cd_municipio VARCHAR(255), IN sg_ufnascimento VARCHAR(20), IN cd_municipionascimento VARCHAR(255), IN nm_bairro VARCHAR(255), IN fl_brasileiro TINYINT(1), IN cd_escolaridade VARCHAR(255), IN sq_religiao INT, IN dt_inscricao DATETIME)
BEGIN
  IF IFNULL(sq_candidato, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_candidato), 0) + 1 INTO sq_candidato FROM Candidato t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Candidato (sq_candidato, nu_cnpj, nu_cpf, nu_inscricao, nm_candidato, gd_foto, dt_nascimento, tp_sexo, nu_rg, sg_orgexped, dt_emissaorg, tp_estadocivil, nu_titulo, cd_zona, cd_secao, nm_pai, nm_mae, nu_telefone, nu_celular, ds_email, tp_racacor, tp_deficiencia, sg_uf, nu_cep, ds_endereco, nu_endereco, ds_complemento, cd_municipio, sg_ufnascimento, cd_municipionascimento, nm_bairro, fl_brasileiro, cd_escolaridade, sq_religiao, dt_inscricao)
  VALUES (sq_candidato, nu_cnpj, nu_cpf, nu_inscricao, nm_candidato, gd_foto, dt_nascimento, tp_sexo, nu_rg, sg_orgexped, dt_emissaorg, tp_estadocivil, nu_titulo, cd_zona, cd_secao, nm_pai, nm_mae, nu_telefone, nu_celular, ds_email, tp_racacor, tp_deficiencia, sg_uf, nu_cep, ds_endereco, nu_endereco, ds_complemento, cd_municipio, sg_ufnascimento, cd_municipionascimento, nm_bairro, fl_brasileiro, cd_escolaridade, sq_religiao, dt_inscricao);
END$$

DROP PROCEDURE IF EXISTS pa_Candidato$$
CREATE PROCEDURE pa_Candidato(IN sq_candidato INT, IN nu_cnpj VARCHAR(20), IN nu_cpf VARCHAR(20), IN nu_inscricao VARCHAR(255), IN nm_candidato VARCHAR(255), IN gd_foto VARCHAR(255), IN dt_nascimento DATETIME, IN tp_sexo VARCHAR(255), IN nu_rg VARCHAR(255), IN sg_orgexped VARCHAR(20), IN dt_emissaorg DATETIME, IN tp_estadocivil VARCHAR(255), IN nu_titulo VARCHAR(255), IN cd_zona VARCHAR(255), IN cd_secao VARCHAR(255), IN nm_pai VARCHAR(255), IN nm_mae VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN ds_email TEXT, IN tp_racacor VARCHAR(255), IN tp_deficiencia VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN nu_endereco VARCHAR(255), IN ds_complemento TEXT, IN cd_municipio VARCHAR(255), IN sg_ufnascimento VARCHAR(20), IN cd_municipionascimento VARCHAR(255), IN nm_bairro VARCHAR(255), IN fl_brasileiro TINYINT(1), IN cd_escolaridade VARCHAR(255), IN sq_religiao INT, IN dt_inscricao DATETIME)
BEGIN
  UPDATE Candidato t SET
    t.nu_inscricao = nu_inscricao,
    t.nm_candidato = nm_candidato,
    t.gd_foto = gd_foto,
    t.dt_nascimento = dt_nascimento,
    t.tp_sexo = tp_sexo,
    t.nu_rg = nu_rg,
    t.sg_orgexped = sg_orgexped,
    t.dt_emissaorg = dt_emissaorg,
    t.tp_estadocivil = tp_estadocivil,
    t.nu_titulo = nu_titulo,
    t.cd_zona = cd_zona,
    t.cd_secao = cd_secao,
    t.nm_pai = nm_pai,
    t.nm_mae = nm_mae,
    t.nu_telefone = nu_telefone,
    t.nu_celular = nu_celular,
    t.ds_email = ds_email,
    t.tp_racacor = tp_racacor,
    t.tp_deficiencia = tp_deficiencia,
    t.sg_uf = sg_uf,
    t.nu_cep = nu_cep,
    t.ds_endereco = ds_endereco,
    t.nu_endereco = nu_endereco,
    t.ds_complemento = ds_complemento,
    t.cd_municipio = cd_municipio,
    t.sg_ufnascimento = sg_ufnascimento,
    t.cd_municipionascimento = cd_municipionascimento,
    t.nm_bairro = nm_bairro,
    t.fl_brasileiro = fl_brasileiro,
    t.cd_escolaridade = cd_escolaridade,
    t.sq_religiao = sq_religiao,
    t.dt_inscricao = dt_inscricao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpf = nu_cpf AND t.sq_candidato = sq_candidato;
END$$

DROP PROCEDURE IF EXISTS pe_Candidato$$
CREATE PROCEDURE pe_Candidato(IN nu_cnpj VARCHAR(20), IN nu_cpf VARCHAR(20), IN sq_candidato INT)
BEGIN
  DELETE c FROM Candidato_certificacao c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpf = nu_cpf AND c.sq_candidato = sq_candidato;
  DELETE c FROM Candidato_curso c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpf = nu_cpf AND c.sq_candidato = sq_candidato;
  DELETE c FROM Candidato_experiencia c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpf = nu_cpf AND c.sq_candidato = sq_candidato;
  DELETE c FROM Candidato_idioma c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpf = nu_cpf AND c.sq_candidato = sq_candidato;
  DELETE t FROM Candidato t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpf = nu_cpf AND t.sq_candidato = sq_candidato;
END$$

DROP PROCEDURE IF EXISTS pc_Candidato$$
CREATE PROCEDURE pc_Candidato(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cpf VARCHAR(255), IN sq_candidato VARCHAR(255), IN nu_inscricao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Candidato t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
    AND (sq_candidato IS NULL OR t.sq_candidato = sq_candidato)
    AND (nu_inscricao IS NULL OR t.nu_inscricao = nu_inscricao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_inscricao, t.nu_cpf, t.nm_candidato) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nm_candidato;
END$$


-- Programa de prevenção de riscos ambientais (frmCadPlanoPrevencao, PlanoPrevencao): o plano, as análises de risco por setor e as ações
-- (as linhas das listas chegam com todas as colunas da tela: o número e os nomes de setor e cargo são recebidos e não gravados)
DROP PROCEDURE IF EXISTS pi_Plano_prevencao$$
CREATE PROCEDURE pi_Plano_prevencao(INOUT sq_planoprevencao INT, IN nu_cnpj VARCHAR(20), IN ds_laudotecnico TEXT, IN ds_objetivo TEXT, IN ds_observacao TEXT, IN ds_preliminar TEXT, IN dt_inicio DATETIME, IN dt_termino DATETIME)
BEGIN
  IF IFNULL(sq_planoprevencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_planoprevencao), 0) + 1 INTO sq_planoprevencao FROM Plano_prevencao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Plano_prevencao (nu_cnpj, sq_planoprevencao, ds_laudotecnico, ds_objetivo, ds_observacao, ds_preliminar, dt_inicio, dt_termino)
  VALUES (nu_cnpj, sq_planoprevencao, ds_laudotecnico, ds_objetivo, ds_observacao, ds_preliminar, dt_inicio, dt_termino);
END$$

DROP PROCEDURE IF EXISTS pa_Plano_prevencao$$
CREATE PROCEDURE pa_Plano_prevencao(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT, IN ds_laudotecnico TEXT, IN ds_objetivo TEXT, IN ds_observacao TEXT, IN ds_preliminar TEXT, IN dt_inicio DATETIME, IN dt_termino DATETIME)
BEGIN
  UPDATE Plano_prevencao t SET
    t.ds_laudotecnico = ds_laudotecnico,
    t.ds_objetivo = ds_objetivo,
    t.ds_observacao = ds_observacao,
    t.ds_preliminar = ds_preliminar,
    t.dt_inicio = dt_inicio,
    t.dt_termino = dt_termino
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pe_Plano_prevencao$$
CREATE PROCEDURE pe_Plano_prevencao(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT)
BEGIN
  DELETE a FROM Analise_risco a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
  DELETE a FROM Acao_planoprevencao a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
  DELETE t FROM Plano_prevencao t WHERE t.nu_cnpj = nu_cnpj AND t.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pc_Plano_prevencao$$
CREATE PROCEDURE pc_Plano_prevencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_planoprevencao VARCHAR(255))
BEGIN
  SELECT t.nu_cnpj, t.sq_planoprevencao AS sq_planoPrevencao, t.ds_preliminar, t.ds_laudotecnico AS ds_laudoTecnico, t.ds_objetivo, t.ds_observacao,
    DATE_FORMAT(t.dt_inicio, '%d/%m/%Y') AS dt_inicio, DATE_FORMAT(t.dt_termino, '%d/%m/%Y') AS dt_termino
  FROM Plano_prevencao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_planoprevencao IS NULL OR t.sq_planoprevencao = sq_planoprevencao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_planoprevencao, t.ds_objetivo, t.ds_preliminar) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pi_plano_prevencao_analise_risco$$
CREATE PROCEDURE pi_plano_prevencao_analise_risco(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT, IN sq_analiserisco INT, IN sq_setor VARCHAR(20), IN nm_setor VARCHAR(255), IN ds_analise TEXT)
BEGIN
  INSERT INTO Analise_risco (nu_cnpj, sq_planoprevencao, sq_analiserisco, sq_setor, ds_analise)
  SELECT nu_cnpj, sq_planoprevencao, IFNULL(MAX(a.sq_analiserisco), 0) + 1, NULLIF(sq_setor, ''), ds_analise
  FROM Analise_risco a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pe_plano_prevencao_analise_risco$$
CREATE PROCEDURE pe_plano_prevencao_analise_risco(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT)
BEGIN
  DELETE a FROM Analise_risco a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pi_plano_prevencao_acao_planoprevencao$$
CREATE PROCEDURE pi_plano_prevencao_acao_planoprevencao(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT, IN sq_acaoplanoprevencao INT, IN ds_acao TEXT, IN ds_material TEXT, IN dt_previsao VARCHAR(30), IN dt_realizacao VARCHAR(30), IN sq_setor VARCHAR(20), IN nm_setor VARCHAR(255), IN cd_cargo VARCHAR(60), IN nm_cargo VARCHAR(255))
BEGIN
  INSERT INTO Acao_planoprevencao (nu_cnpj, sq_planoprevencao, sq_acaoplanoprevencao, ds_acao, ds_material, dt_previsao, dt_realizacao, sq_setor, cd_cargo)
  SELECT nu_cnpj, sq_planoprevencao, IFNULL(MAX(a.sq_acaoplanoprevencao), 0) + 1, ds_acao, ds_material, ix_data(dt_previsao), ix_data(REPLACE(dt_realizacao, ' ', '')),
    NULLIF(sq_setor, ''), NULLIF(cd_cargo, '')
  FROM Acao_planoprevencao a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pe_plano_prevencao_acao_planoprevencao$$
CREATE PROCEDURE pe_plano_prevencao_acao_planoprevencao(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT)
BEGIN
  DELETE a FROM Acao_planoprevencao a WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterAnaliseRiscoCompleto$$
CREATE PROCEDURE pd_RH_ObterAnaliseRiscoCompleto(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT)
BEGIN
  SELECT a.sq_analiserisco AS sq_analiseRisco, CAST(a.sq_setor AS CHAR) AS sq_setor, s.nm_setor, a.ds_analise
  FROM Analise_risco a
  LEFT JOIN Setor s ON s.nu_cnpj = a.nu_cnpj AND s.sq_setor = a.sq_setor
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao
  ORDER BY a.sq_analiserisco;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterAcaoPlanoPrevencaoCompleto$$
CREATE PROCEDURE pd_RH_ObterAcaoPlanoPrevencaoCompleto(IN nu_cnpj VARCHAR(20), IN sq_planoprevencao INT)
BEGIN
  SELECT a.sq_acaoplanoprevencao AS sq_acaoPlanoPrevencao, a.ds_acao, a.ds_material,
    DATE_FORMAT(a.dt_previsao, '%d/%m/%Y') AS dt_previsao, IFNULL(DATE_FORMAT(a.dt_realizacao, '%d/%m/%Y'), '') AS dt_realizacao,
    CAST(a.sq_setor AS CHAR) AS sq_setor, s.nm_setor, a.cd_cargo, c.nm_cargo
  FROM Acao_planoprevencao a
  LEFT JOIN Setor s ON s.nu_cnpj = a.nu_cnpj AND s.sq_setor = a.sq_setor
  LEFT JOIN Cargo c ON c.nu_cnpj = a.nu_cnpj AND c.cd_cargo = a.cd_cargo
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_planoprevencao = sq_planoprevencao
  ORDER BY a.sq_acaoplanoprevencao;
END$$

-- O PPRA impresso (relPlanoPrevencaoAcidente com PlanoPrevencaoAnaliseRisco e PlanoPrevencaoAcao)
DROP PROCEDURE IF EXISTS pd_RH_RelPlanoPrevencao$$
CREATE PROCEDURE pd_RH_RelPlanoPrevencao(IN nu_cnpj VARCHAR(20), IN sq_planoPrevencao INT)
BEGIN
  SELECT t.sq_planoprevencao, t.ds_preliminar, t.ds_laudotecnico, t.ds_objetivo, t.ds_observacao,
    DATE_FORMAT(t.dt_inicio, '%d/%m/%Y') AS dt_inicio, DATE_FORMAT(t.dt_termino, '%d/%m/%Y') AS dt_termino
  FROM Plano_prevencao t
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_planoprevencao = sq_planoPrevencao;
END$$

-- Regime próprio de previdência (frmCadRpps, Rpps): um regime com o evento e as contribuições patronal, suplementar e administrativa,
-- e as faixas de alíquota, gravadas por mês de referência
DROP PROCEDURE IF EXISTS pd_InserirRpps$$
CREATE PROCEDURE pd_InserirRpps(IN nu_cnpj VARCHAR(20), IN nu_percrpps DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_base DECIMAL(18,2), IN nu_perccontribuicao DECIMAL(18,6), IN nu_percsuplementar DECIMAL(18,6), IN nu_percadministrativa DECIMAL(18,6), INOUT sq_regime INT, IN ds_regime TEXT, IN sq_evento INT, IN vl_isento DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_regime, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_regime), 0) + 1 INTO sq_regime FROM Rpps t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Rpps (nu_cnpj, nu_percrpps, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base, nu_perccontribuicao, sq_regime, ds_regime, sq_evento, nu_percsuplementar, nu_percadministrativa, vl_isento)
  VALUES (nu_cnpj, nu_percrpps, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base, nu_perccontribuicao, sq_regime, ds_regime, sq_evento, nu_percsuplementar, nu_percadministrativa, vl_isento);
END$$

-- Os regimes do mês de referência (o último mês gravado até ele), um por regime, com o evento
DROP PROCEDURE IF EXISTS pd_ConsRpps$$
CREATE PROCEDURE pd_ConsRpps(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.sq_regime, MAX(r.ds_regime) AS ds_regime, MAX(r.sq_evento) AS sq_evento, MAX(e.nm_evento) AS nm_evento,
    MAX(r.nu_perccontribuicao) AS nu_percContribuicao, MAX(r.nu_percsuplementar) AS nu_percSuplementar,
    MAX(r.nu_percadministrativa) AS nu_percAdministrativa, r.dt_anomes
  FROM Rpps r
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = r.nu_cnpj AND e.sq_evento = r.sq_evento
  WHERE r.nu_cnpj = nu_cnpj
    AND r.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Rpps x WHERE x.nu_cnpj = r.nu_cnpj AND x.sq_regime = r.sq_regime
                       AND (IFNULL(dt_anoMes, '') = '' OR x.dt_anomes <= dt_anoMes))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', r.sq_regime, r.ds_regime, e.nm_evento) LIKE CONCAT('%', busca, '%'))
  GROUP BY r.sq_regime, r.dt_anomes
  ORDER BY r.sq_regime;
END$$

-- As faixas do regime no mês de referência (as do último mês gravado até ele)
DROP PROCEDURE IF EXISTS pd_ConsRppsFaixas$$
CREATE PROCEDURE pd_ConsRppsFaixas(IN nu_cnpj VARCHAR(20), IN dt_anomes VARCHAR(20), IN sq_regime INT)
BEGIN
  SELECT r.nu_percrpps, r.vl_base, r.vl_faixainicial, r.vl_faixafinal, r.vl_isento
  FROM Rpps r
  WHERE r.nu_cnpj = nu_cnpj AND r.sq_regime = sq_regime
    AND r.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Rpps x WHERE x.nu_cnpj = nu_cnpj AND x.sq_regime = sq_regime AND x.dt_anomes <= dt_anomes)
  ORDER BY r.vl_faixainicial;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ExcluirRpps$$
CREATE PROCEDURE pd_RH_ExcluirRpps(IN nu_cnpj VARCHAR(20), IN dt_anomes VARCHAR(20), IN sq_regime INT)
BEGIN
  DELETE r FROM Rpps r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anomes = dt_anomes AND r.sq_regime = sq_regime;
END$$

-- Quantas vezes o evento já entrou em folha de mês anterior ao de referência (folha fechada)
DROP PROCEDURE IF EXISTS pd_ConsVinculosEventosAnteriores$$
CREATE PROCEDURE pd_ConsVinculosEventosAnteriores(IN nu_cnpj VARCHAR(20), IN dt_anoMes VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_evento VARCHAR(20))
BEGIN
  SELECT COUNT(*) AS qt_vinculos
  FROM Item_folha i
  JOIN Folha f ON f.nu_cnpj = i.nu_cnpj AND f.dt_ano = i.dt_ano AND f.nu_cpffunc = i.nu_cpffunc AND f.nu_matricula = i.nu_matricula AND f.sq_lancamento = i.sq_lancamento
  WHERE i.nu_cnpj = nu_cnpj AND i.sq_evento = sq_evento AND IFNULL(sq_evento, '') <> '' AND f.dt_anomes < dt_anoMes;
END$$

-- Eventos especiais de ÊNIO (frmCadEnio, Enio): o evento com o percentual, os limites e os eventos sobre os quais incide
DROP PROCEDURE IF EXISTS pd_ConsEnio$$
CREATE PROCEDURE pd_ConsEnio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_evento VARCHAR(20))
BEGIN
  SELECT n.nu_cnpj, n.sq_evento, e.nm_evento AS nm_enio, n.nu_percenio AS nu_percEnio, n.vl_maxenio AS vl_maxEnio, n.qt_maxenio AS qt_maxEnio,
    n.nu_anoajuste AS nu_anoAjuste, n.qt_anosminimo AS qt_anosMinimo, n.qt_carencia, DATE_FORMAT(n.dt_lancamento, '%d/%m/%Y') AS dt_lancamento,
    DATE_FORMAT(n.dt_fim, '%d/%m/%Y') AS dt_fim, n.fl_ignorardatacontribuicao AS fl_ignorarDataContribuicao
  FROM Enio n
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = n.nu_cnpj AND e.sq_evento = n.sq_evento
  WHERE n.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_evento, '') = '' OR n.sq_evento = sq_evento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', n.sq_evento, e.nm_evento) LIKE CONCAT('%', busca, '%'))
  ORDER BY n.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pd_Enio_Enio_evento_financeiro$$
CREATE PROCEDURE pd_Enio_Enio_evento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_evento INT)
BEGIN
  SELECT x.nu_cnpj, x.sq_eventofinanceiro, e.nm_evento, x.dt_desativacao, x.sq_evento
  FROM Enio_evento_financeiro x
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = x.nu_cnpj AND e.sq_evento = x.sq_eventofinanceiro
  WHERE x.nu_cnpj = nu_cnpj AND x.sq_evento = sq_evento
  ORDER BY x.sq_eventofinanceiro;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Cadastro do funcionário (frmCadFuncionarioRH): as tabelas filhas que a tela grava com o funcionário (cargos,
-- lotações por mês, dependentes, pensionistas e anotações), as listas da tela e os procedimentos de leitura.
-- O cargo atual, o nível, a função e a admissão do funcionário ficam também em Funcionario (cd_cargo, sq_nivel,
-- sq_funcao, dt_admissao), que as outras telas do RH leem: o último cargo gravado os acerta.
-- ---------------------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Cargo_funcionario (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_cargofuncionario INT NOT NULL,
  cd_cargo VARCHAR(60) NULL,
  sq_nivel INT NULL,
  sq_funcao INT NULL,
  nu_cnpjsindicato VARCHAR(20) NULL,
  dt_admissao DATETIME NULL,
  vl_salario DECIMAL(18,2) NULL,
  qt_horasmensal DECIMAL(18,2) NULL,
  ds_simbolo VARCHAR(60) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_cargofuncionario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Lotacao_funcionario (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NULL,
  cd_mes VARCHAR(20) NULL,
  cd_orgao INT NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  cd_localtrabalho VARCHAR(60) NULL,
  sq_tipo INT NULL,
  cd_centrocusto VARCHAR(60) NULL,
  sq_tiposiope INT NULL,
  tp_aplicacaosiope VARCHAR(20) NULL,
  id_siopesituacao INT NULL,
  nu_substituicao VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Dependente (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_dependente INT NOT NULL,
  nm_dependente VARCHAR(255) NULL,
  nu_cpf VARCHAR(20) NULL,
  nu_rg VARCHAR(30) NULL,
  cd_parentesco VARCHAR(60) NULL,
  fl_sexo VARCHAR(20) NULL,
  dt_nascimento DATETIME NULL,
  nm_mae VARCHAR(255) NULL,
  fl_deficiente TINYINT(1) NULL,
  fl_estudante TINYINT(1) NULL,
  fl_irrf TINYINT(1) NULL,
  fl_auxiliocreche TINYINT(1) NULL,
  fl_salariofamilia TINYINT(1) NULL,
  nu_certidaonascimento VARCHAR(60) NULL,
  tp_estadocivil VARCHAR(20) NULL,
  nu_cartaosus VARCHAR(60) NULL,
  ds_motivodependencia VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_dependente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Funcionario_pensionista (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nu_cpfpensionista VARCHAR(20) NOT NULL,
  nu_matriculapensionista VARCHAR(60) NULL,
  sq_evento INT NULL,
  sq_eventopensao INT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, nu_cpfpensionista)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anotacao_funcionario (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_anotacao INT NOT NULL,
  dt_anotacao DATETIME NULL,
  tp_anotacao VARCHAR(20) NULL,
  ds_anotacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_anotacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Listas do cadastro: ocorrências e categorias da SEFIP, vínculos da RAIS e conselhos de classe (as tabelas oficiais).
CREATE TABLE IF NOT EXISTS Ocorrencia_sefip (
  tp_ocorrencia VARCHAR(20) NOT NULL,
  nm_ocorrencia VARCHAR(255) NULL,
  PRIMARY KEY (tp_ocorrencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Categoria_sefip (
  tp_categoria VARCHAR(20) NOT NULL,
  nm_categoria VARCHAR(255) NULL,
  PRIMARY KEY (tp_categoria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Vinculo_rais (
  tp_vinculorais VARCHAR(20) NOT NULL,
  nm_vinculorais VARCHAR(255) NULL,
  PRIMARY KEY (tp_vinculorais)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conselho_classe (
  sq_conselho INT NOT NULL,
  nm_conselho VARCHAR(255) NULL,
  PRIMARY KEY (sq_conselho)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT IGNORE INTO Ocorrencia_sefip (tp_ocorrencia, nm_ocorrencia) VALUES
  ('00', 'Sem exposição a agente nocivo'), ('01', 'Não exposto no momento'), ('02', 'Exposição (aposentadoria aos 15 anos)'),
  ('03', 'Exposição (aposentadoria aos 20 anos)'), ('04', 'Exposição (aposentadoria aos 25 anos)'),
  ('05', 'Mais de um vínculo - não exposição'), ('06', 'Mais de um vínculo - exposição 15 anos'),
  ('07', 'Mais de um vínculo - exposição 20 anos'), ('08', 'Mais de um vínculo - exposição 25 anos');
INSERT IGNORE INTO Categoria_sefip (tp_categoria, nm_categoria) VALUES
  ('01', 'Empregado'), ('04', 'Menor aprendiz'), ('05', 'Contribuinte individual - diretor não empregado com FGTS'),
  ('11', 'Contribuinte individual - diretor não empregado sem FGTS'), ('12', 'Demais agentes públicos'),
  ('13', 'Contribuinte individual - trabalhador autônomo'), ('19', 'Agente político'),
  ('20', 'Servidor público ocupante exclusivamente de cargo em comissão'), ('21', 'Servidor público titular de cargo efetivo');
INSERT IGNORE INTO Vinculo_rais (tp_vinculorais, nm_vinculorais) VALUES
  ('10', 'Trabalhador urbano (CLT) por prazo indeterminado'), ('30', 'Servidor regido pelo regime jurídico único'),
  ('31', 'Servidor regido pelo regime jurídico único (RPPS)'), ('35', 'Servidor público não efetivo'),
  ('40', 'Trabalhador avulso'), ('50', 'Trabalhador temporário'), ('60', 'Contrato por prazo determinado'),
  ('80', 'Diretor sem vínculo empregatício'), ('90', 'Contrato de trabalho por tempo determinado (Lei 8.745)');
INSERT IGNORE INTO Conselho_classe (sq_conselho, nm_conselho) VALUES
  (1, 'CRC - Conselho Regional de Contabilidade'), (2, 'CRM - Conselho Regional de Medicina'),
  (3, 'COREN - Conselho Regional de Enfermagem'), (4, 'CREA - Conselho Regional de Engenharia e Agronomia'),
  (5, 'OAB - Ordem dos Advogados do Brasil'), (6, 'CRO - Conselho Regional de Odontologia');

DELIMITER $$

-- Valor lógico (TINYINT(1)): a tela lê as colunas fl_ como verdadeiro/falso.
DROP FUNCTION IF EXISTS rh_logico$$
CREATE FUNCTION rh_logico(valor INT) RETURNS TINYINT(1) DETERMINISTIC
RETURN IFNULL(valor, 0) <> 0$$

-- O funcionário gravado pela tela do cadastro (Funcionario.Inserir/Atualizar): todas as colunas que a tela edita.
DROP PROCEDURE IF EXISTS pi_Funcionario$$
CREATE PROCEDURE pi_Funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_municipio VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_eventoespecial VARCHAR(255), IN ds_senha VARCHAR(255), IN dt_anomescessadoajusteenio VARCHAR(255), IN dt_validadecnh DATETIME, IN fl_adiantamentoquinzenal TINYINT(1), IN fl_alterarsenha TINYINT(1), IN fl_anuenio TINYINT(1), IN fl_bienio TINYINT(1), IN fl_contrachequeonline TINYINT(1), IN fl_declararais TINYINT(1), IN fl_declarasefip TINYINT(1), IN fl_folha TINYINT(1), IN fl_gerarlancamento TINYINT(1), IN fl_quadrienio TINYINT(1), IN fl_quinquenio TINYINT(1), IN fl_trienio TINYINT(1), IN nm_bairro VARCHAR(255), IN nm_funcionario VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_cnh VARCHAR(255), IN nu_concurso VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_categoria VARCHAR(255), IN tp_cnh VARCHAR(255), IN tp_ocorrencia VARCHAR(255), IN tp_sexo VARCHAR(255), IN tp_vinculorais VARCHAR(255), IN ds_apelido VARCHAR(255), IN dt_nascimento DATETIME, IN sg_orgexped VARCHAR(255), IN nu_rg VARCHAR(255), IN dt_emissaorg DATETIME, IN cd_nacionalidade VARCHAR(255), IN nm_pai VARCHAR(255), IN nm_mae VARCHAR(255), IN tp_sanguineo VARCHAR(255), IN tp_estadocivil VARCHAR(255), IN tp_racacor VARCHAR(255), IN tp_deficiencia VARCHAR(255), IN cd_escolaridade VARCHAR(255), IN sg_ufnascimento VARCHAR(255), IN cd_municipionascimento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_celular VARCHAR(255), IN fl_celularwhatsapp TINYINT(1), IN nu_ctps VARCHAR(255), IN nu_seriectps VARCHAR(255), IN sg_ufctps VARCHAR(255), IN nu_pispasep VARCHAR(255), IN nu_titulo VARCHAR(255), IN cd_zona VARCHAR(255), IN cd_secao VARCHAR(255), IN sq_conselho VARCHAR(255), IN nu_conselho VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN fl_pagamentocheque TINYINT(1), IN tp_admissao VARCHAR(255), IN tp_regimepessoal VARCHAR(255), IN dt_opcaofgts DATETIME, IN dt_terminocontrato DATETIME, IN dt_recadastramento DATETIME, IN nu_protocolotcm VARCHAR(255), IN tp_vinculoempregado VARCHAR(255), IN fl_situacao TINYINT(1), IN ds_vinculomatricula VARCHAR(255), IN gd_foto VARCHAR(255), IN qt_feriasgozadaimp VARCHAR(255), IN fl_faltadia TINYINT(1), IN fl_lancamentozerado TINYINT(1), IN fl_primeirolancamentomesposterior TINYINT(1), IN fl_gerarmargemconsignavel TINYINT(1), IN fl_menoraprendiz TINYINT(1), IN fl_nepotismo TINYINT(1), IN fl_pagar13mesestrab TINYINT(1), IN nu_percprimeiraparcela13 DECIMAL(18,2), IN fl_regimeproprio TINYINT(1), IN sq_regime INT, IN fl_valetransporte TINYINT(1), IN sq_linhatransporte INT, IN vl_isentoirrf DECIMAL(18,2), IN vl_remuneracaoexterna DECIMAL(18,2), IN qt_maxenio INT, IN dt_limitetrienio DATETIME, IN dt_basecontribuicao DATETIME, IN tp_modalidadesefip VARCHAR(255), IN vl_contrivinculos DECIMAL(18,2))
BEGIN
  INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, cd_agencia, cd_banco, cd_municipio, ds_complemento, ds_endereco, ds_eventoespecial, ds_senha, dt_anomescessadoajusteenio, dt_validadecnh, fl_adiantamentoquinzenal, fl_alterarsenha, fl_anuenio, fl_bienio, fl_contrachequeonline, fl_declararais, fl_declarasefip, fl_folha, fl_gerarlancamento, fl_quadrienio, fl_quinquenio, fl_trienio, nm_bairro, nm_funcionario, nu_cep, nu_cnh, nu_concurso, nu_telefone, nu_tipooperacao, sg_uf, tp_categoria, tp_cnh, tp_ocorrencia, tp_sexo, tp_vinculorais, ds_apelido, dt_nascimento, sg_orgexped, nu_rg, dt_emissaorg, cd_nacionalidade, nm_pai, nm_mae, tp_sanguineo, tp_estadocivil, tp_racacor, tp_deficiencia, cd_escolaridade, sg_ufnascimento, cd_municipionascimento, ds_email, nu_celular, fl_celularwhatsapp, nu_ctps, nu_seriectps, sg_ufctps, nu_pispasep, nu_titulo, cd_zona, cd_secao, sq_conselho, nu_conselho, nu_contacorrente, fl_pagamentocheque, tp_admissao, tp_regimepessoal, dt_opcaofgts, dt_terminocontrato, dt_recadastramento, nu_protocolotcm, tp_vinculoempregado, fl_situacao, ds_vinculomatricula, gd_foto, qt_feriasgozadaimp, fl_faltadia, fl_lancamentozerado, fl_primeirolancamentomesposterior, fl_gerarmargemconsignavel, fl_menoraprendiz, fl_nepotismo, fl_pagar13mesestrab, nu_percprimeiraparcela13, fl_regimeproprio, sq_regime, fl_valetransporte, sq_linhatransporte, vl_isentoirrf, vl_remuneracaoexterna, qt_maxenio, dt_limitetrienio, dt_basecontribuicao, tp_modalidadesefip, vl_contrivinculos)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, cd_agencia, cd_banco, cd_municipio, ds_complemento, ds_endereco, ds_eventoespecial, ds_senha, dt_anomescessadoajusteenio, dt_validadecnh, fl_adiantamentoquinzenal, fl_alterarsenha, fl_anuenio, fl_bienio, fl_contrachequeonline, fl_declararais, fl_declarasefip, fl_folha, fl_gerarlancamento, fl_quadrienio, fl_quinquenio, fl_trienio, nm_bairro, nm_funcionario, nu_cep, nu_cnh, nu_concurso, nu_telefone, nu_tipooperacao, sg_uf, tp_categoria, tp_cnh, tp_ocorrencia, tp_sexo, tp_vinculorais, ds_apelido, dt_nascimento, sg_orgexped, nu_rg, dt_emissaorg, cd_nacionalidade, nm_pai, nm_mae, tp_sanguineo, tp_estadocivil, tp_racacor, tp_deficiencia, cd_escolaridade, sg_ufnascimento, cd_municipionascimento, ds_email, nu_celular, fl_celularwhatsapp, nu_ctps, nu_seriectps, sg_ufctps, nu_pispasep, nu_titulo, cd_zona, cd_secao, sq_conselho, nu_conselho, nu_contacorrente, fl_pagamentocheque, tp_admissao, tp_regimepessoal, dt_opcaofgts, dt_terminocontrato, dt_recadastramento, nu_protocolotcm, tp_vinculoempregado, fl_situacao, ds_vinculomatricula, gd_foto, qt_feriasgozadaimp, fl_faltadia, fl_lancamentozerado, fl_primeirolancamentomesposterior, fl_gerarmargemconsignavel, fl_menoraprendiz, fl_nepotismo, fl_pagar13mesestrab, nu_percprimeiraparcela13, fl_regimeproprio, sq_regime, fl_valetransporte, sq_linhatransporte, vl_isentoirrf, vl_remuneracaoexterna, qt_maxenio, dt_limitetrienio, dt_basecontribuicao, tp_modalidadesefip, vl_contrivinculos);
END$$

DROP PROCEDURE IF EXISTS pa_Funcionario$$
CREATE PROCEDURE pa_Funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_municipio VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_eventoespecial VARCHAR(255), IN ds_senha VARCHAR(255), IN dt_anomescessadoajusteenio VARCHAR(255), IN dt_validadecnh DATETIME, IN fl_adiantamentoquinzenal TINYINT(1), IN fl_alterarsenha TINYINT(1), IN fl_anuenio TINYINT(1), IN fl_bienio TINYINT(1), IN fl_contrachequeonline TINYINT(1), IN fl_declararais TINYINT(1), IN fl_declarasefip TINYINT(1), IN fl_folha TINYINT(1), IN fl_gerarlancamento TINYINT(1), IN fl_quadrienio TINYINT(1), IN fl_quinquenio TINYINT(1), IN fl_trienio TINYINT(1), IN nm_bairro VARCHAR(255), IN nm_funcionario VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_cnh VARCHAR(255), IN nu_concurso VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_categoria VARCHAR(255), IN tp_cnh VARCHAR(255), IN tp_ocorrencia VARCHAR(255), IN tp_sexo VARCHAR(255), IN tp_vinculorais VARCHAR(255), IN ds_apelido VARCHAR(255), IN dt_nascimento DATETIME, IN sg_orgexped VARCHAR(255), IN nu_rg VARCHAR(255), IN dt_emissaorg DATETIME, IN cd_nacionalidade VARCHAR(255), IN nm_pai VARCHAR(255), IN nm_mae VARCHAR(255), IN tp_sanguineo VARCHAR(255), IN tp_estadocivil VARCHAR(255), IN tp_racacor VARCHAR(255), IN tp_deficiencia VARCHAR(255), IN cd_escolaridade VARCHAR(255), IN sg_ufnascimento VARCHAR(255), IN cd_municipionascimento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_celular VARCHAR(255), IN fl_celularwhatsapp TINYINT(1), IN nu_ctps VARCHAR(255), IN nu_seriectps VARCHAR(255), IN sg_ufctps VARCHAR(255), IN nu_pispasep VARCHAR(255), IN nu_titulo VARCHAR(255), IN cd_zona VARCHAR(255), IN cd_secao VARCHAR(255), IN sq_conselho VARCHAR(255), IN nu_conselho VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN fl_pagamentocheque TINYINT(1), IN tp_admissao VARCHAR(255), IN tp_regimepessoal VARCHAR(255), IN dt_opcaofgts DATETIME, IN dt_terminocontrato DATETIME, IN dt_recadastramento DATETIME, IN nu_protocolotcm VARCHAR(255), IN tp_vinculoempregado VARCHAR(255), IN fl_situacao TINYINT(1), IN ds_vinculomatricula VARCHAR(255), IN gd_foto VARCHAR(255), IN qt_feriasgozadaimp VARCHAR(255), IN fl_faltadia TINYINT(1), IN fl_lancamentozerado TINYINT(1), IN fl_primeirolancamentomesposterior TINYINT(1), IN fl_gerarmargemconsignavel TINYINT(1), IN fl_menoraprendiz TINYINT(1), IN fl_nepotismo TINYINT(1), IN fl_pagar13mesestrab TINYINT(1), IN nu_percprimeiraparcela13 DECIMAL(18,2), IN fl_regimeproprio TINYINT(1), IN sq_regime INT, IN fl_valetransporte TINYINT(1), IN sq_linhatransporte INT, IN vl_isentoirrf DECIMAL(18,2), IN vl_remuneracaoexterna DECIMAL(18,2), IN qt_maxenio INT, IN dt_limitetrienio DATETIME, IN dt_basecontribuicao DATETIME, IN tp_modalidadesefip VARCHAR(255), IN vl_contrivinculos DECIMAL(18,2))
BEGIN
  UPDATE Funcionario f SET
    f.cd_agencia = cd_agencia,
    f.cd_banco = cd_banco,
    f.cd_municipio = cd_municipio,
    f.ds_complemento = ds_complemento,
    f.ds_endereco = ds_endereco,
    f.ds_eventoespecial = ds_eventoespecial,
    f.ds_senha = ds_senha,
    f.dt_anomescessadoajusteenio = dt_anomescessadoajusteenio,
    f.dt_validadecnh = dt_validadecnh,
    f.fl_adiantamentoquinzenal = fl_adiantamentoquinzenal,
    f.fl_alterarsenha = fl_alterarsenha,
    f.fl_anuenio = fl_anuenio,
    f.fl_bienio = fl_bienio,
    f.fl_contrachequeonline = fl_contrachequeonline,
    f.fl_declararais = fl_declararais,
    f.fl_declarasefip = fl_declarasefip,
    f.fl_folha = fl_folha,
    f.fl_gerarlancamento = fl_gerarlancamento,
    f.fl_quadrienio = fl_quadrienio,
    f.fl_quinquenio = fl_quinquenio,
    f.fl_trienio = fl_trienio,
    f.nm_bairro = nm_bairro,
    f.nm_funcionario = nm_funcionario,
    f.nu_cep = nu_cep,
    f.nu_cnh = nu_cnh,
    f.nu_concurso = nu_concurso,
    f.nu_telefone = nu_telefone,
    f.nu_tipooperacao = nu_tipooperacao,
    f.sg_uf = sg_uf,
    f.tp_categoria = tp_categoria,
    f.tp_cnh = tp_cnh,
    f.tp_ocorrencia = tp_ocorrencia,
    f.tp_sexo = tp_sexo,
    f.tp_vinculorais = tp_vinculorais,
    f.ds_apelido = ds_apelido,
    f.dt_nascimento = dt_nascimento,
    f.sg_orgexped = sg_orgexped,
    f.nu_rg = nu_rg,
    f.dt_emissaorg = dt_emissaorg,
    f.cd_nacionalidade = cd_nacionalidade,
    f.nm_pai = nm_pai,
    f.nm_mae = nm_mae,
    f.tp_sanguineo = tp_sanguineo,
    f.tp_estadocivil = tp_estadocivil,
    f.tp_racacor = tp_racacor,
    f.tp_deficiencia = tp_deficiencia,
    f.cd_escolaridade = cd_escolaridade,
    f.sg_ufnascimento = sg_ufnascimento,
    f.cd_municipionascimento = cd_municipionascimento,
    f.ds_email = ds_email,
    f.nu_celular = nu_celular,
    f.fl_celularwhatsapp = fl_celularwhatsapp,
    f.nu_ctps = nu_ctps,
    f.nu_seriectps = nu_seriectps,
    f.sg_ufctps = sg_ufctps,
    f.nu_pispasep = nu_pispasep,
    f.nu_titulo = nu_titulo,
    f.cd_zona = cd_zona,
    f.cd_secao = cd_secao,
    f.sq_conselho = sq_conselho,
    f.nu_conselho = nu_conselho,
    f.nu_contacorrente = nu_contacorrente,
    f.fl_pagamentocheque = fl_pagamentocheque,
    f.tp_admissao = tp_admissao,
    f.tp_regimepessoal = tp_regimepessoal,
    f.dt_opcaofgts = dt_opcaofgts,
    f.dt_terminocontrato = dt_terminocontrato,
    f.dt_recadastramento = dt_recadastramento,
    f.nu_protocolotcm = nu_protocolotcm,
    f.tp_vinculoempregado = tp_vinculoempregado,
    f.fl_situacao = fl_situacao,
    f.ds_vinculomatricula = ds_vinculomatricula,
    f.gd_foto = gd_foto,
    f.qt_feriasgozadaimp = qt_feriasgozadaimp,
    f.fl_faltadia = fl_faltadia,
    f.fl_lancamentozerado = fl_lancamentozerado,
    f.fl_primeirolancamentomesposterior = fl_primeirolancamentomesposterior,
    f.fl_gerarmargemconsignavel = fl_gerarmargemconsignavel,
    f.fl_menoraprendiz = fl_menoraprendiz,
    f.fl_nepotismo = fl_nepotismo,
    f.fl_pagar13mesestrab = fl_pagar13mesestrab,
    f.nu_percprimeiraparcela13 = nu_percprimeiraparcela13,
    f.fl_regimeproprio = fl_regimeproprio,
    f.sq_regime = sq_regime,
    f.fl_valetransporte = fl_valetransporte,
    f.sq_linhatransporte = sq_linhatransporte,
    f.vl_isentoirrf = vl_isentoirrf,
    f.vl_remuneracaoexterna = vl_remuneracaoexterna,
    f.qt_maxenio = qt_maxenio,
    f.dt_limitetrienio = dt_limitetrienio,
    f.dt_basecontribuicao = dt_basecontribuicao,
    f.tp_modalidadesefip = tp_modalidadesefip,
    f.vl_contrivinculos = vl_contrivinculos
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

DROP FUNCTION IF EXISTS pc_Funcionario_Existe$$
CREATE FUNCTION pc_Funcionario_Existe(nu_cnpj VARCHAR(20), nu_cpffunc VARCHAR(20), nu_matricula VARCHAR(60)) RETURNS INT
RETURN EXISTS(SELECT 1 FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj
               AND (nu_cpffunc IS NULL OR f.nu_cpffunc = nu_cpffunc)
               AND (nu_matricula IS NULL OR f.nu_matricula = nu_matricula))$$

-- A próxima matrícula numérica da unidade gestora (matrícula automática).
DROP PROCEDURE IF EXISTS pd_RH_ObterProximaMatricula$$
CREATE PROCEDURE pd_RH_ObterProximaMatricula(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(f.nu_matricula AS UNSIGNED)), 0) + 1 AS CHAR) AS nu_matricula
  FROM Funcionario f
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_matricula REGEXP '^[0-9]+$';
END$$

-- Tabelas filhas do funcionário: a tela manda a lista inteira; as linhas antigas saem e as da tela entram.
DROP PROCEDURE IF EXISTS pe_funcionario_cargo_funcionario$$
CREATE PROCEDURE pe_funcionario_cargo_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE c FROM Cargo_funcionario c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpffunc = nu_cpffunc AND c.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_funcionario_cargo_funcionario$$
CREATE PROCEDURE pi_funcionario_cargo_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN cd_cargo VARCHAR(60), IN sq_nivel INT, IN sq_funcao INT, IN nu_cnpjsindicato VARCHAR(20), IN dt_admissao DATETIME,
  IN vl_salario DECIMAL(18,2), IN qt_horasmensal DECIMAL(18,2), IN ds_simbolo VARCHAR(60))
BEGIN
  INSERT INTO Cargo_funcionario (nu_cnpj, nu_cpffunc, nu_matricula, sq_cargofuncionario, cd_cargo, sq_nivel, sq_funcao,
    nu_cnpjsindicato, dt_admissao, vl_salario, qt_horasmensal, ds_simbolo)
  SELECT nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(MAX(c.sq_cargofuncionario), 0) + 1, cd_cargo, sq_nivel, sq_funcao,
    nu_cnpjsindicato, dt_admissao, vl_salario, qt_horasmensal, ds_simbolo
  FROM Cargo_funcionario c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpffunc = nu_cpffunc AND c.nu_matricula = nu_matricula;

  -- o cargo atual é o da última admissão; a admissão do funcionário, a primeira
  UPDATE Funcionario f
  JOIN (SELECT c.cd_cargo, c.sq_nivel, c.sq_funcao FROM Cargo_funcionario c
        WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpffunc = nu_cpffunc AND c.nu_matricula = nu_matricula
        ORDER BY c.dt_admissao DESC, c.sq_cargofuncionario DESC LIMIT 1) a
  SET f.cd_cargo = a.cd_cargo, f.sq_nivel = a.sq_nivel, f.sq_funcao = a.sq_funcao,
      f.dt_admissao = (SELECT MIN(c.dt_admissao) FROM Cargo_funcionario c
                       WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpffunc = nu_cpffunc AND c.nu_matricula = nu_matricula)
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pe_funcionario_lotacao_funcionario$$
CREATE PROCEDURE pe_funcionario_lotacao_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE l FROM Lotacao_funcionario l WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_funcionario_lotacao_funcionario$$
CREATE PROCEDURE pi_funcionario_lotacao_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_ano VARCHAR(20), IN cd_mes VARCHAR(20), IN dt_anomes VARCHAR(20), IN cd_orgao INT, IN cd_unidorcamentaria VARCHAR(60),
  IN cd_localtrabalho VARCHAR(60), IN sq_tipo INT, IN cd_centrocusto VARCHAR(60), IN sq_tiposiope INT, IN tp_aplicacaosiope VARCHAR(20),
  IN id_siopesituacao INT, IN nu_substituicao VARCHAR(20))
BEGIN
  INSERT INTO Lotacao_funcionario (nu_cnpj, nu_cpffunc, nu_matricula, dt_anomes, dt_ano, cd_mes, cd_orgao, cd_unidorcamentaria,
    cd_localtrabalho, sq_tipo, cd_centrocusto, sq_tiposiope, tp_aplicacaosiope, id_siopesituacao, nu_substituicao)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(dt_anomes, CONCAT(dt_ano, LPAD(cd_mes, 2, '0'))), dt_ano, IFNULL(cd_mes, RIGHT(dt_anomes, 2)), cd_orgao,
    cd_unidorcamentaria, cd_localtrabalho, sq_tipo, cd_centrocusto, sq_tiposiope, tp_aplicacaosiope, id_siopesituacao,
    IFNULL(nu_substituicao, '0'));
END$$

DROP PROCEDURE IF EXISTS pe_funcionario_dependente$$
CREATE PROCEDURE pe_funcionario_dependente(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE d FROM Dependente d WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc AND d.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_funcionario_dependente$$
CREATE PROCEDURE pi_funcionario_dependente(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN nm_dependente VARCHAR(255), IN nu_cpf VARCHAR(20), IN nu_rg VARCHAR(30), IN cd_parentesco VARCHAR(60), IN fl_sexo VARCHAR(20),
  IN dt_nascimento DATETIME, IN nm_mae VARCHAR(255), IN fl_deficiente TINYINT(1), IN fl_estudante TINYINT(1), IN fl_irrf TINYINT(1),
  IN fl_auxiliocreche TINYINT(1), IN fl_salariofamilia TINYINT(1), IN nu_certidaonascimento VARCHAR(60), IN tp_estadocivil VARCHAR(20),
  IN nu_cartaosus VARCHAR(60), IN ds_motivodependencia VARCHAR(255))
BEGIN
  INSERT INTO Dependente (nu_cnpj, nu_cpffunc, nu_matricula, sq_dependente, nm_dependente, nu_cpf, nu_rg, cd_parentesco, fl_sexo,
    dt_nascimento, nm_mae, fl_deficiente, fl_estudante, fl_irrf, fl_auxiliocreche, fl_salariofamilia, nu_certidaonascimento,
    tp_estadocivil, nu_cartaosus, ds_motivodependencia)
  SELECT nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(MAX(d.sq_dependente), 0) + 1, nm_dependente, nu_cpf, nu_rg, cd_parentesco, fl_sexo,
    dt_nascimento, nm_mae, fl_deficiente, fl_estudante, fl_irrf, fl_auxiliocreche, fl_salariofamilia, nu_certidaonascimento,
    tp_estadocivil, nu_cartaosus, ds_motivodependencia
  FROM Dependente d WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc AND d.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pe_funcionario_funcionario_pensionista$$
CREATE PROCEDURE pe_funcionario_funcionario_pensionista(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE p FROM Funcionario_pensionista p WHERE p.nu_cnpj = nu_cnpj AND p.nu_cpffunc = nu_cpffunc AND p.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_funcionario_funcionario_pensionista$$
CREATE PROCEDURE pi_funcionario_funcionario_pensionista(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN nu_cpfpensionista VARCHAR(20), IN nu_matriculapensionista VARCHAR(60), IN sq_evento INT, IN sq_eventopensao INT, IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Funcionario_pensionista (nu_cnpj, nu_cpffunc, nu_matricula, nu_cpfpensionista, nu_matriculapensionista, sq_evento,
    sq_eventopensao, dt_anomes)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, nu_cpfpensionista, nu_matriculapensionista, sq_evento, sq_eventopensao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pe_funcionario_anotacao_funcionario$$
CREATE PROCEDURE pe_funcionario_anotacao_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE a FROM Anotacao_funcionario a WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_funcionario_anotacao_funcionario$$
CREATE PROCEDURE pi_funcionario_anotacao_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anotacao DATETIME, IN tp_anotacao VARCHAR(20), IN ds_anotacao TEXT)
BEGIN
  INSERT INTO Anotacao_funcionario (nu_cnpj, nu_cpffunc, nu_matricula, sq_anotacao, dt_anotacao, tp_anotacao, ds_anotacao)
  SELECT nu_cnpj, nu_cpffunc, nu_matricula, IFNULL(MAX(a.sq_anotacao), 0) + 1, dt_anotacao, tp_anotacao, ds_anotacao
  FROM Anotacao_funcionario a WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula;
END$$

-- Exclusão do funcionário com tudo o que é dele.
DROP PROCEDURE IF EXISTS pd_RH_ExcluirCompletoNosFundos$$
CREATE PROCEDURE pd_RH_ExcluirCompletoNosFundos(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula;
  DELETE l FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula;
  CALL pe_funcionario_cargo_funcionario(nu_cnpj, nu_cpffunc, nu_matricula);
  CALL pe_funcionario_lotacao_funcionario(nu_cnpj, nu_cpffunc, nu_matricula);
  CALL pe_funcionario_dependente(nu_cnpj, nu_cpffunc, nu_matricula);
  CALL pe_funcionario_funcionario_pensionista(nu_cnpj, nu_cpffunc, nu_matricula);
  CALL pe_funcionario_anotacao_funcionario(nu_cnpj, nu_cpffunc, nu_matricula);
  DELETE f FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

-- Troca a matrícula (e o CPF) do funcionário em todo o histórico.
DROP PROCEDURE IF EXISTS pd_RH_AjustarFuncionario$$
CREATE PROCEDURE pd_RH_AjustarFuncionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN nu_cpffuncnovo VARCHAR(20), IN nu_matriculanova VARCHAR(60))
BEGIN
  UPDATE Funcionario f SET f.nu_cpffunc = nu_cpffuncnovo, f.nu_matricula = nu_matriculanova
    WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
  UPDATE Cargo_funcionario x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Lotacao_funcionario x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Dependente x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Funcionario_pensionista x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Anotacao_funcionario x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Lancamento x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
  UPDATE Item_lancamento x SET x.nu_cpffunc = nu_cpffuncnovo, x.nu_matricula = nu_matriculanova
    WHERE x.nu_cnpj = nu_cnpj AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula;
END$$

-- Todos os dados do funcionário, com os nomes das listas (a tela lê as colunas fl_ como verdadeiro/falso).
DROP PROCEDURE IF EXISTS pd_RH_ObterDadosFuncionario$$
CREATE PROCEDURE pd_RH_ObterDadosFuncionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN ano_mesreferencia VARCHAR(20))
BEGIN
  SELECT f.nu_cnpj, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, f.ds_apelido, f.tp_sexo,
    DATE_FORMAT(f.dt_nascimento, '%d/%m/%Y') AS dt_nascimento, DATE_FORMAT(f.dt_admissao, '%d/%m/%Y') AS dt_admissao,
    f.sg_orgexped AS sg_orgExped, f.nu_rg, DATE_FORMAT(f.dt_emissaorg, '%d/%m/%Y') AS dt_emissaoRg, f.cd_nacionalidade,
    p.nm_pais AS nm_nacionalidade, f.nm_pai, f.nm_mae, f.tp_sanguineo, f.tp_estadocivil AS tp_estadoCivil, f.tp_racacor AS tp_racaCor,
    f.tp_deficiencia, f.cd_escolaridade, f.sg_ufnascimento AS sg_ufNascimento, f.cd_municipionascimento AS cd_municipioNascimento,
    mn.nm_municipio AS nm_munNascimento, f.ds_endereco, f.ds_complemento, f.nm_bairro, f.sg_uf, f.cd_municipio, m.nm_municipio,
    f.nu_cep, f.nu_telefone, f.nu_celular, rh_logico(f.fl_celularwhatsapp) AS fl_celularWhatsapp, f.ds_email,
    f.nu_ctps, f.nu_seriectps AS nu_serieCtps, f.sg_ufctps AS sg_ufCTPS, f.nu_pispasep AS nu_pisPasep, f.nu_titulo, f.cd_zona,
    f.cd_secao, f.nu_cnh, f.tp_cnh, DATE_FORMAT(f.dt_validadecnh, '%d/%m/%Y') AS dt_validadeCnh, f.sq_conselho, cc.nm_conselho,
    f.nu_conselho, f.cd_banco, b.nm_banco, f.cd_agencia, f.nu_contacorrente AS nu_contaCorrente, f.nu_tipooperacao AS nu_tipoOperacao,
    rh_logico(f.fl_pagamentocheque) AS fl_pagamentoCheque, f.nu_concurso, f.tp_admissao, f.tp_regimepessoal AS tp_regimePessoal,
    DATE_FORMAT(f.dt_opcaofgts, '%d/%m/%Y') AS dt_opcaoFgts, DATE_FORMAT(f.dt_terminocontrato, '%d/%m/%Y') AS dt_terminoContrato,
    DATE_FORMAT(f.dt_recadastramento, '%d/%m/%Y') AS dt_recadastramento, f.nu_protocolotcm,
    IFNULL(f.tp_vinculoempregado, '1') AS tp_vinculoEmpregado, rh_logico(IFNULL(f.fl_situacao, 1)) AS fl_situacao,
    rh_logico(EXISTS(SELECT 1 FROM Afastamento_funcionario a WHERE a.nu_cnpj = f.nu_cnpj AND a.nu_cpffunc = f.nu_cpffunc
                     AND a.nu_matricula = f.nu_matricula AND a.dt_inicio <= CURDATE() AND (a.dt_fim IS NULL OR a.dt_fim >= CURDATE()))) AS fl_funcAfastado,
    IF(IFNULL(f.fl_folha, 1) <> 0, 1, 0) AS fl_funcFolha,
    f.ds_vinculomatricula AS ds_vinculoMatricula, f.gd_foto, f.qt_feriasgozadaimp AS qt_feriasGozadaimp,
    rh_logico(f.fl_gerarlancamento) AS fl_gerarLancamento, rh_logico(f.fl_adiantamentoquinzenal) AS fl_adiantamentoQuinzenal,
    rh_logico(f.fl_faltadia) AS fl_faltaDia, rh_logico(f.fl_lancamentozerado) AS fl_lancamentoZerado,
    rh_logico(f.fl_primeirolancamentomesposterior) AS fl_primeiroLancamentoMesPosterior,
    rh_logico(f.fl_gerarmargemconsignavel) AS fl_gerarMargemConsignavel, rh_logico(f.fl_menoraprendiz) AS fl_menorAprendiz,
    rh_logico(f.fl_nepotismo) AS fl_nepotismo, rh_logico(f.fl_pagar13mesestrab) AS fl_pagar13MesesTrab,
    f.nu_percprimeiraparcela13 AS nu_percPrimeiraParcela13, rh_logico(f.fl_regimeproprio) AS fl_regimeProprio,
    IFNULL(f.sq_regime, 0) AS sq_regime, rh_logico(f.fl_valetransporte) AS fl_valeTransporte,
    f.sq_linhatransporte AS sq_linhaTransporte, lt.nm_linha, f.vl_isentoirrf AS vl_isentoIRRF,
    f.vl_remuneracaoexterna AS vl_remuneracaoExterna, rh_logico(f.fl_anuenio) AS fl_anuenio, rh_logico(f.fl_bienio) AS fl_bienio,
    rh_logico(f.fl_trienio) AS fl_trienio, rh_logico(f.fl_quadrienio) AS fl_quadrienio, rh_logico(f.fl_quinquenio) AS fl_quinquenio,
    f.ds_eventoespecial AS ds_eventoEspecial, f.dt_anomescessadoajusteenio AS dt_anoMesCessadoAjusteEnio, f.qt_maxenio AS qt_maxEnio,
    DATE_FORMAT(f.dt_limitetrienio, '%d/%m/%Y') AS dt_limitetrienio, DATE_FORMAT(f.dt_basecontribuicao, '%d/%m/%Y') AS dt_baseContribuicao,
    rh_logico(f.fl_contrachequeonline) AS fl_contraChequeOnline, rh_logico(f.fl_alterarsenha) AS fl_alterarSenha, f.ds_senha,
    rh_logico(f.fl_declararais) AS fl_declaraRais, f.tp_vinculorais AS tp_vinculoRais, vr.nm_vinculorais AS nm_tpVinculoRais,
    rh_logico(f.fl_declarasefip) AS fl_declaraSefip, f.tp_ocorrencia, os.nm_ocorrencia AS nm_tpOcorrencia, f.tp_categoria,
    cs.nm_categoria AS nm_tpCategoria, f.tp_modalidadesefip AS tp_modalidadeSefip, f.vl_contrivinculos AS vl_contriVinculos,
    f.cd_cargo, f.sq_nivel, f.sq_funcao
  FROM Funcionario f
  LEFT JOIN Municipio m ON m.cd_municipio = f.cd_municipio
  LEFT JOIN Municipio mn ON mn.cd_municipio = f.cd_municipionascimento
  LEFT JOIN Pais p ON CAST(p.cd_pais AS CHAR) = f.cd_nacionalidade
  LEFT JOIN Banco b ON b.cd_banco = f.cd_banco
  LEFT JOIN Linha_transporte lt ON lt.nu_cnpj = f.nu_cnpj AND lt.sq_linhatransporte = f.sq_linhatransporte
  LEFT JOIN Conselho_classe cc ON CAST(cc.sq_conselho AS CHAR) = f.sq_conselho
  LEFT JOIN Vinculo_rais vr ON vr.tp_vinculorais = f.tp_vinculorais
  LEFT JOIN Ocorrencia_sefip os ON os.tp_ocorrencia = f.tp_ocorrencia
  LEFT JOIN Categoria_sefip cs ON cs.tp_categoria = f.tp_categoria
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula);
END$$

-- Os cargos do funcionário (histórico de admissões), com o evento do salário do cargo e a jornada.
DROP PROCEDURE IF EXISTS pd_RH_ObterCargoFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterCargoFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN ano_mesreferencia VARCHAR(20),
  IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT cf.cd_cargo, c.nm_cargo, cf.vl_salario, cf.sq_funcao, fc.nm_funcao, cf.nu_cnpjsindicato AS nu_cnpjSindicato, s.nm_sindicato,
    cf.dt_admissao, n.nm_nivel, cf.sq_nivel, CAST(cf.qt_horasmensal AS SIGNED) AS qt_horasMensal, cf.ds_simbolo,
    cf.nu_cnpj, cf.nu_cpffunc, cf.nu_matricula, c.sq_evento, IFNULL(c.qt_horasdia, 0) AS qt_horasDia, rh_logico(c.fl_escala) AS fl_escala
  FROM Cargo_funcionario cf
  LEFT JOIN Cargo c ON c.nu_cnpj = cf.nu_cnpj AND c.cd_cargo = cf.cd_cargo
  LEFT JOIN Nivel n ON n.nu_cnpj = cf.nu_cnpj AND n.cd_cargo = cf.cd_cargo AND n.sq_nivel = cf.sq_nivel
  LEFT JOIN Funcao_cargo fc ON fc.nu_cnpj = cf.nu_cnpj AND fc.sq_funcao = cf.sq_funcao
  LEFT JOIN Sindicato s ON s.nu_cnpj = cf.nu_cnpj AND s.nu_cnpjsindicato = cf.nu_cnpjsindicato
  WHERE cf.nu_cnpj = nu_cnpj AND cf.nu_cpffunc = nu_cpffunc AND cf.nu_matricula = nu_matricula
    AND (IFNULL(COALESCE(ano_mesreferencia, dt_anoMes), '') = '' OR DATE_FORMAT(cf.dt_admissao, '%Y%m') <= COALESCE(ano_mesreferencia, dt_anoMes))
  ORDER BY cf.dt_admissao, cf.sq_cargofuncionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterDependenteCompleto$$
CREATE PROCEDURE pd_RH_ObterDependenteCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT d.nm_dependente, d.nu_cpf, d.nu_rg, d.cd_parentesco, p.nm_parentesco, d.fl_sexo, d.dt_nascimento, d.nm_mae,
    rh_logico(d.fl_deficiente) AS fl_deficiente, rh_logico(d.fl_estudante) AS fl_estudante, rh_logico(d.fl_irrf) AS fl_irrf,
    rh_logico(d.fl_auxiliocreche) AS fl_auxilioCreche, rh_logico(d.fl_salariofamilia) AS fl_salarioFamilia,
    d.nu_certidaonascimento, d.tp_estadocivil, d.nu_cartaosus, d.ds_motivodependencia
  FROM Dependente d
  LEFT JOIN Parentesco p ON p.cd_parentesco = d.cd_parentesco
  WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc AND d.nu_matricula = nu_matricula
  ORDER BY d.sq_dependente;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterFuncionarioPensionistaCompleto$$
CREATE PROCEDURE pd_RH_ObterFuncionarioPensionistaCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT f.nm_funcionario AS nm_Pensionista, p.nu_cpfpensionista AS nu_cpfPensionista, p.nu_matriculapensionista AS nu_matriculaPensionista,
    p.sq_evento, p.sq_eventopensao AS sq_eventoPensao, e.nm_evento, ep.nm_evento AS nm_eventoPensao, p.dt_anomes AS dt_anoMes
  FROM Funcionario_pensionista p
  LEFT JOIN Funcionario f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cpffunc = p.nu_cpfpensionista AND f.nu_matricula = p.nu_matriculapensionista
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = p.nu_cnpj AND e.sq_evento = p.sq_evento
  LEFT JOIN Evento_financeiro ep ON ep.nu_cnpj = p.nu_cnpj AND ep.sq_evento = p.sq_eventopensao
  WHERE p.nu_cnpj = nu_cnpj AND p.nu_cpffunc = nu_cpffunc AND p.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterAnotacaoCompleta$$
CREATE PROCEDURE pd_RH_ObterAnotacaoCompleta(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.dt_anotacao, a.tp_anotacao,
    CASE a.tp_anotacao WHEN '1' THEN 'Elogio' WHEN '2' THEN 'Advertência' WHEN '3' THEN 'Suspensão' ELSE 'Outros' END AS nm_tipoAnotacao,
    a.ds_anotacao
  FROM Anotacao_funcionario a
  WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula
  ORDER BY a.dt_anotacao, a.sq_anotacao;
END$$

-- As lotações do funcionário por mês, com os nomes (o mês vem como texto e o órgão como número, como a tela os compara).
DROP PROCEDURE IF EXISTS pd_RH_ObterLotacaoFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterLotacaoFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT l.dt_ano, CAST(CAST(l.cd_mes AS UNSIGNED) AS CHAR) AS cd_mes, l.dt_anomes,
    ELT(CAST(l.cd_mes AS UNSIGNED), 'Janeiro', 'Fevereiro', 'Março', 'Abril', 'Maio', 'Junho', 'Julho', 'Agosto', 'Setembro',
        'Outubro', 'Novembro', 'Dezembro') AS nm_mes,
    l.cd_orgao, o.nm_orgao, l.cd_unidorcamentaria, u.nm_unidorcamentaria, l.cd_localtrabalho, lt.nm_localtrabalho,
    l.sq_tipo, r.nm_tiporegime, l.cd_centrocusto, c.nm_centrocusto, c.cd_centrocustosuperior AS cd_centrocustoSuperior,
    cs.nm_centrocusto AS nm_centrocustoSuperior, l.sq_tiposiope AS sq_tipoSIOPE, l.tp_aplicacaosiope AS tp_aplicacaoSIOPE,
    CASE l.tp_aplicacaosiope WHEN '1' THEN 'Aplicação direta 60% do Fundeb' WHEN '3' THEN 'Aplicação direta 40% do Fundeb'
      WHEN '5' THEN 'Pago com recurso próprio - MDE' END AS nm_aplicacaoSIOPE,
    ts.cd_categoria, ts.nm_categoria, ts.tp_categoria, ts.nm_tipocategoria AS nm_tipoCategoria, l.id_siopesituacao AS id_siopeSituacao,
    ss.cd_siopesituacao AS cd_siopeSituacao, ss.nm_siopesituacao, IFNULL(l.nu_substituicao, '0') AS nu_substituicao
  FROM Lotacao_funcionario l
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_orgao = l.cd_orgao AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  LEFT JOIN Local_trabalho lt ON lt.nu_cnpj = l.nu_cnpj AND lt.cd_localtrabalho = l.cd_localtrabalho
  LEFT JOIN Tipo_regime_funcionario r ON r.nu_cnpj = l.nu_cnpj AND r.sq_tipo = l.sq_tipo
  LEFT JOIN Centro_custo c ON c.nu_cnpj = l.nu_cnpj AND CAST(c.cd_centrocusto AS CHAR) = l.cd_centrocusto
  LEFT JOIN Centro_custo cs ON cs.nu_cnpj = c.nu_cnpj AND cs.cd_centrocusto = c.cd_centrocustosuperior
  LEFT JOIN Tipo_siope ts ON ts.sq_tiposiope = l.sq_tiposiope
  LEFT JOIN Siope_situacao ss ON ss.id_siopesituacao = l.id_siopesituacao
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula
  ORDER BY l.dt_anomes;
END$$

-- As lotações, com as colunas que a alteração em grupo completa.
DROP PROCEDURE IF EXISTS pd_RH_ObterLotacaoFuncionario$$
CREATE PROCEDURE pd_RH_ObterLotacaoFuncionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT l.dt_ano, l.cd_mes, l.dt_anomes AS dt_anoMes, l.cd_orgao, l.cd_unidorcamentaria, l.cd_localtrabalho, l.cd_centrocusto,
    l.sq_tipo, l.sq_tiposiope AS sq_tipoSiope, l.tp_aplicacaosiope AS tp_aplicacaoSIOPE, l.id_siopesituacao AS id_siopeSituacao,
    l.nu_substituicao
  FROM Lotacao_funcionario l
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula
  ORDER BY l.dt_anomes;
END$$

-- A alteração em grupo (frmCadFuncionarioRHCascata): os dados que ela muda no funcionário; os que o usuário não marcou
-- chegam com o valor que o funcionário já tinha. As lotações e os cargos são trocados depois (pe_/pi_funcionario_*).
DROP PROCEDURE IF EXISTS pd_RH_AtualizarCascata$$
CREATE PROCEDURE pd_RH_AtualizarCascata(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_tipooperacao VARCHAR(20), IN nu_concurso VARCHAR(60),
  IN fl_declararais TINYINT(1), IN tp_vinculorais VARCHAR(20), IN fl_declarasefip TINYINT(1), IN tp_categoria VARCHAR(20),
  IN tp_ocorrencia VARCHAR(20), IN ds_senha VARCHAR(255), IN fl_alterarsenha TINYINT(1), IN fl_contrachequeonline TINYINT(1),
  IN fl_gerarlancamento TINYINT(1), IN fl_adiantamentoquinzenal TINYINT(1), IN fl_anuenio TINYINT(1), IN fl_bienio TINYINT(1),
  IN fl_trienio TINYINT(1), IN fl_quadrienio TINYINT(1), IN fl_quinquenio TINYINT(1), IN dt_anomescessadoajusteenio VARCHAR(255),
  IN ds_eventoespecial TEXT)
BEGIN
  UPDATE Funcionario f SET f.cd_banco = cd_banco, f.cd_agencia = cd_agencia, f.nu_tipooperacao = nu_tipooperacao,
    f.nu_concurso = NULLIF(nu_concurso, ''), f.fl_declararais = fl_declararais, f.tp_vinculorais = NULLIF(tp_vinculorais, ''),
    f.fl_declarasefip = fl_declarasefip, f.tp_categoria = NULLIF(tp_categoria, ''), f.tp_ocorrencia = NULLIF(tp_ocorrencia, ''),
    f.ds_senha = NULLIF(ds_senha, ''), f.fl_alterarsenha = fl_alterarsenha, f.fl_contrachequeonline = fl_contrachequeonline,
    f.fl_gerarlancamento = fl_gerarlancamento, f.fl_adiantamentoquinzenal = fl_adiantamentoquinzenal, f.fl_anuenio = fl_anuenio,
    f.fl_bienio = fl_bienio, f.fl_trienio = fl_trienio, f.fl_quadrienio = fl_quadrienio, f.fl_quinquenio = fl_quinquenio,
    f.dt_anomescessadoajusteenio = NULLIF(dt_anomescessadoajusteenio, ''), f.ds_eventoespecial = NULLIF(ds_eventoespecial, '')
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterFeriasFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterFeriasFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT f.sq_ferias, f.dt_ano, f.sq_lancamento, f.dt_inicioaquisicao AS dt_inicioaquisitivo, f.dt_fimaquisicao AS dt_fimaquisitivo,
    IFNULL(f.dt_iniciogozo, f.dt_inicio) AS dt_inicio, IFNULL(f.dt_fimgozo, f.dt_fim) AS dt_fim,
    IFNULL(f.qt_diasgozo, f.qt_diasdireito) AS qt_dias, rh_logico(f.fl_descfaltas) AS fl_descFaltas, f.tp_periodo, f.tp_situacao
  FROM ferias f
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula
  ORDER BY f.dt_inicioaquisicao, f.sq_ferias;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ObterAfastamentoFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterAfastamentoFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.sq_afastamento, a.tp_afastamento, t.ds_tipoafastamento AS nm_tipoafastamento, a.dt_inicio, a.dt_fim,
    rh_logico(a.fl_retornoautomatico) AS fl_retornoAutomatico, a.ds_observacao
  FROM Afastamento_funcionario a
  LEFT JOIN Tipo_afastamento t ON t.nu_cnpj = a.nu_cnpj AND t.tp_afastamento = a.tp_afastamento
  WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = nu_cpffunc AND a.nu_matricula = nu_matricula
  ORDER BY a.dt_inicio;
END$$

-- Vagas do cargo ainda livres (vagas do cargo menos os funcionários ativos que o ocupam).
DROP PROCEDURE IF EXISTS pd_ConsCargo_QtdeVagaDisponivel$$
CREATE PROCEDURE pd_ConsCargo_QtdeVagaDisponivel(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60))
BEGIN
  SELECT IFNULL(c.qt_vagas, 0) - (SELECT COUNT(*) FROM Funcionario f WHERE f.nu_cnpj = c.nu_cnpj AND f.cd_cargo = c.cd_cargo
                                   AND IFNULL(f.fl_situacao, 1) = 1) AS qt_vagas
  FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo = cd_cargo;
END$$

-- Regimes próprios de previdência vigentes no mês (lista do cadastro do funcionário).
DROP PROCEDURE IF EXISTS pd_ConsRppsCompleto$$
CREATE PROCEDURE pd_ConsRppsCompleto(IN nu_cnpj VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.sq_regime, MAX(r.ds_regime) AS ds_regime
  FROM Rpps r
  WHERE r.nu_cnpj = nu_cnpj AND (IFNULL(dt_anoMes, '') = '' OR r.dt_anomes <= dt_anoMes)
  GROUP BY r.sq_regime
  ORDER BY r.sq_regime;
END$$

-- Listas do cadastro do funcionário.
DROP PROCEDURE IF EXISTS pd_RH_ConsOcorrenciaSefip$$
CREATE PROCEDURE pd_RH_ConsOcorrenciaSefip(IN busca VARCHAR(255))
BEGIN
  SELECT o.tp_ocorrencia, o.nm_ocorrencia AS nm_tpOcorrencia FROM Ocorrencia_sefip o
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', o.tp_ocorrencia, o.nm_ocorrencia) LIKE CONCAT('%', busca, '%')
  ORDER BY o.tp_ocorrencia;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ConsCategoriaSefip$$
CREATE PROCEDURE pd_RH_ConsCategoriaSefip(IN busca VARCHAR(255))
BEGIN
  SELECT c.tp_categoria, c.nm_categoria AS nm_tpCategoria FROM Categoria_sefip c
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.tp_categoria, c.nm_categoria) LIKE CONCAT('%', busca, '%')
  ORDER BY c.tp_categoria;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ConsVinculoRais$$
CREATE PROCEDURE pd_RH_ConsVinculoRais(IN busca VARCHAR(255))
BEGIN
  SELECT v.tp_vinculorais AS tp_vinculoRais, v.nm_vinculorais AS nm_tpVinculoRais FROM Vinculo_rais v
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', v.tp_vinculorais, v.nm_vinculorais) LIKE CONCAT('%', busca, '%')
  ORDER BY v.tp_vinculorais;
END$$

DROP PROCEDURE IF EXISTS pd_RH_ConsConselho$$
CREATE PROCEDURE pd_RH_ConsConselho(IN busca VARCHAR(255))
BEGIN
  SELECT c.sq_conselho, c.nm_conselho FROM Conselho_classe c
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.sq_conselho, c.nm_conselho) LIKE CONCAT('%', busca, '%')
  ORDER BY c.sq_conselho;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Folha de pagamento: os tipos de lançamento, as tabelas do INSS e do IRRF vigentes, os lançamentos do funcionário
-- (um por mês e tipo, com os itens = eventos) e o cálculo do mês (pd_GerarLancamentoFixo): salário do cargo pelos dias
-- trabalhados, eventos fixos do mês anterior, eventos de fórmula e, por fim, INSS (ou RPPS) e IRRF pelas incidências.
-- ---------------------------------------------------------------------------------------------------------------
INSERT IGNORE INTO Tipo_lancamento (tp_lancamento, nm_tipolancamento) VALUES
  ('01', 'Mensal'), ('02', 'Férias'), ('03', 'Adiantamento 13º'), ('04', '13º Salário'), ('05', '13º Salário Proporcional'),
  ('06', 'Adiantamento Salarial'), ('07', 'Rescisão de Contrato');

INSERT IGNORE INTO Inss (nu_percinss, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base) VALUES
  (7.5, '202501', 0.00, 1518.00, 1518.00), (9, '202501', 1518.01, 2793.88, 2793.88),
  (12, '202501', 2793.89, 4190.83, 4190.83), (14, '202501', 4190.84, 8157.41, 8157.41);

INSERT IGNORE INTO Irrf (nu_percirrf, dt_anomes, vl_faixainicial, vl_faixafinal, vl_deducao, vl_deducaodependente) VALUES
  (0, '202505', 0.00, 2428.80, 0.00, 189.59), (7.5, '202505', 2428.81, 2826.65, 182.16, 189.59),
  (15, '202505', 2826.66, 3751.05, 394.16, 189.59), (22.5, '202505', 3751.06, 4664.68, 675.49, 189.59),
  (27.5, '202505', 4664.69, 99999999.99, 908.73, 189.59);

DELIMITER $$

-- INSS progressivo: cada faixa da tabela vigente no mês sobre a parte da base que cai nela (até o teto).
DROP FUNCTION IF EXISTS rh_ValorInss$$
CREATE FUNCTION rh_ValorInss(base DECIMAL(18,2), anomes VARCHAR(20)) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE vigencia VARCHAR(20);
  SELECT MAX(i.dt_anomes) INTO vigencia FROM Inss i WHERE i.dt_anomes <= anomes;
  RETURN IFNULL((SELECT ROUND(SUM(GREATEST(LEAST(base, i.vl_faixafinal) - GREATEST(i.vl_faixainicial - 0.01, 0), 0) * i.nu_percinss / 100), 2)
                 FROM Inss i WHERE i.dt_anomes = vigencia), 0);
END$$

DROP FUNCTION IF EXISTS rh_PercInss$$
CREATE FUNCTION rh_PercInss(base DECIMAL(18,2), anomes VARCHAR(20)) RETURNS DECIMAL(18,6) READS SQL DATA
BEGIN
  DECLARE vigencia VARCHAR(20);
  SELECT MAX(i.dt_anomes) INTO vigencia FROM Inss i WHERE i.dt_anomes <= anomes;
  RETURN IFNULL((SELECT i.nu_percinss FROM Inss i WHERE i.dt_anomes = vigencia AND i.vl_faixainicial <= base
                 ORDER BY i.vl_faixainicial DESC LIMIT 1), 0);
END$$

-- IRRF da faixa da base (já deduzidos INSS e dependentes) na tabela vigente, menos a dedução da faixa.
DROP FUNCTION IF EXISTS rh_ValorIrrf$$
CREATE FUNCTION rh_ValorIrrf(base DECIMAL(18,2), anomes VARCHAR(20)) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE vigencia VARCHAR(20);
  SELECT MAX(i.dt_anomes) INTO vigencia FROM Irrf i WHERE i.dt_anomes <= anomes;
  RETURN IFNULL((SELECT GREATEST(ROUND(base * i.nu_percirrf / 100 - IFNULL(i.vl_deducao, 0), 2), 0) FROM Irrf i
                 WHERE i.dt_anomes = vigencia AND i.vl_faixainicial <= base ORDER BY i.vl_faixainicial DESC LIMIT 1), 0);
END$$

DROP FUNCTION IF EXISTS rh_PercIrrf$$
CREATE FUNCTION rh_PercIrrf(base DECIMAL(18,2), anomes VARCHAR(20)) RETURNS DECIMAL(18,6) READS SQL DATA
BEGIN
  DECLARE vigencia VARCHAR(20);
  SELECT MAX(i.dt_anomes) INTO vigencia FROM Irrf i WHERE i.dt_anomes <= anomes;
  RETURN IFNULL((SELECT i.nu_percirrf FROM Irrf i WHERE i.dt_anomes = vigencia AND i.vl_faixainicial <= base
                 ORDER BY i.vl_faixainicial DESC LIMIT 1), 0);
END$$

-- Dedução dos dependentes de IRRF do funcionário no mês.
DROP FUNCTION IF EXISTS rh_DeducaoDependentes$$
CREATE FUNCTION rh_DeducaoDependentes(nu_cnpj VARCHAR(20), nu_cpffunc VARCHAR(20), nu_matricula VARCHAR(60), anomes VARCHAR(20))
  RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE vigencia VARCHAR(20);
  SELECT MAX(i.dt_anomes) INTO vigencia FROM Irrf i WHERE i.dt_anomes <= anomes;
  RETURN (SELECT COUNT(*) FROM Dependente d WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc AND d.nu_matricula = nu_matricula
          AND IFNULL(d.fl_irrf, 0) = 1)
       * IFNULL((SELECT MAX(i.vl_deducaodependente) FROM Irrf i WHERE i.dt_anomes = vigencia), 0);
END$$

-- A alíquota e o valor de um imposto sobre a base informada (tp_aliquota 1 = RPPS, 2 = INSS, 3 = IRRF; no IRRF, a base
-- chega já sem o INSS e aqui se deduzem os dependentes): a tela de lançamentos calcula com ela os descontos do mês.
DROP PROCEDURE IF EXISTS pd_ConsAliquota$$
CREATE PROCEDURE pd_ConsAliquota(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN vl_lacamento VARCHAR(60),
  IN dt_anoMes VARCHAR(20), IN tp_aliquota VARCHAR(20))
BEGIN
  DECLARE base DECIMAL(18,2) DEFAULT CAST(IFNULL(vl_lacamento, '0') AS DECIMAL(18,2));
  IF tp_aliquota = '1' THEN
    SELECT ROUND(base * r.nu_percrpps / 100, 2) AS vl_itemlancamento, r.nu_percrpps AS nu_perc, r.sq_evento, e.nm_evento,
      0 AS vl_isentoIRRF, base AS vl_base
    FROM Funcionario f
    JOIN Rpps r ON r.nu_cnpj = f.nu_cnpj AND r.sq_regime = f.sq_regime
    LEFT JOIN Evento_financeiro e ON e.nu_cnpj = r.nu_cnpj AND e.sq_evento = r.sq_evento
    WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula
      AND r.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Rpps x WHERE x.nu_cnpj = r.nu_cnpj AND x.sq_regime = r.sq_regime AND x.dt_anomes <= dt_anoMes)
      AND IFNULL(r.vl_faixainicial, 0) <= base
    ORDER BY r.vl_faixainicial DESC LIMIT 1;
  ELSEIF tp_aliquota = '3' THEN
    SET base = GREATEST(base - rh_DeducaoDependentes(nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes), 0);
    SELECT rh_ValorIrrf(base, dt_anoMes) AS vl_itemlancamento, rh_PercIrrf(base, dt_anoMes) AS nu_perc, 3 AS sq_evento,
      IFNULL((SELECT e.nm_evento FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = 3), 'I.R.R.F.') AS nm_evento,
      IFNULL((SELECT f.vl_isentoirrf FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula), 0) AS vl_isentoIRRF,
      base AS vl_base;
  ELSE
    SELECT rh_ValorInss(base, dt_anoMes) AS vl_itemlancamento, rh_PercInss(base, dt_anoMes) AS nu_perc, 2 AS sq_evento,
      IFNULL((SELECT e.nm_evento FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = 2), 'I.N.S.S.') AS nm_evento,
      0 AS vl_isentoIRRF, base AS vl_base;
  END IF;
END$$

DROP PROCEDURE IF EXISTS pd_ObterAliquotaIRRF$$
CREATE PROCEDURE pd_ObterAliquotaIRRF(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN vl_remuneracao VARCHAR(60),
  IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE base DECIMAL(18,2) DEFAULT CAST(IFNULL(vl_remuneracao, '0') AS DECIMAL(18,2));
  DECLARE dependentes INT DEFAULT (SELECT COUNT(*) FROM Dependente d WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc
                                   AND d.nu_matricula = nu_matricula AND IFNULL(d.fl_irrf, 0) = 1);
  SET base = GREATEST(base - rh_DeducaoDependentes(nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes), 0);
  SELECT dependentes AS qt_dependente, i.nu_percirrf AS nu_percIrrf, i.vl_faixainicial AS vl_faixaInicial, i.vl_faixafinal AS vl_faixaFinal,
    i.vl_deducao, i.vl_deducaodependente AS vl_deducaoDependente
  FROM Irrf i
  WHERE i.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Irrf x WHERE x.dt_anomes <= dt_anoMes)
    AND i.vl_faixainicial <= base
  ORDER BY i.vl_faixainicial DESC LIMIT 1;
END$$

-- Avalia as fórmulas dos eventos do lançamento: {n} é o valor do evento n no lançamento, {1} o salário (eventos que
-- substituem o salário e o do cargo), {0} os proventos e {-1} o líquido (sem os eventos de exceção e o próprio),
-- {D} os dias trabalhados, {M} o salário mínimo, {R} a referência do item, {CH} a jornada mensal e {VH} o valor da hora.
DROP PROCEDURE IF EXISTS rh_CalcularFormulas$$
CREATE PROCEDURE rh_CalcularFormulas(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_cpf VARCHAR(20), IN p_mat VARCHAR(60), IN p_sq INT)
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE v_item INT;
  DECLARE v_evento INT;
  DECLARE v_formula TEXT;
  DECLARE v_excecao TEXT;
  DECLARE v_ref VARCHAR(60);
  DECLARE v_anomes VARCHAR(20);
  DECLARE v_dias INT;
  DECLARE v_salario DECIMAL(18,2);
  DECLARE v_horas DECIMAL(18,2);
  DECLARE v_minimo DECIMAL(18,2);
  DECLARE v_evsalario INT;
  DECLARE v_n INT;
  DECLARE cur CURSOR FOR
    SELECT i.sq_itemlancamento, i.sq_evento, e.ds_formula, IFNULL(e.ds_eventoexcecao, ''), IFNULL(i.vl_referencia, '0')
    FROM Item_lancamento i JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
    WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
      AND IFNULL(e.ds_formula, '') <> ''
    ORDER BY IFNULL(e.sq_ordem, 999999), i.sq_evento;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;

  SELECT l.dt_anomes, IFNULL(l.qt_diastrabalhados, 30) INTO v_anomes, v_dias FROM Lancamento l
  WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = p_ano AND l.nu_cpffunc = p_cpf AND l.nu_matricula = p_mat AND l.sq_lancamento = p_sq;
  SELECT c.sq_evento, IFNULL(c.qt_horasmensal, 0) INTO v_evsalario, v_horas FROM Funcionario f
    LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = p_cnpj AND f.nu_cpffunc = p_cpf AND f.nu_matricula = p_mat;
  SELECT IFNULL((SELECT s.vl_salariominimo FROM Salario_minimo s WHERE s.dt_anomes <= v_anomes ORDER BY s.dt_anomes DESC LIMIT 1), 0) INTO v_minimo;

  OPEN cur;
  ler: LOOP
    FETCH cur INTO v_item, v_evento, v_formula, v_excecao, v_ref;
    IF fim = 1 THEN LEAVE ler; END IF;
    SELECT IFNULL(SUM(i.vl_itemlancamento), 0) INTO v_salario FROM Item_lancamento i
      JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
    WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
      AND (i.sq_evento = v_evsalario OR IFNULL(e.fl_substituirsalario, 0) = 1);
    SET v_formula = REPLACE(v_formula, ' ', '');
    SET v_formula = REPLACE(v_formula, '{1}', CONCAT('(', v_salario, ')'));
    SET v_formula = REPLACE(v_formula, '{0}', CONCAT('(', (SELECT IFNULL(SUM(i.vl_itemlancamento), 0) FROM Item_lancamento i
      JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
      WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
        AND e.tp_evento = 'P' AND i.sq_evento <> v_evento AND FIND_IN_SET(i.sq_evento, REPLACE(v_excecao, '|', ',')) = 0), ')'));
    SET v_formula = REPLACE(v_formula, '{-1}', CONCAT('(', (SELECT IFNULL(SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END), 0)
      FROM Item_lancamento i JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
      WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
        AND i.sq_evento <> v_evento AND FIND_IN_SET(i.sq_evento, REPLACE(v_excecao, '|', ',')) = 0), ')'));
    SET v_formula = REPLACE(v_formula, '{D}', CONCAT('(', v_dias, ')'));
    SET v_formula = REPLACE(v_formula, '{M}', CONCAT('(', v_minimo, ')'));
    SET v_formula = REPLACE(v_formula, '{R}', CONCAT('(', REPLACE(v_ref, ',', '.'), ')'));
    SET v_formula = REPLACE(v_formula, '{CH}', CONCAT('(', v_horas, ')'));
    SET v_formula = REPLACE(v_formula, '{VH}', CONCAT('(', IF(v_horas > 0, v_salario / v_horas, 0), ')'));
    -- {n}: o valor do evento n no lançamento (0 se não houver)
    WHILE v_formula REGEXP '\\{[0-9]+\\}' DO
      SET v_n = CAST(REGEXP_SUBSTR(REGEXP_SUBSTR(v_formula, '\\{[0-9]+\\}'), '[0-9]+') AS UNSIGNED);
      SET v_formula = REPLACE(v_formula, CONCAT('{', v_n, '}'), CONCAT('(', (SELECT IFNULL(SUM(i.vl_itemlancamento), 0) FROM Item_lancamento i
        WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
          AND i.sq_evento = v_n), ')'));
    END WHILE;
    SET v_formula = REPLACE(REPLACE(v_formula, '%', '/100'), ',', '.');
    IF v_formula REGEXP '^[-+*/(). 0-9]+$' THEN
      SET @rh_formula = CONCAT('SELECT ROUND(', v_formula, ', 2) INTO @rh_valor');
      PREPARE cmd FROM @rh_formula;
      EXECUTE cmd;
      DEALLOCATE PREPARE cmd;
      UPDATE Item_lancamento i SET i.vl_itemlancamento = GREATEST(IFNULL(@rh_valor, 0), 0)
      WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
        AND i.sq_itemlancamento = v_item;
    END IF;
  END LOOP;
  CLOSE cur;
END$$

-- INSS (ou o regime próprio do funcionário) e IRRF do lançamento, pelas incidências dos eventos: os itens dos
-- impostos são refeitos (protegidos, calculados pelo sistema).
DROP PROCEDURE IF EXISTS rh_CalcularImpostos$$
CREATE PROCEDURE rh_CalcularImpostos(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_cpf VARCHAR(20), IN p_mat VARCHAR(60), IN p_sq INT)
BEGIN
  DECLARE v_anomes VARCHAR(20);
  DECLARE v_rpps INT DEFAULT 0;
  DECLARE v_regime INT;
  DECLARE v_evprev INT DEFAULT 2;
  DECLARE v_percprev DECIMAL(18,6) DEFAULT 0;
  DECLARE v_baseprev DECIMAL(18,2);
  DECLARE v_baseirrf DECIMAL(18,2);
  DECLARE v_prev DECIMAL(18,2) DEFAULT 0;
  DECLARE v_irrf DECIMAL(18,2) DEFAULT 0;
  DECLARE v_isento DECIMAL(18,2);

  SELECT l.dt_anomes INTO v_anomes FROM Lancamento l
  WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = p_ano AND l.nu_cpffunc = p_cpf AND l.nu_matricula = p_mat AND l.sq_lancamento = p_sq;
  SELECT IFNULL(f.fl_regimeproprio, 0), f.sq_regime, IFNULL(f.vl_isentoirrf, 0) INTO v_rpps, v_regime, v_isento FROM Funcionario f
  WHERE f.nu_cnpj = p_cnpj AND f.nu_cpffunc = p_cpf AND f.nu_matricula = p_mat;

  -- os impostos saem antes do cálculo das bases
  DELETE i FROM Item_lancamento i
  WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq
    AND (i.sq_evento IN (2, 3) OR i.sq_evento IN (SELECT r.sq_evento FROM Rpps r WHERE r.nu_cnpj = p_cnpj AND r.sq_evento IS NOT NULL));

  SELECT IFNULL(SUM(CASE UPPER(IF(v_rpps = 1, e.tp_incrpps, e.tp_incinss)) WHEN 'P' THEN i.vl_itemlancamento WHEN 'N' THEN -i.vl_itemlancamento ELSE 0 END), 0),
         IFNULL(SUM(CASE UPPER(e.tp_incirrf) WHEN 'P' THEN i.vl_itemlancamento WHEN 'N' THEN -i.vl_itemlancamento ELSE 0 END), 0)
    INTO v_baseprev, v_baseirrf
  FROM Item_lancamento i JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq;

  IF v_rpps = 1 THEN
    SELECT ROUND(v_baseprev * r.nu_percrpps / 100, 2), r.nu_percrpps, IFNULL(r.sq_evento, 2) INTO v_prev, v_percprev, v_evprev
    FROM Rpps r
    WHERE r.nu_cnpj = p_cnpj AND r.sq_regime = v_regime
      AND r.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Rpps x WHERE x.nu_cnpj = r.nu_cnpj AND x.sq_regime = r.sq_regime AND x.dt_anomes <= v_anomes)
      AND IFNULL(r.vl_faixainicial, 0) <= v_baseprev
    ORDER BY r.vl_faixainicial DESC LIMIT 1;
  ELSE
    SET v_prev = rh_ValorInss(v_baseprev, v_anomes);
    SET v_percprev = rh_PercInss(v_baseprev, v_anomes);
  END IF;

  IF v_prev > 0 AND EXISTS(SELECT 1 FROM Evento_financeiro e WHERE e.nu_cnpj = p_cnpj AND e.sq_evento = v_evprev) THEN
    CALL pi_lancamento_item_lancamento(p_cnpj, p_ano, p_cpf, p_mat, p_sq, v_evprev, CAST(v_percprev + 0 AS CHAR), v_prev, NULL, 1, 1, 0);
  END IF;

  SET v_baseirrf = GREATEST(v_baseirrf - v_prev - rh_DeducaoDependentes(p_cnpj, p_cpf, p_mat, v_anomes), 0);
  SET v_irrf = rh_ValorIrrf(v_baseirrf, v_anomes);
  IF v_irrf > 10 AND v_irrf > v_isento AND EXISTS(SELECT 1 FROM Evento_financeiro e WHERE e.nu_cnpj = p_cnpj AND e.sq_evento = 3) THEN
    CALL pi_lancamento_item_lancamento(p_cnpj, p_ano, p_cpf, p_mat, p_sq, 3, CAST(rh_PercIrrf(v_baseirrf, v_anomes) + 0 AS CHAR), v_irrf, NULL, 1, 1, 0);
  END IF;
END$$

-- Itens do lançamento (os eventos gravados): a tela de lançamentos os regrava todos de uma vez.
DROP PROCEDURE IF EXISTS pi_lancamento_item_lancamento$$
CREATE PROCEDURE pi_lancamento_item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN sq_evento INT, IN vl_referencia VARCHAR(60), IN vl_itemlancamento DECIMAL(18,2), IN dt_vigencia DATETIME,
  IN qt_parcela INT, IN nu_parcelaatual INT, IN fl_fixo TINYINT(1))
BEGIN
  DECLARE v_sq INT;
  SELECT IFNULL(MAX(t.sq_itemlancamento), 0) + 1 INTO v_sq FROM Item_lancamento t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.sq_lancamento = sq_lancamento;
  INSERT INTO Item_lancamento (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento,
    dt_vigencia, qt_parcela, nu_parcelaatual, fl_fixo, sq_itemlancamento)
  VALUES (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, IFNULL(vl_itemlancamento, 0),
    dt_vigencia, qt_parcela, nu_parcelaatual, IFNULL(fl_fixo, 0), v_sq);
END$$

DROP PROCEDURE IF EXISTS pa_lancamento_item_lancamento$$
CREATE PROCEDURE pa_lancamento_item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN sq_itemlancamento INT, IN sq_evento INT, IN vl_referencia VARCHAR(60), IN vl_itemlancamento DECIMAL(18,2),
  IN dt_vigencia DATETIME, IN qt_parcela INT, IN nu_parcelaatual INT, IN fl_fixo TINYINT(1))
BEGIN
  UPDATE Item_lancamento t SET t.sq_evento = sq_evento, t.vl_referencia = vl_referencia, t.vl_itemlancamento = vl_itemlancamento,
    t.dt_vigencia = dt_vigencia, t.qt_parcela = qt_parcela, t.nu_parcelaatual = nu_parcelaatual, t.fl_fixo = fl_fixo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula
    AND t.sq_lancamento = sq_lancamento AND t.sq_itemlancamento = sq_itemlancamento;
END$$

-- Gera (ou refaz) o lançamento do mês de cada funcionário ativo que gera lançamentos (ou do informado): o salário do
-- cargo pelos dias trabalhados, os eventos fixos do lançamento do mês anterior que ainda valem, as fórmulas e os impostos.
-- Os eventos lançados no mês pela tela ficam como estão.
DROP PROCEDURE IF EXISTS pd_GerarLancamentoFixo$$
CREATE PROCEDURE pd_GerarLancamentoFixo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20), IN dt_anoMesContabil VARCHAR(20), IN fl_encerramentoMes VARCHAR(20), IN tp_lancamento VARCHAR(20),
  IN dt_inicio VARCHAR(30), IN dt_fim VARCHAR(30), IN sq_lancamento INT, IN cd_cargo VARCHAR(60))
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE v_cpf VARCHAR(20);
  DECLARE v_mat VARCHAR(60);
  DECLARE v_admissao DATETIME;
  DECLARE v_rescisao DATETIME;
  DECLARE v_cargo VARCHAR(60);
  DECLARE v_nivel INT;
  DECLARE v_anomes VARCHAR(20) DEFAULT IFNULL(NULLIF(dt_anoMes, ''), CONCAT(dt_ano, '01'));
  DECLARE v_ano VARCHAR(20);
  DECLARE v_tp VARCHAR(20) DEFAULT IFNULL(NULLIF(tp_lancamento, ''), '01');
  DECLARE v_primeiro DATE;
  DECLARE v_ultimo DATE;
  DECLARE v_inicio DATE;
  DECLARE v_fim DATE;
  DECLARE v_dias INT;
  DECLARE v_sq INT;
  DECLARE v_ant INT;
  DECLARE v_evento INT;
  DECLARE v_salario DECIMAL(18,2);
  DECLARE cur CURSOR FOR
    SELECT f.nu_cpffunc, f.nu_matricula, f.dt_admissao, f.dt_rescisao, f.cd_cargo, f.sq_nivel FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj
      AND (IFNULL(nu_cpffunc, '') = '' OR f.nu_cpffunc = nu_cpffunc)
      AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
      AND (IFNULL(cd_cargo, '') = '' OR f.cd_cargo = cd_cargo)
      AND IFNULL(f.fl_situacao, 1) = 1 AND IFNULL(f.fl_gerarlancamento, 1) = 1 AND IFNULL(f.fl_folha, 1) = 1;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;

  SET v_ano = LEFT(v_anomes, 4);
  SET v_primeiro = STR_TO_DATE(CONCAT(v_anomes, '01'), '%Y%m%d');
  SET v_ultimo = LAST_DAY(v_primeiro);

  OPEN cur;
  ler: LOOP
    FETCH cur INTO v_cpf, v_mat, v_admissao, v_rescisao, v_cargo, v_nivel;
    IF fim = 1 THEN LEAVE ler; END IF;
    IF v_admissao IS NOT NULL AND v_admissao > v_ultimo THEN ITERATE ler; END IF;
    IF v_rescisao IS NOT NULL AND v_rescisao < v_primeiro THEN ITERATE ler; END IF;

    -- o período do mês (a admissão ou a rescisão no mês o encurtam; a tela pode informá-lo)
    SET v_inicio = IFNULL(DATE(ix_data(dt_inicio)), GREATEST(v_primeiro, IFNULL(DATE(v_admissao), v_primeiro)));
    SET v_fim = IFNULL(DATE(ix_data(dt_fim)), LEAST(v_ultimo, IFNULL(DATE(v_rescisao), v_ultimo)));
    SET v_dias = IF(v_inicio = v_primeiro AND v_fim = v_ultimo, 30, LEAST(DATEDIFF(v_fim, v_inicio) + 1, 30));

    -- o lançamento do mês e tipo (criado se ainda não existe)
    SET v_sq = NULL;
    SELECT l.sq_lancamento INTO v_sq FROM Lancamento l
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = v_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat
      AND l.dt_anomes = v_anomes AND l.tp_lancamento = v_tp
    ORDER BY l.sq_lancamento LIMIT 1;
    SET fim = 0;
    IF v_sq IS NULL THEN
      SELECT IFNULL(MAX(l.sq_lancamento), 0) + 1 INTO v_sq FROM Lancamento l
      WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = v_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat;
      INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, qt_diastrabalhados, dt_inicio, dt_fim,
        dt_anomes, dt_anomessefip, dt_anomescontabil, fl_simulacao, fl_pronta)
      VALUES (v_sq, nu_cnpj, v_ano, v_cpf, v_mat, v_tp, v_dias, v_inicio, v_fim, v_anomes, v_anomes, IFNULL(NULLIF(dt_anoMesContabil, ''), v_anomes), 0, 0);
    ELSE
      UPDATE Lancamento l SET l.qt_diastrabalhados = v_dias, l.dt_inicio = v_inicio, l.dt_fim = v_fim
      WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = v_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat AND l.sq_lancamento = v_sq;
    END IF;

    IF v_tp = '01' THEN
      -- salário do cargo (o do último cargo do funcionário; sem ele, o do nível na tabela do cargo) pelos dias
      SET v_evento = NULL;
      SELECT c.sq_evento INTO v_evento FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo = v_cargo;
      SET fim = 0;
      SET v_salario = (SELECT cf.vl_salario FROM Cargo_funcionario cf WHERE cf.nu_cnpj = nu_cnpj AND cf.nu_cpffunc = v_cpf
                       AND cf.nu_matricula = v_mat AND cf.dt_admissao <= v_ultimo ORDER BY cf.dt_admissao DESC, cf.sq_cargofuncionario DESC LIMIT 1);
      IF v_salario IS NULL THEN
        SET v_salario = (SELECT s.vl_salario FROM Cargo_salario s WHERE s.nu_cnpj = nu_cnpj AND s.cd_cargo = v_cargo AND s.sq_nivel = v_nivel
                         AND DATE_FORMAT(s.dt_ajuste, '%Y%m') <= v_anomes ORDER BY s.dt_ajuste DESC, s.sq_cargosalario DESC LIMIT 1);
      END IF;
      IF v_evento IS NOT NULL AND v_salario IS NOT NULL THEN
        DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = v_ano AND i.nu_cpffunc = v_cpf
          AND i.nu_matricula = v_mat AND i.sq_lancamento = v_sq AND i.sq_evento = v_evento;
        CALL pi_lancamento_item_lancamento(nu_cnpj, v_ano, v_cpf, v_mat, v_sq, v_evento, CAST(v_dias AS CHAR), ROUND(v_salario * v_dias / 30, 2), NULL, NULL, NULL, 1);
      END IF;

      -- eventos fixos do mês anterior que ainda valem (a parcela segue; a vigência vencida não vem)
      SET v_ant = NULL;
      SELECT l.sq_lancamento INTO v_ant FROM Lancamento l
      WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat AND l.tp_lancamento = v_tp
        AND l.dt_anomes = DATE_FORMAT(DATE_SUB(v_primeiro, INTERVAL 1 MONTH), '%Y%m')
      ORDER BY l.sq_lancamento LIMIT 1;
      SET fim = 0;
      IF v_ant IS NOT NULL THEN
        INSERT INTO Item_lancamento (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento,
          dt_vigencia, qt_parcela, nu_parcelaatual, fl_fixo, sq_itemlancamento)
        SELECT nu_cnpj, v_ano, v_cpf, v_mat, v_sq, a.sq_evento, a.vl_referencia, a.vl_itemlancamento, a.dt_vigencia, a.qt_parcela,
          IF(IFNULL(a.qt_parcela, 0) > 1, IFNULL(a.nu_parcelaatual, 1) + 1, a.nu_parcelaatual), 1,
          (SELECT IFNULL(MAX(x.sq_itemlancamento), 0) FROM Item_lancamento x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = v_ano
             AND x.nu_cpffunc = v_cpf AND x.nu_matricula = v_mat AND x.sq_lancamento = v_sq)
          + ROW_NUMBER() OVER (ORDER BY a.sq_itemlancamento)
        FROM Item_lancamento a
        JOIN Evento_financeiro e ON e.nu_cnpj = a.nu_cnpj AND e.sq_evento = a.sq_evento
        WHERE a.nu_cnpj = nu_cnpj AND a.nu_cpffunc = v_cpf AND a.nu_matricula = v_mat AND a.sq_lancamento = v_ant
          AND a.dt_ano = DATE_FORMAT(DATE_SUB(v_primeiro, INTERVAL 1 MONTH), '%Y')
          AND IFNULL(a.fl_fixo, 0) = 1 AND IFNULL(e.fl_protegido, 0) = 0 AND a.sq_evento <> IFNULL(v_evento, -1)
          AND (a.dt_vigencia IS NULL OR a.dt_vigencia >= v_primeiro)
          AND (IFNULL(a.qt_parcela, 0) <= 1 OR IFNULL(a.nu_parcelaatual, 1) < a.qt_parcela)
          AND NOT EXISTS (SELECT 1 FROM Item_lancamento x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = v_ano AND x.nu_cpffunc = v_cpf
                          AND x.nu_matricula = v_mat AND x.sq_lancamento = v_sq AND x.sq_evento = a.sq_evento);
      END IF;
    END IF;

    CALL rh_CalcularFormulas(nu_cnpj, v_ano, v_cpf, v_mat, v_sq);
    CALL rh_CalcularImpostos(nu_cnpj, v_ano, v_cpf, v_mat, v_sq);
  END LOOP;
  CLOSE cur;
END$$

-- Refaz as fórmulas e os impostos do lançamento gravado pela tela.
DROP PROCEDURE IF EXISTS pd_RecalcularEventosFormula$$
CREATE PROCEDURE pd_RecalcularEventosFormula(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20), IN dt_anomesContabil VARCHAR(20), IN tp_lancamento VARCHAR(20), IN sq_lancamento INT)
BEGIN
  CALL rh_CalcularFormulas(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
  CALL rh_CalcularImpostos(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
END$$

DELIMITER ;

DELIMITER $$

-- Lançamentos da folha: os do mês (ou do ano, ou do funcionário), com o funcionário, a lotação e os dados que a tela
-- de lançamentos mostra para férias, 13º, adiantamentos e rescisão.
DROP PROCEDURE IF EXISTS pd_ConsLancamento$$
CREATE PROCEDURE pd_ConsLancamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lancamento INT, IN tp_lancamento VARCHAR(20))
BEGIN
  SELECT l.sq_lancamento, l.nu_cpffunc AS nu_cpfFunc, l.nu_matricula, f.nm_funcionario, f.ds_apelido, l.tp_lancamento,
    t.nm_tipolancamento AS nm_tipoLancamento, l.dt_ano, l.dt_anomes AS dt_anoMes, l.dt_anomescontabil AS dt_anoMesContabil, l.dt_anomessefip AS dt_anoMesSefip,
    l.dt_anomesadiantamento AS dt_anoMesAdiantamento, DATE_FORMAT(l.dt_inicio, '%d/%m/%Y') AS dt_inicio,
    DATE_FORMAT(l.dt_fim, '%d/%m/%Y') AS dt_fim, DATE_FORMAT(l.dt_pagamento, '%d/%m/%Y') AS dt_pagamento,
    DATE_FORMAT(f.dt_admissao, '%d/%m/%Y') AS dt_admissao, l.ds_observacao, l.qt_diastrabalhados AS qt_diasTrabalhados,
    rh_logico(f.fl_adiantamentoquinzenal) AS fl_gerarAdiantamento, rh_logico(f.fl_regimeproprio) AS fl_regimeProprio,
    c.tp_cargo, lf.cd_centrocusto AS cd_centroCusto, lf.cd_orgao, lf.cd_unidorcamentaria AS cd_unidOrcamentaria,
    lf.cd_localtrabalho AS cd_localTrabalho, IFNULL(l.vl_remuneracaolicencamaternidade, 0) AS vl_remuneracaoLicencaMaternidade,
    DATE_FORMAT(fe.dt_iniciogozo, '%d/%m/%Y') AS dt_inicioFerias, DATE_FORMAT(fe.dt_fimgozo, '%d/%m/%Y') AS dt_fimFerias,
    fe.qt_diasabono AS qt_diasAbono, fe.qt_diasdireito AS qt_diasDireito, fe.qt_diasgozo AS qt_diasGozo, f.qt_feriasgozadaimp AS qt_feriasGozadaImp,
    rh_logico(l.fl_calcularimpproporcionais) AS fl_calcularImpProporcionais, l.sq_tiporescisao AS sq_tipoRescisao,
    tr.ds_tiporescisao AS ds_tipoRescisao, l.qt_faltasperaquisitivo AS qt_faltasPerAquisitivo, l.qt_faltaspervencido AS qt_faltasPerVencido,
    l.vl_remuneracaorescisao AS vl_remuneracaoRescisao, f.ds_eventoespecial AS ds_eventoExcecao,
    (SELECT IFNULL(SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END), 0)
     FROM Item_lancamento i JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
     WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula
       AND i.sq_lancamento = l.sq_lancamento) AS vl_liquido
  FROM Lancamento l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  LEFT JOIN Tipo_lancamento t ON t.tp_lancamento = l.tp_lancamento
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Lotacao_funcionario lf ON lf.nu_cnpj = l.nu_cnpj AND lf.nu_cpffunc = l.nu_cpffunc AND lf.nu_matricula = l.nu_matricula
    AND lf.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Lotacao_funcionario x WHERE x.nu_cnpj = l.nu_cnpj AND x.nu_cpffunc = l.nu_cpffunc
                        AND x.nu_matricula = l.nu_matricula AND x.dt_anomes <= l.dt_anomes)
  LEFT JOIN ferias fe ON fe.nu_cnpj = l.nu_cnpj AND fe.nu_cpffunc = l.nu_cpffunc AND fe.nu_matricula = l.nu_matricula
    AND fe.dt_ano = l.dt_ano AND fe.sq_lancamento = l.sq_lancamento
  LEFT JOIN Tipo_rescisao tr ON tr.sq_tiporescisao = l.sq_tiporescisao
  WHERE l.nu_cnpj = nu_cnpj
    AND (IFNULL(dt_ano, '') = '' OR l.dt_ano = dt_ano)
    AND (IFNULL(dt_anoMes, '') = '' OR l.dt_anomes = dt_anoMes)
    AND (IFNULL(nu_cpfFunc, '') = '' OR l.nu_cpffunc = nu_cpfFunc)
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
    AND (sq_lancamento IS NULL OR l.sq_lancamento = sq_lancamento)
    AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_cpffunc, l.nu_matricula, f.nm_funcionario, f.ds_apelido, t.nm_tipolancamento)
         LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario, l.dt_anomes, l.tp_lancamento, l.sq_lancamento;
END$$

-- Os itens (eventos) do lançamento, com as marcas do evento que a grade usa; tp_consulta 1: os de todos os
-- lançamentos do funcionário no mês.
DROP PROCEDURE IF EXISTS pd_ConsLancamento_Item_lancamento$$
CREATE PROCEDURE pd_ConsLancamento_Item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN sq_lancamento INT, IN dt_anoMes VARCHAR(20), IN tp_consulta VARCHAR(20))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.nu_cpffunc, i.nu_matricula, i.sq_lancamento, i.sq_itemlancamento, i.sq_evento, e.nm_evento, e.tp_evento,
    i.vl_referencia, i.vl_itemlancamento AS vl_itemLancamento, i.dt_vigencia, i.qt_parcela, i.nu_parcelaatual AS nu_parcelaAtual,
    IF(IFNULL(i.qt_parcela, 0) > 1, CONCAT(IFNULL(i.nu_parcelaatual, 1), '/', i.qt_parcela), '') AS ds_parcela,
    rh_logico(i.fl_fixo) AS fl_fixo, rh_logico(e.fl_fixo) AS fl_eventoFixo, rh_logico(e.fl_protegido) AS fl_protegido,
    e.tp_calculo, e.tp_natureza, IFNULL(e.ds_formula, '') AS ds_formula, e.cd_vinculo, rh_logico(e.fl_substituirsalario) AS fl_substituirSalario,
    IFNULL(e.ds_eventoexcecao, '') AS ds_eventoExcecao, e.sq_ordem, e.tp_incinss AS tp_incInss, e.tp_incirrf AS tp_incIrrf,
    e.tp_incrpps AS tp_incRpps
  FROM Item_lancamento i
  JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula
    AND l.sq_lancamento = i.sq_lancamento
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE i.nu_cnpj = nu_cnpj AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula
    AND (IFNULL(dt_ano, '') = '' OR i.dt_ano = dt_ano)
    AND ((IFNULL(tp_consulta, '') = '1' AND l.dt_anomes = dt_anoMes) OR (IFNULL(tp_consulta, '') <> '1' AND i.sq_lancamento = sq_lancamento))
  ORDER BY e.tp_evento DESC, i.sq_evento;
END$$

DROP FUNCTION IF EXISTS pd_Lancamento_Existe$$
CREATE FUNCTION pd_Lancamento_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), nu_cpffunc VARCHAR(20), nu_matricula VARCHAR(60),
  dt_anoMes VARCHAR(20), tp_lancamento VARCHAR(20)) RETURNS INT
RETURN EXISTS(SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR l.dt_ano = dt_ano)
              AND (nu_cpffunc IS NULL OR l.nu_cpffunc = nu_cpffunc) AND (nu_matricula IS NULL OR l.nu_matricula = nu_matricula)
              AND (dt_anoMes IS NULL OR l.dt_anomes = dt_anoMes) AND (tp_lancamento IS NULL OR l.tp_lancamento = tp_lancamento))$$

DELIMITER ;

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RH_ConsTipoRescisao$$
CREATE PROCEDURE pd_RH_ConsTipoRescisao(IN busca VARCHAR(255))
BEGIN
  SELECT t.sq_tiporescisao, t.ds_tiporescisao, t.cd_tiporescisao FROM Tipo_rescisao t
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_tiporescisao, t.cd_tiporescisao, t.ds_tiporescisao) LIKE CONCAT('%', busca, '%')
  ORDER BY t.sq_tiporescisao;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Eventos da folha (frmCadEvento): o evento com a fórmula e as incidências, as exceções, a ordem de cálculo, a cópia
-- de um evento e a consulta completa (com os nomes das listas da tela).
-- ---------------------------------------------------------------------------------------------------------------
-- Evento novo: o código é o seguinte da unidade gestora; sem ordem de cálculo, vai para o fim.
DROP PROCEDURE IF EXISTS pd_InsEvento_financeiro$$
CREATE PROCEDURE pd_InsEvento_financeiro(OUT sq_evento INT, IN nu_cnpj VARCHAR(20), IN nm_evento VARCHAR(255), IN tp_evento VARCHAR(20), IN fl_fixo TINYINT(1), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN fl_base TINYINT(1), IN tp_incinss VARCHAR(20), IN tp_incirrf VARCHAR(20), IN tp_incfgts VARCHAR(20), IN tp_incrais VARCHAR(20), IN tp_incsalariofamilia VARCHAR(20), IN tp_inccaged VARCHAR(20), IN tp_natureza VARCHAR(20), IN ds_formula TEXT, IN nu_percsb DECIMAL(18,6), IN nu_percrem DECIMAL(18,6), IN nu_percliquido DECIMAL(18,6), IN tp_calculo VARCHAR(20), IN tp_incpis VARCHAR(20), IN vl_fixo DECIMAL(18,2), IN cd_banco VARCHAR(20), IN tp_inc13 VARCHAR(20), IN tp_incferias VARCHAR(20), IN tp_incrpps VARCHAR(20), IN tp_incmediaferias VARCHAR(20), IN tp_incmedia13 VARCHAR(20), IN fl_rendimento TINYINT(1), IN cd_vinculo VARCHAR(60), IN fl_sumarizar TINYINT(1), IN ds_eventoexcecao TEXT, IN tp_incfalta VARCHAR(20), IN sq_ordem INT, IN fl_substituirsalario TINYINT(1), IN sq_eventomedia13 INT, IN sq_eventomediaferias INT, IN sq_grupoevento INT, IN fl_geradsr TINYINT(1), IN tp_incmargemconsignavel VARCHAR(20), IN fl_exibirnocontracheque TINYINT(1), IN sq_eventoferiasvinculado INT, IN tp_interno VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(e.sq_evento), 0) + 1 INTO sq_evento FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento < 99000;
  INSERT INTO Evento_financeiro (sq_evento, nu_cnpj, nm_evento, tp_evento, fl_fixo, fl_protegido, dt_desativacao, fl_base, tp_incinss, tp_incirrf, tp_incfgts, tp_incrais, tp_incsalariofamilia, tp_inccaged, tp_natureza, ds_formula, nu_percsb, nu_percrem, nu_percliquido, tp_calculo, tp_incpis, vl_fixo, cd_banco, tp_inc13, tp_incferias, tp_incrpps, tp_incmediaferias, tp_incmedia13, fl_rendimento, cd_vinculo, fl_sumarizar, ds_eventoexcecao, tp_incfalta, sq_ordem, fl_substituirsalario, sq_eventomedia13, sq_eventomediaferias, sq_grupoevento, fl_geradsr, tp_incmargemconsignavel, fl_exibirnocontracheque, sq_eventoferiasvinculado, tp_interno)
  VALUES (sq_evento, nu_cnpj, nm_evento, tp_evento, fl_fixo, fl_protegido, dt_desativacao, fl_base, tp_incinss, tp_incirrf, tp_incfgts, tp_incrais, tp_incsalariofamilia, tp_inccaged, tp_natureza, ds_formula, nu_percsb, nu_percrem, nu_percliquido, tp_calculo, tp_incpis, vl_fixo, cd_banco, tp_inc13, tp_incferias, tp_incrpps, tp_incmediaferias, tp_incmedia13, fl_rendimento, cd_vinculo, fl_sumarizar, ds_eventoexcecao, tp_incfalta, IFNULL(sq_ordem, (SELECT IFNULL(MAX(x.sq_ordem), 0) + 1 FROM Evento_financeiro x WHERE x.nu_cnpj = nu_cnpj)), fl_substituirsalario, sq_eventomedia13, sq_eventomediaferias, sq_grupoevento, fl_geradsr, tp_incmargemconsignavel, fl_exibirnocontracheque, sq_eventoferiasvinculado, tp_interno);
END$$

DROP PROCEDURE IF EXISTS pd_AtualizarEventoFinanceiro$$
CREATE PROCEDURE pd_AtualizarEventoFinanceiro(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN nm_evento VARCHAR(255), IN tp_evento VARCHAR(20), IN fl_fixo TINYINT(1), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN fl_base TINYINT(1), IN tp_incinss VARCHAR(20), IN tp_incirrf VARCHAR(20), IN tp_incfgts VARCHAR(20), IN tp_incrais VARCHAR(20), IN tp_incsalariofamilia VARCHAR(20), IN tp_inccaged VARCHAR(20), IN tp_natureza VARCHAR(20), IN ds_formula TEXT, IN nu_percsb DECIMAL(18,6), IN nu_percrem DECIMAL(18,6), IN nu_percliquido DECIMAL(18,6), IN tp_calculo VARCHAR(20), IN tp_incpis VARCHAR(20), IN vl_fixo DECIMAL(18,2), IN cd_banco VARCHAR(20), IN tp_inc13 VARCHAR(20), IN tp_incferias VARCHAR(20), IN tp_incrpps VARCHAR(20), IN tp_incmediaferias VARCHAR(20), IN tp_incmedia13 VARCHAR(20), IN fl_rendimento TINYINT(1), IN cd_vinculo VARCHAR(60), IN fl_sumarizar TINYINT(1), IN ds_eventoexcecao TEXT, IN tp_incfalta VARCHAR(20), IN sq_ordem INT, IN fl_substituirsalario TINYINT(1), IN sq_eventomedia13 INT, IN sq_eventomediaferias INT, IN sq_grupoevento INT, IN fl_geradsr TINYINT(1), IN tp_incmargemconsignavel VARCHAR(20), IN fl_exibirnocontracheque TINYINT(1), IN sq_eventoferiasvinculado INT, IN tp_interno VARCHAR(20))
BEGIN
  UPDATE Evento_financeiro e SET
    e.nm_evento = nm_evento,
    e.tp_evento = tp_evento,
    e.fl_fixo = fl_fixo,
    e.fl_protegido = fl_protegido,
    e.dt_desativacao = dt_desativacao,
    e.fl_base = fl_base,
    e.tp_incinss = tp_incinss,
    e.tp_incirrf = tp_incirrf,
    e.tp_incfgts = tp_incfgts,
    e.tp_incrais = tp_incrais,
    e.tp_incsalariofamilia = tp_incsalariofamilia,
    e.tp_inccaged = tp_inccaged,
    e.tp_natureza = tp_natureza,
    e.ds_formula = ds_formula,
    e.nu_percsb = nu_percsb,
    e.nu_percrem = nu_percrem,
    e.nu_percliquido = nu_percliquido,
    e.tp_calculo = tp_calculo,
    e.tp_incpis = tp_incpis,
    e.vl_fixo = vl_fixo,
    e.cd_banco = cd_banco,
    e.tp_inc13 = tp_inc13,
    e.tp_incferias = tp_incferias,
    e.tp_incrpps = tp_incrpps,
    e.tp_incmediaferias = tp_incmediaferias,
    e.tp_incmedia13 = tp_incmedia13,
    e.fl_rendimento = fl_rendimento,
    e.cd_vinculo = cd_vinculo,
    e.fl_sumarizar = fl_sumarizar,
    e.ds_eventoexcecao = ds_eventoexcecao,
    e.tp_incfalta = tp_incfalta,
    e.sq_ordem = IFNULL(sq_ordem, e.sq_ordem),
    e.fl_substituirsalario = fl_substituirsalario,
    e.sq_eventomedia13 = sq_eventomedia13,
    e.sq_eventomediaferias = sq_eventomediaferias,
    e.sq_grupoevento = sq_grupoevento,
    e.fl_geradsr = fl_geradsr,
    e.tp_incmargemconsignavel = tp_incmargemconsignavel,
    e.fl_exibirnocontracheque = fl_exibirnocontracheque,
    e.sq_eventoferiasvinculado = sq_eventoferiasvinculado,
    e.tp_interno = tp_interno
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
END$$

DROP PROCEDURE IF EXISTS pi_Evento_financeiro$$
CREATE PROCEDURE pi_Evento_financeiro(INOUT sq_evento INT, IN nu_cnpj VARCHAR(20), IN nm_evento VARCHAR(255), IN tp_evento VARCHAR(20), IN fl_fixo TINYINT(1), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN fl_base TINYINT(1), IN tp_incinss VARCHAR(20), IN tp_incirrf VARCHAR(20), IN tp_incfgts VARCHAR(20), IN tp_incrais VARCHAR(20), IN tp_incsalariofamilia VARCHAR(20), IN tp_inccaged VARCHAR(20), IN tp_natureza VARCHAR(20), IN ds_formula TEXT, IN nu_percsb DECIMAL(18,6), IN nu_percrem DECIMAL(18,6), IN nu_percliquido DECIMAL(18,6), IN tp_calculo VARCHAR(20), IN tp_incpis VARCHAR(20), IN vl_fixo DECIMAL(18,2), IN cd_banco VARCHAR(20), IN tp_inc13 VARCHAR(20), IN tp_incferias VARCHAR(20), IN tp_incrpps VARCHAR(20), IN tp_incmediaferias VARCHAR(20), IN tp_incmedia13 VARCHAR(20), IN fl_rendimento TINYINT(1), IN cd_vinculo VARCHAR(60), IN fl_sumarizar TINYINT(1), IN ds_eventoexcecao TEXT, IN tp_incfalta VARCHAR(20), IN sq_ordem INT, IN fl_substituirsalario TINYINT(1), IN sq_eventomedia13 INT, IN sq_eventomediaferias INT, IN sq_grupoevento INT, IN fl_geradsr TINYINT(1), IN tp_incmargemconsignavel VARCHAR(20), IN fl_exibirnocontracheque TINYINT(1), IN sq_eventoferiasvinculado INT, IN tp_interno VARCHAR(20))
BEGIN
  CALL pd_InsEvento_financeiro(sq_evento, nu_cnpj, nm_evento, tp_evento, fl_fixo, fl_protegido, dt_desativacao, fl_base, tp_incinss, tp_incirrf, tp_incfgts, tp_incrais, tp_incsalariofamilia, tp_inccaged, tp_natureza, ds_formula, nu_percsb, nu_percrem, nu_percliquido, tp_calculo, tp_incpis, vl_fixo, cd_banco, tp_inc13, tp_incferias, tp_incrpps, tp_incmediaferias, tp_incmedia13, fl_rendimento, cd_vinculo, fl_sumarizar, ds_eventoexcecao, tp_incfalta, sq_ordem, fl_substituirsalario, sq_eventomedia13, sq_eventomediaferias, sq_grupoevento, fl_geradsr, tp_incmargemconsignavel, fl_exibirnocontracheque, sq_eventoferiasvinculado, tp_interno);
END$$

DROP PROCEDURE IF EXISTS pa_Evento_financeiro$$
CREATE PROCEDURE pa_Evento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN nm_evento VARCHAR(255), IN tp_evento VARCHAR(20), IN fl_fixo TINYINT(1), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN fl_base TINYINT(1), IN tp_incinss VARCHAR(20), IN tp_incirrf VARCHAR(20), IN tp_incfgts VARCHAR(20), IN tp_incrais VARCHAR(20), IN tp_incsalariofamilia VARCHAR(20), IN tp_inccaged VARCHAR(20), IN tp_natureza VARCHAR(20), IN ds_formula TEXT, IN nu_percsb DECIMAL(18,6), IN nu_percrem DECIMAL(18,6), IN nu_percliquido DECIMAL(18,6), IN tp_calculo VARCHAR(20), IN tp_incpis VARCHAR(20), IN vl_fixo DECIMAL(18,2), IN cd_banco VARCHAR(20), IN tp_inc13 VARCHAR(20), IN tp_incferias VARCHAR(20), IN tp_incrpps VARCHAR(20), IN tp_incmediaferias VARCHAR(20), IN tp_incmedia13 VARCHAR(20), IN fl_rendimento TINYINT(1), IN cd_vinculo VARCHAR(60), IN fl_sumarizar TINYINT(1), IN ds_eventoexcecao TEXT, IN tp_incfalta VARCHAR(20), IN sq_ordem INT, IN fl_substituirsalario TINYINT(1), IN sq_eventomedia13 INT, IN sq_eventomediaferias INT, IN sq_grupoevento INT, IN fl_geradsr TINYINT(1), IN tp_incmargemconsignavel VARCHAR(20), IN fl_exibirnocontracheque TINYINT(1), IN sq_eventoferiasvinculado INT, IN tp_interno VARCHAR(20))
BEGIN
  CALL pd_AtualizarEventoFinanceiro(nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, dt_desativacao, fl_base, tp_incinss, tp_incirrf, tp_incfgts, tp_incrais, tp_incsalariofamilia, tp_inccaged, tp_natureza, ds_formula, nu_percsb, nu_percrem, nu_percliquido, tp_calculo, tp_incpis, vl_fixo, cd_banco, tp_inc13, tp_incferias, tp_incrpps, tp_incmediaferias, tp_incmedia13, fl_rendimento, cd_vinculo, fl_sumarizar, ds_eventoexcecao, tp_incfalta, sq_ordem, fl_substituirsalario, sq_eventomedia13, sq_eventomediaferias, sq_grupoevento, fl_geradsr, tp_incmargemconsignavel, fl_exibirnocontracheque, sq_eventoferiasvinculado, tp_interno);
END$$

DROP FUNCTION IF EXISTS pc_Evento_financeiro_Existe$$
CREATE FUNCTION pc_Evento_financeiro_Existe(nu_cnpj VARCHAR(20), sq_evento VARCHAR(20)) RETURNS INT
RETURN EXISTS(SELECT 1 FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND (sq_evento IS NULL OR e.sq_evento = sq_evento))$$

-- A ordem de cálculo que a aba Ordem grava, evento a evento.
DROP PROCEDURE IF EXISTS pd_AlterarOrdemEvento_financeiro$$
CREATE PROCEDURE pd_AlterarOrdemEvento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN sq_ordem INT)
BEGIN
  UPDATE Evento_financeiro e SET e.sq_ordem = sq_ordem WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
END$$

-- Copia o evento com um código novo (devolvido em sq_eventoGerado).
DROP PROCEDURE IF EXISTS pd_ClonarEventoFinanceiro$$
CREATE PROCEDURE pd_ClonarEventoFinanceiro(IN nu_cnpj VARCHAR(20), IN sq_evento INT, OUT sq_eventoGerado INT)
BEGIN
  SELECT IFNULL(MAX(e.sq_evento), 0) + 1 INTO sq_eventoGerado FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento < 99000;
  INSERT INTO Evento_financeiro (sq_evento, nu_cnpj, nm_evento, tp_evento, fl_fixo, fl_protegido, dt_desativacao, fl_base, tp_incinss, tp_incirrf, tp_incfgts, tp_incrais, tp_incsalariofamilia, tp_inccaged, tp_natureza, ds_formula, nu_percsb, nu_percrem, nu_percliquido, tp_calculo, tp_incpis, vl_fixo, cd_banco, tp_inc13, tp_incferias, tp_incrpps, tp_incmediaferias, tp_incmedia13, fl_rendimento, cd_vinculo, fl_sumarizar, ds_eventoexcecao, tp_incfalta, sq_ordem, fl_substituirsalario, sq_eventomedia13, sq_eventomediaferias, sq_grupoevento, fl_geradsr, tp_incmargemconsignavel, fl_exibirnocontracheque, sq_eventoferiasvinculado, tp_interno)
  SELECT sq_eventoGerado, e.nu_cnpj, e.nm_evento, e.tp_evento, e.fl_fixo, e.fl_protegido, e.dt_desativacao, e.fl_base, e.tp_incinss, e.tp_incirrf, e.tp_incfgts, e.tp_incrais, e.tp_incsalariofamilia, e.tp_inccaged, e.tp_natureza, e.ds_formula, e.nu_percsb, e.nu_percrem, e.nu_percliquido, e.tp_calculo, e.tp_incpis, e.vl_fixo, e.cd_banco, e.tp_inc13, e.tp_incferias, e.tp_incrpps, e.tp_incmediaferias, e.tp_incmedia13, e.fl_rendimento, e.cd_vinculo, e.fl_sumarizar, e.ds_eventoexcecao, e.tp_incfalta, e.sq_ordem, e.fl_substituirsalario, e.sq_eventomedia13, e.sq_eventomediaferias, e.sq_grupoevento, e.fl_geradsr, e.tp_incmargemconsignavel, e.fl_exibirnocontracheque, e.sq_eventoferiasvinculado, e.tp_interno
  FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_evento;
  UPDATE Evento_financeiro e SET e.nm_evento = CONCAT(e.nm_evento, ' (CÓPIA)'),
    e.sq_ordem = (SELECT IFNULL(MAX(x.sq_ordem), 0) + 1 FROM Evento_financeiro x WHERE x.nu_cnpj = nu_cnpj)
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_evento = sq_eventoGerado;
END$$

-- Os eventos da unidade (ou o informado), com os nomes das listas da tela e as marcas como verdadeiro/falso.
DROP PROCEDURE IF EXISTS pd_ConsEvento_financeiro$$
CREATE PROCEDURE pd_ConsEvento_financeiro(IN busca VARCHAR(255), IN sq_evento VARCHAR(255), IN fl_protegido VARCHAR(255), IN fl_base VARCHAR(255),
  IN fl_rendimento VARCHAR(255), IN fl_ativo VARCHAR(255), IN fl_especial VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_interno VARCHAR(255),
  IN tp_evento VARCHAR(255))
BEGIN
  SELECT t.nu_cnpj, t.sq_evento, t.nm_evento, t.tp_evento, rh_logico(t.fl_fixo) AS fl_fixo, rh_logico(t.fl_protegido) AS fl_protegido, t.dt_desativacao, rh_logico(t.fl_base) AS fl_base, t.tp_incinss, t.tp_incirrf, t.tp_incfgts, t.tp_incrais, t.tp_incsalariofamilia, t.tp_inccaged, t.tp_natureza, t.ds_formula, t.nu_percsb, t.nu_percrem, t.nu_percliquido, t.tp_calculo, t.tp_incpis, t.vl_fixo, t.cd_banco, t.tp_inc13, t.tp_incferias, t.tp_incrpps, t.tp_incmediaferias, t.tp_incmedia13, rh_logico(t.fl_rendimento) AS fl_rendimento, t.cd_vinculo, rh_logico(t.fl_sumarizar) AS fl_sumarizar, t.ds_eventoexcecao, t.tp_incfalta, t.sq_ordem, rh_logico(t.fl_substituirsalario) AS fl_substituirsalario, t.sq_eventomedia13, t.sq_eventomediaferias, t.sq_grupoevento, rh_logico(t.fl_geradsr) AS fl_geradsr, t.tp_incmargemconsignavel, rh_logico(t.fl_exibirnocontracheque) AS fl_exibirnocontracheque, t.sq_eventoferiasvinculado, t.tp_interno,
         CASE t.tp_evento WHEN 'P' THEN 'Provento' WHEN 'D' THEN 'Desconto' ELSE 'Informativo' END AS ds_tpEvento,
         b.nm_banco, v.nm_vinculo, g.nm_grupoevento AS nm_grupoEvento, m13.nm_evento AS nm_eventoMedia13,
         mf.nm_evento AS nm_eventoMediaferias, fv.nm_evento AS nm_eventoferiasvinculado, ti.nm_eventointerno AS nm_eventoInterno
  FROM Evento_financeiro t
  LEFT JOIN Banco b ON b.cd_banco = t.cd_banco
  LEFT JOIN Vinculo_evento v ON v.cd_vinculo = t.cd_vinculo
  LEFT JOIN Grupo_evento_financeiro g ON g.nu_cnpj = t.nu_cnpj AND g.sq_grupoevento = t.sq_grupoevento
  LEFT JOIN Evento_financeiro m13 ON m13.nu_cnpj = t.nu_cnpj AND m13.sq_evento = t.sq_eventomedia13
  LEFT JOIN Evento_financeiro mf ON mf.nu_cnpj = t.nu_cnpj AND mf.sq_evento = t.sq_eventomediaferias
  LEFT JOIN Evento_financeiro fv ON fv.nu_cnpj = t.nu_cnpj AND fv.sq_evento = t.sq_eventoferiasvinculado
  LEFT JOIN Tipo_evento_interno ti ON ti.tp_interno = t.tp_interno
  WHERE t.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_evento, '') = '' OR t.sq_evento = sq_evento)
    AND (IFNULL(fl_protegido, '') = '' OR IFNULL(t.fl_protegido, 0) = ix_bit(fl_protegido))
    AND (IFNULL(fl_base, '') = '' OR IFNULL(t.fl_base, 0) = ix_bit(fl_base))
    AND (IFNULL(fl_rendimento, '') = '' OR IFNULL(t.fl_rendimento, 0) = ix_bit(fl_rendimento))
    AND (IFNULL(fl_ativo, '') = '' OR ix_bit(fl_ativo) = 0 OR t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
    AND (IFNULL(tp_interno, '') = '' OR t.tp_interno = tp_interno)
    AND (IFNULL(tp_evento, '') = '' OR t.tp_evento = tp_evento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_evento, t.nm_evento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_ordem, t.sq_evento;
END$$

-- Vínculos do evento com o Tribunal de Contas (lista da tela de eventos).
DROP PROCEDURE IF EXISTS pd_RH_ConsVinculoEvento$$
CREATE PROCEDURE pd_RH_ConsVinculoEvento(IN busca VARCHAR(255))
BEGIN
  SELECT v.cd_vinculo, v.nm_vinculo FROM Vinculo_evento v
  WHERE v.dt_desativacao IS NULL AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', v.cd_vinculo, v.nm_vinculo) LIKE CONCAT('%', busca, '%'))
  ORDER BY v.cd_vinculo;
END$$

DELIMITER ;

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RH_Consultar$$
CREATE PROCEDURE pd_RH_Consultar(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN fl_situacao VARCHAR(20))
BEGIN
  SELECT f.*, f.nu_cpffunc AS nu_cpfFunc, c.nm_cargo FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(nu_cpffunc, '') = '' OR f.nu_cpffunc = nu_cpffunc)
    AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
    AND (IFNULL(fl_situacao, '') = '' OR IFNULL(f.fl_situacao, 1) = ix_bit(fl_situacao))
  ORDER BY f.nm_funcionario;
END$$

-- As férias gravadas do funcionário cujo lançamento cai no mês (a tela de lançamentos mostra então o botão de excluí-las).
DROP PROCEDURE IF EXISTS pd_ConsultarFeriasVinculada$$
CREATE PROCEDURE pd_ConsultarFeriasVinculada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT f.*, l.dt_anomes AS dt_anoMes FROM ferias f
  JOIN Lancamento l ON l.nu_cnpj = f.nu_cnpj AND l.dt_ano = f.dt_ano AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    AND l.sq_lancamento = f.sq_lancamento
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula AND l.dt_anomes = dt_anoMes;
END$$

-- Os itens do lançamento (a cópia que a gravação compara com a tela).
DROP PROCEDURE IF EXISTS pc_Lancamento_Item_lancamento$$
CREATE PROCEDURE pc_Lancamento_Item_lancamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN sq_lancamento INT)
BEGIN
  SELECT i.* FROM Item_lancamento i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula AND i.sq_lancamento = sq_lancamento
  ORDER BY i.sq_itemlancamento;
END$$

-- Os lançamentos do funcionário (tipo, mês e líquido).
DROP PROCEDURE IF EXISTS pd_ConsLancamentoFuncionario$$
CREATE PROCEDURE pd_ConsLancamentoFuncionario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_ConsLancamento(NULL, nu_cnpj, dt_ano, dt_anoMes, nu_cpffunc, nu_matricula, NULL, NULL);
END$$

DROP PROCEDURE IF EXISTS pd_RH_Remover_item_lancamento$$
CREATE PROCEDURE pd_RH_Remover_item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN sq_evento INT)
BEGIN
  DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc
    AND i.nu_matricula = nu_matricula AND i.sq_lancamento = sq_lancamento AND i.sq_evento = sq_evento;
  CALL rh_CalcularFormulas(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
  CALL rh_CalcularImpostos(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
END$$

-- A observação do contracheque no lançamento (tp_lancamento é a ação do lançamento em grupo: 2, a exclusão, a tira).
DROP PROCEDURE IF EXISTS pd_Adicionar_obsContraCheque$$
CREATE PROCEDURE pd_Adicionar_obsContraCheque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN tp_lancamento INT, IN ds_observacao TEXT)
BEGIN
  UPDATE Lancamento l SET l.ds_observacao = IF(IFNULL(tp_lancamento, 1) = 2, NULL, ds_observacao)
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.sq_lancamento = sq_lancamento;
END$$

-- Refaz o lançamento informado (fórmulas e impostos).
DROP PROCEDURE IF EXISTS pd_RH_GerarLancamento$$
CREATE PROCEDURE pd_RH_GerarLancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anoMes VARCHAR(20), IN sq_lancamento INT, IN tp_lancamento VARCHAR(20))
BEGIN
  CALL rh_CalcularFormulas(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
  CALL rh_CalcularImpostos(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Folha do mês (frmCadFolhaPagamento, frmRelatorioRH, frmInformeFolhaEmpenho): os lançamentos do mês com os totais,
-- o pagamento, o contracheque, o resumo e o empenho informado por evento (Folha e Item_folha guardam a folha paga e
-- os empenhos de cada evento).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Lançamentos do mês e tipo (tp_lancamento vazio: todos) com proventos, descontos, líquido e a data do pagamento.
DROP PROCEDURE IF EXISTS pd_ConsLancamentoApagar$$
CREATE PROCEDURE pd_ConsLancamentoApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20))
BEGIN
  SELECT l.nu_cpffunc AS nu_cpfFunc, l.nu_matricula, f.nm_funcionario, c.nm_cargo, l.sq_lancamento, l.tp_lancamento,
    t.nm_tipolancamento AS nm_tipoLancamento, l.dt_anomes AS dt_anoMes, l.qt_diastrabalhados AS qt_diasTrabalhados,
    IFNULL(SUM(IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)), 0) AS vl_provento,
    IFNULL(SUM(IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)), 0) AS vl_desconto,
    IFNULL(SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END), 0) AS vl_liquido,
    l.dt_pagamento, 0 AS chkItem
  FROM Lancamento l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Tipo_lancamento t ON t.tp_lancamento = l.tp_lancamento
  LEFT JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
    AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento)
    AND IFNULL(l.fl_simulacao, 0) = 0
  GROUP BY l.nu_cpffunc, l.nu_matricula, f.nm_funcionario, c.nm_cargo, l.sq_lancamento, l.tp_lancamento, t.nm_tipolancamento,
    l.dt_anomes, l.qt_diastrabalhados, l.dt_pagamento
  ORDER BY f.nm_funcionario, l.nu_matricula, l.tp_lancamento;
END$$

-- Paga (dt_pagamento) ou tira o pagamento (fl_removerPag) do lançamento; a folha paga fica em Folha e Item_folha com os
-- itens do lançamento (os empenhos já informados de cada evento ficam).
DROP PROCEDURE IF EXISTS pd_PagarFolha$$
CREATE PROCEDURE pd_PagarFolha(IN nu_cnpj VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lancamento INT,
  IN tp_lancamento VARCHAR(20), IN dt_anoMes VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_pagamento VARCHAR(30), IN fl_removerPag VARCHAR(10))
BEGIN
  DECLARE v_pag DATETIME DEFAULT IF(IFNULL(fl_removerPag, '') IN ('1', 'True'), NULL, IFNULL(ix_data(dt_pagamento), NOW()));
  UPDATE Lancamento l SET l.dt_pagamento = v_pag
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND l.nu_matricula = nu_matricula
    AND l.sq_lancamento = sq_lancamento;
  CALL rh_CopiarFolha(nu_cnpj, dt_ano, nu_cpfFunc, nu_matricula, sq_lancamento);
  UPDATE Folha o SET o.dt_pagamento = v_pag
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.nu_cpffunc = nu_cpfFunc AND o.nu_matricula = nu_matricula
    AND o.sq_lancamento = sq_lancamento;
  SELECT l.sq_lancamento, l.dt_pagamento FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND l.nu_matricula = nu_matricula
    AND l.sq_lancamento = sq_lancamento;
END$$

-- A folha do lançamento (Folha) com os itens dele (Item_folha), guardando o empenho já informado de cada evento.
DROP PROCEDURE IF EXISTS rh_CopiarFolha$$
CREATE PROCEDURE rh_CopiarFolha(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_cpf VARCHAR(20), IN p_mat VARCHAR(60), IN p_sq INT)
BEGIN
  INSERT IGNORE INTO Folha (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_pagamento, dt_anomes)
  SELECT l.nu_cnpj, l.dt_ano, l.nu_cpffunc, l.nu_matricula, l.sq_lancamento, l.dt_pagamento, l.dt_anomes FROM Lancamento l
  WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = p_ano AND l.nu_cpffunc = p_cpf AND l.nu_matricula = p_mat AND l.sq_lancamento = p_sq;
  DROP TEMPORARY TABLE IF EXISTS rh_empenhos;
  CREATE TEMPORARY TABLE rh_empenhos AS
    SELECT x.sq_evento, x.sq_empenho, x.sq_liquidacao FROM Item_folha x
    WHERE x.nu_cnpj = p_cnpj AND x.dt_ano = p_ano AND x.nu_cpffunc = p_cpf AND x.nu_matricula = p_mat AND x.sq_lancamento = p_sq;
  DELETE x FROM Item_folha x
  WHERE x.nu_cnpj = p_cnpj AND x.dt_ano = p_ano AND x.nu_cpffunc = p_cpf AND x.nu_matricula = p_mat AND x.sq_lancamento = p_sq;
  INSERT INTO Item_folha (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento, dt_vigencia,
    qt_parcela, nu_parcelaatual, fl_fixo, sq_empenho, tp_folha, sq_liquidacao, sq_itemfolha)
  SELECT i.nu_cnpj, i.dt_ano, i.nu_cpffunc, i.nu_matricula, i.sq_lancamento, i.sq_evento, i.vl_referencia, i.vl_itemlancamento, i.dt_vigencia,
    i.qt_parcela, i.nu_parcelaatual, i.fl_fixo,
    (SELECT MAX(r.sq_empenho) FROM rh_empenhos r WHERE r.sq_evento = i.sq_evento),
    CAST(l.tp_lancamento AS UNSIGNED),
    (SELECT MAX(r.sq_liquidacao) FROM rh_empenhos r WHERE r.sq_evento = i.sq_evento),
    i.sq_itemlancamento
  FROM Item_lancamento i
  JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula
    AND l.sq_lancamento = i.sq_lancamento
  WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.nu_cpffunc = p_cpf AND i.nu_matricula = p_mat AND i.sq_lancamento = p_sq;
  DROP TEMPORARY TABLE IF EXISTS rh_empenhos;
END$$

-- Contracheque: os eventos de cada lançamento do mês (do funcionário, quando informado), com os totais e o líquido
-- do funcionário em cada linha.
DROP PROCEDURE IF EXISTS pd_RH_RelContraCheque$$
CREATE PROCEDURE pd_RH_RelContraCheque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20),
  IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT l.nu_cpffunc AS nu_cpfFunc, l.nu_matricula, f.nm_funcionario, c.nm_cargo, l.sq_lancamento, t.nm_tipolancamento AS nm_tipoLancamento,
    CONCAT(SUBSTRING(l.dt_anomes, 5, 2), '/', LEFT(l.dt_anomes, 4)) AS ds_competencia, l.dt_pagamento,
    i.sq_evento, e.nm_evento, i.vl_referencia,
    IF(e.tp_evento = 'P', i.vl_itemlancamento, NULL) AS vl_provento, IF(e.tp_evento = 'D', i.vl_itemlancamento, NULL) AS vl_desconto,
    s.vl_provento AS vl_totalProvento, s.vl_desconto AS vl_totalDesconto, s.vl_provento - s.vl_desconto AS vl_liquido
  FROM Lancamento l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Tipo_lancamento t ON t.tp_lancamento = l.tp_lancamento
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento AND e.tp_evento IN ('P', 'D')
  JOIN (SELECT y.nu_cpffunc, y.nu_matricula, y.sq_lancamento,
          SUM(IF(z.tp_evento = 'P', y.vl_itemlancamento, 0)) AS vl_provento, SUM(IF(z.tp_evento = 'D', y.vl_itemlancamento, 0)) AS vl_desconto
        FROM Item_lancamento y JOIN Evento_financeiro z ON z.nu_cnpj = y.nu_cnpj AND z.sq_evento = y.sq_evento
        WHERE y.nu_cnpj = nu_cnpj AND y.dt_ano = dt_ano
        GROUP BY y.nu_cpffunc, y.nu_matricula, y.sq_lancamento) s
    ON s.nu_cpffunc = l.nu_cpffunc AND s.nu_matricula = l.nu_matricula AND s.sq_lancamento = l.sq_lancamento
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
    AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento)
    AND (IFNULL(nu_cpfFunc, '') = '' OR l.nu_cpffunc = nu_cpfFunc)
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
    AND IFNULL(l.fl_simulacao, 0) = 0
  ORDER BY f.nm_funcionario, l.nu_matricula, l.sq_lancamento, e.tp_evento DESC, e.sq_ordem, i.sq_evento;
END$$

-- Resumo da folha do mês: cada evento com o número de funcionários e os valores.
DROP PROCEDURE IF EXISTS pd_RH_RelResumoFolhaPagamento$$
CREATE PROCEDURE pd_RH_RelResumoFolhaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20))
BEGIN
  SELECT i.sq_evento, e.nm_evento, IF(e.tp_evento = 'P', 'Provento', 'Desconto') AS ds_tipo,
    COUNT(DISTINCT l.nu_cpffunc, l.nu_matricula) AS qt_funcionarios,
    SUM(IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)) AS vl_provento, SUM(IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)) AS vl_desconto,
    CONCAT(SUBSTRING(dt_anoMes, 5, 2), '/', LEFT(dt_anoMes, 4)) AS ds_competencia
  FROM Lancamento l
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento AND e.tp_evento IN ('P', 'D')
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
    AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento) AND IFNULL(l.fl_simulacao, 0) = 0
  GROUP BY i.sq_evento, e.nm_evento, e.tp_evento, e.sq_ordem
  ORDER BY e.tp_evento DESC, e.sq_ordem, i.sq_evento;
END$$

-- Resumo da folha (segunda parte): os totais do mês (bruto, descontos, líquido) e o número de funcionários.
DROP PROCEDURE IF EXISTS pd_RH_RelResumoRetencaoFolhaPagamento$$
CREATE PROCEDURE pd_RH_RelResumoRetencaoFolhaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20))
BEGIN
  SELECT COUNT(DISTINCT l.nu_cpffunc, l.nu_matricula) AS qt_funcionarios,
    IFNULL(SUM(IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)), 0) AS vl_bruto,
    IFNULL(SUM(IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)), 0) AS vl_descontos,
    IFNULL(SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END), 0) AS vl_liquido
  FROM Lancamento l
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
    AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento) AND IFNULL(l.fl_simulacao, 0) = 0;
END$$

-- Eventos de provento da folha do mês, por funcionário, com o empenho já informado (Item_folha).
DROP PROCEDURE IF EXISTS pd_ConsInformeFolhaEmpenho$$
CREATE PROCEDURE pd_ConsInformeFolhaEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_folha VARCHAR(20))
BEGIN
  SELECT 0 AS chkItem, l.nu_cnpj, l.dt_ano, l.nu_cpffunc, l.nu_matricula, f.nm_funcionario, l.sq_lancamento,
    CAST(l.tp_lancamento AS UNSIGNED) AS tp_folha, i.sq_evento, e.nm_evento, SUM(i.vl_itemlancamento) AS vl_evento,
    (SELECT MAX(x.sq_empenho) FROM Item_folha x WHERE x.nu_cnpj = l.nu_cnpj AND x.dt_ano = l.dt_ano AND x.nu_cpffunc = l.nu_cpffunc
       AND x.nu_matricula = l.nu_matricula AND x.sq_lancamento = l.sq_lancamento AND x.sq_evento = i.sq_evento) AS sq_empenho
  FROM Lancamento l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento AND e.tp_evento = 'P'
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
    AND (IFNULL(tp_folha, '') = '' OR CAST(l.tp_lancamento AS UNSIGNED) = CAST(tp_folha AS UNSIGNED)) AND IFNULL(l.fl_simulacao, 0) = 0
  GROUP BY l.nu_cnpj, l.dt_ano, l.nu_cpffunc, l.nu_matricula, f.nm_funcionario, l.sq_lancamento, l.tp_lancamento, i.sq_evento, e.nm_evento
  ORDER BY f.nm_funcionario, l.nu_matricula, i.sq_evento;
END$$

-- O empenho que paga o evento do lançamento (a folha e os itens copiados do lançamento se ainda não estão em Item_folha).
DROP PROCEDURE IF EXISTS pd_InserirEmpenhoFolha$$
CREATE PROCEDURE pd_InserirEmpenhoFolha(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN sq_empenho INT, IN tp_folha INT, IN sq_evento INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Item_folha x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.nu_cpffunc = nu_cpffunc
                 AND x.nu_matricula = nu_matricula AND x.sq_lancamento = sq_lancamento) THEN
    CALL rh_CopiarFolha(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
  END IF;
  UPDATE Item_folha x SET x.sq_empenho = NULLIF(sq_empenho, 0), x.tp_folha = IFNULL(tp_folha, x.tp_folha)
  WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula
    AND x.sq_lancamento = sq_lancamento AND x.sq_evento = sq_evento;
END$$

-- Valor da folha do mês já empenhado (Folha.VlEmpenhoFolha).
DROP PROCEDURE IF EXISTS pd_EmpenhoFolha$$
CREATE PROCEDURE pd_EmpenhoFolha(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT IFNULL(SUM(x.vl_itemlancamento), 0) FROM Item_folha x
  JOIN Folha o ON o.nu_cnpj = x.nu_cnpj AND o.dt_ano = x.dt_ano AND o.nu_cpffunc = x.nu_cpffunc AND o.nu_matricula = x.nu_matricula
    AND o.sq_lancamento = x.sq_lancamento
  WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND o.dt_anomes = dt_anoMes AND x.sq_empenho IS NOT NULL;
END$$

DELIMITER ;

-- Filtros dos relatórios do RH (a janela de filtros de frmRelatorioRH).
INSERT IGNORE INTO relatorio_filtro (nm_relatorio, nm_campo, ds_campo, tp_dado, nu_ordem) VALUES
  ('relContraCheque.frx', 'nu_matricula', 'Matrícula', 'varchar', 1),
  ('relContraCheque.frx', 'tp_lancamento', 'Tipo de folha', 'varchar', 2),
  ('relResumoFolhaPagamento.frx', 'tp_lancamento', 'Tipo de folha', 'varchar', 1);

DELIMITER $$

-- Funcionários por lotação (frmRelatorioRH): a última lotação de cada funcionário ativo até o mês, com órgão, unidade
-- orçamentária e cargo.
-- Ficha cadastral do funcionário (frmCadFuncionarioRH, Imprimir): os dados pessoais, os documentos, o cargo e a lotação do mês.
-- Os credores (fornecedor_credor) para a lista do plano de saúde da DIRF (frmCadDirf, dlCnpjPlano): a lista não passa
-- parâmetros e filtra em memória pelo texto digitado; a unidade, quando vier, restringe.
-- Os eventos de desconto do RH para a parametrização das retenções (frmParametrizarRetencaoRH, dlEvento): o número do
-- evento é o valor escolhido; ds_autoComplete é o texto digitado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterRhEventoFinanceiroIntegracao$$
CREATE PROCEDURE pd_Contabilidade_ObterRhEventoFinanceiroIntegracao(IN sq_evento VARCHAR(255), IN nu_cnpj VARCHAR(20),
  IN ds_autoComplete VARCHAR(255), IN nu_evento VARCHAR(255), IN tp_evento VARCHAR(20))
BEGIN
  SELECT e.sq_evento, e.sq_evento AS nu_evento, e.nm_evento, e.tp_evento
  FROM Evento_financeiro e
  WHERE e.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_evento, '') = '' OR e.sq_evento = sq_evento)
    AND (IFNULL(nu_evento, '') = '' OR e.sq_evento = nu_evento)
    AND (IFNULL(tp_evento, '') = '' OR e.tp_evento = tp_evento)
    AND (IFNULL(ds_autoComplete, '') = '' OR CONCAT_WS(' ', e.sq_evento, e.nm_evento) LIKE CONCAT('%', ds_autoComplete, '%'))
  ORDER BY e.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pd_ConsFornecedorCredor$$
CREATE PROCEDURE pd_ConsFornecedorCredor(IN nu_cnpj VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT DISTINCT f.nu_cnpjcpffornecredor AS nu_cpfcnpj, f.nm_fornecredor AS nm_credor
  FROM Fornecedor_credor f
  WHERE (IFNULL(nu_cnpj, '') = '' OR f.nu_cnpj = nu_cnpj)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_fornecredor;
END$$

DROP PROCEDURE IF EXISTS pd_RH_RelFichaCadastral$$
CREATE PROCEDURE pd_RH_RelFichaCadastral(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60))
BEGIN
  SELECT f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, f.tp_sexo, DATE_FORMAT(f.dt_nascimento, '%d/%m/%Y') AS dt_nascimento,
    f.nm_mae, f.nm_pai, f.nu_rg, f.nu_pispasep, f.nu_ctps, f.nu_titulo, f.ds_endereco, f.nm_bairro, f.nu_cep, f.sg_uf, f.nu_telefone,
    f.ds_email, DATE_FORMAT(f.dt_admissao, '%d/%m/%Y') AS dt_admissao, c.nm_cargo, f.cd_banco, f.cd_agencia, f.nu_contacorrente,
    o.nm_orgao, u.nm_unidorcamentaria AS nm_unidOrcamentaria, t.nm_localtrabalho AS nm_localTrabalho
  FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Lotacao_funcionario l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    AND l.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Lotacao_funcionario x WHERE x.nu_cnpj = f.nu_cnpj AND x.nu_cpffunc = f.nu_cpffunc
                         AND x.nu_matricula = f.nu_matricula AND x.dt_anomes <= dt_anoMes)
  LEFT JOIN Orgao o ON o.nu_cnpj = f.nu_cnpj AND o.dt_ano = dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = f.nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  LEFT JOIN Local_trabalho t ON t.nu_cnpj = f.nu_cnpj AND t.cd_localtrabalho = l.cd_localtrabalho
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_RH_RelFuncionarioLotacao$$
CREATE PROCEDURE pd_RH_RelFuncionarioLotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, c.nm_cargo, l.cd_orgao, o.nm_orgao,
    l.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, f.dt_admissao,
    CONCAT(IFNULL(l.cd_orgao, ''), ' ', IFNULL(o.nm_orgao, 'Sem lotação')) AS ds_lotacao
  FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Lotacao_funcionario l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    AND l.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Lotacao_funcionario x WHERE x.nu_cnpj = f.nu_cnpj AND x.nu_cpffunc = f.nu_cpffunc
                         AND x.nu_matricula = f.nu_matricula AND x.dt_anomes <= dt_anoMes)
  LEFT JOIN Orgao o ON o.nu_cnpj = f.nu_cnpj AND o.dt_ano = dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = f.nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1
    AND (f.dt_rescisao IS NULL OR DATE_FORMAT(f.dt_rescisao, '%Y%m') >= dt_anoMes)
  ORDER BY l.cd_orgao, l.cd_unidorcamentaria, f.nm_funcionario;
END$$

DELIMITER ;

DELIMITER $$

-- O lançamento do mês e tipo do funcionário (sq_lancamento; 0 se não há): a tela do lançamento só pergunta se existe,
-- a do lançamento em grupo o altera. Com fl_excluir, só o lançamento que tem algum dos eventos de sq_evento ('1;2;').
DROP PROCEDURE IF EXISTS pd_ConsLancamentoDiversos$$
CREATE PROCEDURE pd_ConsLancamentoDiversos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anomes VARCHAR(20), IN tp_lancamento VARCHAR(20), IN sq_evento VARCHAR(4000), IN fl_excluir VARCHAR(10))
BEGIN
  SELECT IFNULL(MIN(l.sq_lancamento), 0) FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND l.nu_matricula = nu_matricula
    AND l.dt_anomes = dt_anomes AND (IFNULL(tp_lancamento, '') = '' OR l.tp_lancamento = tp_lancamento)
    AND (IFNULL(fl_excluir, '') NOT IN ('1', 'True') OR EXISTS (SELECT 1 FROM Item_lancamento i
          WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula
            AND i.sq_lancamento = l.sq_lancamento AND FIND_IN_SET(i.sq_evento, REPLACE(IFNULL(sq_evento, ''), ';', ',')) > 0));
END$$

-- O item no lançamento (tp_lancamento é a ação: 1 ou vazio inclui o evento, 2 tira o evento, 3 exclui o lançamento
-- inteiro); com fl_sobrescrever 0, o evento que o lançamento já tem fica como está. Fórmulas e impostos refeitos.
DROP PROCEDURE IF EXISTS pd_Adicionar_item_lancamento$$
CREATE PROCEDURE pd_Adicionar_item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sq_lancamento INT, IN sq_evento INT, IN vl_referencia VARCHAR(60), IN vl_itemlancamento DECIMAL(18,2), IN dt_vigencia DATETIME,
  IN qt_parcela INT, IN nu_parcelaatual INT, IN fl_fixo TINYINT(1), IN tp_lancamento INT, IN fl_sobrescrever INT)
BEGIN
  IF IFNULL(tp_lancamento, 1) = 3 THEN
    DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc
      AND i.nu_matricula = nu_matricula AND i.sq_lancamento = sq_lancamento;
    DELETE l FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
      AND l.nu_matricula = nu_matricula AND l.sq_lancamento = sq_lancamento;
  ELSE
    IF IFNULL(tp_lancamento, 1) = 2 OR IFNULL(fl_sobrescrever, 1) <> 0 OR NOT EXISTS (SELECT 1 FROM Item_lancamento x
         WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.nu_cpffunc = nu_cpffunc AND x.nu_matricula = nu_matricula
           AND x.sq_lancamento = sq_lancamento AND x.sq_evento = sq_evento) THEN
      DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc
        AND i.nu_matricula = nu_matricula AND i.sq_lancamento = sq_lancamento AND i.sq_evento = sq_evento;
      IF IFNULL(tp_lancamento, 1) <> 2 THEN
        CALL pi_lancamento_item_lancamento(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento,
          dt_vigencia, qt_parcela, nu_parcelaatual, fl_fixo);
      END IF;
    END IF;
    CALL rh_CalcularFormulas(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
    CALL rh_CalcularImpostos(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento);
  END IF;
END$$

-- Novo lançamento (sem itens) do funcionário no mês e tipo, para o lançamento em grupo lhe pôr os eventos.
DROP PROCEDURE IF EXISTS pd_CadastrarNovaFolha$$
CREATE PROCEDURE pd_CadastrarNovaFolha(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_anomes VARCHAR(20), IN tp_lancamento VARCHAR(20), IN dt_anomesContabil VARCHAR(20), IN dt_anomesSefip VARCHAR(20),
  IN ds_observacao TEXT, OUT sq_lancamento INT)
BEGIN
  DECLARE v_inicio DATE DEFAULT STR_TO_DATE(CONCAT(dt_anomes, '01'), '%Y%m%d');
  SELECT IFNULL(MAX(l.sq_lancamento), 0) + 1 INTO sq_lancamento FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND l.nu_matricula = nu_matricula;
  INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, ds_observacao, qt_diastrabalhados, dt_inicio,
    dt_fim, dt_anomes, dt_anomessefip, dt_anomescontabil, fl_simulacao, fl_pronta)
  VALUES (sq_lancamento, nu_cnpj, dt_ano, nu_cpfFunc, nu_matricula, IFNULL(NULLIF(tp_lancamento, ''), '01'), NULLIF(ds_observacao, ''), 30,
    v_inicio, LAST_DAY(v_inicio), dt_anomes, IFNULL(NULLIF(dt_anomesSefip, ''), dt_anomes), IFNULL(NULLIF(dt_anomesContabil, ''), dt_anomes), 0, 0);
END$$

-- Passa o lançamento para outra competência (aaaamm ou mm/aaaa).
DROP PROCEDURE IF EXISTS pd_AlterarCompetenciaLancamento$$
CREATE PROCEDURE pd_AlterarCompetenciaLancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN tp_lancamento VARCHAR(20), IN dt_anomes VARCHAR(20), IN sq_lancamento INT)
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT IF(LOCATE('/', dt_anomes) > 0,
    CONCAT(SUBSTRING_INDEX(dt_anomes, '/', -1), LPAD(SUBSTRING_INDEX(dt_anomes, '/', 1), 2, '0')), dt_anomes);
  UPDATE Lancamento l SET l.dt_anomes = v_anomes, l.dt_anomescontabil = v_anomes, l.dt_anomessefip = v_anomes
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND l.nu_matricula = nu_matricula
    AND l.sq_lancamento = sq_lancamento;
END$$

DELIMITER ;

DELIMITER $$

-- Funcionários ativos no mês pelos filtros do lançamento em grupo (cargo, tipo do cargo, centro de custo, local de
-- trabalho da lotação, evento no lançamento do mês, parte do nome); o filtro não informado não restringe.
DROP PROCEDURE IF EXISTS pd_RH_ConsultarFuncionarioPorCargo$$
CREATE PROCEDURE pd_RH_ConsultarFuncionarioPorCargo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_situacao VARCHAR(10),
  IN cd_cargo VARCHAR(60), IN tp_cargo VARCHAR(20), IN cd_centroCusto VARCHAR(60), IN cd_localTrabalho VARCHAR(60), IN sq_evento VARCHAR(20),
  IN nm_funcionario VARCHAR(255))
BEGIN
  SELECT f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, c.nm_cargo
  FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  LEFT JOIN Lotacao_funcionario l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    AND l.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Lotacao_funcionario x WHERE x.nu_cnpj = f.nu_cnpj AND x.nu_cpffunc = f.nu_cpffunc
                         AND x.nu_matricula = f.nu_matricula AND x.dt_anomes <= IFNULL(dt_anoMes, '999999'))
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(fl_situacao, '') NOT IN ('1', 'True') OR IFNULL(f.fl_situacao, 1) = 1)
    AND (f.dt_rescisao IS NULL OR DATE_FORMAT(f.dt_rescisao, '%Y%m') >= IFNULL(dt_anoMes, '000000'))
    AND IFNULL(f.fl_folha, 1) = 1
    AND (IFNULL(cd_cargo, '') = '' OR f.cd_cargo = cd_cargo)
    AND (IFNULL(tp_cargo, '') = '' OR c.tp_cargo = tp_cargo)
    AND (IFNULL(cd_centroCusto, '') = '' OR l.cd_centrocusto = cd_centroCusto)
    AND (IFNULL(cd_localTrabalho, '') = '' OR l.cd_localtrabalho = cd_localTrabalho)
    AND (IFNULL(nm_funcionario, '') = '' OR f.nm_funcionario LIKE CONCAT('%', nm_funcionario, '%'))
    AND (IFNULL(sq_evento, '') = '' OR EXISTS (SELECT 1 FROM Lancamento m JOIN Item_lancamento i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano
          AND i.nu_cpffunc = m.nu_cpffunc AND i.nu_matricula = m.nu_matricula AND i.sq_lancamento = m.sq_lancamento
          WHERE m.nu_cnpj = f.nu_cnpj AND m.nu_cpffunc = f.nu_cpffunc AND m.nu_matricula = f.nu_matricula AND m.dt_anomes = dt_anoMes
            AND i.sq_evento = sq_evento))
  ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

DELIMITER ;

-- Filtros dos funcionários do lançamento em grupo (o botão Filtrar de frmCadLancamentoCascata).
INSERT IGNORE INTO relatorio_filtro (nm_relatorio, nm_campo, ds_campo, tp_dado, nu_ordem) VALUES
  ('frmCadLancamentoCascata', 'cd_cargo', 'Cargo', 'varchar', 1),
  ('frmCadLancamentoCascata', 'tp_cargo', 'Tipo do cargo', 'varchar', 2),
  ('frmCadLancamentoCascata', 'cd_centroCusto', 'Centro de custo', 'varchar', 3),
  ('frmCadLancamentoCascata', 'cd_localTrabalho', 'Local de trabalho', 'varchar', 4),
  ('frmCadLancamentoCascata', 'sq_evento', 'Evento no mês', 'varchar', 5),
  ('frmCadLancamentoCascata', 'nm_funcionario', 'Nome contém', 'varchar', 6);

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Encerramento do mês do RH (frmEncerramentoMesRH): o check list do mês (pd_CheckList com modulo 5), os detalhes de
-- cada item (relDetalheCheckListRH), as folhas mensais que faltam, o mês encerrado e o lançamento do mês seguinte.
-- ---------------------------------------------------------------------------------------------------------------

-- Itens do check list do encerramento do mês do RH (acao, Status 'OK', 'Analisar' ou 'Falha').
DROP PROCEDURE IF EXISTS pd_CheckListRH$$
CREATE PROCEDURE pd_CheckListRH(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tipo VARCHAR(30))
BEGIN
  DECLARE v_mesrh INT DEFAULT 0;
  DECLARE v_mes INT DEFAULT CAST(SUBSTRING(dt_anoMes, 5, 2) AS UNSIGNED);
  SELECT CAST(IFNULL(NULLIF(p.dt_mesrh, ''), '0') AS UNSIGNED) INTO v_mesrh FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT 'Meses anteriores do RH encerrados' AS acao,
         IF(v_mes = IFNULL(v_mesrh, 0) + 1, 'OK', 'Falha') AS Status
  FROM DUAL WHERE tipo = 'FechamentoMes'
  UNION ALL
  SELECT 'Lançamentos do mês com eventos',
         IF(EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
                      AND NOT EXISTS (SELECT 1 FROM Item_lancamento i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano
                                        AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento)),
            'Falha', 'OK')
  UNION ALL
  SELECT 'Lançamentos do mês com líquido negativo',
         IF(EXISTS (SELECT 1 FROM Lancamento l JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano
                      AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
                    JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
                    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
                    GROUP BY l.nu_cpffunc, l.nu_matricula, l.sq_lancamento
                    HAVING SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END) < 0),
            'Falha', 'OK')
  UNION ALL
  SELECT 'Funcionários ativos sem a folha mensal (será gerada no encerramento)',
         IF(EXISTS (SELECT 1 FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1
                      AND IFNULL(f.fl_gerarlancamento, 1) = 1 AND IFNULL(f.fl_folha, 1) = 1
                      AND (f.dt_admissao IS NULL OR DATE_FORMAT(f.dt_admissao, '%Y%m') <= dt_anoMes)
                      AND (f.dt_rescisao IS NULL OR DATE_FORMAT(f.dt_rescisao, '%Y%m') >= dt_anoMes)
                      AND NOT EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
                                        AND l.nu_matricula = f.nu_matricula AND l.dt_anomes = dt_anoMes AND l.tp_lancamento = '01')),
            'Analisar', 'OK')
  FROM DUAL WHERE tipo = 'FechamentoMes';
END$$

-- Os registros de um item do check list do RH (relDetalheCheckListRH).
DROP PROCEDURE IF EXISTS pd_RH_RelDetalheCheckList$$
CREATE PROCEDURE pd_RH_RelDetalheCheckList(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN acao VARCHAR(255))
BEGIN
  SELECT acao AS ds_acao, x.nu_registro, x.dt_registro, x.ds_registro, x.vl_registro
  FROM (
    SELECT l.nu_matricula AS nu_registro, l.dt_inicio AS dt_registro, f.nm_funcionario AS ds_registro,
      SUM(CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END) AS vl_registro,
      COUNT(i.sq_evento) AS qt_itens
    FROM Lancamento l
    JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
    LEFT JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
      AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
    LEFT JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
      AND (acao LIKE 'Lançamentos do mês com eventos%' OR acao LIKE 'Lançamentos do mês com líquido%')
    GROUP BY l.nu_cpffunc, l.nu_matricula, l.sq_lancamento, l.dt_inicio, f.nm_funcionario
    HAVING (acao LIKE 'Lançamentos do mês com eventos%' AND qt_itens = 0) OR (acao LIKE 'Lançamentos do mês com líquido%' AND vl_registro < 0)
    UNION ALL
    SELECT f.nu_matricula, f.dt_admissao, f.nm_funcionario, NULL, 0 FROM Funcionario f
    WHERE acao LIKE 'Funcionários ativos sem a folha%' AND f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1
      AND IFNULL(f.fl_gerarlancamento, 1) = 1 AND IFNULL(f.fl_folha, 1) = 1
      AND (f.dt_admissao IS NULL OR DATE_FORMAT(f.dt_admissao, '%Y%m') <= dt_anoMes)
      AND (f.dt_rescisao IS NULL OR DATE_FORMAT(f.dt_rescisao, '%Y%m') >= dt_anoMes)
      AND NOT EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
                        AND l.nu_matricula = f.nu_matricula AND l.dt_anomes = dt_anoMes AND l.tp_lancamento = '01')
    UNION ALL
    SELECT p.dt_mesrh, NULL, CONCAT('Último mês encerrado: ', IFNULL(NULLIF(p.dt_mesrh, '00'), 'nenhum')), NULL, 0 FROM Parametros p
    WHERE acao LIKE 'Meses anteriores do RH%' AND p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
  ) x
  ORDER BY x.ds_registro;
END$$

-- A folha mensal dos funcionários ativos no mês que ainda não a têm (os fixos, fórmulas e impostos).
DROP PROCEDURE IF EXISTS pd_RH_EncerramentoMes_ReprocessarFolhasMensaisNaoGeradas$$
CREATE PROCEDURE pd_RH_EncerramentoMes_ReprocessarFolhasMensaisNaoGeradas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE v_cpf VARCHAR(20);
  DECLARE v_mat VARCHAR(60);
  DECLARE cur CURSOR FOR
    SELECT f.nu_cpffunc, f.nu_matricula FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1 AND IFNULL(f.fl_gerarlancamento, 1) = 1 AND IFNULL(f.fl_folha, 1) = 1
      AND NOT EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
                        AND l.nu_matricula = f.nu_matricula AND l.dt_anomes = dt_anoMes AND l.tp_lancamento = '01');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;
  OPEN cur;
  ler: LOOP
    FETCH cur INTO v_cpf, v_mat;
    IF fim = 1 THEN LEAVE ler; END IF;
    CALL pd_GerarLancamentoFixo(nu_cnpj, dt_ano, v_cpf, v_mat, dt_anoMes, dt_anoMes, '1', '01', NULL, NULL, NULL, NULL);
    SET fim = 0;
  END LOOP;
  CLOSE cur;
END$$

-- O lançamento mensal do mês seguinte ao encerrado, com os eventos fixos que seguem (pd_GerarLancamentoFixo).
DROP PROCEDURE IF EXISTS pd_RH_EncerramentoMes_ReprocessarEventosFixos$$
CREATE PROCEDURE pd_RH_EncerramentoMes_ReprocessarEventosFixos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  IF LEFT(dt_anoMes, 4) = dt_ano THEN
    CALL pd_GerarLancamentoFixo(nu_cnpj, dt_ano, NULL, NULL, dt_anoMes, dt_anoMes, '1', '01', NULL, NULL, NULL, NULL);
  END IF;
END$$

-- O mês do RH encerrado (dt_mesrh) e a competência passada ao mês seguinte.
DROP PROCEDURE IF EXISTS pd_RH_EncerramentoMes$$
CREATE PROCEDURE pd_RH_EncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20))
BEGIN
  UPDATE Parametros p SET p.dt_mesrh = LPAD(dt_mesreferencia, 2, '0'),
    p.dt_mescompetenciarh = LPAD(GREATEST(CAST(IFNULL(NULLIF(p.dt_mescompetenciarh, ''), '0') AS UNSIGNED),
                                 LEAST(CAST(dt_mesreferencia AS UNSIGNED) + 1, 12)), 2, '0')
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Feriados do ano (frmCadFeriado; a falta do funcionário não cai em feriado: Feriado.ExisteFeriado).
-- ---------------------------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS pi_Feriado$$
CREATE PROCEDURE pi_Feriado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_feriado DATETIME, IN nm_feriado VARCHAR(255),
  IN dt_desativacao DATETIME, IN fl_pontofacultativo TINYINT(1))
BEGIN
  INSERT INTO Feriado (nu_cnpj, dt_ano, dt_feriado, nm_feriado, dt_desativacao, fl_pontofacultativo)
  VALUES (nu_cnpj, dt_ano, DATE(dt_feriado), nm_feriado, dt_desativacao, IFNULL(fl_pontofacultativo, 0));
END$$

DROP PROCEDURE IF EXISTS pa_Feriado$$
CREATE PROCEDURE pa_Feriado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_feriado DATETIME, IN nm_feriado VARCHAR(255),
  IN dt_desativacao DATETIME, IN fl_pontofacultativo TINYINT(1))
BEGIN
  UPDATE Feriado t SET t.nm_feriado = nm_feriado, t.dt_desativacao = dt_desativacao, t.fl_pontofacultativo = IFNULL(fl_pontofacultativo, 0)
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_feriado = DATE(dt_feriado);
END$$

-- Exclui o feriado (ou os do ano, sem a data).
DROP PROCEDURE IF EXISTS pe_Feriado$$
CREATE PROCEDURE pe_Feriado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_feriado DATETIME)
BEGIN
  DELETE t FROM Feriado t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (dt_feriado IS NULL OR t.dt_feriado = DATE(dt_feriado));
END$$

DROP PROCEDURE IF EXISTS pc_Feriado$$
CREATE PROCEDURE pc_Feriado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_feriado DATETIME)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.dt_feriado, t.nm_feriado, t.dt_desativacao, rh_logico(t.fl_pontofacultativo) AS fl_pontofacultativo
  FROM Feriado t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (dt_feriado IS NULL OR t.dt_feriado = DATE(dt_feriado))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', DATE_FORMAT(t.dt_feriado, '%d/%m/%Y'), t.nm_feriado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.dt_feriado;
END$$

DROP FUNCTION IF EXISTS pc_Feriado_Existe$$
CREATE FUNCTION pc_Feriado_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), dt_feriado DATETIME) RETURNS INT READS SQL DATA
RETURN EXISTS (SELECT 1 FROM Feriado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_feriado = DATE(dt_feriado))$$

-- Feriado em vigor na data (a desativação o tira).
DROP FUNCTION IF EXISTS pd_Feriado_Existe$$
CREATE FUNCTION pd_Feriado_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), dt_feriado DATETIME) RETURNS INT READS SQL DATA
RETURN EXISTS (SELECT 1 FROM Feriado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_feriado = DATE(dt_feriado)
                 AND (t.dt_desativacao IS NULL OR t.dt_desativacao > dt_feriado))$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Rescisão (frmCadLancamento com a folha 07 e frmDadosRescisao): os eventos da rescisão calculados pelos eventos
-- internos que a unidade escolheu nos eventos (Tipo_evento_interno), os impostos pelo cálculo da folha; o
-- lançamento de rescisão gravado põe a data de rescisão no funcionário.
-- ---------------------------------------------------------------------------------------------------------------
INSERT IGNORE INTO Tipo_evento_interno (tp_interno, nm_eventointerno) VALUES
  ('01', 'Saldo de Salário (rescisão)'), ('02', '13º Salário Proporcional (rescisão)'), ('03', 'Férias Proporcionais (rescisão)'),
  ('04', 'Férias Vencidas (rescisão)'), ('05', '1/3 de Férias (rescisão)'), ('06', 'Aviso Prévio Indenizado (rescisão)');

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RH_ConsRescisao$$
CREATE PROCEDURE pd_RH_ConsRescisao(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_ano VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN tp_lancamento VARCHAR(20), IN dt_inicioContrato VARCHAR(30), IN dt_rescisao VARCHAR(30), IN tp_motivo INT,
  IN fl_possuiFeriasVencidas VARCHAR(10), IN fl_possuiFeriasEmDobro VARCHAR(10), IN fl_pagarSaldoSalario VARCHAR(10),
  IN fl_possuiFeriasIndenizadas VARCHAR(10), IN qt_FeriasIndenizadas INT, IN qt_FaltaFeriasVencidas INT, IN qt_FaltaFeriasPerAquisitivo INT,
  IN tp_avisoPrevio INT)
BEGIN
  DECLARE v_resc DATE DEFAULT DATE(ix_data(dt_rescisao));
  DECLARE v_adm DATE;
  DECLARE v_inicio DATE;
  DECLARE v_salario DECIMAL(18,2);
  DECLARE v_evsal INT;
  DECLARE v_dias INT;
  DECLARE v_avos13 INT;
  DECLARE v_avosfer INT;
  DECLARE v_aniv DATE;
  DECLARE v_anos INT;
  DECLARE v_ferias DECIMAL(18,2) DEFAULT 0;
  DECLARE v_sq INT DEFAULT 0;

  SELECT IFNULL(DATE(ix_data(dt_inicioContrato)), DATE(f.dt_admissao)), c.sq_evento INTO v_adm, v_evsal
  FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
  SET v_salario = (SELECT cf.vl_salario FROM Cargo_funcionario cf WHERE cf.nu_cnpj = nu_cnpj AND cf.nu_cpffunc = nu_cpffunc
                   AND cf.nu_matricula = nu_matricula AND cf.dt_admissao <= v_resc ORDER BY cf.dt_admissao DESC, cf.sq_cargofuncionario DESC LIMIT 1);
  SET v_salario = IFNULL(v_salario, 0);
  SET v_inicio = GREATEST(DATE_FORMAT(v_resc, '%Y-%m-01'), IFNULL(v_adm, DATE_FORMAT(v_resc, '%Y-%m-01')));
  SET v_dias = LEAST(DATEDIFF(v_resc, v_inicio) + 1, 30);
  -- 13º: os meses do ano com 15 dias ou mais de trabalho
  SET v_avos13 = GREATEST(MONTH(v_resc) - IF(YEAR(IFNULL(v_adm, v_resc)) = YEAR(v_resc), MONTH(v_adm) + IF(DAY(v_adm) > 15, 1, 0), 1)
                 + IF(DAY(v_resc) >= 15, 1, 0), 0);
  -- férias proporcionais: os meses desde o último aniversário da admissão
  SET v_anos = TIMESTAMPDIFF(YEAR, v_adm, v_resc);
  SET v_aniv = DATE_ADD(v_adm, INTERVAL v_anos YEAR);
  SET v_avosfer = LEAST(TIMESTAMPDIFF(MONTH, v_aniv, v_resc) + IF(DATEDIFF(v_resc, DATE_ADD(v_aniv, INTERVAL TIMESTAMPDIFF(MONTH, v_aniv, v_resc) MONTH)) + 1 >= 15, 1, 0), 12);

  DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc
    AND i.nu_matricula = nu_matricula AND i.sq_lancamento = v_sq;
  DELETE l FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
    AND l.nu_matricula = nu_matricula AND l.sq_lancamento = v_sq;
  INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, qt_diastrabalhados, dt_inicio, dt_fim,
    dt_anomes, fl_simulacao, fl_pronta)
  VALUES (v_sq, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, IFNULL(NULLIF(tp_lancamento, ''), '07'), v_dias, v_inicio, v_resc, dt_anoMes, 1, 0);

  IF IFNULL(fl_pagarSaldoSalario, '1') IN ('1', 'True') AND v_evsal IS NOT NULL THEN
    CALL pi_lancamento_item_lancamento(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, v_evsal, CAST(v_dias AS CHAR), ROUND(v_salario * v_dias / 30, 2), NULL, NULL, NULL, 0);
  END IF;
  CALL rh_ItemRescisao(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, '02', CAST(v_avos13 AS CHAR), ROUND(v_salario * v_avos13 / 12, 2));
  SET v_ferias = ROUND(v_salario * v_avosfer / 12, 2);
  CALL rh_ItemRescisao(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, '03', CAST(v_avosfer AS CHAR), v_ferias);
  IF IFNULL(fl_possuiFeriasVencidas, '') IN ('1', 'True') THEN
    CALL rh_ItemRescisao(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, '04', IF(IFNULL(fl_possuiFeriasEmDobro, '') IN ('1', 'True'), '60', '30'),
      v_salario * IF(IFNULL(fl_possuiFeriasEmDobro, '') IN ('1', 'True'), 2, 1));
    SET v_ferias = v_ferias + v_salario * IF(IFNULL(fl_possuiFeriasEmDobro, '') IN ('1', 'True'), 2, 1);
  END IF;
  CALL rh_ItemRescisao(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, '05', '', ROUND(v_ferias / 3, 2));
  IF IFNULL(tp_avisoPrevio, 0) = 2 THEN
    -- aviso indenizado: 30 dias e 3 por ano de serviço, até 90
    CALL rh_ItemRescisao(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq, '06', CAST(LEAST(30 + 3 * v_anos, 90) AS CHAR),
      ROUND(v_salario * LEAST(30 + 3 * v_anos, 90) / 30, 2));
  END IF;
  CALL rh_CalcularImpostos(nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, v_sq);

  SELECT i.nu_cnpj, i.dt_ano, i.nu_cpffunc, i.nu_matricula, i.sq_itemlancamento, i.sq_evento, e.nm_evento, e.tp_evento, i.vl_referencia,
    i.vl_itemlancamento AS vl_itemLancamento, i.dt_vigencia, i.qt_parcela, i.nu_parcelaatual AS nu_parcelaAtual, '' AS ds_parcela,
    rh_logico(i.fl_fixo) AS fl_fixo, rh_logico(e.fl_fixo) AS fl_eventoFixo, rh_logico(e.fl_protegido) AS fl_protegido, e.tp_calculo,
    e.tp_natureza, IFNULL(e.ds_formula, '') AS ds_formula, e.sq_ordem, v_inicio AS dt_inicio, v_resc AS dt_fim, v_salario AS vl_remuneracao
  FROM Item_lancamento i JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc AND i.nu_matricula = nu_matricula AND i.sq_lancamento = v_sq
  ORDER BY e.tp_evento DESC, e.sq_ordem, i.sq_evento;

  DELETE i FROM Item_lancamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpffunc
    AND i.nu_matricula = nu_matricula AND i.sq_lancamento = v_sq;
  DELETE l FROM Lancamento l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
    AND l.nu_matricula = nu_matricula AND l.sq_lancamento = v_sq;
END$$

-- Item da rescisão no evento que a unidade marcou com o evento interno (nada, se nenhum evento o tem ou o valor é zero).
DROP PROCEDURE IF EXISTS rh_ItemRescisao$$
CREATE PROCEDURE rh_ItemRescisao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_cpf VARCHAR(20), IN p_mat VARCHAR(60), IN p_sq INT,
  IN p_interno VARCHAR(20), IN p_ref VARCHAR(60), IN p_valor DECIMAL(18,2))
BEGIN
  DECLARE v_evento INT;
  SELECT MIN(e.sq_evento) INTO v_evento FROM Evento_financeiro e
  WHERE e.nu_cnpj = p_cnpj AND e.tp_interno = p_interno AND e.dt_desativacao IS NULL;
  IF v_evento IS NOT NULL AND IFNULL(p_valor, 0) > 0 THEN
    CALL pi_lancamento_item_lancamento(p_cnpj, p_ano, p_cpf, p_mat, p_sq, v_evento, p_ref, p_valor, NULL, NULL, NULL, 0);
  END IF;
END$$

-- O lançamento (a folha de rescisão, 07, põe a data da rescisão no funcionário que ainda não a tem).
DROP PROCEDURE IF EXISTS pi_Lancamento$$
CREATE PROCEDURE pi_Lancamento(INOUT sq_lancamento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN tp_lancamento VARCHAR(255), IN ds_observacao TEXT, IN qt_diastrabalhados INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN dt_anomes VARCHAR(20), IN dt_anomesadiantamento VARCHAR(20), IN dt_anomessefip VARCHAR(20), IN dt_anomescontabil VARCHAR(20), IN dt_pagamento DATETIME, IN sq_tiporescisao INT, IN fl_calcularimpproporcionais TINYINT(1), IN qt_faltasperaquisitivo INT, IN qt_faltaspervencido INT, IN vl_remuneracaorescisao DECIMAL(18,2), IN fl_simulacao TINYINT(1), IN fl_pronta TINYINT(1), IN vl_remuneracaolicencamaternidade DECIMAL(18,2), IN dt_avisoprevio DATETIME)
BEGIN
  IF IFNULL(sq_lancamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_lancamento), 0) + 1 INTO sq_lancamento FROM Lancamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  END IF;
  INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, ds_observacao, qt_diastrabalhados, dt_inicio, dt_fim, dt_anomes, dt_anomesadiantamento, dt_anomessefip, dt_anomescontabil, dt_pagamento, sq_tiporescisao, fl_calcularimpproporcionais, qt_faltasperaquisitivo, qt_faltaspervencido, vl_remuneracaorescisao, fl_simulacao, fl_pronta, vl_remuneracaolicencamaternidade, dt_avisoprevio)
  VALUES (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, ds_observacao, qt_diastrabalhados, dt_inicio, dt_fim, dt_anomes, dt_anomesadiantamento, dt_anomessefip, dt_anomescontabil, dt_pagamento, sq_tiporescisao, fl_calcularimpproporcionais, qt_faltasperaquisitivo, qt_faltaspervencido, vl_remuneracaorescisao, fl_simulacao, fl_pronta, vl_remuneracaolicencamaternidade, dt_avisoprevio);
  IF tp_lancamento = '07' AND dt_fim IS NOT NULL THEN
    UPDATE Funcionario f SET f.dt_rescisao = dt_fim
    WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula AND f.dt_rescisao IS NULL;
  END IF;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Exportações do RH (frmExportacaoRH com Exportacao.ExportarTxt): cada procedure devolve as linhas do arquivo (a
-- primeira coluna), com nu_cnpj, dt_ano e mes e as chaves que a tela passa. Os valores vêm dos lançamentos do mês.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Texto sem acentos (os arquivos saem em ASCII).
DROP FUNCTION IF EXISTS rh_Ascii$$
CREATE FUNCTION rh_Ascii(s TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE de VARCHAR(60) DEFAULT 'ÁÀÂÃÄÉÈÊËÍÌÎÏÓÒÔÕÖÚÙÛÜÇÑáàâãäéèêëíìîïóòôõöúùûüçñºª';
  DECLARE para VARCHAR(60) DEFAULT 'AAAAAEEEEIIIIOOOOOUUUUCNaaaaaeeeeiiiiooooouuuucnoa';
  DECLARE i INT DEFAULT 1;
  IF s IS NULL THEN RETURN ''; END IF;
  WHILE i <= CHAR_LENGTH(de) DO
    SET s = REPLACE(s, SUBSTRING(de, i, 1), SUBSTRING(para, i, 1));
    SET i = i + 1;
  END WHILE;
  RETURN s;
END$$

-- Campo alfanumérico de tamanho fixo (maiúsculo, sem acento) e campo numérico com zeros à esquerda.
DROP FUNCTION IF EXISTS rh_A$$
CREATE FUNCTION rh_A(s TEXT, n INT) RETURNS TEXT DETERMINISTIC
RETURN RPAD(LEFT(UPPER(rh_Ascii(IFNULL(s, ''))), n), n, ' ')$$

DROP FUNCTION IF EXISTS rh_N$$
CREATE FUNCTION rh_N(s TEXT, n INT) RETURNS TEXT DETERMINISTIC
RETURN LPAD(RIGHT(REGEXP_REPLACE(IFNULL(s, ''), '[^0-9]', ''), n), n, '0')$$

-- Valor em centavos com zeros à esquerda.
DROP FUNCTION IF EXISTS rh_V$$
CREATE FUNCTION rh_V(v DECIMAL(18,2), n INT) RETURNS TEXT DETERMINISTIC
RETURN LPAD(CAST(ROUND(IFNULL(v, 0) * 100) AS CHAR), n, '0')$$

-- Total do funcionário nos lançamentos do mês (aaaamm; tipos de folha separados por ';' ou todos): P proventos,
-- D descontos, L líquido, BI base do INSS, BF base do FGTS, BR base do IRRF, INSS e IRRF retidos, 13 os proventos das
-- folhas de 13º.
DROP FUNCTION IF EXISTS rh_TotalMes$$
CREATE FUNCTION rh_TotalMes(p_cnpj VARCHAR(20), p_cpf VARCHAR(20), p_mat VARCHAR(60), p_anomes VARCHAR(20), p_tipo VARCHAR(10), p_tipos VARCHAR(100))
RETURNS DECIMAL(18,2) READS SQL DATA
RETURN IFNULL((SELECT SUM(CASE p_tipo
    WHEN 'P' THEN IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)
    WHEN 'D' THEN IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)
    WHEN 'L' THEN CASE e.tp_evento WHEN 'P' THEN i.vl_itemlancamento WHEN 'D' THEN -i.vl_itemlancamento ELSE 0 END
    WHEN 'BI' THEN CASE UPPER(e.tp_incinss) WHEN 'P' THEN i.vl_itemlancamento WHEN 'N' THEN -i.vl_itemlancamento ELSE 0 END
    WHEN 'BF' THEN CASE UPPER(e.tp_incfgts) WHEN 'P' THEN i.vl_itemlancamento WHEN 'N' THEN -i.vl_itemlancamento ELSE 0 END
    WHEN 'BR' THEN CASE UPPER(e.tp_incirrf) WHEN 'P' THEN i.vl_itemlancamento WHEN 'N' THEN -i.vl_itemlancamento ELSE 0 END
    WHEN 'INSS' THEN IF(i.sq_evento = 2, i.vl_itemlancamento, 0)
    WHEN 'IRRF' THEN IF(i.sq_evento = 3, i.vl_itemlancamento, 0)
    WHEN '13' THEN IF(e.tp_evento = 'P' AND l.tp_lancamento IN ('03', '04', '05'), i.vl_itemlancamento, 0)
    ELSE 0 END)
  FROM Lancamento l
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
    AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE l.nu_cnpj = p_cnpj AND l.nu_cpffunc = p_cpf AND l.nu_matricula = p_mat AND l.dt_anomes = p_anomes
    AND IFNULL(l.fl_simulacao, 0) = 0
    AND (IFNULL(p_tipos, '') = '' OR FIND_IN_SET(l.tp_lancamento, REPLACE(p_tipos, ';', ',')) > 0)), 0)$$

-- Os funcionários com lançamento no mês (os que os arquivos do mês levam).
DROP PROCEDURE IF EXISTS rh_FuncionariosMes$$
CREATE PROCEDURE rh_FuncionariosMes(IN p_cnpj VARCHAR(20), IN p_anomes VARCHAR(20), IN p_tipos VARCHAR(100), IN p_mat VARCHAR(60))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS rh_func;
  CREATE TEMPORARY TABLE rh_func AS
    SELECT DISTINCT f.nu_cpffunc, f.nu_matricula
    FROM Funcionario f JOIN Lancamento l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    WHERE f.nu_cnpj = p_cnpj AND l.dt_anomes = p_anomes AND IFNULL(l.fl_simulacao, 0) = 0
      AND (IFNULL(p_tipos, '') = '' OR FIND_IN_SET(l.tp_lancamento, REPLACE(p_tipos, ';', ',')) > 0)
      AND (IFNULL(p_mat, '') = '' OR f.nu_matricula = p_mat);
END$$

-- SEFIP (SEFIP.RE): registros 00 (responsável), 10 (empresa), 30 (trabalhadores) e 90 (fim), 360 posições.
DROP PROCEDURE IF EXISTS pd_Sefip_Exportar$$
CREATE PROCEDURE pd_Sefip_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN tp_modalidadeSefip VARCHAR(10),
  IN tp_lancamento VARCHAR(100))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(IF(mes = '13', '12', mes), 2, '0'));
  DECLARE v_comp VARCHAR(6) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  DECLARE v_tipos VARCHAR(100) DEFAULT IF(mes = '13', IFNULL(NULLIF(tp_lancamento, ''), '04;05'), tp_lancamento);
  CALL rh_FuncionariosMes(nu_cnpj, v_anomes, v_tipos, NULL);
  SELECT x.registro FROM (
    SELECT 1 AS ordem, '' AS chave,
      RPAD(CONCAT('00', REPEAT(' ', 51), '1', '1', rh_N(u.nu_cnpj, 14), rh_A(u.nm_unidgestora, 30), rh_A(u.nm_unidgestora, 20), rh_A(u.ds_endereco, 50),
        rh_A(u.nm_bairro, 20), rh_N(u.nu_cep, 8), rh_A(m.nm_municipio, 20), rh_A(u.sg_uf, 2), rh_N(u.nu_telefone, 12), RPAD(LOWER(IFNULL(u.ds_email, '')), 60, ' '),
        v_comp, IF(mes = '13', '650', '115'), '1', IF(IFNULL(tp_modalidadeSefip, '') IN ('', '0'), ' ', tp_modalidadeSefip)), 359, ' ') AS registro
    FROM Unid_gestora u LEFT JOIN Municipio m ON m.cd_municipio = u.cd_municipio WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 2, '',
      RPAD(CONCAT('10', '1', rh_N(u.nu_cnpj, 14), REPEAT('0', 36), rh_A(u.nm_unidgestora, 40), rh_A(u.ds_endereco, 50), rh_A(u.nm_bairro, 20),
        rh_N(u.nu_cep, 8), rh_A(m.nm_municipio, 20), rh_A(u.sg_uf, 2), rh_N(u.nu_telefone, 12), 'N', rh_N(u.cd_cnae, 7), 'N'), 359, ' ')
    FROM Unid_gestora u LEFT JOIN Municipio m ON m.cd_municipio = u.cd_municipio WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 3, CONCAT(f.nu_pispasep, f.nu_matricula),
      RPAD(CONCAT('30', '1', rh_N(f.nu_cnpj, 14), REPEAT(' ', 15), rh_N(f.nu_pispasep, 11), IFNULL(DATE_FORMAT(f.dt_admissao, '%d%m%Y'), REPEAT(' ', 8)),
        rh_N(IFNULL(NULLIF(f.tp_categoria, ''), '01'), 2), rh_A(f.nm_funcionario, 70), rh_A(f.nu_matricula, 11), rh_N(f.nu_ctps, 7), rh_N(f.nu_seriectps, 5),
        IFNULL(DATE_FORMAT(f.dt_opcaofgts, '%d%m%Y'), REPEAT(' ', 8)), IFNULL(DATE_FORMAT(f.dt_nascimento, '%d%m%Y'), REPEAT(' ', 8)),
        rh_N(c.cd_cbo, 6), rh_V(IF(mes = '13', 0, rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'BI', v_tipos)), 15),
        rh_V(IF(mes = '13', rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'BI', v_tipos), 0), 15),
        rh_N(IFNULL(f.tp_ocorrencia, ''), 2), rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'INSS', v_tipos), 15)), 359, ' ')
    FROM rh_func r JOIN Funcionario f ON f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND f.nu_matricula = r.nu_matricula
    LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
    WHERE IFNULL(f.fl_declarasefip, 1) = 1
    UNION ALL
    SELECT 4, '', RPAD(CONCAT('90', REPEAT('9', 51)), 359, ' ')
  ) x
  ORDER BY x.ordem, x.chave;
  DROP TEMPORARY TABLE IF EXISTS rh_func;
END$$

-- RAIS (RAIS.dec): 0 responsável, 1 estabelecimento, 2 vínculos (remuneração de cada mês e o 13º), 9 total.
DROP PROCEDURE IF EXISTS pd_Rais_Exportar$$
CREATE PROCEDURE pd_Rais_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS rh_func;
  CREATE TEMPORARY TABLE rh_func AS
    SELECT DISTINCT f.nu_cpffunc, f.nu_matricula FROM Funcionario f
    JOIN Lancamento l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    WHERE f.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.fl_simulacao, 0) = 0 AND IFNULL(f.fl_declararais, 1) = 1;
  SET @rh_seq = 0;
  SELECT CONCAT(LPAD(@rh_seq := @rh_seq + 1, 6, '0'), x.registro) AS registro FROM (
    SELECT 1 AS ordem, '' AS chave, CONCAT(rh_N(u.nu_cnpj, 14), '00', '0', '1', rh_N(u.nu_cnpj, 14), rh_A(u.nm_unidgestora, 40), rh_A(u.ds_endereco, 40),
      rh_N(u.nu_endereco, 6), rh_A(u.nm_bairro, 19), rh_N(u.nu_cep, 8), rh_N(u.cd_municipio, 7), rh_A(m.nm_municipio, 30), rh_A(u.sg_uf, 2),
      rh_N(u.nu_telefone, 9), LOWER(IFNULL(u.ds_email, ''))) AS registro
    FROM Unid_gestora u LEFT JOIN Municipio m ON m.cd_municipio = u.cd_municipio WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 2, '', CONCAT(rh_N(u.nu_cnpj, 14), '00', '1', rh_A(u.nm_unidgestora, 52), rh_A(u.ds_endereco, 40), rh_N(u.nu_endereco, 6),
      rh_A(u.nm_bairro, 19), rh_N(u.nu_cep, 8), rh_N(u.cd_municipio, 7), rh_N(u.cd_cnae, 7), '1', dt_ano, '2')
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 3, f.nm_funcionario, CONCAT(rh_N(f.nu_cnpj, 14), '00', '2', rh_N(f.nu_pispasep, 11), rh_A(f.nm_funcionario, 52),
      IFNULL(DATE_FORMAT(f.dt_nascimento, '%d%m%Y'), '00000000'), rh_N(f.cd_nacionalidade, 2), rh_N(f.cd_escolaridade, 2), rh_N(f.nu_cpffunc, 11),
      rh_N(f.nu_ctps, 8), rh_N(f.nu_seriectps, 5), IFNULL(DATE_FORMAT(f.dt_admissao, '%d%m%Y'), '00000000'), rh_N(IFNULL(f.tp_admissao, '2'), 2),
      rh_N(c.cd_cbo, 6), rh_N(IFNULL(f.tp_vinculorais, '30'), 2), IFNULL(DATE_FORMAT(f.dt_rescisao, '%d%m'), '0000'),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '01'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '02'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '03'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '04'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '05'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '06'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '07'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '08'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '09'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '10'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '11'), 'P', '01'), 9),
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, '12'), 'P', '01'), 9),
      rh_V((SELECT IFNULL(SUM(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), '13', NULL)), 0)
            FROM (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
                  UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) k), 9))
    FROM rh_func r JOIN Funcionario f ON f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND f.nu_matricula = r.nu_matricula
    LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
    UNION ALL
    SELECT 4, '', CONCAT(rh_N(nu_cnpj, 14), '00', '9', LPAD((SELECT COUNT(*) FROM rh_func), 6, '0'))
  ) x
  ORDER BY x.ordem, x.chave;
  DROP TEMPORARY TABLE IF EXISTS rh_func;
END$$

-- DIRF (leiaute de registros separados por '|'): o declarante (frmCadDirf ou a unidade gestora), o responsável, o
-- código 0561 e, de cada beneficiário, os rendimentos tributáveis, a previdência oficial e o IRRF de cada mês.
DROP PROCEDURE IF EXISTS pd_Dirf_RH_Exportar$$
CREATE PROCEDURE pd_Dirf_RH_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_resp VARCHAR(30);
  DECLARE v_nat VARCHAR(10);
  SELECT d.nu_cpfresponsavel, d.tp_natureza INTO v_resp, v_nat FROM Dirf d WHERE d.nu_cnpj = nu_cnpj AND d.dt_anocalendario = dt_ano LIMIT 1;
  DROP TEMPORARY TABLE IF EXISTS rh_dirf;
  CREATE TEMPORARY TABLE rh_dirf AS
    SELECT f.nu_cpffunc, MIN(f.nm_funcionario) AS nm_funcionario, k.n,
      SUM(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'BR', NULL)) AS vl_rend,
      SUM(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'INSS', NULL)) AS vl_prev,
      SUM(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'IRRF', NULL)) AS vl_irrf
    FROM Funcionario f
    JOIN (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
          UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) k
    WHERE f.nu_cnpj = nu_cnpj AND EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
                                          AND l.nu_matricula = f.nu_matricula AND l.dt_ano = dt_ano AND IFNULL(l.fl_simulacao, 0) = 0)
    GROUP BY f.nu_cpffunc, k.n;
  SELECT x.registro FROM (
    SELECT 1 AS ordem, '' AS chave, 0 AS sub, CONCAT('Dirf|', dt_ano + 1, '|', dt_ano, '|N||T17BS45|') AS registro
    UNION ALL
    SELECT 2, '', 0, CONCAT('RESPO|', rh_N(IFNULL(v_resp, ''), 11), '|', rh_Ascii(IFNULL((SELECT MIN(o.nm_funcionario) FROM Funcionario o
      WHERE o.nu_cnpj = nu_cnpj AND o.nu_cpffunc = v_resp), u.nm_unidgestora)), '|', LEFT(rh_N(u.nu_telefone, 10), 2), '|',
      SUBSTRING(rh_N(u.nu_telefone, 10), 3), '||||', LOWER(IFNULL(u.ds_email, '')), '|')
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 3, '', 0, CONCAT('DECPJ|', rh_N(u.nu_cnpj, 14), '|', UPPER(rh_Ascii(u.nm_unidgestora)), '|', IFNULL(NULLIF(v_nat, ''), '2'), '|',
      rh_N(IFNULL(v_resp, ''), 11), '|N|N|N|N|N|N|N||N|')
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 4, '', 0, 'IDREC|0561|'
    UNION ALL
    SELECT 5, d.nu_cpffunc, 1, CONCAT('BPFDEC|', d.nu_cpffunc, '|', UPPER(rh_Ascii(MIN(d.nm_funcionario))), '||N|N|')
    FROM rh_dirf d GROUP BY d.nu_cpffunc HAVING SUM(d.vl_rend) > 0
    UNION ALL
    SELECT 5, d.nu_cpffunc, 2, CONCAT('RTRT|', GROUP_CONCAT(IF(d.vl_rend > 0, CAST(ROUND(d.vl_rend * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM rh_dirf d GROUP BY d.nu_cpffunc HAVING SUM(d.vl_rend) > 0
    UNION ALL
    SELECT 5, d.nu_cpffunc, 3, CONCAT('RTPO|', GROUP_CONCAT(IF(d.vl_prev > 0, CAST(ROUND(d.vl_prev * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM rh_dirf d GROUP BY d.nu_cpffunc HAVING SUM(d.vl_rend) > 0 AND SUM(d.vl_prev) > 0
    UNION ALL
    SELECT 5, d.nu_cpffunc, 4, CONCAT('RTIRF|', GROUP_CONCAT(IF(d.vl_irrf > 0, CAST(ROUND(d.vl_irrf * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM rh_dirf d GROUP BY d.nu_cpffunc HAVING SUM(d.vl_rend) > 0 AND SUM(d.vl_irrf) > 0
    UNION ALL
    SELECT 9, '', 0, 'FIMDirf|'
  ) x
  ORDER BY x.ordem, x.chave, x.sub;
  DROP TEMPORARY TABLE IF EXISTS rh_dirf;
END$$

-- CAGED (CGEDaaaa.Mmm): A (autorizado), B (estabelecimento) e C (admissões e desligamentos do mês), 240 posições.
DROP PROCEDURE IF EXISTS pd_RH_ExportarCAGED$$
CREATE PROCEDURE pd_RH_ExportarCAGED(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN tp_declaracao VARCHAR(10))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SET @rh_seq = 0;
  SELECT RPAD(CONCAT(x.tipo, LPAD(@rh_seq := @rh_seq + 1, 5, '0'), x.registro), 240, ' ') AS registro FROM (
    SELECT 1 AS ordem, '' AS chave, 'A' AS tipo, CONCAT('L2009', '1', '1', rh_N(u.nu_cnpj, 14), CONCAT(LPAD(mes, 2, '0'), dt_ano), IFNULL(NULLIF(tp_declaracao, ''), '1'),
      '00001', rh_N(u.nu_cep, 8), rh_A(u.nm_unidgestora, 35), rh_A(u.ds_endereco, 40), rh_A(u.nm_bairro, 20), rh_A(u.sg_uf, 2), rh_N(u.nu_telefone, 12)) AS registro
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 2, '', 'B', CONCAT('1', rh_N(u.nu_cnpj, 14), IF(IFNULL(tp_declaracao, '1') = '1', '1', '2'), rh_N(u.nu_cep, 8), rh_A(u.nm_unidgestora, 40),
      rh_A(u.ds_endereco, 40), rh_A(u.nm_bairro, 20), rh_A(u.sg_uf, 2),
      LPAD((SELECT COUNT(*) FROM Funcionario f WHERE f.nu_cnpj = u.nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1
              AND (f.dt_admissao IS NULL OR DATE_FORMAT(f.dt_admissao, '%Y%m') < v_anomes)), 5, '0'))
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 3, f.nm_funcionario, 'C', CONCAT('1', rh_N(f.nu_cnpj, 14), rh_N(f.nu_pispasep, 11), rh_A(f.tp_sexo, 1),
      IFNULL(DATE_FORMAT(f.dt_nascimento, '%d%m%Y'), '00000000'), rh_N(f.cd_escolaridade, 2), '0000',
      rh_V(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'P', '01'), 8), '44',
      IFNULL(DATE_FORMAT(f.dt_admissao, '%d%m%Y'), '00000000'),
      IF(DATE_FORMAT(f.dt_rescisao, '%Y%m') = v_anomes, '31', IF(DATE_FORMAT(f.dt_admissao, '%Y%m') = v_anomes, '10', '  ')),
      IF(DATE_FORMAT(f.dt_rescisao, '%Y%m') = v_anomes, LPAD(DAY(f.dt_rescisao), 2, '0'), '  '),
      rh_A(f.nm_funcionario, 40), rh_N(f.nu_ctps, 8), rh_N(f.nu_seriectps, 4), rh_A(f.sg_ufctps, 2), rh_N(c.cd_cbo, 6), rh_N(f.nu_cpffunc, 11))
    FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
    WHERE f.nu_cnpj = nu_cnpj AND (DATE_FORMAT(f.dt_admissao, '%Y%m') = v_anomes OR DATE_FORMAT(f.dt_rescisao, '%Y%m') = v_anomes)
  ) x
  ORDER BY x.ordem, x.chave;
END$$

-- Margem consignável (Global Consig): matrícula, CPF, nome, cargo, bruto, descontos legais e a margem (o percentual do
-- cargo, 30% sem ele, sobre o bruto menos INSS e IRRF) do mês.
DROP PROCEDURE IF EXISTS pd_ExportarMargemConsignavel$$
CREATE PROCEDURE pd_ExportarMargemConsignavel(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_matricula VARCHAR(60))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  CALL rh_FuncionariosMes(nu_cnpj, v_anomes, '01', nu_matricula);
  SELECT CONCAT_WS(';', f.nu_matricula, f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), UPPER(rh_Ascii(IFNULL(c.nm_cargo, ''))),
      FORMAT(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'P', '01'), 2, 'pt_BR'),
      FORMAT(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'INSS', '01') + rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'IRRF', '01'), 2, 'pt_BR'),
      FORMAT(ROUND((rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'P', '01')
        - rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'INSS', '01')
        - rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'IRRF', '01')) * IFNULL(NULLIF(c.nu_percmargemconsignavel, 0), 30) / 100, 2), 2, 'pt_BR')) AS registro
  FROM rh_func r JOIN Funcionario f ON f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND f.nu_matricula = r.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  ORDER BY f.nm_funcionario;
  DROP TEMPORARY TABLE IF EXISTS rh_func;
END$$

-- Consig simples: os funcionários e os valores descontados (eventos de consignação) do mês.
DROP PROCEDURE IF EXISTS pd_Consig_ExportarFuncionario$$
CREATE PROCEDURE pd_Consig_ExportarFuncionario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_matricula VARCHAR(60))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  CALL rh_FuncionariosMes(nu_cnpj, v_anomes, '01', nu_matricula);
  SELECT CONCAT_WS(';', f.nu_matricula, f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), DATE_FORMAT(f.dt_admissao, '%d/%m/%Y'),
      UPPER(rh_Ascii(IFNULL(c.nm_cargo, ''))), IF(IFNULL(f.fl_situacao, 1) = 1, 'ATIVO', 'INATIVO')) AS registro
  FROM rh_func r JOIN Funcionario f ON f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND f.nu_matricula = r.nu_matricula
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  ORDER BY f.nm_funcionario;
  DROP TEMPORARY TABLE IF EXISTS rh_func;
END$$

DROP PROCEDURE IF EXISTS pd_Consig_ExportarValoresDescontados$$
CREATE PROCEDURE pd_Consig_ExportarValoresDescontados(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_matricula VARCHAR(60))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SELECT CONCAT_WS(';', l.nu_matricula, l.nu_cpffunc, i.sq_evento, UPPER(rh_Ascii(e.nm_evento)), IFNULL(i.nu_parcelaatual, 1), IFNULL(i.qt_parcela, 1),
      FORMAT(i.vl_itemlancamento, 2, 'pt_BR')) AS registro
  FROM Lancamento l
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula
    AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_anomes = v_anomes AND e.tp_evento = 'D' AND IFNULL(l.fl_simulacao, 0) = 0
    AND UPPER(IFNULL(e.tp_incmargemconsignavel, '')) IN ('S', 'P')
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
  ORDER BY l.nu_matricula, i.sq_evento;
END$$

-- Contracheques do mês (os eventos de cada lançamento), um registro por evento.
DROP PROCEDURE IF EXISTS pd_contracheque_Exportar$$
CREATE PROCEDURE pd_contracheque_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN tp_lancamento VARCHAR(100),
  IN nu_matricula VARCHAR(60))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SELECT CONCAT_WS(';', l.nu_cpffunc, l.nu_matricula, UPPER(rh_Ascii(f.nm_funcionario)), l.tp_lancamento, v_anomes, i.sq_evento,
      UPPER(rh_Ascii(e.nm_evento)), IFNULL(i.vl_referencia, ''), e.tp_evento, FORMAT(i.vl_itemlancamento, 2, 'pt_BR')) AS registro
  FROM Lancamento l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc AND i.nu_matricula = l.nu_matricula
    AND i.sq_lancamento = l.sq_lancamento
  JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento AND e.tp_evento IN ('P', 'D')
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_anomes = v_anomes AND IFNULL(l.fl_simulacao, 0) = 0
    AND (IFNULL(tp_lancamento, '') = '' OR FIND_IN_SET(l.tp_lancamento, REPLACE(tp_lancamento, ';', ',')) > 0)
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
  ORDER BY f.nm_funcionario, l.sq_lancamento, e.tp_evento DESC, i.sq_evento;
END$$

DELIMITER ;

-- Filtros das exportações (a janela de filtros que a exportação abre).
INSERT IGNORE INTO relatorio_filtro (nm_relatorio, nm_campo, ds_campo, tp_dado, nu_ordem) VALUES
  ('ExportarContraCheque', 'tp_lancamento', 'Tipo de folha', 'varchar', 1),
  ('ExportarContraCheque', 'nu_matricula', 'Matrícula', 'varchar', 2),
  ('ExportarMargemConsig', 'nu_matricula', 'Matrícula', 'varchar', 1),
  ('ExportarBanco', 'tp_lancamento', 'Tipo de folha', 'varchar', 1),
  ('ExportarBanco', 'nu_matricula', 'Matrícula', 'varchar', 2),
  ('ExportarSefip', 'tp_lancamento', 'Tipos de folha (01;02...)', 'varchar', 1);

DELIMITER $$

-- Arquivo de crédito da folha no banco (remessa): cabeçalho com o convênio e a conta pagadora, um registro por
-- funcionário com conta no banco e o líquido do mês, e o trailer com a quantidade e o total; com fl_relatorio, a
-- segunda tabela é o espelho do arquivo (relExportacaoRHEspelhoArquivo). O leiaute dá o tamanho dos registros.
DROP PROCEDURE IF EXISTS rh_ExportarBanco$$
CREATE PROCEDURE rh_ExportarBanco(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_convenio VARCHAR(60), IN tp_ambiente VARCHAR(10), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN dt_arquivo VARCHAR(30), IN dt_pagamento VARCHAR(30), IN fl_relatorio VARCHAR(10), IN tp_lancamento VARCHAR(100), IN nu_matricula VARCHAR(60), IN p_banco VARCHAR(10), IN p_leiaute VARCHAR(20))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  DECLARE v_tam INT DEFAULT CASE p_leiaute WHEN 'CNAB150' THEN 150 WHEN 'CNAB176' THEN 176 WHEN 'CNAB200' THEN 200 WHEN 'CONTA' THEN 200 ELSE 240 END;
  DECLARE v_pag DATE DEFAULT IFNULL(DATE(ix_data(dt_pagamento)), CURDATE());
  DECLARE v_arq DATE DEFAULT IFNULL(DATE(ix_data(dt_arquivo)), CURDATE());
  DROP TEMPORARY TABLE IF EXISTS rh_banco;
  CREATE TEMPORARY TABLE rh_banco AS
    SELECT f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.cd_banco, f.cd_agencia, f.nu_contacorrente,
      SUM(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'L', IFNULL(NULLIF(tp_lancamento, ''), '01'))) AS vl_liquido
    FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_pagamentocheque, 0) = 0 AND rh_N(f.cd_banco, 3) = p_banco
      AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
    GROUP BY f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.cd_banco, f.cd_agencia, f.nu_contacorrente
    HAVING vl_liquido > 0 OR p_leiaute = 'CONTA';
  SET @rh_seq = 0;
  SELECT RPAD(x.registro, v_tam, ' ') AS registro FROM (
    SELECT 1 AS ordem, '' AS chave, CONCAT(p_banco, '0000', '0', REPEAT(' ', 9), '2', rh_N(u.nu_cnpj, 14), rh_A(nu_convenio, 20), rh_N(cd_agencia, 5), ' ',
      rh_N(nu_contaCorrente, 12), '  ', rh_A(u.nm_unidgestora, 30), rh_A(b.nm_banco, 30), REPEAT(' ', 10), '1', DATE_FORMAT(v_arq, '%d%m%Y'),
      DATE_FORMAT(NOW(), '%H%i%s'), rh_N(nu_seqFebraban, 6), IF(IFNULL(tp_ambiente, '0') = '1', 'TESTE', 'PRODU')) AS registro
    FROM Unid_gestora u LEFT JOIN Banco b ON b.cd_banco = p_banco WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 2, r.nm_funcionario, CONCAT(p_banco, '0001', '3', LPAD(@rh_seq := @rh_seq + 1, 5, '0'), 'A', '000', IF(p_leiaute = 'CONTA', '001', '018'),
      rh_N(r.cd_banco, 3), rh_N(r.cd_agencia, 5), ' ', rh_N(r.nu_contacorrente, 12), '  ', rh_A(r.nm_funcionario, 30), rh_A(r.nu_matricula, 20),
      DATE_FORMAT(v_pag, '%d%m%Y'), 'BRL', REPEAT('0', 15), rh_V(r.vl_liquido, 15), REPEAT(' ', 20), REPEAT('0', 8), REPEAT('0', 15),
      REPEAT(' ', 40), rh_N(r.nu_cpffunc, 14))
    FROM rh_banco r
    UNION ALL
    SELECT 3, '', CONCAT(p_banco, '9999', '9', REPEAT(' ', 9), LPAD((SELECT COUNT(*) FROM rh_banco) + 2, 6, '0'),
      rh_V((SELECT SUM(z.vl_liquido) FROM rh_banco z), 18))
  ) x
  ORDER BY x.ordem, x.chave;
  IF IFNULL(fl_relatorio, '') IN ('1', 'True') THEN
    SELECT r.nu_matricula, r.nu_cpffunc AS nu_cpfFunc, r.nm_funcionario, r.cd_banco, r.cd_agencia, r.nu_contacorrente AS nu_contaCorrente,
      r.vl_liquido, DATE_FORMAT(v_pag, '%d/%m/%Y') AS dt_pagamento
    FROM rh_banco r ORDER BY r.nm_funcionario;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS rh_banco;
END$$

DROP PROCEDURE IF EXISTS pd_CaixaProgramado_Exportar$$
CREATE PROCEDURE pd_CaixaProgramado_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_convenio VARCHAR(60), IN tp_ambiente VARCHAR(10), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN dt_arquivo VARCHAR(30), IN dt_pagamento VARCHAR(30), IN fl_relatorio VARCHAR(10), IN tp_lancamento VARCHAR(100), IN nu_matricula VARCHAR(60))
BEGIN
  CALL rh_ExportarBanco(nu_cnpj, dt_ano, mes, nu_convenio, tp_ambiente, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio, tp_lancamento, nu_matricula, '237', 'CNAB240');
END$$

DROP PROCEDURE IF EXISTS pd_CriarConta_Caixa_Exportar$$
CREATE PROCEDURE pd_CriarConta_Caixa_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_convenio VARCHAR(60), IN tp_ambiente VARCHAR(10), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN dt_arquivo VARCHAR(30), IN dt_pagamento VARCHAR(30), IN fl_relatorio VARCHAR(10), IN tp_lancamento VARCHAR(100), IN nu_matricula VARCHAR(60))
BEGIN
  CALL rh_ExportarBanco(nu_cnpj, dt_ano, mes, nu_convenio, tp_ambiente, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio, tp_lancamento, nu_matricula, '104', 'CONTA');
END$$

DROP PROCEDURE IF EXISTS pd_CriarConta_Bradesco_Exportar$$
CREATE PROCEDURE pd_CriarConta_Bradesco_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_convenio VARCHAR(60), IN tp_ambiente VARCHAR(10), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN dt_arquivo VARCHAR(30), IN dt_pagamento VARCHAR(30), IN fl_relatorio VARCHAR(10), IN tp_lancamento VARCHAR(100), IN nu_matricula VARCHAR(60))
BEGIN
  CALL rh_ExportarBanco(nu_cnpj, dt_ano, mes, nu_convenio, tp_ambiente, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio, tp_lancamento, nu_matricula, '237', 'CONTA');
END$$

DROP PROCEDURE IF EXISTS pd_RH_Sicoob_Exportar$$
CREATE PROCEDURE pd_RH_Sicoob_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN nu_convenio VARCHAR(60), IN tp_ambiente VARCHAR(10), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN dt_arquivo VARCHAR(30), IN dt_pagamento VARCHAR(30), IN fl_relatorio VARCHAR(10), IN tp_lancamento VARCHAR(100), IN nu_matricula VARCHAR(60))
BEGIN
  CALL rh_ExportarBanco(nu_cnpj, dt_ano, mes, nu_convenio, tp_ambiente, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio, tp_lancamento, nu_matricula, '756', 'CNAB240');
END$$

DELIMITER ;

DELIMITER $$

-- SIPREV (XML): servidores, dependentes, vínculos funcionais e o histórico financeiro do mês.
DROP PROCEDURE IF EXISTS pd_RH_Siprev_Exportar_Servidores$$
CREATE PROCEDURE pd_RH_Siprev_Exportar_Servidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT x.registro FROM (
    SELECT 0 AS ordem, '' AS chave, '<?xml version="1.0" encoding="ISO-8859-1"?><servidores>' AS registro
    UNION ALL
    SELECT 1, f.nm_funcionario, CONCAT('<servidor><cpf>', f.nu_cpffunc, '</cpf><nome>', rh_Ascii(f.nm_funcionario), '</nome><sexo>', IFNULL(f.tp_sexo, ''),
      '</sexo><dataNascimento>', IFNULL(DATE_FORMAT(f.dt_nascimento, '%Y-%m-%d'), ''), '</dataNascimento><pisPasep>', IFNULL(f.nu_pispasep, ''),
      '</pisPasep><nomeMae>', rh_Ascii(IFNULL(f.nm_mae, '')), '</nomeMae></servidor>')
    FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_regimeproprio, 0) = 1
    UNION ALL
    SELECT 2, '', '</servidores>'
  ) x ORDER BY x.ordem, x.chave;
END$$

DROP PROCEDURE IF EXISTS pd_RH_Siprev_Exportar_Dependentes$$
CREATE PROCEDURE pd_RH_Siprev_Exportar_Dependentes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT x.registro FROM (
    SELECT 0 AS ordem, '' AS chave, '<?xml version="1.0" encoding="ISO-8859-1"?><dependentes>' AS registro
    UNION ALL
    SELECT 1, CONCAT(d.nu_cpffunc, d.nm_dependente), CONCAT('<dependente><cpfServidor>', d.nu_cpffunc, '</cpfServidor><nome>', rh_Ascii(d.nm_dependente),
      '</nome><dataNascimento>', IFNULL(DATE_FORMAT(d.dt_nascimento, '%Y-%m-%d'), ''), '</dataNascimento><parentesco>', IFNULL(d.cd_parentesco, ''),
      '</parentesco></dependente>')
    FROM Dependente d JOIN Funcionario f ON f.nu_cnpj = d.nu_cnpj AND f.nu_cpffunc = d.nu_cpffunc AND f.nu_matricula = d.nu_matricula
    WHERE d.nu_cnpj = nu_cnpj AND IFNULL(f.fl_regimeproprio, 0) = 1
    UNION ALL
    SELECT 2, '', '</dependentes>'
  ) x ORDER BY x.ordem, x.chave;
END$$

DROP PROCEDURE IF EXISTS pd_RH_Siprev_Exportar_VinculosFuncionais$$
CREATE PROCEDURE pd_RH_Siprev_Exportar_VinculosFuncionais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT x.registro FROM (
    SELECT 0 AS ordem, '' AS chave, '<?xml version="1.0" encoding="ISO-8859-1"?><vinculosFuncionais>' AS registro
    UNION ALL
    SELECT 1, f.nm_funcionario, CONCAT('<vinculo><cpf>', f.nu_cpffunc, '</cpf><matricula>', f.nu_matricula, '</matricula><cargo>', rh_Ascii(IFNULL(c.nm_cargo, '')),
      '</cargo><dataExercicio>', IFNULL(DATE_FORMAT(f.dt_admissao, '%Y-%m-%d'), ''), '</dataExercicio><dataDesligamento>',
      IFNULL(DATE_FORMAT(f.dt_rescisao, '%Y-%m-%d'), ''), '</dataDesligamento></vinculo>')
    FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
    WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_regimeproprio, 0) = 1
    UNION ALL
    SELECT 2, '', '</vinculosFuncionais>'
  ) x ORDER BY x.ordem, x.chave;
END$$

DROP PROCEDURE IF EXISTS pd_RH_Siprev_Exportar_HistoricoFinanceiro$$
CREATE PROCEDURE pd_RH_Siprev_Exportar_HistoricoFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SELECT x.registro FROM (
    SELECT 0 AS ordem, '' AS chave, '<?xml version="1.0" encoding="ISO-8859-1"?><historicoFinanceiro>' AS registro
    UNION ALL
    SELECT 1, f.nm_funcionario, CONCAT('<historico><cpf>', f.nu_cpffunc, '</cpf><matricula>', f.nu_matricula, '</matricula><competencia>', v_anomes,
      '</competencia><baseContribuicao>', rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'BI', NULL), '</baseContribuicao><contribuicao>',
      rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'INSS', NULL), '</contribuicao></historico>')
    FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_regimeproprio, 0) = 1
      AND EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula AND l.dt_anomes = v_anomes)
    UNION ALL
    SELECT 2, '', '</historicoFinanceiro>'
  ) x ORDER BY x.ordem, x.chave;
END$$

-- OnyxPrev (CSV com ';'): servidores, pensionistas, dependentes, contas, lotações e informações financeiras.
DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_Servidores$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_Servidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS(';', f.nu_cpffunc, f.nu_matricula, UPPER(rh_Ascii(f.nm_funcionario)), IFNULL(f.tp_sexo, ''), IFNULL(DATE_FORMAT(f.dt_nascimento, '%d/%m/%Y'), ''),
      IFNULL(DATE_FORMAT(f.dt_admissao, '%d/%m/%Y'), ''), UPPER(rh_Ascii(IFNULL(c.nm_cargo, ''))), IFNULL(f.nu_pispasep, '')) AS registro
  FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1 ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_Pensionistas$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_Pensionistas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS(';', p.nu_cpffunc, p.nu_matricula, p.nu_cpfpensionista, IFNULL(p.nu_matriculapensionista, ''),
      UPPER(rh_Ascii(IFNULL((SELECT MIN(o.nm_funcionario) FROM Funcionario o WHERE o.nu_cnpj = p.nu_cnpj AND o.nu_cpffunc = p.nu_cpfpensionista), ''))),
      IFNULL(p.sq_eventopensao, '')) AS registro
  FROM Funcionario_pensionista p WHERE p.nu_cnpj = nu_cnpj ORDER BY p.nu_cpffunc, p.nu_cpfpensionista;
END$$

DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_Dependentes$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_Dependentes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS(';', d.nu_cpffunc, d.nu_matricula, UPPER(rh_Ascii(d.nm_dependente)), IFNULL(DATE_FORMAT(d.dt_nascimento, '%d/%m/%Y'), ''),
      IFNULL(d.cd_parentesco, '')) AS registro
  FROM Dependente d WHERE d.nu_cnpj = nu_cnpj ORDER BY d.nu_cpffunc, d.nm_dependente;
END$$

DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_ContasBancarias$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_ContasBancarias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS(';', f.nu_cpffunc, f.nu_matricula, IFNULL(f.cd_banco, ''), IFNULL(f.cd_agencia, ''), IFNULL(f.nu_contacorrente, '')) AS registro
  FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.nu_contacorrente, '') <> '' ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_LotacoesFontesUnidadeOrcamentarias$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_LotacoesFontesUnidadeOrcamentarias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS(';', l.nu_cpffunc, l.nu_matricula, l.dt_anomes, IFNULL(l.cd_orgao, ''), IFNULL(l.cd_unidorcamentaria, ''), IFNULL(l.cd_centrocusto, '')) AS registro
  FROM Lotacao_funcionario l WHERE l.nu_cnpj = nu_cnpj AND LEFT(l.dt_anomes, 4) = dt_ano ORDER BY l.nu_cpffunc, l.dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pd_RH_OnyxPrev_Exportar_InformacoesFinanceiras$$
CREATE PROCEDURE pd_RH_OnyxPrev_Exportar_InformacoesFinanceiras(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  CALL pd_contracheque_Exportar(nu_cnpj, dt_ano, mes, NULL, NULL);
END$$

-- Fasitec (texto com '|'): contracheques do tipo de folha, servidores e secretarias (órgãos).
DROP PROCEDURE IF EXISTS pd_RH_exportarFasitec_ContraCheque$$
CREATE PROCEDURE pd_RH_exportarFasitec_ContraCheque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10), IN tp_lancamento VARCHAR(100))
BEGIN
  CALL pd_contracheque_Exportar(nu_cnpj, dt_ano, mes, tp_lancamento, NULL);
END$$

DROP PROCEDURE IF EXISTS pd_RH_exportarFasitec_Servidores$$
CREATE PROCEDURE pd_RH_exportarFasitec_Servidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS('|', f.nu_matricula, f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), UPPER(rh_Ascii(IFNULL(c.nm_cargo, ''))),
      IFNULL(DATE_FORMAT(f.dt_admissao, '%d/%m/%Y'), ''), IF(IFNULL(f.fl_situacao, 1) = 1, 'A', 'I')) AS registro
  FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = nu_cnpj ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_exportarFasitec_Secretarias$$
CREATE PROCEDURE pd_RH_exportarFasitec_Secretarias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SELECT CONCAT_WS('|', o.cd_orgao, UPPER(rh_Ascii(o.nm_orgao))) AS registro FROM Orgao o
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano ORDER BY o.cd_orgao;
END$$

-- ConsigUp e Zetra: a margem do mês (a da Global Consig), o histórico de descontos e o retorno (descontos em consignação).
DROP PROCEDURE IF EXISTS pd_RH_exportar_consigUp$$
CREATE PROCEDURE pd_RH_exportar_consigUp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  CALL pd_ExportarMargemConsignavel(nu_cnpj, dt_ano, mes, NULL);
END$$

DROP PROCEDURE IF EXISTS pd_RH_Zetra_Exportar_Margem$$
CREATE PROCEDURE pd_RH_Zetra_Exportar_Margem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  CALL pd_ExportarMargemConsignavel(nu_cnpj, dt_ano, mes, NULL);
END$$

DROP PROCEDURE IF EXISTS pd_RH_Zetra_Exportar_Historico$$
CREATE PROCEDURE pd_RH_Zetra_Exportar_Historico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  CALL pd_Consig_ExportarValoresDescontados(nu_cnpj, dt_ano, mes, NULL);
END$$

DROP PROCEDURE IF EXISTS pd_RH_Zetra_Exportar_Retorno$$
CREATE PROCEDURE pd_RH_Zetra_Exportar_Retorno(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  CALL pd_Consig_ExportarValoresDescontados(nu_cnpj, dt_ano, mes, NULL);
END$$

-- SIOPE (CSV): remuneração dos profissionais da educação no bimestre (mes: o último mês do bimestre).
DROP PROCEDURE IF EXISTS pd_RH_Siope_Exportar_Servidores$$
CREATE PROCEDURE pd_RH_Siope_Exportar_Servidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_fim VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  DECLARE v_ini VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(GREATEST(CAST(mes AS UNSIGNED) - 1, 1), 2, '0'));
  SELECT CONCAT_WS(';', f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), UPPER(rh_Ascii(IFNULL(c.nm_cargo, ''))), IFNULL(c.sq_tiposiope, ''),
      FORMAT(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_ini, 'P', NULL) + IF(v_ini <> v_fim, rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_fim, 'P', NULL), 0), 2, 'pt_BR')) AS registro
  FROM Funcionario f LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
  WHERE f.nu_cnpj = nu_cnpj AND (IFNULL(c.sq_tiposiope, 0) <> 0 OR EXISTS (SELECT 1 FROM Lotacao_funcionario l WHERE l.nu_cnpj = f.nu_cnpj
          AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula AND IFNULL(l.sq_tiposiope, 0) <> 0))
  ORDER BY f.nm_funcionario;
END$$

-- Aliança (texto com ';'): ativos e aposentados com a base de contribuição do mês.
DROP PROCEDURE IF EXISTS pd_RH_Alianca_ExportarAtivo$$
CREATE PROCEDURE pd_RH_Alianca_ExportarAtivo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SELECT CONCAT_WS(';', f.nu_matricula, f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), IFNULL(DATE_FORMAT(f.dt_nascimento, '%d/%m/%Y'), ''),
      IFNULL(DATE_FORMAT(f.dt_admissao, '%d/%m/%Y'), ''), FORMAT(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'BI', NULL), 2, 'pt_BR')) AS registro
  FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1 AND IFNULL(f.tp_vinculoempregado, '') <> '7' ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_Alianca_ExportarAposentado$$
CREATE PROCEDURE pd_RH_Alianca_ExportarAposentado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, LPAD(mes, 2, '0'));
  SELECT CONCAT_WS(';', f.nu_matricula, f.nu_cpffunc, UPPER(rh_Ascii(f.nm_funcionario)), IFNULL(DATE_FORMAT(f.dt_nascimento, '%d/%m/%Y'), ''),
      FORMAT(rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, v_anomes, 'P', NULL), 2, 'pt_BR')) AS registro
  FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.tp_vinculoempregado, '') = '7' ORDER BY f.nm_funcionario;
END$$

-- MANAD (leiaute com '|'): abertura, os trabalhadores (K050), as rubricas (K150) e os itens da folha do ano (K300).
DROP PROCEDURE IF EXISTS pd_MANAD_Exportar$$
CREATE PROCEDURE pd_MANAD_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  SET @rh_seq = 0;
  SELECT x.registro FROM (
    SELECT 1 AS ordem, '' AS chave, CONCAT('0000|', UPPER(rh_Ascii(u.nm_unidgestora)), '|', u.nu_cnpj, '||||', u.sg_uf, '||', u.cd_municipio, '|||',
      CONCAT('0101', dt_ano), '|', CONCAT('3112', dt_ano), '|003|1|') AS registro FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 2, '', '0001|0|'
    UNION ALL
    SELECT 3, '', 'K001|0|'
    UNION ALL
    SELECT 4, f.nu_matricula, CONCAT('K050|', nu_cnpj, '|', CONCAT('0101', dt_ano), '|', f.nu_matricula, '|', IFNULL(f.nu_cpffunc, ''), '|', IFNULL(f.nu_pispasep, ''), '|',
      IFNULL(f.tp_categoria, ''), '|', UPPER(rh_Ascii(f.nm_funcionario)), '|', IFNULL(DATE_FORMAT(f.dt_nascimento, '%d%m%Y'), ''), '|',
      IFNULL(DATE_FORMAT(f.dt_admissao, '%d%m%Y'), ''), '|', IFNULL(DATE_FORMAT(f.dt_rescisao, '%d%m%Y'), ''), '|')
    FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
      AND l.nu_matricula = f.nu_matricula AND l.dt_ano = dt_ano)
    UNION ALL
    SELECT 5, LPAD(e.sq_evento, 10, '0'), CONCAT('K150|', nu_cnpj, '|', CONCAT('0101', dt_ano), '|', e.sq_evento, '|', UPPER(rh_Ascii(e.nm_evento)), '|')
    FROM Evento_financeiro e WHERE e.nu_cnpj = nu_cnpj AND EXISTS (SELECT 1 FROM Item_lancamento i WHERE i.nu_cnpj = e.nu_cnpj AND i.dt_ano = dt_ano AND i.sq_evento = e.sq_evento)
    UNION ALL
    SELECT 6, CONCAT(l.dt_anomes, l.nu_matricula, LPAD(i.sq_evento, 10, '0')), CONCAT('K300|', nu_cnpj, '|', l.tp_lancamento, '|', l.nu_matricula, '|',
      CONCAT(SUBSTRING(l.dt_anomes, 5, 2), LEFT(l.dt_anomes, 4)), '|', i.sq_evento, '|', REPLACE(FORMAT(i.vl_itemlancamento, 2), ',', ''), '|',
      IF(e.tp_evento = 'D', 'D', 'C'), '|')
    FROM Lancamento l JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
      AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
    JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.fl_simulacao, 0) = 0 AND e.tp_evento IN ('P', 'D')
    UNION ALL
    SELECT 7, '', 'K990|0|'
    UNION ALL
    SELECT 8, '', '9999|0|'
  ) x ORDER BY x.ordem, x.chave;
END$$

DELIMITER ;

DELIMITER $$

-- O declarante da DIRF do ano (frmCadDirf): o CPF do responsável e a natureza; a exportação da DIRF os mostra.
DROP PROCEDURE IF EXISTS pd_exportacao_ObterDeclaranteDirf$$
CREATE PROCEDURE pd_exportacao_ObterDeclaranteDirf(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.nu_cnpj, d.dt_anocalendario, d.nu_cpfresponsavel, IFNULL(NULLIF(d.tp_natureza, ''), '2') AS tp_natureza
  FROM Dirf d WHERE d.nu_cnpj = nu_cnpj AND d.dt_anocalendario = dt_ano;
END$$

-- O responsável do RH em exercício (o ordenador do tipo RH, ou o mais recente), com telefone e e-mail.
DROP PROCEDURE IF EXISTS pd_ConsOrdenadorRH$$
CREATE PROCEDURE pd_ConsOrdenadorRH(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT o.nu_cpffunc AS nu_cpfFunc, o.nu_matricula, f.nm_funcionario, IFNULL(f.nu_telefone, f.nu_celular) AS nu_telefone, f.ds_email, o.tp_responsavel
  FROM Ordenador o JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND (o.dt_fimgestao IS NULL OR o.dt_fimgestao >= CURDATE())
    AND (IFNULL(busca, '') = '' OR f.nm_funcionario LIKE CONCAT('%', busca, '%'))
  ORDER BY (UPPER(o.tp_responsavel) = 'RH') DESC, o.dt_iniciogestao DESC
  LIMIT 1;
END$$

DELIMITER ;

DELIMITER $$

-- Importação de consignações (frmImportacaoRH: Importacao.ImportarTxt, uma chamada por linha do arquivo): o desconto
-- do funcionário (pela matrícula, ou pelo CPF) entra no lançamento mensal do mês dt_anoMes no evento da linha ou no
-- escolhido na tela. Leiaute 1 (Febraban 240): matrícula nas posições 74-93 e valor em centavos nas 120-134; os
-- outros: matrícula;CPF;evento;valor;parcela atual;quantidade de parcelas.
DROP PROCEDURE IF EXISTS pd_Importar_ConsignacaoBB$$
CREATE PROCEDURE pd_Importar_ConsignacaoBB(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_leiaute INT, IN registro TEXT,
  IN dt_anoMes VARCHAR(20), IN sq_evento VARCHAR(20))
BEGIN
  DECLARE v_mat VARCHAR(60);
  DECLARE v_cpf VARCHAR(20);
  DECLARE v_evento INT;
  DECLARE v_valor DECIMAL(18,2);
  DECLARE v_parcela INT DEFAULT 1;
  DECLARE v_qt INT DEFAULT 1;
  DECLARE v_sq INT;
  IF nu_leiaute = 1 THEN
    SET v_mat = TRIM(SUBSTRING(registro, 74, 20));
    SET v_valor = CAST(NULLIF(TRIM(SUBSTRING(registro, 120, 15)), '') AS DECIMAL(18,0)) / 100;
    SET v_evento = CAST(NULLIF(sq_evento, '') AS UNSIGNED);
  ELSE
    SET v_mat = TRIM(SUBSTRING_INDEX(registro, ';', 1));
    SET v_cpf = REGEXP_REPLACE(SUBSTRING_INDEX(SUBSTRING_INDEX(registro, ';', 2), ';', -1), '[^0-9]', '');
    SET v_evento = CAST(IFNULL(NULLIF(TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(registro, ';', 3), ';', -1)), ''), NULLIF(sq_evento, '')) AS UNSIGNED);
    SET v_valor = CAST(REPLACE(REPLACE(TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(registro, ';', 4), ';', -1)), '.', ''), ',', '.') AS DECIMAL(18,2));
    IF LENGTH(registro) - LENGTH(REPLACE(registro, ';', '')) >= 5 THEN
      SET v_parcela = CAST(SUBSTRING_INDEX(SUBSTRING_INDEX(registro, ';', 5), ';', -1) AS UNSIGNED);
      SET v_qt = CAST(SUBSTRING_INDEX(SUBSTRING_INDEX(registro, ';', 6), ';', -1) AS UNSIGNED);
    END IF;
  END IF;
  IF IFNULL(v_cpf, '') = '' THEN
    SELECT MIN(f.nu_cpffunc) INTO v_cpf FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_matricula = v_mat;
  ELSEIF IFNULL(v_mat, '') = '' THEN
    SELECT MIN(f.nu_matricula) INTO v_mat FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = v_cpf;
  END IF;
  SELECT MIN(l.sq_lancamento) INTO v_sq FROM Lancamento l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat AND l.dt_anomes = dt_anoMes
    AND l.tp_lancamento = '01' AND IFNULL(l.fl_simulacao, 0) = 0;
  IF v_sq IS NULL AND v_cpf IS NOT NULL THEN
    CALL pd_GerarLancamentoFixo(nu_cnpj, dt_ano, v_cpf, v_mat, dt_anoMes, dt_anoMes, '0', '01', NULL, NULL, NULL, NULL);
    SELECT MIN(l.sq_lancamento) INTO v_sq FROM Lancamento l
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = v_cpf AND l.nu_matricula = v_mat AND l.dt_anomes = dt_anoMes
      AND l.tp_lancamento = '01' AND IFNULL(l.fl_simulacao, 0) = 0;
  END IF;
  IF v_sq IS NOT NULL AND v_evento IS NOT NULL AND IFNULL(v_valor, 0) > 0 THEN
    CALL pd_Adicionar_item_lancamento(nu_cnpj, dt_ano, v_cpf, v_mat, v_sq, v_evento, '', v_valor, NULL, v_qt, v_parcela, 0, 1, 1);
  END IF;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Setores (frmCadSetor, também dos outros módulos: almoxarifado, protocolo) e setores liberados (frmLiberarSetor).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Setor$$
CREATE PROCEDURE pi_Setor(OUT sq_setor INT, IN nu_cnpj VARCHAR(20), IN nu_setor INT, IN nm_setor VARCHAR(255), IN nu_cpffunc VARCHAR(30),
  IN nu_matricula VARCHAR(255), IN fl_setoratendimento TINYINT(1), IN cd_cnes VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  SELECT IFNULL(MAX(t.sq_setor), 0) + 1 INTO sq_setor FROM Setor t WHERE t.nu_cnpj = nu_cnpj;
  INSERT INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor, nu_cpffunc, nu_matricula, fl_setoratendimento, cd_cnes, dt_desativacao)
  VALUES (sq_setor, nu_cnpj, IFNULL(nu_setor, sq_setor), nm_setor, NULLIF(nu_cpffunc, ''), NULLIF(nu_matricula, ''), IFNULL(fl_setoratendimento, 0),
    NULLIF(cd_cnes, ''), dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Setor$$
CREATE PROCEDURE pa_Setor(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN nu_setor INT, IN nm_setor VARCHAR(255), IN nu_cpffunc VARCHAR(30),
  IN nu_matricula VARCHAR(255), IN fl_setoratendimento TINYINT(1), IN cd_cnes VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Setor t SET t.nu_setor = nu_setor, t.nm_setor = nm_setor, t.nu_cpffunc = NULLIF(nu_cpffunc, ''), t.nu_matricula = NULLIF(nu_matricula, ''),
    t.fl_setoratendimento = IFNULL(fl_setoratendimento, 0), t.cd_cnes = NULLIF(cd_cnes, ''), t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_setor = sq_setor;
END$$

DROP PROCEDURE IF EXISTS pe_Setor$$
CREATE PROCEDURE pe_Setor(IN nu_cnpj VARCHAR(20), IN sq_setor INT)
BEGIN
  DELETE a FROM Setor_atendimento a WHERE a.nu_cnpj = nu_cnpj AND a.sq_setor = sq_setor;
  DELETE l FROM Setor_liberado l WHERE l.nu_cnpj = nu_cnpj AND l.sq_setor = sq_setor;
  DELETE t FROM Setor t WHERE t.nu_cnpj = nu_cnpj AND t.sq_setor = sq_setor;
END$$

DROP FUNCTION IF EXISTS pc_Setor_Existe$$
CREATE FUNCTION pc_Setor_Existe(nu_cnpj VARCHAR(20), sq_setor INT, nu_setor INT) RETURNS INT READS SQL DATA
RETURN EXISTS (SELECT 1 FROM Setor t WHERE t.nu_cnpj = nu_cnpj AND (sq_setor IS NULL OR t.sq_setor = sq_setor) AND (nu_setor IS NULL OR t.nu_setor = nu_setor))$$

DROP PROCEDURE IF EXISTS pc_Setor_Setor_atendimento$$
CREATE PROCEDURE pc_Setor_Setor_atendimento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_setor INT)
BEGIN
  SELECT a.* FROM Setor_atendimento a WHERE a.nu_cnpj = nu_cnpj AND a.sq_setor = sq_setor ORDER BY a.sq_tipoatendimento;
END$$

DROP PROCEDURE IF EXISTS pi_setor_setor_atendimento$$
CREATE PROCEDURE pi_setor_setor_atendimento(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN sq_tipoatendimento INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Setor_atendimento (nu_cnpj, sq_setor, sq_tipoatendimento, dt_desativacao) VALUES (nu_cnpj, sq_setor, sq_tipoatendimento, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_setor_setor_atendimento$$
CREATE PROCEDURE pa_setor_setor_atendimento(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN sq_tipoatendimento INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Setor_atendimento a SET a.dt_desativacao = dt_desativacao
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_setor = sq_setor AND a.sq_tipoatendimento = sq_tipoatendimento;
END$$

DROP PROCEDURE IF EXISTS pe_setor_setor_atendimento$$
CREATE PROCEDURE pe_setor_setor_atendimento(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN sq_tipoatendimento INT)
BEGIN
  DELETE a FROM Setor_atendimento a WHERE a.nu_cnpj = nu_cnpj AND a.sq_setor = sq_setor AND (sq_tipoatendimento IS NULL OR a.sq_tipoatendimento = sq_tipoatendimento);
END$$

-- Setores liberados (para a tramitação de processos): os de fora e os de dentro da liberação, e a gravação da lista.
DROP PROCEDURE IF EXISTS pi_Setor_liberado$$
CREATE PROCEDURE pi_Setor_liberado(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Setor_liberado (nu_cnpj, sq_setor, dt_desativacao) VALUES (nu_cnpj, sq_setor, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Setor_liberado$$
CREATE PROCEDURE pa_Setor_liberado(IN nu_cnpj VARCHAR(20), IN sq_setor INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Setor_liberado l SET l.dt_desativacao = dt_desativacao WHERE l.nu_cnpj = nu_cnpj AND l.sq_setor = sq_setor;
END$$

DROP PROCEDURE IF EXISTS pe_Setor_liberado$$
CREATE PROCEDURE pe_Setor_liberado(IN nu_cnpj VARCHAR(20), IN sq_setor INT)
BEGIN
  DELETE l FROM Setor_liberado l WHERE l.nu_cnpj = nu_cnpj AND (sq_setor IS NULL OR l.sq_setor = sq_setor);
END$$

DROP PROCEDURE IF EXISTS pc_Setor_liberado$$
CREATE PROCEDURE pc_Setor_liberado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_setor INT)
BEGIN
  SELECT l.*, s.nu_setor, s.nm_setor FROM Setor_liberado l JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE (nu_cnpj IS NULL OR l.nu_cnpj = nu_cnpj) AND (sq_setor IS NULL OR l.sq_setor = sq_setor)
    AND (IFNULL(busca, '') = '' OR s.nm_setor LIKE CONCAT('%', busca, '%'))
  ORDER BY s.nu_setor;
END$$

DROP FUNCTION IF EXISTS pc_Setor_liberado_Existe$$
CREATE FUNCTION pc_Setor_liberado_Existe(nu_cnpj VARCHAR(20), sq_setor INT) RETURNS INT READS SQL DATA
RETURN EXISTS (SELECT 1 FROM Setor_liberado l WHERE l.nu_cnpj = nu_cnpj AND l.sq_setor = sq_setor)$$

DROP PROCEDURE IF EXISTS pd_Processo_ObterSetorNaoLiberado$$
CREATE PROCEDURE pd_Processo_ObterSetorNaoLiberado(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT s.sq_setor, s.nu_setor, s.nm_setor FROM Setor s
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_desativacao IS NULL
    AND NOT EXISTS (SELECT 1 FROM Setor_liberado l WHERE l.nu_cnpj = s.nu_cnpj AND l.sq_setor = s.sq_setor)
  ORDER BY s.nu_setor, s.nm_setor;
END$$

DROP PROCEDURE IF EXISTS pd_Processo_ObterSetorLiberado$$
CREATE PROCEDURE pd_Processo_ObterSetorLiberado(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT s.sq_setor, s.nu_setor, s.nm_setor, l.dt_desativacao FROM Setor_liberado l
  JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE l.nu_cnpj = nu_cnpj ORDER BY s.nu_setor, s.nm_setor;
END$$

-- O usuário (nu_cpf) responde por algum setor liberado da unidade.
DROP FUNCTION IF EXISTS pd_Processo_ExisteSetorLiberadoParaUsuario$$
CREATE FUNCTION pd_Processo_ExisteSetorLiberadoParaUsuario(nu_cnpj VARCHAR(20), nu_cpf VARCHAR(20)) RETURNS INT READS SQL DATA
RETURN EXISTS (SELECT 1 FROM Setor_liberado l JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
               WHERE l.nu_cnpj = nu_cnpj AND (nu_cpf IS NULL OR s.nu_cpffunc = nu_cpf) AND l.dt_desativacao IS NULL)$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Lotação do usuário (Lotacao: frmCadLotacaoFuncionario e o responsável pela SD): os órgãos e unidades a que o
-- funcionário tem acesso (fl_acesso) ou de que responde pelas solicitações de despesa (fl_responsavelsd).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Lotacao$$
CREATE PROCEDURE pi_Lotacao(OUT sq_lotacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255),
  IN dt_fimlotacao DATETIME, IN dt_iniciolotacao DATETIME, IN fl_acesso TINYINT(1), IN fl_excluir TINYINT(1), IN fl_responsavelsd TINYINT(1),
  IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT IFNULL(MAX(l.sq_lotacao), 0) + 1 INTO sq_lotacao FROM Lotacao l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano;
  INSERT INTO Lotacao (nu_cnpj, dt_ano, sq_lotacao, cd_orgao, cd_unidorcamentaria, dt_iniciolotacao, dt_fimlotacao, fl_acesso, fl_excluir,
    fl_responsavelsd, nu_cpffunc, nu_matricula)
  VALUES (nu_cnpj, dt_ano, sq_lotacao, cd_orgao, cd_unidorcamentaria, dt_iniciolotacao, dt_fimlotacao, IFNULL(fl_acesso, 0), 0,
    IFNULL(fl_responsavelsd, 0), nu_cpffunc, nu_matricula);
END$$

-- As lotações do funcionário no ano (com acesso ou responsável pela SD, se pedido), com os nomes e se o setor as usa.
DROP PROCEDURE IF EXISTS pd_RH_ConsultarCompletoNovo$$
CREATE PROCEDURE pd_RH_ConsultarCompletoNovo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN fl_acesso VARCHAR(10), IN fl_responsavelSD VARCHAR(10))
BEGIN
  SELECT l.sq_lotacao, l.cd_orgao, o.nm_orgao, l.cd_unidorcamentaria, u.nm_unidorcamentaria,
    DATE_FORMAT(l.dt_iniciolotacao, '%d/%m/%Y') AS dt_inicio, IFNULL(DATE_FORMAT(l.dt_fimlotacao, '%d/%m/%Y'), '') AS dt_fim,
    rh_logico(l.fl_acesso) AS fl_acesso, rh_logico(l.fl_responsavelsd) AS fl_responsavelSD, 0 AS fl_emUsoLotacaoSetor, 0 AS deletar, 0 AS alterado
  FROM Lotacao l
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
    AND (IFNULL(fl_acesso, '') NOT IN ('1', 'True') OR IFNULL(l.fl_acesso, 0) = 1)
    AND (IFNULL(fl_responsavelSD, '') NOT IN ('1', 'True') OR IFNULL(l.fl_responsavelsd, 0) = 1)
  ORDER BY l.cd_orgao, l.cd_unidorcamentaria, l.dt_iniciolotacao;
END$$

-- Grava a lotação (a nova, a alterada, ou a excluída com fl_excluir).
DROP PROCEDURE IF EXISTS pd_RH_SalvarLotacao$$
CREATE PROCEDURE pd_RH_SalvarLotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_lotacao INT, IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN dt_iniciolotacao DATETIME, IN dt_fimlotacao DATETIME, IN fl_responsavelsd TINYINT(1),
  IN fl_acesso TINYINT(1), IN fl_excluir TINYINT(1))
BEGIN
  DECLARE v_sq INT;
  IF IFNULL(fl_excluir, 0) = 1 THEN
    DELETE l FROM Lotacao l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacao = sq_lotacao;
  ELSEIF IFNULL(sq_lotacao, 0) > 0 AND EXISTS (SELECT 1 FROM Lotacao l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacao = sq_lotacao) THEN
    UPDATE Lotacao l SET l.cd_orgao = cd_orgao, l.cd_unidorcamentaria = cd_unidorcamentaria, l.dt_iniciolotacao = dt_iniciolotacao,
      l.dt_fimlotacao = dt_fimlotacao, l.fl_responsavelsd = IFNULL(fl_responsavelsd, 0), l.fl_acesso = IFNULL(fl_acesso, 0),
      l.nu_cpffunc = nu_cpffunc, l.nu_matricula = nu_matricula
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacao = sq_lotacao;
  ELSE
    CALL pi_Lotacao(v_sq, nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, dt_fimlotacao, dt_iniciolotacao, fl_acesso, 0, fl_responsavelsd, nu_cpffunc, nu_matricula);
  END IF;
END$$

-- Acesso exclusivo: a lotação gravada com acesso, e os outros funcionários perdem o acesso à mesma unidade.
DROP PROCEDURE IF EXISTS pd_RH_ConcederAcessoExclusivo$$
CREATE PROCEDURE pd_RH_ConcederAcessoExclusivo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_lotacao INT, IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN dt_iniciolotacao DATETIME, IN dt_fimlotacao DATETIME, IN fl_responsavelsd TINYINT(1),
  IN fl_acesso TINYINT(1), IN fl_excluir TINYINT(1))
BEGIN
  CALL pd_RH_SalvarLotacao(nu_cnpj, dt_ano, sq_lotacao, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, dt_iniciolotacao, dt_fimlotacao,
    fl_responsavelsd, 1, fl_excluir);
  IF IFNULL(fl_excluir, 0) = 0 THEN
    UPDATE Lotacao l SET l.fl_acesso = 0
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.cd_orgao = cd_orgao AND l.cd_unidorcamentaria = cd_unidorcamentaria
      AND NOT (l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula);
  END IF;
END$$

-- O nome de quem responde pelas SDs da unidade (vazio se ninguém).
DROP PROCEDURE IF EXISTS pd_RH_ExisteResponsaveSD$$
CREATE PROCEDURE pd_RH_ExisteResponsaveSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(255), IN cd_unidOrcamentaria VARCHAR(255))
BEGIN
  SELECT IFNULL(MIN(f.nm_funcionario), '') FROM Lotacao l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.cd_orgao = cd_orgao AND l.cd_unidorcamentaria = cd_unidOrcamentaria
    AND IFNULL(l.fl_responsavelsd, 0) = 1 AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE());
END$$

-- As lotações em vigor do usuário no ano com o nome (a requisição do almoxarifado preenche o requisitante).
DROP PROCEDURE IF EXISTS pd_RH_ListLotacaoUsuario$$
CREATE PROCEDURE pd_RH_ListLotacaoUsuario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20))
BEGIN
  SELECT l.nu_cpffunc AS nu_cpfFunc, l.nu_matricula, f.nm_funcionario, l.cd_orgao, l.cd_unidorcamentaria AS cd_unidOrcamentaria
  FROM Lotacao l JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc AND IFNULL(l.fl_acesso, 1) = 1
    AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
  ORDER BY l.cd_orgao, l.cd_unidorcamentaria;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Atualização de lotação (frmAtualizacaoLotacao): os funcionários ativos cuja lotação em vigor na competência (a
-- última até ela) é a unidade escolhida; a nova lotação gravada a partir da competência com o restante da anterior.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RH_ConsFuncionarioLotacaoAtual$$
CREATE PROCEDURE pd_RH_ConsFuncionarioLotacaoAtual(IN nu_cnpj VARCHAR(20), IN dt_anoMes VARCHAR(20), IN cd_orgao VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  SELECT 0 AS chkItem, f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, l.cd_orgao, l.cd_unidorcamentaria, u.nm_unidorcamentaria,
    lt.nm_localtrabalho, CONCAT(RIGHT(l.dt_anomes, 2), '/', LEFT(l.dt_anomes, 4)) AS dt_anoMes
  FROM Funcionario f
  JOIN Lotacao_funcionario l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
    AND l.dt_anomes = (SELECT MAX(x.dt_anomes) FROM Lotacao_funcionario x WHERE x.nu_cnpj = f.nu_cnpj AND x.nu_cpffunc = f.nu_cpffunc
                       AND x.nu_matricula = f.nu_matricula AND x.dt_anomes <= dt_anoMes)
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  LEFT JOIN Local_trabalho lt ON lt.nu_cnpj = l.nu_cnpj AND lt.cd_localtrabalho = l.cd_localtrabalho
  WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1 AND l.cd_orgao = cd_orgao AND l.cd_unidorcamentaria = cd_unidorcamentaria
  ORDER BY f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pd_RH_AtualizarLotacaoFuncionario$$
CREATE PROCEDURE pd_RH_AtualizarLotacaoFuncionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_anoMes VARCHAR(20),
  IN cd_orgao VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS tmp_lotacao_anterior LIKE Lotacao_funcionario;
  DELETE FROM tmp_lotacao_anterior;
  INSERT INTO tmp_lotacao_anterior
  SELECT l.* FROM Lotacao_funcionario l
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.dt_anomes <= dt_anoMes
  ORDER BY l.dt_anomes DESC LIMIT 1;
  DELETE l FROM Lotacao_funcionario l
  WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.nu_matricula = nu_matricula AND l.dt_anomes = dt_anoMes;
  INSERT INTO Lotacao_funcionario (nu_cnpj, nu_cpffunc, nu_matricula, dt_anomes, dt_ano, cd_mes, cd_orgao, cd_unidorcamentaria,
    cd_localtrabalho, sq_tipo, cd_centrocusto, sq_tiposiope, tp_aplicacaosiope, id_siopesituacao, nu_substituicao)
  SELECT nu_cnpj, nu_cpffunc, nu_matricula, dt_anoMes, LEFT(dt_anoMes, 4), RIGHT(dt_anoMes, 2), cd_orgao, cd_unidorcamentaria,
    a.cd_localtrabalho, a.sq_tipo, a.cd_centrocusto, a.sq_tiposiope, a.tp_aplicacaosiope, a.id_siopesituacao, a.nu_substituicao
  FROM (SELECT 1 AS um) u LEFT JOIN tmp_lotacao_anterior a ON 1 = 1;
  DROP TEMPORARY TABLE tmp_lotacao_anterior;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Férias em grupo (frmCadFeriasCascata): os funcionários ativos (da lotação em vigor, se escolhida) com o próximo
-- período aquisitivo (o dia seguinte ao fim do último período com férias, ou a admissão) de um ano.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_ConsFeriasFuncionario_Periodo$$
CREATE PROCEDURE pd_ConsFeriasFuncionario_Periodo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  SELECT p.*, DATE_SUB(DATE_ADD(p.dt_inicioaquisicao, INTERVAL 1 YEAR), INTERVAL 1 DAY) AS dt_fimaquisicao
  FROM (
    SELECT 0 AS chkItem, f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.dt_admissao, u.nm_unidorcamentaria,
      IFNULL((SELECT DATE_ADD(MAX(x.dt_fimaquisicao), INTERVAL 1 DAY) FROM ferias x WHERE x.nu_cnpj = f.nu_cnpj AND x.nu_cpffunc = f.nu_cpffunc
              AND x.nu_matricula = f.nu_matricula), IFNULL(f.dt_admissao, STR_TO_DATE(CONCAT(dt_ano, '-01-01'), '%Y-%m-%d'))) AS dt_inicioaquisicao
    FROM Funcionario f
    LEFT JOIN Lotacao_funcionario l ON l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc AND l.nu_matricula = f.nu_matricula
      AND l.dt_anomes = (SELECT MAX(y.dt_anomes) FROM Lotacao_funcionario y WHERE y.nu_cnpj = f.nu_cnpj AND y.nu_cpffunc = f.nu_cpffunc
                         AND y.nu_matricula = f.nu_matricula)
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
    WHERE f.nu_cnpj = nu_cnpj AND IFNULL(f.fl_situacao, 1) = 1
      AND (IFNULL(cd_unidorcamentaria, '') = '' OR l.cd_unidorcamentaria = cd_unidorcamentaria)
  ) p
  ORDER BY p.nm_funcionario;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Funcionário fora da folha (frmCadFuncionarioGlobal, o condutor da frota): gravado pelo pi/pa_Funcionario, fica sem
-- folha e sem lançamento mensal.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RH_InserirFuncionarioGlobal$$
CREATE PROCEDURE pd_RH_InserirFuncionarioGlobal(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  UPDATE Funcionario f SET f.fl_folha = 0, f.fl_gerarlancamento = 0
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_RH_AtualizarFuncionarioGlobal$$
CREATE PROCEDURE pd_RH_AtualizarFuncionarioGlobal(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  CALL pd_RH_InserirFuncionarioGlobal(nu_cnpj, nu_cpffunc, nu_matricula);
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Digital do usuário (frmCadDigital): o modelo de cada dedo lido no leitor (em base64), por usuário.
-- ---------------------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Usuario_digital (
  nu_cpf VARCHAR(11) NOT NULL,
  tp_dedo INT NOT NULL,
  sq_grupoempresa INT NULL,
  ds_digital TEXT NULL,
  dt_cadastro DATETIME NULL,
  PRIMARY KEY (nu_cpf, tp_dedo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Usuario_SalvarDigital$$
CREATE PROCEDURE pd_Usuario_SalvarDigital(IN nu_cpf VARCHAR(11), IN sq_grupoEmpresa INT, IN tp_dedo INT, IN ds_digital TEXT)
BEGIN
  REPLACE INTO Usuario_digital (nu_cpf, tp_dedo, sq_grupoempresa, ds_digital, dt_cadastro) VALUES (nu_cpf, tp_dedo, sq_grupoEmpresa, ds_digital, NOW());
END$$

DROP PROCEDURE IF EXISTS pd_Usuario_ConsDigital$$
CREATE PROCEDURE pd_Usuario_ConsDigital(IN nu_cpf VARCHAR(11))
BEGIN
  SELECT d.nu_cpf, d.tp_dedo, d.dt_cadastro FROM Usuario_digital d WHERE d.nu_cpf = nu_cpf ORDER BY d.tp_dedo;
END$$

DROP PROCEDURE IF EXISTS pd_Usuario_ExcluirDigital$$
CREATE PROCEDURE pd_Usuario_ExcluirDigital(IN nu_cpf VARCHAR(11), IN tp_dedo INT)
BEGIN
  DELETE d FROM Usuario_digital d WHERE d.nu_cpf = nu_cpf AND d.tp_dedo = tp_dedo;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- DIRF (frmCadDirf): os beneficiários do ano-calendário com os rendimentos de cada mês tirados da folha (rendimento
-- tributável, previdência oficial e IRRF), com o que a tela gravou por cima (receita, moléstia, alimentado, previdência
-- complementar, valores alterados); o plano de saúde dos beneficiários; a declaração alterada.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_ConsBeneficiario_tributacao$$
CREATE PROCEDURE pd_ConsBeneficiario_tributacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT f.nu_cpffunc AS nu_cpfFunc, f.nm_funcionario, IFNULL(b.tp_tributacao, '1') AS tp_tributacao,
    IF(IFNULL(f.fl_situacao, 1) = 1, 'Ativo', 'Desativado') AS id_situacao, rh_logico(IFNULL(b.fl_situacao, IFNULL(f.fl_situacao, 1))) AS fl_situacao,
    LPAD(k.n, 2, '0') AS dt_mes, IFNULL(b.cd_receita, '0561') AS cd_receita, rh_logico(b.fl_portadormolestia) AS fl_portadormolestia,
    b.dt_molestia, rh_logico(b.fl_alimentadoidentificado) AS fl_alimentadoIdentificado,
    rh_logico(b.fl_possuiprevidenciacomplementar) AS fl_possuiPrevidenciaComplementar,
    IF(IFNULL(b.fl_alterado, 0) = 1, b.vl_rendimentos, rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'BR', NULL)) AS vl_rendimentos,
    IF(IFNULL(b.fl_alterado, 0) = 1, b.vl_prevoficial, rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'INSS', NULL)) AS vl_prevoficial,
    IF(IFNULL(b.fl_alterado, 0) = 1, b.vl_irrf, rh_TotalMes(f.nu_cnpj, f.nu_cpffunc, f.nu_matricula, CONCAT(dt_ano, LPAD(k.n, 2, '0')), 'IRRF', NULL)) AS vl_irrf,
    IFNULL(b.qt_dependentes, (SELECT COUNT(*) FROM Dependente d WHERE d.nu_cnpj = f.nu_cnpj AND d.nu_cpffunc = f.nu_cpffunc AND d.nu_matricula = f.nu_matricula)) AS qt_dependentes,
    IFNULL(b.vl_pensaoalimenticia, 0) AS vl_pensaoalimenticia, IFNULL(b.vl_parcelainseta65, 0) AS vl_parcelainseta65,
    IFNULL(b.vl_diariaajudacusto, 0) AS vl_diariaajudacusto, IFNULL(b.vl_idenizacaorescisao, 0) AS vl_idenizacaorescisao,
    IFNULL(b.vl_abonopecuniario, 0) AS vl_abonopecuniario, IFNULL(b.vl_beneficiocopa, 0) AS vl_beneficiocopa, IFNULL(b.vl_bolsamedico, 0) AS vl_bolsamedico
  FROM Funcionario f
  JOIN (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
        UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) k
  LEFT JOIN Beneficiario_tributacao b ON b.nu_cnpj = f.nu_cnpj AND b.dt_ano = dt_ano AND b.nu_cpffunc = f.nu_cpffunc AND b.dt_mes = LPAD(k.n, 2, '0')
  WHERE f.nu_cnpj = nu_cnpj AND EXISTS (SELECT 1 FROM Lancamento l WHERE l.nu_cnpj = f.nu_cnpj AND l.nu_cpffunc = f.nu_cpffunc
                                        AND l.nu_matricula = f.nu_matricula AND l.dt_ano = dt_ano)
  ORDER BY f.nm_funcionario, k.n;
END$$

DROP PROCEDURE IF EXISTS pd_ExcluirBeneficiarioPlano$$
CREATE PROCEDURE pd_ExcluirBeneficiarioPlano(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DELETE p FROM Beneficiario_plano p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.nu_cpffunc = nu_cpffunc;
END$$

DELIMITER ;
