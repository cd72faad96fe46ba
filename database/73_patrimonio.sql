-- Patrimônio e almoxarifado: os procedimentos genéricos (pi_/pa_/pe_, no padrão de 20_procs_*.sql) que as classes
-- de 003 chamam com o prefixo "dbo." e que faltavam: a alteração da seguradora, da apólice, da depreciação do grupo,
-- da transferência e do inventário (um registro gravado pode ser alterado), e os itens do inventário gravados pela
-- classe (Inventario.Inserir/Atualizar), que fazem o mesmo que os da tela (pd_Almoxarifado_*ItemInventario, 57).

DELIMITER $$

-- ===================================================================================== Seguradora e apólice (frmCadSeguradora, frmCadApoliceSeguro)
DROP PROCEDURE IF EXISTS pa_Seguradora$$
CREATE PROCEDURE pa_Seguradora(IN nu_cnpj VARCHAR(20), IN nu_cnpjseguradora VARCHAR(20), IN nm_seguradora VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Seguradora t SET
    t.nm_seguradora = nm_seguradora,
    t.nu_telefone = nu_telefone,
    t.nu_fax = nu_fax,
    t.ds_email = ds_email,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjseguradora = nu_cnpjseguradora;
END$$

DROP PROCEDURE IF EXISTS pa_Apolice_seguro$$
CREATE PROCEDURE pa_Apolice_seguro(IN sq_apolice INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjseguradora VARCHAR(20), IN nm_apolice VARCHAR(255), IN nu_apolice VARCHAR(255), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN vl_franquia DECIMAL(18,2), IN vl_premio DECIMAL(18,2), IN ds_observacao TEXT)
BEGIN
  UPDATE Apolice_seguro t SET
    t.nm_apolice = nm_apolice,
    t.nu_apolice = nu_apolice,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.vl_franquia = vl_franquia,
    t.vl_premio = vl_premio,
    t.ds_observacao = ds_observacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjseguradora = nu_cnpjseguradora AND t.sq_apolice = sq_apolice;
END$$

-- ===================================================================================== Depreciação por grupo (frmCadDepreciacaoGrupo)
DROP PROCEDURE IF EXISTS pa_Grupo_depreciacao_unid_gestora$$
CREATE PROCEDURE pa_Grupo_depreciacao_unid_gestora(IN cd_grupo VARCHAR(60), IN nu_cnpj VARCHAR(20), IN nu_percdepreciacao DECIMAL(18,6), IN nu_percvalorresidual DECIMAL(18,6), IN nu_anosvidautileconomica INT)
BEGIN
  UPDATE Grupo_depreciacao_unid_gestora t SET
    t.nu_percdepreciacao = nu_percdepreciacao,
    t.nu_percvalorresidual = nu_percvalorresidual,
    t.nu_anosvidautileconomica = nu_anosvidautileconomica
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_grupo = cd_grupo;
END$$

-- ===================================================================================== Transferência de bens (frmCadTransferencia)
DROP PROCEDURE IF EXISTS pa_Transferencia$$
CREATE PROCEDURE pa_Transferencia(IN sq_transferencia INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_transferencia INT, IN dt_transferencia DATETIME, IN ds_motivo TEXT, IN cd_orgaoorigem VARCHAR(255), IN cd_unidorcamentariaorigem VARCHAR(255), IN sq_setororigem INT, IN sq_setordestino INT, IN cd_orgaodestino VARCHAR(255), IN cd_unidorcamentariadestino VARCHAR(255), IN dt_anomes VARCHAR(20), IN tp_transferencia VARCHAR(255), IN nu_cnpjdestino VARCHAR(30))
BEGIN
  UPDATE Transferencia t SET
    t.nu_transferencia = nu_transferencia,
    t.dt_transferencia = dt_transferencia,
    t.ds_motivo = ds_motivo,
    t.cd_orgaoorigem = cd_orgaoorigem,
    t.cd_unidorcamentariaorigem = cd_unidorcamentariaorigem,
    t.sq_setororigem = sq_setororigem,
    t.sq_setordestino = sq_setordestino,
    t.cd_orgaodestino = cd_orgaodestino,
    t.cd_unidorcamentariadestino = cd_unidorcamentariadestino,
    t.dt_anomes = dt_anomes,
    t.tp_transferencia = tp_transferencia,
    t.nu_cnpjdestino = nu_cnpjdestino
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_transferencia = sq_transferencia;
END$$

-- ===================================================================================== Inventário do almoxarifado (frmCadInventario)
DROP PROCEDURE IF EXISTS pa_Inventario$$
CREATE PROCEDURE pa_Inventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN dt_inventario DATETIME)
BEGIN
  UPDATE Inventario t SET
    t.dt_inventario = dt_inventario
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado;
END$$

-- Os itens gravados com o inventário entram no estoque como os da tela (o lote vazio é o '0').
DROP PROCEDURE IF EXISTS pi_inventario_item_inventario$$
CREATE PROCEDURE pi_inventario_item_inventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT,
                                               IN qt_estoque DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN vl_ajuste DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  CALL pd_Almoxarifado_InserirItemInventario(nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, qt_estoque, vl_unitario, vl_ajuste, dt_validade);
END$$

DROP PROCEDURE IF EXISTS pa_inventario_item_inventario$$
CREATE PROCEDURE pa_inventario_item_inventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT,
                                               IN qt_estoque DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN vl_ajuste DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  CALL pd_Almoxarifado_AlterarItemInventario(nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, qt_estoque, vl_unitario, vl_ajuste, dt_validade);
END$$

DROP PROCEDURE IF EXISTS pe_inventario_item_inventario$$
CREATE PROCEDURE pe_inventario_item_inventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT)
BEGIN
  CALL pd_Almoxarifado_ExcluirItemInventario(nu_cnpj, dt_ano, sq_almoxarifado, sq_produto, nu_lote);
END$$

DELIMITER ;
