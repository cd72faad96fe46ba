-- _ixvivex.Tauro: filtros das telas de relatório (ReportFilter) e documentos anexados aos registros (DocGrid).

CREATE TABLE IF NOT EXISTS relatorio_filtro (
  nm_relatorio VARCHAR(100) NOT NULL,
  nm_campo VARCHAR(60) NOT NULL,
  ds_campo VARCHAR(100) NOT NULL,
  tp_dado VARCHAR(20) NOT NULL,          -- varchar, int, decimal, date, between (período de datas), bit
  nu_ordem INT NOT NULL DEFAULT 0,
  PRIMARY KEY (nm_relatorio, nm_campo)
);

DROP PROCEDURE IF EXISTS pd_Tauro_ConsultarFiltroRelatorio;
DELIMITER //
CREATE PROCEDURE pd_Tauro_ConsultarFiltroRelatorio(IN nm_relatorio VARCHAR(100))
BEGIN
  SELECT f.nm_campo, f.ds_campo, f.tp_dado
    FROM relatorio_filtro f
   WHERE f.nm_relatorio = nm_relatorio
   ORDER BY f.nu_ordem, f.nm_campo;
END //
DELIMITER ;

CREATE TABLE IF NOT EXISTS documento_anexo (
  nm_formulario VARCHAR(100) NOT NULL,
  ds_chave VARCHAR(200) NOT NULL,
  sq_documento INT NOT NULL AUTO_INCREMENT,
  nm_arquivo VARCHAR(255) NOT NULL,
  im_arquivo LONGBLOB NULL,
  dt_inclusao DATETIME NOT NULL,
  PRIMARY KEY (sq_documento),
  KEY ix_documento_anexo (nm_formulario, ds_chave)
);

DROP PROCEDURE IF EXISTS pd_Tauro_IncluirDocumento;
DELIMITER //
CREATE PROCEDURE pd_Tauro_IncluirDocumento(IN nm_formulario VARCHAR(100), IN ds_chave VARCHAR(200), IN nm_arquivo VARCHAR(255), IN im_arquivo LONGBLOB)
BEGIN
  INSERT INTO documento_anexo (nm_formulario, ds_chave, nm_arquivo, im_arquivo, dt_inclusao)
  VALUES (nm_formulario, ds_chave, nm_arquivo, im_arquivo, NOW());
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Tauro_ConsultarDocumento;
DELIMITER //
CREATE PROCEDURE pd_Tauro_ConsultarDocumento(IN nm_formulario VARCHAR(100), IN ds_chave VARCHAR(200), IN sq_documento INT)
BEGIN
  SELECT d.sq_documento, d.nm_arquivo, d.dt_inclusao, d.im_arquivo
    FROM documento_anexo d
   WHERE d.nm_formulario = nm_formulario AND d.ds_chave = ds_chave
     AND (sq_documento IS NULL OR d.sq_documento = sq_documento)
   ORDER BY d.sq_documento;
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Tauro_ExcluirDocumento;
DELIMITER //
CREATE PROCEDURE pd_Tauro_ExcluirDocumento(IN nm_formulario VARCHAR(100), IN ds_chave VARCHAR(200), IN sq_documento INT)
BEGIN
  DELETE d FROM documento_anexo d
   WHERE d.nm_formulario = nm_formulario AND d.ds_chave = ds_chave
     AND (sq_documento IS NULL OR d.sq_documento = sq_documento);
END //
DELIMITER ;

-- Migração de dados (DataBaseImportDefinitions / DataBaseImportWindow): as tabelas da base de origem (conexão
-- "BaseMigracao" da configuração) que a implantação habilita para a unidade no exercício, com a tabela de destino, a
-- ordem e a última importação. Sem linhas a unidade não está habilitada para a migração.
CREATE TABLE IF NOT EXISTS Migracao_dados (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nm_tabelaorigem VARCHAR(100) NOT NULL,
  nm_tabeladestino VARCHAR(100) NOT NULL,
  nu_ordem INT NOT NULL DEFAULT 0,
  dt_importacao DATETIME NULL,
  qt_registros INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nm_tabelaorigem)
);

DROP PROCEDURE IF EXISTS pd_Tauro_ConsMigracaoDados;
DELIMITER //
CREATE PROCEDURE pd_Tauro_ConsMigracaoDados(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.nu_ordem, m.nm_tabelaorigem, m.nm_tabeladestino, m.dt_importacao, m.qt_registros
    FROM Migracao_dados m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
   ORDER BY m.nu_ordem, m.nm_tabelaorigem;
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Tauro_MarcarMigracaoDados;
DELIMITER //
CREATE PROCEDURE pd_Tauro_MarcarMigracaoDados(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nm_tabelaorigem VARCHAR(100), IN qt_registros INT)
BEGIN
  UPDATE Migracao_dados m SET m.dt_importacao = NOW(), m.qt_registros = qt_registros
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.nm_tabelaorigem = nm_tabelaorigem;
END //
DELIMITER ;
