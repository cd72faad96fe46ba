-- Dominus: tabelas e procedures do framework (usuários, perfis, sistemas/módulos, unidades gestoras
-- do grupo de empresas, exercícios, formulários por módulo e log de eventos).

CREATE TABLE IF NOT EXISTS Sistema (
  sq_sistema INT NOT NULL PRIMARY KEY,
  nm_sistema VARCHAR(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS Perfil (
  sq_perfil INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nm_perfil VARCHAR(40) NOT NULL
);

CREATE TABLE IF NOT EXISTS Parceiro (
  sq_parceiro INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nm_parceiro VARCHAR(100) NOT NULL,
  ds_rodapeReport VARCHAR(200) NULL,
  ds_urlAtendimento VARCHAR(200) NULL,
  im_background LONGBLOB NULL
);

CREATE TABLE IF NOT EXISTS Grupo_empresa (
  sq_grupoEmpresa INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nm_grupoEmpresa VARCHAR(100) NOT NULL,
  sq_parceiro INT NULL
);

-- ds_senha: hash SHA-256 (hexadecimal) da senha
CREATE TABLE IF NOT EXISTS Usuario (
  nu_cpf CHAR(11) NOT NULL PRIMARY KEY,
  nm_usuario VARCHAR(100) NOT NULL,
  ds_email VARCHAR(100) NULL,
  ds_senha CHAR(64) NOT NULL,
  sq_perfil INT NOT NULL,
  sq_grupoEmpresa INT NULL,
  sq_moduloPadrao INT NULL,
  dt_desativacao DATETIME NULL
);

-- módulos que o usuário pode usar
CREATE TABLE IF NOT EXISTS Usuario_sistema (
  nu_cpf CHAR(11) NOT NULL,
  sq_sistema INT NOT NULL,
  PRIMARY KEY (nu_cpf, sq_sistema)
);

-- unidades gestoras (Unid_gestora) do grupo de empresas
CREATE TABLE IF NOT EXISTS Grupo_empresa_unid_gestora (
  sq_grupoEmpresa INT NOT NULL,
  nu_cnpj VARCHAR(14) NOT NULL,
  PRIMARY KEY (sq_grupoEmpresa, nu_cnpj)
);

-- módulos contratados pela unidade gestora
CREATE TABLE IF NOT EXISTS Unid_gestora_sistema (
  nu_cnpj VARCHAR(14) NOT NULL,
  sq_sistema INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_sistema)
);

-- exercícios (anos) abertos da unidade gestora
CREATE TABLE IF NOT EXISTS Unid_gestora_exercicio (
  nu_cnpj VARCHAR(14) NOT NULL,
  dt_ano VARCHAR(4) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
);

-- formulários de cada módulo
CREATE TABLE IF NOT EXISTS Formulario_sistema (
  nm_formulario VARCHAR(100) NOT NULL,
  sq_sistema INT NOT NULL,
  PRIMARY KEY (nm_formulario, sq_sistema)
);

-- tp_evento: 1 inclusão, 2 alteração, 3 exclusão; ds_chave: "coluna=valor;..."
CREATE TABLE IF NOT EXISTS Log_evento (
  sq_logEvento BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dt_evento DATETIME NOT NULL,
  tp_evento TINYINT NOT NULL,
  nm_objeto VARCHAR(100) NOT NULL,
  ds_chave VARCHAR(1000) NULL,
  nu_cpfUsuario CHAR(11) NULL,
  nu_cnpj VARCHAR(14) NULL,
  sq_grupoEmpresa INT NULL,
  sq_sistema INT NULL,
  nm_maquina VARCHAR(60) NULL,
  KEY ix_Log_evento_data (sq_grupoEmpresa, dt_evento)
);

DELIMITER //

DROP PROCEDURE IF EXISTS pd_Dominus_ObterUsuario //
CREATE PROCEDURE pd_Dominus_ObterUsuario(IN nu_cpf CHAR(11))
BEGIN
  SELECT u.nu_cpf, u.nm_usuario, u.ds_email, u.ds_senha, u.dt_desativacao, u.sq_moduloPadrao,
         p.sq_perfil, p.nm_perfil, g.sq_grupoEmpresa, g.nm_grupoEmpresa,
         pa.nm_parceiro, pa.ds_rodapeReport, pa.ds_urlAtendimento, pa.im_background
    FROM Usuario u
    JOIN Perfil p ON p.sq_perfil = u.sq_perfil
    LEFT JOIN Grupo_empresa g ON g.sq_grupoEmpresa = u.sq_grupoEmpresa
    LEFT JOIN Parceiro pa ON pa.sq_parceiro = g.sq_parceiro
   WHERE u.nu_cpf = nu_cpf;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ObterSistemasUsuario //
CREATE PROCEDURE pd_Dominus_ObterSistemasUsuario(IN nu_cpf CHAR(11))
BEGIN
  SELECT us.sq_sistema FROM Usuario_sistema us WHERE us.nu_cpf = nu_cpf ORDER BY us.sq_sistema;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_AlterarSenha //
CREATE PROCEDURE pd_Dominus_AlterarSenha(IN nu_cpf CHAR(11), IN ds_senha CHAR(64))
BEGIN
  UPDATE Usuario u SET u.ds_senha = ds_senha WHERE u.nu_cpf = nu_cpf;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_AlterarModuloPadrao //
CREATE PROCEDURE pd_Dominus_AlterarModuloPadrao(IN nu_cpf CHAR(11), IN sq_moduloPadrao INT)
BEGIN
  UPDATE Usuario u SET u.sq_moduloPadrao = sq_moduloPadrao WHERE u.nu_cpf = nu_cpf;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ConsUnidGestoraUsuario //
CREATE PROCEDURE pd_Dominus_ConsUnidGestoraUsuario(IN nu_cpf CHAR(11))
BEGIN
  SELECT ug.nu_cnpj, ug.nm_unidgestora AS nm_unidGestora, ug.sg_unidgestora AS sg_unidGestora, ug.sg_uf,
         CONCAT(COALESCE(ug.sg_unidgestora, ''), ' - ', ug.nm_unidgestora, ' (', COALESCE(ug.sg_uf, ''), ')') AS ds_unidGestora
    FROM Usuario u
    JOIN Grupo_empresa_unid_gestora gu ON gu.sq_grupoEmpresa = u.sq_grupoEmpresa
    JOIN Unid_gestora ug ON ug.nu_cnpj = gu.nu_cnpj
   WHERE u.nu_cpf = nu_cpf
   ORDER BY ug.nm_unidgestora;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ConsExercicioUnidGestora //
CREATE PROCEDURE pd_Dominus_ConsExercicioUnidGestora(IN nu_cnpj VARCHAR(14))
BEGIN
  SELECT e.dt_ano FROM Unid_gestora_exercicio e WHERE e.nu_cnpj = nu_cnpj ORDER BY e.dt_ano DESC;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ObterSistemasUnidGestora //
CREATE PROCEDURE pd_Dominus_ObterSistemasUnidGestora(IN nu_cnpj VARCHAR(14))
BEGIN
  SELECT us.sq_sistema FROM Unid_gestora_sistema us WHERE us.nu_cnpj = nu_cnpj ORDER BY us.sq_sistema;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ConsFormularioSistema //
CREATE PROCEDURE pd_Dominus_ConsFormularioSistema()
BEGIN
  SELECT f.nm_formulario, f.sq_sistema FROM Formulario_sistema f;
END //

DROP PROCEDURE IF EXISTS pd_Dominus_GravarLogEvento //
CREATE PROCEDURE pd_Dominus_GravarLogEvento(IN tp_evento TINYINT, IN nm_objeto VARCHAR(100), IN ds_chave VARCHAR(1000),
  IN nu_cpfUsuario CHAR(11), IN nu_cnpj VARCHAR(14), IN sq_grupoEmpresa INT, IN sq_sistema INT,
  IN nm_maquina VARCHAR(60), IN dt_evento DATETIME)
BEGIN
  INSERT INTO Log_evento (dt_evento, tp_evento, nm_objeto, ds_chave, nu_cpfUsuario, nu_cnpj, sq_grupoEmpresa, sq_sistema, nm_maquina)
  VALUES (COALESCE(dt_evento, NOW()), tp_evento, nm_objeto, ds_chave, nu_cpfUsuario, nu_cnpj, sq_grupoEmpresa, sq_sistema, nm_maquina);
END //

DROP PROCEDURE IF EXISTS pd_Dominus_ConsLogEvento //
CREATE PROCEDURE pd_Dominus_ConsLogEvento(IN sq_grupoEmpresa INT, IN dt_inicio DATETIME, IN dt_fim DATETIME,
  IN nm_objeto VARCHAR(100), IN ds_sistemas VARCHAR(200))
BEGIN
  SELECT l.dt_evento AS `Data`,
         CASE l.tp_evento WHEN 1 THEN 'Inclusão' WHEN 2 THEN 'Alteração' WHEN 3 THEN 'Exclusão' END AS `Evento`,
         l.nm_objeto AS `Objeto`, l.ds_chave AS `Chave`, u.nm_usuario AS `Usuário`,
         l.nu_cnpj AS `Unidade Gestora`, l.nm_maquina AS `Máquina`
    FROM Log_evento l
    LEFT JOIN Usuario u ON u.nu_cpf = l.nu_cpfUsuario
   WHERE l.sq_grupoEmpresa = sq_grupoEmpresa
     AND l.dt_evento >= dt_inicio AND l.dt_evento < dt_fim
     AND (COALESCE(nm_objeto, '') = '' OR l.nm_objeto LIKE CONCAT('%', nm_objeto, '%'))
     AND (COALESCE(ds_sistemas, '') = '' OR l.sq_sistema IS NULL OR FIND_IN_SET(l.sq_sistema, ds_sistemas) > 0)
   ORDER BY l.dt_evento DESC;
END //

DELIMITER ;
