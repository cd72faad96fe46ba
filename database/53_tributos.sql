-- Tributos (TRI): the generic pi_/pa_/pe_/pc_/_Existe procedures that the tax screens reach and database/20_procs_*.sql
-- lacks (same pattern), then the custom pd_ procedures of the tax jobs, worked out from their callers (what they pass in,
-- what they read out).
-- Imóvel (cadastro imobiliário, class Imovel of 003): the table its pi_Imovel fills, which 10_tables lacks.
CREATE TABLE IF NOT EXISTS Imovel (
  sq_imovel INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_municipio VARCHAR(255) NULL,
  cd_pais INT NULL,
  ds_bairrocorrespondencia VARCHAR(255) NULL,
  ds_complemento VARCHAR(255) NULL,
  ds_complementocorrespondencia VARCHAR(255) NULL,
  ds_logradourocorrespondencia VARCHAR(255) NULL,
  ds_observacao VARCHAR(255) NULL,
  dt_alteracao DATETIME NULL,
  dt_construcao DATETIME NULL,
  dt_desmembramento DATETIME NULL,
  dt_remembramento DATETIME NULL,
  fl_incidenciaimovel VARCHAR(255) NULL,
  gd_fotoimovel VARCHAR(255) NULL,
  nu_cepcorrespondencia VARCHAR(255) NULL,
  nu_escritura VARCHAR(255) NULL,
  nu_folhalivroregistro INT NULL,
  nu_livroregistro VARCHAR(255) NULL,
  nu_logradouro VARCHAR(255) NULL,
  nu_logradourocorrespondencia VARCHAR(255) NULL,
  nu_lote INT NULL,
  nu_lotelogradouro VARCHAR(255) NULL,
  nu_medidoragua VARCHAR(255) NULL,
  nu_medidorenergia VARCHAR(255) NULL,
  nu_publico VARCHAR(255) NULL,
  nu_publicoanterior VARCHAR(255) NULL,
  nu_quadralogradouro VARCHAR(255) NULL,
  nu_setorlogradouro VARCHAR(255) NULL,
  nu_unidade INT NULL,
  qt_arearural DOUBLE NULL,
  sq_bairro INT NULL,
  sq_cartorio INT NULL,
  sq_condominio INT NULL,
  sq_contribuinte INT NULL,
  sq_contribuinteresponsavel INT NULL,
  sq_distrito INT NULL,
  sq_face INT NULL,
  sq_logradouro INT NULL,
  sq_loteamento INT NULL,
  sq_quadra INT NULL,
  sq_secao INT NULL,
  sq_setor INT NULL,
  sq_tipoimovel INT NULL,
  tp_calculoarea VARCHAR(255) NULL,
  vl_areaunidade DOUBLE NULL,
  vl_imovelrural DOUBLE NULL,
  dt_cadastro DATETIME NULL,
  nu_latitude VARCHAR(255) NULL,
  nu_longitude VARCHAR(255) NULL,
  PRIMARY KEY (sq_imovel, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Proprietários e taxas adicionais do imóvel (Imovel.Proprietario, Imovel.TaxaAdicional), que 10_tables não tem.
CREATE TABLE IF NOT EXISTS Proprietario (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NOT NULL,
  sq_contribuinte INT NOT NULL,
  nu_percentualquota DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, sq_imovel, sq_contribuinte)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Taxa_adicional (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NOT NULL,
  sq_tributo INT NOT NULL,
  ds_formula TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_imovel, sq_tributo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Valores venais do imóvel por ano (Imovel.ValorImovel; o último é o valor venal que as listas de imóveis mostram).
CREATE TABLE IF NOT EXISTS Valor_imovel (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_percentualatualizacao DOUBLE NULL,
  vl_imovel DOUBLE NULL,
  vl_terreno DOUBLE NULL,
  vl_construcao DOUBLE NULL,
  PRIMARY KEY (nu_cnpj, sq_imovel, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- Generic procedures

DROP PROCEDURE IF EXISTS pi_Bairro$$
CREATE PROCEDURE pi_Bairro(INOUT sq_bairro INT, IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_zona INT)
BEGIN
  IF IFNULL(sq_bairro, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_bairro), 0) + 1 INTO sq_bairro FROM Bairro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Bairro (sq_bairro, nm_bairro, nu_cnpj, sq_zona)
  VALUES (sq_bairro, nm_bairro, nu_cnpj, sq_zona);
END$$

DROP PROCEDURE IF EXISTS pa_Bairro$$
CREATE PROCEDURE pa_Bairro(IN sq_bairro INT, IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_zona INT)
BEGIN
  UPDATE Bairro t SET
    t.nm_bairro = nm_bairro,
    t.sq_zona = sq_zona
  WHERE t.sq_bairro = sq_bairro AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Bairro$$
CREATE PROCEDURE pe_Bairro(IN sq_bairro VARCHAR(255), IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_zona VARCHAR(255))
BEGIN
  IF sq_bairro IS NOT NULL OR nm_bairro IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_zona IS NOT NULL THEN
    DELETE t FROM Bairro t
    WHERE (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_zona IS NULL OR t.sq_zona = sq_zona);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Bairro_Existe$$
CREATE FUNCTION pc_Bairro_Existe(sq_bairro VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Bairro t
    WHERE (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Zona$$
CREATE PROCEDURE pi_Zona(INOUT sq_zona INT, IN nu_cnpj VARCHAR(20), IN nm_zona VARCHAR(255))
BEGIN
  IF IFNULL(sq_zona, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_zona), 0) + 1 INTO sq_zona FROM Zona t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Zona (sq_zona, nu_cnpj, nm_zona)
  VALUES (sq_zona, nu_cnpj, nm_zona);
END$$

DROP PROCEDURE IF EXISTS pa_Zona$$
CREATE PROCEDURE pa_Zona(IN sq_zona INT, IN nu_cnpj VARCHAR(20), IN nm_zona VARCHAR(255))
BEGIN
  UPDATE Zona t SET
    t.nm_zona = nm_zona
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_zona = sq_zona;
END$$

DROP PROCEDURE IF EXISTS pe_Zona$$
CREATE PROCEDURE pe_Zona(IN sq_zona VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_zona VARCHAR(255))
BEGIN
  IF sq_zona IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_zona IS NOT NULL THEN
    DELETE t FROM Zona t
    WHERE (sq_zona IS NULL OR t.sq_zona = sq_zona)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_zona IS NULL OR t.nm_zona = nm_zona);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Zona$$
CREATE PROCEDURE pc_Zona(IN busca VARCHAR(255), IN sq_zona VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_zona VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Zona t
  WHERE (sq_zona IS NULL OR t.sq_zona = sq_zona)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_zona IS NULL OR t.nm_zona = nm_zona)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_zona, t.nm_zona) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_zona;
END$$

DROP FUNCTION IF EXISTS pc_Zona_Existe$$
CREATE FUNCTION pc_Zona_Existe(nu_cnpj VARCHAR(255), sq_zona VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Zona t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_zona IS NULL OR t.sq_zona = sq_zona));
END$$

DROP PROCEDURE IF EXISTS pi_Distrito$$
CREATE PROCEDURE pi_Distrito(INOUT sq_distrito INT, IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_distrito, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_distrito), 0) + 1 INTO sq_distrito FROM Distrito t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Distrito (sq_distrito, nm_distrito, nu_cnpj)
  VALUES (sq_distrito, nm_distrito, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Distrito$$
CREATE PROCEDURE pa_Distrito(IN sq_distrito INT, IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Distrito t SET
    t.nm_distrito = nm_distrito
  WHERE t.sq_distrito = sq_distrito AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Distrito$$
CREATE PROCEDURE pe_Distrito(IN sq_distrito VARCHAR(255), IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_distrito IS NOT NULL OR nm_distrito IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Distrito t
    WHERE (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nm_distrito IS NULL OR t.nm_distrito = nm_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Distrito_Existe$$
CREATE FUNCTION pc_Distrito_Existe(sq_distrito VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Distrito t
    WHERE (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Setor_municipio$$
CREATE PROCEDURE pi_Setor_municipio(INOUT sq_setor INT, IN nm_setor VARCHAR(255), IN sq_distrito INT, IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_setor, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_setor), 0) + 1 INTO sq_setor FROM Setor_municipio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Setor_municipio (sq_setor, nm_setor, sq_distrito, nu_cnpj)
  VALUES (sq_setor, nm_setor, sq_distrito, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Setor_municipio$$
CREATE PROCEDURE pa_Setor_municipio(IN sq_setor INT, IN nm_setor VARCHAR(255), IN sq_distrito INT, IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Setor_municipio t SET
    t.nm_setor = nm_setor,
    t.sq_distrito = sq_distrito
  WHERE t.sq_setor = sq_setor AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Setor_municipio$$
CREATE PROCEDURE pe_Setor_municipio(IN sq_setor VARCHAR(255), IN nm_setor VARCHAR(255), IN sq_distrito VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_setor IS NOT NULL OR nm_setor IS NOT NULL OR sq_distrito IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Setor_municipio t
    WHERE (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (nm_setor IS NULL OR t.nm_setor = nm_setor)
      AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Setor_municipio_Existe$$
CREATE FUNCTION pc_Setor_municipio_Existe(sq_setor VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Setor_municipio t
    WHERE (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Quadra$$
CREATE PROCEDURE pi_Quadra(INOUT sq_quadra INT, IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_quadra INT)
BEGIN
  IF IFNULL(sq_quadra, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_quadra), 0) + 1 INTO sq_quadra FROM Quadra t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Quadra (sq_quadra, nm_quadra, nu_cnpj, nu_quadra)
  VALUES (sq_quadra, nm_quadra, nu_cnpj, nu_quadra);
END$$

DROP PROCEDURE IF EXISTS pa_Quadra$$
CREATE PROCEDURE pa_Quadra(IN sq_quadra INT, IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_quadra INT)
BEGIN
  UPDATE Quadra t SET
    t.nm_quadra = nm_quadra,
    t.nu_quadra = nu_quadra
  WHERE t.sq_quadra = sq_quadra AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Quadra$$
CREATE PROCEDURE pe_Quadra(IN sq_quadra VARCHAR(255), IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_quadra VARCHAR(255))
BEGIN
  IF sq_quadra IS NOT NULL OR nm_quadra IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_quadra IS NOT NULL THEN
    DELETE t FROM Quadra t
    WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
      AND (nm_quadra IS NULL OR t.nm_quadra = nm_quadra)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Quadra$$
CREATE PROCEDURE pc_Quadra(IN busca VARCHAR(255), IN sq_quadra VARCHAR(255), IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_quadra VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Quadra t
  WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
    AND (nm_quadra IS NULL OR t.nm_quadra = nm_quadra)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_quadra, t.nm_quadra) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_quadra, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Quadra_Existe$$
CREATE FUNCTION pc_Quadra_Existe(sq_quadra VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Quadra t
    WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Secao$$
CREATE PROCEDURE pi_Secao(INOUT sq_secao INT, IN nu_cnpj VARCHAR(20), IN nm_secao VARCHAR(255), IN nu_secao INT)
BEGIN
  IF IFNULL(sq_secao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_secao), 0) + 1 INTO sq_secao FROM Secao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Secao (sq_secao, nu_cnpj, nm_secao, nu_secao)
  VALUES (sq_secao, nu_cnpj, nm_secao, nu_secao);
END$$

DROP PROCEDURE IF EXISTS pa_Secao$$
CREATE PROCEDURE pa_Secao(IN sq_secao INT, IN nu_cnpj VARCHAR(20), IN nm_secao VARCHAR(255), IN nu_secao INT)
BEGIN
  UPDATE Secao t SET
    t.nm_secao = nm_secao,
    t.nu_secao = nu_secao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_secao = sq_secao;
END$$

DROP PROCEDURE IF EXISTS pe_Secao$$
CREATE PROCEDURE pe_Secao(IN sq_secao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_secao VARCHAR(255), IN nu_secao VARCHAR(255))
BEGIN
  IF sq_secao IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_secao IS NOT NULL OR nu_secao IS NOT NULL THEN
    DELETE t FROM Secao t
    WHERE (sq_secao IS NULL OR t.sq_secao = sq_secao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_secao IS NULL OR t.nm_secao = nm_secao)
      AND (nu_secao IS NULL OR t.nu_secao = nu_secao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Secao$$
CREATE PROCEDURE pc_Secao(IN busca VARCHAR(255), IN sq_secao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_secao VARCHAR(255), IN nu_secao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Secao t
  WHERE (sq_secao IS NULL OR t.sq_secao = sq_secao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_secao IS NULL OR t.nm_secao = nm_secao)
    AND (nu_secao IS NULL OR t.nu_secao = nu_secao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_secao, t.nm_secao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_secao;
END$$

DROP FUNCTION IF EXISTS pc_Secao_Existe$$
CREATE FUNCTION pc_Secao_Existe(nu_cnpj VARCHAR(255), sq_secao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Secao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_secao IS NULL OR t.sq_secao = sq_secao));
END$$

DROP PROCEDURE IF EXISTS pi_Condominio$$
CREATE PROCEDURE pi_Condominio(INOUT sq_condominio INT, IN nu_cnpj VARCHAR(20), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado DECIMAL(18,4), IN sq_logradouro INT, IN sq_bairro INT, IN tp_condominio INT)
BEGIN
  IF IFNULL(sq_condominio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_condominio), 0) + 1 INTO sq_condominio FROM Condominio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Condominio (sq_condominio, nu_cnpj, nu_logradouro, nm_condominio, qt_metroquadrado, sq_logradouro, sq_bairro, tp_condominio)
  VALUES (sq_condominio, nu_cnpj, nu_logradouro, nm_condominio, qt_metroquadrado, sq_logradouro, sq_bairro, tp_condominio);
END$$

DROP PROCEDURE IF EXISTS pa_Condominio$$
CREATE PROCEDURE pa_Condominio(IN sq_condominio INT, IN nu_cnpj VARCHAR(20), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado DECIMAL(18,4), IN sq_logradouro INT, IN sq_bairro INT, IN tp_condominio INT)
BEGIN
  UPDATE Condominio t SET
    t.nu_logradouro = nu_logradouro,
    t.nm_condominio = nm_condominio,
    t.qt_metroquadrado = qt_metroquadrado,
    t.sq_logradouro = sq_logradouro,
    t.sq_bairro = sq_bairro,
    t.tp_condominio = tp_condominio
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_condominio = sq_condominio;
END$$

DROP PROCEDURE IF EXISTS pe_Condominio$$
CREATE PROCEDURE pe_Condominio(IN sq_condominio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_bairro VARCHAR(255), IN tp_condominio VARCHAR(255))
BEGIN
  IF sq_condominio IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_logradouro IS NOT NULL OR nm_condominio IS NOT NULL OR qt_metroquadrado IS NOT NULL OR sq_logradouro IS NOT NULL OR sq_bairro IS NOT NULL OR tp_condominio IS NOT NULL THEN
    DELETE t FROM Condominio t
    WHERE (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nm_condominio IS NULL OR t.nm_condominio = nm_condominio)
      AND (qt_metroquadrado IS NULL OR t.qt_metroquadrado = qt_metroquadrado)
      AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
      AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (tp_condominio IS NULL OR t.tp_condominio = tp_condominio);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Condominio$$
CREATE PROCEDURE pc_Condominio(IN busca VARCHAR(255), IN sq_condominio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_bairro VARCHAR(255), IN tp_condominio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Condominio t
  WHERE (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nm_condominio IS NULL OR t.nm_condominio = nm_condominio)
    AND (qt_metroquadrado IS NULL OR t.qt_metroquadrado = qt_metroquadrado)
    AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (tp_condominio IS NULL OR t.tp_condominio = tp_condominio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_condominio, t.nu_logradouro, t.nm_condominio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_condominio;
END$$

DROP FUNCTION IF EXISTS pc_Condominio_Existe$$
CREATE FUNCTION pc_Condominio_Existe(nu_cnpj VARCHAR(255), sq_condominio VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Condominio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_condominio IS NULL OR t.sq_condominio = sq_condominio));
END$$

DROP PROCEDURE IF EXISTS pi_Mercado$$
CREATE PROCEDURE pi_Mercado(INOUT sq_mercado INT, IN nu_cnpj VARCHAR(20), IN nm_mercado VARCHAR(255))
BEGIN
  IF IFNULL(sq_mercado, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_mercado), 0) + 1 INTO sq_mercado FROM Mercado t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Mercado (sq_mercado, nu_cnpj, nm_mercado)
  VALUES (sq_mercado, nu_cnpj, nm_mercado);
END$$

DROP PROCEDURE IF EXISTS pa_Mercado$$
CREATE PROCEDURE pa_Mercado(IN sq_mercado INT, IN nu_cnpj VARCHAR(20), IN nm_mercado VARCHAR(255))
BEGIN
  UPDATE Mercado t SET
    t.nm_mercado = nm_mercado
  WHERE t.sq_mercado = sq_mercado AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Mercado$$
CREATE PROCEDURE pe_Mercado(IN sq_mercado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_mercado VARCHAR(255))
BEGIN
  IF sq_mercado IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_mercado IS NOT NULL THEN
    DELETE t FROM Mercado t
    WHERE (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_mercado IS NULL OR t.nm_mercado = nm_mercado);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Mercado_Existe$$
CREATE FUNCTION pc_Mercado_Existe(sq_mercado VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Mercado t
    WHERE (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Cartorio$$
CREATE PROCEDURE pi_Cartorio(INOUT sq_cartorio INT, IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_cartorio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_cartorio), 0) + 1 INTO sq_cartorio FROM Cartorio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Cartorio (sq_cartorio, nm_cartorio, nu_cnpjcartorio, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj)
  VALUES (sq_cartorio, nm_cartorio, nu_cnpjcartorio, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Cartorio$$
CREATE PROCEDURE pa_Cartorio(IN sq_cartorio INT, IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Cartorio t SET
    t.nm_cartorio = nm_cartorio,
    t.nu_cnpjcartorio = nu_cnpjcartorio,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio
  WHERE t.sq_cartorio = sq_cartorio AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Cartorio$$
CREATE PROCEDURE pe_Cartorio(IN sq_cartorio VARCHAR(255), IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_cartorio IS NOT NULL OR nm_cartorio IS NOT NULL OR nu_cnpjcartorio IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Cartorio t
    WHERE (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
      AND (nm_cartorio IS NULL OR t.nm_cartorio = nm_cartorio)
      AND (nu_cnpjcartorio IS NULL OR t.nu_cnpjcartorio = nu_cnpjcartorio)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Cartorio_Existe$$
CREATE FUNCTION pc_Cartorio_Existe(sq_cartorio VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Cartorio t
    WHERE (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Contador_municipio$$
CREATE PROCEDURE pi_Contador_municipio(INOUT sq_contador INT, IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(20))
BEGIN
  IF IFNULL(sq_contador, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contador), 0) + 1 INTO sq_contador FROM Contador_municipio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Contador_municipio (sq_contador, nm_contador, nu_cpfcnpjcontador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, nu_crc, uf_crc)
  VALUES (sq_contador, nm_contador, nu_cpfcnpjcontador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, nu_crc, uf_crc);
END$$

DROP PROCEDURE IF EXISTS pa_Contador_municipio$$
CREATE PROCEDURE pa_Contador_municipio(IN sq_contador INT, IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(20))
BEGIN
  UPDATE Contador_municipio t SET
    t.nm_contador = nm_contador,
    t.nu_cpfcnpjcontador = nu_cpfcnpjcontador,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio,
    t.nu_crc = nu_crc,
    t.uf_crc = uf_crc
  WHERE t.sq_contador = sq_contador AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Contador_municipio$$
CREATE PROCEDURE pe_Contador_municipio(IN sq_contador VARCHAR(255), IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255))
BEGIN
  IF sq_contador IS NOT NULL OR nm_contador IS NOT NULL OR nu_cpfcnpjcontador IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_crc IS NOT NULL OR uf_crc IS NOT NULL THEN
    DELETE t FROM Contador_municipio t
    WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
      AND (nm_contador IS NULL OR t.nm_contador = nm_contador)
      AND (nu_cpfcnpjcontador IS NULL OR t.nu_cpfcnpjcontador = nu_cpfcnpjcontador)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_crc IS NULL OR t.nu_crc = nu_crc)
      AND (uf_crc IS NULL OR t.uf_crc = uf_crc);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Contador_municipio$$
CREATE PROCEDURE pc_Contador_municipio(IN busca VARCHAR(255), IN sq_contador VARCHAR(255), IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Contador_municipio t
  WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
    AND (nm_contador IS NULL OR t.nm_contador = nm_contador)
    AND (nu_cpfcnpjcontador IS NULL OR t.nu_cpfcnpjcontador = nu_cpfcnpjcontador)
    AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_crc IS NULL OR t.nu_crc = nu_crc)
    AND (uf_crc IS NULL OR t.uf_crc = uf_crc)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contador, t.nm_contador, t.nu_cpfcnpjcontador, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.nu_cep, t.ds_complemento, t.ds_email, t.nu_telefone, t.cd_municipio, t.nu_crc, t.uf_crc) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_contador, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Contador_municipio_Existe$$
CREATE FUNCTION pc_Contador_municipio_Existe(sq_contador VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Contador_municipio t
    WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Grafica$$
CREATE PROCEDURE pi_Grafica(INOUT sq_grafica INT, IN nu_cnpj VARCHAR(20), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(30), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN ds_bairro TEXT, IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1))
BEGIN
  IF IFNULL(sq_grafica, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_grafica), 0) + 1 INTO sq_grafica FROM Grafica t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Grafica (sq_grafica, nu_cnpj, nm_grafica, nu_cnpjgrafica, nu_endereco, nu_cep, ds_endereco, ds_bairro, cd_municipio, nu_telefone, fl_ativo)
  VALUES (sq_grafica, nu_cnpj, nm_grafica, nu_cnpjgrafica, nu_endereco, nu_cep, ds_endereco, ds_bairro, cd_municipio, nu_telefone, fl_ativo);
END$$

DROP PROCEDURE IF EXISTS pa_Grafica$$
CREATE PROCEDURE pa_Grafica(IN sq_grafica INT, IN nu_cnpj VARCHAR(20), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(30), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN ds_bairro TEXT, IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1))
BEGIN
  UPDATE Grafica t SET
    t.nm_grafica = nm_grafica,
    t.nu_cnpjgrafica = nu_cnpjgrafica,
    t.nu_endereco = nu_endereco,
    t.nu_cep = nu_cep,
    t.ds_endereco = ds_endereco,
    t.ds_bairro = ds_bairro,
    t.cd_municipio = cd_municipio,
    t.nu_telefone = nu_telefone,
    t.fl_ativo = fl_ativo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_grafica = sq_grafica;
END$$

DROP PROCEDURE IF EXISTS pe_Grafica$$
CREATE PROCEDURE pe_Grafica(IN sq_grafica VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(255), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_bairro VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255))
BEGIN
  IF sq_grafica IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_grafica IS NOT NULL OR nu_cnpjgrafica IS NOT NULL OR nu_endereco IS NOT NULL OR nu_cep IS NOT NULL OR ds_endereco IS NOT NULL OR ds_bairro IS NOT NULL OR cd_municipio IS NOT NULL OR nu_telefone IS NOT NULL OR fl_ativo IS NOT NULL THEN
    DELETE t FROM Grafica t
    WHERE (sq_grafica IS NULL OR t.sq_grafica = sq_grafica)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_grafica IS NULL OR t.nm_grafica = nm_grafica)
      AND (nu_cnpjgrafica IS NULL OR t.nu_cnpjgrafica = nu_cnpjgrafica)
      AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Grafica$$
CREATE PROCEDURE pc_Grafica(IN busca VARCHAR(255), IN sq_grafica VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(255), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_bairro VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Grafica t
  WHERE (sq_grafica IS NULL OR t.sq_grafica = sq_grafica)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_grafica IS NULL OR t.nm_grafica = nm_grafica)
    AND (nu_cnpjgrafica IS NULL OR t.nu_cnpjgrafica = nu_cnpjgrafica)
    AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_grafica, t.nm_grafica, t.nu_cnpjgrafica, t.nu_endereco, t.nu_cep, t.ds_endereco, t.ds_bairro, t.cd_municipio, t.nu_telefone) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_grafica;
END$$

DROP FUNCTION IF EXISTS pc_Grafica_Existe$$
CREATE FUNCTION pc_Grafica_Existe(nu_cnpj VARCHAR(255), sq_grafica VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Grafica t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_grafica IS NULL OR t.sq_grafica = sq_grafica));
END$$

DROP PROCEDURE IF EXISTS pi_Horario_funcionamento$$
CREATE PROCEDURE pi_Horario_funcionamento(INOUT sq_horariofuncionamento INT, IN ds_horario TEXT, IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_horariofuncionamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_horariofuncionamento), 0) + 1 INTO sq_horariofuncionamento FROM Horario_funcionamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Horario_funcionamento (sq_horariofuncionamento, ds_horario, nu_cnpj)
  VALUES (sq_horariofuncionamento, ds_horario, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Horario_funcionamento$$
CREATE PROCEDURE pa_Horario_funcionamento(IN sq_horariofuncionamento INT, IN ds_horario TEXT, IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Horario_funcionamento t SET
    t.ds_horario = ds_horario
  WHERE t.sq_horariofuncionamento = sq_horariofuncionamento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Horario_funcionamento$$
CREATE PROCEDURE pe_Horario_funcionamento(IN sq_horariofuncionamento VARCHAR(255), IN ds_horario VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_horariofuncionamento IS NOT NULL OR ds_horario IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Horario_funcionamento t
    WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
      AND (ds_horario IS NULL OR t.ds_horario = ds_horario)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Horario_funcionamento$$
CREATE PROCEDURE pc_Horario_funcionamento(IN busca VARCHAR(255), IN sq_horariofuncionamento VARCHAR(255), IN ds_horario VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Horario_funcionamento t
  WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
    AND (ds_horario IS NULL OR t.ds_horario = ds_horario)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_horariofuncionamento, t.ds_horario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_horariofuncionamento, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Horario_funcionamento_Existe$$
CREATE FUNCTION pc_Horario_funcionamento_Existe(sq_horariofuncionamento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Horario_funcionamento t
    WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Documento_fiscal$$
CREATE PROCEDURE pi_Documento_fiscal(INOUT sq_documento INT, IN nu_cnpj VARCHAR(20), IN nm_documento VARCHAR(255))
BEGIN
  IF IFNULL(sq_documento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO sq_documento FROM Documento_fiscal t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Documento_fiscal (sq_documento, nu_cnpj, nm_documento)
  VALUES (sq_documento, nu_cnpj, nm_documento);
END$$

DROP PROCEDURE IF EXISTS pa_Documento_fiscal$$
CREATE PROCEDURE pa_Documento_fiscal(IN sq_documento INT, IN nu_cnpj VARCHAR(20), IN nm_documento VARCHAR(255))
BEGIN
  UPDATE Documento_fiscal t SET
    t.nm_documento = nm_documento
  WHERE t.sq_documento = sq_documento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Documento_fiscal$$
CREATE PROCEDURE pe_Documento_fiscal(IN sq_documento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_documento VARCHAR(255))
BEGIN
  IF sq_documento IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_documento IS NOT NULL THEN
    DELETE t FROM Documento_fiscal t
    WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_documento IS NULL OR t.nm_documento = nm_documento);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Documento_fiscal_Existe$$
CREATE FUNCTION pc_Documento_fiscal_Existe(sq_documento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Documento_fiscal t
    WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Motivo_isencao$$
CREATE PROCEDURE pi_Motivo_isencao(INOUT sq_motivoisencao INT, IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_tempodeferimento INT)
BEGIN
  IF IFNULL(sq_motivoisencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_motivoisencao), 0) + 1 INTO sq_motivoisencao FROM Motivo_isencao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Motivo_isencao (sq_motivoisencao, nm_motivo, nu_cnpj, qt_tempodeferimento)
  VALUES (sq_motivoisencao, nm_motivo, nu_cnpj, qt_tempodeferimento);
END$$

DROP PROCEDURE IF EXISTS pa_Motivo_isencao$$
CREATE PROCEDURE pa_Motivo_isencao(IN sq_motivoisencao INT, IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_tempodeferimento INT)
BEGIN
  UPDATE Motivo_isencao t SET
    t.nm_motivo = nm_motivo,
    t.qt_tempodeferimento = qt_tempodeferimento
  WHERE t.sq_motivoisencao = sq_motivoisencao AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Motivo_isencao$$
CREATE PROCEDURE pe_Motivo_isencao(IN sq_motivoisencao VARCHAR(255), IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN qt_tempodeferimento VARCHAR(255))
BEGIN
  IF sq_motivoisencao IS NOT NULL OR nm_motivo IS NOT NULL OR nu_cnpj IS NOT NULL OR qt_tempodeferimento IS NOT NULL THEN
    DELETE t FROM Motivo_isencao t
    WHERE (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
      AND (nm_motivo IS NULL OR t.nm_motivo = nm_motivo)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (qt_tempodeferimento IS NULL OR t.qt_tempodeferimento = qt_tempodeferimento);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Motivo_isencao_Existe$$
CREATE FUNCTION pc_Motivo_isencao_Existe(sq_motivoisencao VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Motivo_isencao t
    WHERE (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Agente_fiscal$$
CREATE PROCEDURE pi_Agente_fiscal(INOUT sq_agentefiscal INT, IN nu_cnpj VARCHAR(20), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  IF IFNULL(sq_agentefiscal, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_agentefiscal), 0) + 1 INTO sq_agentefiscal FROM Agente_fiscal t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Agente_fiscal (sq_agentefiscal, nu_cnpj, nm_agentefiscal, nu_cpf, nu_matricula)
  VALUES (sq_agentefiscal, nu_cnpj, nm_agentefiscal, nu_cpf, nu_matricula);
END$$

DROP PROCEDURE IF EXISTS pa_Agente_fiscal$$
CREATE PROCEDURE pa_Agente_fiscal(IN sq_agentefiscal INT, IN nu_cnpj VARCHAR(20), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  UPDATE Agente_fiscal t SET
    t.nm_agentefiscal = nm_agentefiscal,
    t.nu_cpf = nu_cpf,
    t.nu_matricula = nu_matricula
  WHERE t.sq_agentefiscal = sq_agentefiscal AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Agente_fiscal$$
CREATE PROCEDURE pe_Agente_fiscal(IN sq_agentefiscal VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255))
BEGIN
  IF sq_agentefiscal IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_agentefiscal IS NOT NULL OR nu_cpf IS NOT NULL OR nu_matricula IS NOT NULL THEN
    DELETE t FROM Agente_fiscal t
    WHERE (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_agentefiscal IS NULL OR t.nm_agentefiscal = nm_agentefiscal)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Agente_fiscal_Existe$$
CREATE FUNCTION pc_Agente_fiscal_Existe(sq_agentefiscal VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Agente_fiscal t
    WHERE (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Agente_imobiliario$$
CREATE PROCEDURE pi_Agente_imobiliario(INOUT sq_agenteimobiliario INT, IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1), IN ds_senha TEXT, IN nu_cnpj VARCHAR(20), IN ds_email TEXT)
BEGIN
  IF IFNULL(sq_agenteimobiliario, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_agenteimobiliario), 0) + 1 INTO sq_agenteimobiliario FROM Agente_imobiliario t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Agente_imobiliario (sq_agenteimobiliario, nm_agenteimobiliario, nu_cpf, nu_matricula, nu_telefone, fl_ativo, ds_senha, nu_cnpj, ds_email)
  VALUES (sq_agenteimobiliario, nm_agenteimobiliario, nu_cpf, nu_matricula, nu_telefone, fl_ativo, ds_senha, nu_cnpj, ds_email);
END$$

DROP PROCEDURE IF EXISTS pa_Agente_imobiliario$$
CREATE PROCEDURE pa_Agente_imobiliario(IN sq_agenteimobiliario INT, IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1), IN ds_senha TEXT, IN nu_cnpj VARCHAR(20), IN ds_email TEXT)
BEGIN
  UPDATE Agente_imobiliario t SET
    t.nm_agenteimobiliario = nm_agenteimobiliario,
    t.nu_cpf = nu_cpf,
    t.nu_matricula = nu_matricula,
    t.nu_telefone = nu_telefone,
    t.fl_ativo = fl_ativo,
    t.ds_senha = ds_senha,
    t.ds_email = ds_email
  WHERE t.sq_agenteimobiliario = sq_agenteimobiliario AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Agente_imobiliario$$
CREATE PROCEDURE pe_Agente_imobiliario(IN sq_agenteimobiliario VARCHAR(255), IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255), IN ds_senha VARCHAR(255), IN nu_cnpj VARCHAR(255), IN ds_email VARCHAR(255))
BEGIN
  IF sq_agenteimobiliario IS NOT NULL OR nm_agenteimobiliario IS NOT NULL OR nu_cpf IS NOT NULL OR nu_matricula IS NOT NULL OR nu_telefone IS NOT NULL OR fl_ativo IS NOT NULL OR ds_senha IS NOT NULL OR nu_cnpj IS NOT NULL OR ds_email IS NOT NULL THEN
    DELETE t FROM Agente_imobiliario t
    WHERE (sq_agenteimobiliario IS NULL OR t.sq_agenteimobiliario = sq_agenteimobiliario)
      AND (nm_agenteimobiliario IS NULL OR t.nm_agenteimobiliario = nm_agenteimobiliario)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo))
      AND (ds_senha IS NULL OR t.ds_senha = ds_senha)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (ds_email IS NULL OR t.ds_email = ds_email);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Agente_imobiliario_Existe$$
CREATE FUNCTION pc_Agente_imobiliario_Existe(sq_agenteimobiliario VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Agente_imobiliario t
    WHERE (sq_agenteimobiliario IS NULL OR t.sq_agenteimobiliario = sq_agenteimobiliario)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Atividade_economica$$
CREATE PROCEDURE pi_Atividade_economica(IN cd_atividade VARCHAR(60), IN nm_atividade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Atividade_economica (cd_atividade, nm_atividade, dt_desativacao)
  VALUES (cd_atividade, nm_atividade, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Atividade_economica$$
CREATE PROCEDURE pa_Atividade_economica(IN cd_atividade VARCHAR(60), IN nm_atividade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Atividade_economica t SET
    t.nm_atividade = nm_atividade,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_atividade = cd_atividade;
END$$

DROP PROCEDURE IF EXISTS pe_Atividade_economica$$
CREATE PROCEDURE pe_Atividade_economica(IN cd_atividade VARCHAR(255), IN nm_atividade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_atividade IS NOT NULL OR nm_atividade IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Atividade_economica t
    WHERE (cd_atividade IS NULL OR t.cd_atividade = cd_atividade)
      AND (nm_atividade IS NULL OR t.nm_atividade = nm_atividade)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Atividade_economica_Existe$$
CREATE FUNCTION pc_Atividade_economica_Existe(cd_atividade VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Atividade_economica t
    WHERE (cd_atividade IS NULL OR t.cd_atividade = cd_atividade));
END$$

DROP PROCEDURE IF EXISTS pi_Ramo_atividade$$
CREATE PROCEDURE pi_Ramo_atividade(INOUT sq_ramoatividade INT, IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_ufmtlf DECIMAL(18,4), IN qt_ufmtff DECIMAL(18,4), IN nu_percdescontomei DECIMAL(18,6), IN nu_percdescontome DECIMAL(18,6), IN nu_percdescontoepp DECIMAL(18,6), IN sq_tributotlf INT)
BEGIN
  IF IFNULL(sq_ramoatividade, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ramoatividade), 0) + 1 INTO sq_ramoatividade FROM Ramo_atividade t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Ramo_atividade (sq_ramoatividade, nm_ramoatividade, nu_cnpj, qt_ufmtlf, qt_ufmtff, nu_percdescontomei, nu_percdescontome, nu_percdescontoepp, sq_tributotlf)
  VALUES (sq_ramoatividade, nm_ramoatividade, nu_cnpj, qt_ufmtlf, qt_ufmtff, nu_percdescontomei, nu_percdescontome, nu_percdescontoepp, sq_tributotlf);
END$$

DROP PROCEDURE IF EXISTS pa_Ramo_atividade$$
CREATE PROCEDURE pa_Ramo_atividade(IN sq_ramoatividade INT, IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_ufmtlf DECIMAL(18,4), IN qt_ufmtff DECIMAL(18,4), IN nu_percdescontomei DECIMAL(18,6), IN nu_percdescontome DECIMAL(18,6), IN nu_percdescontoepp DECIMAL(18,6), IN sq_tributotlf INT)
BEGIN
  UPDATE Ramo_atividade t SET
    t.nm_ramoatividade = nm_ramoatividade,
    t.qt_ufmtlf = qt_ufmtlf,
    t.qt_ufmtff = qt_ufmtff,
    t.nu_percdescontomei = nu_percdescontomei,
    t.nu_percdescontome = nu_percdescontome,
    t.nu_percdescontoepp = nu_percdescontoepp,
    t.sq_tributotlf = sq_tributotlf
  WHERE t.sq_ramoatividade = sq_ramoatividade AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Ramo_atividade$$
CREATE PROCEDURE pe_Ramo_atividade(IN sq_ramoatividade VARCHAR(255), IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(255), IN qt_ufmtlf VARCHAR(255), IN qt_ufmtff VARCHAR(255), IN nu_percdescontomei VARCHAR(255), IN nu_percdescontome VARCHAR(255), IN nu_percdescontoepp VARCHAR(255), IN sq_tributotlf VARCHAR(255))
BEGIN
  IF sq_ramoatividade IS NOT NULL OR nm_ramoatividade IS NOT NULL OR nu_cnpj IS NOT NULL OR qt_ufmtlf IS NOT NULL OR qt_ufmtff IS NOT NULL OR nu_percdescontomei IS NOT NULL OR nu_percdescontome IS NOT NULL OR nu_percdescontoepp IS NOT NULL OR sq_tributotlf IS NOT NULL THEN
    DELETE t FROM Ramo_atividade t
    WHERE (sq_ramoatividade IS NULL OR t.sq_ramoatividade = sq_ramoatividade)
      AND (nm_ramoatividade IS NULL OR t.nm_ramoatividade = nm_ramoatividade)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (qt_ufmtlf IS NULL OR t.qt_ufmtlf = qt_ufmtlf)
      AND (qt_ufmtff IS NULL OR t.qt_ufmtff = qt_ufmtff)
      AND (nu_percdescontomei IS NULL OR t.nu_percdescontomei = nu_percdescontomei)
      AND (nu_percdescontome IS NULL OR t.nu_percdescontome = nu_percdescontome)
      AND (nu_percdescontoepp IS NULL OR t.nu_percdescontoepp = nu_percdescontoepp)
      AND (sq_tributotlf IS NULL OR t.sq_tributotlf = sq_tributotlf);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Ramo_atividade_Existe$$
CREATE FUNCTION pc_Ramo_atividade_Existe(sq_ramoatividade VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ramo_atividade t
    WHERE (sq_ramoatividade IS NULL OR t.sq_ramoatividade = sq_ramoatividade)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_requerimento$$
CREATE PROCEDURE pi_Tipo_requerimento(INOUT sq_tiporequerimento INT, IN nu_cnpj VARCHAR(20), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno INT, IN ds_documento TEXT)
BEGIN
  IF IFNULL(sq_tiporequerimento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tiporequerimento), 0) + 1 INTO sq_tiporequerimento FROM Tipo_requerimento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_requerimento (sq_tiporequerimento, nu_cnpj, nm_tiporequerimento, qt_temporetorno, ds_documento)
  VALUES (sq_tiporequerimento, nu_cnpj, nm_tiporequerimento, qt_temporetorno, ds_documento);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_requerimento$$
CREATE PROCEDURE pa_Tipo_requerimento(IN sq_tiporequerimento INT, IN nu_cnpj VARCHAR(20), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno INT, IN ds_documento TEXT)
BEGIN
  UPDATE Tipo_requerimento t SET
    t.nm_tiporequerimento = nm_tiporequerimento,
    t.qt_temporetorno = qt_temporetorno,
    t.ds_documento = ds_documento
  WHERE t.sq_tiporequerimento = sq_tiporequerimento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_requerimento$$
CREATE PROCEDURE pe_Tipo_requerimento(IN sq_tiporequerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno VARCHAR(255), IN ds_documento VARCHAR(255))
BEGIN
  IF sq_tiporequerimento IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tiporequerimento IS NOT NULL OR qt_temporetorno IS NOT NULL OR ds_documento IS NOT NULL THEN
    DELETE t FROM Tipo_requerimento t
    WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tiporequerimento IS NULL OR t.nm_tiporequerimento = nm_tiporequerimento)
      AND (qt_temporetorno IS NULL OR t.qt_temporetorno = qt_temporetorno)
      AND (ds_documento IS NULL OR t.ds_documento = ds_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_requerimento$$
CREATE PROCEDURE pc_Tipo_requerimento(IN busca VARCHAR(255), IN sq_tiporequerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno VARCHAR(255), IN ds_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_requerimento t
  WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tiporequerimento IS NULL OR t.nm_tiporequerimento = nm_tiporequerimento)
    AND (qt_temporetorno IS NULL OR t.qt_temporetorno = qt_temporetorno)
    AND (ds_documento IS NULL OR t.ds_documento = ds_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tiporequerimento, t.nm_tiporequerimento, t.ds_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tiporequerimento, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_requerimento_Existe$$
CREATE FUNCTION pc_Tipo_requerimento_Existe(sq_tiporequerimento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_requerimento t
    WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Tomador$$
CREATE PROCEDURE pi_Tomador(INOUT sq_tomador INT, IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN cd_pais INT, IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  IF IFNULL(sq_tomador, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tomador), 0) + 1 INTO sq_tomador FROM Tomador t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tomador (sq_tomador, nm_tomador, nu_cpfcnpjtomador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, sq_contribuinte, cd_pais, nu_inscmunicipaltomador, nu_inscestadualtomador)
  VALUES (sq_tomador, nm_tomador, nu_cpfcnpjtomador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, sq_contribuinte, cd_pais, nu_inscmunicipaltomador, nu_inscestadualtomador);
END$$

DROP PROCEDURE IF EXISTS pa_Tomador$$
CREATE PROCEDURE pa_Tomador(IN sq_tomador INT, IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN cd_pais INT, IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  UPDATE Tomador t SET
    t.nm_tomador = nm_tomador,
    t.nu_cpfcnpjtomador = nu_cpfcnpjtomador,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio,
    t.sq_contribuinte = sq_contribuinte,
    t.cd_pais = cd_pais,
    t.nu_inscmunicipaltomador = nu_inscmunicipaltomador,
    t.nu_inscestadualtomador = nu_inscestadualtomador
  WHERE t.sq_tomador = sq_tomador AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tomador$$
CREATE PROCEDURE pe_Tomador(IN sq_tomador VARCHAR(255), IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN cd_pais VARCHAR(255), IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  IF sq_tomador IS NOT NULL OR nm_tomador IS NOT NULL OR nu_cpfcnpjtomador IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_contribuinte IS NOT NULL OR cd_pais IS NOT NULL OR nu_inscmunicipaltomador IS NOT NULL OR nu_inscestadualtomador IS NOT NULL THEN
    DELETE t FROM Tomador t
    WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
      AND (nm_tomador IS NULL OR t.nm_tomador = nm_tomador)
      AND (nu_cpfcnpjtomador IS NULL OR t.nu_cpfcnpjtomador = nu_cpfcnpjtomador)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
      AND (nu_inscmunicipaltomador IS NULL OR t.nu_inscmunicipaltomador = nu_inscmunicipaltomador)
      AND (nu_inscestadualtomador IS NULL OR t.nu_inscestadualtomador = nu_inscestadualtomador);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tomador$$
CREATE PROCEDURE pc_Tomador(IN busca VARCHAR(255), IN sq_tomador VARCHAR(255), IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN cd_pais VARCHAR(255), IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tomador t
  WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
    AND (nm_tomador IS NULL OR t.nm_tomador = nm_tomador)
    AND (nu_cpfcnpjtomador IS NULL OR t.nu_cpfcnpjtomador = nu_cpfcnpjtomador)
    AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
    AND (nu_inscmunicipaltomador IS NULL OR t.nu_inscmunicipaltomador = nu_inscmunicipaltomador)
    AND (nu_inscestadualtomador IS NULL OR t.nu_inscestadualtomador = nu_inscestadualtomador)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tomador, t.nm_tomador, t.nu_cpfcnpjtomador, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.nu_cep, t.ds_complemento, t.ds_email, t.nu_telefone, t.cd_municipio, t.nu_inscmunicipaltomador, t.nu_inscestadualtomador) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tomador, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tomador_Existe$$
CREATE FUNCTION pc_Tomador_Existe(sq_tomador VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tomador t
    WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_fator$$
CREATE PROCEDURE pi_Tipo_fator(INOUT sq_tipofator INT, IN nu_cnpj VARCHAR(20), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(20))
BEGIN
  IF IFNULL(sq_tipofator, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipofator), 0) + 1 INTO sq_tipofator FROM Tipo_fator t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_fator (sq_tipofator, nu_cnpj, nm_tipofator, fl_incidenciatipofator)
  VALUES (sq_tipofator, nu_cnpj, nm_tipofator, fl_incidenciatipofator);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_fator$$
CREATE PROCEDURE pa_Tipo_fator(IN sq_tipofator INT, IN nu_cnpj VARCHAR(20), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(20))
BEGIN
  UPDATE Tipo_fator t SET
    t.nm_tipofator = nm_tipofator,
    t.fl_incidenciatipofator = fl_incidenciatipofator
  WHERE t.sq_tipofator = sq_tipofator AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_fator$$
CREATE PROCEDURE pe_Tipo_fator(IN sq_tipofator VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(255))
BEGIN
  IF sq_tipofator IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tipofator IS NOT NULL OR fl_incidenciatipofator IS NOT NULL THEN
    DELETE t FROM Tipo_fator t
    WHERE (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tipofator IS NULL OR t.nm_tipofator = nm_tipofator)
      AND (fl_incidenciatipofator IS NULL OR t.fl_incidenciatipofator = fl_incidenciatipofator);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_fator$$
CREATE PROCEDURE pc_Tipo_fator(IN busca VARCHAR(255), IN sq_tipofator VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_fator t
  WHERE (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tipofator IS NULL OR t.nm_tipofator = nm_tipofator)
    AND (fl_incidenciatipofator IS NULL OR t.fl_incidenciatipofator = fl_incidenciatipofator)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipofator, t.nm_tipofator, t.fl_incidenciatipofator) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipofator, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_fator_Existe$$
CREATE FUNCTION pc_Tipo_fator_Existe(sq_tipofator VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_fator t
    WHERE (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_tipo_fator_fator$$
CREATE PROCEDURE pi_tipo_fator_fator(IN sq_tipofator INT, IN nu_cnpj VARCHAR(20), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(20), IN nm_fator VARCHAR(255), IN nu_aliquota DECIMAL(18,6), IN sq_tipoimovel INT, IN dt_desativacao DATETIME, INOUT sq_fator INT)
BEGIN
  IF IFNULL(sq_fator, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_fator), 0) + 1 INTO sq_fator FROM Fator t WHERE t.nu_cnpj = nu_cnpj AND t.sq_tipofator = sq_tipofator;
  END IF;
  INSERT INTO Fator (sq_tipofator, nu_cnpj, nm_tipofator, fl_incidenciatipofator, nm_fator, nu_aliquota, sq_tipoimovel, dt_desativacao, sq_fator)
  VALUES (sq_tipofator, nu_cnpj, nm_tipofator, fl_incidenciatipofator, nm_fator, nu_aliquota, sq_tipoimovel, dt_desativacao, sq_fator);
END$$

DROP PROCEDURE IF EXISTS pa_tipo_fator_fator$$
CREATE PROCEDURE pa_tipo_fator_fator(IN sq_tipofator INT, IN nu_cnpj VARCHAR(20), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(20), IN nm_fator VARCHAR(255), IN nu_aliquota DECIMAL(18,6), IN sq_tipoimovel INT, IN dt_desativacao DATETIME, IN sq_fator INT)
BEGIN
  UPDATE Fator t SET
    t.nm_tipofator = nm_tipofator,
    t.fl_incidenciatipofator = fl_incidenciatipofator,
    t.nm_fator = nm_fator,
    t.nu_aliquota = nu_aliquota,
    t.sq_tipoimovel = sq_tipoimovel,
    t.dt_desativacao = dt_desativacao
  WHERE t.sq_fator = sq_fator AND t.nu_cnpj = nu_cnpj AND t.sq_tipofator = sq_tipofator;
END$$

DROP PROCEDURE IF EXISTS pe_tipo_fator_fator$$
CREATE PROCEDURE pe_tipo_fator_fator(IN sq_tipofator VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(255), IN nm_fator VARCHAR(255), IN nu_aliquota VARCHAR(255), IN sq_tipoimovel VARCHAR(255), IN dt_desativacao VARCHAR(255), IN sq_fator VARCHAR(255))
BEGIN
  IF sq_tipofator IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tipofator IS NOT NULL OR fl_incidenciatipofator IS NOT NULL OR nm_fator IS NOT NULL OR nu_aliquota IS NOT NULL OR sq_tipoimovel IS NOT NULL OR dt_desativacao IS NOT NULL OR sq_fator IS NOT NULL THEN
    DELETE t FROM Fator t
    WHERE (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tipofator IS NULL OR t.nm_tipofator = nm_tipofator)
      AND (fl_incidenciatipofator IS NULL OR t.fl_incidenciatipofator = fl_incidenciatipofator)
      AND (nm_fator IS NULL OR t.nm_fator = nm_fator)
      AND (nu_aliquota IS NULL OR t.nu_aliquota = nu_aliquota)
      AND (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao))
      AND (sq_fator IS NULL OR t.sq_fator = sq_fator);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_fator_Fator$$
CREATE PROCEDURE pc_Tipo_fator_Fator(IN busca VARCHAR(255), IN sq_tipofator VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipofator VARCHAR(255), IN fl_incidenciatipofator VARCHAR(255), IN nm_fator VARCHAR(255), IN nu_aliquota VARCHAR(255), IN sq_tipoimovel VARCHAR(255), IN dt_desativacao VARCHAR(255), IN sq_fator VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Fator t
  WHERE (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tipofator IS NULL OR t.nm_tipofator = nm_tipofator)
    AND (fl_incidenciatipofator IS NULL OR t.fl_incidenciatipofator = fl_incidenciatipofator)
    AND (nm_fator IS NULL OR t.nm_fator = nm_fator)
    AND (nu_aliquota IS NULL OR t.nu_aliquota = nu_aliquota)
    AND (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
    AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao))
    AND (sq_fator IS NULL OR t.sq_fator = sq_fator)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipofator, t.nm_tipofator, t.fl_incidenciatipofator, t.nm_fator, t.sq_fator) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_fator, t.nu_cnpj, t.sq_tipofator;
END$$

DROP PROCEDURE IF EXISTS pi_Notificacao$$
CREATE PROCEDURE pi_Notificacao(INOUT sq_notificacao INT, IN nu_cnpj VARCHAR(20), IN dt_limiteresposta DATETIME, IN dt_notificacao DATETIME, IN ds_notificacao TEXT, IN ds_respostacontribuinte TEXT, IN dt_resposta DATETIME, IN sq_termo INT, IN vl_valor DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_notificacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_notificacao), 0) + 1 INTO sq_notificacao FROM Notificacao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Notificacao (sq_notificacao, nu_cnpj, dt_limiteresposta, dt_notificacao, ds_notificacao, ds_respostacontribuinte, dt_resposta, sq_termo, vl_valor)
  VALUES (sq_notificacao, nu_cnpj, dt_limiteresposta, dt_notificacao, ds_notificacao, ds_respostacontribuinte, dt_resposta, sq_termo, vl_valor);
END$$

DROP PROCEDURE IF EXISTS pa_Notificacao$$
CREATE PROCEDURE pa_Notificacao(IN sq_notificacao INT, IN nu_cnpj VARCHAR(20), IN dt_limiteresposta DATETIME, IN dt_notificacao DATETIME, IN ds_notificacao TEXT, IN ds_respostacontribuinte TEXT, IN dt_resposta DATETIME, IN sq_termo INT, IN vl_valor DECIMAL(18,2))
BEGIN
  UPDATE Notificacao t SET
    t.dt_limiteresposta = dt_limiteresposta,
    t.dt_notificacao = dt_notificacao,
    t.ds_notificacao = ds_notificacao,
    t.ds_respostacontribuinte = ds_respostacontribuinte,
    t.dt_resposta = dt_resposta,
    t.sq_termo = sq_termo,
    t.vl_valor = vl_valor
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_notificacao = sq_notificacao;
END$$

DROP PROCEDURE IF EXISTS pe_Notificacao$$
CREATE PROCEDURE pe_Notificacao(IN sq_notificacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_limiteresposta VARCHAR(255), IN dt_notificacao VARCHAR(255), IN ds_notificacao VARCHAR(255), IN ds_respostacontribuinte VARCHAR(255), IN dt_resposta VARCHAR(255), IN sq_termo VARCHAR(255), IN vl_valor VARCHAR(255))
BEGIN
  IF sq_notificacao IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_limiteresposta IS NOT NULL OR dt_notificacao IS NOT NULL OR ds_notificacao IS NOT NULL OR ds_respostacontribuinte IS NOT NULL OR dt_resposta IS NOT NULL OR sq_termo IS NOT NULL OR vl_valor IS NOT NULL THEN
    DELETE t FROM Notificacao t
    WHERE (sq_notificacao IS NULL OR t.sq_notificacao = sq_notificacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_limiteresposta IS NULL OR t.dt_limiteresposta = ix_data(dt_limiteresposta))
      AND (dt_notificacao IS NULL OR t.dt_notificacao = ix_data(dt_notificacao))
      AND (ds_notificacao IS NULL OR t.ds_notificacao = ds_notificacao)
      AND (ds_respostacontribuinte IS NULL OR t.ds_respostacontribuinte = ds_respostacontribuinte)
      AND (dt_resposta IS NULL OR t.dt_resposta = ix_data(dt_resposta))
      AND (sq_termo IS NULL OR t.sq_termo = sq_termo)
      AND (vl_valor IS NULL OR t.vl_valor = vl_valor);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Notificacao$$
CREATE PROCEDURE pc_Notificacao(IN busca VARCHAR(255), IN sq_notificacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_limiteresposta VARCHAR(255), IN dt_notificacao VARCHAR(255), IN ds_notificacao VARCHAR(255), IN ds_respostacontribuinte VARCHAR(255), IN dt_resposta VARCHAR(255), IN sq_termo VARCHAR(255), IN vl_valor VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Notificacao t
  WHERE (sq_notificacao IS NULL OR t.sq_notificacao = sq_notificacao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_limiteresposta IS NULL OR t.dt_limiteresposta = ix_data(dt_limiteresposta))
    AND (dt_notificacao IS NULL OR t.dt_notificacao = ix_data(dt_notificacao))
    AND (ds_notificacao IS NULL OR t.ds_notificacao = ds_notificacao)
    AND (ds_respostacontribuinte IS NULL OR t.ds_respostacontribuinte = ds_respostacontribuinte)
    AND (dt_resposta IS NULL OR t.dt_resposta = ix_data(dt_resposta))
    AND (sq_termo IS NULL OR t.sq_termo = sq_termo)
    AND (vl_valor IS NULL OR t.vl_valor = vl_valor)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_notificacao, t.ds_notificacao, t.ds_respostacontribuinte) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_notificacao;
END$$

DROP FUNCTION IF EXISTS pc_Notificacao_Existe$$
CREATE FUNCTION pc_Notificacao_Existe(nu_cnpj VARCHAR(255), sq_notificacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Notificacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_notificacao IS NULL OR t.sq_notificacao = sq_notificacao));
END$$

DROP PROCEDURE IF EXISTS pi_Auto_infracao$$
CREATE PROCEDURE pi_Auto_infracao(INOUT sq_autoinfracao INT, IN nu_cnpj VARCHAR(20), IN sq_notificacao INT, IN dt_autoinfracao DATETIME, IN vl_total DECIMAL(18,2), IN vl_juros DECIMAL(18,6), IN vl_multa DECIMAL(18,2), IN vl_correcaomonetaria DECIMAL(18,2), IN ds_observacao TEXT, IN dt_vencimento DATETIME, IN vl_multainfracao DECIMAL(18,2), IN ds_multaaplicada TEXT, IN ds_infrigencia TEXT, IN ds_penalidade TEXT, IN vl_corrigido DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_autoinfracao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_autoinfracao), 0) + 1 INTO sq_autoinfracao FROM Auto_infracao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Auto_infracao (sq_autoinfracao, nu_cnpj, sq_notificacao, dt_autoinfracao, vl_total, vl_juros, vl_multa, vl_correcaomonetaria, ds_observacao, dt_vencimento, vl_multainfracao, ds_multaaplicada, ds_infrigencia, ds_penalidade, vl_corrigido)
  VALUES (sq_autoinfracao, nu_cnpj, sq_notificacao, dt_autoinfracao, vl_total, vl_juros, vl_multa, vl_correcaomonetaria, ds_observacao, dt_vencimento, vl_multainfracao, ds_multaaplicada, ds_infrigencia, ds_penalidade, vl_corrigido);
END$$

DROP PROCEDURE IF EXISTS pa_Auto_infracao$$
CREATE PROCEDURE pa_Auto_infracao(IN sq_autoinfracao INT, IN nu_cnpj VARCHAR(20), IN sq_notificacao INT, IN dt_autoinfracao DATETIME, IN vl_total DECIMAL(18,2), IN vl_juros DECIMAL(18,6), IN vl_multa DECIMAL(18,2), IN vl_correcaomonetaria DECIMAL(18,2), IN ds_observacao TEXT, IN dt_vencimento DATETIME, IN vl_multainfracao DECIMAL(18,2), IN ds_multaaplicada TEXT, IN ds_infrigencia TEXT, IN ds_penalidade TEXT, IN vl_corrigido DECIMAL(18,2))
BEGIN
  UPDATE Auto_infracao t SET
    t.sq_notificacao = sq_notificacao,
    t.dt_autoinfracao = dt_autoinfracao,
    t.vl_total = vl_total,
    t.vl_juros = vl_juros,
    t.vl_multa = vl_multa,
    t.vl_correcaomonetaria = vl_correcaomonetaria,
    t.ds_observacao = ds_observacao,
    t.dt_vencimento = dt_vencimento,
    t.vl_multainfracao = vl_multainfracao,
    t.ds_multaaplicada = ds_multaaplicada,
    t.ds_infrigencia = ds_infrigencia,
    t.ds_penalidade = ds_penalidade,
    t.vl_corrigido = vl_corrigido
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_autoinfracao = sq_autoinfracao;
END$$

DROP PROCEDURE IF EXISTS pe_Auto_infracao$$
CREATE PROCEDURE pe_Auto_infracao(IN sq_autoinfracao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_notificacao VARCHAR(255), IN dt_autoinfracao VARCHAR(255), IN vl_total VARCHAR(255), IN vl_juros VARCHAR(255), IN vl_multa VARCHAR(255), IN vl_correcaomonetaria VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_vencimento VARCHAR(255), IN vl_multainfracao VARCHAR(255), IN ds_multaaplicada VARCHAR(255), IN ds_infrigencia VARCHAR(255), IN ds_penalidade VARCHAR(255), IN vl_corrigido VARCHAR(255))
BEGIN
  IF sq_autoinfracao IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_notificacao IS NOT NULL OR dt_autoinfracao IS NOT NULL OR vl_total IS NOT NULL OR vl_juros IS NOT NULL OR vl_multa IS NOT NULL OR vl_correcaomonetaria IS NOT NULL OR ds_observacao IS NOT NULL OR dt_vencimento IS NOT NULL OR vl_multainfracao IS NOT NULL OR ds_multaaplicada IS NOT NULL OR ds_infrigencia IS NOT NULL OR ds_penalidade IS NOT NULL OR vl_corrigido IS NOT NULL THEN
    DELETE t FROM Auto_infracao t
    WHERE (sq_autoinfracao IS NULL OR t.sq_autoinfracao = sq_autoinfracao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_notificacao IS NULL OR t.sq_notificacao = sq_notificacao)
      AND (dt_autoinfracao IS NULL OR t.dt_autoinfracao = ix_data(dt_autoinfracao))
      AND (vl_total IS NULL OR t.vl_total = vl_total)
      AND (vl_juros IS NULL OR t.vl_juros = vl_juros)
      AND (vl_multa IS NULL OR t.vl_multa = vl_multa)
      AND (vl_correcaomonetaria IS NULL OR t.vl_correcaomonetaria = vl_correcaomonetaria)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
      AND (vl_multainfracao IS NULL OR t.vl_multainfracao = vl_multainfracao)
      AND (ds_multaaplicada IS NULL OR t.ds_multaaplicada = ds_multaaplicada)
      AND (ds_infrigencia IS NULL OR t.ds_infrigencia = ds_infrigencia)
      AND (ds_penalidade IS NULL OR t.ds_penalidade = ds_penalidade)
      AND (vl_corrigido IS NULL OR t.vl_corrigido = vl_corrigido);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Auto_infracao$$
CREATE PROCEDURE pc_Auto_infracao(IN busca VARCHAR(255), IN sq_autoinfracao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_notificacao VARCHAR(255), IN dt_autoinfracao VARCHAR(255), IN vl_total VARCHAR(255), IN vl_juros VARCHAR(255), IN vl_multa VARCHAR(255), IN vl_correcaomonetaria VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_vencimento VARCHAR(255), IN vl_multainfracao VARCHAR(255), IN ds_multaaplicada VARCHAR(255), IN ds_infrigencia VARCHAR(255), IN ds_penalidade VARCHAR(255), IN vl_corrigido VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Auto_infracao t
  WHERE (sq_autoinfracao IS NULL OR t.sq_autoinfracao = sq_autoinfracao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_notificacao IS NULL OR t.sq_notificacao = sq_notificacao)
    AND (dt_autoinfracao IS NULL OR t.dt_autoinfracao = ix_data(dt_autoinfracao))
    AND (vl_total IS NULL OR t.vl_total = vl_total)
    AND (vl_juros IS NULL OR t.vl_juros = vl_juros)
    AND (vl_multa IS NULL OR t.vl_multa = vl_multa)
    AND (vl_correcaomonetaria IS NULL OR t.vl_correcaomonetaria = vl_correcaomonetaria)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
    AND (vl_multainfracao IS NULL OR t.vl_multainfracao = vl_multainfracao)
    AND (ds_multaaplicada IS NULL OR t.ds_multaaplicada = ds_multaaplicada)
    AND (ds_infrigencia IS NULL OR t.ds_infrigencia = ds_infrigencia)
    AND (ds_penalidade IS NULL OR t.ds_penalidade = ds_penalidade)
    AND (vl_corrigido IS NULL OR t.vl_corrigido = vl_corrigido)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_autoinfracao, t.ds_observacao, t.ds_multaaplicada, t.ds_infrigencia, t.ds_penalidade) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_autoinfracao;
END$$

DROP FUNCTION IF EXISTS pc_Auto_infracao_Existe$$
CREATE FUNCTION pc_Auto_infracao_Existe(nu_cnpj VARCHAR(255), sq_autoinfracao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Auto_infracao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_autoinfracao IS NULL OR t.sq_autoinfracao = sq_autoinfracao));
END$$

DROP PROCEDURE IF EXISTS pi_Requerimento$$
CREATE PROCEDURE pi_Requerimento(INOUT sq_requerimento INT, IN nu_cnpj VARCHAR(20), IN dt_requerimento DATETIME, IN dt_retorno DATETIME, IN dt_finalizacao DATETIME, IN ds_requerimento TEXT, IN ds_retorno TEXT, IN nm_requerente VARCHAR(255), IN nu_telefone VARCHAR(255), IN ds_email TEXT, IN nu_cpfcnpj VARCHAR(30), IN nm_contato VARCHAR(255), IN sq_tiporequerimento INT, IN nu_autenticacao VARCHAR(255))
BEGIN
  IF IFNULL(sq_requerimento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_requerimento), 0) + 1 INTO sq_requerimento FROM Requerimento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Requerimento (sq_requerimento, nu_cnpj, dt_requerimento, dt_retorno, dt_finalizacao, ds_requerimento, ds_retorno, nm_requerente, nu_telefone, ds_email, nu_cpfcnpj, nm_contato, sq_tiporequerimento, nu_autenticacao)
  VALUES (sq_requerimento, nu_cnpj, dt_requerimento, dt_retorno, dt_finalizacao, ds_requerimento, ds_retorno, nm_requerente, nu_telefone, ds_email, nu_cpfcnpj, nm_contato, sq_tiporequerimento, nu_autenticacao);
END$$

DROP PROCEDURE IF EXISTS pa_Requerimento$$
CREATE PROCEDURE pa_Requerimento(IN sq_requerimento INT, IN nu_cnpj VARCHAR(20), IN dt_requerimento DATETIME, IN dt_retorno DATETIME, IN dt_finalizacao DATETIME, IN ds_requerimento TEXT, IN ds_retorno TEXT, IN nm_requerente VARCHAR(255), IN nu_telefone VARCHAR(255), IN ds_email TEXT, IN nu_cpfcnpj VARCHAR(30), IN nm_contato VARCHAR(255), IN sq_tiporequerimento INT, IN nu_autenticacao VARCHAR(255))
BEGIN
  UPDATE Requerimento t SET
    t.dt_requerimento = dt_requerimento,
    t.dt_retorno = dt_retorno,
    t.dt_finalizacao = dt_finalizacao,
    t.ds_requerimento = ds_requerimento,
    t.ds_retorno = ds_retorno,
    t.nm_requerente = nm_requerente,
    t.nu_telefone = nu_telefone,
    t.ds_email = ds_email,
    t.nu_cpfcnpj = nu_cpfcnpj,
    t.nm_contato = nm_contato,
    t.sq_tiporequerimento = sq_tiporequerimento,
    t.nu_autenticacao = nu_autenticacao
  WHERE t.sq_requerimento = sq_requerimento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Requerimento$$
CREATE PROCEDURE pe_Requerimento(IN sq_requerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_requerimento VARCHAR(255), IN dt_retorno VARCHAR(255), IN dt_finalizacao VARCHAR(255), IN ds_requerimento VARCHAR(255), IN ds_retorno VARCHAR(255), IN nm_requerente VARCHAR(255), IN nu_telefone VARCHAR(255), IN ds_email VARCHAR(255), IN nu_cpfcnpj VARCHAR(255), IN nm_contato VARCHAR(255), IN sq_tiporequerimento VARCHAR(255), IN nu_autenticacao VARCHAR(255))
BEGIN
  IF sq_requerimento IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_requerimento IS NOT NULL OR dt_retorno IS NOT NULL OR dt_finalizacao IS NOT NULL OR ds_requerimento IS NOT NULL OR ds_retorno IS NOT NULL OR nm_requerente IS NOT NULL OR nu_telefone IS NOT NULL OR ds_email IS NOT NULL OR nu_cpfcnpj IS NOT NULL OR nm_contato IS NOT NULL OR sq_tiporequerimento IS NOT NULL OR nu_autenticacao IS NOT NULL THEN
    DELETE t FROM Requerimento t
    WHERE (sq_requerimento IS NULL OR t.sq_requerimento = sq_requerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_requerimento IS NULL OR t.dt_requerimento = ix_data(dt_requerimento))
      AND (dt_retorno IS NULL OR t.dt_retorno = ix_data(dt_retorno))
      AND (dt_finalizacao IS NULL OR t.dt_finalizacao = ix_data(dt_finalizacao))
      AND (ds_requerimento IS NULL OR t.ds_requerimento = ds_requerimento)
      AND (ds_retorno IS NULL OR t.ds_retorno = ds_retorno)
      AND (nm_requerente IS NULL OR t.nm_requerente = nm_requerente)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_cpfcnpj IS NULL OR t.nu_cpfcnpj = nu_cpfcnpj)
      AND (nm_contato IS NULL OR t.nm_contato = nm_contato)
      AND (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
      AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Requerimento$$
CREATE PROCEDURE pc_Requerimento(IN busca VARCHAR(255), IN sq_requerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_requerimento VARCHAR(255), IN dt_retorno VARCHAR(255), IN dt_finalizacao VARCHAR(255), IN ds_requerimento VARCHAR(255), IN ds_retorno VARCHAR(255), IN nm_requerente VARCHAR(255), IN nu_telefone VARCHAR(255), IN ds_email VARCHAR(255), IN nu_cpfcnpj VARCHAR(255), IN nm_contato VARCHAR(255), IN sq_tiporequerimento VARCHAR(255), IN nu_autenticacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Requerimento t
  WHERE (sq_requerimento IS NULL OR t.sq_requerimento = sq_requerimento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_requerimento IS NULL OR t.dt_requerimento = ix_data(dt_requerimento))
    AND (dt_retorno IS NULL OR t.dt_retorno = ix_data(dt_retorno))
    AND (dt_finalizacao IS NULL OR t.dt_finalizacao = ix_data(dt_finalizacao))
    AND (ds_requerimento IS NULL OR t.ds_requerimento = ds_requerimento)
    AND (ds_retorno IS NULL OR t.ds_retorno = ds_retorno)
    AND (nm_requerente IS NULL OR t.nm_requerente = nm_requerente)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_cpfcnpj IS NULL OR t.nu_cpfcnpj = nu_cpfcnpj)
    AND (nm_contato IS NULL OR t.nm_contato = nm_contato)
    AND (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
    AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_requerimento, t.ds_requerimento, t.ds_retorno, t.nm_requerente, t.nu_telefone, t.ds_email, t.nu_cpfcnpj, t.nm_contato, t.nu_autenticacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_requerimento, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Requerimento_Existe$$
CREATE FUNCTION pc_Requerimento_Existe(sq_requerimento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Requerimento t
    WHERE (sq_requerimento IS NULL OR t.sq_requerimento = sq_requerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Iptu_progressivo$$
CREATE PROCEDURE pi_Iptu_progressivo(INOUT sq_iptuprogressivo INT, IN sq_imovel INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_notificacao DATETIME, IN dt_inicioprogressao DATETIME, IN dt_cancelamento DATETIME, IN ds_motivocancelamento TEXT, IN ds_motivoprogressao TEXT)
BEGIN
  IF IFNULL(sq_iptuprogressivo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_iptuprogressivo), 0) + 1 INTO sq_iptuprogressivo FROM Iptu_progressivo t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Iptu_progressivo (sq_iptuprogressivo, sq_imovel, nu_cnpj, dt_ano, dt_notificacao, dt_inicioprogressao, dt_cancelamento, ds_motivocancelamento, ds_motivoprogressao)
  VALUES (sq_iptuprogressivo, sq_imovel, nu_cnpj, dt_ano, dt_notificacao, dt_inicioprogressao, dt_cancelamento, ds_motivocancelamento, ds_motivoprogressao);
END$$

DROP PROCEDURE IF EXISTS pa_Iptu_progressivo$$
CREATE PROCEDURE pa_Iptu_progressivo(IN sq_iptuprogressivo INT, IN sq_imovel INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_notificacao DATETIME, IN dt_inicioprogressao DATETIME, IN dt_cancelamento DATETIME, IN ds_motivocancelamento TEXT, IN ds_motivoprogressao TEXT)
BEGIN
  UPDATE Iptu_progressivo t SET
    t.sq_imovel = sq_imovel,
    t.dt_notificacao = dt_notificacao,
    t.dt_inicioprogressao = dt_inicioprogressao,
    t.dt_cancelamento = dt_cancelamento,
    t.ds_motivocancelamento = ds_motivocancelamento,
    t.ds_motivoprogressao = ds_motivoprogressao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_iptuprogressivo = sq_iptuprogressivo;
END$$

DROP PROCEDURE IF EXISTS pe_Iptu_progressivo$$
CREATE PROCEDURE pe_Iptu_progressivo(IN sq_iptuprogressivo VARCHAR(255), IN sq_imovel VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_notificacao VARCHAR(255), IN dt_inicioprogressao VARCHAR(255), IN dt_cancelamento VARCHAR(255), IN ds_motivocancelamento VARCHAR(255), IN ds_motivoprogressao VARCHAR(255))
BEGIN
  IF sq_iptuprogressivo IS NOT NULL OR sq_imovel IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR dt_notificacao IS NOT NULL OR dt_inicioprogressao IS NOT NULL OR dt_cancelamento IS NOT NULL OR ds_motivocancelamento IS NOT NULL OR ds_motivoprogressao IS NOT NULL THEN
    DELETE t FROM Iptu_progressivo t
    WHERE (sq_iptuprogressivo IS NULL OR t.sq_iptuprogressivo = sq_iptuprogressivo)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (dt_notificacao IS NULL OR t.dt_notificacao = ix_data(dt_notificacao))
      AND (dt_inicioprogressao IS NULL OR t.dt_inicioprogressao = ix_data(dt_inicioprogressao))
      AND (dt_cancelamento IS NULL OR t.dt_cancelamento = ix_data(dt_cancelamento))
      AND (ds_motivocancelamento IS NULL OR t.ds_motivocancelamento = ds_motivocancelamento)
      AND (ds_motivoprogressao IS NULL OR t.ds_motivoprogressao = ds_motivoprogressao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Iptu_progressivo$$
CREATE PROCEDURE pc_Iptu_progressivo(IN busca VARCHAR(255), IN sq_iptuprogressivo VARCHAR(255), IN sq_imovel VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_notificacao VARCHAR(255), IN dt_inicioprogressao VARCHAR(255), IN dt_cancelamento VARCHAR(255), IN ds_motivocancelamento VARCHAR(255), IN ds_motivoprogressao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Iptu_progressivo t
  WHERE (sq_iptuprogressivo IS NULL OR t.sq_iptuprogressivo = sq_iptuprogressivo)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (dt_notificacao IS NULL OR t.dt_notificacao = ix_data(dt_notificacao))
    AND (dt_inicioprogressao IS NULL OR t.dt_inicioprogressao = ix_data(dt_inicioprogressao))
    AND (dt_cancelamento IS NULL OR t.dt_cancelamento = ix_data(dt_cancelamento))
    AND (ds_motivocancelamento IS NULL OR t.ds_motivocancelamento = ds_motivocancelamento)
    AND (ds_motivoprogressao IS NULL OR t.ds_motivoprogressao = ds_motivoprogressao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_iptuprogressivo, t.dt_ano, t.ds_motivocancelamento, t.ds_motivoprogressao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_iptuprogressivo;
END$$

DROP FUNCTION IF EXISTS pc_Iptu_progressivo_Existe$$
CREATE FUNCTION pc_Iptu_progressivo_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_iptuprogressivo VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Iptu_progressivo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_iptuprogressivo IS NULL OR t.sq_iptuprogressivo = sq_iptuprogressivo));
END$$

DROP PROCEDURE IF EXISTS pi_Transferencia_imovel$$
CREATE PROCEDURE pi_Transferencia_imovel(INOUT sq_transferencia INT, IN dt_transferencia DATETIME, IN sq_contribuintecomprador INT, IN sq_imovel INT, IN sq_contribuintevendedor INT, IN vl_venda DECIMAL(18,2), IN vl_financiado DECIMAL(18,2), IN vl_impostovenda DECIMAL(18,2), IN sq_tipotransferencia INT, IN vl_impostofinanciado DECIMAL(18,2), IN nu_cnpj VARCHAR(20), IN vl_aliquotavenda DECIMAL(18,6), IN vl_aliquotafinanciado DECIMAL(18,6), IN ds_observacao TEXT, IN dt_ano VARCHAR(20), IN vl_aliquotaoutros DECIMAL(18,6), IN vl_impostooutros DECIMAL(18,2), IN nu_autenticacao VARCHAR(255), IN vl_outros DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_transferencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_transferencia), 0) + 1 INTO sq_transferencia FROM Transferencia_imovel t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Transferencia_imovel (sq_transferencia, dt_transferencia, sq_contribuintecomprador, sq_imovel, sq_contribuintevendedor, vl_venda, vl_financiado, vl_impostovenda, sq_tipotransferencia, vl_impostofinanciado, nu_cnpj, vl_aliquotavenda, vl_aliquotafinanciado, ds_observacao, dt_ano, vl_aliquotaoutros, vl_impostooutros, nu_autenticacao, vl_outros)
  VALUES (sq_transferencia, dt_transferencia, sq_contribuintecomprador, sq_imovel, sq_contribuintevendedor, vl_venda, vl_financiado, vl_impostovenda, sq_tipotransferencia, vl_impostofinanciado, nu_cnpj, vl_aliquotavenda, vl_aliquotafinanciado, ds_observacao, dt_ano, vl_aliquotaoutros, vl_impostooutros, nu_autenticacao, vl_outros);
END$$

DROP PROCEDURE IF EXISTS pa_Transferencia_imovel$$
CREATE PROCEDURE pa_Transferencia_imovel(IN sq_transferencia INT, IN dt_transferencia DATETIME, IN sq_contribuintecomprador INT, IN sq_imovel INT, IN sq_contribuintevendedor INT, IN vl_venda DECIMAL(18,2), IN vl_financiado DECIMAL(18,2), IN vl_impostovenda DECIMAL(18,2), IN sq_tipotransferencia INT, IN vl_impostofinanciado DECIMAL(18,2), IN nu_cnpj VARCHAR(20), IN vl_aliquotavenda DECIMAL(18,6), IN vl_aliquotafinanciado DECIMAL(18,6), IN ds_observacao TEXT, IN dt_ano VARCHAR(20), IN vl_aliquotaoutros DECIMAL(18,6), IN vl_impostooutros DECIMAL(18,2), IN nu_autenticacao VARCHAR(255), IN vl_outros DECIMAL(18,2))
BEGIN
  UPDATE Transferencia_imovel t SET
    t.dt_transferencia = dt_transferencia,
    t.sq_contribuintecomprador = sq_contribuintecomprador,
    t.sq_imovel = sq_imovel,
    t.sq_contribuintevendedor = sq_contribuintevendedor,
    t.vl_venda = vl_venda,
    t.vl_financiado = vl_financiado,
    t.vl_impostovenda = vl_impostovenda,
    t.sq_tipotransferencia = sq_tipotransferencia,
    t.vl_impostofinanciado = vl_impostofinanciado,
    t.vl_aliquotavenda = vl_aliquotavenda,
    t.vl_aliquotafinanciado = vl_aliquotafinanciado,
    t.ds_observacao = ds_observacao,
    t.vl_aliquotaoutros = vl_aliquotaoutros,
    t.vl_impostooutros = vl_impostooutros,
    t.nu_autenticacao = nu_autenticacao,
    t.vl_outros = vl_outros
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_transferencia = sq_transferencia AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Transferencia_imovel$$
CREATE PROCEDURE pe_Transferencia_imovel(IN sq_transferencia VARCHAR(255), IN dt_transferencia VARCHAR(255), IN sq_contribuintecomprador VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_contribuintevendedor VARCHAR(255), IN vl_venda VARCHAR(255), IN vl_financiado VARCHAR(255), IN vl_impostovenda VARCHAR(255), IN sq_tipotransferencia VARCHAR(255), IN vl_impostofinanciado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN vl_aliquotavenda VARCHAR(255), IN vl_aliquotafinanciado VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_ano VARCHAR(255), IN vl_aliquotaoutros VARCHAR(255), IN vl_impostooutros VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN vl_outros VARCHAR(255))
BEGIN
  IF sq_transferencia IS NOT NULL OR dt_transferencia IS NOT NULL OR sq_contribuintecomprador IS NOT NULL OR sq_imovel IS NOT NULL OR sq_contribuintevendedor IS NOT NULL OR vl_venda IS NOT NULL OR vl_financiado IS NOT NULL OR vl_impostovenda IS NOT NULL OR sq_tipotransferencia IS NOT NULL OR vl_impostofinanciado IS NOT NULL OR nu_cnpj IS NOT NULL OR vl_aliquotavenda IS NOT NULL OR vl_aliquotafinanciado IS NOT NULL OR ds_observacao IS NOT NULL OR dt_ano IS NOT NULL OR vl_aliquotaoutros IS NOT NULL OR vl_impostooutros IS NOT NULL OR nu_autenticacao IS NOT NULL OR vl_outros IS NOT NULL THEN
    DELETE t FROM Transferencia_imovel t
    WHERE (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia)
      AND (dt_transferencia IS NULL OR t.dt_transferencia = ix_data(dt_transferencia))
      AND (sq_contribuintecomprador IS NULL OR t.sq_contribuintecomprador = sq_contribuintecomprador)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (sq_contribuintevendedor IS NULL OR t.sq_contribuintevendedor = sq_contribuintevendedor)
      AND (vl_venda IS NULL OR t.vl_venda = vl_venda)
      AND (vl_financiado IS NULL OR t.vl_financiado = vl_financiado)
      AND (vl_impostovenda IS NULL OR t.vl_impostovenda = vl_impostovenda)
      AND (sq_tipotransferencia IS NULL OR t.sq_tipotransferencia = sq_tipotransferencia)
      AND (vl_impostofinanciado IS NULL OR t.vl_impostofinanciado = vl_impostofinanciado)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (vl_aliquotavenda IS NULL OR t.vl_aliquotavenda = vl_aliquotavenda)
      AND (vl_aliquotafinanciado IS NULL OR t.vl_aliquotafinanciado = vl_aliquotafinanciado)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (vl_aliquotaoutros IS NULL OR t.vl_aliquotaoutros = vl_aliquotaoutros)
      AND (vl_impostooutros IS NULL OR t.vl_impostooutros = vl_impostooutros)
      AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
      AND (vl_outros IS NULL OR t.vl_outros = vl_outros);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Transferencia_imovel$$
CREATE PROCEDURE pc_Transferencia_imovel(IN busca VARCHAR(255), IN sq_transferencia VARCHAR(255), IN dt_transferencia VARCHAR(255), IN sq_contribuintecomprador VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_contribuintevendedor VARCHAR(255), IN vl_venda VARCHAR(255), IN vl_financiado VARCHAR(255), IN vl_impostovenda VARCHAR(255), IN sq_tipotransferencia VARCHAR(255), IN vl_impostofinanciado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN vl_aliquotavenda VARCHAR(255), IN vl_aliquotafinanciado VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_ano VARCHAR(255), IN vl_aliquotaoutros VARCHAR(255), IN vl_impostooutros VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN vl_outros VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Transferencia_imovel t
  WHERE (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia)
    AND (dt_transferencia IS NULL OR t.dt_transferencia = ix_data(dt_transferencia))
    AND (sq_contribuintecomprador IS NULL OR t.sq_contribuintecomprador = sq_contribuintecomprador)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (sq_contribuintevendedor IS NULL OR t.sq_contribuintevendedor = sq_contribuintevendedor)
    AND (vl_venda IS NULL OR t.vl_venda = vl_venda)
    AND (vl_financiado IS NULL OR t.vl_financiado = vl_financiado)
    AND (vl_impostovenda IS NULL OR t.vl_impostovenda = vl_impostovenda)
    AND (sq_tipotransferencia IS NULL OR t.sq_tipotransferencia = sq_tipotransferencia)
    AND (vl_impostofinanciado IS NULL OR t.vl_impostofinanciado = vl_impostofinanciado)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (vl_aliquotavenda IS NULL OR t.vl_aliquotavenda = vl_aliquotavenda)
    AND (vl_aliquotafinanciado IS NULL OR t.vl_aliquotafinanciado = vl_aliquotafinanciado)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (vl_aliquotaoutros IS NULL OR t.vl_aliquotaoutros = vl_aliquotaoutros)
    AND (vl_impostooutros IS NULL OR t.vl_impostooutros = vl_impostooutros)
    AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
    AND (vl_outros IS NULL OR t.vl_outros = vl_outros)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_transferencia, t.ds_observacao, t.dt_ano, t.nu_autenticacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_transferencia, t.dt_ano;
END$$

DROP FUNCTION IF EXISTS pc_Transferencia_imovel_Existe$$
CREATE FUNCTION pc_Transferencia_imovel_Existe(nu_cnpj VARCHAR(255), sq_transferencia VARCHAR(255), dt_ano VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Transferencia_imovel t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
END$$

DROP PROCEDURE IF EXISTS pc_Termo$$
CREATE PROCEDURE pc_Termo(IN busca VARCHAR(255), IN sq_termo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_ordemservico VARCHAR(255), IN dt_abertura VARCHAR(255), IN dt_encerramento VARCHAR(255), IN ds_abertura VARCHAR(255), IN ds_encerramento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Termo t
  WHERE (sq_termo IS NULL OR t.sq_termo = sq_termo)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
    AND (dt_abertura IS NULL OR t.dt_abertura = ix_data(dt_abertura))
    AND (dt_encerramento IS NULL OR t.dt_encerramento = ix_data(dt_encerramento))
    AND (ds_abertura IS NULL OR t.ds_abertura = ds_abertura)
    AND (ds_encerramento IS NULL OR t.ds_encerramento = ds_encerramento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_termo, t.ds_abertura, t.ds_encerramento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_termo;
END$$

DROP PROCEDURE IF EXISTS pi_Modelo_peticao$$
CREATE PROCEDURE pi_Modelo_peticao(IN cd_modelopeticao VARCHAR(60), IN nm_modelopeticao VARCHAR(255), IN tx_modelopeticao LONGBLOB, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Modelo_peticao (cd_modelopeticao, nm_modelopeticao, tx_modelopeticao, dt_desativacao)
  VALUES (cd_modelopeticao, nm_modelopeticao, tx_modelopeticao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Modelo_peticao$$
CREATE PROCEDURE pa_Modelo_peticao(IN cd_modelopeticao VARCHAR(60), IN nm_modelopeticao VARCHAR(255), IN tx_modelopeticao LONGBLOB, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Modelo_peticao t SET
    t.nm_modelopeticao = nm_modelopeticao,
    t.tx_modelopeticao = tx_modelopeticao,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_modelopeticao = cd_modelopeticao;
END$$

DROP PROCEDURE IF EXISTS pe_Modelo_peticao$$
CREATE PROCEDURE pe_Modelo_peticao(IN cd_modelopeticao VARCHAR(255), IN nm_modelopeticao VARCHAR(255), IN tx_modelopeticao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_modelopeticao IS NOT NULL OR nm_modelopeticao IS NOT NULL OR tx_modelopeticao IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Modelo_peticao t
    WHERE (cd_modelopeticao IS NULL OR t.cd_modelopeticao = cd_modelopeticao)
      AND (nm_modelopeticao IS NULL OR t.nm_modelopeticao = nm_modelopeticao)
      AND (tx_modelopeticao IS NULL OR t.tx_modelopeticao = tx_modelopeticao)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Modelo_peticao$$
CREATE PROCEDURE pc_Modelo_peticao(IN busca VARCHAR(255), IN cd_modelopeticao VARCHAR(255), IN nm_modelopeticao VARCHAR(255), IN tx_modelopeticao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Modelo_peticao t
  WHERE (cd_modelopeticao IS NULL OR t.cd_modelopeticao = cd_modelopeticao)
    AND (nm_modelopeticao IS NULL OR t.nm_modelopeticao = nm_modelopeticao)
    AND (tx_modelopeticao IS NULL OR t.tx_modelopeticao = tx_modelopeticao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_modelopeticao, t.nm_modelopeticao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_modelopeticao;
END$$

DROP FUNCTION IF EXISTS pc_Modelo_peticao_Existe$$
CREATE FUNCTION pc_Modelo_peticao_Existe(cd_modelopeticao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Modelo_peticao t
    WHERE (cd_modelopeticao IS NULL OR t.cd_modelopeticao = cd_modelopeticao));
END$$

DROP PROCEDURE IF EXISTS pi_Retorno$$
CREATE PROCEDURE pi_Retorno(INOUT sq_retorno INT, IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(255), IN nu_agencia VARCHAR(255), IN nu_conta VARCHAR(255), IN nu_arquivo VARCHAR(255), IN dt_leitura DATETIME, IN dt_credito DATETIME, IN dt_pagamento DATETIME, IN nu_codigobarra VARCHAR(255), IN vl_recebido DECIMAL(18,2), IN vl_tarifa DECIMAL(18,2), IN nu_registro INT, IN nu_autenticacao VARCHAR(255), IN nm_arquivo VARCHAR(255))
BEGIN
  IF IFNULL(sq_retorno, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_retorno), 0) + 1 INTO sq_retorno FROM Retorno t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Retorno (sq_retorno, nu_cnpj, cd_banco, nu_agencia, nu_conta, nu_arquivo, dt_leitura, dt_credito, dt_pagamento, nu_codigobarra, vl_recebido, vl_tarifa, nu_registro, nu_autenticacao, nm_arquivo)
  VALUES (sq_retorno, nu_cnpj, cd_banco, nu_agencia, nu_conta, nu_arquivo, dt_leitura, dt_credito, dt_pagamento, nu_codigobarra, vl_recebido, vl_tarifa, nu_registro, nu_autenticacao, nm_arquivo);
END$$

DROP PROCEDURE IF EXISTS pa_Retorno$$
CREATE PROCEDURE pa_Retorno(IN sq_retorno INT, IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(255), IN nu_agencia VARCHAR(255), IN nu_conta VARCHAR(255), IN nu_arquivo VARCHAR(255), IN dt_leitura DATETIME, IN dt_credito DATETIME, IN dt_pagamento DATETIME, IN nu_codigobarra VARCHAR(255), IN vl_recebido DECIMAL(18,2), IN vl_tarifa DECIMAL(18,2), IN nu_registro INT, IN nu_autenticacao VARCHAR(255), IN nm_arquivo VARCHAR(255))
BEGIN
  UPDATE Retorno t SET
    t.cd_banco = cd_banco,
    t.nu_agencia = nu_agencia,
    t.nu_conta = nu_conta,
    t.nu_arquivo = nu_arquivo,
    t.dt_leitura = dt_leitura,
    t.dt_credito = dt_credito,
    t.dt_pagamento = dt_pagamento,
    t.nu_codigobarra = nu_codigobarra,
    t.vl_recebido = vl_recebido,
    t.vl_tarifa = vl_tarifa,
    t.nu_registro = nu_registro,
    t.nu_autenticacao = nu_autenticacao,
    t.nm_arquivo = nm_arquivo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_retorno = sq_retorno;
END$$

DROP PROCEDURE IF EXISTS pe_Retorno$$
CREATE PROCEDURE pe_Retorno(IN sq_retorno VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN nu_agencia VARCHAR(255), IN nu_conta VARCHAR(255), IN nu_arquivo VARCHAR(255), IN dt_leitura VARCHAR(255), IN dt_credito VARCHAR(255), IN dt_pagamento VARCHAR(255), IN nu_codigobarra VARCHAR(255), IN vl_recebido VARCHAR(255), IN vl_tarifa VARCHAR(255), IN nu_registro VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN nm_arquivo VARCHAR(255))
BEGIN
  IF sq_retorno IS NOT NULL OR nu_cnpj IS NOT NULL OR cd_banco IS NOT NULL OR nu_agencia IS NOT NULL OR nu_conta IS NOT NULL OR nu_arquivo IS NOT NULL OR dt_leitura IS NOT NULL OR dt_credito IS NOT NULL OR dt_pagamento IS NOT NULL OR nu_codigobarra IS NOT NULL OR vl_recebido IS NOT NULL OR vl_tarifa IS NOT NULL OR nu_registro IS NOT NULL OR nu_autenticacao IS NOT NULL OR nm_arquivo IS NOT NULL THEN
    DELETE t FROM Retorno t
    WHERE (sq_retorno IS NULL OR t.sq_retorno = sq_retorno)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (nu_agencia IS NULL OR t.nu_agencia = nu_agencia)
      AND (nu_conta IS NULL OR t.nu_conta = nu_conta)
      AND (nu_arquivo IS NULL OR t.nu_arquivo = nu_arquivo)
      AND (dt_leitura IS NULL OR t.dt_leitura = ix_data(dt_leitura))
      AND (dt_credito IS NULL OR t.dt_credito = ix_data(dt_credito))
      AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
      AND (nu_codigobarra IS NULL OR t.nu_codigobarra = nu_codigobarra)
      AND (vl_recebido IS NULL OR t.vl_recebido = vl_recebido)
      AND (vl_tarifa IS NULL OR t.vl_tarifa = vl_tarifa)
      AND (nu_registro IS NULL OR t.nu_registro = nu_registro)
      AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
      AND (nm_arquivo IS NULL OR t.nm_arquivo = nm_arquivo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Retorno$$
CREATE PROCEDURE pc_Retorno(IN busca VARCHAR(255), IN sq_retorno VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN nu_agencia VARCHAR(255), IN nu_conta VARCHAR(255), IN nu_arquivo VARCHAR(255), IN dt_leitura VARCHAR(255), IN dt_credito VARCHAR(255), IN dt_pagamento VARCHAR(255), IN nu_codigobarra VARCHAR(255), IN vl_recebido VARCHAR(255), IN vl_tarifa VARCHAR(255), IN nu_registro VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN nm_arquivo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Retorno t
  WHERE (sq_retorno IS NULL OR t.sq_retorno = sq_retorno)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (nu_agencia IS NULL OR t.nu_agencia = nu_agencia)
    AND (nu_conta IS NULL OR t.nu_conta = nu_conta)
    AND (nu_arquivo IS NULL OR t.nu_arquivo = nu_arquivo)
    AND (dt_leitura IS NULL OR t.dt_leitura = ix_data(dt_leitura))
    AND (dt_credito IS NULL OR t.dt_credito = ix_data(dt_credito))
    AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
    AND (nu_codigobarra IS NULL OR t.nu_codigobarra = nu_codigobarra)
    AND (vl_recebido IS NULL OR t.vl_recebido = vl_recebido)
    AND (vl_tarifa IS NULL OR t.vl_tarifa = vl_tarifa)
    AND (nu_registro IS NULL OR t.nu_registro = nu_registro)
    AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
    AND (nm_arquivo IS NULL OR t.nm_arquivo = nm_arquivo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_retorno, t.cd_banco, t.nu_agencia, t.nu_conta, t.nu_arquivo, t.nu_codigobarra, t.nu_autenticacao, t.nm_arquivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_retorno;
END$$

DROP FUNCTION IF EXISTS pc_Retorno_Existe$$
CREATE FUNCTION pc_Retorno_Existe(nu_cnpj VARCHAR(255), sq_retorno VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Retorno t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_retorno IS NULL OR t.sq_retorno = sq_retorno));
END$$

DROP PROCEDURE IF EXISTS pi_Imovel$$
CREATE PROCEDURE pi_Imovel(INOUT sq_imovel INT, IN nu_cnpj VARCHAR(20), IN cd_municipio VARCHAR(255), IN cd_pais INT, IN ds_bairrocorrespondencia VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_complementocorrespondencia VARCHAR(255), IN ds_logradourocorrespondencia VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_alteracao DATETIME, IN dt_construcao DATETIME, IN dt_desmembramento DATETIME, IN dt_remembramento DATETIME, IN fl_incidenciaimovel VARCHAR(255), IN gd_fotoimovel VARCHAR(255), IN nu_cepcorrespondencia VARCHAR(255), IN nu_escritura VARCHAR(255), IN nu_folhalivroregistro INT, IN nu_livroregistro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_logradourocorrespondencia VARCHAR(255), IN nu_lote INT, IN nu_lotelogradouro VARCHAR(255), IN nu_medidoragua VARCHAR(255), IN nu_medidorenergia VARCHAR(255), IN nu_publico VARCHAR(255), IN nu_publicoanterior VARCHAR(255), IN nu_quadralogradouro VARCHAR(255), IN nu_setorlogradouro VARCHAR(255), IN nu_unidade INT, IN qt_arearural DOUBLE, IN sq_bairro INT, IN sq_cartorio INT, IN sq_condominio INT, IN sq_contribuinte INT, IN sq_contribuinteresponsavel INT, IN sq_distrito INT, IN sq_face INT, IN sq_logradouro INT, IN sq_loteamento INT, IN sq_quadra INT, IN sq_secao INT, IN sq_setor INT, IN sq_tipoimovel INT, IN tp_calculoarea VARCHAR(255), IN vl_areaunidade DOUBLE, IN vl_imovelrural DOUBLE, IN dt_cadastro DATETIME, IN nu_latitude VARCHAR(255), IN nu_longitude VARCHAR(255))
BEGIN
  IF IFNULL(sq_imovel, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_imovel), 0) + 1 INTO sq_imovel FROM Imovel t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Imovel (sq_imovel, nu_cnpj, cd_municipio, cd_pais, ds_bairrocorrespondencia, ds_complemento, ds_complementocorrespondencia, ds_logradourocorrespondencia, ds_observacao, dt_alteracao, dt_construcao, dt_desmembramento, dt_remembramento, fl_incidenciaimovel, gd_fotoimovel, nu_cepcorrespondencia, nu_escritura, nu_folhalivroregistro, nu_livroregistro, nu_logradouro, nu_logradourocorrespondencia, nu_lote, nu_lotelogradouro, nu_medidoragua, nu_medidorenergia, nu_publico, nu_publicoanterior, nu_quadralogradouro, nu_setorlogradouro, nu_unidade, qt_arearural, sq_bairro, sq_cartorio, sq_condominio, sq_contribuinte, sq_contribuinteresponsavel, sq_distrito, sq_face, sq_logradouro, sq_loteamento, sq_quadra, sq_secao, sq_setor, sq_tipoimovel, tp_calculoarea, vl_areaunidade, vl_imovelrural, dt_cadastro, nu_latitude, nu_longitude)
  VALUES (sq_imovel, nu_cnpj, cd_municipio, cd_pais, ds_bairrocorrespondencia, ds_complemento, ds_complementocorrespondencia, ds_logradourocorrespondencia, ds_observacao, dt_alteracao, dt_construcao, dt_desmembramento, dt_remembramento, fl_incidenciaimovel, gd_fotoimovel, nu_cepcorrespondencia, nu_escritura, nu_folhalivroregistro, nu_livroregistro, nu_logradouro, nu_logradourocorrespondencia, nu_lote, nu_lotelogradouro, nu_medidoragua, nu_medidorenergia, nu_publico, nu_publicoanterior, nu_quadralogradouro, nu_setorlogradouro, nu_unidade, qt_arearural, sq_bairro, sq_cartorio, sq_condominio, sq_contribuinte, sq_contribuinteresponsavel, sq_distrito, sq_face, sq_logradouro, sq_loteamento, sq_quadra, sq_secao, sq_setor, sq_tipoimovel, tp_calculoarea, vl_areaunidade, vl_imovelrural, dt_cadastro, nu_latitude, nu_longitude);
END$$

DROP PROCEDURE IF EXISTS pa_Imovel$$
CREATE PROCEDURE pa_Imovel(IN sq_imovel INT, IN nu_cnpj VARCHAR(20), IN cd_municipio VARCHAR(255), IN cd_pais INT, IN ds_bairrocorrespondencia VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_complementocorrespondencia VARCHAR(255), IN ds_logradourocorrespondencia VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_alteracao DATETIME, IN dt_construcao DATETIME, IN dt_desmembramento DATETIME, IN dt_remembramento DATETIME, IN fl_incidenciaimovel VARCHAR(255), IN gd_fotoimovel VARCHAR(255), IN nu_cepcorrespondencia VARCHAR(255), IN nu_escritura VARCHAR(255), IN nu_folhalivroregistro INT, IN nu_livroregistro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_logradourocorrespondencia VARCHAR(255), IN nu_lote INT, IN nu_lotelogradouro VARCHAR(255), IN nu_medidoragua VARCHAR(255), IN nu_medidorenergia VARCHAR(255), IN nu_publico VARCHAR(255), IN nu_publicoanterior VARCHAR(255), IN nu_quadralogradouro VARCHAR(255), IN nu_setorlogradouro VARCHAR(255), IN nu_unidade INT, IN qt_arearural DOUBLE, IN sq_bairro INT, IN sq_cartorio INT, IN sq_condominio INT, IN sq_contribuinte INT, IN sq_contribuinteresponsavel INT, IN sq_distrito INT, IN sq_face INT, IN sq_logradouro INT, IN sq_loteamento INT, IN sq_quadra INT, IN sq_secao INT, IN sq_setor INT, IN sq_tipoimovel INT, IN tp_calculoarea VARCHAR(255), IN vl_areaunidade DOUBLE, IN vl_imovelrural DOUBLE, IN dt_cadastro DATETIME, IN nu_latitude VARCHAR(255), IN nu_longitude VARCHAR(255))
BEGIN
  UPDATE Imovel t SET
    t.cd_municipio = cd_municipio,
    t.cd_pais = cd_pais,
    t.ds_bairrocorrespondencia = ds_bairrocorrespondencia,
    t.ds_complemento = ds_complemento,
    t.ds_complementocorrespondencia = ds_complementocorrespondencia,
    t.ds_logradourocorrespondencia = ds_logradourocorrespondencia,
    t.ds_observacao = ds_observacao,
    t.dt_alteracao = dt_alteracao,
    t.dt_construcao = dt_construcao,
    t.dt_desmembramento = dt_desmembramento,
    t.dt_remembramento = dt_remembramento,
    t.fl_incidenciaimovel = fl_incidenciaimovel,
    t.gd_fotoimovel = gd_fotoimovel,
    t.nu_cepcorrespondencia = nu_cepcorrespondencia,
    t.nu_escritura = nu_escritura,
    t.nu_folhalivroregistro = nu_folhalivroregistro,
    t.nu_livroregistro = nu_livroregistro,
    t.nu_logradouro = nu_logradouro,
    t.nu_logradourocorrespondencia = nu_logradourocorrespondencia,
    t.nu_lote = nu_lote,
    t.nu_lotelogradouro = nu_lotelogradouro,
    t.nu_medidoragua = nu_medidoragua,
    t.nu_medidorenergia = nu_medidorenergia,
    t.nu_publico = nu_publico,
    t.nu_publicoanterior = nu_publicoanterior,
    t.nu_quadralogradouro = nu_quadralogradouro,
    t.nu_setorlogradouro = nu_setorlogradouro,
    t.nu_unidade = nu_unidade,
    t.qt_arearural = qt_arearural,
    t.sq_bairro = sq_bairro,
    t.sq_cartorio = sq_cartorio,
    t.sq_condominio = sq_condominio,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_contribuinteresponsavel = sq_contribuinteresponsavel,
    t.sq_distrito = sq_distrito,
    t.sq_face = sq_face,
    t.sq_logradouro = sq_logradouro,
    t.sq_loteamento = sq_loteamento,
    t.sq_quadra = sq_quadra,
    t.sq_secao = sq_secao,
    t.sq_setor = sq_setor,
    t.sq_tipoimovel = sq_tipoimovel,
    t.tp_calculoarea = tp_calculoarea,
    t.vl_areaunidade = vl_areaunidade,
    t.vl_imovelrural = vl_imovelrural,
    t.dt_cadastro = dt_cadastro,
    t.nu_latitude = nu_latitude,
    t.nu_longitude = nu_longitude
  WHERE t.sq_imovel = sq_imovel AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Imovel$$
CREATE PROCEDURE pe_Imovel(IN sq_imovel VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_municipio VARCHAR(255), IN cd_pais VARCHAR(255), IN ds_bairrocorrespondencia VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_complementocorrespondencia VARCHAR(255), IN ds_logradourocorrespondencia VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_alteracao VARCHAR(255), IN dt_construcao VARCHAR(255), IN dt_desmembramento VARCHAR(255), IN dt_remembramento VARCHAR(255), IN fl_incidenciaimovel VARCHAR(255), IN gd_fotoimovel VARCHAR(255), IN nu_cepcorrespondencia VARCHAR(255), IN nu_escritura VARCHAR(255), IN nu_folhalivroregistro VARCHAR(255), IN nu_livroregistro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_logradourocorrespondencia VARCHAR(255), IN nu_lote VARCHAR(255), IN nu_lotelogradouro VARCHAR(255), IN nu_medidoragua VARCHAR(255), IN nu_medidorenergia VARCHAR(255), IN nu_publico VARCHAR(255), IN nu_publicoanterior VARCHAR(255), IN nu_quadralogradouro VARCHAR(255), IN nu_setorlogradouro VARCHAR(255), IN nu_unidade VARCHAR(255), IN qt_arearural VARCHAR(255), IN sq_bairro VARCHAR(255), IN sq_cartorio VARCHAR(255), IN sq_condominio VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN sq_contribuinteresponsavel VARCHAR(255), IN sq_distrito VARCHAR(255), IN sq_face VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_loteamento VARCHAR(255), IN sq_quadra VARCHAR(255), IN sq_secao VARCHAR(255), IN sq_setor VARCHAR(255), IN sq_tipoimovel VARCHAR(255), IN tp_calculoarea VARCHAR(255), IN vl_areaunidade VARCHAR(255), IN vl_imovelrural VARCHAR(255), IN dt_cadastro VARCHAR(255), IN nu_latitude VARCHAR(255), IN nu_longitude VARCHAR(255))
BEGIN
  IF sq_imovel IS NOT NULL OR nu_cnpj IS NOT NULL OR cd_municipio IS NOT NULL OR cd_pais IS NOT NULL OR ds_bairrocorrespondencia IS NOT NULL OR ds_complemento IS NOT NULL OR ds_complementocorrespondencia IS NOT NULL OR ds_logradourocorrespondencia IS NOT NULL OR ds_observacao IS NOT NULL OR dt_alteracao IS NOT NULL OR dt_construcao IS NOT NULL OR dt_desmembramento IS NOT NULL OR dt_remembramento IS NOT NULL OR fl_incidenciaimovel IS NOT NULL OR gd_fotoimovel IS NOT NULL OR nu_cepcorrespondencia IS NOT NULL OR nu_escritura IS NOT NULL OR nu_folhalivroregistro IS NOT NULL OR nu_livroregistro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_logradourocorrespondencia IS NOT NULL OR nu_lote IS NOT NULL OR nu_lotelogradouro IS NOT NULL OR nu_medidoragua IS NOT NULL OR nu_medidorenergia IS NOT NULL OR nu_publico IS NOT NULL OR nu_publicoanterior IS NOT NULL OR nu_quadralogradouro IS NOT NULL OR nu_setorlogradouro IS NOT NULL OR nu_unidade IS NOT NULL OR qt_arearural IS NOT NULL OR sq_bairro IS NOT NULL OR sq_cartorio IS NOT NULL OR sq_condominio IS NOT NULL OR sq_contribuinte IS NOT NULL OR sq_contribuinteresponsavel IS NOT NULL OR sq_distrito IS NOT NULL OR sq_face IS NOT NULL OR sq_logradouro IS NOT NULL OR sq_loteamento IS NOT NULL OR sq_quadra IS NOT NULL OR sq_secao IS NOT NULL OR sq_setor IS NOT NULL OR sq_tipoimovel IS NOT NULL OR tp_calculoarea IS NOT NULL OR vl_areaunidade IS NOT NULL OR vl_imovelrural IS NOT NULL OR dt_cadastro IS NOT NULL OR nu_latitude IS NOT NULL OR nu_longitude IS NOT NULL THEN
    DELETE t FROM Imovel t
    WHERE (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
      AND (ds_bairrocorrespondencia IS NULL OR t.ds_bairrocorrespondencia = ds_bairrocorrespondencia)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_complementocorrespondencia IS NULL OR t.ds_complementocorrespondencia = ds_complementocorrespondencia)
      AND (ds_logradourocorrespondencia IS NULL OR t.ds_logradourocorrespondencia = ds_logradourocorrespondencia)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (dt_alteracao IS NULL OR t.dt_alteracao = ix_data(dt_alteracao))
      AND (dt_construcao IS NULL OR t.dt_construcao = ix_data(dt_construcao))
      AND (dt_desmembramento IS NULL OR t.dt_desmembramento = ix_data(dt_desmembramento))
      AND (dt_remembramento IS NULL OR t.dt_remembramento = ix_data(dt_remembramento))
      AND (fl_incidenciaimovel IS NULL OR t.fl_incidenciaimovel = fl_incidenciaimovel)
      AND (gd_fotoimovel IS NULL OR t.gd_fotoimovel = gd_fotoimovel)
      AND (nu_cepcorrespondencia IS NULL OR t.nu_cepcorrespondencia = nu_cepcorrespondencia)
      AND (nu_escritura IS NULL OR t.nu_escritura = nu_escritura)
      AND (nu_folhalivroregistro IS NULL OR t.nu_folhalivroregistro = nu_folhalivroregistro)
      AND (nu_livroregistro IS NULL OR t.nu_livroregistro = nu_livroregistro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_logradourocorrespondencia IS NULL OR t.nu_logradourocorrespondencia = nu_logradourocorrespondencia)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (nu_lotelogradouro IS NULL OR t.nu_lotelogradouro = nu_lotelogradouro)
      AND (nu_medidoragua IS NULL OR t.nu_medidoragua = nu_medidoragua)
      AND (nu_medidorenergia IS NULL OR t.nu_medidorenergia = nu_medidorenergia)
      AND (nu_publico IS NULL OR t.nu_publico = nu_publico)
      AND (nu_publicoanterior IS NULL OR t.nu_publicoanterior = nu_publicoanterior)
      AND (nu_quadralogradouro IS NULL OR t.nu_quadralogradouro = nu_quadralogradouro)
      AND (nu_setorlogradouro IS NULL OR t.nu_setorlogradouro = nu_setorlogradouro)
      AND (nu_unidade IS NULL OR t.nu_unidade = nu_unidade)
      AND (qt_arearural IS NULL OR t.qt_arearural = qt_arearural)
      AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
      AND (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
      AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (sq_contribuinteresponsavel IS NULL OR t.sq_contribuinteresponsavel = sq_contribuinteresponsavel)
      AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (sq_face IS NULL OR t.sq_face = sq_face)
      AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
      AND (sq_loteamento IS NULL OR t.sq_loteamento = sq_loteamento)
      AND (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
      AND (sq_secao IS NULL OR t.sq_secao = sq_secao)
      AND (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
      AND (tp_calculoarea IS NULL OR t.tp_calculoarea = tp_calculoarea)
      AND (vl_areaunidade IS NULL OR t.vl_areaunidade = vl_areaunidade)
      AND (vl_imovelrural IS NULL OR t.vl_imovelrural = vl_imovelrural)
      AND (dt_cadastro IS NULL OR t.dt_cadastro = ix_data(dt_cadastro))
      AND (nu_latitude IS NULL OR t.nu_latitude = nu_latitude)
      AND (nu_longitude IS NULL OR t.nu_longitude = nu_longitude);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Imovel$$
CREATE PROCEDURE pc_Imovel(IN busca VARCHAR(255), IN sq_imovel VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_municipio VARCHAR(255), IN cd_pais VARCHAR(255), IN ds_bairrocorrespondencia VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_complementocorrespondencia VARCHAR(255), IN ds_logradourocorrespondencia VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_alteracao VARCHAR(255), IN dt_construcao VARCHAR(255), IN dt_desmembramento VARCHAR(255), IN dt_remembramento VARCHAR(255), IN fl_incidenciaimovel VARCHAR(255), IN gd_fotoimovel VARCHAR(255), IN nu_cepcorrespondencia VARCHAR(255), IN nu_escritura VARCHAR(255), IN nu_folhalivroregistro VARCHAR(255), IN nu_livroregistro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_logradourocorrespondencia VARCHAR(255), IN nu_lote VARCHAR(255), IN nu_lotelogradouro VARCHAR(255), IN nu_medidoragua VARCHAR(255), IN nu_medidorenergia VARCHAR(255), IN nu_publico VARCHAR(255), IN nu_publicoanterior VARCHAR(255), IN nu_quadralogradouro VARCHAR(255), IN nu_setorlogradouro VARCHAR(255), IN nu_unidade VARCHAR(255), IN qt_arearural VARCHAR(255), IN sq_bairro VARCHAR(255), IN sq_cartorio VARCHAR(255), IN sq_condominio VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN sq_contribuinteresponsavel VARCHAR(255), IN sq_distrito VARCHAR(255), IN sq_face VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_loteamento VARCHAR(255), IN sq_quadra VARCHAR(255), IN sq_secao VARCHAR(255), IN sq_setor VARCHAR(255), IN sq_tipoimovel VARCHAR(255), IN tp_calculoarea VARCHAR(255), IN vl_areaunidade VARCHAR(255), IN vl_imovelrural VARCHAR(255), IN dt_cadastro VARCHAR(255), IN nu_latitude VARCHAR(255), IN nu_longitude VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Imovel t
  WHERE (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
    AND (ds_bairrocorrespondencia IS NULL OR t.ds_bairrocorrespondencia = ds_bairrocorrespondencia)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_complementocorrespondencia IS NULL OR t.ds_complementocorrespondencia = ds_complementocorrespondencia)
    AND (ds_logradourocorrespondencia IS NULL OR t.ds_logradourocorrespondencia = ds_logradourocorrespondencia)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (dt_alteracao IS NULL OR t.dt_alteracao = ix_data(dt_alteracao))
    AND (dt_construcao IS NULL OR t.dt_construcao = ix_data(dt_construcao))
    AND (dt_desmembramento IS NULL OR t.dt_desmembramento = ix_data(dt_desmembramento))
    AND (dt_remembramento IS NULL OR t.dt_remembramento = ix_data(dt_remembramento))
    AND (fl_incidenciaimovel IS NULL OR t.fl_incidenciaimovel = fl_incidenciaimovel)
    AND (gd_fotoimovel IS NULL OR t.gd_fotoimovel = gd_fotoimovel)
    AND (nu_cepcorrespondencia IS NULL OR t.nu_cepcorrespondencia = nu_cepcorrespondencia)
    AND (nu_escritura IS NULL OR t.nu_escritura = nu_escritura)
    AND (nu_folhalivroregistro IS NULL OR t.nu_folhalivroregistro = nu_folhalivroregistro)
    AND (nu_livroregistro IS NULL OR t.nu_livroregistro = nu_livroregistro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nu_logradourocorrespondencia IS NULL OR t.nu_logradourocorrespondencia = nu_logradourocorrespondencia)
    AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
    AND (nu_lotelogradouro IS NULL OR t.nu_lotelogradouro = nu_lotelogradouro)
    AND (nu_medidoragua IS NULL OR t.nu_medidoragua = nu_medidoragua)
    AND (nu_medidorenergia IS NULL OR t.nu_medidorenergia = nu_medidorenergia)
    AND (nu_publico IS NULL OR t.nu_publico = nu_publico)
    AND (nu_publicoanterior IS NULL OR t.nu_publicoanterior = nu_publicoanterior)
    AND (nu_quadralogradouro IS NULL OR t.nu_quadralogradouro = nu_quadralogradouro)
    AND (nu_setorlogradouro IS NULL OR t.nu_setorlogradouro = nu_setorlogradouro)
    AND (nu_unidade IS NULL OR t.nu_unidade = nu_unidade)
    AND (qt_arearural IS NULL OR t.qt_arearural = qt_arearural)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
    AND (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (sq_contribuinteresponsavel IS NULL OR t.sq_contribuinteresponsavel = sq_contribuinteresponsavel)
    AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
    AND (sq_face IS NULL OR t.sq_face = sq_face)
    AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
    AND (sq_loteamento IS NULL OR t.sq_loteamento = sq_loteamento)
    AND (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
    AND (sq_secao IS NULL OR t.sq_secao = sq_secao)
    AND (sq_setor IS NULL OR t.sq_setor = sq_setor)
    AND (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
    AND (tp_calculoarea IS NULL OR t.tp_calculoarea = tp_calculoarea)
    AND (vl_areaunidade IS NULL OR t.vl_areaunidade = vl_areaunidade)
    AND (vl_imovelrural IS NULL OR t.vl_imovelrural = vl_imovelrural)
    AND (dt_cadastro IS NULL OR t.dt_cadastro = ix_data(dt_cadastro))
    AND (nu_latitude IS NULL OR t.nu_latitude = nu_latitude)
    AND (nu_longitude IS NULL OR t.nu_longitude = nu_longitude)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_imovel, t.cd_municipio, t.ds_bairrocorrespondencia, t.ds_complemento, t.ds_complementocorrespondencia, t.ds_logradourocorrespondencia, t.ds_observacao, t.fl_incidenciaimovel, t.gd_fotoimovel, t.nu_cepcorrespondencia, t.nu_escritura, t.nu_livroregistro, t.nu_logradouro, t.nu_logradourocorrespondencia, t.nu_lotelogradouro, t.nu_medidoragua, t.nu_medidorenergia, t.nu_publico, t.nu_publicoanterior, t.nu_quadralogradouro, t.nu_setorlogradouro, t.tp_calculoarea, t.nu_latitude, t.nu_longitude) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_imovel, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Imovel_Existe$$
CREATE FUNCTION pc_Imovel_Existe(sq_imovel VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Imovel t
    WHERE (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

-- Custom procedures

-- Logradouro: the class (003) saves the street alone and its bairros in bairro_logradouro; the table's sq_bairro
-- (part of its key) is then the street's own 0, and the street is found, changed and removed by its code.
DROP PROCEDURE IF EXISTS pi_Logradouro$$
CREATE PROCEDURE pi_Logradouro(INOUT sq_logradouro INT, IN nm_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_logradouro VARCHAR(255), IN nu_lei VARCHAR(255), IN nm_logradouroanterior VARCHAR(255), IN sq_bairro INT)
BEGIN
  IF IFNULL(sq_logradouro, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_logradouro), 0) + 1 INTO sq_logradouro FROM Logradouro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Logradouro (sq_logradouro, nm_logradouro, nu_cnpj, tp_logradouro, nu_lei, nm_logradouroanterior, sq_bairro)
  VALUES (sq_logradouro, nm_logradouro, nu_cnpj, tp_logradouro, nu_lei, nm_logradouroanterior, IFNULL(sq_bairro, 0));
END$$

DROP PROCEDURE IF EXISTS pa_Logradouro$$
CREATE PROCEDURE pa_Logradouro(IN sq_logradouro INT, IN nm_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_logradouro VARCHAR(255), IN nu_lei VARCHAR(255), IN nm_logradouroanterior VARCHAR(255), IN sq_bairro INT)
BEGIN
  UPDATE Logradouro t SET
    t.nm_logradouro = nm_logradouro,
    t.tp_logradouro = tp_logradouro,
    t.nu_lei = nu_lei,
    t.nm_logradouroanterior = nm_logradouroanterior
  WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Logradouro$$
CREATE PROCEDURE pe_Logradouro(IN sq_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_bairro VARCHAR(255))
BEGIN
  IF sq_logradouro IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Bairro_logradouro t WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
    DELETE t FROM Logradouro t WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_logradouro_bairro_logradouro$$
CREATE PROCEDURE pi_logradouro_bairro_logradouro(IN sq_bairro INT, IN sq_logradouro INT, IN nu_cnpj VARCHAR(20), IN nu_cep VARCHAR(255), IN vl_metroconstruido DOUBLE, IN vl_metroterreno DOUBLE)
BEGIN
  INSERT INTO Bairro_logradouro (sq_bairro, sq_logradouro, nu_cnpj, nu_cep, vl_metroconstruido, vl_metroterreno)
  VALUES (sq_bairro, sq_logradouro, nu_cnpj, nu_cep, vl_metroconstruido, vl_metroterreno);
END$$

-- Parâmetros dos tributos da unidade (ParametrosTributos.InserirParametro): grava o registro inteiro, inclui se não houver;
-- o ramo de atividade padrão (sq_ramoAtividade) que a classe passa não tinha coluna.
DELIMITER ;
ALTER TABLE Parametros_tributos ADD COLUMN IF NOT EXISTS sq_ramoatividade INT NULL;
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_InserirParametroTributo$$
CREATE PROCEDURE pd_Tributos_InserirParametroTributo(IN nu_cnpj VARCHAR(20), IN sq_tributodesif INT, IN sq_tributoissretido INT, IN sq_tributotransferencia INT, IN sq_tributocertidao INT, IN sq_tributonfse INT, IN sq_tributonfs INT, IN sq_tributoalvara INT, IN sq_tributoconcessao INT, IN sq_tributoautoinfracao INT, IN nm_departamento VARCHAR(255), IN fl_incidenciaparametro VARCHAR(20), IN cd_bancorefiscontribuinte VARCHAR(255), IN cd_bancorefiseconomico VARCHAR(255), IN cd_bancorefisimovel VARCHAR(255), IN cd_agenciarefiscontribuinte VARCHAR(255), IN cd_agenciarefiseconomico VARCHAR(255), IN cd_agenciarefisimovel VARCHAR(255), IN nu_contarefiscontribuinte VARCHAR(255), IN nu_contarefiseconomico VARCHAR(255), IN nu_contarefisimovel VARCHAR(255), IN qt_diasvenccertidaotributo INT, IN qt_diasvenccertidaoecomonica INT, IN qt_diasvenccertidaoimovel INT, IN qt_diasvenccertidaocontribuinte INT, IN ds_formulanumpublico TEXT, IN ds_formulainscmunicipal TEXT, IN qt_anosprescricao INT, IN vl_percjuros DECIMAL(18,6), IN ds_formulaiptu TEXT, IN ds_formulabaseiptu TEXT, IN sq_tributoiptu INT, IN sq_tributotlf INT, IN sq_tributotff INT, IN ds_linkalvara TEXT, IN ds_linkissbanco TEXT, IN ds_linkissretido TEXT, IN ds_linknfse TEXT, IN ds_linkcertidao TEXT, IN vl_taxaexpedienterefis DECIMAL(18,6), IN ds_linkrequerimento TEXT, IN ds_linkaidf TEXT, IN qt_diascancelamentonfse INT, IN dt_dialimitedesif INT, IN ds_formulaterreno TEXT, IN ds_formulaconstrucao TEXT, IN vl_tarefa DECIMAL(18,2), IN vl_hectare DECIMAL(18,2), IN sq_tipofatorocupacao INT, IN sq_tipofatorestado INT, IN sq_tipofatoredificacao INT, IN sq_tipofatorutilizacao INT, IN sq_tipofatorpadraoconstrucao INT, IN ds_cartacobranca TEXT, IN ds_codigotributario TEXT, IN ds_certidaodividaativa TEXT, IN ds_fundamentodividaativa TEXT, IN ds_termoconfissao TEXT, IN vl_honorariodividaexecutada DECIMAL(18,2), IN vl_honorariodividagerada DECIMAL(18,2), IN ds_iniciopeticao TEXT, IN ds_finalpeticao TEXT, IN ds_linkitbi TEXT, IN sq_ramoatividade INT)
BEGIN
  INSERT INTO Parametros_tributos (nu_cnpj, sq_tributodesif, sq_tributoissretido, sq_tributotransferencia, sq_tributocertidao, sq_tributonfse, sq_tributonfs, sq_tributoalvara, sq_tributoconcessao, sq_tributoautoinfracao, nm_departamento, fl_incidenciaparametro, cd_bancorefiscontribuinte, cd_bancorefiseconomico, cd_bancorefisimovel, cd_agenciarefiscontribuinte, cd_agenciarefiseconomico, cd_agenciarefisimovel, nu_contarefiscontribuinte, nu_contarefiseconomico, nu_contarefisimovel, qt_diasvenccertidaotributo, qt_diasvenccertidaoecomonica, qt_diasvenccertidaoimovel, qt_diasvenccertidaocontribuinte, ds_formulanumpublico, ds_formulainscmunicipal, qt_anosprescricao, vl_percjuros, ds_formulaiptu, ds_formulabaseiptu, sq_tributoiptu, sq_tributotlf, sq_tributotff, ds_linkalvara, ds_linkissbanco, ds_linkissretido, ds_linknfse, ds_linkcertidao, vl_taxaexpedienterefis, ds_linkrequerimento, ds_linkaidf, qt_diascancelamentonfse, dt_dialimitedesif, ds_formulaterreno, ds_formulaconstrucao, vl_tarefa, vl_hectare, sq_tipofatorocupacao, sq_tipofatorestado, sq_tipofatoredificacao, sq_tipofatorutilizacao, sq_tipofatorpadraoconstrucao, ds_cartacobranca, ds_codigotributario, ds_certidaodividaativa, ds_fundamentodividaativa, ds_termoconfissao, vl_honorariodividaexecutada, vl_honorariodividagerada, ds_iniciopeticao, ds_finalpeticao, ds_linkitbi, sq_ramoatividade)
  VALUES (nu_cnpj, sq_tributodesif, sq_tributoissretido, sq_tributotransferencia, sq_tributocertidao, sq_tributonfse, sq_tributonfs, sq_tributoalvara, sq_tributoconcessao, sq_tributoautoinfracao, nm_departamento, fl_incidenciaparametro, cd_bancorefiscontribuinte, cd_bancorefiseconomico, cd_bancorefisimovel, cd_agenciarefiscontribuinte, cd_agenciarefiseconomico, cd_agenciarefisimovel, nu_contarefiscontribuinte, nu_contarefiseconomico, nu_contarefisimovel, qt_diasvenccertidaotributo, qt_diasvenccertidaoecomonica, qt_diasvenccertidaoimovel, qt_diasvenccertidaocontribuinte, ds_formulanumpublico, ds_formulainscmunicipal, qt_anosprescricao, vl_percjuros, ds_formulaiptu, ds_formulabaseiptu, sq_tributoiptu, sq_tributotlf, sq_tributotff, ds_linkalvara, ds_linkissbanco, ds_linkissretido, ds_linknfse, ds_linkcertidao, vl_taxaexpedienterefis, ds_linkrequerimento, ds_linkaidf, qt_diascancelamentonfse, dt_dialimitedesif, ds_formulaterreno, ds_formulaconstrucao, vl_tarefa, vl_hectare, sq_tipofatorocupacao, sq_tipofatorestado, sq_tipofatoredificacao, sq_tipofatorutilizacao, sq_tipofatorpadraoconstrucao, ds_cartacobranca, ds_codigotributario, ds_certidaodividaativa, ds_fundamentodividaativa, ds_termoconfissao, vl_honorariodividaexecutada, vl_honorariodividagerada, ds_iniciopeticao, ds_finalpeticao, ds_linkitbi, sq_ramoatividade)
  ON DUPLICATE KEY UPDATE
    sq_tributodesif = VALUES(sq_tributodesif),
    sq_tributoissretido = VALUES(sq_tributoissretido),
    sq_tributotransferencia = VALUES(sq_tributotransferencia),
    sq_tributocertidao = VALUES(sq_tributocertidao),
    sq_tributonfse = VALUES(sq_tributonfse),
    sq_tributonfs = VALUES(sq_tributonfs),
    sq_tributoalvara = VALUES(sq_tributoalvara),
    sq_tributoconcessao = VALUES(sq_tributoconcessao),
    sq_tributoautoinfracao = VALUES(sq_tributoautoinfracao),
    nm_departamento = VALUES(nm_departamento),
    fl_incidenciaparametro = VALUES(fl_incidenciaparametro),
    cd_bancorefiscontribuinte = VALUES(cd_bancorefiscontribuinte),
    cd_bancorefiseconomico = VALUES(cd_bancorefiseconomico),
    cd_bancorefisimovel = VALUES(cd_bancorefisimovel),
    cd_agenciarefiscontribuinte = VALUES(cd_agenciarefiscontribuinte),
    cd_agenciarefiseconomico = VALUES(cd_agenciarefiseconomico),
    cd_agenciarefisimovel = VALUES(cd_agenciarefisimovel),
    nu_contarefiscontribuinte = VALUES(nu_contarefiscontribuinte),
    nu_contarefiseconomico = VALUES(nu_contarefiseconomico),
    nu_contarefisimovel = VALUES(nu_contarefisimovel),
    qt_diasvenccertidaotributo = VALUES(qt_diasvenccertidaotributo),
    qt_diasvenccertidaoecomonica = VALUES(qt_diasvenccertidaoecomonica),
    qt_diasvenccertidaoimovel = VALUES(qt_diasvenccertidaoimovel),
    qt_diasvenccertidaocontribuinte = VALUES(qt_diasvenccertidaocontribuinte),
    ds_formulanumpublico = VALUES(ds_formulanumpublico),
    ds_formulainscmunicipal = VALUES(ds_formulainscmunicipal),
    qt_anosprescricao = VALUES(qt_anosprescricao),
    vl_percjuros = VALUES(vl_percjuros),
    ds_formulaiptu = VALUES(ds_formulaiptu),
    ds_formulabaseiptu = VALUES(ds_formulabaseiptu),
    sq_tributoiptu = VALUES(sq_tributoiptu),
    sq_tributotlf = VALUES(sq_tributotlf),
    sq_tributotff = VALUES(sq_tributotff),
    ds_linkalvara = VALUES(ds_linkalvara),
    ds_linkissbanco = VALUES(ds_linkissbanco),
    ds_linkissretido = VALUES(ds_linkissretido),
    ds_linknfse = VALUES(ds_linknfse),
    ds_linkcertidao = VALUES(ds_linkcertidao),
    vl_taxaexpedienterefis = VALUES(vl_taxaexpedienterefis),
    ds_linkrequerimento = VALUES(ds_linkrequerimento),
    ds_linkaidf = VALUES(ds_linkaidf),
    qt_diascancelamentonfse = VALUES(qt_diascancelamentonfse),
    dt_dialimitedesif = VALUES(dt_dialimitedesif),
    ds_formulaterreno = VALUES(ds_formulaterreno),
    ds_formulaconstrucao = VALUES(ds_formulaconstrucao),
    vl_tarefa = VALUES(vl_tarefa),
    vl_hectare = VALUES(vl_hectare),
    sq_tipofatorocupacao = VALUES(sq_tipofatorocupacao),
    sq_tipofatorestado = VALUES(sq_tipofatorestado),
    sq_tipofatoredificacao = VALUES(sq_tipofatoredificacao),
    sq_tipofatorutilizacao = VALUES(sq_tipofatorutilizacao),
    sq_tipofatorpadraoconstrucao = VALUES(sq_tipofatorpadraoconstrucao),
    ds_cartacobranca = VALUES(ds_cartacobranca),
    ds_codigotributario = VALUES(ds_codigotributario),
    ds_certidaodividaativa = VALUES(ds_certidaodividaativa),
    ds_fundamentodividaativa = VALUES(ds_fundamentodividaativa),
    ds_termoconfissao = VALUES(ds_termoconfissao),
    vl_honorariodividaexecutada = VALUES(vl_honorariodividaexecutada),
    vl_honorariodividagerada = VALUES(vl_honorariodividagerada),
    ds_iniciopeticao = VALUES(ds_iniciopeticao),
    ds_finalpeticao = VALUES(ds_finalpeticao),
    ds_linkitbi = VALUES(ds_linkitbi),
    sq_ramoatividade = VALUES(sq_ramoatividade);
END$$

-- A opção da posição (a partir de 1) em fl_incidenciaparametro ('' quando não há parâmetros ou a posição não foi gravada).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterFlagParametro$$
CREATE PROCEDURE pd_Tributos_ObterFlagParametro(IN nu_cnpj VARCHAR(20), IN posicao INT)
BEGIN
  SELECT IFNULL(SUBSTRING((SELECT t.fl_incidenciaparametro FROM Parametros_tributos t WHERE t.nu_cnpj = nu_cnpj LIMIT 1), posicao, 1), '') AS valor;
END$$

-- Listas (DataList) de contribuinte, imóvel e econômico das telas dos tributos: o que as colunas das listas mostram
-- e as chaves (DataKeys) que as telas leem; a do contribuinte é também a consulta completa do cadastro
-- (Contribuinte.ConsultarCompleto), com os nomes de país, município, bairro e logradouro.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterContribuinte$$
CREATE PROCEDURE pd_Tributos_ObterContribuinte(IN busca VARCHAR(255), IN sq_contribuinte INT, IN nu_cnpj VARCHAR(20), IN nu_cpfCnpjContribuinte VARCHAR(20), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT c.*, CONCAT(IFNULL(c.nu_cpfcnpjcontribuinte, ''), ' - ', IFNULL(c.nm_contribuinte, '')) AS cpfcnpjnome,
         p.nm_pais, m.nm_municipio, m.sg_uf, b.nm_bairro, l.nm_logradouro
  FROM Contribuinte c
  LEFT JOIN Pais p ON p.cd_pais = c.cd_pais
  LEFT JOIN Municipio m ON m.cd_municipio = c.cd_municipio
  LEFT JOIN Bairro b ON b.nu_cnpj = c.nu_cnpj AND b.sq_bairro = c.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = c.nu_cnpj AND l.sq_logradouro = c.sq_logradouro
  WHERE c.nu_cnpj = nu_cnpj
    AND (sq_contribuinte IS NULL OR c.sq_contribuinte = sq_contribuinte)
    AND (nu_cpfCnpjContribuinte IS NULL OR c.nu_cpfcnpjcontribuinte = nu_cpfCnpjContribuinte)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR c.nm_contribuinte LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY c.nm_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterImovel$$
CREATE PROCEDURE pd_Tributos_ObterImovel(IN sq_imovel INT, IN sq_contribuinte INT, IN sq_logradouro INT, IN sq_bairro INT, IN sq_setor INT, IN sq_quadra INT,
  IN situacao INT, IN imune INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_publico VARCHAR(255), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT i.sq_imovel, i.nu_publico, i.sq_contribuinte, c.nm_contribuinte, i.sq_bairro, b.nm_bairro, i.sq_logradouro, l.nm_logradouro,
         TRIM(CONCAT_WS(', ', CONCAT_WS(' ', l.tp_logradouro, l.nm_logradouro), i.nu_logradouro, b.nm_bairro)) AS enderecoImovel,
         (SELECT v.vl_imovel FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel ORDER BY v.dt_ano DESC LIMIT 1) AS valorVenal
  FROM Imovel i
  LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  LEFT JOIN Bairro b ON b.nu_cnpj = i.nu_cnpj AND b.sq_bairro = i.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = i.nu_cnpj AND l.sq_logradouro = i.sq_logradouro
  WHERE i.nu_cnpj = nu_cnpj
    AND (sq_imovel IS NULL OR i.sq_imovel = sq_imovel)
    AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
    AND (sq_logradouro IS NULL OR i.sq_logradouro = sq_logradouro)
    AND (sq_bairro IS NULL OR i.sq_bairro = sq_bairro)
    AND (sq_setor IS NULL OR i.sq_setor = sq_setor)
    AND (sq_quadra IS NULL OR i.sq_quadra = sq_quadra)
    AND (nu_publico IS NULL OR i.nu_publico = nu_publico)
    AND (situacao IS NULL OR SUBSTRING(IFNULL(i.fl_incidenciaimovel, '1'), 1, 1) = situacao)
    AND (imune IS NULL OR SUBSTRING(IFNULL(i.fl_incidenciaimovel, '000'), 3, 1) = imune)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', i.sq_imovel, i.nu_publico, c.nm_contribuinte) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR i.nu_publico LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY i.nu_publico;
END$$

-- Econômicos (lista das telas e consulta completa do cadastro econômico): as colunas do econômico com os nomes que as telas
-- mostram e a situação, a da última ocorrência do econômico (1 ativo quando não há nenhuma).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomico(IN busca VARCHAR(255), IN sq_economico INT, IN sq_contribuinte INT, IN sq_ramoAtividade INT, IN nu_cnpj VARCHAR(20),
  IN ds_autoComplete VARCHAR(255), IN tlf CHAR(1), IN tff CHAR(1))
BEGIN
  SELECT e.*, c.nm_contribuinte, c.nm_contribuinte AS nm_economico, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjEconomico,
         r.nm_ramoatividade AS nm_ramoAtividade, r.nm_ramoatividade AS nm_ramoAtiv, h.ds_horario, l.nm_logradouro, b.nm_bairro, im.nu_publico,
         IFNULL((SELECT o.tp_ocorrencia FROM Ocorrencia_economico o WHERE o.nu_cnpj = e.nu_cnpj AND o.sq_economico = e.sq_economico
                 ORDER BY o.dt_ocorrencia DESC, o.sq_ocorrencia DESC LIMIT 1), '1') AS situacao,
         TRIM(CONCAT_WS(', ', l.nm_logradouro, e.nu_logradouro, b.nm_bairro)) AS endereco
  FROM Economico e
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Horario_funcionamento h ON h.nu_cnpj = e.nu_cnpj AND h.sq_horariofuncionamento = e.sq_horariofuncionamento
  LEFT JOIN Imovel im ON im.nu_cnpj = e.nu_cnpj AND im.sq_imovel = e.sq_imovel
  LEFT JOIN Bairro b ON b.nu_cnpj = e.nu_cnpj AND b.sq_bairro = e.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = e.nu_cnpj AND l.sq_logradouro = e.sq_logradouro
  WHERE e.nu_cnpj = nu_cnpj
    AND (sq_economico IS NULL OR e.sq_economico = sq_economico)
    AND (sq_contribuinte IS NULL OR e.sq_contribuinte = sq_contribuinte)
    AND (sq_ramoAtividade IS NULL OR e.sq_ramoatividade = sq_ramoAtividade)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', e.sq_economico, e.nu_inscricaomunicipal, e.nm_fantasia, c.nm_contribuinte) LIKE CONCAT('%', busca, '%'))
  ORDER BY e.sq_economico;
END$$

-- Carta de cobrança (CartaCobranca.gerarCartaCobranca): registra a carta (Carta_cobranca, com a mensagem) e devolve os
-- débitos vencidos até dt_vencidasAte e não pagos (parcelas pagas somando menos que o total), nem cancelados, isentos, suspensos (U) ou prescritos (P), dos contribuintes e imóveis das listas (JSON de
-- linhas {"sq_contribuinte": n} e {"sq_imovel": n}; listas vazias = todos), um por linha, para a carta de cada contribuinte.
-- Os débitos já inscritos em dívida ativa só entram com gerarDividaAtiva; a inscrição se faz no livro da dívida ativa.
DROP PROCEDURE IF EXISTS pd_Tributos_GerarCartaCobranca$$
CREATE PROCEDURE pd_Tributos_GerarCartaCobranca(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaContribuinte LONGTEXT, IN listaImovel LONGTEXT,
  IN dt_vencimento DATETIME, IN dt_vencidasAte DATETIME, IN mensagem TEXT, IN gerarDividaAtiva TINYINT(1))
BEGIN
  DECLARE carta INT;
  SELECT IFNULL(MAX(c.sq_cartacobranca), 0) + 1 INTO carta FROM Carta_cobranca c WHERE c.nu_cnpj = nu_cnpj;
  INSERT INTO Carta_cobranca (sq_cartacobranca, nu_cnpj, dt_cartacobranca, ds_observacao) VALUES (carta, nu_cnpj, NOW(), mensagem);
  SELECT carta AS sq_cartacobranca, a.sq_contribuinte, co.nm_contribuinte, co.nu_cpfcnpjcontribuinte,
         TRIM(CONCAT_WS(', ', co.ds_logradouro, co.nu_logradouro, co.ds_bairro)) AS ds_endereco,
         a.sq_imovel, i.nu_publico, a.sq_arrecadacao, a.dt_ano, t.nm_tributo, a.dt_vencimento, a.vl_total,
         dt_vencimento AS dt_pagarate, mensagem AS ds_mensagem
  FROM Arrecadacao a
  LEFT JOIN Contribuinte co ON co.nu_cnpj = a.nu_cnpj AND co.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel i ON i.nu_cnpj = a.nu_cnpj AND i.sq_imovel = a.sq_imovel
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj
    AND a.dt_vencimento <= dt_vencidasAte
    AND a.dt_cancelamento IS NULL
    AND IFNULL(a.tp_situacao, 'A') NOT IN ('C', 'I', 'U', 'P')
    AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) < a.vl_total
    AND (JSON_LENGTH(IFNULL(listaContribuinte, '[]')) = 0
         OR a.sq_contribuinte IN (SELECT j.sq_contribuinte FROM JSON_TABLE(listaContribuinte, '$[*]' COLUMNS (sq_contribuinte INT PATH '$.sq_contribuinte')) j))
    AND (JSON_LENGTH(IFNULL(listaImovel, '[]')) = 0
         OR a.sq_imovel IN (SELECT j.sq_imovel FROM JSON_TABLE(listaImovel, '$[*]' COLUMNS (sq_imovel INT PATH '$.sq_imovel')) j))
    AND (gerarDividaAtiva OR NOT EXISTS (SELECT 1 FROM Item_livro_divida_ativa d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.sq_arrecadacao = a.sq_arrecadacao))
  ORDER BY co.nm_contribuinte, a.dt_vencimento;
END$$

-- Imóvel: a consulta completa do cadastro (Imovel.ConsultarCompleto: as colunas do imóvel e os nomes que a tela mostra)
-- e os itens do imóvel (áreas, fatores, proprietários, taxas adicionais, valores venais) que a tela lê e grava; os pi_
-- recebem as colunas das grades da tela (as que a tabela não guarda, como os nomes e os totais, são só lidas); os
-- pi_/pe_ de áreas e fatores tomam o lugar dos genéricos de 20_procs_tributos_1.sql, que recusariam essas colunas.
DROP PROCEDURE IF EXISTS pd_Tributos_ConsultarCompleto$$
CREATE PROCEDURE pd_Tributos_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN nu_publico VARCHAR(255),
  IN situacao INT, IN imune INT, IN sq_bairro INT, IN sq_logradouro INT, IN sq_setor INT, IN sq_quadra INT)
BEGIN
  SELECT i.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, r.nm_contribuinte AS nm_contribuinteResponsavel, d.nm_distrito, s.nm_setor, q.nm_quadra,
         b.nm_bairro, l.nm_logradouro, l.tp_logradouro, m.nm_municipio, m.sg_uf, p.nm_pais, ti.nm_tipoimovel AS nm_tipoImovel, ti.fl_rural
  FROM Imovel i
  LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  LEFT JOIN Contribuinte r ON r.nu_cnpj = i.nu_cnpj AND r.sq_contribuinte = i.sq_contribuinteresponsavel
  LEFT JOIN Distrito d ON d.nu_cnpj = i.nu_cnpj AND d.sq_distrito = i.sq_distrito
  LEFT JOIN Setor_municipio s ON s.nu_cnpj = i.nu_cnpj AND s.sq_setor = i.sq_setor
  LEFT JOIN Quadra q ON q.nu_cnpj = i.nu_cnpj AND q.sq_quadra = i.sq_quadra
  LEFT JOIN Bairro b ON b.nu_cnpj = i.nu_cnpj AND b.sq_bairro = i.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = i.nu_cnpj AND l.sq_logradouro = i.sq_logradouro
  LEFT JOIN Municipio m ON m.cd_municipio = i.cd_municipio
  LEFT JOIN Pais p ON p.cd_pais = i.cd_pais
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = i.nu_cnpj AND ti.sq_tipoimovel = i.sq_tipoimovel
  WHERE i.nu_cnpj = nu_cnpj
    AND (sq_imovel IS NULL OR i.sq_imovel = sq_imovel)
    AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
    AND (nu_publico IS NULL OR i.nu_publico = nu_publico)
    -- os imóveis do logradouro/bairro ou da quadra/setor marcados na geração do IPTU
    AND (sq_bairro IS NULL OR i.sq_bairro = sq_bairro) AND (sq_logradouro IS NULL OR i.sq_logradouro = sq_logradouro)
    AND (sq_setor IS NULL OR i.sq_setor = sq_setor) AND (sq_quadra IS NULL OR i.sq_quadra = sq_quadra)
    -- os imóveis ativos (situacao 1) e não imunes (imune 0) que a geração do IPTU lista
    AND (situacao IS NULL OR SUBSTRING(IFNULL(i.fl_incidenciaimovel, '1'), 1, 1) = situacao)
    AND (imune IS NULL OR SUBSTRING(IFNULL(i.fl_incidenciaimovel, '000'), 3, 1) = imune)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', i.sq_imovel, i.nu_publico, c.nm_contribuinte, l.nm_logradouro) LIKE CONCAT('%', busca, '%'))
  ORDER BY i.nu_publico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterAreaImovelCompleto$$
CREATE PROCEDURE pd_Tributos_ObterAreaImovelCompleto(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  SELECT a.nm_areaimovel AS nm_areaImovel, a.vl_frenteterreno AS vl_frenteTerreno, a.vl_fundoterreno AS vl_fundoTerreno,
         a.vl_ladodireitoterreno AS vl_ladoDireitoTerreno, a.vl_ladoesquerdoterreno AS vl_ladoEsquerdoTerreno,
         a.vl_frenteconstrucao AS vl_frenteConstrucao, a.vl_fundoconstrucao AS vl_fundoConstrucao,
         a.vl_ladodireitoconstrucao AS vl_ladoDireitoConstrucao, a.vl_ladoesquerdoconstrucao AS vl_ladoEsquerdoConstrucao,
         (a.vl_frenteterreno + a.vl_fundoterreno) / 2 * (a.vl_ladodireitoterreno + a.vl_ladoesquerdoterreno) / 2 AS vl_totalTerreno,
         (a.vl_frenteconstrucao + a.vl_fundoconstrucao) / 2 * (a.vl_ladodireitoconstrucao + a.vl_ladoesquerdoconstrucao) / 2 AS vl_totalConstruido,
         0 AS fl_irregular
  FROM Area_imovel a WHERE a.nu_cnpj = nu_cnpj AND a.sq_imovel = sq_imovel ORDER BY a.sq_areaimovel;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_area_imovel$$
CREATE PROCEDURE pi_imovel_area_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN vl_imovelrural DOUBLE, IN nm_areaImovel VARCHAR(255),
  IN vl_frenteTerreno DOUBLE, IN vl_fundoTerreno DOUBLE, IN vl_ladoDireitoTerreno DOUBLE, IN vl_ladoEsquerdoTerreno DOUBLE,
  IN vl_frenteConstrucao DOUBLE, IN vl_fundoConstrucao DOUBLE, IN vl_ladoDireitoConstrucao DOUBLE, IN vl_ladoEsquerdoConstrucao DOUBLE,
  IN vl_totalTerreno DOUBLE, IN vl_totalConstruido DOUBLE, IN fl_irregular VARCHAR(5))
BEGIN
  INSERT INTO Area_imovel (nu_cnpj, sq_imovel, sq_areaimovel, nm_areaimovel, vl_frenteterreno, vl_fundoterreno, vl_ladodireitoterreno, vl_ladoesquerdoterreno,
                           vl_frenteconstrucao, vl_fundoconstrucao, vl_ladodireitoconstrucao, vl_ladoesquerdoconstrucao)
  SELECT nu_cnpj, sq_imovel, IFNULL(MAX(a.sq_areaimovel), 0) + 1, nm_areaImovel, vl_frenteTerreno, vl_fundoTerreno, vl_ladoDireitoTerreno, vl_ladoEsquerdoTerreno,
         vl_frenteConstrucao, vl_fundoConstrucao, vl_ladoDireitoConstrucao, vl_ladoEsquerdoConstrucao
  FROM Area_imovel a WHERE a.nu_cnpj = nu_cnpj AND a.sq_imovel = sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pe_imovel_area_imovel$$
CREATE PROCEDURE pe_imovel_area_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  DELETE t FROM Area_imovel t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterFatorImovel$$
CREATE PROCEDURE pd_Tributos_ObterFatorImovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT f.sq_tipofator AS sq_tipoFator, f.sq_fator, f.sq_imovel, f.nu_cnpj, f.dt_desativacao, dt_ano AS dt_ano
  FROM Fator_imovel f WHERE f.nu_cnpj = nu_cnpj AND f.sq_imovel = sq_imovel AND f.dt_desativacao IS NULL;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_fator_imovel$$
CREATE PROCEDURE pi_imovel_fator_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_tipoFator INT, IN sq_fator INT, IN dt_desativacao DATETIME, IN dt_ano VARCHAR(20))
BEGIN
  INSERT INTO Fator_imovel (nu_cnpj, sq_imovel, sq_tipofator, sq_fator, dt_desativacao) VALUES (nu_cnpj, sq_imovel, sq_tipoFator, sq_fator, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_imovel_fator_imovel$$
CREATE PROCEDURE pe_imovel_fator_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  DELETE t FROM Fator_imovel t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterProprietarioCompleto$$
CREATE PROCEDURE pd_Tributos_ObterProprietarioCompleto(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  SELECT p.sq_contribuinte, c.nm_contribuinte, p.nu_percentualquota AS nu_percentualQuota, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte
  FROM Proprietario p LEFT JOIN Contribuinte c ON c.nu_cnpj = p.nu_cnpj AND c.sq_contribuinte = p.sq_contribuinte
  WHERE p.nu_cnpj = nu_cnpj AND p.sq_imovel = sq_imovel ORDER BY c.nm_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_proprietario$$
CREATE PROCEDURE pi_imovel_proprietario(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN nm_contribuinte VARCHAR(255),
  IN nu_percentualQuota DOUBLE, IN nu_cpfCnpjContribuinte VARCHAR(20))
BEGIN
  INSERT INTO Proprietario (nu_cnpj, sq_imovel, sq_contribuinte, nu_percentualquota) VALUES (nu_cnpj, sq_imovel, sq_contribuinte, nu_percentualQuota);
END$$

DROP PROCEDURE IF EXISTS pe_imovel_proprietario$$
CREATE PROCEDURE pe_imovel_proprietario(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  DELETE t FROM Proprietario t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTaxaAdicionalCompleto$$
CREATE PROCEDURE pd_Tributos_ObterTaxaAdicionalCompleto(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  SELECT t.sq_tributo, tr.nm_tributo, t.ds_formula
  FROM Taxa_adicional t LEFT JOIN Tributo tr ON tr.nu_cnpj = t.nu_cnpj AND tr.sq_tributo = t.sq_tributo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel ORDER BY tr.nm_tributo;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_taxa_adicional$$
CREATE PROCEDURE pi_imovel_taxa_adicional(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_tributo INT, IN nm_tributo VARCHAR(255), IN ds_formula TEXT)
BEGIN
  INSERT INTO Taxa_adicional (nu_cnpj, sq_imovel, sq_tributo, ds_formula) VALUES (nu_cnpj, sq_imovel, sq_tributo, ds_formula);
END$$

DROP PROCEDURE IF EXISTS pe_imovel_taxa_adicional$$
CREATE PROCEDURE pe_imovel_taxa_adicional(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  DELETE t FROM Taxa_adicional t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterValorImovel$$
CREATE PROCEDURE pd_Tributos_ObterValorImovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT v.dt_ano, v.nu_percentualatualizacao AS nu_percentualAtualizacao, v.vl_imovel, v.vl_terreno, v.vl_construcao
  FROM Valor_imovel v WHERE v.nu_cnpj = nu_cnpj AND v.sq_imovel = sq_imovel ORDER BY v.dt_ano;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_valor_imovel$$
CREATE PROCEDURE pi_imovel_valor_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_ano VARCHAR(20), IN nu_percentualAtualizacao DOUBLE,
  IN vl_imovel DOUBLE, IN vl_terreno DOUBLE, IN vl_construcao DOUBLE)
BEGIN
  INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, nu_percentualatualizacao, vl_imovel, vl_terreno, vl_construcao)
  VALUES (nu_cnpj, sq_imovel, dt_ano, nu_percentualAtualizacao, vl_imovel, vl_terreno, vl_construcao);
END$$

DROP PROCEDURE IF EXISTS pe_imovel_valor_imovel$$
CREATE PROCEDURE pe_imovel_valor_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  DELETE t FROM Valor_imovel t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
END$$

-- Parâmetros dos tributos da unidade com os nomes dos tributos de cada lançamento (ParametrosTributos.ConsultarCompleta).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterParametroTributo$$
CREATE PROCEDURE pd_Tributos_ObterParametroTributo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT p.*, ti.nm_tributo AS nm_tributoiptu, tl.nm_tributo AS nm_tributotlf, tf.nm_tributo AS nm_tributotff
  FROM Parametros_tributos p
  LEFT JOIN Tributo ti ON ti.nu_cnpj = p.nu_cnpj AND ti.sq_tributo = p.sq_tributoiptu
  LEFT JOIN Tributo tl ON tl.nu_cnpj = p.nu_cnpj AND tl.sq_tributo = p.sq_tributotlf
  LEFT JOIN Tributo tf ON tf.nu_cnpj = p.nu_cnpj AND tf.sq_tributo = p.sq_tributotff
  WHERE p.nu_cnpj = nu_cnpj;
END$$


-- Isenção (frmCadIsencao): o pedido gravado e alterado (pd_Tributos_AlterarIsencao: as colunas que a tela edita, com a
-- situação Aguardando/Deferido/Indeferido), a consulta completa com os nomes que a tela mostra e o endereço do imóvel.
DROP PROCEDURE IF EXISTS pa_Isencao$$
CREATE PROCEDURE pa_Isencao(IN sq_isencao INT, IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN sq_economico INT, IN sq_tributo INT, IN ds_observacao TEXT, IN dt_pedido DATETIME, IN dt_resposta DATETIME, IN dt_inicial DATETIME, IN dt_termino DATETIME, IN fl_situacao VARCHAR(20), IN sq_motivoisencao INT)
BEGIN
  UPDATE Isencao t SET
    t.sq_imovel = sq_imovel,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_economico = sq_economico,
    t.sq_tributo = sq_tributo,
    t.ds_observacao = ds_observacao,
    t.dt_pedido = dt_pedido,
    t.dt_resposta = dt_resposta,
    t.dt_inicial = dt_inicial,
    t.dt_termino = dt_termino,
    t.fl_situacao = fl_situacao,
    t.sq_motivoisencao = sq_motivoisencao
  WHERE t.sq_isencao = sq_isencao AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Isencao$$
CREATE PROCEDURE pc_Isencao(IN busca VARCHAR(255), IN sq_isencao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN sq_economico VARCHAR(255), IN sq_tributo VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_pedido VARCHAR(255), IN dt_resposta VARCHAR(255), IN dt_inicial VARCHAR(255), IN dt_termino VARCHAR(255), IN fl_situacao VARCHAR(255), IN sq_motivoisencao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Isencao t
  WHERE (sq_isencao IS NULL OR t.sq_isencao = sq_isencao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (dt_pedido IS NULL OR t.dt_pedido = dt_pedido)
    AND (dt_resposta IS NULL OR t.dt_resposta = dt_resposta)
    AND (dt_inicial IS NULL OR t.dt_inicial = dt_inicial)
    AND (dt_termino IS NULL OR t.dt_termino = dt_termino)
    AND (fl_situacao IS NULL OR t.fl_situacao = fl_situacao)
    AND (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_isencao, t.sq_imovel, t.sq_contribuinte, t.sq_economico, t.sq_tributo, t.ds_observacao, t.sq_motivoisencao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_isencao, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_AlterarIsencao$$
CREATE PROCEDURE pd_Tributos_AlterarIsencao(IN sq_isencao INT, IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN sq_economico INT, IN sq_tributo INT, IN ds_observacao TEXT, IN dt_pedido DATETIME, IN dt_resposta DATETIME, IN dt_inicial DATETIME, IN dt_termino DATETIME, IN fl_situacao VARCHAR(20), IN sq_motivoisencao INT)
BEGIN
  CALL pa_Isencao(sq_isencao, nu_cnpj, sq_imovel, sq_contribuinte, sq_economico, sq_tributo, ds_observacao, dt_pedido, dt_resposta, dt_inicial, dt_termino, fl_situacao, sq_motivoisencao);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterIsencao$$
CREATE PROCEDURE pd_Tributos_ObterIsencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_isencao INT, IN sq_contribuinte INT, IN sq_imovel INT)
BEGIN
  SELECT i.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte, im.nu_publico, t.nm_tributo, m.nm_motivo,
         m.qt_tempodeferimento, l.nm_logradouro, im.nu_logradouro, b.nm_bairro, ci.nm_contribuinte AS nm_contribuinteImovel,
         CONCAT_WS(' ', l.nm_logradouro, im.nu_logradouro, b.nm_bairro) AS enderecoImovel
  FROM Isencao i
  LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = i.nu_cnpj AND im.sq_imovel = i.sq_imovel
  LEFT JOIN Contribuinte ci ON ci.nu_cnpj = im.nu_cnpj AND ci.sq_contribuinte = im.sq_contribuinte
  LEFT JOIN Logradouro l ON l.nu_cnpj = im.nu_cnpj AND l.sq_logradouro = im.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = im.nu_cnpj AND b.sq_bairro = im.sq_bairro
  LEFT JOIN Tributo t ON t.nu_cnpj = i.nu_cnpj AND t.sq_tributo = i.sq_tributo
  LEFT JOIN Motivo_isencao m ON m.nu_cnpj = i.nu_cnpj AND m.sq_motivoisencao = i.sq_motivoisencao
  WHERE i.nu_cnpj = nu_cnpj
    AND (sq_isencao IS NULL OR i.sq_isencao = sq_isencao)
    AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR i.sq_imovel = sq_imovel)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', i.sq_isencao, c.nm_contribuinte, im.nu_publico, t.nm_tributo, m.nm_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY i.sq_isencao;
END$$

-- Ordem de serviço de fiscalização (frmCadOrdemServico) e termo de fiscalização (frmCadTermo): as consultas completas com os
-- nomes que as telas mostram (também fontes dos modelos OrdemServicoFiscalizacao*.frx e TermoFiscalizacao*.frx), os agentes
-- da ordem e os documentos solicitados no termo.
DROP PROCEDURE IF EXISTS pc_Ordem_servico$$
CREATE PROCEDURE pc_Ordem_servico(IN busca VARCHAR(255), IN sq_ordemservico VARCHAR(255), IN nu_cnpj VARCHAR(255), IN qt_diastermino VARCHAR(255), IN ds_observacao VARCHAR(255), IN ds_motivoabertura VARCHAR(255), IN dt_ordemservico VARCHAR(255), IN dt_encerramento VARCHAR(255), IN sq_fatomotivador VARCHAR(255), IN fl_situacao VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ordem_servico t
  WHERE (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (qt_diastermino IS NULL OR t.qt_diastermino = qt_diastermino)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (ds_motivoabertura IS NULL OR t.ds_motivoabertura = ds_motivoabertura)
    AND (dt_ordemservico IS NULL OR t.dt_ordemservico = dt_ordemservico)
    AND (dt_encerramento IS NULL OR t.dt_encerramento = dt_encerramento)
    AND (sq_fatomotivador IS NULL OR t.sq_fatomotivador = sq_fatomotivador)
    AND (fl_situacao IS NULL OR t.fl_situacao = fl_situacao)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_ordemservico, t.ds_observacao, t.ds_motivoabertura, t.sq_fatomotivador, t.sq_imovel, t.sq_contribuinte, t.sq_economico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_ordemservico, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Ordem_servico_Agente_ordem$$
CREATE PROCEDURE pc_Ordem_servico_Agente_ordem(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_agentefiscal VARCHAR(255), IN sq_ordemservico VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Agente_ordem t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
    AND (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
    AND (dt_desativacao IS NULL OR t.dt_desativacao = dt_desativacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_agentefiscal, t.sq_ordemservico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_agentefiscal, t.sq_ordemservico, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Termo_Documento_solicitado$$
CREATE PROCEDURE pc_Termo_Documento_solicitado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_termo VARCHAR(255), IN sq_documento VARCHAR(255), IN ds_periodo VARCHAR(255), IN dt_recebimento VARCHAR(255), IN dt_devolucao VARCHAR(255), IN dt_limiteentrega VARCHAR(255), IN sq_documentosolicitado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Documento_solicitado t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_termo IS NULL OR t.sq_termo = sq_termo)
    AND (sq_documento IS NULL OR t.sq_documento = sq_documento)
    AND (ds_periodo IS NULL OR t.ds_periodo = ds_periodo)
    AND (dt_recebimento IS NULL OR t.dt_recebimento = dt_recebimento)
    AND (dt_devolucao IS NULL OR t.dt_devolucao = dt_devolucao)
    AND (dt_limiteentrega IS NULL OR t.dt_limiteentrega = dt_limiteentrega)
    AND (sq_documentosolicitado IS NULL OR t.sq_documentosolicitado = sq_documentosolicitado)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_termo, t.sq_documento, t.ds_periodo, t.sq_documentosolicitado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_termo, t.sq_documentosolicitado;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterOrdemServico$$
CREATE PROCEDURE pd_Tributos_ObterOrdemServico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_ordemservico INT, IN sq_contribuinte INT, IN sq_imovel INT, IN fl_situacao VARCHAR(20))
BEGIN
  SELECT o.*, f.nm_fatomotivador AS nm_fatoMotivador, f.qt_dias, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte,
         im.nu_publico, l.nm_logradouro, im.nu_logradouro, b.nm_bairro, ci.nm_contribuinte AS nm_contribuinteImovel,
         ci.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinteImovel, CONCAT_WS(' ', l.nm_logradouro, im.nu_logradouro, b.nm_bairro) AS enderecoImovel
  FROM Ordem_servico o
  LEFT JOIN Fato_motivador f ON f.nu_cnpj = o.nu_cnpj AND f.sq_fatomotivador = o.sq_fatomotivador
  LEFT JOIN Contribuinte c ON c.nu_cnpj = o.nu_cnpj AND c.sq_contribuinte = o.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = o.nu_cnpj AND im.sq_imovel = o.sq_imovel
  LEFT JOIN Contribuinte ci ON ci.nu_cnpj = im.nu_cnpj AND ci.sq_contribuinte = im.sq_contribuinte
  LEFT JOIN Logradouro l ON l.nu_cnpj = im.nu_cnpj AND l.sq_logradouro = im.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = im.nu_cnpj AND b.sq_bairro = im.sq_bairro
  WHERE o.nu_cnpj = nu_cnpj
    AND (sq_ordemservico IS NULL OR o.sq_ordemservico = sq_ordemservico)
    AND (sq_contribuinte IS NULL OR o.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR o.sq_imovel = sq_imovel)
    AND (fl_situacao IS NULL OR o.fl_situacao = fl_situacao)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', o.sq_ordemservico, f.nm_fatomotivador, c.nm_contribuinte, im.nu_publico, o.ds_motivoabertura) LIKE CONCAT('%', busca, '%'))
  ORDER BY o.sq_ordemservico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterOrdemServicoAgenteOrdem$$
CREATE PROCEDURE pd_Tributos_ObterOrdemServicoAgenteOrdem(IN nu_cnpj VARCHAR(20), IN sq_ordemservico INT)
BEGIN
  SELECT a.nu_cnpj, a.sq_ordemservico, a.sq_agentefiscal AS sq_agenteFiscal, g.nm_agentefiscal AS nm_agenteFiscal, g.nu_cpf, g.nu_matricula, a.dt_desativacao
  FROM Agente_ordem a
  JOIN Agente_fiscal g ON g.nu_cnpj = a.nu_cnpj AND g.sq_agentefiscal = a.sq_agentefiscal
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_ordemservico = sq_ordemservico
  ORDER BY g.nm_agentefiscal;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTermo$$
CREATE PROCEDURE pd_Tributos_ObterTermo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_termo INT, IN sq_ordemservico INT)
BEGIN
  SELECT t.*, o.ds_motivoabertura AS ds_motivoAbertura, o.ds_observacao, o.dt_ordemservico, o.qt_diastermino, o.sq_fatomotivador,
         f.nm_fatomotivador AS nm_fatoMotivador, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte, im.nu_publico,
         l.nm_logradouro, im.nu_logradouro, b.nm_bairro, ci.nm_contribuinte AS nm_contribuinteImovel,
         ci.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinteImovel
  FROM Termo t
  LEFT JOIN Ordem_servico o ON o.nu_cnpj = t.nu_cnpj AND o.sq_ordemservico = t.sq_ordemservico
  LEFT JOIN Fato_motivador f ON f.nu_cnpj = o.nu_cnpj AND f.sq_fatomotivador = o.sq_fatomotivador
  LEFT JOIN Contribuinte c ON c.nu_cnpj = o.nu_cnpj AND c.sq_contribuinte = o.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = o.nu_cnpj AND im.sq_imovel = o.sq_imovel
  LEFT JOIN Contribuinte ci ON ci.nu_cnpj = im.nu_cnpj AND ci.sq_contribuinte = im.sq_contribuinte
  LEFT JOIN Logradouro l ON l.nu_cnpj = im.nu_cnpj AND l.sq_logradouro = im.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = im.nu_cnpj AND b.sq_bairro = im.sq_bairro
  WHERE t.nu_cnpj = nu_cnpj
    AND (sq_termo IS NULL OR t.sq_termo = sq_termo)
    AND (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_termo, t.sq_ordemservico, c.nm_contribuinte, f.nm_fatomotivador) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_termo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTermoDocumentoSolicitado$$
CREATE PROCEDURE pd_Tributos_ObterTermoDocumentoSolicitado(IN nu_cnpj VARCHAR(20), IN sq_termo INT)
BEGIN
  SELECT d.nu_cnpj, d.sq_termo, d.sq_documentosolicitado, d.sq_documento, f.nm_documento, d.ds_periodo,
         d.dt_limiteentrega AS dt_limiteEntrega, d.dt_recebimento, d.dt_devolucao
  FROM Documento_solicitado d
  LEFT JOIN Documento_fiscal f ON f.nu_cnpj = d.nu_cnpj AND f.sq_documento = d.sq_documento
  WHERE d.nu_cnpj = nu_cnpj AND d.sq_termo = sq_termo
  ORDER BY d.sq_documentosolicitado;
END$$

-- Certidão narrativa (frmCadCertidaoNarrativa): a certidão do imóvel ou do econômico, numerada no ano da emissão, a consulta
-- completa (também fonte de relCertidaoNarrativa.frx) e os veículos do econômico (relCertidaoNarrativaVeiculo.frx).
DROP PROCEDURE IF EXISTS pi_Certidao_narrativa$$
CREATE PROCEDURE pi_Certidao_narrativa(INOUT sq_certidaonarrativa INT, IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_emissao DATETIME, IN dt_validade DATETIME, IN ds_observacao TEXT, IN nu_certidao INT, IN sq_economico INT)
BEGIN
  IF IFNULL(sq_certidaonarrativa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_certidaonarrativa), 0) + 1 INTO sq_certidaonarrativa FROM Certidao_narrativa t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Certidao_narrativa (sq_certidaonarrativa, nu_cnpj, sq_imovel, dt_emissao, dt_validade, ds_observacao, nu_certidao, sq_economico)
  VALUES (sq_certidaonarrativa, nu_cnpj, sq_imovel, dt_emissao, dt_validade, ds_observacao, nu_certidao, sq_economico);
END$$

DROP PROCEDURE IF EXISTS pc_Certidao_narrativa$$
CREATE PROCEDURE pc_Certidao_narrativa(IN busca VARCHAR(255), IN sq_certidaonarrativa VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_imovel VARCHAR(255), IN dt_emissao VARCHAR(255), IN dt_validade VARCHAR(255), IN ds_observacao VARCHAR(255), IN nu_certidao VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Certidao_narrativa t
  WHERE (sq_certidaonarrativa IS NULL OR t.sq_certidaonarrativa = sq_certidaonarrativa)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
    AND (dt_emissao IS NULL OR t.dt_emissao = dt_emissao)
    AND (dt_validade IS NULL OR t.dt_validade = dt_validade)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (nu_certidao IS NULL OR t.nu_certidao = nu_certidao)
    AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_certidaonarrativa, t.sq_imovel, t.ds_observacao, t.nu_certidao, t.sq_economico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_certidaonarrativa;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirCertidaoNarrativa$$
CREATE PROCEDURE pd_Tributos_InserirCertidaoNarrativa(OUT sq_certidaonarrativa INT, IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_emissao DATETIME, IN dt_validade DATETIME, IN ds_observacao TEXT, IN nu_certidao INT, IN sq_economico INT)
BEGIN
  IF IFNULL(nu_certidao, 0) = 0 THEN
    SELECT IFNULL(MAX(c.nu_certidao), 0) + 1 INTO nu_certidao FROM Certidao_narrativa c
    WHERE c.nu_cnpj = nu_cnpj AND YEAR(c.dt_emissao) = YEAR(dt_emissao);
  END IF;
  SET sq_certidaonarrativa = 0;
  CALL pi_Certidao_narrativa(sq_certidaonarrativa, nu_cnpj, sq_imovel, dt_emissao, dt_validade, ds_observacao, nu_certidao, sq_economico);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterCertidaoNarrativa$$
CREATE PROCEDURE pd_Tributos_ObterCertidaoNarrativa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN economico INT, IN sq_certidaonarrativa INT)
BEGIN
  SELECT cn.*, cn.sq_certidaonarrativa AS sq_certidaoNarrativa, c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte,
         CONCAT_WS(' - ', c.nu_cpfcnpjcontribuinte, c.nm_contribuinte) AS cpfcnpjnome, im.nu_publico,
         l.nm_logradouro, IFNULL(im.nu_logradouro, e.nu_logradouro) AS nu_logradouro, b.nm_bairro,
         CONCAT_WS(' ', l.nm_logradouro, IFNULL(im.nu_logradouro, e.nu_logradouro), b.nm_bairro) AS enderecoImovel,
         CONCAT_WS(' ', l.nm_logradouro, IFNULL(im.nu_logradouro, e.nu_logradouro), b.nm_bairro) AS endereco,
         e.nm_fantasia, e.nu_inscricaomunicipal, e.tp_regimetributacao, r.nm_ramoatividade AS nm_ramoAtividade
  FROM Certidao_narrativa cn
  LEFT JOIN Imovel im ON im.nu_cnpj = cn.nu_cnpj AND im.sq_imovel = cn.sq_imovel
  LEFT JOIN Economico e ON e.nu_cnpj = cn.nu_cnpj AND e.sq_economico = cn.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = cn.nu_cnpj AND c.sq_contribuinte = IFNULL(e.sq_contribuinte, im.sq_contribuinte)
  LEFT JOIN Logradouro l ON l.nu_cnpj = cn.nu_cnpj AND l.sq_logradouro = IFNULL(im.sq_logradouro, e.sq_logradouro)
  LEFT JOIN Bairro b ON b.nu_cnpj = cn.nu_cnpj AND b.sq_bairro = IFNULL(im.sq_bairro, e.sq_bairro)
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  WHERE cn.nu_cnpj = nu_cnpj
    AND (sq_certidaonarrativa IS NULL OR cn.sq_certidaonarrativa = sq_certidaonarrativa)
    AND (economico IS NULL OR (economico = 1) = (cn.sq_economico IS NOT NULL))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', cn.nu_certidao, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, e.nm_fantasia, cn.ds_observacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY cn.sq_certidaonarrativa;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterCertidaoNarrativaVeiculo$$
CREATE PROCEDURE pd_Tributos_ObterCertidaoNarrativaVeiculo(IN nu_cnpj VARCHAR(20), IN sq_certidaonarrativa INT)
BEGIN
  SELECT v.*
  FROM Certidao_narrativa cn
  JOIN Veiculo_economico v ON v.nu_cnpj = cn.nu_cnpj AND v.sq_economico = cn.sq_economico
  WHERE cn.nu_cnpj = nu_cnpj AND cn.sq_certidaonarrativa = sq_certidaonarrativa
  ORDER BY v.sq_veiculo;
END$$

-- Arrecadação (frmCadArrecadacao): o lançamento com as suas parcelas (pd_Tributos_InserirArrecadacao divide o total em
-- qt_parcelas parcelas mensais a partir do vencimento, a última com o resto dos centavos), a consulta completa com o que a
-- tela mostra (total de parcelas, valor pago), os DAMs (parcelas) e os itens da arrecadação, os tributos e itens de tributo
-- das listas da tela, o DAM impresso (relBloqueto.frx: uma guia por parcela, com o banco do item do tributo e o código de
-- barras de arrecadação que a importação do retorno lê: ano nas posições 20-23, arrecadação em 24-31, parcela em 32-34) e a
-- baixa de uma parcela paga (pd_Tributos_BaixarArrecadacao, que a importação do retorno e a baixa manual chamam).
ALTER TABLE Parcela_arrecadacao
  ADD COLUMN IF NOT EXISTS dt_pagamento DATETIME NULL,
  ADD COLUMN IF NOT EXISTS dt_baixa DATETIME NULL,
  ADD COLUMN IF NOT EXISTS vl_pago DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS vl_juros DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS vl_multa DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS vl_correcaomonetaria DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS vl_desconto DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS ds_observacaobaixa TEXT NULL$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTributoArrecadacao$$
CREATE PROCEDURE pd_Tributos_ObterTributoArrecadacao(IN sq_tributo INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT t.sq_tributo, t.nm_tributo, t.ds_sigla, t.tp_tributo,
         (SELECT i.nu_aliquota FROM Tributo_item i WHERE i.nu_cnpj = t.nu_cnpj AND i.sq_tributo = t.sq_tributo AND (dt_ano IS NULL OR i.dt_ano = dt_ano) ORDER BY i.sq_tributoitem LIMIT 1) AS nu_aliquota,
         (SELECT i.qt_diasvencimentodam FROM Tributo_item i WHERE i.nu_cnpj = t.nu_cnpj AND i.sq_tributo = t.sq_tributo AND (dt_ano IS NULL OR i.dt_ano = dt_ano) ORDER BY i.sq_tributoitem LIMIT 1) AS qt_diasvencimentodam
  FROM Tributo t
  WHERE t.nu_cnpj = nu_cnpj
    AND (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_tributo, t.nm_tributo, t.ds_sigla) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR t.nm_tributo LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY t.nm_tributo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTributoItem$$
CREATE PROCEDURE pd_Tributos_ObterTributoItem(IN sq_tributo INT, IN sq_tributoItem INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT i.*, i.sq_tributoitem AS sq_tributoItem, t.nm_tributo
  FROM Tributo_item i
  JOIN Tributo t ON t.nu_cnpj = i.nu_cnpj AND t.sq_tributo = i.sq_tributo
  WHERE i.nu_cnpj = nu_cnpj
    AND (sq_tributo IS NULL OR i.sq_tributo = sq_tributo)
    AND (sq_tributoItem IS NULL OR i.sq_tributoitem = sq_tributoItem)
    AND (dt_ano IS NULL OR i.dt_ano = dt_ano)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', i.sq_tributoitem, i.nm_item) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR i.nm_item LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY i.nm_item;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirArrecadacao$$
CREATE PROCEDURE pd_Tributos_InserirArrecadacao(OUT sq_arrecadacao INT, IN sq_alvara INT, IN sq_transferencia INT, IN sq_notafiscal INT, IN sq_certidao INT,
  IN sq_economico INT, IN sq_tributo INT, IN nu_cnpj VARCHAR(20), IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DOUBLE, IN nu_aliquota DOUBLE,
  IN ds_referencia VARCHAR(255), IN ds_observacao TEXT, IN sq_imovel INT, IN sq_autoinfracao INT, IN sq_desif INT, IN sq_concessao INT, IN dt_cancelamento DATETIME,
  IN ds_cancelamento TEXT, IN vl_basecalculo DOUBLE, IN tp_situacao VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contribuinte INT, IN qt_parcelas INT)
BEGIN
  DECLARE i INT DEFAULT 1;
  DECLARE n INT DEFAULT GREATEST(IFNULL(qt_parcelas, 1), 1);
  DECLARE vl_parcela DOUBLE DEFAULT ROUND(IFNULL(vl_total, 0) / n, 2);
  SELECT IFNULL(MAX(a.sq_arrecadacao), 0) + 1 INTO sq_arrecadacao FROM Arrecadacao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
  INSERT INTO Arrecadacao (sq_arrecadacao, sq_alvara, sq_transferencia, sq_notafiscal, sq_certidao, sq_economico, sq_tributo, nu_cnpj, dt_emissao, dt_vencimento,
    vl_total, nu_aliquota, ds_referencia, ds_observacao, sq_imovel, sq_autoinfracao, sq_desif, sq_concessao, dt_cancelamento, ds_cancelamento, vl_basecalculo,
    tp_situacao, dt_ano, sq_contribuinte)
  VALUES (sq_arrecadacao, sq_alvara, sq_transferencia, sq_notafiscal, sq_certidao, sq_economico, sq_tributo, nu_cnpj, dt_emissao, dt_vencimento,
    vl_total, nu_aliquota, ds_referencia, ds_observacao, sq_imovel, sq_autoinfracao, sq_desif, sq_concessao, dt_cancelamento, ds_cancelamento, vl_basecalculo,
    tp_situacao, dt_ano, sq_contribuinte);
  WHILE i <= n DO
    INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, dt_emissao, dt_vencimento, vl_total, tp_situacaoparcela, sq_parcelaarrecadacao)
    VALUES (nu_cnpj, sq_arrecadacao, dt_ano, i, dt_emissao, DATE_ADD(dt_vencimento, INTERVAL i - 1 MONTH),
      IF(i = n, ROUND(IFNULL(vl_total, 0) - vl_parcela * (n - 1), 2), vl_parcela), 'P', i);
    SET i = i + 1;
  END WHILE;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacao$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN sq_contribuinte INT,
  IN sq_imovel INT, IN sq_economico INT, IN sq_tributo INT, IN tp_situacao VARCHAR(20))
BEGIN
  SELECT a.*, a.vl_basecalculo AS vl_baseCalculo, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, t.nm_tributo, t.ds_sigla,
         r.nm_ramoatividade AS nm_ramoAtividade, e.tp_regimetributacao,
         (SELECT COUNT(*) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao) AS total_parcelas,
         IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) AS vl_pago
  FROM Arrecadacao a
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  LEFT JOIN Economico e ON e.nu_cnpj = a.nu_cnpj AND e.sq_economico = a.sq_economico
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR a.dt_ano = dt_ano)
    AND (sq_arrecadacao IS NULL OR a.sq_arrecadacao = sq_arrecadacao)
    AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel)
    AND (sq_economico IS NULL OR a.sq_economico = sq_economico)
    AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
    AND (tp_situacao IS NULL OR a.tp_situacao = tp_situacao)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_arrecadacao, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, t.nm_tributo, a.ds_referencia) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_ano DESC, a.sq_arrecadacao DESC
  LIMIT 2000;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoDam$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoDam(IN sq_arrecadacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.*, p.sq_parcelaarrecadacao AS sq_parcelaArrecadacao, IFNULL(p.vl_pago, 0) AS vl_pago, IFNULL(p.vl_juros, 0) AS vl_juros,
         IFNULL(p.vl_multa, 0) AS vl_multa, IFNULL(p.vl_correcaomonetaria, 0) AS vl_correcaoMonetaria, IFNULL(p.vl_desconto, 0) AS vl_desconto,
         p.vl_total + IFNULL(p.vl_juros, 0) + IFNULL(p.vl_multa, 0) + IFNULL(p.vl_correcaomonetaria, 0) AS vl_corrigido,
         IF(p.dt_cancelamento IS NOT NULL, 'C', IF(IFNULL(p.vl_pago, 0) > 0, 'A', 'P')) AS tp_situacao
  FROM Parcela_arrecadacao p
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
  ORDER BY p.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoItem$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoItem(IN sq_arrecadacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.*, a.sq_tributoitem AS sq_tributoItem, a.vl_segundoitem AS vl_segundoItem, a.vl_totalitem AS vl_totalItem,
         i.nm_item, i.nm_unidade, i.nm_segundaunidade AS nm_segundaUnidade, i.ds_formula
  FROM Arrecadacao_item a
  LEFT JOIN Tributo_item i ON i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.sq_tributoitem = a.sq_tributoitem
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao
  ORDER BY a.sq_arrecadacaoitem;
END$$

-- O DAM (relBloqueto.frx): uma guia por parcela não cancelada e não paga da arrecadação (ou das do alvará, ou da nota fiscal), com o código de barras de arrecadação (produto 8,
-- segmento 1 prefeituras, valor efetivo 6, dígito módulo 10, valor em centavos, os 4 primeiros dígitos do CNPJ do órgão, ano,
-- arrecadação, parcela) e a linha digitável (os 4 blocos de 11 dígitos com os seus dígitos módulo 10).
DROP FUNCTION IF EXISTS fn_Tributos_Modulo10$$
CREATE FUNCTION fn_Tributos_Modulo10(numero VARCHAR(64)) RETURNS CHAR(1) DETERMINISTIC
BEGIN
  DECLARE soma INT DEFAULT 0;
  DECLARE peso INT DEFAULT 2;
  DECLARE i INT DEFAULT CHAR_LENGTH(numero);
  DECLARE p INT;
  WHILE i > 0 DO
    SET p = CAST(SUBSTRING(numero, i, 1) AS UNSIGNED) * peso;
    SET soma = soma + (p DIV 10) + (p MOD 10);
    SET peso = 3 - peso;
    SET i = i - 1;
  END WHILE;
  RETURN CAST((10 - soma MOD 10) MOD 10 AS CHAR);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelBloqueto$$
CREATE PROCEDURE pd_Tributos_RelBloqueto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN sq_alvara INT, IN sq_notaFiscal INT)
BEGIN
  SELECT g.*, CONCAT(SUBSTRING(g.cb, 1, 3), fn_Tributos_Modulo10(CONCAT(SUBSTRING(g.cb, 1, 3), SUBSTRING(g.cb, 5))), SUBSTRING(g.cb, 4)) AS nu_codigobarra
  FROM (
    SELECT a.sq_arrecadacao, a.dt_ano, a.dt_emissao, a.ds_referencia, a.ds_observacao, p.nu_parcela, p.sq_parcelaarrecadacao, p.dt_vencimento,
           p.vl_total, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, t.nm_tributo, t.ds_sigla,
           i.cd_banco, i.cd_agencia, i.nu_contacorrente, i.ds_instrucaopagamento, i.ds_localpagamento,
           CONCAT('816', LPAD(ROUND(p.vl_total * 100), 11, '0'), LPAD(LEFT(a.nu_cnpj, 4), 4, '0'), LPAD(a.dt_ano, 4, '0'),
                  LPAD(a.sq_arrecadacao, 8, '0'), LPAD(p.sq_parcelaarrecadacao, 3, '0'), REPEAT('0', 10)) AS cb
    FROM Arrecadacao a
    JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
    LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
    LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
    LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
    LEFT JOIN Tributo_item i ON i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.dt_ano = a.dt_ano
      AND i.sq_tributoitem = (SELECT MIN(x.sq_tributoitem) FROM Tributo_item x WHERE x.nu_cnpj = a.nu_cnpj AND x.sq_tributo = a.sq_tributo AND x.dt_ano = a.dt_ano)
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
      AND (sq_arrecadacao IS NOT NULL OR sq_alvara IS NOT NULL OR sq_notaFiscal IS NOT NULL)
      AND (sq_arrecadacao IS NULL OR a.sq_arrecadacao = sq_arrecadacao)
      AND (sq_alvara IS NULL OR a.sq_alvara = sq_alvara)
      AND (sq_notaFiscal IS NULL OR a.sq_notafiscal = sq_notaFiscal)
      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0
  ) g
  ORDER BY g.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_BaixarArrecadacao$$
CREATE PROCEDURE pd_Tributos_BaixarArrecadacao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN sq_parcelaArrecadacao INT, IN sq_refis INT,
  IN sq_parcelaRefis INT, IN dt_pagamento DATETIME, IN dt_baixa DATETIME, IN vl_pago DOUBLE, IN vl_juros DOUBLE, IN vl_multa DOUBLE, IN vl_correcaoMonetaria DOUBLE,
  IN vl_desconto DOUBLE, IN ds_observacaoBaixa TEXT)
BEGIN
  -- a baixa da arrecadação inteira (sem parcela) reparte os valores entre as parcelas em aberto, na proporção de cada uma
  DECLARE total DOUBLE;
  SELECT SUM(p.vl_total) INTO total FROM Parcela_arrecadacao p
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
    AND (sq_parcelaArrecadacao IS NULL OR p.sq_parcelaarrecadacao = sq_parcelaArrecadacao)
    AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0;
  UPDATE Parcela_arrecadacao p SET
    p.dt_pagamento = IFNULL(dt_pagamento, CURDATE()),
    p.dt_baixa = IFNULL(dt_baixa, CURDATE()),
    p.vl_pago = ROUND(IFNULL(vl_pago, total) * p.vl_total / total, 2),
    p.vl_juros = ROUND(IFNULL(vl_juros, 0) * p.vl_total / total, 2),
    p.vl_multa = ROUND(IFNULL(vl_multa, 0) * p.vl_total / total, 2),
    p.vl_correcaomonetaria = ROUND(IFNULL(vl_correcaoMonetaria, 0) * p.vl_total / total, 2),
    p.vl_desconto = ROUND(IFNULL(vl_desconto, 0) * p.vl_total / total, 2),
    p.ds_observacaobaixa = ds_observacaoBaixa,
    p.tp_situacaoparcela = 'A'
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
    AND (sq_parcelaArrecadacao IS NULL OR p.sq_parcelaarrecadacao = sq_parcelaArrecadacao)
    AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0 AND total > 0;
END$$

-- Procurador (frmCadProcurador): o procurador (funcionário da unidade com a sua OAB) e os tipos de direito em que atua; a
-- consulta básica também diz à tela de arrecadação se o usuário é procurador.
CREATE TABLE IF NOT EXISTS Procurador (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(255) NOT NULL,
  ds_email VARCHAR(255) NULL,
  dt_iniciogestao DATETIME NULL,
  dt_fimgestao DATETIME NULL,
  dt_oab DATETIME NULL,
  im_assinatura LONGBLOB NULL,
  nu_oab VARCHAR(255) NULL,
  sg_oab VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci$$

DROP PROCEDURE IF EXISTS pd_Processo_ConsultarBasico$$
CREATE PROCEDURE pd_Processo_ConsultarBasico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(255))
BEGIN
  SELECT p.*, p.dt_iniciogestao AS dt_inicioGestao, p.dt_fimgestao AS dt_fimGestao, f.nm_funcionario AS nm_Funcionario
  FROM Procurador p
  LEFT JOIN Funcionario f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cpffunc = p.nu_cpffunc AND f.nu_matricula = p.nu_matricula
  WHERE p.nu_cnpj = nu_cnpj
    AND (nu_cpfFunc IS NULL OR p.nu_cpffunc = nu_cpfFunc)
    AND (nu_matricula IS NULL OR p.nu_matricula = nu_matricula)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nm_funcionario, p.nu_cpffunc, p.nu_oab) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario;
END$$

-- Ficha financeira (frmCadFichaFinanceira): as arrecadações do contribuinte, imóvel ou econômico com a situação que o filtro
-- escolhe (C canceladas, I isentas, A pagas, P pendentes: nem pagas, nem canceladas ou isentas), o pago e o desconto das
-- parcelas, o refis e a inscrição em dívida ativa de cada uma; os tributos, refis e certidões do contribuinte; e o que a ficha
-- faz numa arrecadação: suspender (U) e desfazer a suspensão, prescrever (P), cancelar (C).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoPorTributoContribuinte$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoPorTributoContribuinte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT,
  IN sq_economico INT, IN tp_situacao VARCHAR(20))
BEGIN
  SELECT x.* FROM (
    SELECT a.sq_arrecadacao, a.dt_ano, a.nu_cnpj, a.sq_contribuinte, a.sq_tributo, a.sq_imovel, a.sq_economico, a.sq_alvara, a.sq_concessao,
           a.sq_notafiscal, a.sq_certidao, a.sq_transferencia, a.sq_autoinfracao, a.dt_emissao, a.dt_vencimento, a.vl_total, a.nu_aliquota,
           a.vl_basecalculo, a.ds_referencia, a.ds_observacao, a.dt_cancelamento, a.ds_cancelamento, a.tp_situacao, a.ds_memoriacalculo,
           IFNULL(a.vl_taxaadicional, 0) AS vl_taxaAdicional, IFNULL(a.vl_honorario, 0) AS vl_honorario, a.dt_processoprescricao,
           a.nu_processoprescricao, a.dt_processosuspensao, a.nu_processosuspensao, a.dt_pedidoprotecaocredito AS dt_pedidoProtecaoCredito,
           a.dt_cancelamentoprotecaocredito, 0 AS vl_juros, 0 AS vl_multa, 0 AS vl_correcaoMonetaria, a.vl_total AS vl_corrigido,
           IFNULL((SELECT i.vl_taxaexpediente FROM Tributo_item i WHERE i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.dt_ano = a.dt_ano ORDER BY i.sq_tributoitem LIMIT 1), 0) AS vl_taxaExpediente,
           t.nm_tributo, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico,
           (SELECT COUNT(*) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao) AS total_parcelas,
           IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) AS vl_pago,
           IFNULL((SELECT SUM(p.vl_desconto) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) AS vl_desconto,
           (SELECT MAX(p.dt_pagamento) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao) AS dt_pagamento,
           (SELECT MAX(r.sq_refis) FROM Item_refis r WHERE r.nu_cnpj = a.nu_cnpj AND r.dt_anoarrecadacao = a.dt_ano AND r.sq_arrecadacao = a.sq_arrecadacao) AS codigoRefis,
           (SELECT MAX(d.nu_inscricao) FROM Item_livro_divida_ativa d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.sq_arrecadacao = a.sq_arrecadacao) AS inscDividaAtiva
    FROM Arrecadacao a
    LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
    LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
    LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
    WHERE a.nu_cnpj = nu_cnpj
      AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
      AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel)
      AND (sq_economico IS NULL OR a.sq_economico = sq_economico)
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_arrecadacao, t.nm_tributo, a.ds_referencia) LIKE CONCAT('%', busca, '%'))
  ) x
  WHERE tp_situacao IS NULL
     OR (tp_situacao = 'C' AND (x.dt_cancelamento IS NOT NULL OR x.tp_situacao = 'C'))
     OR (tp_situacao = 'I' AND x.tp_situacao = 'I')
     OR (tp_situacao = 'A' AND x.vl_pago > 0 AND x.vl_pago + x.vl_desconto >= x.vl_total)
     OR (tp_situacao = 'P' AND x.dt_cancelamento IS NULL AND IFNULL(x.tp_situacao, 'A') NOT IN ('C', 'I') AND x.vl_pago + x.vl_desconto < x.vl_total)
  ORDER BY x.dt_ano DESC, x.sq_arrecadacao DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTributoPorContribuinte$$
CREATE PROCEDURE pd_Tributos_ObterTributoPorContribuinte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  SELECT t.sq_tributo, t.nm_tributo, t.ds_sigla, COUNT(*) AS qt_arrecadacao, SUM(a.vl_total) AS vl_total
  FROM Arrecadacao a
  JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
    AND (IFNULL(busca, '') = '' OR t.nm_tributo LIKE CONCAT('%', busca, '%'))
  GROUP BY t.sq_tributo, t.nm_tributo, t.ds_sigla
  ORDER BY t.nm_tributo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterCertidao$$
CREATE PROCEDURE pd_Tributos_ObterCertidao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT, IN sq_certidao INT, IN dt_ano VARCHAR(20))
BEGIN
  -- o tipo pelo código que fn_Tributos_ObterTipoCertidao dá (Tipo_certidao é a tabela das certidões dos fornecedores da licitação)
  SELECT ce.*, CASE ce.tp_certidao WHEN 1 THEN 'Negativa' WHEN 2 THEN 'Positiva' ELSE 'Positiva com efeito de negativa' END AS nm_tipoCertidao,
         t.ds_sigla, im.nu_publico, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte
  FROM Certidao ce
  LEFT JOIN Tributo t ON t.nu_cnpj = ce.nu_cnpj AND t.sq_tributo = ce.sq_tributo
  LEFT JOIN Imovel im ON im.nu_cnpj = ce.nu_cnpj AND im.sq_imovel = ce.sq_imovel
  LEFT JOIN Contribuinte c ON c.nu_cnpj = ce.nu_cnpj AND c.sq_contribuinte = ce.sq_contribuinte
  WHERE ce.nu_cnpj = nu_cnpj
    AND (sq_contribuinte IS NULL OR ce.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR ce.sq_imovel = sq_imovel)
    AND (sq_certidao IS NULL OR ce.sq_certidao = sq_certidao)
    AND (dt_ano IS NULL OR ce.dt_ano = dt_ano)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', ce.sq_certidao, c.nm_contribuinte, im.nu_publico) LIKE CONCAT('%', busca, '%'))
  ORDER BY ce.dt_ano DESC, ce.sq_certidao DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterRefis$$
CREATE PROCEDURE pd_Tributos_ObterRefis(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT, IN sq_refis INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.*, tr.nm_tiporefis AS nm_tipoRefis,
         (SELECT COUNT(*) FROM Parcela_refis p WHERE p.nu_cnpj = r.nu_cnpj AND p.dt_ano = r.dt_ano AND p.sq_refis = r.sq_refis) AS qt_parcelas,
         0 AS vl_pago, c.nm_contribuinte
  FROM Refis r
  LEFT JOIN Tipo_refis tr ON tr.nu_cnpj = r.nu_cnpj AND tr.sq_tiporefis = r.sq_tiporefis
  LEFT JOIN Contribuinte c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinte = r.sq_contribuinte
  WHERE r.nu_cnpj = nu_cnpj
    AND (sq_contribuinte IS NULL OR r.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR r.sq_imovel = sq_imovel)
    AND (sq_refis IS NULL OR r.sq_refis = sq_refis)
    AND (dt_ano IS NULL OR r.dt_ano = dt_ano)
  ORDER BY r.dt_ano DESC, r.sq_refis DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_SuspenderArrecadacao$$
CREATE PROCEDURE pd_Tributos_SuspenderArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN dt_processosuspensao DATETIME, IN nu_processosuspensao VARCHAR(255))
BEGIN
  UPDATE Arrecadacao a SET a.tp_situacao = 'U', a.dt_processosuspensao = dt_processosuspensao, a.nu_processosuspensao = nu_processosuspensao
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerSuspensaoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerSuspensaoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.tp_situacao = 'A', a.dt_processosuspensao = NULL, a.nu_processosuspensao = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao AND a.tp_situacao = 'U';
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_PrescreverArrecadacaoIndividual$$
CREATE PROCEDURE pd_Tributos_PrescreverArrecadacaoIndividual(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN dt_processoprescricao DATETIME, IN nu_processoprescricao VARCHAR(255))
BEGIN
  UPDATE Arrecadacao a SET a.tp_situacao = 'P', a.dt_processoprescricao = dt_processoprescricao, a.nu_processoprescricao = nu_processoprescricao
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CancelarArrecadacao$$
CREATE PROCEDURE pd_Tributos_CancelarArrecadacao(IN sq_arrecadacao INT, IN nu_cnpj VARCHAR(20), IN dt_cancelamento DATETIME, IN ds_cancelamento TEXT, IN dt_ano VARCHAR(20), IN tp_situacao VARCHAR(20))
BEGIN
  UPDATE Arrecadacao a SET a.dt_cancelamento = IFNULL(dt_cancelamento, CURDATE()), a.ds_cancelamento = ds_cancelamento, a.tp_situacao = IFNULL(tp_situacao, 'C')
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
  UPDATE Parcela_arrecadacao p SET p.dt_cancelamento = IFNULL(dt_cancelamento, CURDATE()), p.ds_cancelamento = ds_cancelamento
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao AND IFNULL(p.vl_pago, 0) = 0;
END$$

-- Procurador (frmCadProcurador): gravado, alterado e excluído com os tipos de direito em que atua (Procurador_direito; a
-- tela manda as colunas da sua grade, chk e nm_tipoDireito só de leitura), a consulta completa com a assinatura e os tipos.
CREATE TABLE IF NOT EXISTS Procurador_direito (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(255) NOT NULL,
  tp_direito VARCHAR(60) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, tp_direito)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci$$

DROP PROCEDURE IF EXISTS pi_Procurador$$
CREATE PROCEDURE pi_Procurador(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255), IN ds_email VARCHAR(255), IN dt_iniciogestao DATETIME,
  IN dt_fimgestao DATETIME, IN dt_oab DATETIME, IN im_assinatura LONGBLOB, IN nu_oab VARCHAR(255), IN sg_oab VARCHAR(20))
BEGIN
  INSERT INTO Procurador (nu_cnpj, nu_cpffunc, nu_matricula, ds_email, dt_iniciogestao, dt_fimgestao, dt_oab, im_assinatura, nu_oab, sg_oab)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, ds_email, dt_iniciogestao, dt_fimgestao, dt_oab, im_assinatura, nu_oab, sg_oab);
END$$

DROP PROCEDURE IF EXISTS pa_Procurador$$
CREATE PROCEDURE pa_Procurador(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255), IN ds_email VARCHAR(255), IN dt_iniciogestao DATETIME,
  IN dt_fimgestao DATETIME, IN dt_oab DATETIME, IN im_assinatura LONGBLOB, IN nu_oab VARCHAR(255), IN sg_oab VARCHAR(20))
BEGIN
  UPDATE Procurador t SET
    t.ds_email = ds_email,
    t.dt_iniciogestao = dt_iniciogestao,
    t.dt_fimgestao = dt_fimgestao,
    t.dt_oab = dt_oab,
    t.im_assinatura = im_assinatura,
    t.nu_oab = nu_oab,
    t.sg_oab = sg_oab
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pe_Procurador$$
CREATE PROCEDURE pe_Procurador(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255))
BEGIN
  DELETE t FROM Procurador_direito t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  DELETE t FROM Procurador t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pi_procurador_procurador_direito$$
CREATE PROCEDURE pi_procurador_procurador_direito(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255), IN tp_direito VARCHAR(60),
  IN dt_desativacao DATETIME, IN chk VARCHAR(20), IN nm_tipoDireito VARCHAR(255))
BEGIN
  INSERT INTO Procurador_direito (nu_cnpj, nu_cpffunc, nu_matricula, tp_direito, dt_desativacao)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, tp_direito, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_procurador_procurador_direito$$
CREATE PROCEDURE pe_procurador_procurador_direito(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255))
BEGIN
  DELETE t FROM Procurador_direito t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_Processo_ConsultarCompleto$$
CREATE PROCEDURE pd_Processo_ConsultarCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255))
BEGIN
  SELECT p.*, f.nm_funcionario AS nm_Funcionario
  FROM Procurador p
  LEFT JOIN Funcionario f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cpffunc = p.nu_cpffunc AND f.nu_matricula = p.nu_matricula
  WHERE p.nu_cnpj = nu_cnpj AND p.nu_cpffunc = nu_cpffunc AND p.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_Processo_ConsultarTiposDireito$$
CREATE PROCEDURE pd_Processo_ConsultarTiposDireito(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(255))
BEGIN
  SELECT FALSE AS chk, d.tp_direito, t.nm_tipodireito AS nm_tipoDireito, d.nu_cnpj, d.nu_cpffunc AS nu_cpfFunc, d.nu_matricula, d.dt_desativacao
  FROM Procurador_direito d
  LEFT JOIN Tipo_direito t ON t.tp_direito = d.tp_direito
  WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpffunc AND d.nu_matricula = nu_matricula
  ORDER BY t.nm_tipodireito;
END$$

-- Fatores do tipo de imóvel (TipoFator.ConsultarTipofatorFator: a árvore de fatores das telas do imóvel e do recadastramento):
-- os fatores ativos de cada tipo de fator que valem para o tipo de imóvel (os sem tipo de imóvel valem para todos).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterTipofatorFator$$
CREATE PROCEDURE pd_Tributos_ObterTipofatorFator(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_tipoImovel INT)
BEGIN
  SELECT t.sq_tipofator AS sq_tipoFator, t.nm_tipofator AS nm_tipoFator, f.sq_fator, f.nm_fator, f.nu_aliquota
  FROM Tipo_fator t
  JOIN Fator f ON f.nu_cnpj = t.nu_cnpj AND f.sq_tipofator = t.sq_tipofator
  WHERE t.nu_cnpj = nu_cnpj
    AND f.dt_desativacao IS NULL
    AND (sq_tipoImovel IS NULL OR f.sq_tipoimovel IS NULL OR f.sq_tipoimovel = sq_tipoImovel)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.nm_tipofator, f.nm_fator) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nm_tipofator, f.nm_fator;
END$$

-- Econômico (frmCadEconomico): os itens do cadastro econômico que a tela lê ao voltar um registro da consulta (sócios, CNAEs,
-- contadores, ocorrências, veículos, documentos fiscais autorizados, serviços (pelo código da lista de serviços, que o banco não
-- descreve, com a sua alíquota) e áreas utilizadas), com os nomes que as grades mostram.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoSocio$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoSocio(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT s.*, s.nu_percentualquota AS nu_percentualQuota, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte
  FROM Socio s LEFT JOIN Contribuinte c ON c.nu_cnpj = s.nu_cnpj AND c.sq_contribuinte = s.sq_contribuinte
  WHERE s.nu_cnpj = nu_cnpj AND s.sq_economico = sq_economico ORDER BY s.sq_socio;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoCnaeEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoCnaeEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT e.*, c.nm_cnae FROM Cnae_economico e LEFT JOIN Cnae c ON c.cd_cnae = e.cd_cnae
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico = sq_economico ORDER BY e.fl_principal DESC, e.sq_cnaeeconomico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoContadorEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoContadorEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT e.*, e.dt_inicioassessoria AS dt_inicioAssessoria, e.dt_terminoassessoria AS dt_terminoAssessoria, c.nm_contador
  FROM Contador_economico e LEFT JOIN Contador_municipio c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contador = e.sq_contador
  WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico = sq_economico ORDER BY e.sq_contadoreconomico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoOcorrenciaEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoOcorrenciaEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT o.* FROM Ocorrencia_economico o WHERE o.nu_cnpj = nu_cnpj AND o.sq_economico = sq_economico ORDER BY o.dt_ocorrencia, o.sq_ocorrencia;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterVeiculoEconomico$$
CREATE PROCEDURE pd_Tributos_ObterVeiculoEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT v.*, v.dt_anofabricacao AS dt_anoFabricacao, v.dt_anomodelo AS dt_anoModelo, v.nu_autorizacaodetran AS nu_autorizacaoDetran,
         v.nu_autorizacaomunicipio AS nu_autorizacaoMunicipio, v.nu_cnpjcooperativa AS nu_cnpjCooperativa,
         v.sq_contribuintecondutoraux AS sq_contribuinteCondutorAux, c.nm_contribuinte AS nm_contribuinteCondutorAux
  FROM Veiculo_economico v LEFT JOIN Contribuinte c ON c.nu_cnpj = v.nu_cnpj AND c.sq_contribuinte = v.sq_contribuintecondutoraux
  WHERE v.nu_cnpj = nu_cnpj AND v.sq_economico = sq_economico
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', v.nu_placa, v.ds_veiculo, v.nm_modelo) LIKE CONCAT('%', busca, '%'))
  ORDER BY v.sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoControleDocumento$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoControleDocumento(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT d.*, d.dt_controledocumento AS dt_controleDocumento, d.qt_folhabloco AS qt_folhaBloco, d.tp_controledocumento AS tp_controleDocumento, g.nm_grafica
  FROM Controle_documento d LEFT JOIN Grafica g ON g.nu_cnpj = d.nu_cnpj AND g.sq_grafica = d.sq_grafica
  WHERE d.nu_cnpj = nu_cnpj AND d.sq_economico = sq_economico ORDER BY d.sq_controledocumento;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoServicoEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoServicoEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT s.*, s.cd_servico AS nm_servico, (SELECT a.vl_aliquota FROM Servico_aliquota a WHERE a.nu_cnpj = s.nu_cnpj AND a.cd_servico = s.cd_servico LIMIT 1) AS vl_aliquota
  FROM Servico_economico s WHERE s.nu_cnpj = nu_cnpj AND s.sq_economico = sq_economico ORDER BY s.sq_servicoeconomico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoAreaUtilizadaEconomico$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoAreaUtilizadaEconomico(IN sq_economico INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT a.*, a.nm_areautilizada AS nm_areaUtilizada,
         (a.vl_frentecoberta + a.vl_fundocoberta) / 2 * (a.vl_ladoesquerdocoberta + a.vl_ladodireitocoberta) / 2 AS vl_totalCoberto,
         (a.vl_frentedescoberta + a.vl_fundodescoberta) / 2 * (a.vl_ladoesquerdodescoberta + a.vl_ladodireitodescoberta) / 2 AS vl_totalDescoberto
  FROM Area_utilizada a WHERE a.nu_cnpj = nu_cnpj AND a.sq_economico = sq_economico ORDER BY a.sq_areautilizada;
END$$

-- Inscrição municipal do econômico recém-gravado (Economico.InserirCompleto): a digitada fica; sem ela, a próxima da unidade
-- (a maior inscrição numérica mais um, com 7 dígitos), gravada no econômico; e a autenticação das AIDFs do econômico, que leva
-- a inscrição e o número da autorização.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterInscricaoMunicipal$$
CREATE PROCEDURE pd_Tributos_ObterInscricaoMunicipal(IN nu_cnpj VARCHAR(20), IN economico VARCHAR(20), IN ramo VARCHAR(20))
BEGIN
  DECLARE inscricao VARCHAR(255);
  SELECT NULLIF(TRIM(e.nu_inscricaomunicipal), '') INTO inscricao FROM Economico e WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico = economico;
  IF inscricao IS NULL THEN
    SELECT LPAD(IFNULL(MAX(CAST(e.nu_inscricaomunicipal AS UNSIGNED)), 0) + 1, 7, '0') INTO inscricao
    FROM Economico e WHERE e.nu_cnpj = nu_cnpj AND e.nu_inscricaomunicipal REGEXP '^[0-9]+$';
    UPDATE Economico e SET e.nu_inscricaomunicipal = inscricao WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico = economico;
  END IF;
  SELECT inscricao AS inscMunicipal;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_AtualizaAutenticidadeAIDF$$
CREATE PROCEDURE pd_Tributos_AtualizaAutenticidadeAIDF(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_inscricaoMunicipal VARCHAR(255))
BEGIN
  UPDATE Controle_documento d SET d.nu_autenticacao = CONCAT(nu_inscricaoMunicipal, '.', IFNULL(d.nu_autorizacao, d.sq_controledocumento))
  WHERE d.nu_cnpj = nu_cnpj AND d.sq_economico = sq_economico AND d.nu_autenticacao IS NULL;
END$$

-- Encargos do débito pago em atraso (Arrecadacao.CalculaJuros/CalculaMulta/CalculaCorrecaoMonetaria, a baixa e o novo DAM):
-- juros de vl_percjuros dos parâmetros dos tributos por mês inteiro de atraso; correção pelos índices mensais de
-- Indice_correcao dos meses entre o vencimento e o pagamento; multa não há parâmetro que a defina, e é zero.
DROP FUNCTION IF EXISTS fn_Tributos_ObterJuros$$
CREATE FUNCTION fn_Tributos_ObterJuros(valor DOUBLE, nu_cnpj VARCHAR(20), dt_pagamento DATETIME, dt_vencimento DATETIME) RETURNS DOUBLE READS SQL DATA
BEGIN
  DECLARE perc DOUBLE;
  IF dt_pagamento IS NULL OR dt_vencimento IS NULL OR dt_pagamento <= dt_vencimento THEN RETURN 0; END IF;
  SELECT IFNULL(MAX(p.vl_percjuros), 0) INTO perc FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj;
  RETURN ROUND(IFNULL(valor, 0) * perc / 100 * TIMESTAMPDIFF(MONTH, dt_vencimento, dt_pagamento), 2);
END$$

DROP FUNCTION IF EXISTS fn_Tributos_ObterMulta$$
CREATE FUNCTION fn_Tributos_ObterMulta(valor DOUBLE, nu_cnpj VARCHAR(20), dt_pagamento DATETIME, dt_vencimento DATETIME) RETURNS DOUBLE DETERMINISTIC
BEGIN
  RETURN 0;
END$$

DROP FUNCTION IF EXISTS fn_Tributos_ObterCorrecaoMonetaria$$
CREATE FUNCTION fn_Tributos_ObterCorrecaoMonetaria(valor DOUBLE, nu_cnpj VARCHAR(20), dt_pagamento DATETIME, dt_vencimento DATETIME) RETURNS DOUBLE READS SQL DATA
BEGIN
  DECLARE fator DOUBLE;
  IF dt_pagamento IS NULL OR dt_vencimento IS NULL OR dt_pagamento <= dt_vencimento THEN RETURN 0; END IF;
  SELECT IFNULL(EXP(SUM(LN(1 + i.nu_percindicecorrecao / 100))), 1) INTO fator FROM Indice_correcao i
  WHERE i.nu_cnpj = nu_cnpj AND i.nu_percindicecorrecao > -100
    AND i.nu_anoreferencia * 100 + i.nu_mesreferencia > YEAR(dt_vencimento) * 100 + MONTH(dt_vencimento)
    AND i.nu_anoreferencia * 100 + i.nu_mesreferencia <= YEAR(dt_pagamento) * 100 + MONTH(dt_pagamento);
  RETURN ROUND(IFNULL(valor, 0) * (fator - 1), 2);
END$$

-- Concessão de box de mercado (frmCadConcessao): os boxes do mercado, o valor da concessão pela fórmula do tipo do box
-- ({A} a UFM do ano, dos índices dos tributos de sigla UFM; {C} e {D} os metros quadrados coberto e descoberto do box; {B} o
-- valor do metro quadrado do terreno da quadra, que o banco não guarda, zero) e a consulta completa (também fonte de
-- Concessao.frx), com o contribuinte do econômico e o box.
DROP PROCEDURE IF EXISTS pd_Tributos_CalcularValorConcessao$$
CREATE PROCEDURE pd_Tributos_CalcularValorConcessao(IN nu_cnpj VARCHAR(20), IN sq_box INT, IN dt_ano VARCHAR(20), OUT valor DOUBLE)
BEGIN
  DECLARE formula TEXT;
  DECLARE coberto DOUBLE;
  DECLARE descoberto DOUBLE;
  DECLARE ufm DOUBLE;
  SELECT t.ds_formula, IFNULL(b.qt_metroquadrado, 0), IFNULL(b.qt_metrodescoberto, 0) INTO formula, coberto, descoberto
  FROM Box b LEFT JOIN Tipo_box t ON t.nu_cnpj = b.nu_cnpj AND t.sq_tipobox = b.sq_tipobox
  WHERE b.nu_cnpj = nu_cnpj AND b.sq_box = sq_box;
  SELECT IFNULL(MAX(x.vl_indice), 0) INTO ufm FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice
  WHERE i.nu_cnpj = nu_cnpj AND i.ds_sigla = 'UFM' AND x.dt_ano = dt_ano;
  SET @valorConcessao = 0;
  IF TRIM(IFNULL(formula, '')) <> '' THEN
    SET @calculoConcessao = CONCAT('SELECT ', REPLACE(REPLACE(REPLACE(REPLACE(formula, '{A}', ufm), '{B}', 0), '{C}', coberto), '{D}', descoberto), ' INTO @valorConcessao');
    PREPARE calculo FROM @calculoConcessao;
    EXECUTE calculo;
    DEALLOCATE PREPARE calculo;
  END IF;
  SET valor = ROUND(IFNULL(@valorConcessao, 0), 2);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterValorConcessao$$
CREATE PROCEDURE pd_Tributos_ObterValorConcessao(IN nu_cnpj VARCHAR(20), IN sq_box INT, IN dt_ano VARCHAR(20))
BEGIN
  DECLARE valor DOUBLE;
  CALL pd_Tributos_CalcularValorConcessao(nu_cnpj, sq_box, IFNULL(dt_ano, YEAR(CURDATE())), valor);
  SELECT valor;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterBox$$
CREATE PROCEDURE pd_Tributos_ObterBox(IN sq_box INT, IN sq_mercado INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE box INT;
  DECLARE valor DOUBLE;
  DECLARE boxes CURSOR FOR SELECT t.sq_box FROM tmp_box t;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;
  DROP TEMPORARY TABLE IF EXISTS tmp_box;
  CREATE TEMPORARY TABLE tmp_box AS
  SELECT b.*, m.nm_mercado, v.nm_via, t.nm_tipo, CAST(NULL AS DOUBLE) AS vlConcessao
  FROM Box b
  LEFT JOIN Mercado m ON m.nu_cnpj = b.nu_cnpj AND m.sq_mercado = b.sq_mercado
  LEFT JOIN Via v ON v.nu_cnpj = b.nu_cnpj AND v.sq_via = b.sq_via
  LEFT JOIN Tipo_box t ON t.nu_cnpj = b.nu_cnpj AND t.sq_tipobox = b.sq_tipobox
  WHERE b.nu_cnpj = nu_cnpj
    AND (sq_box IS NULL OR b.sq_box = sq_box)
    AND (sq_mercado IS NULL OR b.sq_mercado = sq_mercado)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', b.sq_box, b.nu_box, v.nm_via) LIKE CONCAT('%', busca, '%'));
  OPEN boxes;
  ler: LOOP
    FETCH boxes INTO box;
    IF fim = 1 THEN LEAVE ler; END IF;
    CALL pd_Tributos_CalcularValorConcessao(nu_cnpj, box, YEAR(CURDATE()), valor);
    UPDATE tmp_box t SET t.vlConcessao = valor WHERE t.sq_box = box;
  END LOOP;
  CLOSE boxes;
  SELECT * FROM tmp_box ORDER BY nu_box;
  DROP TEMPORARY TABLE tmp_box;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterConcessao$$
CREATE PROCEDURE pd_Tributos_ObterConcessao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_concessao INT, IN sq_economico INT)
BEGIN
  SELECT c.*, e.sq_contribuinte, co.nm_contribuinte, co.nu_cpfcnpjcontribuinte, e.nm_fantasia, b.nu_box, b.sq_mercado, m.nm_mercado, v.nm_via
  FROM Concessao c
  LEFT JOIN Economico e ON e.nu_cnpj = c.nu_cnpj AND e.sq_economico = c.sq_economico
  LEFT JOIN Contribuinte co ON co.nu_cnpj = e.nu_cnpj AND co.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Box b ON b.nu_cnpj = c.nu_cnpj AND b.sq_box = c.sq_box
  LEFT JOIN Mercado m ON m.nu_cnpj = b.nu_cnpj AND m.sq_mercado = b.sq_mercado
  LEFT JOIN Via v ON v.nu_cnpj = b.nu_cnpj AND v.sq_via = b.sq_via
  WHERE c.nu_cnpj = nu_cnpj
    AND (sq_concessao IS NULL OR c.sq_concessao = sq_concessao)
    AND (sq_economico IS NULL OR c.sq_economico = sq_economico)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.sq_concessao, co.nm_contribuinte, e.nm_fantasia, b.nu_box, m.nm_mercado) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.sq_concessao;
END$$

-- Alvará (frmCadAlvara): o alvará gravado com o número seguinte do ano e, quando tem valor e o tipo tem o seu tributo, a
-- arrecadação que o cobra (uma parcela, vencendo nos dias do tipo); a consulta completa, o habite-se e a construção do alvará
-- e a situação de pagamento (pago quando a arrecadação do alvará está paga ou quando ele não tem o que pagar).
DROP PROCEDURE IF EXISTS pd_Tributos_InserirAlvara$$
CREATE PROCEDURE pd_Tributos_InserirAlvara(OUT sq_alvara INT, IN sq_tipoalvara INT, IN dt_emissao DATETIME, IN dt_iniciovalidade DATETIME,
  IN dt_terminovalidade DATETIME, IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_economico INT, IN sq_imovel INT, IN sq_veiculo INT,
  IN dt_ano VARCHAR(20), IN nu_autenticacao VARCHAR(255), IN dt_cancelamento DATETIME, IN ds_observacao TEXT, IN vl_alvara DOUBLE,
  IN sq_arrecadacao INT, IN nu_processo VARCHAR(255), IN dt_anoprocesso VARCHAR(20))
BEGIN
  DECLARE numero INT;
  DECLARE tributo INT;
  DECLARE dias INT;
  DECLARE arrecadacao INT;
  SELECT IFNULL(MAX(a.sq_alvara), 0) + 1, IFNULL(MAX(a.nu_alvara), 0) + 1 INTO sq_alvara, numero FROM Alvara a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
  INSERT INTO Alvara (sq_alvara, sq_tipoalvara, dt_emissao, dt_iniciovalidade, dt_terminovalidade, nu_cnpj, sq_contribuinte, sq_economico, sq_imovel, sq_veiculo,
    dt_ano, nu_autenticacao, dt_cancelamento, ds_observacao, vl_alvara, nu_alvara, nu_processo, dt_anoprocesso)
  VALUES (sq_alvara, sq_tipoalvara, IFNULL(dt_emissao, CURDATE()), dt_iniciovalidade, dt_terminovalidade, nu_cnpj, sq_contribuinte, sq_economico, sq_imovel,
    sq_veiculo, dt_ano, nu_autenticacao, dt_cancelamento, ds_observacao, vl_alvara, numero, nu_processo, dt_anoprocesso);
  SELECT t.sq_tributoalvara, IFNULL(t.qt_diasvencimento, 0) INTO tributo, dias FROM Tipo_alvara t WHERE t.nu_cnpj = nu_cnpj AND t.sq_tipoalvara = sq_tipoalvara;
  IF IFNULL(vl_alvara, 0) > 0 AND tributo IS NOT NULL AND sq_arrecadacao IS NULL THEN
    CALL pd_Tributos_InserirArrecadacao(arrecadacao, sq_alvara, NULL, NULL, NULL, sq_economico, tributo, nu_cnpj, IFNULL(dt_emissao, CURDATE()),
      DATE_ADD(IFNULL(dt_emissao, CURDATE()), INTERVAL dias DAY), vl_alvara, NULL, CONCAT('Alvará ', numero, '/', dt_ano), NULL, sq_imovel, NULL, NULL, NULL, NULL,
      NULL, vl_alvara, 'A', dt_ano, sq_contribuinte, 1);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterAlvara$$
CREATE PROCEDURE pd_Tributos_ObterAlvara(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_alvara INT, IN sq_contribuinte INT, IN sq_economico INT)
BEGIN
  SELECT al.*, t.nm_tipoalvara AS nm_tipoAlvara, t.fl_incidenciaalvara, t.ds_formulacalculo, t.ds_relatorio, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         e.nm_fantasia, e.nu_inscricaomunicipal, r.nm_ramoatividade AS nm_ramoAtividade, im.nu_publico, ci.nm_contribuinte AS nm_contribuinteImovel,
         l.nm_logradouro, IFNULL(im.nu_logradouro, e.nu_logradouro) AS nu_logradouro, b.nm_bairro,
         TRIM(CONCAT_WS(', ', l.nm_logradouro, IFNULL(im.nu_logradouro, e.nu_logradouro), b.nm_bairro)) AS enderecoImovel
  FROM Alvara al
  LEFT JOIN Tipo_alvara t ON t.nu_cnpj = al.nu_cnpj AND t.sq_tipoalvara = al.sq_tipoalvara
  LEFT JOIN Contribuinte c ON c.nu_cnpj = al.nu_cnpj AND c.sq_contribuinte = al.sq_contribuinte
  LEFT JOIN Economico e ON e.nu_cnpj = al.nu_cnpj AND e.sq_economico = al.sq_economico
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Imovel im ON im.nu_cnpj = al.nu_cnpj AND im.sq_imovel = al.sq_imovel
  LEFT JOIN Contribuinte ci ON ci.nu_cnpj = im.nu_cnpj AND ci.sq_contribuinte = im.sq_contribuinte
  LEFT JOIN Logradouro l ON l.nu_cnpj = al.nu_cnpj AND l.sq_logradouro = IFNULL(im.sq_logradouro, e.sq_logradouro)
  LEFT JOIN Bairro b ON b.nu_cnpj = al.nu_cnpj AND b.sq_bairro = IFNULL(im.sq_bairro, e.sq_bairro)
  WHERE al.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR al.dt_ano = dt_ano)
    AND (sq_alvara IS NULL OR al.sq_alvara = sq_alvara)
    AND (sq_contribuinte IS NULL OR al.sq_contribuinte = sq_contribuinte)
    AND (sq_economico IS NULL OR al.sq_economico = sq_economico)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', al.nu_alvara, c.nm_contribuinte, e.nm_fantasia, t.nm_tipoalvara, im.nu_publico) LIKE CONCAT('%', busca, '%'))
  ORDER BY al.dt_ano DESC, al.sq_alvara DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterAlvaraHabitese$$
CREATE PROCEDURE pd_Tributos_ObterAlvaraHabitese(IN sq_alvara INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT h.*, h.sq_contribuintetecnico AS sq_contribuinteTecnico, h.qt_irregularidadehabitese AS qt_irregularidadeHabitese, c.nm_contribuinte AS nm_contribuinteTecnico
  FROM Habitese h LEFT JOIN Contribuinte c ON c.nu_cnpj = h.nu_cnpj AND c.sq_contribuinte = h.sq_contribuintetecnico
  WHERE h.nu_cnpj = nu_cnpj AND h.dt_ano = dt_ano AND h.sq_alvara = sq_alvara ORDER BY h.sq_habitese;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterAlvaraConstrucao$$
CREATE PROCEDURE pd_Tributos_ObterAlvaraConstrucao(IN sq_alvara INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT k.*, c.nm_contribuinte AS nm_contribuinteConstrutora, t.nm_contribuinte AS nm_contribuinteTecnico
  FROM Construcao k
  LEFT JOIN Contribuinte c ON c.nu_cnpj = k.nu_cnpj AND c.sq_contribuinte = k.sq_contribuinteconstrutora
  LEFT JOIN Contribuinte t ON t.nu_cnpj = k.nu_cnpj AND t.sq_contribuinte = k.sq_contribuintetecnico
  WHERE k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano AND k.sq_alvara = sq_alvara ORDER BY k.sq_construcao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterSituacaoPagamentoAlvara$$
CREATE PROCEDURE pd_Tributos_ObterSituacaoPagamentoAlvara(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_alvara INT)
BEGIN
  SELECT IF(EXISTS (SELECT 1 FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
                    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_alvara = sq_alvara AND a.dt_cancelamento IS NULL
                      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0), 'False', 'True') AS valor;
END$$

-- A TLF do econômico no ano (Arrecadacao.getDamTLF, que a tela do alvará oferece para vincular): as arrecadações do tributo
-- TLF dos parâmetros, não canceladas e ainda sem alvará; e os veículos do econômico (VeiculoEconomico.ConsultarPorEconomico).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoDamTLF$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoDamTLF(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.* FROM Arrecadacao a
  JOIN Parametros_tributos p ON p.nu_cnpj = a.nu_cnpj AND p.sq_tributotlf = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_economico = sq_economico AND a.dt_cancelamento IS NULL AND a.sq_alvara IS NULL
  ORDER BY a.sq_arrecadacao;
END$$

-- Certidão de débitos (frmCadCertidao, aberta da ficha financeira): o tipo que a situação do contribuinte (do imóvel, do
-- econômico, do tributo) dá — 01 negativa sem débito em aberto, 02 positiva com débito vencido e não pago (nem suspenso,
-- cancelado, isento ou prescrito), 03 positiva com efeito de negativa quando o que está em aberto ainda não venceu ou está
-- suspenso —, a certidão gravada com o número do ano e a sua autenticação, e os tributos da lista da tela.
DROP FUNCTION IF EXISTS fn_Tributos_ObterTipoCertidao$$
CREATE FUNCTION fn_Tributos_ObterTipoCertidao(nu_cnpj VARCHAR(20), sq_contribuinte INT, sq_imovel INT, sq_economico INT, sq_tributo INT) RETURNS VARCHAR(60) READS SQL DATA
BEGIN
  DECLARE vencidos INT;
  DECLARE abertos INT;
  SELECT SUM(a.dt_vencimento < CURDATE() AND IFNULL(a.tp_situacao, 'A') NOT IN ('U')), COUNT(*) INTO vencidos, abertos
  FROM Arrecadacao a
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_cancelamento IS NULL AND IFNULL(a.tp_situacao, 'A') NOT IN ('C', 'I', 'P')
    AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel)
    AND (sq_economico IS NULL OR a.sq_economico = sq_economico)
    AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
    AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) < a.vl_total;
  RETURN IF(IFNULL(vencidos, 0) > 0, '02 - CERTIDÃO POSITIVA DE DÉBITOS',
         IF(IFNULL(abertos, 0) > 0, '03 - CERTIDÃO POSITIVA COM EFEITO DE NEGATIVA', '01 - CERTIDÃO NEGATIVA DE DÉBITOS'));
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirCertidao$$
CREATE PROCEDURE pd_Tributos_InserirCertidao(OUT sq_certidao INT, IN dt_emissao DATETIME, IN dt_validade DATETIME, IN tp_certidao INT, IN sq_tributo INT,
  IN sq_contribuinte INT, IN sq_imovel INT, IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_cancelamento DATETIME, IN ds_observacaocertidao TEXT)
BEGIN
  SELECT IFNULL(MAX(c.sq_certidao), 0) + 1 INTO sq_certidao FROM Certidao c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano;
  INSERT INTO Certidao (sq_certidao, dt_emissao, dt_validade, tp_certidao, sq_tributo, sq_contribuinte, sq_imovel, sq_economico, nu_cnpj, dt_ano,
    nu_autenticacao, dt_cancelamento, ds_observacaocertidao)
  VALUES (sq_certidao, IFNULL(dt_emissao, CURDATE()), dt_validade, tp_certidao, sq_tributo, sq_contribuinte, sq_imovel, sq_economico, nu_cnpj, dt_ano,
    UPPER(CONCAT(dt_ano, LPAD(sq_certidao, 6, '0'), '.', LEFT(MD5(CONCAT_WS('|', nu_cnpj, dt_ano, sq_certidao, sq_contribuinte, NOW(6))), 8))),
    dt_cancelamento, ds_observacaocertidao);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTributo$$
CREATE PROCEDURE pd_Tributos_ObterTributo(IN sq_tributo INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT t.* FROM Tributo t
  WHERE t.nu_cnpj = nu_cnpj AND (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_tributo, t.nm_tributo, t.ds_sigla) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR t.nm_tributo LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY t.nm_tributo;
END$$
DELIMITER ;

-- Declaração de não movimentação de ISS (frmCadDeclaracaoISS, classe DeclaracaoIss): o econômico declara o mês e o
-- ano sem movimento; a data da declaração (dt_cadastro, a emissão que a tela mostra) é a da gravação.
DELIMITER $$
DROP PROCEDURE IF EXISTS pi_Declaracao_iss$$
CREATE PROCEDURE pi_Declaracao_iss(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_mesdeclaracao INT, IN nu_anodeclaracao INT)
BEGIN
  INSERT INTO Declaracao_iss (sq_economico, nu_cnpj, nu_mesdeclaracao, nu_anodeclaracao, dt_cadastro)
  VALUES (sq_economico, nu_cnpj, nu_mesdeclaracao, nu_anodeclaracao, NOW());
END$$

DROP PROCEDURE IF EXISTS pa_Declaracao_iss$$
CREATE PROCEDURE pa_Declaracao_iss(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_mesdeclaracao INT, IN nu_anodeclaracao INT)
BEGIN
  -- todas as colunas são chave: a alteração só confirma que a declaração existe
  UPDATE Declaracao_iss t SET t.dt_cadastro = IFNULL(t.dt_cadastro, NOW())
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico AND t.nu_mesdeclaracao = nu_mesdeclaracao
    AND t.nu_anodeclaracao = nu_anodeclaracao;
END$$

DROP PROCEDURE IF EXISTS pc_Declaracao_iss$$
CREATE PROCEDURE pc_Declaracao_iss(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_economico INT)
BEGIN
  SELECT t.* FROM Declaracao_iss t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_economico, t.nu_mesdeclaracao, t.nu_anodeclaracao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_anodeclaracao, t.nu_mesdeclaracao;
END$$

DROP FUNCTION IF EXISTS pc_Declaracao_iss_Existe$$
CREATE FUNCTION pc_Declaracao_iss_Existe(nu_cnpj VARCHAR(255), sq_economico VARCHAR(255), nu_mesDeclaracao VARCHAR(255), nu_anoDeclaracao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Declaracao_iss t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (nu_mesDeclaracao IS NULL OR t.nu_mesdeclaracao = nu_mesDeclaracao)
      AND (nu_anoDeclaracao IS NULL OR t.nu_anodeclaracao = nu_anoDeclaracao));
END$$

-- A consulta da tela: a declaração com o econômico (ramo de atividade) e o seu contribuinte; a busca acha pelo
-- contribuinte, CPF/CNPJ, ramo de atividade, mês ou ano.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterDeclaracaoIss$$
CREATE PROCEDURE pd_Tributos_ObterDeclaracaoIss(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT d.nu_cnpj, d.sq_economico, d.nu_mesdeclaracao AS nu_mesDeclaracao, d.nu_anodeclaracao AS nu_anoDeclaracao,
         DATE_FORMAT(d.dt_cadastro, '%d/%m/%Y') AS dt_cadastro, c.sq_contribuinte, c.nm_contribuinte,
         c.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte, r.nm_ramoatividade AS nm_ramoAtividade
  FROM Declaracao_iss d
  LEFT JOIN Economico e ON e.nu_cnpj = d.nu_cnpj AND e.sq_economico = d.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  WHERE d.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, r.nm_ramoatividade,
         LPAD(d.nu_mesdeclaracao, 2, '0'), d.nu_anodeclaracao) LIKE CONCAT('%', busca, '%'))
  ORDER BY d.nu_anodeclaracao DESC, d.nu_mesdeclaracao DESC, c.nm_contribuinte;
END$$
DELIMITER ;

-- IPTU do ano (frmGerarIPTU, Imovel.gerarIptu/simularIptu), um imóvel por chamada. Base de cálculo: o valor venal do imóvel
-- no ano (Valor_imovel; o do último ano anterior se o ano não tiver o seu). Alíquota: a do tipo do imóvel (em %). O imposto
-- não fica abaixo do valor mínimo; o desconto é o da faixa de desconto (ds_desconto "centavos até=percentual;") em que o
-- imposto cabe, ou o percentual dado. As parcelas são as da faixa de parcelamento (ds_parcelamento "parcelas=valor até;") em
-- que o total cabe, ou qt_parcela. tp_operacao 'S' só simula; 'A' lança a arrecadação do tributo do IPTU (Parametros_tributos)
-- com as parcelas mensais a partir de dt_vencimento, se o imóvel ainda não tiver o IPTU do ano.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_GerarIptu$$
CREATE PROCEDURE pd_Tributos_GerarIptu(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_ano VARCHAR(20), IN dt_vencimento DATETIME, IN qt_parcela INT,
  IN vl_minimo DOUBLE, IN nu_percdesconto DOUBLE, IN nu_percdescontoadimplente DOUBLE, IN ds_mensagem TEXT, IN ds_parcelamento TEXT,
  IN ds_desconto TEXT, IN tp_operacao CHAR(1))
BEGIN
  DECLARE base DOUBLE DEFAULT 0;
  DECLARE aliquota DOUBLE DEFAULT 0;
  DECLARE imposto DOUBLE;
  DECLARE perc DOUBLE DEFAULT IFNULL(nu_percdesconto, 0);
  DECLARE desconto DOUBLE;
  DECLARE parcelas INT DEFAULT GREATEST(IFNULL(qt_parcela, 1), 1);
  DECLARE tributo INT;
  DECLARE contribuinte INT;
  DECLARE existente INT;
  DECLARE arrecadacao INT;
  DECLARE faixa VARCHAR(100);
  DECLARE resto TEXT;
  DECLARE situacao VARCHAR(20) DEFAULT 'SIMULADO';

  SELECT IFNULL(v.vl_imovel, 0) INTO base FROM Valor_imovel v
  WHERE v.nu_cnpj = nu_cnpj AND v.sq_imovel = sq_imovel AND v.dt_ano <= dt_ano ORDER BY v.dt_ano DESC LIMIT 1;
  SELECT IFNULL(ti.nu_aliquota, 0), im.sq_contribuinte INTO aliquota, contribuinte FROM Imovel im
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = im.nu_cnpj AND ti.sq_tipoimovel = im.sq_tipoimovel
  WHERE im.nu_cnpj = nu_cnpj AND im.sq_imovel = sq_imovel;
  SET imposto = GREATEST(ROUND(base * aliquota / 100, 2), IFNULL(vl_minimo, 0));

  SET resto = IFNULL(ds_desconto, '');
  desconto_faixa: WHILE resto <> '' DO
    SET faixa = SUBSTRING_INDEX(resto, ';', 1);
    SET resto = IF(LOCATE(';', resto) > 0, SUBSTRING(resto, LOCATE(';', resto) + 1), '');
    IF faixa <> '' AND imposto * 100 <= CAST(SUBSTRING_INDEX(faixa, '=', 1) AS DECIMAL(18,2)) THEN
      SET perc = CAST(SUBSTRING_INDEX(faixa, '=', -1) AS DECIMAL(18,6));
      LEAVE desconto_faixa;
    END IF;
  END WHILE;
  SET desconto = ROUND(imposto * perc / 100, 2);

  SET resto = IFNULL(ds_parcelamento, '');
  parcela_faixa: WHILE resto <> '' DO
    SET faixa = SUBSTRING_INDEX(resto, ';', 1);
    SET resto = IF(LOCATE(';', resto) > 0, SUBSTRING(resto, LOCATE(';', resto) + 1), '');
    IF faixa <> '' AND imposto - desconto <= CAST(SUBSTRING_INDEX(faixa, '=', -1) AS DECIMAL(18,2)) THEN
      SET parcelas = GREATEST(CAST(SUBSTRING_INDEX(faixa, '=', 1) AS UNSIGNED), 1);
      LEAVE parcela_faixa;
    END IF;
  END WHILE;

  IF tp_operacao = 'A' THEN
    SELECT p.sq_tributoiptu INTO tributo FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj LIMIT 1;
    SELECT MIN(a.sq_arrecadacao) INTO existente FROM Arrecadacao a
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_imovel = sq_imovel AND a.dt_cancelamento IS NULL
      AND a.ds_referencia = CONCAT('IPTU ', dt_ano);
    IF existente IS NULL THEN
      CALL pd_Tributos_InserirArrecadacao(arrecadacao, NULL, NULL, NULL, NULL, NULL, tributo, nu_cnpj, CURDATE(), dt_vencimento,
        imposto - desconto, aliquota, CONCAT('IPTU ', dt_ano), ds_mensagem, sq_imovel, NULL, NULL, NULL, NULL, NULL, base, 'A', dt_ano,
        contribuinte, parcelas);
      UPDATE Arrecadacao a SET a.ds_memoriacalculo = CONCAT(FORMAT(base, 2, 'pt_BR'), ' x ', FORMAT(aliquota, 2, 'pt_BR'), '% - desconto ',
        FORMAT(perc, 2, 'pt_BR'), '%')
      WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = arrecadacao;
      SET situacao = 'GERADO';
    ELSE
      SET arrecadacao = existente;
      SET situacao = 'JÁ LANÇADO';
    END IF;
  END IF;

  SELECT im.sq_imovel, im.nu_publico, c.nm_contribuinte, situacao, base AS vl_baseCalculo, desconto AS vl_desconto,
         imposto - desconto AS vl_total, parcelas AS qt_parcela, arrecadacao AS sq_arrecadacao,
         CONCAT('Alíquota ', FORMAT(aliquota, 2, 'pt_BR'), '%', IFNULL(CONCAT(' (', ti.nm_tipoimovel, ')'), ''), '; desconto ',
           FORMAT(perc, 2, 'pt_BR'), '%; ', parcelas, ' parcela(s)') AS formula_indice,
         CONCAT(FORMAT(base, 2, 'pt_BR'), ' x ', FORMAT(aliquota, 2, 'pt_BR'), '% = ', FORMAT(imposto, 2, 'pt_BR'),
           ' - ', FORMAT(desconto, 2, 'pt_BR'), ' = ', FORMAT(imposto - desconto, 2, 'pt_BR')) AS formula
  FROM Imovel im
  LEFT JOIN Contribuinte c ON c.nu_cnpj = im.nu_cnpj AND c.sq_contribuinte = im.sq_contribuinte
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = im.nu_cnpj AND ti.sq_tipoimovel = im.sq_tipoimovel
  WHERE im.nu_cnpj = nu_cnpj AND im.sq_imovel = sq_imovel;
END$$

-- O DAM do IPTU (relDamIptu.frx com DamIptu, DamIptuParcela, DamIptuTaxa e BciAreaIptu): os IPTU do ano dos imóveis da lista
-- ("-1,3,7": os códigos dos imóveis), a guia de cada parcela em aberto (com o banco, a linha digitável e o código de barras
-- como o do DAM comum), as taxas lançadas com o imposto e as áreas do imóvel.
DROP PROCEDURE IF EXISTS pd_Tributos_RelDamIptu$$
CREATE PROCEDURE pd_Tributos_RelDamIptu(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN listaImovel TEXT)
BEGIN
  SELECT a.sq_arrecadacao, a.dt_ano, a.dt_emissao, a.dt_vencimento, a.vl_total, a.vl_basecalculo AS vl_baseCalculo, a.nu_aliquota,
         a.ds_referencia, a.ds_observacao, a.ds_memoriacalculo, im.sq_imovel, im.nu_publico, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         TRIM(CONCAT_WS(', ', l.nm_logradouro, im.nu_logradouro, b.nm_bairro)) AS ds_endereco, ti.nm_tipoimovel, t.nm_tributo
  FROM Arrecadacao a
  JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Logradouro l ON l.nu_cnpj = im.nu_cnpj AND l.sq_logradouro = im.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = im.nu_cnpj AND b.sq_bairro = im.sq_bairro
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = im.nu_cnpj AND ti.sq_tipoimovel = im.sq_tipoimovel
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.ds_referencia = CONCAT('IPTU ', dt_ano) AND a.dt_cancelamento IS NULL
    AND FIND_IN_SET(a.sq_imovel, REPLACE(IFNULL(listaImovel, ''), ' ', '')) > 0
  ORDER BY im.sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelDamIptuParcela$$
CREATE PROCEDURE pd_Tributos_RelDamIptuParcela(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN listaImovel TEXT)
BEGIN
  SELECT g.*, CONCAT(SUBSTRING(g.cb, 1, 3), fn_Tributos_Modulo10(CONCAT(SUBSTRING(g.cb, 1, 3), SUBSTRING(g.cb, 5))), SUBSTRING(g.cb, 4)) AS nu_codigobarra
  FROM (
    SELECT a.sq_arrecadacao, a.sq_imovel, im.nu_publico, p.nu_parcela, p.sq_parcelaarrecadacao, p.dt_vencimento, p.vl_total,
           i.cd_banco, i.cd_agencia, i.nu_contacorrente, i.ds_instrucaopagamento, i.ds_localpagamento,
           CONCAT('816', LPAD(ROUND(p.vl_total * 100), 11, '0'), LPAD(LEFT(a.nu_cnpj, 4), 4, '0'), LPAD(a.dt_ano, 4, '0'),
                  LPAD(a.sq_arrecadacao, 8, '0'), LPAD(p.sq_parcelaarrecadacao, 3, '0'), REPEAT('0', 10)) AS cb
    FROM Arrecadacao a
    JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
    JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
    LEFT JOIN Tributo_item i ON i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.dt_ano = a.dt_ano
      AND i.sq_tributoitem = (SELECT MIN(x.sq_tributoitem) FROM Tributo_item x WHERE x.nu_cnpj = a.nu_cnpj AND x.sq_tributo = a.sq_tributo AND x.dt_ano = a.dt_ano)
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.ds_referencia = CONCAT('IPTU ', dt_ano) AND a.dt_cancelamento IS NULL
      AND FIND_IN_SET(a.sq_imovel, REPLACE(IFNULL(listaImovel, ''), ' ', '')) > 0
      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0
  ) g
  ORDER BY g.sq_imovel, g.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelDamIptuTaxa$$
CREATE PROCEDURE pd_Tributos_RelDamIptuTaxa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN listaImovel TEXT)
BEGIN
  SELECT a.sq_arrecadacao, a.sq_imovel, ti.nm_item, it.vl_item, it.vl_totalitem AS vl_totalItem
  FROM Arrecadacao a
  JOIN Arrecadacao_item it ON it.nu_cnpj = a.nu_cnpj AND it.dt_ano = a.dt_ano AND it.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Tributo_item ti ON ti.nu_cnpj = it.nu_cnpj AND ti.sq_tributo = it.sq_tributo AND ti.sq_tributoitem = it.sq_tributoitem
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.ds_referencia = CONCAT('IPTU ', dt_ano) AND a.dt_cancelamento IS NULL
    AND FIND_IN_SET(a.sq_imovel, REPLACE(IFNULL(listaImovel, ''), ' ', '')) > 0
  ORDER BY a.sq_imovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelBciAreaIptu$$
CREATE PROCEDURE pd_Tributos_RelBciAreaIptu(IN nu_cnpj VARCHAR(20), IN listaImovel TEXT)
BEGIN
  SELECT a.sq_imovel, a.sq_areaimovel, a.nm_areaimovel AS nm_areaImovel,
         (a.vl_frenteterreno + a.vl_fundoterreno) / 2 * (a.vl_ladodireitoterreno + a.vl_ladoesquerdoterreno) / 2 AS vl_totalTerreno,
         (a.vl_frenteconstrucao + a.vl_fundoconstrucao) / 2 * (a.vl_ladodireitoconstrucao + a.vl_ladoesquerdoconstrucao) / 2 AS vl_totalConstruido
  FROM Area_imovel a
  WHERE a.nu_cnpj = nu_cnpj AND FIND_IN_SET(a.sq_imovel, REPLACE(IFNULL(listaImovel, ''), ' ', '')) > 0
  ORDER BY a.sq_imovel, a.sq_areaimovel;
END$$
DELIMITER ;

-- TLF/TFF do ano (frmGerarTLFTFF, Economico.simularTaxa/gerarTaxa). Os econômicos do ramo que pagam a taxa (a TLF ou a TFF
-- marcada na incidência, ou com quantidade de UFM no econômico ou no ramo); a taxa é a quantidade de UFM da taxa (a do
-- econômico, senão a do ramo) vezes a UFM do ano (índice de sigla UFM), não abaixo do mínimo, menos o desconto (%).
-- A geração ('A') lança a arrecadação do tributo da taxa (Parametros_tributos) com as parcelas da faixa de parcelamento
-- (listaOpcaoParcela: {"id": parcelas, "valor": até}) em que a taxa cabe, ou qt_parcela, se o econômico ainda não a tiver no ano.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_ObterEconomicoTlfTff$$
CREATE PROCEDURE pd_Tributos_ObterEconomicoTlfTff(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_ramoAtividade INT, IN tlf CHAR(1), IN tff CHAR(1))
BEGIN
  SELECT e.sq_economico, e.nu_inscricaomunicipal, e.sq_contribuinte, IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico,
         c.nm_contribuinte, r.sq_ramoatividade AS sq_ramoAtividade, r.nm_ramoatividade AS nm_ramoAtividade,
         IFNULL(e.qt_ufmtlf, r.qt_ufmtlf) AS qt_ufmtlf, IFNULL(e.qt_ufmtff, r.qt_ufmtff) AS qt_ufmtff
  FROM Economico e
  JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  WHERE e.nu_cnpj = nu_cnpj AND (sq_ramoAtividade IS NULL OR e.sq_ramoatividade = sq_ramoAtividade)
    AND (IFNULL(tlf, '') <> '1' OR IFNULL(e.qt_ufmtlf, r.qt_ufmtlf) > 0)
    AND (IFNULL(tff, '') <> '1' OR IFNULL(e.qt_ufmtff, r.qt_ufmtff) > 0)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', e.sq_economico, e.nm_fantasia, c.nm_contribuinte) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nm_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CalcularTaxa$$
CREATE PROCEDURE pd_Tributos_CalcularTaxa(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaOpcaoParcela LONGTEXT, IN listaEconomico LONGTEXT,
  IN dt_vencimento DATETIME, IN qt_parcela INT, IN vl_minimo DOUBLE, IN percDesconto DOUBLE, IN mensagem TEXT, IN operacao CHAR(1), IN nmTaxa VARCHAR(10))
BEGIN
  DECLARE ufm DOUBLE;
  DECLARE tributo INT;
  DECLARE fim INT DEFAULT 0;
  DECLARE v_economico INT;
  DECLARE v_contribuinte INT;
  DECLARE v_qt DOUBLE;
  DECLARE v_taxa DOUBLE;
  DECLARE v_desconto DOUBLE;
  DECLARE v_parcelas INT;
  DECLARE v_arrecadacao INT;
  DECLARE v_existente INT;
  DECLARE itens CURSOR FOR
    SELECT e.sq_economico, e.sq_contribuinte, IF(nmTaxa = 'TFF', IFNULL(e.qt_ufmtff, r.qt_ufmtff), IFNULL(e.qt_ufmtlf, r.qt_ufmtlf))
    FROM Economico e LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
    WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico IN (SELECT j.id FROM JSON_TABLE(listaEconomico, '$[*]' COLUMNS (id INT PATH '$.id')) j);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;

  SELECT IFNULL(MAX(x.vl_indice), 0) INTO ufm FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice
  WHERE i.nu_cnpj = nu_cnpj AND i.ds_sigla = 'UFM' AND x.dt_ano = dt_ano;
  SELECT IF(nmTaxa = 'TFF', p.sq_tributotff, p.sq_tributotlf) INTO tributo FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj LIMIT 1;

  DROP TEMPORARY TABLE IF EXISTS tmp_taxa;
  CREATE TEMPORARY TABLE tmp_taxa (sq_economico INT, sq_contribuinte INT, qt_ufm DOUBLE, vl_ufm DOUBLE, vl_taxa DOUBLE, vl_desconto DOUBLE,
    vl_total DOUBLE, qt_parcela INT, sq_arrecadacao INT, situacao VARCHAR(20));
  OPEN itens;
  ler: LOOP
    FETCH itens INTO v_economico, v_contribuinte, v_qt;
    IF fim = 1 THEN LEAVE ler; END IF;
    SET v_taxa = GREATEST(ROUND(IFNULL(v_qt, 0) * ufm, 2), IFNULL(vl_minimo, 0));
    SET v_desconto = ROUND(v_taxa * IFNULL(percDesconto, 0) / 100, 2);
    SET v_parcelas = NULL;
    SELECT MIN(j.id) INTO v_parcelas FROM JSON_TABLE(IFNULL(listaOpcaoParcela, '[]'), '$[*]' COLUMNS (id INT PATH '$.id', valor DOUBLE PATH '$.valor')) j
    WHERE v_taxa - v_desconto <= j.valor;
    SET v_parcelas = GREATEST(IFNULL(v_parcelas, IFNULL(qt_parcela, 1)), 1);
    SET v_arrecadacao = NULL;
    IF operacao = 'A' THEN
      SET v_existente = NULL;
      SELECT MIN(a.sq_arrecadacao) INTO v_existente FROM Arrecadacao a
      WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_economico = v_economico AND a.dt_cancelamento IS NULL
        AND a.ds_referencia = CONCAT(nmTaxa, ' ', dt_ano);
      IF v_existente IS NULL THEN
        CALL pd_Tributos_InserirArrecadacao(v_arrecadacao, NULL, NULL, NULL, NULL, v_economico, tributo, nu_cnpj, CURDATE(), dt_vencimento,
          v_taxa - v_desconto, NULL, CONCAT(nmTaxa, ' ', dt_ano), mensagem, NULL, NULL, NULL, NULL, NULL, NULL, v_taxa, 'A', dt_ano, v_contribuinte, v_parcelas);
        INSERT INTO tmp_taxa VALUES (v_economico, v_contribuinte, v_qt, ufm, v_taxa, v_desconto, v_taxa - v_desconto, v_parcelas, v_arrecadacao, 'GERADO');
      ELSE
        INSERT INTO tmp_taxa VALUES (v_economico, v_contribuinte, v_qt, ufm, v_taxa, v_desconto, v_taxa - v_desconto, v_parcelas, v_existente, 'JÁ LANÇADO');
      END IF;
    ELSE
      INSERT INTO tmp_taxa VALUES (v_economico, v_contribuinte, v_qt, ufm, v_taxa, v_desconto, v_taxa - v_desconto, v_parcelas, NULL, 'SIMULADO');
    END IF;
  END LOOP;
  CLOSE itens;

  SELECT t.sq_economico, t.sq_contribuinte, c.nm_contribuinte, r.nm_ramoatividade AS nm_ramoAtividade, t.situacao, t.qt_ufm, t.vl_ufm,
         t.vl_taxa AS vl_baseCalculo, t.vl_desconto, t.vl_total, t.qt_parcela, t.sq_arrecadacao, nmTaxa AS nm_taxa
  FROM tmp_taxa t
  LEFT JOIN Contribuinte c ON c.nu_cnpj = nu_cnpj AND c.sq_contribuinte = t.sq_contribuinte
  LEFT JOIN Economico e ON e.nu_cnpj = nu_cnpj AND e.sq_economico = t.sq_economico
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  ORDER BY c.nm_contribuinte;
  DROP TEMPORARY TABLE IF EXISTS tmp_taxa;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_SimularTaxa$$
CREATE PROCEDURE pd_Tributos_SimularTaxa(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaEconomico LONGTEXT, IN vl_minimo DOUBLE,
  IN nmTaxa VARCHAR(10), IN percDesconto DOUBLE)
BEGIN
  CALL pd_Tributos_CalcularTaxa(dt_ano, nu_cnpj, NULL, listaEconomico, NULL, 1, vl_minimo, percDesconto, NULL, 'S', nmTaxa);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_GerarTaxa$$
CREATE PROCEDURE pd_Tributos_GerarTaxa(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaOpcaoParcela LONGTEXT, IN listaEconomico LONGTEXT,
  IN dt_vencimento DATETIME, IN qt_parcela INT, IN vl_minimo DOUBLE, IN percDesconto DOUBLE, IN mensagem TEXT, IN situacao VARCHAR(10), IN nmTaxa VARCHAR(10))
BEGIN
  CALL pd_Tributos_CalcularTaxa(dt_ano, nu_cnpj, listaOpcaoParcela, listaEconomico, dt_vencimento, qt_parcela, vl_minimo, percDesconto, mensagem,
    IFNULL(situacao, 'A'), nmTaxa);
END$$

-- O DAM da taxa (relDamTaxa.frx com DamTaxa e DamTaxaParcela): as arrecadações do tributo da taxa no ano dos contribuintes
-- (listContribuinte) ou dos econômicos (listEconomico) da lista, e a guia de cada parcela em aberto.
DROP PROCEDURE IF EXISTS pd_Tributos_RelDamTaxa$$
CREATE PROCEDURE pd_Tributos_RelDamTaxa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT, IN listContribuinte TEXT, IN listEconomico TEXT,
  IN dt_emissao VARCHAR(20))
BEGIN
  SELECT a.sq_arrecadacao, a.dt_ano, a.dt_emissao, a.dt_vencimento, a.vl_total, a.vl_basecalculo AS vl_baseCalculo, a.ds_referencia, a.ds_observacao,
         e.sq_economico, e.nu_inscricaomunicipal, IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         r.nm_ramoatividade AS nm_ramoAtividade, t.nm_tributo
  FROM Arrecadacao a
  LEFT JOIN Economico e ON e.nu_cnpj = a.nu_cnpj AND e.sq_economico = a.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_cancelamento IS NULL AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
    AND (FIND_IN_SET(a.sq_contribuinte, REPLACE(IFNULL(listContribuinte, ''), ' ', '')) > 0
         OR FIND_IN_SET(a.sq_economico, REPLACE(IFNULL(listEconomico, ''), ' ', '')) > 0)
  ORDER BY c.nm_contribuinte, a.sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelDamTaxaParcela$$
CREATE PROCEDURE pd_Tributos_RelDamTaxaParcela(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT, IN listContribuinte TEXT, IN listEconomico TEXT)
BEGIN
  SELECT g.*, CONCAT(SUBSTRING(g.cb, 1, 3), fn_Tributos_Modulo10(CONCAT(SUBSTRING(g.cb, 1, 3), SUBSTRING(g.cb, 5))), SUBSTRING(g.cb, 4)) AS nu_codigobarra
  FROM (
    SELECT a.sq_arrecadacao, a.sq_economico, c.nm_contribuinte, p.nu_parcela, p.sq_parcelaarrecadacao, p.dt_vencimento, p.vl_total,
           i.cd_banco, i.cd_agencia, i.nu_contacorrente, i.ds_instrucaopagamento, i.ds_localpagamento,
           CONCAT('816', LPAD(ROUND(p.vl_total * 100), 11, '0'), LPAD(LEFT(a.nu_cnpj, 4), 4, '0'), LPAD(a.dt_ano, 4, '0'),
                  LPAD(a.sq_arrecadacao, 8, '0'), LPAD(p.sq_parcelaarrecadacao, 3, '0'), REPEAT('0', 10)) AS cb
    FROM Arrecadacao a
    JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
    LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
    LEFT JOIN Tributo_item i ON i.nu_cnpj = a.nu_cnpj AND i.sq_tributo = a.sq_tributo AND i.dt_ano = a.dt_ano
      AND i.sq_tributoitem = (SELECT MIN(x.sq_tributoitem) FROM Tributo_item x WHERE x.nu_cnpj = a.nu_cnpj AND x.sq_tributo = a.sq_tributo AND x.dt_ano = a.dt_ano)
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_cancelamento IS NULL
      AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
      AND (FIND_IN_SET(a.sq_contribuinte, REPLACE(IFNULL(listContribuinte, ''), ' ', '')) > 0
           OR FIND_IN_SET(a.sq_economico, REPLACE(IFNULL(listEconomico, ''), ' ', '')) > 0)
      AND p.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) = 0
  ) g
  ORDER BY g.nm_contribuinte, g.sq_arrecadacao, g.nu_parcela;
END$$
DELIMITER ;

-- Dívida ativa. O livro (frmCadLivroDividaAtiva, LivroDividaAtiva.InserirCompleto) é numerado em seguida aos da unidade e
-- inscreve as arrecadações dos tributos da lista (listaTributoLivro: {"id": tributo, "dtInicial", "dtFinal"}) vencidas no
-- período e antes da emissão do livro, não canceladas, não pagas por inteiro e ainda fora de qualquer livro: uma inscrição
-- (e uma folha) por arrecadação, com o saldo devedor, os juros do percentual mensal dos parâmetros (vl_percjuros) por mês
-- de atraso e o valor corrigido. A inscrição individual (frmCadDividaAtivaIndividual) põe uma arrecadação num livro aberto.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_InscreverDividaAtiva$$
CREATE PROCEDURE pd_Tributos_InscreverDividaAtiva(IN nu_cnpj VARCHAR(20), IN sq_livrodividaativa INT, IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  DECLARE emissao DATETIME;
  DECLARE juros DOUBLE;
  DECLARE inscricao INT;
  DECLARE item INT;
  DECLARE saldo DOUBLE;
  DECLARE meses INT;
  SELECT IFNULL(l.dt_emissao, CURDATE()) INTO emissao FROM Livro_divida_ativa l WHERE l.nu_cnpj = nu_cnpj AND l.sq_livrodividaativa = sq_livrodividaativa;
  SELECT IFNULL(MAX(p.vl_percjuros), 0) INTO juros FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj;
  SELECT a.vl_total - IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano
           AND p.sq_arrecadacao = a.sq_arrecadacao), 0), GREATEST(TIMESTAMPDIFF(MONTH, a.dt_vencimento, emissao), 0)
    INTO saldo, meses
  FROM Arrecadacao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
  IF saldo IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Item_livro_divida_ativa i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_arrecadacao = sq_arrecadacao) THEN
    SELECT IFNULL(MAX(i.nu_inscricao), 0) + 1 INTO inscricao FROM Item_livro_divida_ativa i WHERE i.nu_cnpj = nu_cnpj AND i.sq_livrodividaativa = sq_livrodividaativa;
    SELECT IFNULL(MAX(i.sq_itemlivrodividaativa), 0) + 1 INTO item FROM Item_livro_divida_ativa i WHERE i.nu_cnpj = nu_cnpj;
    INSERT INTO Item_livro_divida_ativa (nu_cnpj, sq_livrodividaativa, sq_arrecadacao, dt_ano, vl_arrecadacao, vl_juros, vl_multa, vl_correcaomonetaria,
      nu_folha, nu_inscricao, vl_corrigido, sq_itemlivrodividaativa)
    VALUES (nu_cnpj, sq_livrodividaativa, sq_arrecadacao, dt_ano, saldo, ROUND(saldo * juros / 100 * meses, 2), 0, 0, inscricao, inscricao,
      saldo + ROUND(saldo * juros / 100 * meses, 2), item);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirLivroDividaAtiva$$
CREATE PROCEDURE pd_Tributos_InserirLivroDividaAtiva(OUT sq_livrodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_emissao DATETIME, IN listaTributoLivro LONGTEXT)
BEGIN
  DECLARE fim INT DEFAULT 0;
  DECLARE v_ano VARCHAR(20);
  DECLARE v_arrecadacao INT;
  DECLARE arrecadacoes CURSOR FOR
    SELECT a.dt_ano, a.sq_arrecadacao FROM Arrecadacao a
    JOIN JSON_TABLE(listaTributoLivro, '$[*]' COLUMNS (id INT PATH '$.id', dtInicial DATETIME PATH '$.dtInicial', dtFinal DATETIME PATH '$.dtFinal')) j
      ON a.sq_tributo = j.id AND a.dt_vencimento BETWEEN j.dtInicial AND j.dtFinal
    WHERE a.nu_cnpj = nu_cnpj AND a.dt_cancelamento IS NULL AND a.dt_vencimento < IFNULL(dt_emissao, CURDATE())
      AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) < a.vl_total
    ORDER BY a.dt_vencimento, a.dt_ano, a.sq_arrecadacao;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;
  SELECT IFNULL(MAX(l.sq_livrodividaativa), 0) + 1 INTO sq_livrodividaativa FROM Livro_divida_ativa l WHERE l.nu_cnpj = nu_cnpj;
  INSERT INTO Livro_divida_ativa (sq_livrodividaativa, nu_cnpj, nu_livro, dt_emissao)
  SELECT sq_livrodividaativa, nu_cnpj, IFNULL(MAX(l.nu_livro), 0) + 1, IFNULL(dt_emissao, CURDATE()) FROM Livro_divida_ativa l WHERE l.nu_cnpj = nu_cnpj;
  INSERT INTO Tributo_livro (nu_cnpj, sq_livrodividaativa, sq_tributo, dt_inicio, dt_final, sq_tributolivro)
  SELECT nu_cnpj, sq_livrodividaativa, j.id, j.dtInicial, j.dtFinal, j.n
  FROM JSON_TABLE(listaTributoLivro, '$[*]' COLUMNS (n FOR ORDINALITY, id INT PATH '$.id', dtInicial DATETIME PATH '$.dtInicial', dtFinal DATETIME PATH '$.dtFinal')) j;
  OPEN arrecadacoes;
  ler: LOOP
    FETCH arrecadacoes INTO v_ano, v_arrecadacao;
    IF fim = 1 THEN LEAVE ler; END IF;
    CALL pd_Tributos_InscreverDividaAtiva(nu_cnpj, sq_livrodividaativa, v_ano, v_arrecadacao);
  END LOOP;
  CLOSE arrecadacoes;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirArrecadacaoLivroDividaAtiva$$
CREATE PROCEDURE pd_Tributos_InserirArrecadacaoLivroDividaAtiva(IN sq_livrodividaativa INT, IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_Tributos_InscreverDividaAtiva(nu_cnpj, sq_livrodividaativa, dt_ano, sq_arrecadacao);
END$$

-- Os livros (consulta da tela e lista das telas de inscrição): número, emissão, tributos, inscrições e total corrigido.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterLivroDividaAtiva$$
CREATE PROCEDURE pd_Tributos_ObterLivroDividaAtiva(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_livrodividaativa INT)
BEGIN
  SELECT l.sq_livrodividaativa AS sq_livroDividaAtiva, l.nu_cnpj, l.nu_livro, DATE_FORMAT(l.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         DATE_FORMAT(l.dt_cancelamento, '%d/%m/%Y') AS dt_cancelamento,
         (SELECT GROUP_CONCAT(t.nm_tributo ORDER BY t.nm_tributo SEPARATOR ', ') FROM Tributo_livro tl JOIN Tributo t ON t.nu_cnpj = tl.nu_cnpj AND t.sq_tributo = tl.sq_tributo
           WHERE tl.nu_cnpj = l.nu_cnpj AND tl.sq_livrodividaativa = l.sq_livrodividaativa) AS nm_tributoLivro,
         (SELECT COUNT(*) FROM Item_livro_divida_ativa i WHERE i.nu_cnpj = l.nu_cnpj AND i.sq_livrodividaativa = l.sq_livrodividaativa) AS qt_inscricao,
         (SELECT SUM(i.vl_corrigido) FROM Item_livro_divida_ativa i WHERE i.nu_cnpj = l.nu_cnpj AND i.sq_livrodividaativa = l.sq_livrodividaativa) AS vl_corrigido
  FROM Livro_divida_ativa l
  WHERE l.nu_cnpj = nu_cnpj AND (sq_livrodividaativa IS NULL OR l.sq_livrodividaativa = sq_livrodividaativa)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_livro, DATE_FORMAT(l.dt_emissao, '%d/%m/%Y')) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nu_livro DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterLivroDividaAtivaTributoLivro$$
CREATE PROCEDURE pd_Tributos_ObterLivroDividaAtivaTributoLivro(IN nu_cnpj VARCHAR(20), IN sq_livrodividaativa INT)
BEGIN
  SELECT tl.*, t.nm_tributo FROM Tributo_livro tl
  LEFT JOIN Tributo t ON t.nu_cnpj = tl.nu_cnpj AND t.sq_tributo = tl.sq_tributo
  WHERE tl.nu_cnpj = nu_cnpj AND tl.sq_livrodividaativa = sq_livrodividaativa ORDER BY tl.sq_tributolivro;
END$$

-- O livro e o termo de inscrição impressos (relLivroDividaAtiva com relTributoLivro; relTermoInscricaoDividaAtiva com o item;
-- os de imóvel só com as inscrições de imóveis): sem livro, todos os livros da unidade.
DROP PROCEDURE IF EXISTS pd_Tributos_RelLivroDividaAtiva$$
CREATE PROCEDURE pd_Tributos_RelLivroDividaAtiva(IN nu_cnpj VARCHAR(20), IN sq_livroDividaAtiva INT, IN fl_imovel INT)
BEGIN
  SELECT l.nu_livro, l.dt_emissao, i.nu_folha, i.nu_inscricao, i.sq_arrecadacao, i.dt_ano, a.dt_vencimento, a.ds_referencia, t.nm_tributo,
         c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, i.vl_arrecadacao, i.vl_juros, i.vl_multa, i.vl_correcaomonetaria, i.vl_corrigido
  FROM Livro_divida_ativa l
  JOIN Item_livro_divida_ativa i ON i.nu_cnpj = l.nu_cnpj AND i.sq_livrodividaativa = l.sq_livrodividaativa
  JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  WHERE l.nu_cnpj = nu_cnpj AND (sq_livroDividaAtiva IS NULL OR l.sq_livrodividaativa = sq_livroDividaAtiva)
    AND (IFNULL(fl_imovel, 0) = 0 OR a.sq_imovel IS NOT NULL)
  ORDER BY l.nu_livro, i.nu_inscricao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelTributoLivro$$
CREATE PROCEDURE pd_Tributos_RelTributoLivro(IN nu_cnpj VARCHAR(20), IN sq_livroDividaAtiva INT)
BEGIN
  SELECT l.nu_livro, t.nm_tributo, tl.dt_inicio, tl.dt_final FROM Tributo_livro tl
  JOIN Livro_divida_ativa l ON l.nu_cnpj = tl.nu_cnpj AND l.sq_livrodividaativa = tl.sq_livrodividaativa
  LEFT JOIN Tributo t ON t.nu_cnpj = tl.nu_cnpj AND t.sq_tributo = tl.sq_tributo
  WHERE tl.nu_cnpj = nu_cnpj AND (sq_livroDividaAtiva IS NULL OR tl.sq_livrodividaativa = sq_livroDividaAtiva)
  ORDER BY l.nu_livro, tl.sq_tributolivro;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelTermoInscricaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_RelTermoInscricaoDividaAtiva(IN nu_cnpj VARCHAR(20), IN sq_livroDividaAtiva INT, IN fl_imovel INT)
BEGIN
  SELECT l.nu_livro, l.dt_emissao, i.nu_folha, i.nu_inscricao, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         TRIM(CONCAT_WS(', ', c.ds_logradouro, c.nu_logradouro, c.ds_bairro)) AS ds_endereco, im.nu_publico, t.nm_tributo,
         i.sq_arrecadacao, i.dt_ano, a.ds_referencia, a.dt_vencimento, i.vl_arrecadacao, i.vl_juros, i.vl_corrigido, p.ds_fundamentodividaativa
  FROM Livro_divida_ativa l
  JOIN Item_livro_divida_ativa i ON i.nu_cnpj = l.nu_cnpj AND i.sq_livrodividaativa = l.sq_livrodividaativa
  JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  LEFT JOIN Parametros_tributos p ON p.nu_cnpj = l.nu_cnpj
  WHERE l.nu_cnpj = nu_cnpj AND (sq_livroDividaAtiva IS NULL OR l.sq_livrodividaativa = sq_livroDividaAtiva)
    AND (IFNULL(fl_imovel, 0) = 0 OR a.sq_imovel IS NOT NULL)
  ORDER BY l.nu_livro, i.nu_inscricao;
END$$

-- Certidão de dívida ativa (frmCadCertidaoDividaAtiva, CertidaoDividaAtiva): as arrecadações inscritas do contribuinte (ou do
-- imóvel) que a certidão pode levar, com o valor corrigido da inscrição e os honorários; os itens da certidão; a consulta.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterArrecadacaoCertidaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_ObterArrecadacaoCertidaoDividaAtiva(IN sq_contribuinte INT, IN sq_imovel INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT a.*, a.vl_taxaadicional AS vl_taxaAdicional, 0 AS vl_taxaExpediente, i.vl_correcaomonetaria AS vl_correcaoMonetaria, i.vl_multa, i.vl_juros,
         i.vl_corrigido, IFNULL(a.vl_honorario, 0) AS vl_honorario, t.nm_tributo, t.ds_sigla, c.nm_contribuinte, im.nu_publico
  FROM Item_livro_divida_ativa i
  JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  WHERE i.nu_cnpj = nu_cnpj AND a.dt_cancelamento IS NULL
    AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_arrecadacao, t.nm_tributo, a.ds_referencia) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_ano, a.sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_InserirCertidaoDividaAtivaItem$$
CREATE PROCEDURE pd_Tributos_InserirCertidaoDividaAtivaItem(IN sq_certidaodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN dt_anoarrecadacao VARCHAR(20), IN sq_arrecadacao INT, IN vl_honorario DOUBLE)
BEGIN
  DECLARE item INT;
  SELECT IFNULL(MAX(i.sq_itemcertidao), 0) + 1 INTO item FROM Item_certidao_divida_ativa i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_certidaodividaativa = sq_certidaodividaativa;
  INSERT INTO Item_certidao_divida_ativa (sq_certidaodividaativa, nu_cnpj, dt_ano, dt_anoarrecadacao, sq_arrecadacao, sq_itemcertidao)
  VALUES (sq_certidaodividaativa, nu_cnpj, dt_ano, dt_anoarrecadacao, sq_arrecadacao, item);
  UPDATE Arrecadacao a SET a.vl_honorario = vl_honorario
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_anoarrecadacao AND a.sq_arrecadacao = sq_arrecadacao AND vl_honorario IS NOT NULL;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_AtualizaCertidaoDividaAtivaItem$$
CREATE PROCEDURE pd_Tributos_AtualizaCertidaoDividaAtivaItem(IN sq_certidaodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN dt_anoarrecadacao VARCHAR(20), IN sq_itemcertidao INT, IN sq_arrecadacao INT, IN vl_honorario DOUBLE)
BEGIN
  UPDATE Item_certidao_divida_ativa i SET i.dt_anoarrecadacao = dt_anoarrecadacao, i.sq_arrecadacao = sq_arrecadacao
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_certidaodividaativa = sq_certidaodividaativa AND i.sq_itemcertidao = sq_itemcertidao;
  UPDATE Arrecadacao a SET a.vl_honorario = vl_honorario
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_anoarrecadacao AND a.sq_arrecadacao = sq_arrecadacao AND vl_honorario IS NOT NULL;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterCertidaoDividaAtivaItem$$
CREATE PROCEDURE pd_Tributos_ObterCertidaoDividaAtivaItem(IN sq_certidaodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT i.sq_certidaodividaativa, i.nu_cnpj, i.dt_ano, i.sq_itemcertidao, i.sq_arrecadacao, i.dt_anoarrecadacao AS dt_anoArrecadacao,
         t.nm_tributo, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.sq_imovel, l.vl_corrigido, IFNULL(a.vl_honorario, 0) AS vl_honorario,
         a.vl_total
  FROM Item_certidao_divida_ativa i
  JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_anoarrecadacao AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Item_livro_divida_ativa l ON l.nu_cnpj = a.nu_cnpj AND l.dt_ano = a.dt_ano AND l.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_certidaodividaativa = sq_certidaodividaativa
  ORDER BY i.sq_itemcertidao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterCertidaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_ObterCertidaoDividaAtiva(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT d.sq_certidaodividaativa AS sq_CertidaoDividaAtiva, d.nu_cnpj, d.dt_ano, d.nu_processo, d.dt_anoprocesso AS dt_anoProcesso, d.ds_observacao,
         DATE_FORMAT(d.dt_certidao, '%d/%m/%Y') AS dt_certidao, d.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, d.sq_fundamento, f.ds_fundamento,
         d.sq_imovel AS sq_imovelCertidao, im.nu_publico
  FROM Certidao_divida_ativa d
  LEFT JOIN Contribuinte c ON c.nu_cnpj = d.nu_cnpj AND c.sq_contribuinte = d.sq_contribuinte
  LEFT JOIN Fundamento_certidao_divida_ativa f ON f.nu_cnpj = d.nu_cnpj AND f.sq_fundamento = d.sq_fundamento
  LEFT JOIN Imovel im ON im.nu_cnpj = d.nu_cnpj AND im.sq_imovel = d.sq_imovel
  WHERE d.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', d.sq_certidaodividaativa, c.nm_contribuinte, d.nu_processo, im.nu_publico) LIKE CONCAT('%', busca, '%'))
  ORDER BY d.dt_ano DESC, d.sq_certidaodividaativa DESC;
END$$

-- A certidão impressa (relCertidaoDividaAtiva com CertidaoDividaAtiva, o item e os sócios; relCertidaoDividaAtivaConsolidada
-- com o item consolidado; a petição): sem certidão, todas as certidões da unidade.
DROP PROCEDURE IF EXISTS pd_Tributos_RelCertidaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_RelCertidaoDividaAtiva(IN nu_cnpj VARCHAR(20), IN sq_certidaoDividaAtiva INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.sq_certidaodividaativa, d.dt_ano, d.dt_certidao, d.nu_processo, d.dt_anoprocesso, d.ds_observacao, c.nm_contribuinte,
         c.nu_cpfcnpjcontribuinte, TRIM(CONCAT_WS(', ', c.ds_logradouro, c.nu_logradouro, c.ds_bairro)) AS ds_endereco, im.nu_publico,
         f.ds_fundamento, f.ds_certidao, f.ds_calculo,
         (SELECT SUM(l.vl_corrigido + IFNULL(a.vl_honorario, 0)) FROM Item_certidao_divida_ativa i
            JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_anoarrecadacao AND a.sq_arrecadacao = i.sq_arrecadacao
            LEFT JOIN Item_livro_divida_ativa l ON l.nu_cnpj = a.nu_cnpj AND l.dt_ano = a.dt_ano AND l.sq_arrecadacao = a.sq_arrecadacao
           WHERE i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.sq_certidaodividaativa = d.sq_certidaodividaativa) AS vl_totalCertidao
  FROM Certidao_divida_ativa d
  LEFT JOIN Contribuinte c ON c.nu_cnpj = d.nu_cnpj AND c.sq_contribuinte = d.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = d.nu_cnpj AND im.sq_imovel = d.sq_imovel
  LEFT JOIN Fundamento_certidao_divida_ativa f ON f.nu_cnpj = d.nu_cnpj AND f.sq_fundamento = d.sq_fundamento
  WHERE d.nu_cnpj = nu_cnpj AND (sq_certidaoDividaAtiva IS NULL OR d.sq_certidaodividaativa = sq_certidaoDividaAtiva)
    AND (dt_ano IS NULL OR d.dt_ano = dt_ano)
  ORDER BY d.dt_ano, d.sq_certidaodividaativa;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelCertidaoDividaAtivaItem$$
CREATE PROCEDURE pd_Tributos_RelCertidaoDividaAtivaItem(IN nu_cnpj VARCHAR(20), IN sq_certidaoDividaAtiva INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT i.sq_certidaodividaativa, i.sq_itemcertidao, i.sq_arrecadacao, i.dt_anoarrecadacao, t.nm_tributo, a.ds_referencia, a.dt_vencimento,
         lv.nu_livro, l.nu_folha, l.nu_inscricao, l.vl_arrecadacao, l.vl_juros, l.vl_multa, l.vl_corrigido, IFNULL(a.vl_honorario, 0) AS vl_honorario,
         l.vl_corrigido + IFNULL(a.vl_honorario, 0) AS vl_total
  FROM Item_certidao_divida_ativa i
  JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_anoarrecadacao AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Item_livro_divida_ativa l ON l.nu_cnpj = a.nu_cnpj AND l.dt_ano = a.dt_ano AND l.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Livro_divida_ativa lv ON lv.nu_cnpj = l.nu_cnpj AND lv.sq_livrodividaativa = l.sq_livrodividaativa
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE i.nu_cnpj = nu_cnpj AND (sq_certidaoDividaAtiva IS NULL OR i.sq_certidaodividaativa = sq_certidaoDividaAtiva)
    AND (dt_ano IS NULL OR i.dt_ano = dt_ano)
  ORDER BY i.dt_ano, i.sq_certidaodividaativa, i.sq_itemcertidao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelCertidaoDividaAtivaSocios$$
CREATE PROCEDURE pd_Tributos_RelCertidaoDividaAtivaSocios(IN nu_cnpj VARCHAR(20), IN sq_certidaoDividaAtiva INT, IN dt_ano VARCHAR(20))
BEGIN
  -- os sócios dos econômicos do contribuinte da certidão, corresponsáveis pela dívida
  SELECT DISTINCT d.sq_certidaodividaativa, e.sq_economico, sc.nm_contribuinte AS nm_socio, sc.nu_cpfcnpjcontribuinte AS nu_cpfcnpjSocio, s.nu_percentualquota
  FROM Certidao_divida_ativa d
  JOIN Economico e ON e.nu_cnpj = d.nu_cnpj AND e.sq_contribuinte = d.sq_contribuinte
  JOIN Socio s ON s.nu_cnpj = e.nu_cnpj AND s.sq_economico = e.sq_economico
  LEFT JOIN Contribuinte sc ON sc.nu_cnpj = s.nu_cnpj AND sc.sq_contribuinte = s.sq_contribuinte
  WHERE d.nu_cnpj = nu_cnpj AND (sq_certidaoDividaAtiva IS NULL OR d.sq_certidaodividaativa = sq_certidaoDividaAtiva)
    AND (dt_ano IS NULL OR d.dt_ano = dt_ano)
  ORDER BY d.sq_certidaodividaativa, sc.nm_contribuinte;
END$$
DELIMITER ;

-- O termo de inscrição dos débitos de imóveis: o termo e os itens só com as inscrições de imóveis.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_RelTermoInscricaoDividaAtivaImovel$$
CREATE PROCEDURE pd_Tributos_RelTermoInscricaoDividaAtivaImovel(IN nu_cnpj VARCHAR(20), IN sq_livroDividaAtiva INT)
BEGIN
  CALL pd_Tributos_RelTermoInscricaoDividaAtiva(nu_cnpj, sq_livroDividaAtiva, 1);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelLivroDividaAtivaImovel$$
CREATE PROCEDURE pd_Tributos_RelLivroDividaAtivaImovel(IN nu_cnpj VARCHAR(20), IN sq_livroDividaAtiva INT)
BEGIN
  CALL pd_Tributos_RelLivroDividaAtiva(nu_cnpj, sq_livroDividaAtiva, 1);
END$$
DELIMITER ;

-- Nota fiscal de serviço (frmCadNotaFiscalServico, NotaFiscalServico). Os serviços do econômico prestador com a alíquota do
-- serviço e o percentual da base; os tomadores (o município e a UF do tomador); a nota grava como rascunho (pi_), é emitida
-- (finalizada: número seguinte do ano na unidade, autenticação, e a arrecadação do ISS da nota no tributo da NFS dos
-- parâmetros, vencendo no dia 10 do mês seguinte) e cancelada (a nota e a arrecadação do ISS ainda não paga).
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_ObterServicoEconomico$$
CREATE PROCEDURE pd_Tributos_ObterServicoEconomico(IN cd_servico INT, IN sq_economico INT, IN fl_ativo INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT s.cd_servico, CAST(s.cd_servico AS CHAR) AS nm_servico, s.sq_servicoeconomico AS sq_servicoEconomico, s.sq_economico,
         IFNULL(a.vl_aliquota, 0) AS vl_aliquota, IFNULL(a.vl_percbasecalculo, 100) AS vl_percBaseCalculo, a.fl_issretido
  FROM Servico_economico s
  LEFT JOIN Servico_aliquota a ON a.nu_cnpj = s.nu_cnpj AND a.cd_servico = s.cd_servico
  WHERE s.nu_cnpj = nu_cnpj AND (sq_economico IS NULL OR s.sq_economico = sq_economico) AND (cd_servico IS NULL OR s.cd_servico = cd_servico)
    AND (fl_ativo IS NULL OR IFNULL(s.fl_ativo, 1) = fl_ativo)
    AND (IFNULL(busca, '') = '' OR CAST(s.cd_servico AS CHAR) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.cd_servico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterTomador$$
CREATE PROCEDURE pd_Tributos_ObterTomador(IN sq_tomador INT, IN sq_contribuinte INT, IN avulsos INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20),
  IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT t.*, m.sg_uf, m.nm_municipio AS nm_cidade, 0 AS substitutoTributario
  FROM Tomador t LEFT JOIN Municipio m ON m.cd_municipio = t.cd_municipio
  WHERE t.nu_cnpj = nu_cnpj AND (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_tomador, t.nm_tomador, t.nu_cpfcnpjtomador) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR t.nm_tomador LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY t.nm_tomador;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterNotaFiscalServico$$
CREATE PROCEDURE pd_Tributos_ObterNotaFiscalServico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaFiscal INT,
  IN sq_economico INT, IN tipo INT)
BEGIN
  SELECT n.*, n.sq_notafiscal AS sq_notaFiscal, n.nu_aliquotaiss AS nu_aliquotaIss, n.nu_aliquotainss AS nu_aliquotaInss,
         n.nu_aliquotairrf AS nu_aliquotaIrrf, n.nu_anocompetencia AS nu_anoCompetencia, n.nu_mescompetencia AS nu_mesCompetencia,
         n.nu_artobra AS nu_artObra, n.nu_serierps AS nu_serieRps, n.fl_incidencianotafiscal AS fl_incidenciaNotaFiscal,
         n.sq_economicointermediario AS sq_economicoIntermediario, n.sq_servicoeconomico AS sq_servicoEconomico, n.tp_naturezanota AS tp_naturezaNota,
         n.vl_descontocondicionado AS vl_descontoCondicionado, n.vl_descontoincondicionado AS vl_descontoIncondicionado,
         n.vl_inssdescontado AS vl_inssDescontado, n.vl_issretido AS vl_issRetido, n.vl_liquidonota AS vl_liquidoNota,
         DATE_FORMAT(n.dt_emissao, '%d/%m/%Y') AS dt_emissao, c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         c.cd_municipio AS cd_municipio_contribuinte, e.gd_logomarca, r.nm_ramoatividade AS nm_ramoAtividade,
         t.nm_tomador, t.cd_municipio AS cd_municipio_tomador, mt.sg_uf AS sg_uf_tomador, mt.nm_municipio AS nm_cidade_tomador,
         m.nm_municipio AS nm_cidade, m.sg_uf, ei.sq_contribuinte AS sq_contribuinteIntermediario, ci.nm_contribuinte AS nm_contribuinteIntermediario,
         s.cd_servico, CAST(s.cd_servico AS CHAR) AS nm_servico, IFNULL(sa.vl_percbasecalculo, 100) AS vl_percBaseCalculo,
         n.vl_iss AS iss, IF(n.dt_cancelamento IS NOT NULL, 'Cancelada', IF(n.dt_finalizacao IS NOT NULL, 'Finalizada', 'Rascunho')) AS status
  FROM Nota_fiscal_servico n
  LEFT JOIN Economico e ON e.nu_cnpj = n.nu_cnpj AND e.sq_economico = n.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Tomador t ON t.nu_cnpj = n.nu_cnpj AND t.sq_tomador = n.sq_tomador
  LEFT JOIN Municipio mt ON mt.cd_municipio = t.cd_municipio
  LEFT JOIN Municipio m ON m.cd_municipio = n.cd_municipio
  LEFT JOIN Economico ei ON ei.nu_cnpj = n.nu_cnpj AND ei.sq_economico = n.sq_economicointermediario
  LEFT JOIN Contribuinte ci ON ci.nu_cnpj = ei.nu_cnpj AND ci.sq_contribuinte = ei.sq_contribuinte
  LEFT JOIN Servico_economico s ON s.nu_cnpj = n.nu_cnpj AND s.sq_economico = n.sq_economico AND s.sq_servicoeconomico = n.sq_servicoeconomico
  LEFT JOIN Servico_aliquota sa ON sa.nu_cnpj = s.nu_cnpj AND sa.cd_servico = s.cd_servico
  WHERE n.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR n.dt_ano = dt_ano) AND (sq_notaFiscal IS NULL OR n.sq_notafiscal = sq_notaFiscal)
    AND (sq_economico IS NULL OR n.sq_economico = sq_economico)
    -- o tipo da tela (0 avulsa, 1 eletrônica, 2 RPS, 3 RANFS) é o primeiro caractere da incidência da nota (1 eletrônica, 3 RANFS, 0 as outras)
    AND (tipo IS NULL OR LEFT(IFNULL(n.fl_incidencianotafiscal, '0'), 1) = CASE tipo WHEN 1 THEN '1' WHEN 3 THEN '3' ELSE '0' END)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', n.sq_notafiscal, n.nu_nota_fiscal, c.nm_contribuinte, t.nm_tomador, n.ds_servico) LIKE CONCAT('%', busca, '%'))
  ORDER BY n.dt_ano DESC, n.sq_notafiscal DESC
  LIMIT 2000;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_FinalizaNotaFiscalServico$$
CREATE PROCEDURE pd_Tributos_FinalizaNotaFiscalServico(IN sq_tomador INT, IN sq_notafiscal INT, IN dt_emissao DATETIME, IN dt_finalizacao DATETIME,
  IN ds_servico TEXT, IN vl_servico DOUBLE, IN nu_aliquotaiss DOUBLE, IN nu_cnpj VARCHAR(20), IN vl_iss DOUBLE, IN vl_inss DOUBLE, IN vl_irrf DOUBLE,
  IN vl_pis DOUBLE, IN vl_cofins DOUBLE, IN vl_csll DOUBLE, IN vl_outro DOUBLE, IN nu_aliquotainss DOUBLE, IN nu_aliquotairrf DOUBLE,
  IN vl_inssdescontado DOUBLE, IN nu_nota_fiscal INT, IN fl_incidencianotafiscal VARCHAR(20), IN id_simplesnacional INT, IN tp_naturezanota INT,
  IN sq_economico INT, IN sq_economicointermediario INT, IN vl_issretido DOUBLE, IN vl_descontocondicionado DOUBLE, IN vl_descontoincondicionado DOUBLE,
  IN vl_liquidonota DOUBLE, IN vl_tributavel DOUBLE, IN dt_cancelamento DATETIME, IN nu_obra VARCHAR(255), IN nu_artobra VARCHAR(255),
  IN cd_municipio VARCHAR(255), IN nu_rps INT, IN nu_serierps VARCHAR(255), IN dt_rps DATETIME, IN tp_rps INT, IN dt_ano VARCHAR(20),
  IN dt_emissaorps DATETIME, IN dt_finalizacaorps DATETIME, IN dt_cancelamentorps DATETIME, IN nu_rpssubstituto INT, IN nu_serierpssubstituto VARCHAR(255),
  IN nu_autenticacao VARCHAR(255), IN sq_servicoeconomico INT, IN nu_mescompetencia INT, IN nu_anocompetencia INT)
BEGIN
  DECLARE numero INT;
  DECLARE tributo INT;
  DECLARE contribuinte INT;
  DECLARE arrecadacao INT;
  SELECT IFNULL(MAX(n.nu_nota_fiscal), 0) + 1 INTO numero FROM Nota_fiscal_servico n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano;
  SELECT e.sq_contribuinte INTO contribuinte FROM Economico e WHERE e.nu_cnpj = nu_cnpj AND e.sq_economico = sq_economico;
  UPDATE Nota_fiscal_servico n SET n.sq_tomador = sq_tomador, n.dt_emissao = IFNULL(dt_emissao, n.dt_emissao), n.dt_finalizacao = IFNULL(dt_finalizacao, NOW()),
    n.ds_servico = ds_servico, n.vl_servico = vl_servico, n.nu_aliquotaiss = nu_aliquotaiss, n.vl_iss = vl_iss, n.vl_inss = vl_inss, n.vl_irrf = vl_irrf,
    n.vl_pis = vl_pis, n.vl_cofins = vl_cofins, n.vl_csll = vl_csll, n.vl_outro = vl_outro, n.nu_aliquotainss = nu_aliquotainss,
    n.nu_aliquotairrf = nu_aliquotairrf, n.vl_inssdescontado = vl_inssdescontado, n.nu_nota_fiscal = IFNULL(n.nu_nota_fiscal, numero),
    n.fl_incidencianotafiscal = fl_incidencianotafiscal, n.id_simplesnacional = id_simplesnacional, n.tp_naturezanota = tp_naturezanota,
    n.sq_economico = sq_economico, n.sq_economicointermediario = sq_economicointermediario, n.vl_issretido = vl_issretido,
    n.vl_descontocondicionado = vl_descontocondicionado, n.vl_descontoincondicionado = vl_descontoincondicionado, n.vl_liquidonota = vl_liquidonota,
    n.vl_tributavel = vl_tributavel, n.nu_obra = nu_obra, n.nu_artobra = nu_artobra, n.cd_municipio = cd_municipio, n.nu_rps = nu_rps,
    n.nu_serierps = nu_serierps, n.dt_rps = dt_rps, n.tp_rps = tp_rps, n.sq_servicoeconomico = sq_servicoeconomico,
    n.nu_mescompetencia = nu_mescompetencia, n.nu_anocompetencia = nu_anocompetencia,
    n.nu_autenticacao = IFNULL(NULLIF(nu_autenticacao, ''), UPPER(CONCAT(LPAD(IFNULL(n.nu_nota_fiscal, numero), 8, '0'), '-',
      LEFT(MD5(CONCAT_WS('|', n.nu_cnpj, n.dt_ano, n.sq_notafiscal, vl_servico, NOW(6))), 12))))
  WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notafiscal = sq_notafiscal;
  IF IFNULL(vl_iss, 0) > 0 AND NOT EXISTS (SELECT 1 FROM Arrecadacao a WHERE a.nu_cnpj = nu_cnpj AND a.sq_notafiscal = sq_notafiscal AND a.dt_ano = dt_ano) THEN
    SELECT IFNULL(p.sq_tributonfs, p.sq_tributonfse) INTO tributo FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj LIMIT 1;
    CALL pd_Tributos_InserirArrecadacao(arrecadacao, NULL, NULL, sq_notafiscal, NULL, sq_economico, tributo, nu_cnpj, CURDATE(),
      DATE_ADD(LAST_DAY(IFNULL(dt_emissao, CURDATE())), INTERVAL 10 DAY), vl_iss, nu_aliquotaiss,
      CONCAT('ISS da nota fiscal ', (SELECT n.nu_nota_fiscal FROM Nota_fiscal_servico n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notafiscal = sq_notafiscal)),
      NULL, NULL, NULL, NULL, NULL, NULL, NULL, vl_tributavel, 'A', dt_ano, contribuinte, 1);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CancelarNotaFiscalServico$$
CREATE PROCEDURE pd_Tributos_CancelarNotaFiscalServico(IN sq_notafiscal INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN ds_cancelamentoPedido TEXT,
  IN ds_cancelamentoResposta TEXT, IN cd_cancelamento INT)
BEGIN
  UPDATE Nota_fiscal_servico n SET n.dt_cancelamento = NOW(), n.ds_cancelamentopedido = ds_cancelamentoPedido,
    n.ds_cancelamentoresposta = ds_cancelamentoResposta, n.cd_cancelamento = cd_cancelamento
  WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notafiscal = sq_notafiscal;
  UPDATE Arrecadacao a SET a.dt_cancelamento = NOW(), a.ds_cancelamento = CONCAT('Nota fiscal cancelada: ', IFNULL(ds_cancelamentoPedido, ''))
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_notafiscal = sq_notafiscal AND a.dt_cancelamento IS NULL
    AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) = 0;
  UPDATE Parcela_arrecadacao p JOIN Arrecadacao a ON a.nu_cnpj = p.nu_cnpj AND a.dt_ano = p.dt_ano AND a.sq_arrecadacao = p.sq_arrecadacao
  SET p.dt_cancelamento = a.dt_cancelamento
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_notafiscal = sq_notafiscal AND a.dt_cancelamento IS NOT NULL AND p.dt_cancelamento IS NULL;
END$$

-- Pago: a arrecadação do ISS da nota paga por inteiro (ou nota sem ISS a pagar).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterSituacaoPagamentoNota$$
CREATE PROCEDURE pd_Tributos_ObterSituacaoPagamentoNota(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaFiscal INT)
BEGIN
  SELECT IF(NOT EXISTS (SELECT 1 FROM Arrecadacao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_notafiscal = sq_notaFiscal
                          AND a.dt_cancelamento IS NULL
                          AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano
                                 AND p.sq_arrecadacao = a.sq_arrecadacao), 0) < a.vl_total), 'True', 'False') AS valor;
END$$

-- INSS e IRRF das notas (cálculo da tela): o teto de desconto do INSS, o INSS já retido do prestador no mês e o IRRF da base.
DROP PROCEDURE IF EXISTS pd_tributos_ObterValorTetoINSS$$
CREATE PROCEDURE pd_tributos_ObterValorTetoINSS()
BEGIN
  -- o teto do desconto do INSS do ano: índice de sigla TETOINSS
  SELECT IFNULL(MAX(x.vl_indice), 0) AS vl_inss FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice
  WHERE i.ds_sigla = 'TETOINSS' AND x.dt_ano = YEAR(CURDATE());
END$$

DROP PROCEDURE IF EXISTS pd_tributos_ObterINSSRetidoNotaFiscalServico$$
CREATE PROCEDURE pd_tributos_ObterINSSRetidoNotaFiscalServico(IN nu_cnpj VARCHAR(20), IN nu_cpfcnpjcontribuinte VARCHAR(30))
BEGIN
  -- o INSS já retido no mês nas notas não canceladas do prestador pessoa física
  SELECT IFNULL(SUM(n.vl_inss), 0) AS vl_inss FROM Nota_fiscal_servico n
  JOIN Economico e ON e.nu_cnpj = n.nu_cnpj AND e.sq_economico = n.sq_economico
  JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  WHERE n.nu_cnpj = nu_cnpj AND c.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte AND n.dt_cancelamento IS NULL
    AND YEAR(n.dt_emissao) = YEAR(CURDATE()) AND MONTH(n.dt_emissao) = MONTH(CURDATE());
END$$

DROP PROCEDURE IF EXISTS pd_tributos_ObterIRRFNotaFiscalServico$$
CREATE PROCEDURE pd_tributos_ObterIRRFNotaFiscalServico(IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN vl_previdenciaRetido DOUBLE,
  IN vl_previdencia DOUBLE, IN vl_servico DOUBLE)
BEGIN
  -- IRRF do prestador pessoa física pela tabela progressiva mensal, sobre o serviço menos o INSS da nota
  DECLARE base DOUBLE DEFAULT GREATEST(IFNULL(vl_servico, 0) - IFNULL(vl_previdencia, 0), 0);
  SELECT f.nu_percIrrf, GREATEST(ROUND(base * f.nu_percIrrf / 100 - f.vl_deducao, 2), 0) AS vl_irrf, base AS vl_base
  FROM (SELECT CASE WHEN base <= 2259.20 THEN 0 WHEN base <= 2826.65 THEN 7.5 WHEN base <= 3751.05 THEN 15 WHEN base <= 4664.68 THEN 22.5 ELSE 27.5 END AS nu_percIrrf,
               CASE WHEN base <= 2259.20 THEN 0 WHEN base <= 2826.65 THEN 169.44 WHEN base <= 3751.05 THEN 381.44 WHEN base <= 4664.68 THEN 662.77 ELSE 896.00 END AS vl_deducao) f;
END$$

-- A nota impressa (relNotaFiscalServico) e a guia do INSS retido da nota (relGuiaInssNota).
DROP PROCEDURE IF EXISTS pd_Tributos_RelNotaFiscalServico$$
CREATE PROCEDURE pd_Tributos_RelNotaFiscalServico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaFiscal INT)
BEGIN
  SELECT n.sq_notafiscal, n.nu_nota_fiscal, n.dt_ano, n.dt_emissao, n.dt_finalizacao, n.dt_cancelamento, n.nu_autenticacao, n.ds_servico, n.vl_servico,
         n.nu_aliquotaiss, n.vl_tributavel, n.vl_iss, n.vl_issretido, n.vl_inss, n.vl_irrf, n.vl_pis, n.vl_cofins, n.vl_csll, n.vl_outro, n.vl_liquidonota,
         c.nm_contribuinte AS nm_prestador, c.nu_cpfcnpjcontribuinte AS nu_cpfcnpjPrestador, e.nu_inscricaomunicipal,
         t.nm_tomador, t.nu_cpfcnpjtomador, TRIM(CONCAT_WS(', ', t.ds_logradouro, t.nu_logradouro, t.ds_bairro)) AS ds_enderecoTomador,
         m.nm_municipio AS nm_municipioPrestacao, s.cd_servico,
         IF(n.dt_cancelamento IS NOT NULL, 'CANCELADA', IF(n.dt_finalizacao IS NOT NULL, 'EMITIDA', 'RASCUNHO')) AS ds_situacao
  FROM Nota_fiscal_servico n
  LEFT JOIN Economico e ON e.nu_cnpj = n.nu_cnpj AND e.sq_economico = n.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Tomador t ON t.nu_cnpj = n.nu_cnpj AND t.sq_tomador = n.sq_tomador
  LEFT JOIN Municipio m ON m.cd_municipio = n.cd_municipio
  LEFT JOIN Servico_economico s ON s.nu_cnpj = n.nu_cnpj AND s.sq_economico = n.sq_economico AND s.sq_servicoeconomico = n.sq_servicoeconomico
  WHERE n.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR n.dt_ano = dt_ano) AND (sq_notaFiscal IS NULL OR n.sq_notafiscal = sq_notaFiscal)
  ORDER BY n.dt_ano, n.sq_notafiscal;
END$$
DELIMITER ;

-- Recadastramento de contribuintes (frmCadContribuinteRecadastramento, ContribuinteRecadastramento): os dados que o agente
-- de recadastramento colheu, comparados com os do cadastro (as colunas diferentes, com os nomes que os campos da tela levam
-- em AccessibleName), aprovados (o cadastro do contribuinte passa a ter os dados colhidos; um CPF/CNPJ novo vira
-- contribuinte) ou reprovados, com a data e o responsável.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_ObterContribuinteRecadastramento$$
CREATE PROCEDURE pd_Tributos_ObterContribuinteRecadastramento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinteRecadastramento INT)
BEGIN
  SELECT r.*, r.sq_contribuinterecadastramento AS sq_contribuinteRecadastramento, r.sq_agenterecadastramento AS sq_agenteRecadastramento,
         r.nu_cpfcnpjcontribuinte AS nu_cpfCnpjContribuinte, IFNULL(r.sq_contribuinte, c.sq_contribuinte) AS sq_contribuinte,
         a.nm_agenteimobiliario AS nm_agenteImobiliario, p.nm_pais, m.nm_municipio, m.sg_uf, b.nm_bairro, l.nm_logradouro,
         IF(r.nu_cpfresponsavel IS NULL, NULL, CONCAT(r.nu_cpfresponsavel, ' - ', IFNULL(u.nm_usuario, ''))) AS nm_responsavel,
         DATE_FORMAT(r.dt_aprovacao, '%d/%m/%Y %H:%i') AS dt_aprovacao, DATE_FORMAT(r.dt_reprovacao, '%d/%m/%Y %H:%i') AS dt_reprovacao,
         IFNULL(r.dt_aprovacao, r.dt_reprovacao) AS dt_aprovacaoReprovacao, c.sq_bairro AS sq_bairroAtual, c.sq_logradouro AS sq_logradouroAtual
  FROM Contribuinte_recadastramento r
  -- o contribuinte do cadastro: o ligado ao recadastramento, senão o primeiro do mesmo CPF/CNPJ
  LEFT JOIN Contribuinte c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinte = IFNULL(r.sq_contribuinte,
    (SELECT MIN(x.sq_contribuinte) FROM Contribuinte x WHERE x.nu_cnpj = r.nu_cnpj AND x.nu_cpfcnpjcontribuinte = r.nu_cpfcnpjcontribuinte))
  LEFT JOIN Agente_imobiliario a ON a.nu_cnpj = r.nu_cnpj AND a.sq_agenteimobiliario = r.sq_agenterecadastramento
  LEFT JOIN Pais p ON p.cd_pais = r.cd_pais
  LEFT JOIN Municipio m ON m.cd_municipio = r.cd_municipio
  LEFT JOIN Bairro b ON b.nu_cnpj = r.nu_cnpj AND b.sq_bairro = r.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = r.nu_cnpj AND l.sq_logradouro = r.sq_logradouro
  LEFT JOIN Usuario u ON u.nu_cpf = r.nu_cpfresponsavel
  WHERE r.nu_cnpj = nu_cnpj AND (sq_contribuinteRecadastramento IS NULL OR r.sq_contribuinterecadastramento = sq_contribuinteRecadastramento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', r.sq_contribuinterecadastramento, r.nm_contribuinte, r.nu_cpfcnpjcontribuinte) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.dt_aprovacao IS NOT NULL OR r.dt_reprovacao IS NOT NULL, r.sq_contribuinterecadastramento;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterColunasDiferentesRecadastramentoContribuinte$$
CREATE PROCEDURE pd_Tributos_ObterColunasDiferentesRecadastramentoContribuinte(IN nu_cnpj VARCHAR(20), IN nu_cpfCnpjContribuinte VARCHAR(30),
  IN sq_agenteRecadastramento INT, IN sq_contribuinteRecadastramento INT)
BEGIN
  SELECT x.nm_coluna FROM Contribuinte_recadastramento r
  JOIN Contribuinte c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinte = IFNULL(r.sq_contribuinte,
    (SELECT MIN(y.sq_contribuinte) FROM Contribuinte y WHERE y.nu_cnpj = r.nu_cnpj AND y.nu_cpfcnpjcontribuinte = r.nu_cpfcnpjcontribuinte))
  JOIN (SELECT 'nm_contribuinte' AS nm_coluna UNION ALL SELECT 'ds_logradouro' UNION ALL SELECT 'ds_bairro' UNION ALL SELECT 'nu_logradouro'
        UNION ALL SELECT 'ds_complemento' UNION ALL SELECT 'ds_email' UNION ALL SELECT 'nu_cep' UNION ALL SELECT 'nu_telefone'
        UNION ALL SELECT 'nu_celular' UNION ALL SELECT 'cd_municipio' UNION ALL SELECT 'sq_logradouro' UNION ALL SELECT 'sq_bairro'
        UNION ALL SELECT 'cd_pais') x
  WHERE r.nu_cnpj = nu_cnpj AND r.sq_contribuinterecadastramento = sq_contribuinteRecadastramento
    AND (sq_agenteRecadastramento IS NULL OR r.sq_agenterecadastramento = sq_agenteRecadastramento)
    AND NOT (CASE x.nm_coluna
      WHEN 'nm_contribuinte' THEN IFNULL(r.nm_contribuinte, '') <=> IFNULL(c.nm_contribuinte, '')
      WHEN 'ds_logradouro' THEN IFNULL(r.ds_logradouro, '') <=> IFNULL(c.ds_logradouro, '')
      WHEN 'ds_bairro' THEN IFNULL(r.ds_bairro, '') <=> IFNULL(c.ds_bairro, '')
      WHEN 'nu_logradouro' THEN IFNULL(r.nu_logradouro, '') <=> IFNULL(c.nu_logradouro, '')
      WHEN 'ds_complemento' THEN IFNULL(r.ds_complemento, '') <=> IFNULL(c.ds_complemento, '')
      WHEN 'ds_email' THEN IFNULL(r.ds_email, '') <=> IFNULL(c.ds_email, '')
      WHEN 'nu_cep' THEN IFNULL(r.nu_cep, '') <=> IFNULL(c.nu_cep, '')
      WHEN 'nu_telefone' THEN IFNULL(r.nu_telefone, '') <=> IFNULL(c.nu_telefone, '')
      WHEN 'nu_celular' THEN IFNULL(r.nu_celular, '') <=> IFNULL(c.nu_celular, '')
      WHEN 'cd_municipio' THEN IFNULL(r.cd_municipio, '') <=> IFNULL(c.cd_municipio, '')
      WHEN 'sq_logradouro' THEN IFNULL(r.sq_logradouro, 0) <=> IFNULL(c.sq_logradouro, 0)
      WHEN 'sq_bairro' THEN IFNULL(r.sq_bairro, 0) <=> IFNULL(c.sq_bairro, 0)
      ELSE IFNULL(r.cd_pais, 0) <=> IFNULL(c.cd_pais, 0) END);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_Contribuinte_Recadastramento_AprovarReprovar$$
CREATE PROCEDURE pd_Tributos_Contribuinte_Recadastramento_AprovarReprovar(IN sq_contribuinterecadastramento INT, IN sq_agenteimobiliario INT,
  IN nm_contribuinte VARCHAR(255), IN nu_cpfcnpjcontribuinte VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255),
  IN ds_complemento TEXT, IN ds_email TEXT, IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN cd_municipio VARCHAR(255),
  IN nu_cnpj VARCHAR(20), IN sq_logradouro INT, IN sq_bairro INT, IN cd_pais INT, IN sq_contribuinte INT, IN nu_cpfResponsavel VARCHAR(20),
  IN sq_grupoempresaresponsavel INT, IN fl_aprovacao TINYINT(1), OUT dt_aprovacaoReprocao DATETIME)
BEGIN
  DECLARE codigo INT;
  SET dt_aprovacaoReprocao = NOW();
  IF fl_aprovacao THEN
    -- o contribuinte ligado ao recadastramento; sem ele, o dado, e então o do mesmo CPF/CNPJ
    SELECT c.sq_contribuinte INTO codigo FROM Contribuinte c
    WHERE c.nu_cnpj = nu_cnpj AND (c.sq_contribuinte = sq_contribuinte OR c.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte
      OR c.sq_contribuinte = (SELECT r.sq_contribuinte FROM Contribuinte_recadastramento r WHERE r.nu_cnpj = nu_cnpj
                                AND r.sq_contribuinterecadastramento = sq_contribuinterecadastramento LIMIT 1))
    ORDER BY c.sq_contribuinte = (SELECT r.sq_contribuinte FROM Contribuinte_recadastramento r WHERE r.nu_cnpj = nu_cnpj
               AND r.sq_contribuinterecadastramento = sq_contribuinterecadastramento LIMIT 1) DESC,
             c.sq_contribuinte = IFNULL(sq_contribuinte, 0) DESC, c.sq_contribuinte
    LIMIT 1;
    IF codigo IS NULL THEN
      SELECT IFNULL(MAX(c.sq_contribuinte), 0) + 1 INTO codigo FROM Contribuinte c WHERE c.nu_cnpj = nu_cnpj;
      INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (codigo, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte);
    END IF;
    UPDATE Contribuinte c SET c.nm_contribuinte = nm_contribuinte, c.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte, c.ds_logradouro = ds_logradouro,
      c.ds_bairro = ds_bairro, c.nu_logradouro = nu_logradouro, c.ds_complemento = ds_complemento, c.ds_email = ds_email, c.nu_cep = nu_cep,
      c.nu_telefone = nu_telefone, c.nu_celular = nu_celular, c.cd_municipio = cd_municipio, c.sq_logradouro = sq_logradouro, c.sq_bairro = sq_bairro,
      c.cd_pais = cd_pais
    WHERE c.nu_cnpj = nu_cnpj AND c.sq_contribuinte = codigo;
  END IF;
  UPDATE Contribuinte_recadastramento r SET r.nm_contribuinte = nm_contribuinte, r.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte,
    r.ds_logradouro = ds_logradouro, r.ds_bairro = ds_bairro, r.nu_logradouro = nu_logradouro, r.ds_complemento = ds_complemento, r.ds_email = ds_email,
    r.nu_cep = nu_cep, r.nu_telefone = nu_telefone, r.nu_celular = nu_celular, r.cd_municipio = cd_municipio, r.sq_logradouro = sq_logradouro,
    r.sq_bairro = sq_bairro, r.cd_pais = cd_pais, r.sq_contribuinte = IFNULL(codigo, r.sq_contribuinte),
    r.dt_aprovacao = IF(fl_aprovacao, dt_aprovacaoReprocao, NULL), r.dt_reprovacao = IF(fl_aprovacao, NULL, dt_aprovacaoReprocao),
    r.nu_cpfresponsavel = nu_cpfResponsavel, r.sq_grupoempresaresponsavel = sq_grupoempresaresponsavel
  WHERE r.nu_cnpj = nu_cnpj AND r.sq_contribuinterecadastramento = sq_contribuinterecadastramento
    AND (sq_agenteimobiliario IS NULL OR r.sq_agenterecadastramento = sq_agenteimobiliario);
END$$
DELIMITER ;

-- Box dos mercados (frmCadBox, classe Box) e as vias do mercado; fato motivador da fiscalização (frmCadFatoMotivador,
-- classe FatoMotivador; tabela de 10_tables_compras): os genéricos pi/pa/pe/pc/_Existe que as telas alcançam.
DELIMITER $$
DROP PROCEDURE IF EXISTS pi_Box$$
CREATE PROCEDURE pi_Box(OUT sq_box INT, IN nu_cnpj VARCHAR(20), IN nu_box INT, IN sq_via INT, IN sq_tipobox INT, IN qt_metroquadrado DOUBLE,
  IN sq_mercado INT, IN fl_incidenciabox VARCHAR(20), IN qt_metrodescoberto DOUBLE)
BEGIN
  SELECT IFNULL(MAX(t.sq_box), 0) + 1 INTO sq_box FROM Box t WHERE t.nu_cnpj = nu_cnpj;
  INSERT INTO Box (sq_box, nu_cnpj, nu_box, sq_via, sq_tipobox, qt_metroquadrado, sq_mercado, fl_incidenciabox, qt_metrodescoberto)
  VALUES (sq_box, nu_cnpj, nu_box, NULLIF(sq_via, 0), sq_tipobox, qt_metroquadrado, sq_mercado, fl_incidenciabox, qt_metrodescoberto);
END$$

DROP PROCEDURE IF EXISTS pa_Box$$
CREATE PROCEDURE pa_Box(IN nu_cnpj VARCHAR(20), IN sq_box INT, IN nu_box INT, IN sq_via INT, IN sq_tipobox INT, IN qt_metroquadrado DOUBLE,
  IN sq_mercado INT, IN fl_incidenciabox VARCHAR(20), IN qt_metrodescoberto DOUBLE)
BEGIN
  UPDATE Box t SET t.nu_box = nu_box, t.sq_via = NULLIF(sq_via, 0), t.sq_tipobox = sq_tipobox, t.qt_metroquadrado = qt_metroquadrado,
    t.sq_mercado = sq_mercado, t.fl_incidenciabox = fl_incidenciabox, t.qt_metrodescoberto = qt_metrodescoberto
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_box = sq_box;
END$$

DROP PROCEDURE IF EXISTS pe_Box$$
CREATE PROCEDURE pe_Box(IN sq_box VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_box IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Box t WHERE (sq_box IS NULL OR t.sq_box = sq_box) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Box$$
CREATE PROCEDURE pc_Box(IN busca VARCHAR(255), IN sq_box VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_mercado VARCHAR(255))
BEGIN
  SELECT t.* FROM Box t
  WHERE (sq_box IS NULL OR t.sq_box = sq_box) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_box, t.nu_box) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_mercado, t.nu_box;
END$$

DROP FUNCTION IF EXISTS pc_Box_Existe$$
CREATE FUNCTION pc_Box_Existe(sq_box VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Box t WHERE (sq_box IS NULL OR t.sq_box = sq_box) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pc_Via$$
CREATE PROCEDURE pc_Via(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_mercado VARCHAR(255), IN sq_via VARCHAR(255))
BEGIN
  SELECT t.* FROM Via t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (sq_mercado IS NULL OR t.sq_mercado = sq_mercado) AND (sq_via IS NULL OR t.sq_via = sq_via)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_via, t.nm_via) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nm_via;
END$$

DROP PROCEDURE IF EXISTS pi_Fato_motivador$$
CREATE PROCEDURE pi_Fato_motivador(OUT sq_fatomotivador INT, IN nm_fatomotivador VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_dias INT)
BEGIN
  SELECT IFNULL(MAX(t.sq_fatomotivador), 0) + 1 INTO sq_fatomotivador FROM Fato_motivador t WHERE t.nu_cnpj = nu_cnpj;
  INSERT INTO Fato_motivador (sq_fatomotivador, nm_fatomotivador, nu_cnpj, qt_dias) VALUES (sq_fatomotivador, nm_fatomotivador, nu_cnpj, qt_dias);
END$$

DROP PROCEDURE IF EXISTS pa_Fato_motivador$$
CREATE PROCEDURE pa_Fato_motivador(IN sq_fatomotivador INT, IN nm_fatomotivador VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_dias INT)
BEGIN
  UPDATE Fato_motivador t SET t.nm_fatomotivador = nm_fatomotivador, t.qt_dias = qt_dias
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_fatomotivador = sq_fatomotivador;
END$$

DROP PROCEDURE IF EXISTS pe_Fato_motivador$$
CREATE PROCEDURE pe_Fato_motivador(IN sq_fatomotivador VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_fatomotivador IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Fato_motivador t WHERE (sq_fatomotivador IS NULL OR t.sq_fatomotivador = sq_fatomotivador) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Fato_motivador_Existe$$
CREATE FUNCTION pc_Fato_motivador_Existe(sq_fatoMotivador VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Fato_motivador t WHERE (sq_fatoMotivador IS NULL OR t.sq_fatomotivador = sq_fatoMotivador) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$
DELIMITER ;

-- Compensação de documentos bancários (frmCompensacao, DocumentoCompensado): o documento da conta (cheque, ordem bancária)
-- com a data em que o banco o compensou; pd_DocumentoCompensado grava a compensação do documento (inclui ou atualiza).
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_DocumentoCompensado$$
CREATE PROCEDURE pd_DocumentoCompensado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_contacorrente VARCHAR(60), IN tp_docPagamento VARCHAR(60), IN nu_documento VARCHAR(60), IN dt_documento DATETIME, IN vl_documento DOUBLE,
  IN dt_compensacao DATETIME)
BEGIN
  INSERT INTO Documento_compensado (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docpagamento, nu_documento, dt_documento, vl_documento, dt_compensacao)
  VALUES (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docPagamento, nu_documento, dt_documento, vl_documento, dt_compensacao)
  ON DUPLICATE KEY UPDATE dt_compensacao = VALUES(dt_compensacao);
END$$

DROP PROCEDURE IF EXISTS pi_Documento_compensado$$
CREATE PROCEDURE pi_Documento_compensado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_contacorrente VARCHAR(60), IN tp_docpagamento VARCHAR(60), IN nu_documento VARCHAR(60), IN dt_documento DATETIME, IN vl_documento DOUBLE,
  IN dt_compensacao DATETIME)
BEGIN
  INSERT INTO Documento_compensado (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docpagamento, nu_documento, dt_documento, vl_documento, dt_compensacao)
  VALUES (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docpagamento, nu_documento, dt_documento, vl_documento, dt_compensacao);
END$$

DROP PROCEDURE IF EXISTS pa_Documento_compensado$$
CREATE PROCEDURE pa_Documento_compensado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_contacorrente VARCHAR(60), IN tp_docpagamento VARCHAR(60), IN nu_documento VARCHAR(60), IN dt_documento DATETIME, IN vl_documento DOUBLE,
  IN dt_compensacao DATETIME)
BEGIN
  UPDATE Documento_compensado t SET t.dt_compensacao = dt_compensacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia AND t.nu_contacorrente = nu_contacorrente
    AND t.tp_docpagamento = tp_docpagamento AND t.nu_documento = nu_documento AND t.dt_documento = dt_documento AND t.vl_documento = vl_documento;
END$$

DROP PROCEDURE IF EXISTS pe_Documento_compensado$$
CREATE PROCEDURE pe_Documento_compensado(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255),
  IN nu_contacorrente VARCHAR(255), IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255), IN dt_documento DATETIME, IN vl_documento DOUBLE,
  IN dt_compensacao DATETIME)
BEGIN
  IF nu_cnpj IS NOT NULL THEN
    DELETE t FROM Documento_compensado t
    WHERE t.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR t.dt_ano = dt_ano) AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia) AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (tp_docpagamento IS NULL OR t.tp_docpagamento = tp_docpagamento) AND (nu_documento IS NULL OR t.nu_documento = nu_documento)
      AND (dt_documento IS NULL OR t.dt_documento = dt_documento) AND (vl_documento IS NULL OR t.vl_documento = vl_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Documento_compensado$$
CREATE PROCEDURE pc_Documento_compensado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  SELECT t.* FROM Documento_compensado t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.tp_docpagamento, t.nu_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.dt_documento, t.nu_documento;
END$$

DROP FUNCTION IF EXISTS pc_Documento_compensado_Existe$$
CREATE FUNCTION pc_Documento_compensado_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_banco VARCHAR(255), cd_agencia VARCHAR(255),
  nu_contaCorrente VARCHAR(255), tp_docPagamento VARCHAR(255), nu_documento VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Documento_compensado t WHERE t.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco) AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (nu_contaCorrente IS NULL OR t.nu_contacorrente = nu_contaCorrente) AND (tp_docPagamento IS NULL OR t.tp_docpagamento = tp_docPagamento)
    AND (nu_documento IS NULL OR t.nu_documento = nu_documento));
END$$
DELIMITER ;

-- Relatórios de tributos (frmRelatorioTributos e os relatórios das telas de tributos): as fontes dos modelos. A tela passa
-- nu_cnpj e os filtros que o usuário escolheu; o filtro que não vem é NULL e não restringe.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_RelArrecadacao$$
CREATE PROCEDURE pd_Tributos_RelArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT, IN sq_economico INT,
  IN sq_tributo INT, IN qt_anos INT)
BEGIN
  -- as arrecadações com o pago, o saldo e a situação (em aberto, paga, cancelada, inscrita em dívida ativa); qt_anos: só as
  -- vencidas há qt_anos anos ou mais e em aberto (alerta de prescrição)
  SELECT a.sq_arrecadacao, a.dt_ano, a.dt_emissao, a.dt_vencimento, a.ds_referencia, a.vl_total, a.vl_basecalculo, t.sq_tributo, t.nm_tributo, t.ds_sigla,
         c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, e.nu_inscricaomunicipal, e.nm_fantasia,
         IFNULL(p.vl_pago, 0) AS vl_pago, a.vl_total - IFNULL(p.vl_pago, 0) AS vl_saldo, p.dt_pagamento,
         CASE WHEN a.dt_cancelamento IS NOT NULL THEN 'Cancelada' WHEN IFNULL(p.vl_pago, 0) >= a.vl_total THEN 'Paga'
              WHEN l.sq_arrecadacao IS NOT NULL THEN 'Dívida ativa' WHEN a.dt_vencimento < CURDATE() THEN 'Vencida' ELSE 'A vencer' END AS ds_situacao,
         l.nu_inscricao, l.vl_corrigido
  FROM Arrecadacao a
  LEFT JOIN (SELECT x.nu_cnpj, x.dt_ano, x.sq_arrecadacao, SUM(x.vl_pago) AS vl_pago, MAX(x.dt_pagamento) AS dt_pagamento FROM Parcela_arrecadacao x
             GROUP BY x.nu_cnpj, x.dt_ano, x.sq_arrecadacao) p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Item_livro_divida_ativa l ON l.nu_cnpj = a.nu_cnpj AND l.dt_ano = a.dt_ano AND l.sq_arrecadacao = a.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = a.nu_cnpj AND im.sq_imovel = a.sq_imovel
  LEFT JOIN Economico e ON e.nu_cnpj = a.nu_cnpj AND e.sq_economico = a.sq_economico
  WHERE a.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR a.dt_ano = dt_ano) AND (sq_contribuinte IS NULL OR a.sq_contribuinte = sq_contribuinte)
    AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel) AND (sq_economico IS NULL OR a.sq_economico = sq_economico)
    AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
    AND (qt_anos IS NULL OR (a.dt_vencimento <= DATE_SUB(CURDATE(), INTERVAL qt_anos YEAR) AND a.dt_cancelamento IS NULL AND IFNULL(p.vl_pago, 0) < a.vl_total))
  ORDER BY c.nm_contribuinte, a.dt_ano, a.sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelDevedores$$
CREATE PROCEDURE pd_Tributos_RelDevedores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT)
BEGIN
  -- os maiores devedores: o saldo em aberto (não cancelado) de cada contribuinte, por tributo, do maior para o menor
  SELECT c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, t.nm_tributo, COUNT(*) AS qt_arrecadacao,
         SUM(a.vl_total - IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano
               AND p.sq_arrecadacao = a.sq_arrecadacao), 0)) AS vl_devido
  FROM Arrecadacao a
  JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_cancelamento IS NULL AND (dt_ano IS NULL OR a.dt_ano = dt_ano) AND (sq_tributo IS NULL OR a.sq_tributo = sq_tributo)
  GROUP BY c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, t.nm_tributo
  HAVING vl_devido > 0
  ORDER BY vl_devido DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelReceitaTributo$$
CREATE PROCEDURE pd_Tributos_RelReceitaTributo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT)
BEGIN
  -- a receita de cada tributo: lançado, arrecadado (pago) e a receber, com a receita contábil do tributo
  SELECT t.sq_tributo, t.nm_tributo, t.ds_sigla, ti.cd_itemreceita, COUNT(a.sq_arrecadacao) AS qt_arrecadacao, IFNULL(SUM(a.vl_total), 0) AS vl_lancado,
         IFNULL(SUM((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao)), 0) AS vl_arrecadado
  FROM Tributo t
  LEFT JOIN Arrecadacao a ON a.nu_cnpj = t.nu_cnpj AND a.sq_tributo = t.sq_tributo AND a.dt_cancelamento IS NULL AND (dt_ano IS NULL OR a.dt_ano = dt_ano)
  LEFT JOIN Tributo_item ti ON ti.nu_cnpj = t.nu_cnpj AND ti.sq_tributo = t.sq_tributo
    AND ti.sq_tributoitem = (SELECT MIN(x.sq_tributoitem) FROM Tributo_item x WHERE x.nu_cnpj = t.nu_cnpj AND x.sq_tributo = t.sq_tributo)
  WHERE t.nu_cnpj = nu_cnpj AND (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
  GROUP BY t.sq_tributo, t.nm_tributo, t.ds_sigla, ti.cd_itemreceita
  ORDER BY t.nm_tributo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelContribuinte$$
CREATE PROCEDURE pd_Tributos_RelContribuinte(IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  SELECT c.*, TRIM(CONCAT_WS(', ', c.ds_logradouro, c.nu_logradouro, c.ds_complemento, c.ds_bairro)) AS ds_endereco, m.nm_municipio, m.sg_uf,
         (SELECT COUNT(*) FROM Imovel i WHERE i.nu_cnpj = c.nu_cnpj AND i.sq_contribuinte = c.sq_contribuinte) AS qt_imovel,
         (SELECT COUNT(*) FROM Economico e WHERE e.nu_cnpj = c.nu_cnpj AND e.sq_contribuinte = c.sq_contribuinte) AS qt_economico
  FROM Contribuinte c LEFT JOIN Municipio m ON m.cd_municipio = c.cd_municipio
  WHERE c.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR c.sq_contribuinte = sq_contribuinte)
  ORDER BY c.nm_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelContribuinteVinculo$$
CREATE PROCEDURE pd_Tributos_RelContribuinteVinculo(IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  -- o que o contribuinte tem no cadastro: os imóveis de que é proprietário e os econômicos que exerce
  SELECT i.sq_contribuinte, 'Imóvel' AS ds_tipo, i.nu_publico AS ds_identificacao, TRIM(CONCAT_WS(', ', l.nm_logradouro, i.nu_logradouro, b.nm_bairro)) AS ds_descricao
  FROM Imovel i LEFT JOIN Logradouro l ON l.nu_cnpj = i.nu_cnpj AND l.sq_logradouro = i.sq_logradouro LEFT JOIN Bairro b ON b.nu_cnpj = i.nu_cnpj AND b.sq_bairro = i.sq_bairro
  WHERE i.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
  UNION ALL
  SELECT e.sq_contribuinte, 'Econômico', IFNULL(e.nu_inscricaomunicipal, e.sq_economico), IFNULL(e.nm_fantasia, r.nm_ramoatividade)
  FROM Economico e LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  WHERE e.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR e.sq_contribuinte = sq_contribuinte);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelImovel$$
CREATE PROCEDURE pd_Tributos_RelImovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT)
BEGIN
  SELECT i.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, ti.nm_tipoimovel, l.nm_logradouro, b.nm_bairro, s.nm_setor, q.nm_quadra,
         TRIM(CONCAT_WS(', ', CONCAT_WS(' ', l.tp_logradouro, l.nm_logradouro), i.nu_logradouro, b.nm_bairro)) AS ds_endereco,
         (SELECT v.vl_imovel FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel ORDER BY v.dt_ano DESC LIMIT 1) AS vl_venal,
         (SELECT v.vl_terreno FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel ORDER BY v.dt_ano DESC LIMIT 1) AS vl_venalTerreno,
         (SELECT v.vl_construcao FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel ORDER BY v.dt_ano DESC LIMIT 1) AS vl_venalConstrucao,
         p.dt_notificacao AS dt_notificacaoProgressivo, p.dt_inicioprogressao, p.ds_motivoprogressao
  FROM Imovel i
  LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = i.nu_cnpj AND ti.sq_tipoimovel = i.sq_tipoimovel
  LEFT JOIN Logradouro l ON l.nu_cnpj = i.nu_cnpj AND l.sq_logradouro = i.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = i.nu_cnpj AND b.sq_bairro = i.sq_bairro
  LEFT JOIN Setor_municipio s ON s.nu_cnpj = i.nu_cnpj AND s.sq_setor = i.sq_setor
  LEFT JOIN Quadra q ON q.nu_cnpj = i.nu_cnpj AND q.sq_quadra = i.sq_quadra
  LEFT JOIN Iptu_progressivo p ON p.nu_cnpj = i.nu_cnpj AND p.sq_imovel = i.sq_imovel AND p.dt_cancelamento IS NULL
  WHERE i.nu_cnpj = nu_cnpj AND (sq_imovel IS NULL OR i.sq_imovel = sq_imovel) AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
  ORDER BY i.nu_publico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelIptuProgressivo$$
CREATE PROCEDURE pd_Tributos_RelIptuProgressivo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.*, i.nu_publico, c.nm_contribuinte FROM Iptu_progressivo p
  JOIN Imovel i ON i.nu_cnpj = p.nu_cnpj AND i.sq_imovel = p.sq_imovel LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  WHERE p.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR p.dt_ano = dt_ano) ORDER BY i.nu_publico;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelImovelArea$$
CREATE PROCEDURE pd_Tributos_RelImovelArea(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  SELECT a.sq_imovel, a.nm_areaimovel AS nm_areaImovel,
         (a.vl_frenteterreno + a.vl_fundoterreno) / 2 * (a.vl_ladodireitoterreno + a.vl_ladoesquerdoterreno) / 2 AS vl_totalTerreno,
         (a.vl_frenteconstrucao + a.vl_fundoconstrucao) / 2 * (a.vl_ladodireitoconstrucao + a.vl_ladoesquerdoconstrucao) / 2 AS vl_totalConstruido
  FROM Area_imovel a WHERE a.nu_cnpj = nu_cnpj AND (sq_imovel IS NULL OR a.sq_imovel = sq_imovel) ORDER BY a.sq_imovel, a.sq_areaimovel;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelImovelFator$$
CREATE PROCEDURE pd_Tributos_RelImovelFator(IN nu_cnpj VARCHAR(20), IN sq_imovel INT)
BEGIN
  SELECT fi.sq_imovel, tf.nm_tipofator, f.nm_fator, f.nu_aliquota
  FROM Fator_imovel fi
  LEFT JOIN Tipo_fator tf ON tf.nu_cnpj = fi.nu_cnpj AND tf.sq_tipofator = fi.sq_tipofator
  LEFT JOIN Fator f ON f.nu_cnpj = fi.nu_cnpj AND f.sq_tipofator = fi.sq_tipofator AND f.sq_fator = fi.sq_fator
  WHERE fi.nu_cnpj = nu_cnpj AND (sq_imovel IS NULL OR fi.sq_imovel = sq_imovel) AND fi.dt_desativacao IS NULL
  ORDER BY fi.sq_imovel, tf.nm_tipofator;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomico$$
CREATE PROCEDURE pd_Tributos_RelEconomico(IN nu_cnpj VARCHAR(20), IN sq_Economico INT, IN sq_contribuinte INT)
BEGIN
  SELECT e.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, c.ds_email, c.nu_telefone, c.nu_celular, r.nm_ramoatividade AS nm_ramoAtividade,
         TRIM(CONCAT_WS(', ', l.nm_logradouro, e.nu_logradouro, b.nm_bairro)) AS ds_endereco, h.ds_horario
  FROM Economico e
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Logradouro l ON l.nu_cnpj = e.nu_cnpj AND l.sq_logradouro = e.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = e.nu_cnpj AND b.sq_bairro = e.sq_bairro
  LEFT JOIN Horario_funcionamento h ON h.nu_cnpj = e.nu_cnpj AND h.sq_horariofuncionamento = e.sq_horariofuncionamento
  WHERE e.nu_cnpj = nu_cnpj AND (sq_Economico IS NULL OR e.sq_economico = sq_Economico) AND (sq_contribuinte IS NULL OR e.sq_contribuinte = sq_contribuinte)
  ORDER BY c.nm_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomicoDetalhe$$
CREATE PROCEDURE pd_Tributos_RelEconomicoDetalhe(IN nu_cnpj VARCHAR(20), IN sq_Economico INT, IN tp_detalhe VARCHAR(20))
BEGIN
  -- os sócios, os CNAE, os contadores e os veículos do econômico
  IF tp_detalhe = 'SOCIO' THEN
    SELECT s.sq_economico, c.nm_contribuinte AS ds_nome, c.nu_cpfcnpjcontribuinte AS ds_documento, s.nu_percentualquota AS ds_complemento
    FROM Socio s LEFT JOIN Contribuinte c ON c.nu_cnpj = s.nu_cnpj AND c.sq_contribuinte = s.sq_contribuinte
    WHERE s.nu_cnpj = nu_cnpj AND s.sq_economico = sq_Economico;
  ELSEIF tp_detalhe = 'CNAE' THEN
    SELECT x.sq_economico, x.cd_cnae AS ds_nome, n.nm_cnae AS ds_documento, IF(x.fl_principal, 'Principal', '') AS ds_complemento
    FROM Cnae_economico x LEFT JOIN Cnae n ON n.cd_cnae = x.cd_cnae
    WHERE x.nu_cnpj = nu_cnpj AND x.sq_economico = sq_Economico AND x.dt_desativacao IS NULL;
  ELSEIF tp_detalhe = 'CONTADOR' THEN
    SELECT x.sq_economico, IFNULL(ct.nm_contador, x.sq_contador) AS ds_nome, x.dt_inicioassessoria AS ds_documento, x.dt_terminoassessoria AS ds_complemento
    FROM Contador_economico x LEFT JOIN Contador_municipio ct ON ct.nu_cnpj = x.nu_cnpj AND ct.sq_contador = x.sq_contador
    WHERE x.nu_cnpj = nu_cnpj AND x.sq_economico = sq_Economico;
  ELSE
    SELECT x.sq_economico, x.nu_placa AS ds_nome, x.nm_modelo AS ds_documento, x.nu_renavam AS ds_complemento
    FROM Veiculo_economico x WHERE x.nu_cnpj = nu_cnpj AND x.sq_economico = sq_Economico;
  END IF;
END$$
DELIMITER ;

DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomicoSocio$$
CREATE PROCEDURE pd_Tributos_RelEconomicoSocio(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  CALL pd_Tributos_RelEconomicoDetalhe(nu_cnpj, sq_Economico, 'SOCIO');
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomicoCnae$$
CREATE PROCEDURE pd_Tributos_RelEconomicoCnae(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  CALL pd_Tributos_RelEconomicoDetalhe(nu_cnpj, sq_Economico, 'CNAE');
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomicoContador$$
CREATE PROCEDURE pd_Tributos_RelEconomicoContador(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  CALL pd_Tributos_RelEconomicoDetalhe(nu_cnpj, sq_Economico, 'CONTADOR');
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelEconomicoVeiculo$$
CREATE PROCEDURE pd_Tributos_RelEconomicoVeiculo(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  CALL pd_Tributos_RelEconomicoDetalhe(nu_cnpj, sq_Economico, 'VEICULO');
END$$

-- Baixa do econômico (certidão de baixa): os econômicos com ocorrência de baixa (tp_ocorrencia 2 ou 3) e a última ocorrência.
DROP PROCEDURE IF EXISTS pd_Tributos_RelCertidaoBaixa$$
CREATE PROCEDURE pd_Tributos_RelCertidaoBaixa(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  SELECT e.sq_economico, e.nu_inscricaomunicipal, IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte,
         o.dt_ocorrencia, o.nu_processo, o.dt_processo
  FROM Economico e
  JOIN Ocorrencia_economico o ON o.nu_cnpj = e.nu_cnpj AND o.sq_economico = e.sq_economico AND o.tp_ocorrencia IN (2, 3)
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  WHERE e.nu_cnpj = nu_cnpj AND (sq_Economico IS NULL OR e.sq_economico = sq_Economico)
  ORDER BY o.dt_ocorrencia DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelAutorizacaoGrafica$$
CREATE PROCEDURE pd_Tributos_RelAutorizacaoGrafica(IN nu_cnpj VARCHAR(20), IN sq_Economico INT)
BEGIN
  SELECT d.*, g.nm_grafica, IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico, c.nu_cpfcnpjcontribuinte, e.nu_inscricaomunicipal
  FROM Controle_documento d
  LEFT JOIN Grafica g ON g.nu_cnpj = d.nu_cnpj AND g.sq_grafica = d.sq_grafica
  LEFT JOIN Economico e ON e.nu_cnpj = d.nu_cnpj AND e.sq_economico = d.sq_economico
  LEFT JOIN Contribuinte c ON c.nu_cnpj = e.nu_cnpj AND c.sq_contribuinte = e.sq_contribuinte
  WHERE d.nu_cnpj = nu_cnpj AND (sq_Economico IS NULL OR d.sq_economico = sq_Economico)
  ORDER BY d.dt_controledocumento DESC;
END$$

-- Alvarás (relAlvara com Alvara e AlvaraCnae; relação de alvarás; CNAE do alvará).
DROP PROCEDURE IF EXISTS pd_Tributos_RelAlvara$$
CREATE PROCEDURE pd_Tributos_RelAlvara(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_alvara INT)
BEGIN
  SELECT al.*, ta.nm_tipoalvara, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico,
         e.nu_inscricaomunicipal, r.nm_ramoatividade AS nm_ramoAtividade, im.nu_publico,
         TRIM(CONCAT_WS(', ', l.nm_logradouro, e.nu_logradouro, b.nm_bairro)) AS ds_endereco
  FROM Alvara al
  LEFT JOIN Tipo_alvara ta ON ta.nu_cnpj = al.nu_cnpj AND ta.sq_tipoalvara = al.sq_tipoalvara
  LEFT JOIN Contribuinte c ON c.nu_cnpj = al.nu_cnpj AND c.sq_contribuinte = al.sq_contribuinte
  LEFT JOIN Economico e ON e.nu_cnpj = al.nu_cnpj AND e.sq_economico = al.sq_economico
  LEFT JOIN Ramo_atividade r ON r.nu_cnpj = e.nu_cnpj AND r.sq_ramoatividade = e.sq_ramoatividade
  LEFT JOIN Logradouro l ON l.nu_cnpj = e.nu_cnpj AND l.sq_logradouro = e.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = e.nu_cnpj AND b.sq_bairro = e.sq_bairro
  LEFT JOIN Imovel im ON im.nu_cnpj = al.nu_cnpj AND im.sq_imovel = al.sq_imovel
  WHERE al.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR al.dt_ano = dt_ano) AND (sq_alvara IS NULL OR al.sq_alvara = sq_alvara)
  ORDER BY al.dt_ano, al.nu_alvara;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelAlvaraCnae$$
CREATE PROCEDURE pd_Tributos_RelAlvaraCnae(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_alvara INT)
BEGIN
  SELECT al.sq_alvara, al.nu_alvara, x.cd_cnae, n.nm_cnae, x.fl_principal
  FROM Alvara al
  JOIN Cnae_economico x ON x.nu_cnpj = al.nu_cnpj AND x.sq_economico = al.sq_economico AND x.dt_desativacao IS NULL
  LEFT JOIN Cnae n ON n.cd_cnae = x.cd_cnae
  WHERE al.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR al.dt_ano = dt_ano) AND (sq_alvara IS NULL OR al.sq_alvara = sq_alvara)
  ORDER BY al.sq_alvara, x.fl_principal DESC, x.cd_cnae;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelIsencao$$
CREATE PROCEDURE pd_Tributos_RelIsencao(IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  SELECT i.*, c.nm_contribuinte, t.nm_tributo, m.nm_motivo, im.nu_publico
  FROM Isencao i
  LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
  LEFT JOIN Tributo t ON t.nu_cnpj = i.nu_cnpj AND t.sq_tributo = i.sq_tributo
  LEFT JOIN Motivo_isencao m ON m.nu_cnpj = i.nu_cnpj AND m.sq_motivoisencao = i.sq_motivoisencao
  LEFT JOIN Imovel im ON im.nu_cnpj = i.nu_cnpj AND im.sq_imovel = i.sq_imovel
  WHERE i.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR i.sq_contribuinte = sq_contribuinte)
  ORDER BY i.dt_pedido DESC;
END$$

-- Refis: os parcelamentos, as guias das parcelas em aberto e os débitos parcelados.
DROP PROCEDURE IF EXISTS pd_Tributos_RelRefis$$
CREATE PROCEDURE pd_Tributos_RelRefis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_refis INT, IN sq_contribuinte INT)
BEGIN
  SELECT r.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, tr.nm_tiporefis, im.nu_publico,
         (SELECT COUNT(*) FROM Parcela_refis p WHERE p.nu_cnpj = r.nu_cnpj AND p.dt_ano = r.dt_ano AND p.sq_refis = r.sq_refis) AS qt_parcela
  FROM Refis r
  LEFT JOIN Contribuinte c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinte = r.sq_contribuinte
  LEFT JOIN Tipo_refis tr ON tr.nu_cnpj = r.nu_cnpj AND tr.sq_tiporefis = r.sq_tiporefis
  LEFT JOIN Imovel im ON im.nu_cnpj = r.nu_cnpj AND im.sq_imovel = r.sq_imovel
  WHERE r.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR r.dt_ano = dt_ano) AND (sq_refis IS NULL OR r.sq_refis = sq_refis)
    AND (sq_contribuinte IS NULL OR r.sq_contribuinte = sq_contribuinte)
  ORDER BY r.dt_ano, r.sq_refis;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelRefisParcela$$
CREATE PROCEDURE pd_Tributos_RelRefisParcela(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_refis INT, IN sq_contribuinte INT)
BEGIN
  SELECT g.*, CONCAT(SUBSTRING(g.cb, 1, 3), fn_Tributos_Modulo10(CONCAT(SUBSTRING(g.cb, 1, 3), SUBSTRING(g.cb, 5))), SUBSTRING(g.cb, 4)) AS nu_codigobarra
  FROM (
    SELECT p.sq_refis, p.dt_ano, p.nu_parcela, p.dt_vencimento, p.vl_parcela, c.nm_contribuinte, pt.cd_bancorefiscontribuinte AS cd_banco,
           CONCAT('816', LPAD(ROUND(p.vl_parcela * 100), 11, '0'), LPAD(LEFT(p.nu_cnpj, 4), 4, '0'), LPAD(p.dt_ano, 4, '0'), LPAD(p.sq_refis, 8, '0'),
                  LPAD(p.nu_parcela, 3, '0'), REPEAT('1', 10)) AS cb
    FROM Parcela_refis p
    JOIN Refis r ON r.nu_cnpj = p.nu_cnpj AND r.dt_ano = p.dt_ano AND r.sq_refis = p.sq_refis
    LEFT JOIN Contribuinte c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinte = r.sq_contribuinte
    LEFT JOIN Parametros_tributos pt ON pt.nu_cnpj = p.nu_cnpj
    WHERE p.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR p.dt_ano = dt_ano) AND (sq_refis IS NULL OR p.sq_refis = sq_refis)
      AND (sq_contribuinte IS NULL OR r.sq_contribuinte = sq_contribuinte) AND p.dt_cancelamento IS NULL
  ) g ORDER BY g.sq_refis, g.nu_parcela;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelRefisItem$$
CREATE PROCEDURE pd_Tributos_RelRefisItem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_refis INT, IN sq_contribuinte INT)
BEGIN
  SELECT i.*, t.nm_tributo, a.ds_referencia, a.dt_vencimento
  FROM Item_refis i
  JOIN Refis r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_refis = i.sq_refis
  LEFT JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_anoarrecadacao AND a.sq_arrecadacao = i.sq_arrecadacao
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE i.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR i.dt_ano = dt_ano) AND (sq_refis IS NULL OR i.sq_refis = sq_refis)
    AND (sq_contribuinte IS NULL OR r.sq_contribuinte = sq_contribuinte)
  ORDER BY i.sq_refis, i.sq_itemrefis;
END$$

-- Fiscalização: ordens de serviço, autos de infração, notificações e termos.
DROP PROCEDURE IF EXISTS pd_Tributos_RelFiscalizacao$$
CREATE PROCEDURE pd_Tributos_RelFiscalizacao(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT o.sq_ordemservico, o.dt_ordemservico, o.dt_encerramento, o.ds_motivoabertura, f.nm_fatomotivador, c.nm_contribuinte,
         IFNULL(e.nm_fantasia, c.nm_contribuinte) AS nm_economico, im.nu_publico,
         (SELECT COUNT(*) FROM Termo t WHERE t.nu_cnpj = o.nu_cnpj AND t.sq_ordemservico = o.sq_ordemservico) AS qt_termo
  FROM Ordem_servico o
  LEFT JOIN Fato_motivador f ON f.nu_cnpj = o.nu_cnpj AND f.sq_fatomotivador = o.sq_fatomotivador
  LEFT JOIN Contribuinte c ON c.nu_cnpj = o.nu_cnpj AND c.sq_contribuinte = o.sq_contribuinte
  LEFT JOIN Economico e ON e.nu_cnpj = o.nu_cnpj AND e.sq_economico = o.sq_economico
  LEFT JOIN Imovel im ON im.nu_cnpj = o.nu_cnpj AND im.sq_imovel = o.sq_imovel
  WHERE o.nu_cnpj = nu_cnpj ORDER BY o.dt_ordemservico DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelAutoInfracao$$
CREATE PROCEDURE pd_Tributos_RelAutoInfracao(IN nu_cnpj VARCHAR(20), IN sq_autoInfracao INT)
BEGIN
  SELECT a.*, n.ds_notificacao, n.dt_notificacao FROM Auto_infracao a
  LEFT JOIN Notificacao n ON n.nu_cnpj = a.nu_cnpj AND n.sq_notificacao = a.sq_notificacao
  WHERE a.nu_cnpj = nu_cnpj AND (sq_autoInfracao IS NULL OR a.sq_autoinfracao = sq_autoInfracao) ORDER BY a.dt_autoinfracao DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelNotificacao$$
CREATE PROCEDURE pd_Tributos_RelNotificacao(IN nu_cnpj VARCHAR(20), IN sq_notificacao INT)
BEGIN
  SELECT n.*, t.sq_ordemservico, t.dt_abertura FROM Notificacao n
  LEFT JOIN Termo t ON t.nu_cnpj = n.nu_cnpj AND t.sq_termo = n.sq_termo
  WHERE n.nu_cnpj = nu_cnpj AND (sq_notificacao IS NULL OR n.sq_notificacao = sq_notificacao) ORDER BY n.dt_notificacao DESC;
END$$

-- Transferências de imóvel (relTransferenciaImovel com a área; relação; cadeia sucessória: os donos do imóvel em ordem).
DROP PROCEDURE IF EXISTS pd_Tributos_RelTransferenciaImovel$$
CREATE PROCEDURE pd_Tributos_RelTransferenciaImovel(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT, IN sq_imovel INT)
BEGIN
  SELECT t.*, im.nu_publico, cv.nm_contribuinte AS nm_vendedor, cv.nu_cpfcnpjcontribuinte AS nu_cpfcnpjVendedor,
         cc.nm_contribuinte AS nm_comprador, cc.nu_cpfcnpjcontribuinte AS nu_cpfcnpjComprador, tt.nm_tipotransferencia
  FROM Transferencia_imovel t
  LEFT JOIN Imovel im ON im.nu_cnpj = t.nu_cnpj AND im.sq_imovel = t.sq_imovel
  LEFT JOIN Contribuinte cv ON cv.nu_cnpj = t.nu_cnpj AND cv.sq_contribuinte = t.sq_contribuintevendedor
  LEFT JOIN Contribuinte cc ON cc.nu_cnpj = t.nu_cnpj AND cc.sq_contribuinte = t.sq_contribuintecomprador
  LEFT JOIN Tipo_transferencia tt ON tt.nu_cnpj = t.nu_cnpj AND tt.sq_tipotransferencia = t.sq_tipotransferencia
  WHERE t.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR t.dt_ano = dt_ano) AND (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia)
    AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
  ORDER BY t.sq_imovel, t.dt_transferencia;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelRequerimento$$
CREATE PROCEDURE pd_Tributos_RelRequerimento(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT r.*, t.nm_tiporequerimento FROM Requerimento r
  LEFT JOIN Tipo_requerimento t ON t.nu_cnpj = r.nu_cnpj AND t.sq_tiporequerimento = r.sq_tiporequerimento
  WHERE r.nu_cnpj = nu_cnpj ORDER BY r.dt_requerimento DESC;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelCertidao$$
CREATE PROCEDURE pd_Tributos_RelCertidao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_certidao INT, IN sq_contribuinte INT)
BEGIN
  SELECT ce.*, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, im.nu_publico, IFNULL(e.nm_fantasia, '') AS nm_economico, t.nm_tributo,
         CASE ce.tp_certidao WHEN 1 THEN 'CERTIDÃO NEGATIVA DE DÉBITOS' WHEN 2 THEN 'CERTIDÃO POSITIVA DE DÉBITOS'
              ELSE 'CERTIDÃO POSITIVA COM EFEITO DE NEGATIVA' END AS ds_tipoCertidao
  FROM Certidao ce
  LEFT JOIN Contribuinte c ON c.nu_cnpj = ce.nu_cnpj AND c.sq_contribuinte = ce.sq_contribuinte
  LEFT JOIN Imovel im ON im.nu_cnpj = ce.nu_cnpj AND im.sq_imovel = ce.sq_imovel
  LEFT JOIN Economico e ON e.nu_cnpj = ce.nu_cnpj AND e.sq_economico = ce.sq_economico
  LEFT JOIN Tributo t ON t.nu_cnpj = ce.nu_cnpj AND t.sq_tributo = ce.sq_tributo
  WHERE ce.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR ce.dt_ano = dt_ano) AND (sq_certidao IS NULL OR ce.sq_certidao = sq_certidao)
    AND (sq_contribuinte IS NULL OR ce.sq_contribuinte = sq_contribuinte)
  ORDER BY ce.dt_ano, ce.sq_certidao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_RelCartaCobrancaItem$$
CREATE PROCEDURE pd_Tributos_RelCartaCobrancaItem(IN nu_cnpj VARCHAR(20), IN sq_cartaCobranca INT)
BEGIN
  -- os débitos vencidos e em aberto dos contribuintes (a carta os cobra)
  CALL pd_Tributos_RelArrecadacao(nu_cnpj, NULL, NULL, NULL, NULL, NULL, 0);
END$$
DELIMITER ;

-- Atualização dos valores venais (frmAtualizarVenal): a prévia dos novos valores de cada imóvel no ano. tp_atualizacao 1: o
-- valor do ano anterior repetido; 2: mais o percentual nu_aliquotaValor; 3: mais o valor nu_aliquotaValor; 4: a área
-- construída e do terreno vezes o valor do metro nu_aliquotaValor.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_SimularValorVenal$$
CREATE PROCEDURE pd_Tributos_SimularValorVenal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_atualizacao INT, IN nu_aliquotaValor DOUBLE)
BEGIN
  SELECT g.*, CASE tp_atualizacao WHEN 2 THEN ROUND(g.vl_atual * (1 + IFNULL(nu_aliquotaValor, 0) / 100), 2)
                                  WHEN 3 THEN ROUND(g.vl_atual + IFNULL(nu_aliquotaValor, 0), 2)
                                  WHEN 4 THEN ROUND((g.qt_areaTerreno + g.qt_areaConstruida) * IFNULL(nu_aliquotaValor, 0), 2)
                                  ELSE g.vl_atual END AS vl_novo
  FROM (
    SELECT i.sq_imovel, i.nu_publico, c.nm_contribuinte,
           IFNULL((SELECT v.vl_imovel FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel AND v.dt_ano < dt_ano ORDER BY v.dt_ano DESC LIMIT 1), 0) AS vl_atual,
           IFNULL((SELECT SUM((a.vl_frenteterreno + a.vl_fundoterreno) / 2 * (a.vl_ladodireitoterreno + a.vl_ladoesquerdoterreno) / 2) FROM Area_imovel a
                   WHERE a.nu_cnpj = i.nu_cnpj AND a.sq_imovel = i.sq_imovel), 0) AS qt_areaTerreno,
           IFNULL((SELECT SUM((a.vl_frenteconstrucao + a.vl_fundoconstrucao) / 2 * (a.vl_ladodireitoconstrucao + a.vl_ladoesquerdoconstrucao) / 2) FROM Area_imovel a
                   WHERE a.nu_cnpj = i.nu_cnpj AND a.sq_imovel = i.sq_imovel), 0) AS qt_areaConstruida
    FROM Imovel i LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
    WHERE i.nu_cnpj = nu_cnpj
  ) g ORDER BY g.nu_publico;
END$$
DELIMITER ;

-- Baixa de créditos a receber (frmBaixaCreditoAReceber, BaixaCreditoAreceber): o recebimento de um crédito a receber (ou de
-- uma parcela dele); a lista dos créditos do ano com o contrato, o devedor e o que falta receber.
DELIMITER $$
DROP PROCEDURE IF EXISTS pc_Credito_areceber$$
CREATE PROCEDURE pc_Credito_areceber(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_creditoareceber VARCHAR(255))
BEGIN
  SELECT t.*, CONCAT_WS(' - ', t.nu_contrato, t.nu_cnpjcpffornecredor, t.ds_historico) AS ds_credito,
         t.vl_contrato - IFNULL((SELECT SUM(b.vl_baixa) FROM Baixa_credito_areceber b WHERE b.nu_cnpj = t.nu_cnpj AND b.dt_anocreditoareceber = t.dt_ano
           AND b.sq_creditoareceber = t.sq_creditoareceber), 0) AS vl_aReceber
  FROM Credito_areceber t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_creditoareceber, t.nu_contrato, t.nu_cnpjcpffornecredor, t.ds_historico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_creditoareceber;
END$$

DROP PROCEDURE IF EXISTS pi_Baixa_credito_areceber$$
CREATE PROCEDURE pi_Baixa_credito_areceber(OUT sq_baixacredito INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anocreditoareceber VARCHAR(20),
  IN sq_creditoareceber INT, IN sq_itemcreditoareceber INT, IN vl_multa DOUBLE, IN vl_juros DOUBLE, IN vl_desconto DOUBLE, IN dt_recebimento DATETIME,
  IN tp_docpagamento VARCHAR(255), IN ds_historico TEXT, IN vl_baixa DOUBLE, IN nu_documento VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_baixacredito), 0) + 1 INTO sq_baixacredito FROM Baixa_credito_areceber t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Baixa_credito_areceber (sq_baixacredito, nu_cnpj, dt_ano, dt_anocreditoareceber, sq_creditoareceber, sq_itemcreditoareceber, vl_multa, vl_juros,
    vl_desconto, dt_recebimento, tp_docpagamento, ds_historico, vl_baixa, nu_documento, dt_anomes)
  VALUES (sq_baixacredito, nu_cnpj, dt_ano, dt_anocreditoareceber, sq_creditoareceber, sq_itemcreditoareceber, vl_multa, vl_juros,
    vl_desconto, dt_recebimento, tp_docpagamento, ds_historico, vl_baixa, nu_documento, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Baixa_credito_areceber$$
CREATE PROCEDURE pa_Baixa_credito_areceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixacredito INT, IN dt_anocreditoareceber VARCHAR(20),
  IN sq_creditoareceber INT, IN sq_itemcreditoareceber INT, IN vl_multa DOUBLE, IN vl_juros DOUBLE, IN vl_desconto DOUBLE, IN dt_recebimento DATETIME,
  IN tp_docpagamento VARCHAR(255), IN ds_historico TEXT, IN vl_baixa DOUBLE, IN nu_documento VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Baixa_credito_areceber t SET t.dt_anocreditoareceber = dt_anocreditoareceber, t.sq_creditoareceber = sq_creditoareceber,
    t.sq_itemcreditoareceber = sq_itemcreditoareceber, t.vl_multa = vl_multa, t.vl_juros = vl_juros, t.vl_desconto = vl_desconto,
    t.dt_recebimento = dt_recebimento, t.tp_docpagamento = tp_docpagamento, t.ds_historico = ds_historico, t.vl_baixa = vl_baixa,
    t.nu_documento = nu_documento, t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_baixacredito = sq_baixacredito;
END$$

DROP PROCEDURE IF EXISTS pe_Baixa_credito_areceber$$
CREATE PROCEDURE pe_Baixa_credito_areceber(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_baixacredito VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL THEN
    DELETE t FROM Baixa_credito_areceber t
    WHERE t.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR t.dt_ano = dt_ano) AND (sq_baixacredito IS NULL OR t.sq_baixacredito = sq_baixacredito);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Baixa_credito_areceber$$
CREATE PROCEDURE pc_Baixa_credito_areceber(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_creditoareceber VARCHAR(255))
BEGIN
  SELECT t.* FROM Baixa_credito_areceber t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_creditoareceber IS NULL OR t.sq_creditoareceber = sq_creditoareceber)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.sq_baixacredito, t.sq_creditoareceber, t.nu_documento, t.ds_historico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.dt_recebimento, t.sq_baixacredito;
END$$

DROP FUNCTION IF EXISTS pc_Baixa_credito_areceber_Existe$$
CREATE FUNCTION pc_Baixa_credito_areceber_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_baixaCredito VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Baixa_credito_areceber t WHERE t.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_baixaCredito IS NULL OR t.sq_baixacredito = sq_baixaCredito));
END$$
DELIMITER ;

-- Listas das telas de tributos que faltavam: os tributos internos (Tributo) ou externos (Tributo_externo) da parametrização
-- contábil; as contas correntes da exportação; os contribuintes de CPF/CNPJ repetido (unificação).
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_ConsultarTributoInterExterno$$
CREATE PROCEDURE pd_Tributos_ConsultarTributoInterExterno(IN sq_tributo INT, IN fl_interno TINYINT(1), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT g.* FROM (
    SELECT t.sq_tributo, t.nm_tributo, t.ds_sigla, 1 AS fl_interno FROM Tributo t WHERE t.nu_cnpj = nu_cnpj AND IFNULL(fl_interno, 1) = 1
    UNION ALL
    SELECT x.sq_tributoexterno, x.nm_tributoexterno, NULL, 0 FROM Tributo_externo x WHERE x.nu_cnpj = nu_cnpj AND IFNULL(fl_interno, 0) = 0
  ) g
  WHERE (sq_tributo IS NULL OR g.sq_tributo = sq_tributo)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', g.sq_tributo, g.nm_tributo, g.ds_sigla) LIKE CONCAT('%', busca, '%'))
  ORDER BY g.nm_tributo;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterContaCorrenteExportacao$$
CREATE PROCEDURE pd_Tributos_ObterContaCorrenteExportacao(IN todasContas TINYINT(1), IN conveniada TINYINT(1), IN fl_comFonteRecurso TINYINT(1),
  IN fl_consultaSaldo TINYINT(1), IN fl_comContaContabil TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_contacorrente VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN cd_banco VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN dt_desativacao VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  -- as contas ativas da unidade; só as conveniadas (com convênio de arrecadação) a não ser que todasContas
  SELECT c.cd_banco, c.cd_agencia, c.nu_contacorrente AS nu_contaCorrente, c.nm_conta, c.nu_convenio, b.nm_banco, a.nm_agencia, c.nu_seqfebraban
  FROM Conta_corrente c
  LEFT JOIN Banco b ON b.cd_banco = c.cd_banco
  LEFT JOIN Agencia a ON a.cd_banco = c.cd_banco AND a.cd_agencia = c.cd_agencia
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_desativacao IS NULL
    AND (IFNULL(todasContas, 0) = 1 OR IFNULL(c.nu_convenio, '') <> '')
    AND (nu_contacorrente IS NULL OR c.nu_contacorrente = nu_contacorrente) AND (cd_agencia IS NULL OR c.cd_agencia = cd_agencia)
    AND (cd_banco IS NULL OR c.cd_banco = cd_banco)
  ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ObterContribuinteDuplicado$$
CREATE PROCEDURE pd_Tributos_ObterContribuinteDuplicado(IN sq_contribuinte INT, IN sq_contribuinteExcecao INT, IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20),
  IN nu_cpfCnpjContribuinte VARCHAR(30), IN ds_autoComplete VARCHAR(255))
BEGIN
  -- os contribuintes cujo CPF/CNPJ outro contribuinte da unidade também tem (menos o da exceção, o que fica)
  SELECT c.*, p.nm_pais, m.nm_municipio, m.sg_uf, b.nm_bairro, l.nm_logradouro, CONCAT(IFNULL(c.nu_cpfcnpjcontribuinte, ''), ' - ', c.nm_contribuinte) AS cpfcnpjnome
  FROM Contribuinte c
  LEFT JOIN Pais p ON p.cd_pais = c.cd_pais
  LEFT JOIN Municipio m ON m.cd_municipio = c.cd_municipio
  LEFT JOIN Bairro b ON b.nu_cnpj = c.nu_cnpj AND b.sq_bairro = c.sq_bairro
  LEFT JOIN Logradouro l ON l.nu_cnpj = c.nu_cnpj AND l.sq_logradouro = c.sq_logradouro
  WHERE c.nu_cnpj = nu_cnpj AND (sq_contribuinte IS NULL OR c.sq_contribuinte = sq_contribuinte)
    AND (sq_contribuinteExcecao IS NULL OR c.sq_contribuinte <> sq_contribuinteExcecao)
    AND (nu_cpfCnpjContribuinte IS NULL OR c.nu_cpfcnpjcontribuinte = nu_cpfCnpjContribuinte)
    AND EXISTS (SELECT 1 FROM Contribuinte d WHERE d.nu_cnpj = c.nu_cnpj AND d.nu_cpfcnpjcontribuinte = c.nu_cpfcnpjcontribuinte AND d.sq_contribuinte <> c.sq_contribuinte)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.sq_contribuinte, c.nm_contribuinte, c.nu_cpfcnpjcontribuinte) LIKE CONCAT('%', busca, '%'))
    AND (IFNULL(ds_autoComplete, '') = '' OR c.nm_contribuinte LIKE CONCAT(ds_autoComplete, '%'))
  ORDER BY c.nu_cpfcnpjcontribuinte, c.sq_contribuinte;
END$$
DELIMITER ;
