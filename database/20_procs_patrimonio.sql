-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of patrimonio.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_Baixa_patrimonio$$
CREATE PROCEDURE pa_Baixa_patrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT, IN dt_baixa DATETIME, IN tp_baixa VARCHAR(255), IN ds_motivo TEXT, IN im_documento LONGBLOB, IN sg_extensaodoc VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Baixa_patrimonio t SET
    t.dt_baixa = dt_baixa,
    t.tp_baixa = tp_baixa,
    t.ds_motivo = ds_motivo,
    t.im_documento = im_documento,
    t.sg_extensaodoc = sg_extensaodoc,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_baixa = sq_baixa;
END$$

DROP PROCEDURE IF EXISTS pi_Baixa_patrimonio$$
CREATE PROCEDURE pi_Baixa_patrimonio(INOUT sq_baixa INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_baixa DATETIME, IN tp_baixa VARCHAR(255), IN ds_motivo TEXT, IN im_documento LONGBLOB, IN sg_extensaodoc VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_baixa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_baixa), 0) + 1 INTO sq_baixa FROM Baixa_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Baixa_patrimonio (sq_baixa, nu_cnpj, dt_ano, dt_baixa, tp_baixa, ds_motivo, im_documento, sg_extensaodoc, dt_anomes)
  VALUES (sq_baixa, nu_cnpj, dt_ano, dt_baixa, tp_baixa, ds_motivo, im_documento, sg_extensaodoc, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_evolucao_patrimonio$$
CREATE PROCEDURE pa_Ldo_evolucao_patrimonio(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN tp_patrimonio INT, IN fl_previdencia TINYINT(1), IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2))
BEGIN
  UPDATE Ldo_evolucao_patrimonio t SET
    t.vl_realizado1 = vl_realizado1,
    t.vl_realizado2 = vl_realizado2,
    t.vl_realizado3 = vl_realizado3
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.tp_patrimonio = tp_patrimonio AND t.fl_previdencia = fl_previdencia;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_evolucao_patrimonio$$
CREATE PROCEDURE pe_Ldo_evolucao_patrimonio(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN tp_patrimonio VARCHAR(255), IN fl_previdencia VARCHAR(255), IN vl_realizado1 VARCHAR(255), IN vl_realizado2 VARCHAR(255), IN vl_realizado3 VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR tp_patrimonio IS NOT NULL OR fl_previdencia IS NOT NULL OR vl_realizado1 IS NOT NULL OR vl_realizado2 IS NOT NULL OR vl_realizado3 IS NOT NULL THEN
    DELETE t FROM Ldo_evolucao_patrimonio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (tp_patrimonio IS NULL OR t.tp_patrimonio = tp_patrimonio)
      AND (fl_previdencia IS NULL OR t.fl_previdencia = ix_bit(fl_previdencia))
      AND (vl_realizado1 IS NULL OR t.vl_realizado1 = vl_realizado1)
      AND (vl_realizado2 IS NULL OR t.vl_realizado2 = vl_realizado2)
      AND (vl_realizado3 IS NULL OR t.vl_realizado3 = vl_realizado3);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ldo_evolucao_patrimonio$$
CREATE PROCEDURE pi_Ldo_evolucao_patrimonio(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN tp_patrimonio INT, IN fl_previdencia TINYINT(1), IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2))
BEGIN
  INSERT INTO Ldo_evolucao_patrimonio (nu_cnpj, dt_anoldo, tp_patrimonio, fl_previdencia, vl_realizado1, vl_realizado2, vl_realizado3)
  VALUES (nu_cnpj, dt_anoldo, tp_patrimonio, fl_previdencia, vl_realizado1, vl_realizado2, vl_realizado3);
END$$

DROP PROCEDURE IF EXISTS pa_Reforma_patrimonio$$
CREATE PROCEDURE pa_Reforma_patrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_reforma INT, IN sq_patrimonio INT, IN sq_empenho INT, IN nu_cnpjempenho VARCHAR(30), IN dt_anoempenho VARCHAR(20), IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN sg_uf VARCHAR(20), IN vl_notafiscal DECIMAL(18,2), IN nu_medicao VARCHAR(255), IN ds_reforma TEXT, IN nu_obra VARCHAR(255), IN dt_iniciomedicao DATETIME, IN dt_fimmedicao DATETIME, IN dt_medicao DATETIME, IN nu_cpfatestador1 VARCHAR(30), IN nm_atestador1 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal VARCHAR(30), IN nu_regprofissionalorgaoclasse1 VARCHAR(255), IN nu_matfuncresponsavelfiscal VARCHAR(255), IN nu_cpfatestador2 VARCHAR(30), IN nm_atestador2 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal2 VARCHAR(30), IN nu_regprofissionalorgaoclasse2 VARCHAR(255), IN nm_responsavelfiscal VARCHAR(255), IN nm_responsavelfiscal2 VARCHAR(255), IN nu_matfuncresponsavelfiscal2 VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho INT)
BEGIN
  UPDATE Reforma_patrimonio t SET
    t.sq_patrimonio = sq_patrimonio,
    t.sq_empenho = sq_empenho,
    t.nu_cnpjempenho = nu_cnpjempenho,
    t.dt_anoempenho = dt_anoempenho,
    t.nu_notafiscal = nu_notafiscal,
    t.nu_serie = nu_serie,
    t.dt_emissao = dt_emissao,
    t.sg_uf = sg_uf,
    t.vl_notafiscal = vl_notafiscal,
    t.nu_medicao = nu_medicao,
    t.ds_reforma = ds_reforma,
    t.nu_obra = nu_obra,
    t.dt_iniciomedicao = dt_iniciomedicao,
    t.dt_fimmedicao = dt_fimmedicao,
    t.dt_medicao = dt_medicao,
    t.nu_cpfatestador1 = nu_cpfatestador1,
    t.nm_atestador1 = nm_atestador1,
    t.nu_cnpjcpfresponsavelfiscal = nu_cnpjcpfresponsavelfiscal,
    t.nu_regprofissionalorgaoclasse1 = nu_regprofissionalorgaoclasse1,
    t.nu_matfuncresponsavelfiscal = nu_matfuncresponsavelfiscal,
    t.nu_cpfatestador2 = nu_cpfatestador2,
    t.nm_atestador2 = nm_atestador2,
    t.nu_cnpjcpfresponsavelfiscal2 = nu_cnpjcpfresponsavelfiscal2,
    t.nu_regprofissionalorgaoclasse2 = nu_regprofissionalorgaoclasse2,
    t.nm_responsavelfiscal = nm_responsavelfiscal,
    t.nm_responsavelfiscal2 = nm_responsavelfiscal2,
    t.nu_matfuncresponsavelfiscal2 = nu_matfuncresponsavelfiscal2,
    t.tp_restosapagar = tp_restosapagar,
    t.nu_empenho = nu_empenho
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_reforma = sq_reforma;
END$$

DROP PROCEDURE IF EXISTS pe_Reforma_patrimonio$$
CREATE PROCEDURE pe_Reforma_patrimonio(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_reforma VARCHAR(255), IN sq_patrimonio VARCHAR(255), IN sq_empenho VARCHAR(255), IN nu_cnpjempenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao VARCHAR(255), IN sg_uf VARCHAR(255), IN vl_notafiscal VARCHAR(255), IN nu_medicao VARCHAR(255), IN ds_reforma VARCHAR(255), IN nu_obra VARCHAR(255), IN dt_iniciomedicao VARCHAR(255), IN dt_fimmedicao VARCHAR(255), IN dt_medicao VARCHAR(255), IN nu_cpfatestador1 VARCHAR(255), IN nm_atestador1 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal VARCHAR(255), IN nu_regprofissionalorgaoclasse1 VARCHAR(255), IN nu_matfuncresponsavelfiscal VARCHAR(255), IN nu_cpfatestador2 VARCHAR(255), IN nm_atestador2 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal2 VARCHAR(255), IN nu_regprofissionalorgaoclasse2 VARCHAR(255), IN nm_responsavelfiscal VARCHAR(255), IN nm_responsavelfiscal2 VARCHAR(255), IN nu_matfuncresponsavelfiscal2 VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_reforma IS NOT NULL OR sq_patrimonio IS NOT NULL OR sq_empenho IS NOT NULL OR nu_cnpjempenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_notafiscal IS NOT NULL OR nu_serie IS NOT NULL OR dt_emissao IS NOT NULL OR sg_uf IS NOT NULL OR vl_notafiscal IS NOT NULL OR nu_medicao IS NOT NULL OR ds_reforma IS NOT NULL OR nu_obra IS NOT NULL OR dt_iniciomedicao IS NOT NULL OR dt_fimmedicao IS NOT NULL OR dt_medicao IS NOT NULL OR nu_cpfatestador1 IS NOT NULL OR nm_atestador1 IS NOT NULL OR nu_cnpjcpfresponsavelfiscal IS NOT NULL OR nu_regprofissionalorgaoclasse1 IS NOT NULL OR nu_matfuncresponsavelfiscal IS NOT NULL OR nu_cpfatestador2 IS NOT NULL OR nm_atestador2 IS NOT NULL OR nu_cnpjcpfresponsavelfiscal2 IS NOT NULL OR nu_regprofissionalorgaoclasse2 IS NOT NULL OR nm_responsavelfiscal IS NOT NULL OR nm_responsavelfiscal2 IS NOT NULL OR nu_matfuncresponsavelfiscal2 IS NOT NULL OR tp_restosapagar IS NOT NULL OR nu_empenho IS NOT NULL THEN
    DELETE t FROM Reforma_patrimonio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_reforma IS NULL OR t.sq_reforma = sq_reforma)
      AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (nu_cnpjempenho IS NULL OR t.nu_cnpjempenho = nu_cnpjempenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_notafiscal IS NULL OR t.nu_notafiscal = nu_notafiscal)
      AND (nu_serie IS NULL OR t.nu_serie = nu_serie)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (vl_notafiscal IS NULL OR t.vl_notafiscal = vl_notafiscal)
      AND (nu_medicao IS NULL OR t.nu_medicao = nu_medicao)
      AND (ds_reforma IS NULL OR t.ds_reforma = ds_reforma)
      AND (nu_obra IS NULL OR t.nu_obra = nu_obra)
      AND (dt_iniciomedicao IS NULL OR t.dt_iniciomedicao = ix_data(dt_iniciomedicao))
      AND (dt_fimmedicao IS NULL OR t.dt_fimmedicao = ix_data(dt_fimmedicao))
      AND (dt_medicao IS NULL OR t.dt_medicao = ix_data(dt_medicao))
      AND (nu_cpfatestador1 IS NULL OR t.nu_cpfatestador1 = nu_cpfatestador1)
      AND (nm_atestador1 IS NULL OR t.nm_atestador1 = nm_atestador1)
      AND (nu_cnpjcpfresponsavelfiscal IS NULL OR t.nu_cnpjcpfresponsavelfiscal = nu_cnpjcpfresponsavelfiscal)
      AND (nu_regprofissionalorgaoclasse1 IS NULL OR t.nu_regprofissionalorgaoclasse1 = nu_regprofissionalorgaoclasse1)
      AND (nu_matfuncresponsavelfiscal IS NULL OR t.nu_matfuncresponsavelfiscal = nu_matfuncresponsavelfiscal)
      AND (nu_cpfatestador2 IS NULL OR t.nu_cpfatestador2 = nu_cpfatestador2)
      AND (nm_atestador2 IS NULL OR t.nm_atestador2 = nm_atestador2)
      AND (nu_cnpjcpfresponsavelfiscal2 IS NULL OR t.nu_cnpjcpfresponsavelfiscal2 = nu_cnpjcpfresponsavelfiscal2)
      AND (nu_regprofissionalorgaoclasse2 IS NULL OR t.nu_regprofissionalorgaoclasse2 = nu_regprofissionalorgaoclasse2)
      AND (nm_responsavelfiscal IS NULL OR t.nm_responsavelfiscal = nm_responsavelfiscal)
      AND (nm_responsavelfiscal2 IS NULL OR t.nm_responsavelfiscal2 = nm_responsavelfiscal2)
      AND (nu_matfuncresponsavelfiscal2 IS NULL OR t.nu_matfuncresponsavelfiscal2 = nu_matfuncresponsavelfiscal2)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Reforma_patrimonio$$
CREATE PROCEDURE pi_Reforma_patrimonio(INOUT sq_reforma INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_patrimonio INT, IN sq_empenho INT, IN nu_cnpjempenho VARCHAR(30), IN dt_anoempenho VARCHAR(20), IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN sg_uf VARCHAR(20), IN vl_notafiscal DECIMAL(18,2), IN nu_medicao VARCHAR(255), IN ds_reforma TEXT, IN nu_obra VARCHAR(255), IN dt_iniciomedicao DATETIME, IN dt_fimmedicao DATETIME, IN dt_medicao DATETIME, IN nu_cpfatestador1 VARCHAR(30), IN nm_atestador1 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal VARCHAR(30), IN nu_regprofissionalorgaoclasse1 VARCHAR(255), IN nu_matfuncresponsavelfiscal VARCHAR(255), IN nu_cpfatestador2 VARCHAR(30), IN nm_atestador2 VARCHAR(255), IN nu_cnpjcpfresponsavelfiscal2 VARCHAR(30), IN nu_regprofissionalorgaoclasse2 VARCHAR(255), IN nm_responsavelfiscal VARCHAR(255), IN nm_responsavelfiscal2 VARCHAR(255), IN nu_matfuncresponsavelfiscal2 VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho INT)
BEGIN
  IF IFNULL(sq_reforma, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_reforma), 0) + 1 INTO sq_reforma FROM Reforma_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Reforma_patrimonio (sq_reforma, nu_cnpj, dt_ano, sq_patrimonio, sq_empenho, nu_cnpjempenho, dt_anoempenho, nu_notafiscal, nu_serie, dt_emissao, sg_uf, vl_notafiscal, nu_medicao, ds_reforma, nu_obra, dt_iniciomedicao, dt_fimmedicao, dt_medicao, nu_cpfatestador1, nm_atestador1, nu_cnpjcpfresponsavelfiscal, nu_regprofissionalorgaoclasse1, nu_matfuncresponsavelfiscal, nu_cpfatestador2, nm_atestador2, nu_cnpjcpfresponsavelfiscal2, nu_regprofissionalorgaoclasse2, nm_responsavelfiscal, nm_responsavelfiscal2, nu_matfuncresponsavelfiscal2, tp_restosapagar, nu_empenho)
  VALUES (sq_reforma, nu_cnpj, dt_ano, sq_patrimonio, sq_empenho, nu_cnpjempenho, dt_anoempenho, nu_notafiscal, nu_serie, dt_emissao, sg_uf, vl_notafiscal, nu_medicao, ds_reforma, nu_obra, dt_iniciomedicao, dt_fimmedicao, dt_medicao, nu_cpfatestador1, nm_atestador1, nu_cnpjcpfresponsavelfiscal, nu_regprofissionalorgaoclasse1, nu_matfuncresponsavelfiscal, nu_cpfatestador2, nm_atestador2, nu_cnpjcpfresponsavelfiscal2, nu_regprofissionalorgaoclasse2, nm_responsavelfiscal, nm_responsavelfiscal2, nu_matfuncresponsavelfiscal2, tp_restosapagar, nu_empenho);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_responsavel$$
CREATE PROCEDURE pc_Tipo_responsavel(IN busca VARCHAR(255), IN tp_responsavel VARCHAR(255), IN nm_tiporesponsavel VARCHAR(255), IN nu_hierarquia VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_responsavel t
  WHERE (tp_responsavel IS NULL OR t.tp_responsavel = tp_responsavel)
    AND (nm_tiporesponsavel IS NULL OR t.nm_tiporesponsavel = nm_tiporesponsavel)
    AND (nu_hierarquia IS NULL OR t.nu_hierarquia = nu_hierarquia)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_responsavel, t.nm_tiporesponsavel, t.nu_hierarquia) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_responsavel;
END$$

DELIMITER ;
