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

-- Alterar o tipo de transferência (frmCadTipoTransferencia, Gravar na alteração).
DROP PROCEDURE IF EXISTS pa_Tipo_transferencia$$
CREATE PROCEDURE pa_Tipo_transferencia(IN sq_tipotransferencia INT, IN nm_tipotransferencia VARCHAR(255), IN nu_aliquota DECIMAL(18,6), IN nu_aliquotafinanciado DECIMAL(18,6), IN nu_cnpj VARCHAR(20), IN nu_aliquotaoutros DECIMAL(18,6), IN vl_limitefinanciado DECIMAL(18,2))
BEGIN
  UPDATE Tipo_transferencia t SET t.nm_tipotransferencia = nm_tipotransferencia, t.nu_aliquota = nu_aliquota, t.nu_aliquotafinanciado = nu_aliquotafinanciado,
         t.nu_aliquotaoutros = nu_aliquotaoutros, t.vl_limitefinanciado = vl_limitefinanciado
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_tipotransferencia = sq_tipotransferencia;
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

-- Alterar a linha de transporte (frmCadLinhaTransporte, Gravar na alteração).
DROP PROCEDURE IF EXISTS pa_Linha_transporte$$
CREATE PROCEDURE pa_Linha_transporte(IN sq_linhatransporte INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30), IN vl_tarifa DECIMAL(18,2), IN nm_linha VARCHAR(255), IN tp_transporte VARCHAR(255))
BEGIN
  UPDATE Linha_transporte t SET t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, t.vl_tarifa = vl_tarifa, t.nm_linha = nm_linha, t.tp_transporte = tp_transporte
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_linhatransporte = sq_linhatransporte;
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
  SELECT l.*, l.sq_linhatransporte AS sq_linhaTransporte, f.nm_fornecredor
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

-- Alterar o pneu (frmCadPneu, Gravar na alteração).
DROP PROCEDURE IF EXISTS pa_Pneu$$
CREATE PROCEDURE pa_Pneu(IN nu_cnpj VARCHAR(20), IN dt_compra DATETIME, IN nm_fabricante VARCHAR(255), IN qt_pneu INT, IN nu_serie VARCHAR(255), IN vl_notafiscal DECIMAL(18,2), IN dt_ano VARCHAR(20), IN sq_pneu INT, IN nm_modelo VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN dt_emissao DATETIME, IN sq_veiculo INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN vl_pneu DECIMAL(18,2), IN tp_estado VARCHAR(255), IN km_vidautil INT, IN sg_extensao VARCHAR(20))
BEGIN
  UPDATE Pneu t SET t.dt_compra = dt_compra, t.nm_fabricante = nm_fabricante, t.qt_pneu = qt_pneu, t.nu_serie = nu_serie, t.vl_notafiscal = vl_notafiscal,
         t.nm_modelo = nm_modelo, t.nu_notafiscal = nu_notafiscal, t.dt_emissao = dt_emissao, t.sq_veiculo = sq_veiculo, t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
         t.vl_pneu = vl_pneu, t.tp_estado = tp_estado, t.km_vidautil = km_vidautil, t.sg_extensao = sg_extensao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_pneu = sq_pneu;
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

-- ===================================================================================== Estoque: a movimentação dos produtos
-- Movimentacao_produto guarda, por almoxarifado, lote, produto e dia, as quantidades e valores de cada tipo de
-- movimento e o estoque ao fim do dia (qt_estoque) com o custo médio (vl_medio). Cada entrada ou saída grava o dia e
-- soma a diferença ao estoque dos dias seguintes. tp_movimentacao: Inventario, Aquisicao, EntradaDireta, Doacao
-- (entradas), Requisicao, Avaria (saídas), Estorno (volta de uma saída), TransferenciaEntrada, TransferenciaSaida.
-- sq_subalmoxarifado é o almoxarifado (MovimentacaoProduto.Gravar passa o do inventário nele).
DROP PROCEDURE IF EXISTS pd_GravarMovimentacaoProduto$$
CREATE PROCEDURE pd_GravarMovimentacaoProduto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto INT, IN dt_movimentacao DATETIME,
                                              IN qt_produto DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN tp_movimentacao VARCHAR(30),
                                              IN sq_subalmoxarifado INT, IN nu_lote VARCHAR(60), INOUT sq_movimentacao INT)
BEGIN
  DECLARE v_dia DATETIME DEFAULT DATE(IFNULL(dt_movimentacao, NOW()));
  DECLARE v_lote VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_lote), ''), '0');
  DECLARE v_saldo DECIMAL(18,4) DEFAULT 0;
  DECLARE v_medio DECIMAL(18,6) DEFAULT 0;
  DECLARE v_sinal INT DEFAULT IF(tp_movimentacao IN ('Requisicao', 'Avaria', 'TransferenciaSaida'), -1, 1);
  DECLARE v_qt DECIMAL(18,4) DEFAULT IFNULL(qt_produto, 0);
  DECLARE v_vl DECIMAL(18,2);
  -- o estoque e o custo médio ao fim do dia anterior (ou do próprio dia, já movimentado)
  SELECT IFNULL(m.qt_estoque, 0), IFNULL(m.vl_medio, 0) INTO v_saldo, v_medio
  FROM Movimentacao_produto m
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_almoxarifado = sq_subalmoxarifado AND m.nu_lote = v_lote AND m.sq_produto = sq_produto
    AND m.dt_movimentacao <= v_dia
  ORDER BY m.dt_movimentacao DESC LIMIT 1;
  IF v_sinal = 1 AND tp_movimentacao <> 'Estorno' AND v_saldo + v_qt > 0 THEN
    SET v_medio = (GREATEST(v_saldo, 0) * v_medio + v_qt * IFNULL(vl_unitario, v_medio)) / (GREATEST(v_saldo, 0) + v_qt);
  END IF;
  SET v_vl = ROUND(v_qt * IF(v_sinal = 1 AND tp_movimentacao <> 'Estorno', IFNULL(vl_unitario, v_medio), v_medio), 2);
  INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_estoque, vl_medio,
         qt_inventario, vl_inventario, qt_aquisicao, vl_aquisicao, qt_entradadireta, vl_entradadireta, qt_doacao, vl_doacao,
         qt_requisicao, vl_requisicao, qt_estorno, vl_estorno, qt_avaria, vl_avaria, qt_transferenciaentrada, qt_transferenciasaida)
  SELECT nu_cnpj, dt_ano, sq_subalmoxarifado, v_lote, sq_produto, v_dia, v_saldo + v_sinal * v_qt, v_medio,
         IF(tp_movimentacao = 'Inventario', v_qt, 0), IF(tp_movimentacao = 'Inventario', v_vl, 0),
         IF(tp_movimentacao = 'Aquisicao', v_qt, 0), IF(tp_movimentacao = 'Aquisicao', v_vl, 0),
         IF(tp_movimentacao = 'EntradaDireta', v_qt, 0), IF(tp_movimentacao = 'EntradaDireta', v_vl, 0),
         IF(tp_movimentacao = 'Doacao', v_qt, 0), IF(tp_movimentacao = 'Doacao', v_vl, 0),
         IF(tp_movimentacao = 'Requisicao', v_qt, 0), IF(tp_movimentacao = 'Requisicao', v_vl, 0),
         IF(tp_movimentacao = 'Estorno', v_qt, 0), IF(tp_movimentacao = 'Estorno', v_vl, 0),
         IF(tp_movimentacao = 'Avaria', v_qt, 0), IF(tp_movimentacao = 'Avaria', v_vl, 0),
         IF(tp_movimentacao = 'TransferenciaEntrada', v_qt, 0), IF(tp_movimentacao = 'TransferenciaSaida', v_qt, 0)
  ON DUPLICATE KEY UPDATE
         qt_estoque = IFNULL(Movimentacao_produto.qt_estoque, 0) + v_sinal * v_qt, vl_medio = v_medio,
         qt_inventario = IFNULL(Movimentacao_produto.qt_inventario, 0) + VALUES(qt_inventario), vl_inventario = IFNULL(Movimentacao_produto.vl_inventario, 0) + VALUES(vl_inventario),
         qt_aquisicao = IFNULL(Movimentacao_produto.qt_aquisicao, 0) + VALUES(qt_aquisicao), vl_aquisicao = IFNULL(Movimentacao_produto.vl_aquisicao, 0) + VALUES(vl_aquisicao),
         qt_entradadireta = IFNULL(Movimentacao_produto.qt_entradadireta, 0) + VALUES(qt_entradadireta), vl_entradadireta = IFNULL(Movimentacao_produto.vl_entradadireta, 0) + VALUES(vl_entradadireta),
         qt_doacao = IFNULL(Movimentacao_produto.qt_doacao, 0) + VALUES(qt_doacao), vl_doacao = IFNULL(Movimentacao_produto.vl_doacao, 0) + VALUES(vl_doacao),
         qt_requisicao = IFNULL(Movimentacao_produto.qt_requisicao, 0) + VALUES(qt_requisicao), vl_requisicao = IFNULL(Movimentacao_produto.vl_requisicao, 0) + VALUES(vl_requisicao),
         qt_estorno = IFNULL(Movimentacao_produto.qt_estorno, 0) + VALUES(qt_estorno), vl_estorno = IFNULL(Movimentacao_produto.vl_estorno, 0) + VALUES(vl_estorno),
         qt_avaria = IFNULL(Movimentacao_produto.qt_avaria, 0) + VALUES(qt_avaria), vl_avaria = IFNULL(Movimentacao_produto.vl_avaria, 0) + VALUES(vl_avaria),
         qt_transferenciaentrada = IFNULL(Movimentacao_produto.qt_transferenciaentrada, 0) + VALUES(qt_transferenciaentrada),
         qt_transferenciasaida = IFNULL(Movimentacao_produto.qt_transferenciasaida, 0) + VALUES(qt_transferenciasaida);
  -- os dias seguintes já movimentados levam a diferença
  UPDATE Movimentacao_produto m SET m.qt_estoque = IFNULL(m.qt_estoque, 0) + v_sinal * v_qt
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_almoxarifado = sq_subalmoxarifado AND m.nu_lote = v_lote AND m.sq_produto = sq_produto
    AND m.dt_movimentacao > v_dia;
  SET sq_movimentacao = sq_produto;
END$$

-- O estoque de um produto num almoxarifado (todos os lotes) até uma data; NULL: até hoje.
DROP FUNCTION IF EXISTS ix_estoque_produto$$
CREATE FUNCTION ix_estoque_produto(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_almoxarifado INT, p_produto INT, p_data DATETIME) RETURNS DECIMAL(18,4)
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(m.qt_estoque), 0) FROM Movimentacao_produto m
          WHERE m.nu_cnpj = p_cnpj AND m.dt_ano = p_ano AND (p_almoxarifado IS NULL OR m.sq_almoxarifado = p_almoxarifado) AND m.sq_produto = p_produto
            AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2
                                     WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote
                                       AND m2.sq_produto = m.sq_produto AND m2.dt_movimentacao <= IFNULL(p_data, NOW())));
END$$

-- Os lotes do produto com estoque no almoxarifado (a lista de lotes das telas de requisição, baixa e avaria; Produto.ConsultarLotes).
DROP PROCEDURE IF EXISTS pd_Global_ConsLotesProduto$$
CREATE PROCEDURE pd_Global_ConsLotesProduto(IN sq_produto VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
                                            IN dt_movimentacao VARCHAR(40), IN nu_lote VARCHAR(60), IN busca VARCHAR(255))
BEGIN
  SELECT m.nu_cnpj, m.dt_ano, m.nu_lote, IF(m.nu_lote = '0', '(SEM LOTE)', m.nu_lote) AS nu_loteExibicao, IF(m.nu_lote = '0', '(SEM LOTE)', m.nu_lote) AS nu_loteBaixa,
         m.sq_almoxarifado, m.sq_produto, m.qt_estoque, m.vl_medio,
         (SELECT MAX(i.dt_validade) FROM Item_inventario i WHERE i.nu_cnpj = m.nu_cnpj AND i.sq_almoxarifado = m.sq_almoxarifado AND i.nu_lote = m.nu_lote AND i.sq_produto = m.sq_produto) AS dt_validade
  FROM Movimentacao_produto m
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_produto = sq_produto
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR m.sq_almoxarifado = sq_almoxarifado)
    AND (nu_lote IS NULL OR nu_lote = '' OR m.nu_lote = nu_lote)
    AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2
                             WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote
                               AND m2.sq_produto = m.sq_produto AND m2.dt_movimentacao <= IFNULL(ix_data(dt_movimentacao), NOW()))
    AND m.qt_estoque > 0
  ORDER BY dt_validade, m.nu_lote;
END$$

-- ===================================================================================== Requisição (frmCadRequisicao, frmAprovacaoRequisicao, frmCadBaixaRequisicao)
DROP PROCEDURE IF EXISTS pi_Requisicao$$
CREATE PROCEDURE pi_Requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), INOUT sq_requisicao INT, IN dt_requisicao DATETIME, IN dt_anomes VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN sq_setor INT, IN sq_almoxarifado INT, IN ds_observacao TEXT, IN tp_situacao VARCHAR(5), IN fl_baixaautomatica TINYINT(1), IN sq_requisicaoreferencia INT, IN nu_cpfusuariocriacao VARCHAR(30), IN sq_grupoempresacriacao INT, IN nu_cpfusuariobaixa VARCHAR(30), IN sq_grupoempresabaixa INT)
BEGIN
  IF IFNULL(sq_requisicao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_requisicao), 0) + 1 INTO sq_requisicao FROM Requisicao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Requisicao (nu_cnpj, dt_ano, sq_requisicao, dt_requisicao, dt_anomes, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor, sq_almoxarifado, ds_observacao, tp_situacao, fl_baixaautomatica, sq_requisicaoreferencia, nu_cpfusuariocriacao, sq_grupoempresacriacao, nu_cpfusuariobaixa, sq_grupoempresabaixa)
  VALUES (nu_cnpj, dt_ano, sq_requisicao, dt_requisicao, dt_anomes, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor, sq_almoxarifado, ds_observacao, tp_situacao, fl_baixaautomatica, sq_requisicaoreferencia, nu_cpfusuariocriacao, sq_grupoempresacriacao, nu_cpfusuariobaixa, sq_grupoempresabaixa);
END$$

DROP PROCEDURE IF EXISTS pa_Requisicao$$
CREATE PROCEDURE pa_Requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN dt_requisicao DATETIME, IN dt_anomes VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN sq_setor INT, IN sq_almoxarifado INT, IN ds_observacao TEXT, IN tp_situacao VARCHAR(5), IN fl_baixaautomatica TINYINT(1), IN sq_requisicaoreferencia INT, IN nu_cpfusuariocriacao VARCHAR(30), IN sq_grupoempresacriacao INT, IN nu_cpfusuariobaixa VARCHAR(30), IN sq_grupoempresabaixa INT)
BEGIN
  UPDATE Requisicao t SET
    t.dt_requisicao = dt_requisicao,
    t.dt_anomes = dt_anomes,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.cd_orgao = cd_orgao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.sq_setor = sq_setor,
    t.sq_almoxarifado = sq_almoxarifado,
    t.ds_observacao = ds_observacao,
    t.tp_situacao = tp_situacao,
    t.fl_baixaautomatica = fl_baixaautomatica,
    t.sq_requisicaoreferencia = sq_requisicaoreferencia,
    t.nu_cpfusuariobaixa = nu_cpfusuariobaixa,
    t.sq_grupoempresabaixa = sq_grupoempresabaixa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_requisicao = sq_requisicao;
END$$

DROP PROCEDURE IF EXISTS pi_requisicao_item_requisicao$$
CREATE PROCEDURE pi_requisicao_item_requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_produto INT, IN qt_produto DECIMAL(18,4), IN qt_aprovado DECIMAL(18,4))
BEGIN
  INSERT INTO Item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_produto, qt_produto, qt_aprovado)
  VALUES (nu_cnpj, dt_ano, sq_requisicao, sq_produto, qt_produto, qt_aprovado);
END$$

DROP PROCEDURE IF EXISTS pe_requisicao_item_requisicao$$
CREATE PROCEDURE pe_requisicao_item_requisicao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_requisicao VARCHAR(255), IN sq_produto VARCHAR(255), IN qt_produto VARCHAR(255), IN qt_aprovado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_requisicao IS NOT NULL OR sq_produto IS NOT NULL THEN
    DELETE t FROM Item_requisicao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_requisicao IS NULL OR t.sq_requisicao = sq_requisicao)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto);
  END IF;
END$$

-- A requisição excluída leva os seus itens (a tela só exclui a que não foi baixada nem autorizada).
DROP PROCEDURE IF EXISTS pe_Requisicao$$
CREATE PROCEDURE pe_Requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT)
BEGIN
  DELETE t FROM Item_requisicao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_requisicao = sq_requisicao;
  DELETE t FROM Requisicao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_requisicao = sq_requisicao;
END$$

-- As requisições do exercício com solicitante, estrutura, almoxarifado e situação (consulta das telas da requisição).
-- cd_orgao, cd_unidOrcamentaria e sq_setor podem vir como listas separadas por ';' (o perfil Requisitante só vê as suas);
-- tp_situacao também (ex.: '1;2').
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_ConsRequisicao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(20),
                                                IN cd_orgao VARCHAR(4000), IN cd_unidOrcamentaria VARCHAR(4000), IN sq_setor VARCHAR(4000),
                                                IN tp_situacao VARCHAR(60), IN sq_almoxarifado VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT r.nu_cnpj, r.dt_ano, r.sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, r.dt_anomes,
         r.cd_orgao, o.nm_orgao, r.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         r.sq_setor, s.nu_setor, s.nm_setor, r.nu_cpffunc AS nu_cpffuncSolic, r.nu_matricula, f.nm_funcionario AS nm_funcSolicitante,
         r.sq_almoxarifado, a.nm_almoxarifado, r.tp_situacao,
         CASE r.tp_situacao WHEN '1' THEN 'Pendente' WHEN '2' THEN 'Autorizada' WHEN '3' THEN 'Não Aprovada' WHEN '4' THEN 'Rascunho' WHEN '5' THEN 'Baixada' END AS ds_situacao,
         CASE r.tp_situacao WHEN '1' THEN 'Em Análise' WHEN '2' THEN 'Aprovado' WHEN '3' THEN 'Não Aprovado' WHEN '4' THEN 'Rascunho' WHEN '5' THEN 'Baixado' END AS status_requisicao,
         r.nu_cpfusuariocriacao AS nu_cpfUsuarioCriacao,
         IF(IFNULL(r.fl_baixaautomatica, 0) = 1, 'True', 'False') AS fl_baixaAutomatica, r.sq_requisicaoreferencia AS sq_requisicaoReferencia,
         IF(IFNULL(rr.fl_baixaautomatica, 0) = 1, 'True', 'False') AS fl_baixaAutomaticaRequisicaoReferencia, r.ds_observacao,
         (SELECT COUNT(*) FROM Item_requisicao i WHERE i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_requisicao = r.sq_requisicao) AS qt_itens
  FROM Requisicao r
  LEFT JOIN Requisicao rr ON rr.nu_cnpj = r.nu_cnpj AND rr.dt_ano = r.dt_ano AND rr.sq_requisicao = r.sq_requisicaoreferencia
  LEFT JOIN Orgao o ON o.nu_cnpj = r.nu_cnpj AND o.dt_ano = r.dt_ano AND o.cd_orgao = r.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = r.nu_cnpj AND u.dt_ano = r.dt_ano AND u.cd_unidorcamentaria = r.cd_unidorcamentaria
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Funcionario f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND (r.nu_matricula IS NULL OR r.nu_matricula = '' OR f.nu_matricula = r.nu_matricula)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = r.nu_cnpj AND a.sq_almoxarifado = r.sq_almoxarifado
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
    AND (sq_requisicao IS NULL OR sq_requisicao = '' OR sq_requisicao = '0' OR r.sq_requisicao = sq_requisicao)
    AND (cd_orgao IS NULL OR cd_orgao = '' OR FIND_IN_SET(r.cd_orgao, REPLACE(cd_orgao, ';', ',')) > 0)
    AND (cd_unidOrcamentaria IS NULL OR cd_unidOrcamentaria = '' OR FIND_IN_SET(r.cd_unidorcamentaria, REPLACE(cd_unidOrcamentaria, ';', ',')) > 0)
    AND (sq_setor IS NULL OR sq_setor = '' OR FIND_IN_SET(r.sq_setor, REPLACE(sq_setor, ';', ',')) > 0)
    AND (tp_situacao IS NULL OR tp_situacao = '' OR FIND_IN_SET(r.tp_situacao, REPLACE(tp_situacao, ';', ',')) > 0)
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR r.sq_almoxarifado = sq_almoxarifado)
    AND (dt_anomes IS NULL OR dt_anomes = '' OR r.dt_anomes <= dt_anomes)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.sq_requisicao, f.nm_funcionario, s.nm_setor, a.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.sq_requisicao DESC;
END$$

-- O que a consulta da requisição não traz: a observação e o almoxarifado (sugerido pelo solicitante).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsRequisicaoCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ConsRequisicaoCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT)
BEGIN
  SELECT r.*, a.nm_almoxarifado, r.sq_almoxarifado AS sq_almoxarifadoSugerido, a.nm_almoxarifado AS nm_almoxarifadoSugerido
  FROM Requisicao r
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = r.nu_cnpj AND a.sq_almoxarifado = r.sq_almoxarifado
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_requisicao = sq_requisicao;
END$$

-- Os itens da requisição, nas colunas de texto que a tela agrupa (sq_produto, sq_requisicao e dt_requisicao como texto,
-- nu_lote como número), com o estoque de cada produto no almoxarifado da requisição.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItemRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_ConsItemRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN fl_baixaautomatica VARCHAR(5))
BEGIN
  SELECT CAST(i.sq_produto AS CHAR) AS sq_produto, p.nm_produto, IFNULL(us.sg_unidade, u.sg_unidade) AS sg_unidade, p.cd_grupo,
         0 AS nu_lote, '(SEM LOTE)' AS nu_loteExibicao, i.qt_produto, i.qt_aprovado,
         CAST(r.sq_requisicao AS CHAR) AS sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao,
         ix_estoque_produto(r.nu_cnpj, r.dt_ano, r.sq_almoxarifado, i.sq_produto, NULL) AS qt_estoque
  FROM Item_requisicao i
  JOIN Requisicao r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_requisicao = i.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  LEFT JOIN Unidade_medida us ON us.sq_unidade = pa.sq_unidade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_requisicao = sq_requisicao
  ORDER BY p.nm_produto;
END$$

-- Os administradores do almoxarifado (avisados de cada requisição): os CPFs da lista JSON dos parâmetros do almoxarifado.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ObterAdminAlmoxarifado$$
CREATE PROCEDURE pd_Almoxarifado_ObterAdminAlmoxarifado(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT j.nu_cpf
  FROM Parametros_almoxarifado p,
       JSON_TABLE(IF(JSON_VALID(p.ds_jsonadministradores), p.ds_jsonadministradores, '[]'), '$[*]' COLUMNS (nu_cpf VARCHAR(20) PATH '$.nu_cpf')) j
  WHERE p.nu_cnpj = nu_cnpj AND j.nu_cpf IS NOT NULL;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_AtualizarSituacaoRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_AtualizarSituacaoRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN tp_situacao VARCHAR(5))
BEGIN
  UPDATE Requisicao r SET r.tp_situacao = tp_situacao
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_requisicao = sq_requisicao;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_AtualizarQtAprovadoItemRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_AtualizarQtAprovadoItemRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_produto INT, IN qt_aprovado DECIMAL(18,4))
BEGIN
  UPDATE Item_requisicao i SET i.qt_aprovado = qt_aprovado
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_requisicao = sq_requisicao AND i.sq_produto = sq_produto;
END$$

-- Uma requisição nova com os dados e os itens de outra, na data informada, pendente (ou autorizada, quando a unidade não
-- aprova requisições: a mesma regra da tela, pela situação da requisição de origem) e sem baixa.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ClonarRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_ClonarRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN dt_requisicao DATETIME, IN nu_cpfusuariocriacao VARCHAR(30))
BEGIN
  DECLARE v_nova INT;
  SELECT IFNULL(MAX(r.sq_requisicao), 0) + 1 INTO v_nova FROM Requisicao r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
  INSERT INTO Requisicao (nu_cnpj, dt_ano, sq_requisicao, dt_requisicao, dt_anomes, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor,
                          sq_almoxarifado, ds_observacao, tp_situacao, fl_baixaautomatica, sq_requisicaoreferencia, nu_cpfusuariocriacao, sq_grupoempresacriacao)
  SELECT r.nu_cnpj, r.dt_ano, v_nova, dt_requisicao, DATE_FORMAT(dt_requisicao, '%Y%m'), r.nu_cpffunc, r.nu_matricula, r.cd_orgao, r.cd_unidorcamentaria, r.sq_setor,
         r.sq_almoxarifado, r.ds_observacao, IF(r.tp_situacao IN ('1', '3', '4'), '1', '2'), 0, r.sq_requisicao, nu_cpfusuariocriacao, r.sq_grupoempresacriacao
  FROM Requisicao r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_requisicao = sq_requisicao;
  INSERT INTO Item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_produto, qt_produto, qt_aprovado)
  SELECT i.nu_cnpj, i.dt_ano, v_nova, i.sq_produto, i.qt_produto, IF(r.tp_situacao IN ('1', '3', '4'), 0, i.qt_produto)
  FROM Item_requisicao i JOIN Requisicao r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_requisicao = i.sq_requisicao
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_requisicao = sq_requisicao;
END$$

-- ===================================================================================== Baixa da requisição
-- O cabeçalho da baixa de cada almoxarifado (um por requisição e almoxarifado: os itens do mesmo almoxarifado o repetem).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_InserirBaixaRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_InserirBaixaRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_almoxarifado INT, IN dt_baixa DATETIME,
                                                        IN ds_observacao TEXT, IN nu_cpfusuariobaixa VARCHAR(30), IN sq_grupoempresabaixa INT, IN dt_anomes VARCHAR(20))
BEGIN
  INSERT IGNORE INTO Baixa_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, dt_baixa, ds_observacao, nu_cpfusuariobaixa, sq_grupoempresabaixa, dt_anomes)
  VALUES (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, dt_baixa, ds_observacao, nu_cpfusuariobaixa, sq_grupoempresabaixa, dt_anomes);
END$$

-- As baixas de uma requisição com os itens atendidos (BaixaRequisicao.ConsultarBaixaRequisicao).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsBaixaRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_ConsBaixaRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  SELECT b.nu_cnpj, b.dt_ano, b.sq_requisicao, b.sq_almoxarifado, a.nm_almoxarifado, b.dt_baixa, i.nu_lote, i.sq_produto, p.nm_produto, un.sg_unidade,
         ir.qt_aprovado, i.qt_atendida
  FROM Baixa_requisicao b
  JOIN Baixa_item_requisicao i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_requisicao = b.sq_requisicao AND i.sq_almoxarifado = b.sq_almoxarifado
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = b.nu_cnpj AND a.sq_almoxarifado = b.sq_almoxarifado
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  LEFT JOIN Item_requisicao ir ON ir.nu_cnpj = i.nu_cnpj AND ir.dt_ano = i.dt_ano AND ir.sq_requisicao = i.sq_requisicao AND ir.sq_produto = i.sq_produto
  WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
    AND (sq_requisicao IS NULL OR sq_requisicao = '' OR b.sq_requisicao = sq_requisicao)
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR b.sq_almoxarifado = sq_almoxarifado)
  ORDER BY b.sq_requisicao, p.nm_produto;
END$$

-- Termos da requisição (relTermoSolicitacaoMaterial, relTermoSeparacaoMaterial, relTermoRecebimentoReq, relGuiaRemessaMerendaEscolar):
-- o cabeçalho e os itens com as quantidades pedida, aprovada e atendida; sem número de requisição (a tela de relatórios
-- do almoxarifado), as requisições do mês dt_anoMes.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_RelRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(4000), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, f.nm_funcionario AS nm_funcSolicitante, s.nu_setor, s.nm_setor,
         o.nm_orgao, u.nm_unidorcamentaria, a.nm_almoxarifado, r.ds_observacao,
         CASE r.tp_situacao WHEN '1' THEN 'Pendente' WHEN '2' THEN 'Autorizada' WHEN '3' THEN 'Não Aprovada' WHEN '4' THEN 'Rascunho' WHEN '5' THEN 'Baixada' END AS ds_situacao,
         (SELECT DATE_FORMAT(MAX(b.dt_baixa), '%d/%m/%Y') FROM Baixa_requisicao b WHERE b.nu_cnpj = r.nu_cnpj AND b.dt_ano = r.dt_ano AND b.sq_requisicao = r.sq_requisicao) AS dt_baixa
  FROM Requisicao r
  LEFT JOIN Funcionario f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND (r.nu_matricula IS NULL OR r.nu_matricula = '' OR f.nu_matricula = r.nu_matricula)
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = r.nu_cnpj AND o.dt_ano = r.dt_ano AND o.cd_orgao = r.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = r.nu_cnpj AND u.dt_ano = r.dt_ano AND u.cd_unidorcamentaria = r.cd_unidorcamentaria
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = r.nu_cnpj AND a.sq_almoxarifado = r.sq_almoxarifado
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
    AND (IF(sq_requisicao IS NULL OR sq_requisicao = '', r.dt_anomes = dt_anoMes, FIND_IN_SET(r.sq_requisicao, REPLACE(REPLACE(sq_requisicao, ' ', ''), ';', ',')) > 0))
  ORDER BY r.sq_requisicao;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelItemRequisicao$$
CREATE PROCEDURE pd_Almoxarifado_RelItemRequisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(4000), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT i.sq_requisicao, i.sq_produto, p.nm_produto, IFNULL(us.sg_unidade, un.sg_unidade) AS sg_unidade, i.qt_produto, i.qt_aprovado,
         (SELECT IFNULL(SUM(b.qt_atendida), 0) FROM Baixa_item_requisicao b WHERE b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_requisicao = i.sq_requisicao AND b.sq_produto = i.sq_produto)
         - (SELECT IFNULL(SUM(e.qt_estorno), 0) FROM Estorno_baixa_item_requisicao e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_requisicao = i.sq_requisicao AND e.sq_produto = i.sq_produto) AS qt_atendida
  FROM Item_requisicao i
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  LEFT JOIN Unidade_medida us ON us.sq_unidade = pa.sq_unidade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
    AND (IF(sq_requisicao IS NULL OR sq_requisicao = '', EXISTS (SELECT 1 FROM Requisicao r WHERE r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_requisicao = i.sq_requisicao AND r.dt_anomes = dt_anoMes),
            FIND_IN_SET(i.sq_requisicao, REPLACE(REPLACE(sq_requisicao, ' ', ''), ';', ',')) > 0))
  ORDER BY i.sq_requisicao, p.nm_produto;
END$$

-- Os itens aprovados da requisição que faltam atender, com o estoque no almoxarifado da baixa (os itens a atender de frmCadBaixaRequisicao).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItemRequisicaoAtender$$
CREATE PROCEDURE pd_Almoxarifado_ConsItemRequisicaoAtender(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_almoxarifado INT)
BEGIN
  SELECT x.*, x.qt_aprovado - x.qt_jaatendida AS qt_restante
  FROM (
    SELECT i.nu_cnpj, i.dt_ano, i.sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, s.nm_setor, f.nm_funcionario AS nm_funcSolicitante,
           i.sq_produto, p.nm_produto, IFNULL(us.sg_unidade, un.sg_unidade) AS sg_unidade, i.qt_produto, i.qt_aprovado, i.qt_aprovado AS qt_liberada,
           0 AS qt_atendida, '' AS nu_lote, ix_estoque_produto(i.nu_cnpj, i.dt_ano, sq_almoxarifado, i.sq_produto, NULL) AS qt_estoque,
           (SELECT IFNULL(SUM(b.qt_atendida), 0) FROM Baixa_item_requisicao b WHERE b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_requisicao = i.sq_requisicao AND b.sq_produto = i.sq_produto)
           - (SELECT IFNULL(SUM(e.qt_estorno), 0) FROM Estorno_baixa_item_requisicao e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_requisicao = i.sq_requisicao AND e.sq_produto = i.sq_produto) AS qt_jaatendida
    FROM Item_requisicao i
    JOIN Requisicao r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_requisicao = i.sq_requisicao
    JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
    LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
    LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
    LEFT JOIN Unidade_medida us ON us.sq_unidade = pa.sq_unidade
    LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
    LEFT JOIN Funcionario f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND (r.nu_matricula IS NULL OR r.nu_matricula = '' OR f.nu_matricula = r.nu_matricula)
    WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_requisicao = sq_requisicao
  ) x
  WHERE x.qt_aprovado - x.qt_jaatendida > 0
  ORDER BY x.nm_produto;
END$$

-- ===================================================================================== Estorno da baixa (frmCadEstornoBaixaRequisicao)
-- As requisições baixadas (a lista da tela do estorno), uma linha por almoxarifado da baixa.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsRequisicaoBaixada$$
CREATE PROCEDURE pd_Almoxarifado_ConsRequisicaoBaixada(IN sq_requisicao VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN sq_setor VARCHAR(20), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20),
                                                       IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  SELECT r.sq_requisicao, s.nm_setor, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, a.nm_almoxarifado, r.sq_setor, r.cd_orgao, r.cd_unidorcamentaria, s.nu_setor,
         r.ds_observacao, DATE_FORMAT(b.dt_baixa, '%d/%m/%Y') AS dt_baixa, r.nu_cpffunc AS nu_cpf, f.nm_funcionario AS nm_funcsolicitante, b.sq_almoxarifado
  FROM Baixa_requisicao b
  JOIN Requisicao r ON r.nu_cnpj = b.nu_cnpj AND r.dt_ano = b.dt_ano AND r.sq_requisicao = b.sq_requisicao
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = b.nu_cnpj AND a.sq_almoxarifado = b.sq_almoxarifado
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Funcionario f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND (r.nu_matricula IS NULL OR r.nu_matricula = '' OR f.nu_matricula = r.nu_matricula)
  WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
    AND (sq_requisicao IS NULL OR sq_requisicao = '' OR b.sq_requisicao = sq_requisicao)
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR b.sq_almoxarifado = sq_almoxarifado)
    AND (sq_setor IS NULL OR sq_setor = '' OR r.sq_setor = sq_setor)
    AND (cd_orgao IS NULL OR cd_orgao = '' OR r.cd_orgao = cd_orgao)
    AND (cd_unidorcamentaria IS NULL OR cd_unidorcamentaria = '' OR r.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.sq_requisicao, s.nm_setor, f.nm_funcionario, a.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.sq_requisicao DESC;
END$$

-- Os itens baixados da requisição no almoxarifado, com o que já foi estornado (os itens da tela do estorno; qt_estorno editável).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItemRequisicaoBaixada$$
CREATE PROCEDURE pd_Almoxarifado_ConsItemRequisicaoBaixada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  SELECT CONCAT(b.sq_produto, '-', b.nu_lote) AS sq_itemrequisicao, IF(e.qt_estorno > 0, 'True', 'False') AS fl_estornado,
         b.sq_produto AS sq_Produto, p.nm_produto AS nm_Produto, p.cd_grupo, un.sg_unidade, IF(b.nu_lote = '0', '', b.nu_lote) AS nu_lote, b.sq_almoxarifado,
         ix_estoque_produto(b.nu_cnpj, b.dt_ano, b.sq_almoxarifado, b.sq_produto, NULL) AS qt_estoque, i.qt_produto, b.qt_atendida AS qt_atendido,
         CAST(IFNULL(e.qt_estorno, 0) AS CHAR) AS qt_estorno, m.vl_medio AS vl_unitario
  FROM Baixa_item_requisicao b
  LEFT JOIN Item_requisicao i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_requisicao = b.sq_requisicao AND i.sq_produto = b.sq_produto
  LEFT JOIN Estorno_baixa_item_requisicao e ON e.nu_cnpj = b.nu_cnpj AND e.dt_ano = b.dt_ano AND e.sq_requisicao = b.sq_requisicao
        AND e.sq_almoxarifado = b.sq_almoxarifado AND e.nu_lote = b.nu_lote AND e.sq_produto = b.sq_produto
  JOIN Produto p ON p.nu_cnpj = b.nu_cnpj AND p.sq_produto = b.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  LEFT JOIN Movimentacao_produto m ON m.nu_cnpj = b.nu_cnpj AND m.dt_ano = b.dt_ano AND m.sq_almoxarifado = b.sq_almoxarifado AND m.nu_lote = b.nu_lote AND m.sq_produto = b.sq_produto
        AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano
                                 AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote AND m2.sq_produto = m.sq_produto)
  WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.sq_requisicao = sq_requisicao
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR b.sq_almoxarifado = sq_almoxarifado)
  ORDER BY p.nm_produto;
END$$

-- Os mesmos itens, para a tela que reabre um estorno gravado (EstornoBaixaItemRequisicao.ConsItemBaixaRequisicao).
DROP PROCEDURE IF EXISTS pd_ConsItem_Estorno_Baixa_Requisicao$$
CREATE PROCEDURE pd_ConsItem_Estorno_Baixa_Requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  CALL pd_Almoxarifado_ConsItemRequisicaoBaixada(nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado);
END$$

-- Os estornos gravados, um por requisição e almoxarifado (a consulta da tela do estorno).
DROP PROCEDURE IF EXISTS pd_ConsEstorno_Baixa_Item_Requisicao$$
CREATE PROCEDURE pd_ConsEstorno_Baixa_Item_Requisicao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT e.sq_requisicao, o.nm_orgao AS orgao, u.nm_unidorcamentaria AS unidOrc, s.nm_setor, DATE_FORMAT(MAX(e.dt_estorno), '%d/%m/%Y') AS dt_estorno,
         a.nm_almoxarifado, e.sq_almoxarifado, MAX(e.ds_motivo) AS ds_motivo, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, r.ds_observacao,
         f.nm_funcionario AS nm_funcSolic, DATE_FORMAT(MAX(b.dt_baixa), '%d/%m/%Y') AS dt_baixa
  FROM Estorno_baixa_item_requisicao e
  JOIN Requisicao r ON r.nu_cnpj = e.nu_cnpj AND r.dt_ano = e.dt_ano AND r.sq_requisicao = e.sq_requisicao
  LEFT JOIN Baixa_requisicao b ON b.nu_cnpj = e.nu_cnpj AND b.dt_ano = e.dt_ano AND b.sq_requisicao = e.sq_requisicao AND b.sq_almoxarifado = e.sq_almoxarifado
  LEFT JOIN Orgao o ON o.nu_cnpj = r.nu_cnpj AND o.dt_ano = r.dt_ano AND o.cd_orgao = r.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = r.nu_cnpj AND u.dt_ano = r.dt_ano AND u.cd_unidorcamentaria = r.cd_unidorcamentaria
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = e.nu_cnpj AND a.sq_almoxarifado = e.sq_almoxarifado
  LEFT JOIN Funcionario f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cpffunc = r.nu_cpffunc AND (r.nu_matricula IS NULL OR r.nu_matricula = '' OR f.nu_matricula = r.nu_matricula)
  WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', e.sq_requisicao, s.nm_setor, a.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  GROUP BY e.sq_requisicao, e.sq_almoxarifado
  ORDER BY e.sq_requisicao DESC;
END$$

-- O estoque de toda a movimentação da unidade refeito dia a dia, a partir das entradas e saídas gravadas.
DROP PROCEDURE IF EXISTS pd_AtualizarEstoqueMovimentacaoProdutoUnidadeGestora$$
CREATE PROCEDURE pd_AtualizarEstoqueMovimentacaoProdutoUnidadeGestora(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Movimentacao_produto m
  JOIN (SELECT x.nu_cnpj, x.dt_ano, x.sq_almoxarifado, x.nu_lote, x.sq_produto, x.dt_movimentacao,
               SUM(IFNULL(x.qt_inventario, 0) + IFNULL(x.qt_aquisicao, 0) + IFNULL(x.qt_entradadireta, 0) + IFNULL(x.qt_doacao, 0) + IFNULL(x.qt_estorno, 0)
                   + IFNULL(x.qt_transferenciaentrada, 0) - IFNULL(x.qt_requisicao, 0) - IFNULL(x.qt_avaria, 0) - IFNULL(x.qt_transferenciasaida, 0)
                   - IFNULL(x.qt_anulacaoaquisicao, 0) - IFNULL(x.qt_anulacaoentradadireta, 0))
               OVER (PARTITION BY x.nu_cnpj, x.dt_ano, x.sq_almoxarifado, x.nu_lote, x.sq_produto ORDER BY x.dt_movimentacao) AS qt_saldo
        FROM Movimentacao_produto x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano) s
    ON s.nu_cnpj = m.nu_cnpj AND s.dt_ano = m.dt_ano AND s.sq_almoxarifado = m.sq_almoxarifado AND s.nu_lote = m.nu_lote AND s.sq_produto = m.sq_produto AND s.dt_movimentacao = m.dt_movimentacao
  SET m.qt_estoque = s.qt_saldo;
END$$

-- Os itens das requisições do exercício nas situações dadas ('1;2'), com o estoque no almoxarifado de cada requisição (os itens da aprovação).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItensRequisicaoSituacao$$
CREATE PROCEDURE pd_Almoxarifado_ConsItensRequisicaoSituacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_situacao VARCHAR(60))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_requisicao, i.sq_produto, p.nm_produto, IFNULL(us.sg_unidade, un.sg_unidade) AS sg_unidade, i.qt_produto, i.qt_aprovado,
         ix_estoque_produto(r.nu_cnpj, r.dt_ano, r.sq_almoxarifado, i.sq_produto, NULL) AS qt_estoque
  FROM Item_requisicao i
  JOIN Requisicao r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.sq_requisicao = i.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  LEFT JOIN Unidade_medida us ON us.sq_unidade = pa.sq_unidade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND FIND_IN_SET(r.tp_situacao, REPLACE(tp_situacao, ';', ',')) > 0
  ORDER BY i.sq_requisicao, p.nm_produto;
END$$

-- ===================================================================================== Transferência entre almoxarifados (frmCadTransferenciaAlmoxarifado)
DROP PROCEDURE IF EXISTS pi_Transferencia_almoxarifado$$
CREATE PROCEDURE pi_Transferencia_almoxarifado(INOUT sq_transferencia INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_transferencia DATETIME, IN ds_motivo TEXT)
BEGIN
  IF IFNULL(sq_transferencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_transferencia), 0) + 1 INTO sq_transferencia FROM Transferencia_almoxarifado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Transferencia_almoxarifado (sq_transferencia, nu_cnpj, dt_ano, dt_transferencia, ds_motivo)
  VALUES (sq_transferencia, nu_cnpj, dt_ano, dt_transferencia, ds_motivo);
END$$

DROP FUNCTION IF EXISTS pc_Transferencia_almoxarifado_Existe$$
CREATE FUNCTION pc_Transferencia_almoxarifado_Existe(sq_transferencia VARCHAR(255), nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), dt_transferencia VARCHAR(255), ds_motivo VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Transferencia_almoxarifado t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia));
END$$

DROP PROCEDURE IF EXISTS pc_Transferencia_almoxarifado$$
CREATE PROCEDURE pc_Transferencia_almoxarifado(IN busca VARCHAR(255), IN sq_transferencia VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_transferencia VARCHAR(255), IN ds_motivo VARCHAR(255))
BEGIN
  SELECT t.*, (SELECT COUNT(*) FROM Item_transferencia_almoxarifado i WHERE i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_transferencia = t.sq_transferencia) AS qt_itens
  FROM Transferencia_almoxarifado t
  WHERE (sq_transferencia IS NULL OR t.sq_transferencia = sq_transferencia)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (dt_transferencia IS NULL OR t.dt_transferencia = ix_data(dt_transferencia))
    AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_transferencia, t.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_transferencia;
END$$

-- Cada item sai do estoque do almoxarifado de origem e entra no de destino, na data da transferência.
DROP PROCEDURE IF EXISTS pi_transferencia_almoxarifado_item_transferencia_almoxarifado$$
CREATE PROCEDURE pi_transferencia_almoxarifado_item_transferencia_almoxarifado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT, IN sq_almoxarifadoorigem INT,
                                                                                IN sq_almoxarifadodestino INT, IN sq_produto INT, IN qt_transferencia DECIMAL(18,4), IN nu_lote VARCHAR(255))
BEGIN
  DECLARE v_item INT;
  DECLARE v_data DATETIME;
  DECLARE v_medio DECIMAL(18,6);
  SELECT IFNULL(MAX(i.sq_itemtransferencia), 0) + 1 INTO v_item FROM Item_transferencia_almoxarifado i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia;
  SELECT t.dt_transferencia INTO v_data FROM Transferencia_almoxarifado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
  INSERT INTO Item_transferencia_almoxarifado (nu_cnpj, dt_ano, sq_transferencia, sq_almoxarifadoorigem, sq_almoxarifadodestino, sq_produto, qt_transferencia, nu_lote, sq_itemtransferencia)
  VALUES (nu_cnpj, dt_ano, sq_transferencia, sq_almoxarifadoorigem, sq_almoxarifadodestino, sq_produto, qt_transferencia, IFNULL(NULLIF(nu_lote, ''), '0'), v_item);
  -- o custo médio da origem acompanha o produto
  SELECT m.vl_medio INTO v_medio FROM Movimentacao_produto m
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_almoxarifado = sq_almoxarifadoorigem AND m.nu_lote = IFNULL(NULLIF(nu_lote, ''), '0') AND m.sq_produto = sq_produto
    AND m.dt_movimentacao <= IFNULL(v_data, NOW()) ORDER BY m.dt_movimentacao DESC LIMIT 1;
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, v_data, qt_transferencia, v_medio, 'TransferenciaSaida', sq_almoxarifadoorigem, nu_lote, @sq_movimentacao);
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, v_data, qt_transferencia, v_medio, 'TransferenciaEntrada', sq_almoxarifadodestino, nu_lote, @sq_movimentacao);
END$$

-- A transferência excluída desfaz os movimentos dos seus itens.
DROP PROCEDURE IF EXISTS pe_Transferencia_almoxarifado$$
CREATE PROCEDURE pe_Transferencia_almoxarifado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT)
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_origem, v_destino, v_produto INT;
  DECLARE v_lote VARCHAR(255);
  DECLARE v_qt DECIMAL(18,4);
  DECLARE v_data DATETIME;
  DECLARE c CURSOR FOR SELECT i.sq_almoxarifadoorigem, i.sq_almoxarifadodestino, i.sq_produto, i.nu_lote, i.qt_transferencia
    FROM Item_transferencia_almoxarifado i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  SELECT t.dt_transferencia INTO v_data FROM Transferencia_almoxarifado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
  SET v_fim = 0;
  OPEN c;
  itens: LOOP
    FETCH c INTO v_origem, v_destino, v_produto, v_lote, v_qt;
    IF v_fim = 1 THEN LEAVE itens; END IF;
    CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, v_produto, v_data, -v_qt, NULL, 'TransferenciaSaida', v_origem, v_lote, @sq_movimentacao);
    CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, v_produto, v_data, -v_qt, NULL, 'TransferenciaEntrada', v_destino, v_lote, @sq_movimentacao);
  END LOOP;
  CLOSE c;
  DELETE i FROM Item_transferencia_almoxarifado i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia;
  DELETE t FROM Transferencia_almoxarifado t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
END$$

-- Os itens da transferência com os nomes (getItemTransferenciaAlmoxarifadoCompleto).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItemTransferenciaAlmoxarifado$$
CREATE PROCEDURE pd_Almoxarifado_ConsItemTransferenciaAlmoxarifado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT)
BEGIN
  SELECT i.*, ao.nm_almoxarifado AS nm_almoxarifadoorigem, ad.nm_almoxarifado AS nm_almoxarifadodestino, p.nm_produto,
         IF(i.nu_lote = '0', '(SEM LOTE)', i.nu_lote) AS nu_loteExibicao
  FROM Item_transferencia_almoxarifado i
  LEFT JOIN Almoxarifado ao ON ao.nu_cnpj = i.nu_cnpj AND ao.sq_almoxarifado = i.sq_almoxarifadoorigem
  LEFT JOIN Almoxarifado ad ON ad.nu_cnpj = i.nu_cnpj AND ad.sq_almoxarifado = i.sq_almoxarifadodestino
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia
  ORDER BY i.sq_itemtransferencia;
END$$

-- ===================================================================================== Inventário do almoxarifado (frmCadInventario, frmCadItemInventario)
DROP PROCEDURE IF EXISTS pi_Inventario$$
CREATE PROCEDURE pi_Inventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN dt_inventario DATETIME, INOUT sq_inventario INT)
BEGIN
  IF IFNULL(sq_inventario, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_inventario), 0) + 1 INTO sq_inventario FROM Inventario t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Inventario (nu_cnpj, dt_ano, sq_almoxarifado, dt_inventario, sq_inventario)
  VALUES (nu_cnpj, dt_ano, sq_almoxarifado, dt_inventario, sq_inventario);
END$$

-- Os inventários do exercício com o almoxarifado, os itens e o valor (Inventario.Consultar).
DROP PROCEDURE IF EXISTS pc_Inventario$$
CREATE PROCEDURE pc_Inventario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN dt_inventario VARCHAR(255), IN sq_inventario VARCHAR(255))
BEGIN
  SELECT t.*, a.nm_almoxarifado,
         (SELECT COUNT(*) FROM Item_inventario i WHERE i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_almoxarifado = t.sq_almoxarifado) AS qt_itens,
         (SELECT IFNULL(SUM(i.qt_estoque * i.vl_unitario + IFNULL(i.vl_ajuste, 0)), 0) FROM Item_inventario i WHERE i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_almoxarifado = t.sq_almoxarifado) AS vl_total
  FROM Inventario t
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = t.nu_cnpj AND a.sq_almoxarifado = t.sq_almoxarifado
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
    AND (sq_inventario IS NULL OR t.sq_inventario = sq_inventario)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_almoxarifado, a.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_almoxarifado;
END$$

DROP FUNCTION IF EXISTS pc_Inventario_Existe$$
CREATE FUNCTION pc_Inventario_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_almoxarifado VARCHAR(255), dt_inventario VARCHAR(255), sq_inventario VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Inventario t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado);
END$$

-- O item contado entra no estoque do almoxarifado na data do inventário (o cabeçalho do exercício, criado pela tela).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_InserirItemInventario$$
CREATE PROCEDURE pd_Almoxarifado_InserirItemInventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT,
                                                       IN qt_estoque DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN vl_ajuste DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  DECLARE v_data DATETIME;
  DECLARE v_lote VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_lote), ''), '0');
  SELECT t.dt_inventario INTO v_data FROM Inventario t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado;
  IF v_data IS NULL THEN
    SET v_data = STR_TO_DATE(CONCAT(dt_ano, '-01-01'), '%Y-%m-%d');
    INSERT IGNORE INTO Inventario (nu_cnpj, dt_ano, sq_almoxarifado, dt_inventario, sq_inventario)
    SELECT nu_cnpj, dt_ano, sq_almoxarifado, v_data, IFNULL(MAX(x.sq_inventario), 0) + 1 FROM Inventario x WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano;
  END IF;
  INSERT INTO Item_inventario (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, qt_estoque, vl_unitario, vl_ajuste, dt_validade)
  VALUES (nu_cnpj, dt_ano, sq_almoxarifado, v_lote, sq_produto, qt_estoque, vl_unitario, vl_ajuste, dt_validade);
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, v_data, qt_estoque, vl_unitario, 'Inventario', sq_almoxarifado, v_lote, @sq_movimentacao);
END$$

-- O item alterado: o estoque leva a diferença da quantidade contada.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_AlterarItemInventario$$
CREATE PROCEDURE pd_Almoxarifado_AlterarItemInventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT,
                                                       IN qt_estoque DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN vl_ajuste DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  DECLARE v_data DATETIME;
  DECLARE v_anterior DECIMAL(18,4) DEFAULT 0;
  DECLARE v_lote VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_lote), ''), '0');
  SELECT t.dt_inventario INTO v_data FROM Inventario t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado;
  SELECT IFNULL(i.qt_estoque, 0) INTO v_anterior FROM Item_inventario i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_almoxarifado = sq_almoxarifado AND i.nu_lote = v_lote AND i.sq_produto = sq_produto;
  UPDATE Item_inventario i SET i.qt_estoque = qt_estoque, i.vl_unitario = vl_unitario, i.vl_ajuste = vl_ajuste, i.dt_validade = dt_validade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_almoxarifado = sq_almoxarifado AND i.nu_lote = v_lote AND i.sq_produto = sq_produto;
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, v_data, qt_estoque - v_anterior, vl_unitario, 'Inventario', sq_almoxarifado, v_lote, @sq_movimentacao);
END$$

-- O item removido sai do estoque.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ExcluirItemInventario$$
CREATE PROCEDURE pd_Almoxarifado_ExcluirItemInventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN sq_produto INT, IN nu_lote VARCHAR(60))
BEGIN
  DECLARE v_data DATETIME;
  DECLARE v_qt DECIMAL(18,4) DEFAULT 0;
  DECLARE v_lote VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_lote), ''), '0');
  SELECT t.dt_inventario INTO v_data FROM Inventario t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado;
  SELECT IFNULL(i.qt_estoque, 0) INTO v_qt FROM Item_inventario i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_almoxarifado = sq_almoxarifado AND i.nu_lote = v_lote AND i.sq_produto = sq_produto;
  DELETE i FROM Item_inventario i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_almoxarifado = sq_almoxarifado AND i.nu_lote = v_lote AND i.sq_produto = sq_produto;
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, v_data, -v_qt, NULL, 'Inventario', sq_almoxarifado, v_lote, @sq_movimentacao);
END$$

-- Os itens do inventário do almoxarifado com o produto (Inventario.ConsultarInventario).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsInventarioCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ConsInventarioCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, t.dt_inventario, i.sq_produto, p.nm_produto, p.ds_produto, p.cd_grupo, g.nm_grupo, un.sg_unidade,
         i.nu_lote, IF(i.nu_lote = '0', '(SEM LOTE)', i.nu_lote) AS nu_loteExibicao, i.dt_validade, i.qt_estoque, i.vl_unitario, i.vl_ajuste,
         ROUND(i.qt_estoque * i.vl_unitario + IFNULL(i.vl_ajuste, 0), 2) AS vl_total
  FROM Item_inventario i
  JOIN Inventario t ON t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano AND t.sq_almoxarifado = i.sq_almoxarifado
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR i.sq_almoxarifado = sq_almoxarifado)
  ORDER BY p.nm_produto, i.nu_lote;
END$$

-- ===================================================================================== Encerramento do mês e mapa do estoque (frmEncerramentoMesAlmoxarifado, frmMapaEstoque)
-- O mapa do mês dt_anoMes: por almoxarifado e produto, o saldo no fim do mês anterior, as entradas e saídas do mês, o
-- saldo no fim do mês, o custo médio e o valor.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_MapaEstoque$$
CREATE PROCEDURE pd_Almoxarifado_MapaEstoque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT x.sq_almoxarifado, a.nm_almoxarifado, x.sq_produto, p.nm_produto, un.sg_unidade,
         x.qt_anterior, x.qt_entrada, x.qt_saida, x.qt_anterior + x.qt_entrada - x.qt_saida AS qt_estoque, x.vl_medio,
         ROUND((x.qt_anterior + x.qt_entrada - x.qt_saida) * IFNULL(x.vl_medio, 0), 2) AS vl_estoque
  FROM (
    SELECT m.sq_almoxarifado, m.sq_produto,
           SUM(CASE WHEN m.dt_movimentacao < v_ini THEN IFNULL(m.qt_inventario, 0) + IFNULL(m.qt_aquisicao, 0) + IFNULL(m.qt_entradadireta, 0) + IFNULL(m.qt_doacao, 0)
                    + IFNULL(m.qt_estorno, 0) + IFNULL(m.qt_transferenciaentrada, 0) - IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_avaria, 0) - IFNULL(m.qt_transferenciasaida, 0)
                    - IFNULL(m.qt_anulacaoaquisicao, 0) - IFNULL(m.qt_anulacaoentradadireta, 0) ELSE 0 END) AS qt_anterior,
           SUM(CASE WHEN m.dt_movimentacao BETWEEN v_ini AND v_fim THEN IFNULL(m.qt_inventario, 0) + IFNULL(m.qt_aquisicao, 0) + IFNULL(m.qt_entradadireta, 0)
                    + IFNULL(m.qt_doacao, 0) + IFNULL(m.qt_estorno, 0) + IFNULL(m.qt_transferenciaentrada, 0) ELSE 0 END) AS qt_entrada,
           SUM(CASE WHEN m.dt_movimentacao BETWEEN v_ini AND v_fim THEN IFNULL(m.qt_requisicao, 0) + IFNULL(m.qt_avaria, 0) + IFNULL(m.qt_transferenciasaida, 0)
                    + IFNULL(m.qt_anulacaoaquisicao, 0) + IFNULL(m.qt_anulacaoentradadireta, 0) ELSE 0 END) AS qt_saida,
           (SELECT m2.vl_medio FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano AND m2.sq_almoxarifado = m.sq_almoxarifado
              AND m2.sq_produto = m.sq_produto AND m2.dt_movimentacao <= v_fim ORDER BY m2.dt_movimentacao DESC LIMIT 1) AS vl_medio
    FROM Movimentacao_produto m
    WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
      AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR m.sq_almoxarifado = sq_almoxarifado)
    GROUP BY m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto
  ) x
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
  LEFT JOIN Produto p ON p.nu_cnpj = nu_cnpj AND p.sq_produto = x.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
  ORDER BY a.nm_almoxarifado, p.nm_produto;
END$$

-- O que o encerramento do mês do almoxarifado verifica (acao, Status 'OK', 'Analisar' ou 'Falha').
DROP PROCEDURE IF EXISTS pd_Almoxarifado_CheckListEncerramentoMes$$
CREATE PROCEDURE pd_Almoxarifado_CheckListEncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_fechado INT;
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT CAST(IFNULL(NULLIF(p.dt_mesalmoxarifado, ''), '0') AS UNSIGNED) INTO v_fechado FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT 'Meses anteriores do almoxarifado encerrados' AS acao,
         IF(CAST(RIGHT(dt_anoMes, 2) AS UNSIGNED) = IFNULL(v_fechado, 0) + 1, 'OK', 'Falha') AS Status
  UNION ALL
  SELECT 'Produtos sem estoque negativo no fim do mês',
         IF(EXISTS (SELECT 1 FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim AND m.qt_estoque < 0
                      AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano
                                               AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote AND m2.sq_produto = m.sq_produto AND m2.dt_movimentacao <= v_fim)),
            'Falha', 'OK')
  UNION ALL
  SELECT 'Requisições autorizadas do mês atendidas',
         IF(EXISTS (SELECT 1 FROM Requisicao r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.tp_situacao IN ('1', '2') AND r.dt_requisicao BETWEEN v_ini AND v_fim + INTERVAL 1 DAY - INTERVAL 1 SECOND),
            'Analisar', 'OK');
END$$

-- O mês encerrado do almoxarifado nos parâmetros da unidade (os lançamentos do almoxarifado não entram mais nele).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_EncerramentoMes$$
CREATE PROCEDURE pd_Almoxarifado_EncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20))
BEGIN
  UPDATE Parametros p SET p.dt_mesalmoxarifado = dt_mesreferencia WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- ===================================================================================== Bens do patrimônio: listas e transferência (frmCadTransferencia)
-- Os bens da unidade com o nome (o produto e o complemento), a situação, o estado e o setor em que estão lotados
-- (a lista dos bens das telas do patrimônio). cd_orgao e cd_unidorcamentaria podem vir como listas ('|' ou ';').
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarBem$$
CREATE PROCEDURE pd_Patrimonio_ConsultarBem(IN sq_patrimonio VARCHAR(20), IN nu_cnpj VARCHAR(20), IN cd_orgao VARCHAR(4000), IN cd_unidorcamentaria VARCHAR(4000), IN nu_patrimonio VARCHAR(60),
                                            IN ds_autoComplete VARCHAR(255), IN nu_cnpjempenho VARCHAR(30), IN tp_situacao VARCHAR(5), IN tp_bem VARCHAR(5), IN cd_grupo VARCHAR(60),
                                            IN busca VARCHAR(255), IN sq_setor VARCHAR(20))
BEGIN
  SELECT t.sq_patrimonio, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio,
         CASE t.tp_situacao WHEN 'A' THEN 'Ativo' WHEN 'B' THEN 'Baixado' WHEN 'M' THEN 'Em manutenção' ELSE t.tp_situacao END AS ds_situacao,
         CASE t.tp_estado WHEN '0' THEN 'Novo' WHEN '1' THEN 'Bom' WHEN '2' THEN 'Regular' WHEN '3' THEN 'Ruim' ELSE t.tp_estado END AS ds_estado,
         l.sq_setor, s.nu_setor, s.nm_setor, l.cd_orgao, l.cd_unidorcamentaria, p.cd_grupo, g.nm_grupo, t.vl_patrimonio, t.nu_notafiscal AS nu_notaFiscal
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE t.nu_cnpj = nu_cnpj
    AND (sq_patrimonio IS NULL OR sq_patrimonio = '' OR t.sq_patrimonio = sq_patrimonio)
    AND (nu_patrimonio IS NULL OR nu_patrimonio = '' OR t.nu_patrimonio = nu_patrimonio)
    AND (cd_orgao IS NULL OR cd_orgao = '' OR FIND_IN_SET(l.cd_orgao, REPLACE(REPLACE(cd_orgao, '|', ','), ';', ',')) > 0)
    AND (cd_unidorcamentaria IS NULL OR cd_unidorcamentaria = '' OR FIND_IN_SET(l.cd_unidorcamentaria, REPLACE(REPLACE(cd_unidorcamentaria, '|', ','), ';', ',')) > 0)
    AND (nu_cnpjempenho IS NULL OR nu_cnpjempenho = '' OR t.nu_cnpjempenho = nu_cnpjempenho)
    AND (tp_situacao IS NULL OR tp_situacao = '' OR IFNULL(t.tp_situacao, 'A') = tp_situacao)
    AND (tp_bem IS NULL OR tp_bem = '' OR t.tp_bem = tp_bem)
    AND (cd_grupo IS NULL OR cd_grupo = '' OR p.cd_grupo LIKE CONCAT(cd_grupo, '%'))
    AND (sq_setor IS NULL OR sq_setor = '' OR l.sq_setor = sq_setor)
    AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR CONCAT_WS(' ', t.nu_patrimonio, p.nm_produto, t.ds_complemento) LIKE CONCAT('%', ds_autoComplete, '%'))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_patrimonio, p.nm_produto, t.ds_complemento, s.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_patrimonio;
END$$

-- Os bens das unidades gestoras subordinadas (obras e medições): os mesmos bens, com nota fiscal quando pedido.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarBemUGInferior$$
CREATE PROCEDURE pd_Patrimonio_ConsultarBemUGInferior(IN sq_patrimonio VARCHAR(20), IN fl_ComNotaFiscal VARCHAR(5), IN nu_cnpj VARCHAR(20), IN cd_grupo VARCHAR(60), IN cd_orgao VARCHAR(4000),
                                                     IN cd_unidorcamentaria VARCHAR(4000), IN nu_patrimonio VARCHAR(60), IN ds_autoComplete VARCHAR(255), IN nu_cnpjempenho VARCHAR(30),
                                                     IN tp_situacao VARCHAR(5), IN tp_bem VARCHAR(5), IN busca VARCHAR(255))
BEGIN
  SELECT t.sq_patrimonio, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio,
         CASE t.tp_situacao WHEN 'A' THEN 'Ativo' WHEN 'B' THEN 'Baixado' WHEN 'M' THEN 'Em manutenção' ELSE t.tp_situacao END AS ds_situacao,
         CASE t.tp_estado WHEN '0' THEN 'Novo' WHEN '1' THEN 'Bom' WHEN '2' THEN 'Regular' WHEN '3' THEN 'Ruim' ELSE t.tp_estado END AS ds_estado,
         t.nu_notafiscal AS nu_notaFiscal, t.nu_cnpj, t.vl_patrimonio
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = t.nu_cnpj
  WHERE (t.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
    AND (sq_patrimonio IS NULL OR sq_patrimonio = '' OR t.sq_patrimonio = sq_patrimonio)
    AND (IFNULL(fl_ComNotaFiscal, '') NOT IN ('1', 'True') OR IFNULL(t.nu_notafiscal, '') <> '')
    AND (nu_patrimonio IS NULL OR nu_patrimonio = '' OR t.nu_patrimonio = nu_patrimonio)
    AND (tp_situacao IS NULL OR tp_situacao = '' OR IFNULL(t.tp_situacao, 'A') = tp_situacao)
    AND (tp_bem IS NULL OR tp_bem = '' OR t.tp_bem = tp_bem)
    AND (cd_grupo IS NULL OR cd_grupo = '' OR p.cd_grupo LIKE CONCAT(cd_grupo, '%'))
    AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR CONCAT_WS(' ', t.nu_patrimonio, p.nm_produto, t.ds_complemento) LIKE CONCAT('%', ds_autoComplete, '%'))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_patrimonio, p.nm_produto, t.ds_complemento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_patrimonio;
END$$

DROP PROCEDURE IF EXISTS pi_Transferencia$$
CREATE PROCEDURE pi_Transferencia(INOUT sq_transferencia INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_transferencia INT, IN dt_transferencia DATETIME, IN ds_motivo TEXT, IN cd_orgaoorigem VARCHAR(255), IN cd_unidorcamentariaorigem VARCHAR(255), IN sq_setororigem INT, IN sq_setordestino INT, IN cd_orgaodestino VARCHAR(255), IN cd_unidorcamentariadestino VARCHAR(255), IN dt_anomes VARCHAR(20), IN tp_transferencia VARCHAR(255), IN nu_cnpjdestino VARCHAR(30))
BEGIN
  IF IFNULL(sq_transferencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_transferencia), 0) + 1 INTO sq_transferencia FROM Transferencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Transferencia (sq_transferencia, nu_cnpj, dt_ano, nu_transferencia, dt_transferencia, ds_motivo, cd_orgaoorigem, cd_unidorcamentariaorigem, sq_setororigem, sq_setordestino, cd_orgaodestino, cd_unidorcamentariadestino, dt_anomes, tp_transferencia, nu_cnpjdestino)
  VALUES (sq_transferencia, nu_cnpj, dt_ano, nu_transferencia, dt_transferencia, ds_motivo, cd_orgaoorigem, cd_unidorcamentariaorigem, sq_setororigem, sq_setordestino, cd_orgaodestino, cd_unidorcamentariadestino, dt_anomes, tp_transferencia, nu_cnpjdestino);
END$$

-- O bem transferido: o item da transferência, a lotação atual encerrada na data e a nova no setor de destino.
DROP PROCEDURE IF EXISTS pd_Patrimonio_InserirItemTransferencia$$
CREATE PROCEDURE pd_Patrimonio_InserirItemTransferencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT, IN sq_patrimonio INT, IN dt_transferencia DATETIME)
BEGIN
  DECLARE v_item INT;
  DECLARE v_lotacao INT;
  SELECT IFNULL(MAX(i.sq_itemtransferencia), 0) + 1 INTO v_item FROM Item_transferencia i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia;
  INSERT INTO Item_transferencia (nu_cnpj, dt_ano, sq_transferencia, sq_patrimonio, sq_itemtransferencia) VALUES (nu_cnpj, dt_ano, sq_transferencia, sq_patrimonio, v_item);
  UPDATE Lotacao_patrimonio l SET l.dt_desativacao = dt_transferencia WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = sq_patrimonio AND l.dt_desativacao IS NULL;
  SELECT IFNULL(MAX(l.sq_lotacao), 0) + 1 INTO v_lotacao FROM Lotacao_patrimonio l WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = sq_patrimonio;
  INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, dt_lotacao)
  SELECT t.nu_cnpj, sq_patrimonio, v_lotacao, t.dt_ano, t.cd_orgaodestino, t.cd_unidorcamentariadestino, t.sq_setordestino, dt_transferencia
  FROM Transferencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
END$$

-- A transferência excluída: os bens voltam à lotação que tinham antes dela.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ExcluirTransferencia$$
CREATE PROCEDURE pd_Patrimonio_ExcluirTransferencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT)
BEGIN
  DECLARE v_data DATETIME;
  SELECT t.dt_transferencia INTO v_data FROM Transferencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
  DELETE l FROM Lotacao_patrimonio l JOIN Item_transferencia i ON i.nu_cnpj = l.nu_cnpj AND i.sq_patrimonio = l.sq_patrimonio
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia AND l.dt_desativacao IS NULL AND l.dt_lotacao = v_data;
  UPDATE Lotacao_patrimonio l JOIN Item_transferencia i ON i.nu_cnpj = l.nu_cnpj AND i.sq_patrimonio = l.sq_patrimonio
  SET l.dt_desativacao = NULL
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia AND l.dt_desativacao = v_data;
  DELETE i FROM Item_transferencia i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia;
  DELETE t FROM Transferencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
END$$

DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsNumUltTransferencia$$
CREATE PROCEDURE pd_Patrimonio_ConsNumUltTransferencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), OUT retorno VARCHAR(20))
BEGIN
  SELECT CAST(IFNULL(MAX(t.nu_transferencia), 0) AS CHAR) INTO retorno FROM Transferencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

-- As transferências do exercício com os setores (Transferencia.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsTransferencia$$
CREATE PROCEDURE pd_Patrimonio_ConsTransferencia(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia VARCHAR(20))
BEGIN
  SELECT t.*, so.nu_setor AS nu_setororigem, so.nm_setor AS nm_setororigem, sd.nu_setor AS nu_setordestino, sd.nm_setor AS nm_setordestino,
         (SELECT COUNT(*) FROM Item_transferencia i WHERE i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_transferencia = t.sq_transferencia) AS qt_itens
  FROM Transferencia t
  LEFT JOIN Setor so ON so.nu_cnpj = t.nu_cnpj AND so.sq_setor = t.sq_setororigem
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setordestino
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    AND (sq_transferencia IS NULL OR sq_transferencia = '' OR t.sq_transferencia = sq_transferencia)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_transferencia, t.ds_motivo, so.nm_setor, sd.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_transferencia;
END$$

-- Os bens da transferência (getItemTransferenciaCompleto).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsItemTransferencia$$
CREATE PROCEDURE pd_Patrimonio_ConsItemTransferencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_transferencia INT)
BEGIN
  SELECT i.sq_itemtransferencia, i.sq_patrimonio, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, s.nm_setor
  FROM Item_transferencia i
  JOIN Patrimonio t ON t.nu_cnpj = i.nu_cnpj AND t.sq_patrimonio = i.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_transferencia = sq_transferencia
  ORDER BY t.nu_patrimonio;
END$$

-- ===================================================================================== Frota: termos impressos
-- Termo da solicitação de viagem (frmCadSolicitacaoViagem): o solicitante, o destino, a data e o motivo.
DROP PROCEDURE IF EXISTS pd_Frota_RelTermoSolicitacaoViagem$$
CREATE PROCEDURE pd_Frota_RelTermoSolicitacaoViagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao VARCHAR(20))
BEGIN
  SELECT s.sq_solicitacao, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y') AS dt_solicitacao, DATE_FORMAT(s.dt_viagem, '%d/%m/%Y %H:%i') AS dt_viagem,
         s.nm_destino, s.ds_motivo, s.nu_cpffunc, s.nu_matricula, f.nm_funcionario AS nm_solicitante,
         CASE s.tp_status WHEN 'P' THEN 'Pendente' WHEN 'A' THEN 'Autorizada' WHEN 'F' THEN 'Finalizada' ELSE s.tp_status END AS ds_status
  FROM Solicitacao s
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR s.nu_matricula = '' OR f.nu_matricula = s.nu_matricula)
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_solicitacao = sq_solicitacao;
END$$

-- Nota da manutenção do veículo (frmCadManutencaoVeiculoBaixa): a saída, o retorno, a oficina, o orçado e a nota fiscal.
DROP PROCEDURE IF EXISTS pd_Frota_RelNotaManutencaoVeiculo$$
CREATE PROCEDURE pd_Frota_RelNotaManutencaoVeiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_manutencao VARCHAR(20), IN sq_veiculo VARCHAR(4000), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT m.sq_manutencao, v.nu_placa, v.nm_modelo, CASE m.tp_manutencao WHEN 'C' THEN 'Corretiva' WHEN 'P' THEN 'Preventiva' END AS ds_manutencao,
         DATE_FORMAT(m.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(m.dt_retorno, '%d/%m/%Y') AS dt_retorno, m.ds_motivo, f.nm_fornecredor,
         m.vl_orcado, m.nu_notafiscal, m.nu_serie, DATE_FORMAT(m.dt_emissao, '%d/%m/%Y') AS dt_emissao, m.vl_notafiscal
  FROM Manutencao_veiculo m
  LEFT JOIN Veiculo v ON v.nu_cnpj = m.nu_cnpj AND v.sq_veiculo = m.sq_veiculo
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
    AND (sq_manutencao IS NULL OR sq_manutencao = '' OR m.sq_manutencao = sq_manutencao)
    AND (sq_veiculo IS NULL OR sq_veiculo = '' OR FIND_IN_SET(m.sq_veiculo, REPLACE(sq_veiculo, ';', ',')) > 0)
  ORDER BY m.dt_saida;
END$$

DELIMITER ;
