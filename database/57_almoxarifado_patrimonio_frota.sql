-- Almoxarifado, Patrimônio e Frota (ALM, PAT, FRO): os procedimentos genéricos (pi_/pa_/pe_/pc_/_Existe, no padrão
-- de 20_procs_*.sql) das classes que as telas destes módulos alcançam e que 20_procs_* não tem, e os procedimentos
-- próprios (pd_) que os trabalhos chamam, escritos a partir dos chamadores (o que passam e o que leem).

DELIMITER $$

-- ===================================================================================== Almoxarifado (frmCadAlmoxarifado)
DROP PROCEDURE IF EXISTS pi_Almoxarifado$$
CREATE PROCEDURE pi_Almoxarifado(INOUT sq_almoxarifado INT, IN nu_cnpj VARCHAR(20), IN nm_almoxarifado VARCHAR(255), IN dt_desativacao DATETIME, IN tp_almoxarifado VARCHAR(255))
BEGIN
  IF IFNULL(sq_almoxarifado, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_almoxarifado), 0) + 1 INTO sq_almoxarifado FROM Almoxarifado t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Almoxarifado (sq_almoxarifado, nu_cnpj, nm_almoxarifado, dt_desativacao, tp_almoxarifado)
  VALUES (sq_almoxarifado, nu_cnpj, nm_almoxarifado, dt_desativacao, tp_almoxarifado);
END$$

DROP PROCEDURE IF EXISTS pa_Almoxarifado$$
CREATE PROCEDURE pa_Almoxarifado(IN sq_almoxarifado INT, IN nu_cnpj VARCHAR(20), IN nm_almoxarifado VARCHAR(255), IN dt_desativacao DATETIME, IN tp_almoxarifado VARCHAR(255))
BEGIN
  UPDATE Almoxarifado t SET
    t.nm_almoxarifado = nm_almoxarifado,
    t.dt_desativacao = dt_desativacao,
    t.tp_almoxarifado = tp_almoxarifado
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_almoxarifado = sq_almoxarifado;
END$$

DROP PROCEDURE IF EXISTS pe_Almoxarifado$$
CREATE PROCEDURE pe_Almoxarifado(IN sq_almoxarifado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_almoxarifado VARCHAR(255), IN dt_desativacao VARCHAR(255), IN tp_almoxarifado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_almoxarifado IS NOT NULL THEN
    DELETE t FROM Almoxarifado t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Almoxarifado_Existe$$
CREATE FUNCTION pc_Almoxarifado_Existe(sq_almoxarifado VARCHAR(255), nu_cnpj VARCHAR(255), nm_almoxarifado VARCHAR(255), dt_desativacao VARCHAR(255), tp_almoxarifado VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Almoxarifado t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado));
END$$

DROP PROCEDURE IF EXISTS pi_almoxarifado_almoxarifado_grupo$$
CREATE PROCEDURE pi_almoxarifado_almoxarifado_grupo(IN sq_almoxarifado INT, IN nu_cnpj VARCHAR(20), IN cd_grupo VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Almoxarifado_grupo (sq_almoxarifado, nu_cnpj, cd_grupo, dt_desativacao)
  VALUES (sq_almoxarifado, nu_cnpj, cd_grupo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_almoxarifado_almoxarifado_grupo$$
CREATE PROCEDURE pa_almoxarifado_almoxarifado_grupo(IN sq_almoxarifado INT, IN nu_cnpj VARCHAR(20), IN cd_grupo VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Almoxarifado_grupo t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_almoxarifado = sq_almoxarifado AND t.cd_grupo = cd_grupo;
END$$

DROP PROCEDURE IF EXISTS pe_almoxarifado_almoxarifado_grupo$$
CREATE PROCEDURE pe_almoxarifado_almoxarifado_grupo(IN sq_almoxarifado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_grupo VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_almoxarifado IS NOT NULL OR cd_grupo IS NOT NULL THEN
    DELETE t FROM Almoxarifado_grupo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (cd_grupo IS NULL OR t.cd_grupo = cd_grupo);
  END IF;
END$$

-- Os grupos de produto associados ao almoxarifado (getAlmoxarifadoGrupo: cd_grupo e o nome do grupo).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsAlmoxarifadoGrupoCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ConsAlmoxarifadoGrupoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_almoxarifado INT)
BEGIN
  SELECT a.nu_cnpj, a.sq_almoxarifado, a.cd_grupo, g.nm_grupo, a.dt_desativacao
  FROM Almoxarifado_grupo a
  LEFT JOIN Grupo g ON g.cd_grupo = a.cd_grupo
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_almoxarifado = sq_almoxarifado
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_grupo, g.nm_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.cd_grupo;
END$$

-- Os almoxarifados da unidade gestora com o número de grupos associados (Almoxarifado.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_ConsAlmoxarifadoCompleto$$
CREATE PROCEDURE pd_ConsAlmoxarifadoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN dt_desativacao VARCHAR(40))
BEGIN
  SELECT a.*, (SELECT COUNT(*) FROM Almoxarifado_grupo g WHERE g.nu_cnpj = a.nu_cnpj AND g.sq_almoxarifado = a.sq_almoxarifado) AS qt_grupos
  FROM Almoxarifado a
  WHERE a.nu_cnpj = nu_cnpj
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR a.sq_almoxarifado = sq_almoxarifado)
    AND (dt_desativacao IS NULL OR a.dt_desativacao IS NULL OR a.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.sq_almoxarifado, a.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.nm_almoxarifado;
END$$

-- ===================================================================================== Tipo de transferência (frmCadTipoTransferencia)
DROP PROCEDURE IF EXISTS pi_Tipo_transferencia$$
CREATE PROCEDURE pi_Tipo_transferencia(INOUT sq_tipotransferencia INT, IN nm_tipotransferencia VARCHAR(255), IN nu_aliquota DECIMAL(18,6), IN nu_aliquotafinanciado DECIMAL(18,6), IN nu_cnpj VARCHAR(20), IN nu_aliquotaoutros DECIMAL(18,6), IN vl_limitefinanciado DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_tipotransferencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipotransferencia), 0) + 1 INTO sq_tipotransferencia FROM Tipo_transferencia t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_transferencia (sq_tipotransferencia, nm_tipotransferencia, nu_aliquota, nu_aliquotafinanciado, nu_cnpj, nu_aliquotaoutros, vl_limitefinanciado)
  VALUES (sq_tipotransferencia, nm_tipotransferencia, nu_aliquota, nu_aliquotafinanciado, nu_cnpj, nu_aliquotaoutros, vl_limitefinanciado);
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_transferencia$$
CREATE PROCEDURE pe_Tipo_transferencia(IN sq_tipotransferencia VARCHAR(255), IN nm_tipotransferencia VARCHAR(255), IN nu_aliquota VARCHAR(255), IN nu_aliquotafinanciado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_aliquotaoutros VARCHAR(255), IN vl_limitefinanciado VARCHAR(255))
BEGIN
  IF sq_tipotransferencia IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Tipo_transferencia t
    WHERE (sq_tipotransferencia IS NULL OR t.sq_tipotransferencia = sq_tipotransferencia)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_transferencia$$
CREATE PROCEDURE pc_Tipo_transferencia(IN busca VARCHAR(255), IN sq_tipotransferencia VARCHAR(255), IN nm_tipotransferencia VARCHAR(255), IN nu_aliquota VARCHAR(255), IN nu_aliquotafinanciado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_aliquotaoutros VARCHAR(255), IN vl_limitefinanciado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_transferencia t
  WHERE (sq_tipotransferencia IS NULL OR t.sq_tipotransferencia = sq_tipotransferencia)
    AND (nm_tipotransferencia IS NULL OR t.nm_tipotransferencia = nm_tipotransferencia)
    AND (nu_aliquota IS NULL OR t.nu_aliquota = nu_aliquota)
    AND (nu_aliquotafinanciado IS NULL OR t.nu_aliquotafinanciado = nu_aliquotafinanciado)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_aliquotaoutros IS NULL OR t.nu_aliquotaoutros = nu_aliquotaoutros)
    AND (vl_limitefinanciado IS NULL OR t.vl_limitefinanciado = vl_limitefinanciado)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipotransferencia, t.nm_tipotransferencia) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipotransferencia, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_transferencia_Existe$$
CREATE FUNCTION pc_Tipo_transferencia_Existe(sq_tipotransferencia VARCHAR(255), nm_tipotransferencia VARCHAR(255), nu_aliquota VARCHAR(255), nu_aliquotafinanciado VARCHAR(255), nu_cnpj VARCHAR(255), nu_aliquotaoutros VARCHAR(255), vl_limitefinanciado VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Tipo_transferencia t
    WHERE (sq_tipotransferencia IS NULL OR t.sq_tipotransferencia = sq_tipotransferencia)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

-- ===================================================================================== Seguradora e apólice (frmCadSeguradora, frmCadApoliceSeguro)
DROP PROCEDURE IF EXISTS pi_Seguradora$$
CREATE PROCEDURE pi_Seguradora(IN nu_cnpj VARCHAR(20), IN nu_cnpjseguradora VARCHAR(20), IN nm_seguradora VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Seguradora (nu_cnpj, nu_cnpjseguradora, nm_seguradora, nu_telefone, nu_fax, ds_email, dt_desativacao)
  VALUES (nu_cnpj, nu_cnpjseguradora, nm_seguradora, nu_telefone, nu_fax, ds_email, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_Seguradora$$
CREATE PROCEDURE pe_Seguradora(IN nu_cnpj VARCHAR(255), IN nu_cnpjseguradora VARCHAR(255), IN nm_seguradora VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjseguradora IS NOT NULL THEN
    DELETE t FROM Seguradora t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Seguradora$$
CREATE PROCEDURE pc_Seguradora(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjseguradora VARCHAR(255), IN nm_seguradora VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Seguradora t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora)
    AND (nm_seguradora IS NULL OR t.nm_seguradora = nm_seguradora)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjseguradora, t.nm_seguradora) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjseguradora;
END$$

DROP FUNCTION IF EXISTS pc_Seguradora_Existe$$
CREATE FUNCTION pc_Seguradora_Existe(nu_cnpj VARCHAR(255), nu_cnpjseguradora VARCHAR(255), nm_seguradora VARCHAR(255), nu_telefone VARCHAR(255), nu_fax VARCHAR(255), ds_email VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Seguradora t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora));
END$$

DROP PROCEDURE IF EXISTS pi_Apolice_seguro$$
CREATE PROCEDURE pi_Apolice_seguro(INOUT sq_apolice INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjseguradora VARCHAR(20), IN nm_apolice VARCHAR(255), IN nu_apolice VARCHAR(255), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN vl_franquia DECIMAL(18,2), IN vl_premio DECIMAL(18,2), IN ds_observacao TEXT)
BEGIN
  IF IFNULL(sq_apolice, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_apolice), 0) + 1 INTO sq_apolice FROM Apolice_seguro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Apolice_seguro (sq_apolice, nu_cnpj, nu_cnpjseguradora, nm_apolice, nu_apolice, dt_inicio, dt_fim, vl_franquia, vl_premio, ds_observacao)
  VALUES (sq_apolice, nu_cnpj, nu_cnpjseguradora, nm_apolice, nu_apolice, dt_inicio, dt_fim, vl_franquia, vl_premio, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pe_Apolice_seguro$$
CREATE PROCEDURE pe_Apolice_seguro(IN sq_apolice VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjseguradora VARCHAR(255), IN nm_apolice VARCHAR(255), IN nu_apolice VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN vl_franquia VARCHAR(255), IN vl_premio VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjseguradora IS NOT NULL OR sq_apolice IS NOT NULL THEN
    DELETE t FROM Apolice_seguro t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora)
      AND (sq_apolice IS NULL OR t.sq_apolice = sq_apolice);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Apolice_seguro$$
CREATE PROCEDURE pc_Apolice_seguro(IN busca VARCHAR(255), IN sq_apolice VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjseguradora VARCHAR(255), IN nm_apolice VARCHAR(255), IN nu_apolice VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN vl_franquia VARCHAR(255), IN vl_premio VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Apolice_seguro t
  WHERE (sq_apolice IS NULL OR t.sq_apolice = sq_apolice)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora)
    AND (nm_apolice IS NULL OR t.nm_apolice = nm_apolice)
    AND (nu_apolice IS NULL OR t.nu_apolice = nu_apolice)
    AND (dt_inicio IS NULL OR t.dt_inicio = dt_inicio)
    AND (dt_fim IS NULL OR t.dt_fim = dt_fim)
    AND (vl_franquia IS NULL OR t.vl_franquia = vl_franquia)
    AND (vl_premio IS NULL OR t.vl_premio = vl_premio)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_apolice, t.nm_apolice) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjseguradora, t.sq_apolice;
END$$

DROP FUNCTION IF EXISTS pc_Apolice_seguro_Existe$$
CREATE FUNCTION pc_Apolice_seguro_Existe(sq_apolice VARCHAR(255), nu_cnpj VARCHAR(255), nu_cnpjseguradora VARCHAR(255), nm_apolice VARCHAR(255), nu_apolice VARCHAR(255), dt_inicio VARCHAR(255), dt_fim VARCHAR(255), vl_franquia VARCHAR(255), vl_premio VARCHAR(255), ds_observacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Apolice_seguro t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjseguradora IS NULL OR t.nu_cnpjseguradora = nu_cnpjseguradora)
      AND (sq_apolice IS NULL OR t.sq_apolice = sq_apolice));
END$$

-- ===================================================================================== Linha de transporte (frmCadLinhaTransporte)
DROP PROCEDURE IF EXISTS pi_Linha_transporte$$
CREATE PROCEDURE pi_Linha_transporte(INOUT sq_linhatransporte INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30), IN vl_tarifa DECIMAL(18,2), IN nm_linha VARCHAR(255), IN tp_transporte VARCHAR(255))
BEGIN
  IF IFNULL(sq_linhatransporte, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_linhatransporte), 0) + 1 INTO sq_linhatransporte FROM Linha_transporte t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Linha_transporte (sq_linhatransporte, nu_cnpj, nu_cnpjcpffornecredor, vl_tarifa, nm_linha, tp_transporte)
  VALUES (sq_linhatransporte, nu_cnpj, nu_cnpjcpffornecredor, vl_tarifa, nm_linha, tp_transporte);
END$$

DROP PROCEDURE IF EXISTS pe_Linha_transporte$$
CREATE PROCEDURE pe_Linha_transporte(IN sq_linhatransporte VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN vl_tarifa VARCHAR(255), IN nm_linha VARCHAR(255), IN tp_transporte VARCHAR(255))
BEGIN
  IF sq_linhatransporte IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Linha_transporte t
    WHERE (sq_linhatransporte IS NULL OR t.sq_linhatransporte = sq_linhatransporte)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Linha_transporte$$
CREATE PROCEDURE pc_Linha_transporte(IN busca VARCHAR(255), IN sq_linhatransporte VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN vl_tarifa VARCHAR(255), IN nm_linha VARCHAR(255), IN tp_transporte VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Linha_transporte t
  WHERE (sq_linhatransporte IS NULL OR t.sq_linhatransporte = sq_linhatransporte)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (vl_tarifa IS NULL OR t.vl_tarifa = vl_tarifa)
    AND (nm_linha IS NULL OR t.nm_linha = nm_linha)
    AND (tp_transporte IS NULL OR t.tp_transporte = tp_transporte)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_linhatransporte, t.nm_linha) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_linhatransporte, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Linha_transporte_Existe$$
CREATE FUNCTION pc_Linha_transporte_Existe(sq_linhatransporte VARCHAR(255), nu_cnpj VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), vl_tarifa VARCHAR(255), nm_linha VARCHAR(255), tp_transporte VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Linha_transporte t
    WHERE (sq_linhatransporte IS NULL OR t.sq_linhatransporte = sq_linhatransporte)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

-- As linhas com o nome da empresa que as opera (LinhaTransporte.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_RH_ConsLinhaTransporte$$
CREATE PROCEDURE pd_RH_ConsLinhaTransporte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_linhatransporte VARCHAR(20), IN tp_transporte VARCHAR(5))
BEGIN
  SELECT l.*, f.nm_fornecredor
  FROM Linha_transporte l
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cnpjcpffornecredor = l.nu_cnpjcpffornecredor
  WHERE l.nu_cnpj = nu_cnpj
    AND (sq_linhatransporte IS NULL OR sq_linhatransporte = '' OR l.sq_linhatransporte = sq_linhatransporte)
    AND (tp_transporte IS NULL OR tp_transporte = '' OR l.tp_transporte = tp_transporte)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.sq_linhatransporte, l.nm_linha, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nm_linha;
END$$

-- ===================================================================================== Pneu (frmCadPneu)
DROP PROCEDURE IF EXISTS pi_Pneu$$
CREATE PROCEDURE pi_Pneu(INOUT sq_pneu INT, IN nu_cnpj VARCHAR(20), IN dt_compra DATETIME, IN nm_fabricante VARCHAR(255), IN qt_pneu INT, IN nu_serie VARCHAR(255), IN vl_notafiscal DECIMAL(18,2), IN dt_ano VARCHAR(20), IN nm_modelo VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN dt_emissao DATETIME, IN sq_veiculo INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN vl_pneu DECIMAL(18,2), IN tp_estado VARCHAR(255), IN km_vidautil INT, IN sg_extensao VARCHAR(20))
BEGIN
  IF IFNULL(sq_pneu, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_pneu), 0) + 1 INTO sq_pneu FROM Pneu t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Pneu (sq_pneu, nu_cnpj, dt_compra, nm_fabricante, qt_pneu, nu_serie, vl_notafiscal, dt_ano, nm_modelo, nu_notafiscal, dt_emissao, sq_veiculo, nu_cnpjcpffornecredor, vl_pneu, tp_estado, km_vidautil, sg_extensao)
  VALUES (sq_pneu, nu_cnpj, dt_compra, nm_fabricante, qt_pneu, nu_serie, vl_notafiscal, dt_ano, nm_modelo, nu_notafiscal, dt_emissao, sq_veiculo, nu_cnpjcpffornecredor, vl_pneu, tp_estado, km_vidautil, sg_extensao);
END$$

DROP PROCEDURE IF EXISTS pe_Pneu$$
CREATE PROCEDURE pe_Pneu(IN sq_pneu VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_compra VARCHAR(255), IN nm_fabricante VARCHAR(255), IN qt_pneu VARCHAR(255), IN nu_serie VARCHAR(255), IN vl_notafiscal VARCHAR(255), IN dt_ano VARCHAR(255), IN nm_modelo VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN dt_emissao VARCHAR(255), IN sq_veiculo VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN vl_pneu VARCHAR(255), IN tp_estado VARCHAR(255), IN km_vidautil VARCHAR(255), IN sg_extensao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_pneu IS NOT NULL OR sq_veiculo IS NOT NULL THEN
    DELETE t FROM Pneu t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_pneu IS NULL OR t.sq_pneu = sq_pneu)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Pneu$$
CREATE PROCEDURE pc_Pneu(IN busca VARCHAR(255), IN sq_pneu VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_compra VARCHAR(255), IN nm_fabricante VARCHAR(255), IN qt_pneu VARCHAR(255), IN nu_serie VARCHAR(255), IN vl_notafiscal VARCHAR(255), IN dt_ano VARCHAR(255), IN nm_modelo VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN dt_emissao VARCHAR(255), IN sq_veiculo VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN vl_pneu VARCHAR(255), IN tp_estado VARCHAR(255), IN km_vidautil VARCHAR(255), IN sg_extensao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Pneu t
  WHERE (sq_pneu IS NULL OR t.sq_pneu = sq_pneu)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_compra IS NULL OR t.dt_compra = dt_compra)
    AND (nm_fabricante IS NULL OR t.nm_fabricante = nm_fabricante)
    AND (qt_pneu IS NULL OR t.qt_pneu = qt_pneu)
    AND (nu_serie IS NULL OR t.nu_serie = nu_serie)
    AND (vl_notafiscal IS NULL OR t.vl_notafiscal = vl_notafiscal)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (nm_modelo IS NULL OR t.nm_modelo = nm_modelo)
    AND (nu_notafiscal IS NULL OR t.nu_notafiscal = nu_notafiscal)
    AND (dt_emissao IS NULL OR t.dt_emissao = dt_emissao)
    AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (vl_pneu IS NULL OR t.vl_pneu = vl_pneu)
    AND (tp_estado IS NULL OR t.tp_estado = tp_estado)
    AND (km_vidautil IS NULL OR t.km_vidautil = km_vidautil)
    AND (sg_extensao IS NULL OR t.sg_extensao = sg_extensao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nm_fabricante, t.nm_modelo, t.nu_serie) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_pneu, t.sq_veiculo;
END$$

DROP FUNCTION IF EXISTS pc_Pneu_Existe$$
CREATE FUNCTION pc_Pneu_Existe(sq_pneu VARCHAR(255), nu_cnpj VARCHAR(255), dt_compra VARCHAR(255), nm_fabricante VARCHAR(255), qt_pneu VARCHAR(255), nu_serie VARCHAR(255), vl_notafiscal VARCHAR(255), dt_ano VARCHAR(255), nm_modelo VARCHAR(255), nu_notafiscal VARCHAR(255), dt_emissao VARCHAR(255), sq_veiculo VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), vl_pneu VARCHAR(255), tp_estado VARCHAR(255), km_vidautil VARCHAR(255), sg_extensao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Pneu t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_pneu IS NULL OR t.sq_pneu = sq_pneu)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo));
END$$

-- Os pneus do exercício com a placa e o modelo do veículo e o nome do fornecedor (Pneu.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_Frota_ConsPneuCompleto$$
CREATE PROCEDURE pd_Frota_ConsPneuCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo VARCHAR(20), IN sq_pneu VARCHAR(20))
BEGIN
  SELECT p.*, v.nu_placa, v.nm_modelo AS nm_modeloveiculo, f.nm_fornecredor, IFNULL(p.vl_pneu, 0) * IFNULL(p.qt_pneu, 1) AS vl_total
  FROM Pneu p
  LEFT JOIN Veiculo v ON v.nu_cnpj = p.nu_cnpj AND v.sq_veiculo = p.sq_veiculo
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cnpjcpffornecredor = p.nu_cnpjcpffornecredor
  WHERE p.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR p.dt_ano = dt_ano)
    AND (sq_veiculo IS NULL OR sq_veiculo = '' OR p.sq_veiculo = sq_veiculo)
    AND (sq_pneu IS NULL OR sq_pneu = '' OR p.sq_pneu = sq_pneu)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', v.nu_placa, p.nm_fabricante, p.nm_modelo, p.nu_serie) LIKE CONCAT('%', busca, '%'))
  ORDER BY v.nu_placa, p.dt_compra;
END$$

-- ===================================================================================== Manutenção de veículo (frmCadManutencaoVeiculo)
DROP PROCEDURE IF EXISTS pi_Manutencao_veiculo$$
CREATE PROCEDURE pi_Manutencao_veiculo(INOUT sq_manutencao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo INT, IN dt_saida DATETIME, IN ds_motivo TEXT, IN dt_entrega DATETIME, IN vl_orcado DECIMAL(18,2), IN dt_retorno DATETIME, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN im_notafiscal LONGBLOB, IN sg_extensao VARCHAR(20), IN dt_anomes VARCHAR(20), IN sg_uf VARCHAR(20), IN dt_validade DATETIME, IN sq_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_cnpjempenho VARCHAR(30), IN dt_empenho DATETIME, IN cd_centrocusto INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN tp_manutencao VARCHAR(255))
BEGIN
  IF IFNULL(sq_manutencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_manutencao), 0) + 1 INTO sq_manutencao FROM Manutencao_veiculo t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Manutencao_veiculo (sq_manutencao, nu_cnpj, dt_ano, sq_veiculo, dt_saida, ds_motivo, dt_entrega, vl_orcado, dt_retorno, nu_notafiscal, nu_serie, dt_emissao, vl_notafiscal, im_notafiscal, sg_extensao, dt_anomes, sg_uf, dt_validade, sq_empenho, dt_anoempenho, nu_cnpjempenho, dt_empenho, cd_centrocusto, nu_cnpjcpffornecredor, tp_manutencao)
  VALUES (sq_manutencao, nu_cnpj, dt_ano, sq_veiculo, dt_saida, ds_motivo, dt_entrega, vl_orcado, dt_retorno, nu_notafiscal, nu_serie, dt_emissao, vl_notafiscal, im_notafiscal, sg_extensao, dt_anomes, sg_uf, dt_validade, sq_empenho, dt_anoempenho, nu_cnpjempenho, dt_empenho, cd_centrocusto, nu_cnpjcpffornecredor, tp_manutencao);
END$$

DROP FUNCTION IF EXISTS pc_Manutencao_veiculo_Existe$$
CREATE FUNCTION pc_Manutencao_veiculo_Existe(sq_manutencao VARCHAR(255), nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_veiculo VARCHAR(255), dt_saida VARCHAR(255), ds_motivo VARCHAR(255), dt_entrega VARCHAR(255), vl_orcado VARCHAR(255), dt_retorno VARCHAR(255), nu_notafiscal VARCHAR(255), nu_serie VARCHAR(255), dt_emissao VARCHAR(255), vl_notafiscal VARCHAR(255), im_notafiscal VARCHAR(255), sg_extensao VARCHAR(255), dt_anomes VARCHAR(255), sg_uf VARCHAR(255), dt_validade VARCHAR(255), sq_empenho VARCHAR(255), dt_anoempenho VARCHAR(255), nu_cnpjempenho VARCHAR(255), dt_empenho VARCHAR(255), cd_centrocusto VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), tp_manutencao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Manutencao_veiculo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_manutencao IS NULL OR t.sq_manutencao = sq_manutencao)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo));
END$$

-- ===================================================================================== Depreciação por grupo (frmCadDepreciacaoGrupo)
DROP PROCEDURE IF EXISTS pi_Grupo_depreciacao_unid_gestora$$
CREATE PROCEDURE pi_Grupo_depreciacao_unid_gestora(IN cd_grupo VARCHAR(60), IN nu_cnpj VARCHAR(20), IN nu_percdepreciacao DECIMAL(18,6), IN nu_percvalorresidual DECIMAL(18,6), IN nu_anosvidautileconomica INT)
BEGIN
  INSERT INTO Grupo_depreciacao_unid_gestora (cd_grupo, nu_cnpj, nu_percdepreciacao, nu_percvalorresidual, nu_anosvidautileconomica)
  VALUES (cd_grupo, nu_cnpj, nu_percdepreciacao, nu_percvalorresidual, nu_anosvidautileconomica);
END$$

DROP PROCEDURE IF EXISTS pe_Grupo_depreciacao_unid_gestora$$
CREATE PROCEDURE pe_Grupo_depreciacao_unid_gestora(IN cd_grupo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_percdepreciacao VARCHAR(255), IN nu_percvalorresidual VARCHAR(255), IN nu_anosvidautileconomica VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_grupo IS NOT NULL THEN
    DELETE t FROM Grupo_depreciacao_unid_gestora t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_grupo IS NULL OR t.cd_grupo = cd_grupo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Grupo_depreciacao_unid_gestora$$
CREATE PROCEDURE pc_Grupo_depreciacao_unid_gestora(IN busca VARCHAR(255), IN cd_grupo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_percdepreciacao VARCHAR(255), IN nu_percvalorresidual VARCHAR(255), IN nu_anosvidautileconomica VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Grupo_depreciacao_unid_gestora t
  WHERE (cd_grupo IS NULL OR t.cd_grupo = cd_grupo)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_percdepreciacao IS NULL OR t.nu_percdepreciacao = nu_percdepreciacao)
    AND (nu_percvalorresidual IS NULL OR t.nu_percvalorresidual = nu_percvalorresidual)
    AND (nu_anosvidautileconomica IS NULL OR t.nu_anosvidautileconomica = nu_anosvidautileconomica)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_grupo;
END$$

DROP FUNCTION IF EXISTS pc_Grupo_depreciacao_unid_gestora_Existe$$
CREATE FUNCTION pc_Grupo_depreciacao_unid_gestora_Existe(cd_grupo VARCHAR(255), nu_cnpj VARCHAR(255), nu_percdepreciacao VARCHAR(255), nu_percvalorresidual VARCHAR(255), nu_anosvidautileconomica VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Grupo_depreciacao_unid_gestora t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_grupo IS NULL OR t.cd_grupo = cd_grupo));
END$$

-- A depreciação dos grupos da unidade gestora com o nome do grupo (GrupoDepreciacaoUnidGestora.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsGrupoDepreciacaoUnidGestora$$
CREATE PROCEDURE pd_Patrimonio_ConsGrupoDepreciacaoUnidGestora(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN cd_grupo VARCHAR(60))
BEGIN
  SELECT d.*, g.nm_grupo
  FROM Grupo_depreciacao_unid_gestora d
  LEFT JOIN Grupo g ON g.cd_grupo = d.cd_grupo
  WHERE d.nu_cnpj = nu_cnpj
    AND (cd_grupo IS NULL OR cd_grupo = '' OR d.cd_grupo = cd_grupo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', d.cd_grupo, g.nm_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY d.cd_grupo;
END$$

DELIMITER ;
