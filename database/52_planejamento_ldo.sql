-- Planejamento (PLA), LDO: os índices da LDO (Ldo.LdoIndices, gravados pela tela Índices, frmAnaliseIndice) e o
-- anexo de riscos fiscais (LdoRiscoFiscal, tela Risco Fiscal, frmCadLDORiscoFiscal): passivos contingentes e demais
-- riscos, com as providências, por LDO.

CREATE TABLE IF NOT EXISTS Ldo_risco_fiscal (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  sq_riscofiscal INT NOT NULL AUTO_INCREMENT,
  tp_risco SMALLINT NOT NULL,
  ds_risco VARCHAR(500) NOT NULL,
  vl_risco DECIMAL(18,2) NULL,
  ds_providencia VARCHAR(500) NULL,
  vl_providencia DECIMAL(18,2) NULL,
  PRIMARY KEY (sq_riscofiscal),
  KEY ix_ldo_risco_fiscal (nu_cnpj, dt_anoldo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- ===================================================================================== índices da LDO (Ldo.Inserir/Atualizar)
DROP PROCEDURE IF EXISTS pi_ldo_ldo_indices$$
CREATE PROCEDURE pi_ldo_ldo_indices(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN sg_indice VARCHAR(20), IN tp_indice VARCHAR(255),
  IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2), IN vl_previsto1 DECIMAL(18,2),
  IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2))
BEGIN
  INSERT INTO Ldo_indices (nu_cnpj, dt_anoldo, sg_indice, tp_indice, vl_realizado1, vl_realizado2, vl_realizado3,
                           vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4)
  VALUES (nu_cnpj, dt_anoldo, sg_indice, tp_indice, vl_realizado1, vl_realizado2, vl_realizado3,
          vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4);
END$$

DROP PROCEDURE IF EXISTS pa_ldo_ldo_indices$$
CREATE PROCEDURE pa_ldo_ldo_indices(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN sg_indice VARCHAR(20), IN tp_indice VARCHAR(255),
  IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2), IN vl_previsto1 DECIMAL(18,2),
  IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2))
BEGIN
  UPDATE Ldo_indices t SET
    t.tp_indice = tp_indice,
    t.vl_realizado1 = vl_realizado1, t.vl_realizado2 = vl_realizado2, t.vl_realizado3 = vl_realizado3,
    t.vl_previsto1 = vl_previsto1, t.vl_previsto2 = vl_previsto2, t.vl_previsto3 = vl_previsto3, t.vl_previsto4 = vl_previsto4
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.sg_indice = sg_indice;
END$$

DROP PROCEDURE IF EXISTS pe_ldo_ldo_indices$$
CREATE PROCEDURE pe_ldo_ldo_indices(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN sg_indice VARCHAR(20))
BEGIN
  DELETE t FROM Ldo_indices t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.sg_indice = sg_indice;
END$$

-- ===================================================================================== riscos fiscais (LdoRiscoFiscal)
DROP PROCEDURE IF EXISTS pi_Ldo_risco_fiscal$$
CREATE PROCEDURE pi_Ldo_risco_fiscal(INOUT sq_riscofiscal INT, IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN tp_risco SMALLINT,
  IN ds_risco VARCHAR(500), IN vl_risco DECIMAL(18,2), IN ds_providencia VARCHAR(500), IN vl_providencia DECIMAL(18,2))
BEGIN
  INSERT INTO Ldo_risco_fiscal (nu_cnpj, dt_anoldo, tp_risco, ds_risco, vl_risco, ds_providencia, vl_providencia)
  VALUES (nu_cnpj, dt_anoldo, tp_risco, ds_risco, vl_risco, ds_providencia, vl_providencia);
  SET sq_riscofiscal = LAST_INSERT_ID();
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_risco_fiscal$$
CREATE PROCEDURE pa_Ldo_risco_fiscal(IN sq_riscofiscal INT, IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN tp_risco SMALLINT,
  IN ds_risco VARCHAR(500), IN vl_risco DECIMAL(18,2), IN ds_providencia VARCHAR(500), IN vl_providencia DECIMAL(18,2))
BEGIN
  UPDATE Ldo_risco_fiscal t SET
    t.dt_anoldo = dt_anoldo, t.tp_risco = tp_risco, t.ds_risco = ds_risco, t.vl_risco = vl_risco,
    t.ds_providencia = ds_providencia, t.vl_providencia = vl_providencia
  WHERE t.sq_riscofiscal = sq_riscofiscal AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_risco_fiscal$$
CREATE PROCEDURE pe_Ldo_risco_fiscal(IN sq_riscofiscal INT, IN nu_cnpj VARCHAR(20))
BEGIN
  DELETE t FROM Ldo_risco_fiscal t WHERE t.sq_riscofiscal = sq_riscofiscal AND t.nu_cnpj = nu_cnpj;
END$$

-- a consulta da tela e a fonte do relatório relCadLDORiscoFiscal.frx: os riscos da LDO, com o nome da LDO e o tipo
DROP PROCEDURE IF EXISTS pc_Ldo_risco_fiscal$$
CREATE PROCEDURE pc_Ldo_risco_fiscal(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN sq_riscofiscal INT)
BEGIN
  SELECT r.sq_riscofiscal, r.nu_cnpj, r.dt_anoldo, l.nm_ldo, r.tp_risco,
         CASE r.tp_risco WHEN 1 THEN 'Passivos Contingentes' ELSE 'Demais Riscos Fiscais' END AS nm_tipoRisco,
         r.ds_risco, r.vl_risco, r.ds_providencia, r.vl_providencia
  FROM Ldo_risco_fiscal r
  LEFT JOIN Ldo l ON l.nu_cnpj = r.nu_cnpj AND l.dt_anoldo = r.dt_anoldo
  WHERE (nu_cnpj IS NULL OR r.nu_cnpj = nu_cnpj)
    AND (dt_anoldo IS NULL OR r.dt_anoldo = dt_anoldo)
    AND (sq_riscofiscal IS NULL OR r.sq_riscofiscal = sq_riscofiscal)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.ds_risco, r.ds_providencia) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.dt_anoldo, r.tp_risco, r.sq_riscofiscal;
END$$

DELIMITER ;
