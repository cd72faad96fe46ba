-- _ixvivex.Store: arquivos (fotos, logomarcas, documentos) guardados com os registros pelo AttachFile.
-- O registro guarda o FullFileId ("id_arquivo.extensão"); o arquivo fica aqui, por unidade gestora.

CREATE TABLE arquivo_anexo (
  nu_cnpj VARCHAR(20) NOT NULL,
  id_arquivo CHAR(36) NOT NULL,
  nm_arquivo VARCHAR(255) NULL,
  nm_extensao VARCHAR(10) NULL,
  im_arquivo LONGBLOB NULL,
  dt_inclusao DATETIME NOT NULL,
  dt_alteracao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, id_arquivo)
);

DROP PROCEDURE IF EXISTS pd_Store_IncluirArquivo;
DELIMITER //
CREATE PROCEDURE pd_Store_IncluirArquivo(IN nu_cnpj VARCHAR(20), IN id_arquivo CHAR(36), IN nm_arquivo VARCHAR(255),
  IN nm_extensao VARCHAR(10), IN im_arquivo LONGBLOB)
BEGIN
  INSERT INTO arquivo_anexo (nu_cnpj, id_arquivo, nm_arquivo, nm_extensao, im_arquivo, dt_inclusao)
  VALUES (nu_cnpj, id_arquivo, nm_arquivo, nm_extensao, im_arquivo, NOW());
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Store_AlterarArquivo;
DELIMITER //
CREATE PROCEDURE pd_Store_AlterarArquivo(IN nu_cnpj VARCHAR(20), IN id_arquivo CHAR(36), IN nm_extensao VARCHAR(10), IN im_arquivo LONGBLOB)
BEGIN
  UPDATE arquivo_anexo a
     SET a.im_arquivo = im_arquivo, a.nm_extensao = IFNULL(nm_extensao, a.nm_extensao), a.dt_alteracao = NOW()
   WHERE a.nu_cnpj = nu_cnpj AND a.id_arquivo = id_arquivo;
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Store_ConsultarArquivo;
DELIMITER //
CREATE PROCEDURE pd_Store_ConsultarArquivo(IN nu_cnpj VARCHAR(20), IN id_arquivo CHAR(36))
BEGIN
  SELECT a.id_arquivo, a.nm_arquivo, a.nm_extensao, a.im_arquivo, a.dt_inclusao, a.dt_alteracao
    FROM arquivo_anexo a
   WHERE a.nu_cnpj = nu_cnpj AND a.id_arquivo = id_arquivo;
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS pd_Store_ExcluirArquivo;
DELIMITER //
CREATE PROCEDURE pd_Store_ExcluirArquivo(IN nu_cnpj VARCHAR(20), IN id_arquivo CHAR(36))
BEGIN
  DELETE a FROM arquivo_anexo a WHERE a.nu_cnpj = nu_cnpj AND a.id_arquivo = id_arquivo;
END //
DELIMITER ;
