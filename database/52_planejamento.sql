-- Planejamento (PLA): PPA, LDO, LOA e orçamento. Tabelas das classes de 003 que database/10_ não tem (ou as
-- colunas que lhes faltam), os procedimentos genéricos que as telas alcançam e que 20_procs_*.sql não tem (no
-- mesmo padrão), e os procedimentos próprios (pd_) que os trabalhos chamam, escritos a partir dos chamadores.

-- <gerado: tabelas e procedimentos genéricos>
CREATE TABLE IF NOT EXISTS Orgao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_orgaoanterior VARCHAR(255) NULL,
  ds_email TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  nm_orgao VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  nu_matricula VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  tp_poder VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_orgao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
CREATE TABLE IF NOT EXISTS Unid_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_unidorcamentariaanterior VARCHAR(255) NULL,
  cd_unidorcamentariatc VARCHAR(255) NULL,
  ds_email TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  fl_previdencia TINYINT(1) NULL,
  nm_unidorcamentaria VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_unidorcamentaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
ALTER TABLE Programa ADD COLUMN IF NOT EXISTS ds_objetivo TEXT NULL;
CREATE TABLE IF NOT EXISTS Acao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_acaosuperior VARCHAR(255) NULL,
  cd_funcao VARCHAR(255) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_programa VARCHAR(255) NULL,
  cd_subfuncao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  ds_objetivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  nm_acao VARCHAR(255) NULL,
  nm_produto VARCHAR(255) NULL,
  qt_meta INT NULL,
  sg_unidade VARCHAR(255) NULL,
  tp_credito VARCHAR(255) NULL,
  tp_educacaoinfantil VARCHAR(255) NULL,
  tp_orcamento VARCHAR(255) NULL,
  vl_ppa DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS cd_areatematica INT NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS cd_eixoestruturante INT NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS cd_macroacao INT NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS ds_ementa TEXT NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS ds_publicoalvo TEXT NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS tp_programa VARCHAR(255) NULL;
ALTER TABLE Ppa_programa ADD COLUMN IF NOT EXISTS vl_programa DECIMAL(18,2) NULL;
CREATE TABLE IF NOT EXISTS Ppa_acao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_funcao VARCHAR(255) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_programa VARCHAR(255) NULL,
  cd_subfuncao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  fl_percentual TINYINT(1) NULL,
  nm_acao VARCHAR(255) NULL,
  nm_produto VARCHAR(255) NULL,
  nu_percano1 DECIMAL(18,6) NULL,
  nu_percano2 DECIMAL(18,6) NULL,
  nu_percano3 DECIMAL(18,6) NULL,
  qt_meta1 INT NULL,
  qt_meta2 INT NULL,
  qt_meta3 INT NULL,
  qt_meta4 INT NULL,
  sg_unidade VARCHAR(255) NULL,
  vl_meta1 DECIMAL(18,2) NULL,
  vl_meta2 DECIMAL(18,2) NULL,
  vl_meta3 DECIMAL(18,2) NULL,
  vl_meta4 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_acao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
ALTER TABLE Ppa_item_receita ADD COLUMN IF NOT EXISTS cd_itemreceitatc VARCHAR(255) NULL;
ALTER TABLE Ppa_item_receita ADD COLUMN IF NOT EXISTS nu_versao VARCHAR(255) NULL;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Orgao$$
CREATE PROCEDURE pi_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_orgaoanterior VARCHAR(255), IN ds_email TEXT, IN dt_anomes VARCHAR(20), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
BEGIN
  INSERT INTO Orgao (nu_cnpj, dt_ano, cd_orgao, cd_orgaoanterior, ds_email, dt_anomes, nm_orgao, nu_cpffunc, nu_fax, nu_matricula, nu_telefone, tp_poder)
  VALUES (nu_cnpj, dt_ano, cd_orgao, cd_orgaoanterior, ds_email, dt_anomes, nm_orgao, nu_cpffunc, nu_fax, nu_matricula, nu_telefone, tp_poder);
END$$

DROP PROCEDURE IF EXISTS pa_Orgao$$
CREATE PROCEDURE pa_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_orgaoanterior VARCHAR(255), IN ds_email TEXT, IN dt_anomes VARCHAR(20), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
BEGIN
  UPDATE Orgao t SET
    t.cd_orgaoanterior = cd_orgaoanterior,
    t.ds_email = ds_email,
    t.dt_anomes = dt_anomes,
    t.nm_orgao = nm_orgao,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_fax = nu_fax,
    t.nu_matricula = nu_matricula,
    t.nu_telefone = nu_telefone,
    t.tp_poder = tp_poder
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_orgao = cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pe_Orgao$$
CREATE PROCEDURE pe_Orgao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_orgaoanterior VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(255), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_orgao IS NOT NULL OR cd_orgaoanterior IS NOT NULL OR ds_email IS NOT NULL OR dt_anomes IS NOT NULL OR nm_orgao IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_fax IS NOT NULL OR nu_matricula IS NOT NULL OR nu_telefone IS NOT NULL OR tp_poder IS NOT NULL THEN
    DELETE t FROM Orgao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_orgaoanterior IS NULL OR t.cd_orgaoanterior = cd_orgaoanterior)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nm_orgao IS NULL OR t.nm_orgao = nm_orgao)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (tp_poder IS NULL OR t.tp_poder = tp_poder);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Orgao$$
CREATE PROCEDURE pc_Orgao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_orgaoanterior VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(255), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Orgao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (cd_orgaoanterior IS NULL OR t.cd_orgaoanterior = cd_orgaoanterior)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (nm_orgao IS NULL OR t.nm_orgao = nm_orgao)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (tp_poder IS NULL OR t.tp_poder = tp_poder)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_orgao, t.nm_orgao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_orgao;
END$$

DROP FUNCTION IF EXISTS pc_Orgao_Existe$$
CREATE FUNCTION pc_Orgao_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_orgao VARCHAR(255), cd_orgaoanterior VARCHAR(255), ds_email VARCHAR(255), dt_anomes VARCHAR(255), nm_orgao VARCHAR(255), nu_cpffunc VARCHAR(255), nu_fax VARCHAR(255), nu_matricula VARCHAR(255), nu_telefone VARCHAR(255), tp_poder VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Orgao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_orgaoanterior IS NULL OR t.cd_orgaoanterior = cd_orgaoanterior)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nm_orgao IS NULL OR t.nm_orgao = nm_orgao)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (tp_poder IS NULL OR t.tp_poder = tp_poder));
END$$

DROP PROCEDURE IF EXISTS pi_Unid_orcamentaria$$
CREATE PROCEDURE pi_Unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email TEXT, IN dt_anomes VARCHAR(20), IN fl_previdencia TINYINT(1), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
BEGIN
  INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, cd_unidorcamentariaanterior, cd_unidorcamentariatc, ds_email, dt_anomes, fl_previdencia, nm_unidorcamentaria, nu_fax, nu_telefone)
  VALUES (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, cd_unidorcamentariaanterior, cd_unidorcamentariatc, ds_email, dt_anomes, fl_previdencia, nm_unidorcamentaria, nu_fax, nu_telefone);
END$$

DROP PROCEDURE IF EXISTS pa_Unid_orcamentaria$$
CREATE PROCEDURE pa_Unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email TEXT, IN dt_anomes VARCHAR(20), IN fl_previdencia TINYINT(1), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
BEGIN
  UPDATE Unid_orcamentaria t SET
    t.cd_orgao = cd_orgao,
    t.cd_unidorcamentariaanterior = cd_unidorcamentariaanterior,
    t.cd_unidorcamentariatc = cd_unidorcamentariatc,
    t.ds_email = ds_email,
    t.dt_anomes = dt_anomes,
    t.fl_previdencia = fl_previdencia,
    t.nm_unidorcamentaria = nm_unidorcamentaria,
    t.nu_fax = nu_fax,
    t.nu_telefone = nu_telefone
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_unidorcamentaria = cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pe_Unid_orcamentaria$$
CREATE PROCEDURE pe_Unid_orcamentaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(255), IN fl_previdencia VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_unidorcamentaria IS NOT NULL OR cd_orgao IS NOT NULL OR cd_unidorcamentariaanterior IS NOT NULL OR cd_unidorcamentariatc IS NOT NULL OR ds_email IS NOT NULL OR dt_anomes IS NOT NULL OR fl_previdencia IS NOT NULL OR nm_unidorcamentaria IS NOT NULL OR nu_fax IS NOT NULL OR nu_telefone IS NOT NULL THEN
    DELETE t FROM Unid_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_unidorcamentariaanterior IS NULL OR t.cd_unidorcamentariaanterior = cd_unidorcamentariaanterior)
      AND (cd_unidorcamentariatc IS NULL OR t.cd_unidorcamentariatc = cd_unidorcamentariatc)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (fl_previdencia IS NULL OR t.fl_previdencia = ix_bit(fl_previdencia))
      AND (nm_unidorcamentaria IS NULL OR t.nm_unidorcamentaria = nm_unidorcamentaria)
      AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Unid_orcamentaria$$
CREATE PROCEDURE pc_Unid_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(255), IN fl_previdencia VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Unid_orcamentaria t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (cd_unidorcamentariaanterior IS NULL OR t.cd_unidorcamentariaanterior = cd_unidorcamentariaanterior)
    AND (cd_unidorcamentariatc IS NULL OR t.cd_unidorcamentariatc = cd_unidorcamentariatc)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (fl_previdencia IS NULL OR t.fl_previdencia = ix_bit(fl_previdencia))
    AND (nm_unidorcamentaria IS NULL OR t.nm_unidorcamentaria = nm_unidorcamentaria)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_unidorcamentaria, t.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_unidorcamentaria;
END$$

DROP FUNCTION IF EXISTS pc_Unid_orcamentaria_Existe$$
CREATE FUNCTION pc_Unid_orcamentaria_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_unidorcamentaria VARCHAR(255), cd_orgao VARCHAR(255), cd_unidorcamentariaanterior VARCHAR(255), cd_unidorcamentariatc VARCHAR(255), ds_email VARCHAR(255), dt_anomes VARCHAR(255), fl_previdencia VARCHAR(255), nm_unidorcamentaria VARCHAR(255), nu_fax VARCHAR(255), nu_telefone VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Unid_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_unidorcamentariaanterior IS NULL OR t.cd_unidorcamentariaanterior = cd_unidorcamentariaanterior)
      AND (cd_unidorcamentariatc IS NULL OR t.cd_unidorcamentariatc = cd_unidorcamentariatc)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (fl_previdencia IS NULL OR t.fl_previdencia = ix_bit(fl_previdencia))
      AND (nm_unidorcamentaria IS NULL OR t.nm_unidorcamentaria = nm_unidorcamentaria)
      AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone));
END$$

DROP PROCEDURE IF EXISTS pi_Programa$$
CREATE PROCEDURE pi_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_programa VARCHAR(60), IN ds_objetivo TEXT, IN dt_anomes VARCHAR(20), IN nm_programa VARCHAR(255))
BEGIN
  INSERT INTO Programa (nu_cnpj, dt_ano, cd_programa, ds_objetivo, dt_anomes, nm_programa)
  VALUES (nu_cnpj, dt_ano, cd_programa, ds_objetivo, dt_anomes, nm_programa);
END$$

DROP PROCEDURE IF EXISTS pa_Programa$$
CREATE PROCEDURE pa_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_programa VARCHAR(60), IN ds_objetivo TEXT, IN dt_anomes VARCHAR(20), IN nm_programa VARCHAR(255))
BEGIN
  UPDATE Programa t SET
    t.ds_objetivo = ds_objetivo,
    t.dt_anomes = dt_anomes,
    t.nm_programa = nm_programa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_programa = cd_programa;
END$$

DROP PROCEDURE IF EXISTS pe_Programa$$
CREATE PROCEDURE pe_Programa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_programa VARCHAR(255), IN ds_objetivo VARCHAR(255), IN dt_anomes VARCHAR(255), IN nm_programa VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_programa IS NOT NULL OR ds_objetivo IS NOT NULL OR dt_anomes IS NOT NULL OR nm_programa IS NOT NULL THEN
    DELETE t FROM Programa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (ds_objetivo IS NULL OR t.ds_objetivo = ds_objetivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nm_programa IS NULL OR t.nm_programa = nm_programa);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Programa_Existe$$
CREATE FUNCTION pc_Programa_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_programa VARCHAR(255), ds_objetivo VARCHAR(255), dt_anomes VARCHAR(255), nm_programa VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Programa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (ds_objetivo IS NULL OR t.ds_objetivo = ds_objetivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nm_programa IS NULL OR t.nm_programa = nm_programa));
END$$

DROP PROCEDURE IF EXISTS pa_Acao$$
CREATE PROCEDURE pa_Acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_acaosuperior VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN ds_objetivo TEXT, IN dt_anomes VARCHAR(20), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN qt_meta INT, IN sg_unidade VARCHAR(255), IN tp_credito VARCHAR(255), IN tp_educacaoinfantil VARCHAR(255), IN tp_orcamento VARCHAR(255), IN vl_ppa DECIMAL(18,2))
BEGIN
  UPDATE Acao t SET
    t.cd_acaosuperior = cd_acaosuperior,
    t.cd_funcao = cd_funcao,
    t.cd_orgao = cd_orgao,
    t.cd_programa = cd_programa,
    t.cd_subfuncao = cd_subfuncao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.ds_objetivo = ds_objetivo,
    t.dt_anomes = dt_anomes,
    t.nm_acao = nm_acao,
    t.nm_produto = nm_produto,
    t.qt_meta = qt_meta,
    t.sg_unidade = sg_unidade,
    t.tp_credito = tp_credito,
    t.tp_educacaoinfantil = tp_educacaoinfantil,
    t.tp_orcamento = tp_orcamento,
    t.vl_ppa = vl_ppa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_acao = cd_acao;
END$$

DROP PROCEDURE IF EXISTS pc_Acao$$
CREATE PROCEDURE pc_Acao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_acao VARCHAR(255), IN cd_acaosuperior VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN ds_objetivo VARCHAR(255), IN dt_anomes VARCHAR(255), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN qt_meta VARCHAR(255), IN sg_unidade VARCHAR(255), IN tp_credito VARCHAR(255), IN tp_educacaoinfantil VARCHAR(255), IN tp_orcamento VARCHAR(255), IN vl_ppa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Acao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_acao IS NULL OR t.cd_acao = cd_acao)
    AND (cd_acaosuperior IS NULL OR t.cd_acaosuperior = cd_acaosuperior)
    AND (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
    AND (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (ds_objetivo IS NULL OR t.ds_objetivo = ds_objetivo)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (nm_acao IS NULL OR t.nm_acao = nm_acao)
    AND (nm_produto IS NULL OR t.nm_produto = nm_produto)
    AND (qt_meta IS NULL OR t.qt_meta = qt_meta)
    AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
    AND (tp_credito IS NULL OR t.tp_credito = tp_credito)
    AND (tp_educacaoinfantil IS NULL OR t.tp_educacaoinfantil = tp_educacaoinfantil)
    AND (tp_orcamento IS NULL OR t.tp_orcamento = tp_orcamento)
    AND (vl_ppa IS NULL OR t.vl_ppa = vl_ppa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_acao, t.nm_acao, t.nm_produto) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_acao;
END$$

DROP FUNCTION IF EXISTS pc_Acao_Existe$$
CREATE FUNCTION pc_Acao_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), cd_acao VARCHAR(255), cd_acaosuperior VARCHAR(255), cd_funcao VARCHAR(255), cd_orgao VARCHAR(255), cd_programa VARCHAR(255), cd_subfuncao VARCHAR(255), cd_unidorcamentaria VARCHAR(255), ds_objetivo VARCHAR(255), dt_anomes VARCHAR(255), nm_acao VARCHAR(255), nm_produto VARCHAR(255), qt_meta VARCHAR(255), sg_unidade VARCHAR(255), tp_credito VARCHAR(255), tp_educacaoinfantil VARCHAR(255), tp_orcamento VARCHAR(255), vl_ppa VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Acao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_acao IS NULL OR t.cd_acao = cd_acao)
      AND (cd_acaosuperior IS NULL OR t.cd_acaosuperior = cd_acaosuperior)
      AND (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (ds_objetivo IS NULL OR t.ds_objetivo = ds_objetivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (nm_acao IS NULL OR t.nm_acao = nm_acao)
      AND (nm_produto IS NULL OR t.nm_produto = nm_produto)
      AND (qt_meta IS NULL OR t.qt_meta = qt_meta)
      AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
      AND (tp_credito IS NULL OR t.tp_credito = tp_credito)
      AND (tp_educacaoinfantil IS NULL OR t.tp_educacaoinfantil = tp_educacaoinfantil)
      AND (tp_orcamento IS NULL OR t.tp_orcamento = tp_orcamento)
      AND (vl_ppa IS NULL OR t.vl_ppa = vl_ppa));
END$$

DROP PROCEDURE IF EXISTS pi_Ppa_programa$$
CREATE PROCEDURE pi_Ppa_programa(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60), IN cd_areatematica INT, IN cd_eixoestruturante INT, IN cd_macroacao INT, IN ds_ementa TEXT, IN ds_publicoalvo TEXT, IN nm_programa VARCHAR(255), IN tp_programa VARCHAR(255), IN vl_programa DECIMAL(18,2))
BEGIN
  INSERT INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, cd_areatematica, cd_eixoestruturante, cd_macroacao, ds_ementa, ds_publicoalvo, nm_programa, tp_programa, vl_programa)
  VALUES (nu_cnpj, dt_anoppa, cd_programa, cd_areatematica, cd_eixoestruturante, cd_macroacao, ds_ementa, ds_publicoalvo, nm_programa, tp_programa, vl_programa);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_programa$$
CREATE PROCEDURE pa_Ppa_programa(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60), IN cd_areatematica INT, IN cd_eixoestruturante INT, IN cd_macroacao INT, IN ds_ementa TEXT, IN ds_publicoalvo TEXT, IN nm_programa VARCHAR(255), IN tp_programa VARCHAR(255), IN vl_programa DECIMAL(18,2))
BEGIN
  UPDATE Ppa_programa t SET
    t.cd_areatematica = cd_areatematica,
    t.cd_eixoestruturante = cd_eixoestruturante,
    t.cd_macroacao = cd_macroacao,
    t.ds_ementa = ds_ementa,
    t.ds_publicoalvo = ds_publicoalvo,
    t.nm_programa = nm_programa,
    t.tp_programa = tp_programa,
    t.vl_programa = vl_programa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_programa = cd_programa;
END$$

DROP FUNCTION IF EXISTS pc_Ppa_programa_Existe$$
CREATE FUNCTION pc_Ppa_programa_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), cd_programa VARCHAR(255), cd_areatematica VARCHAR(255), cd_eixoestruturante VARCHAR(255), cd_macroacao VARCHAR(255), ds_ementa VARCHAR(255), ds_publicoalvo VARCHAR(255), nm_programa VARCHAR(255), tp_programa VARCHAR(255), vl_programa VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ppa_programa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (cd_areatematica IS NULL OR t.cd_areatematica = cd_areatematica)
      AND (cd_eixoestruturante IS NULL OR t.cd_eixoestruturante = cd_eixoestruturante)
      AND (cd_macroacao IS NULL OR t.cd_macroacao = cd_macroacao)
      AND (ds_ementa IS NULL OR t.ds_ementa = ds_ementa)
      AND (ds_publicoalvo IS NULL OR t.ds_publicoalvo = ds_publicoalvo)
      AND (nm_programa IS NULL OR t.nm_programa = nm_programa)
      AND (tp_programa IS NULL OR t.tp_programa = tp_programa)
      AND (vl_programa IS NULL OR t.vl_programa = vl_programa));
END$$

DROP PROCEDURE IF EXISTS pi_Ppa_acao$$
CREATE PROCEDURE pi_Ppa_acao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN fl_percentual TINYINT(1), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6), IN qt_meta1 INT, IN qt_meta2 INT, IN qt_meta3 INT, IN qt_meta4 INT, IN sg_unidade VARCHAR(255), IN vl_meta1 DECIMAL(18,2), IN vl_meta2 DECIMAL(18,2), IN vl_meta3 DECIMAL(18,2), IN vl_meta4 DECIMAL(18,2))
BEGIN
  INSERT INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, fl_percentual, nm_acao, nm_produto, nu_percano1, nu_percano2, nu_percano3, qt_meta1, qt_meta2, qt_meta3, qt_meta4, sg_unidade, vl_meta1, vl_meta2, vl_meta3, vl_meta4)
  VALUES (nu_cnpj, dt_anoppa, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, fl_percentual, nm_acao, nm_produto, nu_percano1, nu_percano2, nu_percano3, qt_meta1, qt_meta2, qt_meta3, qt_meta4, sg_unidade, vl_meta1, vl_meta2, vl_meta3, vl_meta4);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_acao$$
CREATE PROCEDURE pa_Ppa_acao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN fl_percentual TINYINT(1), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6), IN qt_meta1 INT, IN qt_meta2 INT, IN qt_meta3 INT, IN qt_meta4 INT, IN sg_unidade VARCHAR(255), IN vl_meta1 DECIMAL(18,2), IN vl_meta2 DECIMAL(18,2), IN vl_meta3 DECIMAL(18,2), IN vl_meta4 DECIMAL(18,2))
BEGIN
  UPDATE Ppa_acao t SET
    t.cd_funcao = cd_funcao,
    t.cd_orgao = cd_orgao,
    t.cd_programa = cd_programa,
    t.cd_subfuncao = cd_subfuncao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.fl_percentual = fl_percentual,
    t.nm_acao = nm_acao,
    t.nm_produto = nm_produto,
    t.nu_percano1 = nu_percano1,
    t.nu_percano2 = nu_percano2,
    t.nu_percano3 = nu_percano3,
    t.qt_meta1 = qt_meta1,
    t.qt_meta2 = qt_meta2,
    t.qt_meta3 = qt_meta3,
    t.qt_meta4 = qt_meta4,
    t.sg_unidade = sg_unidade,
    t.vl_meta1 = vl_meta1,
    t.vl_meta2 = vl_meta2,
    t.vl_meta3 = vl_meta3,
    t.vl_meta4 = vl_meta4
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_acao = cd_acao;
END$$

DROP PROCEDURE IF EXISTS pe_Ppa_acao$$
CREATE PROCEDURE pe_Ppa_acao(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_acao VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN fl_percentual VARCHAR(255), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255), IN qt_meta1 VARCHAR(255), IN qt_meta2 VARCHAR(255), IN qt_meta3 VARCHAR(255), IN qt_meta4 VARCHAR(255), IN sg_unidade VARCHAR(255), IN vl_meta1 VARCHAR(255), IN vl_meta2 VARCHAR(255), IN vl_meta3 VARCHAR(255), IN vl_meta4 VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_acao IS NOT NULL OR cd_funcao IS NOT NULL OR cd_orgao IS NOT NULL OR cd_programa IS NOT NULL OR cd_subfuncao IS NOT NULL OR cd_unidorcamentaria IS NOT NULL OR fl_percentual IS NOT NULL OR nm_acao IS NOT NULL OR nm_produto IS NOT NULL OR nu_percano1 IS NOT NULL OR nu_percano2 IS NOT NULL OR nu_percano3 IS NOT NULL OR qt_meta1 IS NOT NULL OR qt_meta2 IS NOT NULL OR qt_meta3 IS NOT NULL OR qt_meta4 IS NOT NULL OR sg_unidade IS NOT NULL OR vl_meta1 IS NOT NULL OR vl_meta2 IS NOT NULL OR vl_meta3 IS NOT NULL OR vl_meta4 IS NOT NULL THEN
    DELETE t FROM Ppa_acao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_acao IS NULL OR t.cd_acao = cd_acao)
      AND (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (fl_percentual IS NULL OR t.fl_percentual = ix_bit(fl_percentual))
      AND (nm_acao IS NULL OR t.nm_acao = nm_acao)
      AND (nm_produto IS NULL OR t.nm_produto = nm_produto)
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
      AND (qt_meta1 IS NULL OR t.qt_meta1 = qt_meta1)
      AND (qt_meta2 IS NULL OR t.qt_meta2 = qt_meta2)
      AND (qt_meta3 IS NULL OR t.qt_meta3 = qt_meta3)
      AND (qt_meta4 IS NULL OR t.qt_meta4 = qt_meta4)
      AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
      AND (vl_meta1 IS NULL OR t.vl_meta1 = vl_meta1)
      AND (vl_meta2 IS NULL OR t.vl_meta2 = vl_meta2)
      AND (vl_meta3 IS NULL OR t.vl_meta3 = vl_meta3)
      AND (vl_meta4 IS NULL OR t.vl_meta4 = vl_meta4);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_acao$$
CREATE PROCEDURE pc_Ppa_acao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_acao VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN fl_percentual VARCHAR(255), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255), IN qt_meta1 VARCHAR(255), IN qt_meta2 VARCHAR(255), IN qt_meta3 VARCHAR(255), IN qt_meta4 VARCHAR(255), IN sg_unidade VARCHAR(255), IN vl_meta1 VARCHAR(255), IN vl_meta2 VARCHAR(255), IN vl_meta3 VARCHAR(255), IN vl_meta4 VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_acao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_acao IS NULL OR t.cd_acao = cd_acao)
    AND (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
    AND (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (fl_percentual IS NULL OR t.fl_percentual = ix_bit(fl_percentual))
    AND (nm_acao IS NULL OR t.nm_acao = nm_acao)
    AND (nm_produto IS NULL OR t.nm_produto = nm_produto)
    AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
    AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
    AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
    AND (qt_meta1 IS NULL OR t.qt_meta1 = qt_meta1)
    AND (qt_meta2 IS NULL OR t.qt_meta2 = qt_meta2)
    AND (qt_meta3 IS NULL OR t.qt_meta3 = qt_meta3)
    AND (qt_meta4 IS NULL OR t.qt_meta4 = qt_meta4)
    AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
    AND (vl_meta1 IS NULL OR t.vl_meta1 = vl_meta1)
    AND (vl_meta2 IS NULL OR t.vl_meta2 = vl_meta2)
    AND (vl_meta3 IS NULL OR t.vl_meta3 = vl_meta3)
    AND (vl_meta4 IS NULL OR t.vl_meta4 = vl_meta4)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_acao, t.nm_acao, t.nm_produto) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_acao;
END$$

DROP FUNCTION IF EXISTS pc_Ppa_acao_Existe$$
CREATE FUNCTION pc_Ppa_acao_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), cd_acao VARCHAR(255), cd_funcao VARCHAR(255), cd_orgao VARCHAR(255), cd_programa VARCHAR(255), cd_subfuncao VARCHAR(255), cd_unidorcamentaria VARCHAR(255), fl_percentual VARCHAR(255), nm_acao VARCHAR(255), nm_produto VARCHAR(255), nu_percano1 VARCHAR(255), nu_percano2 VARCHAR(255), nu_percano3 VARCHAR(255), qt_meta1 VARCHAR(255), qt_meta2 VARCHAR(255), qt_meta3 VARCHAR(255), qt_meta4 VARCHAR(255), sg_unidade VARCHAR(255), vl_meta1 VARCHAR(255), vl_meta2 VARCHAR(255), vl_meta3 VARCHAR(255), vl_meta4 VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ppa_acao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_acao IS NULL OR t.cd_acao = cd_acao)
      AND (cd_funcao IS NULL OR t.cd_funcao = cd_funcao)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa)
      AND (cd_subfuncao IS NULL OR t.cd_subfuncao = cd_subfuncao)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (fl_percentual IS NULL OR t.fl_percentual = ix_bit(fl_percentual))
      AND (nm_acao IS NULL OR t.nm_acao = nm_acao)
      AND (nm_produto IS NULL OR t.nm_produto = nm_produto)
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
      AND (qt_meta1 IS NULL OR t.qt_meta1 = qt_meta1)
      AND (qt_meta2 IS NULL OR t.qt_meta2 = qt_meta2)
      AND (qt_meta3 IS NULL OR t.qt_meta3 = qt_meta3)
      AND (qt_meta4 IS NULL OR t.qt_meta4 = qt_meta4)
      AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
      AND (vl_meta1 IS NULL OR t.vl_meta1 = vl_meta1)
      AND (vl_meta2 IS NULL OR t.vl_meta2 = vl_meta2)
      AND (vl_meta3 IS NULL OR t.vl_meta3 = vl_meta3)
      AND (vl_meta4 IS NULL OR t.vl_meta4 = vl_meta4));
END$$

DROP PROCEDURE IF EXISTS pi_Ppa_item_receita$$
CREATE PROCEDURE pi_Ppa_item_receita(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  INSERT INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, cd_itemreceitatc, fl_recebelanc, nm_itemreceita, nu_versao, sg_uf)
  VALUES (nu_cnpj, dt_anoppa, cd_itemreceita, cd_itemreceitatc, fl_recebelanc, nm_itemreceita, nu_versao, sg_uf);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_item_receita$$
CREATE PROCEDURE pa_Ppa_item_receita(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  UPDATE Ppa_item_receita t SET
    t.cd_itemreceitatc = cd_itemreceitatc,
    t.fl_recebelanc = fl_recebelanc,
    t.nm_itemreceita = nm_itemreceita,
    t.nu_versao = nu_versao,
    t.sg_uf = sg_uf
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_itemreceita = cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pe_Ppa_item_receita$$
CREATE PROCEDURE pe_Ppa_item_receita(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_itemreceita IS NOT NULL OR cd_itemreceitatc IS NOT NULL OR fl_recebelanc IS NOT NULL OR nm_itemreceita IS NOT NULL OR nu_versao IS NOT NULL OR sg_uf IS NOT NULL THEN
    DELETE t FROM Ppa_item_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (cd_itemreceitatc IS NULL OR t.cd_itemreceitatc = cd_itemreceitatc)
      AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc)
      AND (nm_itemreceita IS NULL OR t.nm_itemreceita = nm_itemreceita)
      AND (nu_versao IS NULL OR t.nu_versao = nu_versao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Ppa_item_receita_Existe$$
CREATE FUNCTION pc_Ppa_item_receita_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), cd_itemreceita VARCHAR(255), cd_itemreceitatc VARCHAR(255), fl_recebelanc VARCHAR(255), nm_itemreceita VARCHAR(255), nu_versao VARCHAR(255), sg_uf VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ppa_item_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (cd_itemreceitatc IS NULL OR t.cd_itemreceitatc = cd_itemreceitatc)
      AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc)
      AND (nm_itemreceita IS NULL OR t.nm_itemreceita = nm_itemreceita)
      AND (nu_versao IS NULL OR t.nu_versao = nu_versao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf));
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_receita_orcamentaria$$
CREATE PROCEDURE pa_Ppa_receita_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN vl_previsto1 DECIMAL(18,2), IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2), IN nu_percano1 DECIMAL(18,6), IN nu_percano2 DECIMAL(18,6), IN nu_percano3 DECIMAL(18,6), IN fl_percentual TINYINT(1), IN nu_percexecucao DECIMAL(18,6))
BEGIN
  UPDATE Ppa_receita_orcamentaria t SET
    t.vl_previsto1 = vl_previsto1,
    t.vl_previsto2 = vl_previsto2,
    t.vl_previsto3 = vl_previsto3,
    t.vl_previsto4 = vl_previsto4,
    t.nu_percano1 = nu_percano1,
    t.nu_percano2 = nu_percano2,
    t.nu_percano3 = nu_percano3,
    t.fl_percentual = fl_percentual,
    t.nu_percexecucao = nu_percexecucao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_itemreceita = cd_itemreceita AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pc_Ppa_receita_orcamentaria$$
CREATE PROCEDURE pc_Ppa_receita_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN vl_previsto1 VARCHAR(255), IN vl_previsto2 VARCHAR(255), IN vl_previsto3 VARCHAR(255), IN vl_previsto4 VARCHAR(255), IN nu_percano1 VARCHAR(255), IN nu_percano2 VARCHAR(255), IN nu_percano3 VARCHAR(255), IN fl_percentual VARCHAR(255), IN nu_percexecucao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ppa_receita_orcamentaria t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
    AND (vl_previsto1 IS NULL OR t.vl_previsto1 = vl_previsto1)
    AND (vl_previsto2 IS NULL OR t.vl_previsto2 = vl_previsto2)
    AND (vl_previsto3 IS NULL OR t.vl_previsto3 = vl_previsto3)
    AND (vl_previsto4 IS NULL OR t.vl_previsto4 = vl_previsto4)
    AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
    AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
    AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
    AND (fl_percentual IS NULL OR t.fl_percentual = ix_bit(fl_percentual))
    AND (nu_percexecucao IS NULL OR t.nu_percexecucao = nu_percexecucao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.sg_uf, t.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_itemreceita, t.sg_uf, t.cd_fonterecurso;
END$$

DROP FUNCTION IF EXISTS pc_Ppa_receita_orcamentaria_Existe$$
CREATE FUNCTION pc_Ppa_receita_orcamentaria_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), cd_itemreceita VARCHAR(255), sg_uf VARCHAR(255), cd_fonterecurso VARCHAR(255), vl_previsto1 VARCHAR(255), vl_previsto2 VARCHAR(255), vl_previsto3 VARCHAR(255), vl_previsto4 VARCHAR(255), nu_percano1 VARCHAR(255), nu_percano2 VARCHAR(255), nu_percano3 VARCHAR(255), fl_percentual VARCHAR(255), nu_percexecucao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ppa_receita_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
      AND (vl_previsto1 IS NULL OR t.vl_previsto1 = vl_previsto1)
      AND (vl_previsto2 IS NULL OR t.vl_previsto2 = vl_previsto2)
      AND (vl_previsto3 IS NULL OR t.vl_previsto3 = vl_previsto3)
      AND (vl_previsto4 IS NULL OR t.vl_previsto4 = vl_previsto4)
      AND (nu_percano1 IS NULL OR t.nu_percano1 = nu_percano1)
      AND (nu_percano2 IS NULL OR t.nu_percano2 = nu_percano2)
      AND (nu_percano3 IS NULL OR t.nu_percano3 = nu_percano3)
      AND (fl_percentual IS NULL OR t.fl_percentual = ix_bit(fl_percentual))
      AND (nu_percexecucao IS NULL OR t.nu_percexecucao = nu_percexecucao));
END$$

DROP PROCEDURE IF EXISTS pi_Eixo_estruturante$$
CREATE PROCEDURE pi_Eixo_estruturante(IN nu_cnpj VARCHAR(20), INOUT cd_eixoestruturante INT, IN nm_eixoestruturante VARCHAR(255))
BEGIN
  IF IFNULL(cd_eixoestruturante, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_eixoestruturante), 0) + 1 INTO cd_eixoestruturante FROM Eixo_estruturante t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Eixo_estruturante (nu_cnpj, cd_eixoestruturante, nm_eixoestruturante)
  VALUES (nu_cnpj, cd_eixoestruturante, nm_eixoestruturante);
END$$

DROP PROCEDURE IF EXISTS pa_Eixo_estruturante$$
CREATE PROCEDURE pa_Eixo_estruturante(IN nu_cnpj VARCHAR(20), IN cd_eixoestruturante INT, IN nm_eixoestruturante VARCHAR(255))
BEGIN
  UPDATE Eixo_estruturante t SET
    t.nm_eixoestruturante = nm_eixoestruturante
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_eixoestruturante = cd_eixoestruturante;
END$$

DROP PROCEDURE IF EXISTS pe_Eixo_estruturante$$
CREATE PROCEDURE pe_Eixo_estruturante(IN nu_cnpj VARCHAR(255), IN cd_eixoestruturante VARCHAR(255), IN nm_eixoestruturante VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_eixoestruturante IS NOT NULL OR nm_eixoestruturante IS NOT NULL THEN
    DELETE t FROM Eixo_estruturante t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_eixoestruturante IS NULL OR t.cd_eixoestruturante = cd_eixoestruturante)
      AND (nm_eixoestruturante IS NULL OR t.nm_eixoestruturante = nm_eixoestruturante);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Eixo_estruturante_Existe$$
CREATE FUNCTION pc_Eixo_estruturante_Existe(nu_cnpj VARCHAR(255), cd_eixoestruturante VARCHAR(255), nm_eixoestruturante VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Eixo_estruturante t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_eixoestruturante IS NULL OR t.cd_eixoestruturante = cd_eixoestruturante)
      AND (nm_eixoestruturante IS NULL OR t.nm_eixoestruturante = nm_eixoestruturante));
END$$

DROP PROCEDURE IF EXISTS pc_Objetivo_meta$$
CREATE PROCEDURE pc_Objetivo_meta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_objetivo VARCHAR(255), IN cd_meta VARCHAR(255), IN ds_meta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Objetivo_meta t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
    AND (cd_objetivo IS NULL OR t.cd_objetivo = cd_objetivo)
    AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
    AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_objetivo, t.cd_meta) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anoppa, t.cd_objetivo, t.cd_meta;
END$$

DROP FUNCTION IF EXISTS pc_Objetivo_meta_Existe$$
CREATE FUNCTION pc_Objetivo_meta_Existe(nu_cnpj VARCHAR(255), dt_anoppa VARCHAR(255), cd_objetivo VARCHAR(255), cd_meta VARCHAR(255), ds_meta VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Objetivo_meta t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_objetivo IS NULL OR t.cd_objetivo = cd_objetivo)
      AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
      AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao)));
END$$

DROP FUNCTION IF EXISTS pc_Indicador_Existe$$
CREATE FUNCTION pc_Indicador_Existe(nu_cnpj VARCHAR(255), cd_indicador VARCHAR(255), nm_indicador VARCHAR(255), sg_unidade VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Indicador t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_indicador IS NULL OR t.cd_indicador = cd_indicador)
      AND (nm_indicador IS NULL OR t.nm_indicador = nm_indicador)
      AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao)));
END$$

DROP PROCEDURE IF EXISTS pi_Meta$$
CREATE PROCEDURE pi_Meta(IN nu_cnpj VARCHAR(20), INOUT cd_meta INT, IN ds_meta TEXT, IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_meta, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_meta), 0) + 1 INTO cd_meta FROM Meta t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Meta (nu_cnpj, cd_meta, ds_meta, dt_desativacao)
  VALUES (nu_cnpj, cd_meta, ds_meta, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Meta$$
CREATE PROCEDURE pa_Meta(IN nu_cnpj VARCHAR(20), IN cd_meta INT, IN ds_meta TEXT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Meta t SET
    t.ds_meta = ds_meta,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_meta = cd_meta;
END$$

DROP PROCEDURE IF EXISTS pe_Meta$$
CREATE PROCEDURE pe_Meta(IN nu_cnpj VARCHAR(255), IN cd_meta VARCHAR(255), IN ds_meta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_meta IS NOT NULL OR ds_meta IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Meta t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
      AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Meta_Existe$$
CREATE FUNCTION pc_Meta_Existe(nu_cnpj VARCHAR(255), cd_meta VARCHAR(255), ds_meta VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Meta t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_meta IS NULL OR t.cd_meta = cd_meta)
      AND (ds_meta IS NULL OR t.ds_meta = ds_meta)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao)));
END$$

DELIMITER ;
-- </gerado>

-- Dotação da ação (quadro de detalhamento da despesa): elemento e fonte de recurso, com o valor inicial do orçamento.
CREATE TABLE IF NOT EXISTS Dotacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NULL,
  vl_saldoinicial DECIMAL(18,2) NULL,
  dt_anomes VARCHAR(20) NULL,
  tp_fundeb VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Indicadores do programa do PPA (aba Indicadores de frmCadPPAPrograma).
CREATE TABLE IF NOT EXISTS Ppa_programaindicador (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_programa VARCHAR(60) NOT NULL,
  cd_indicador INT NOT NULL,
  dt_anoref VARCHAR(20) NULL,
  nu_indiceref DECIMAL(18,2) NULL,
  nu_indiceatual DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_programa, cd_indicador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Metas do programa do PPA por objetivo e região (aba Região/Objetivo de frmCadPPAPrograma).
CREATE TABLE IF NOT EXISTS Ppa_programaobjetivoregiao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_programa VARCHAR(60) NOT NULL,
  cd_objetivo INT NOT NULL,
  cd_regiao INT NOT NULL,
  sg_unidade VARCHAR(60) NULL,
  nu_quantidade DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_programa, cd_objetivo, cd_regiao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- O elemento de receita do PPA grava "S"/"N" em fl_recebelanc, como o do exercício (Item_receita).
ALTER TABLE Ppa_item_receita MODIFY COLUMN fl_recebelanc VARCHAR(20) NULL;
-- fl_percentual é a marca "utilizar percentual" da tela (lida com bool.Parse).
ALTER TABLE Ppa_receita_orcamentaria MODIFY COLUMN fl_percentual TINYINT(1) NULL;

DELIMITER $$

-- Lista de códigos da lotação do usuário ("01|02|", também sem a barra final ou com vírgulas; vazia = todos: frmPrincipal.Orgaos/UnidOrcs).
DROP FUNCTION IF EXISTS ix_naLista$$
CREATE FUNCTION ix_naLista(lista VARCHAR(4000), codigo VARCHAR(255)) RETURNS INT
DETERMINISTIC
BEGIN
  RETURN lista IS NULL OR lista = '' OR INSTR(CONCAT('|', REPLACE(lista, ',', '|'), '|'), CONCAT('|', codigo, '|')) > 0;
END$$

-- ===================================================================================== estrutura do orçamento
-- Órgãos do exercício (listas de órgão das telas): os cadastrados até o mês de referência informado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsOrgao$$
CREATE PROCEDURE pd_Contabilidade_ConsOrgao(IN busca VARCHAR(255), IN dt_anomes VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN orgaos VARCHAR(4000))
BEGIN
  -- o credor do órgão (a parte envolvida do protocolo lê nu_cnpjCpfForneCredor e nm_forneCredor): a própria entidade
  SELECT o.cd_orgao, o.nm_orgao, o.dt_ano, o.tp_poder, o.nu_cnpj AS nu_cnpjCpfForneCredor,
         COALESCE((SELECT f.nm_fornecredor FROM Fornecedor_credor f WHERE f.nu_cnpj = o.nu_cnpj AND f.nu_cnpjcpffornecredor = o.nu_cnpj LIMIT 1), o.nm_orgao) AS nm_forneCredor
    FROM Orgao o
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
     AND (cd_orgao IS NULL OR cd_orgao = '' OR o.cd_orgao = cd_orgao)
     AND (dt_anomes IS NULL OR dt_anomes = '' OR o.dt_anomes <= dt_anomes)
     AND ix_naLista(orgaos, o.cd_orgao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', o.cd_orgao, o.nm_orgao) LIKE CONCAT('%', busca, '%'))
   ORDER BY o.cd_orgao;
END$$

-- Unidades orçamentárias do exercício (listas das telas).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsUnidOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_ConsUnidOrcamentaria(IN busca VARCHAR(255), IN dt_anomes VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT u.cd_unidorcamentaria, u.nm_unidorcamentaria, u.dt_ano
    FROM Unid_orcamentaria u
   WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano
     AND (cd_unidorcamentaria IS NULL OR cd_unidorcamentaria = '' OR u.cd_unidorcamentaria = cd_unidorcamentaria)
     AND (dt_anomes IS NULL OR dt_anomes = '' OR u.dt_anomes <= dt_anomes)
     AND ix_naLista(unidOrcs, u.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', u.cd_unidorcamentaria, u.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
   ORDER BY u.cd_unidorcamentaria;
END$$

-- Órgão com o nome do órgão que ele sucede no exercício anterior (consulta de frmCadOrgao). O nome do ordenador
-- vem do funcionário do RH; enquanto o cadastro de funcionários não estiver no banco, fica vazio.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsOrgaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsOrgaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60))
BEGIN
  SELECT o.*, o.cd_orgaoanterior AS cd_OrgaoAnterior, a.nm_orgao AS nm_OrgaoAnterior, CAST(NULL AS CHAR) AS nm_funcionario
    FROM Orgao o
    LEFT JOIN Orgao a ON a.nu_cnpj = o.nu_cnpj AND a.dt_ano = CAST(o.dt_ano AS UNSIGNED) - 1 AND a.cd_orgao = o.cd_orgaoanterior
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
     AND (cd_orgao IS NULL OR o.cd_orgao = cd_orgao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', o.cd_orgao, o.nm_orgao) LIKE CONCAT('%', busca, '%'))
   ORDER BY o.cd_orgao;
END$$

-- Unidade orçamentária com o nome da unidade que ela sucede no exercício anterior (consulta de frmCadUnidOrcamentaria).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsUnidOrcamentariaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsUnidOrcamentariaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  SELECT u.*, u.cd_unidorcamentariaanterior AS cd_unidOrcamentariaAnterior, a.nm_unidorcamentaria AS nm_UnidOrcamentariaAnterior
    FROM Unid_orcamentaria u
    LEFT JOIN Unid_orcamentaria a ON a.nu_cnpj = u.nu_cnpj AND a.dt_ano = CAST(u.dt_ano AS UNSIGNED) - 1 AND a.cd_unidorcamentaria = u.cd_unidorcamentariaanterior
   WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano
     AND (cd_unidorcamentaria IS NULL OR u.cd_unidorcamentaria = cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', u.cd_unidorcamentaria, u.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
   ORDER BY u.cd_unidorcamentaria;
END$$

-- Programa de governo do exercício (consulta de frmCadPrograma).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsProgramaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsProgramaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  SELECT p.*
    FROM Programa p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
     AND (cd_programa IS NULL OR p.cd_programa = cd_programa)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', p.cd_programa, p.nm_programa) LIKE CONCAT('%', busca, '%'))
   ORDER BY p.cd_programa;
END$$

-- Troca do código do órgão no exercício: o órgão e as ações e lotações que o citam passam ao novo código.
DROP FUNCTION IF EXISTS pd_Contabilidade_AlterarCodigoOrgao$$
CREATE FUNCTION pd_Contabilidade_AlterarCodigoOrgao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_orgao VARCHAR(60), novo_numero VARCHAR(60)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Orgao o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_orgao = novo_numero) THEN
    RETURN 0;
  END IF;
  UPDATE Orgao o SET o.cd_orgao = novo_numero WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_orgao = cd_orgao;
  UPDATE Acao a SET a.cd_orgao = novo_numero WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_orgao = cd_orgao;
  UPDATE Lotacao l SET l.cd_orgao = novo_numero WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.cd_orgao = cd_orgao;
  RETURN 1;
END$$

-- Troca do código da unidade orçamentária no exercício (a unidade, suas ações e lotações).
DROP FUNCTION IF EXISTS pd_Contabilidade_AlterarCodigoUnidOrcamentaria$$
CREATE FUNCTION pd_Contabilidade_AlterarCodigoUnidOrcamentaria(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_orgao VARCHAR(60), cd_unidorcamentaria VARCHAR(60), novo_numero VARCHAR(60)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Unid_orcamentaria u WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = novo_numero) THEN
    RETURN 0;
  END IF;
  UPDATE Unid_orcamentaria u SET u.cd_unidorcamentaria = novo_numero WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = cd_unidorcamentaria;
  UPDATE Acao a SET a.cd_unidorcamentaria = novo_numero WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_unidorcamentaria = cd_unidorcamentaria;
  UPDATE Lotacao l SET l.cd_unidorcamentaria = novo_numero WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.cd_unidorcamentaria = cd_unidorcamentaria;
  RETURN 1;
END$$

-- Troca do código do programa de governo no exercício (o programa e suas ações).
DROP FUNCTION IF EXISTS pd_Contabilidade_AlterarCodigoPrograma$$
CREATE FUNCTION pd_Contabilidade_AlterarCodigoPrograma(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_programa VARCHAR(60), novo_numero VARCHAR(60)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.cd_programa = novo_numero) THEN
    RETURN 0;
  END IF;
  UPDATE Programa p SET p.cd_programa = novo_numero WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.cd_programa = cd_programa;
  UPDATE Acao a SET a.cd_programa = novo_numero WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_programa = cd_programa;
  RETURN 1;
END$$

-- ===================================================================================== elemento de despesa
-- Elementos de despesa do exercício com o elemento do Tribunal de Contas a que correspondem (consulta de
-- frmCadElementoDespesa e listas das telas; fl_acaoDotacao = 1: só os que recebem lançamento, os da dotação).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsItemDespesa$$
CREATE PROCEDURE pd_Contabilidade_ConsItemDespesa(IN busca VARCHAR(255), IN fl_controleEventoPcasp TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemDespesa VARCHAR(60), IN fl_acaoDotacao TINYINT(1))
BEGIN
  SELECT i.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa, i.fl_recebelanc AS fl_recebeLanc,
         i.cd_itemdespesatc AS cd_itemDespesaTC, tc.nm_itemdespesatc AS nm_itemDespesaTC, tc.fl_recebelanc AS fl_recebeLancTc,
         i.nu_cnpj, i.dt_ano, i.sg_uf
    FROM Item_despesa i
    LEFT JOIN Item_despesa_tc tc ON tc.sg_uf = i.sg_uf AND tc.cd_itemdespesatc = i.cd_itemdespesatc
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND (cd_itemDespesa IS NULL OR cd_itemDespesa = '' OR i.cd_itemdespesa = cd_itemDespesa)
     AND (IFNULL(fl_acaoDotacao, 0) = 0 OR i.fl_recebelanc = 'S')
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.cd_itemdespesa, i.nm_itemdespesa) LIKE CONCAT('%', busca, '%'))
   ORDER BY i.cd_itemdespesa;
END$$

-- Elementos de despesa do Tribunal de Contas do estado, ativos na data, da mesma categoria (primeiro dígito) do elemento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsItemDespesaTc$$
CREATE PROCEDURE pd_Contabilidade_ConsItemDespesaTc(IN busca VARCHAR(255), IN dt_desativacao VARCHAR(30), IN sg_uf VARCHAR(20), IN cd_itemdespesatc VARCHAR(60), IN cd_item VARCHAR(60))
BEGIN
  SELECT tc.cd_itemdespesatc, tc.nm_itemdespesatc, tc.fl_recebelanc
    FROM Item_despesa_tc tc
   WHERE tc.sg_uf = sg_uf
     AND (cd_itemdespesatc IS NULL OR cd_itemdespesatc = '' OR tc.cd_itemdespesatc = cd_itemdespesatc)
     AND (cd_item IS NULL OR cd_item = '' OR tc.cd_itemdespesatc LIKE CONCAT(cd_item, '%'))
     AND (tc.dt_desativacao IS NULL OR dt_desativacao IS NULL OR tc.dt_desativacao > ix_data(dt_desativacao))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', tc.cd_itemdespesatc, tc.nm_itemdespesatc) LIKE CONCAT('%', busca, '%'))
   ORDER BY tc.cd_itemdespesatc;
END$$

-- Elementos do Tribunal de Contas que recebem a execução (analíticos), para a consulta de correspondência.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsItemDespesaExecucao$$
CREATE PROCEDURE pd_Contabilidade_ConsItemDespesaExecucao(IN busca VARCHAR(255), IN sg_uf VARCHAR(20))
BEGIN
  SELECT tc.cd_itemdespesatc AS cd_itemdespesaExecucao, tc.nm_itemdespesatc AS nm_itemdespesaExecucao, tc.fl_recebelanc
    FROM Item_despesa_tc tc
   WHERE tc.sg_uf = sg_uf AND tc.fl_recebelanc = 'S' AND tc.dt_desativacao IS NULL
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', tc.cd_itemdespesatc, tc.nm_itemdespesatc) LIKE CONCAT('%', busca, '%'))
   ORDER BY tc.cd_itemdespesatc;
END$$

-- O elemento incluído na unidade gestora vale também para os fundos dela (unidades que a têm por superior).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ReplicarItemDespesaParaFundos$$
CREATE PROCEDURE pd_Contabilidade_ReplicarItemDespesaParaFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemDespesa VARCHAR(60))
BEGIN
  INSERT INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf, cd_itemdespesatc)
  SELECT ug.nu_cnpj, i.dt_ano, i.cd_itemdespesa, i.nm_itemdespesa, i.fl_recebelanc, i.sg_uf, i.cd_itemdespesatc
    FROM Item_despesa i
    JOIN Unid_gestora ug ON ug.nu_cnpjsuperior = i.nu_cnpj
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemdespesa = cd_itemDespesa
     AND NOT EXISTS (SELECT 1 FROM Item_despesa f WHERE f.nu_cnpj = ug.nu_cnpj AND f.dt_ano = i.dt_ano AND f.cd_itemdespesa = i.cd_itemdespesa);
END$$

-- Exclusão do elemento de despesa do exercício: recusada se alguma dotação o usa.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirItemDespesa$$
CREATE PROCEDURE pd_Contabilidade_ExcluirItemDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemdespesa VARCHAR(60))
BEGIN
  IF EXISTS (SELECT 1 FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_itemdespesa = cd_itemdespesa) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Elemento de despesa utilizado em dotação. Não é possível excluir.';
  END IF;
  DELETE i FROM Item_despesa i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemdespesa = cd_itemdespesa;
END$$


-- ===================================================================================== ação e dotação
-- Valor em texto no formato das telas ("1.234,56", "1234,56" ou "1234.56") para DECIMAL.
DROP FUNCTION IF EXISTS ix_valor$$
CREATE FUNCTION ix_valor(valor VARCHAR(255)) RETURNS DECIMAL(18,2)
DETERMINISTIC
BEGIN
  SET valor = TRIM(REPLACE(REPLACE(valor, 'R$', ''), ' ', ''));
  IF valor IS NULL OR valor = '' THEN
    RETURN NULL;
  END IF;
  IF LOCATE(',', valor) > 0 THEN
    SET valor = REPLACE(REPLACE(valor, '.', ''), ',', '.');
  END IF;
  RETURN CAST(valor AS DECIMAL(18,2));
END$$

-- Ação do exercício; a ação padronizada (da unidade superior) chega sem código e recebe o próximo do exercício.
DROP PROCEDURE IF EXISTS pi_Acao$$
CREATE PROCEDURE pi_Acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), INOUT cd_acao VARCHAR(60), IN cd_acaosuperior VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_programa VARCHAR(255), IN cd_subfuncao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN ds_objetivo TEXT, IN dt_anomes VARCHAR(20), IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN qt_meta INT, IN sg_unidade VARCHAR(255), IN tp_credito VARCHAR(255), IN tp_educacaoinfantil VARCHAR(255), IN tp_orcamento VARCHAR(255), IN vl_ppa DECIMAL(18,2))
BEGIN
  IF IFNULL(cd_acao, '') = '' THEN
    SELECT LPAD(IFNULL(MAX(CAST(t.cd_acao AS UNSIGNED)), 0) + 1, 4, '0') INTO cd_acao FROM Acao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, cd_acaosuperior, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, dt_anomes, nm_acao, nm_produto, qt_meta, sg_unidade, tp_credito, tp_educacaoinfantil, tp_orcamento, vl_ppa)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_acaosuperior, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, dt_anomes, nm_acao, nm_produto, qt_meta, sg_unidade, tp_credito, tp_educacaoinfantil, tp_orcamento, vl_ppa);
END$$

-- Exclusão da ação com as suas dotações.
DROP PROCEDURE IF EXISTS pe_Acao$$
CREATE PROCEDURE pe_Acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  DELETE d FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
  DELETE a FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao;
END$$

-- Dotação da ação: uma linha da grade de frmCadAcaoDotacao (os nomes e a marcação da grade vêm junto e não se gravam).
DROP PROCEDURE IF EXISTS pi_acao_dotacao$$
CREATE PROCEDURE pi_acao_dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN chkItem VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemDespesa VARCHAR(60), IN nm_itemDespesa VARCHAR(255), IN cd_fonteRecurso VARCHAR(60), IN nm_fonteRecurso VARCHAR(255), IN vl_saldoInicial VARCHAR(60), IN dt_anoMes VARCHAR(20), IN tp_fundeb VARCHAR(20))
BEGIN
  INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes, tp_fundeb)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_itemDespesa, cd_fonteRecurso, sg_uf, IFNULL(ix_valor(vl_saldoInicial), 0), dt_anoMes, NULLIF(tp_fundeb, ''));
END$$

DROP PROCEDURE IF EXISTS pe_acao_dotacao$$
CREATE PROCEDURE pe_acao_dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  DELETE d FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
END$$

-- Alteração da ação: as dotações saem para entrar de novo as da grade (Acao.AtualizarDotacao).
DROP PROCEDURE IF EXISTS pd_Contabilidade_AtualizarDotacao$$
CREATE PROCEDURE pd_Contabilidade_AtualizarDotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  DELETE d FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
END$$

-- Dotações da ação com os nomes do elemento e da fonte, nas colunas da grade de frmCadAcaoDotacao.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterDotacaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterDotacaoCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT d.sg_uf, d.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa,
         d.cd_fonterecurso AS cd_fonteRecurso, f.nm_fonterecurso AS nm_fonteRecurso,
         d.vl_saldoinicial AS vl_saldoInicial, d.dt_anomes AS dt_anoMes, d.tp_fundeb
    FROM Dotacao d
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao
   ORDER BY d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- Ações do exercício com os nomes da classificação e o total das dotações (consulta de frmCadAcaoDotacao).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsAcaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsAcaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT a.*, IFNULL(a.cd_acaosuperior, a.cd_acao) AS cd_acaoDsp, o.nm_orgao AS nm_Orgao, u.nm_unidorcamentaria AS nm_UnidOrcamentaria,
         fu.nm_funcao AS nm_Funcao, sf.nm_subfuncao AS nm_Subfuncao, p.nm_programa AS nm_Programa, a.vl_ppa AS vl_PPA,
         (SELECT IFNULL(SUM(d.vl_saldoinicial), 0) FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao) AS vl_TotalAcao
    FROM Acao a
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (cd_acao IS NULL OR a.cd_acao = cd_acao)
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.cd_acaosuperior, a.nm_acao) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.cd_acao;
END$$

-- Lista de ações das telas (fl_semSuperior = 1: só as autônomas; cd_acaoSuperior: a ação padronizada).
DROP PROCEDURE IF EXISTS pd_ConsAcao$$
CREATE PROCEDURE pd_ConsAcao(IN dt_movimento VARCHAR(30), IN fl_semSuperior TINYINT(1), IN busca VARCHAR(255), IN dt_anomes VARCHAR(20), IN cd_acao VARCHAR(60), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000), IN cd_acaoSuperior VARCHAR(60))
BEGIN
  SELECT a.cd_acao, a.cd_acaosuperior AS cd_acaoSuperior, a.nm_acao, a.ds_objetivo, a.cd_funcao, a.cd_orgao, a.cd_unidorcamentaria,
         a.cd_subfuncao, a.cd_programa, sf.nm_subfuncao AS nm_subFuncao, p.nm_programa, fu.nm_funcao,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria, o.nm_orgao, a.tp_credito, a.tp_orcamento, a.qt_meta, a.nm_produto,
         a.sg_unidade, a.vl_ppa AS vl_PPA,
         (SELECT IFNULL(SUM(d.vl_saldoinicial), 0) FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao) AS vl_totalAcao,
         IFNULL(a.cd_acaosuperior, a.cd_acao) AS cd_acaoDsp, a.dt_anomes,
         EXISTS (SELECT 1 FROM Acao x WHERE x.nu_cnpj = a.nu_cnpj AND x.dt_ano = a.dt_ano AND x.cd_acaosuperior = a.cd_acao) AS fl_existePadronizada
    FROM Acao a
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
     AND (cd_acaoSuperior IS NULL OR cd_acaoSuperior = '' OR a.cd_acaosuperior = cd_acaoSuperior)
     AND (IFNULL(fl_semSuperior, 0) = 0 OR a.cd_acaosuperior IS NULL)
     AND (dt_anomes IS NULL OR dt_anomes = '' OR a.dt_anomes <= dt_anomes)
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.nm_acao) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.cd_acao;
END$$

-- Troca do código da ação no exercício (a ação e suas dotações).
DROP FUNCTION IF EXISTS pd_Contabilidade_AlterarCodigoAcao$$
CREATE FUNCTION pd_Contabilidade_AlterarCodigoAcao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_acao VARCHAR(60), novo_numero VARCHAR(60)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = novo_numero) THEN
    RETURN 0;
  END IF;
  UPDATE Acao a SET a.cd_acao = novo_numero WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao;
  UPDATE Dotacao d SET d.cd_acao = novo_numero WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
  RETURN 1;
END$$

-- Total da despesa fixada no orçamento do exercício (soma das dotações iniciais).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterTotalFixado$$
CREATE PROCEDURE pd_Contabilidade_ObterTotalFixado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(SUM(d.vl_saldoinicial), 0) AS vl_totalFixado
    FROM Dotacao d
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano;
END$$

-- Fontes de recurso do estado ativas na data (listas das telas; fl_protegido: só as não protegidas).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsFonteRecurso$$
CREATE PROCEDURE pd_Contabilidade_ConsFonteRecurso(IN busca VARCHAR(255), IN fl_protegido TINYINT(1), IN sg_uf VARCHAR(20), IN cd_fonteRecurso VARCHAR(60), IN grupo_fonte VARCHAR(60), IN dt_desativacao VARCHAR(30), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT f.cd_fonterecurso AS cd_fonteRecurso, f.nm_fonterecurso AS nm_fonteRecurso, f.cd_fontereduzido AS cd_fonteReduzido,
         f.cd_fonterecursotc, f.fl_protegido, f.fl_recursoordinario, f.dt_desativacao
    FROM Fonte_recurso f
   WHERE f.sg_uf = sg_uf
     AND (cd_fonteRecurso IS NULL OR cd_fonteRecurso = '' OR f.cd_fonterecurso = cd_fonteRecurso OR f.cd_fontereduzido = cd_fonteRecurso)
     AND (grupo_fonte IS NULL OR grupo_fonte = '' OR f.cd_fonterecurso LIKE CONCAT(grupo_fonte, '%'))
     AND (fl_protegido IS NULL OR IFNULL(f.fl_protegido, 0) = fl_protegido)
     AND (dt_desativacao IS NULL OR dt_desativacao = '' OR f.dt_desativacao IS NULL OR f.dt_desativacao > ix_data(dt_desativacao))
     AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR f.cd_fonterecurso LIKE CONCAT(ds_autoComplete, '%'))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', f.cd_fonterecurso, f.nm_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY f.cd_fonterecurso;
END$$

-- Quadro de detalhamento da despesa (relQDD.frx): as dotações das ações do exercício com a classificação funcional-programática.
DROP PROCEDURE IF EXISTS pd_RelQDD$$
CREATE PROCEDURE pd_RelQDD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN fl_orcamento VARCHAR(20))
BEGIN
  SELECT a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, a.cd_acao, a.nm_acao,
         CONCAT_WS('.', a.cd_funcao, a.cd_subfuncao, a.cd_programa, a.cd_acao) AS ds_funcional,
         d.cd_itemdespesa, i.nm_itemdespesa, d.cd_fonterecurso, f.nm_fonterecurso, d.vl_saldoinicial
    FROM Acao a
    JOIN Dotacao d ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
     AND (fl_orcamento IS NULL OR fl_orcamento <> '1' OR RIGHT(d.dt_anomes, 2) = '14' OR d.vl_saldoinicial <> 0)
   ORDER BY a.cd_orgao, a.cd_unidorcamentaria, a.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$


-- ===================================================================================== PPA: programa
DROP PROCEDURE IF EXISTS pe_Ppa_programa$$
CREATE PROCEDURE pe_Ppa_programa(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  DELETE i FROM Ppa_programaindicador i WHERE i.nu_cnpj = nu_cnpj AND i.dt_anoppa = dt_anoppa AND i.cd_programa = cd_programa;
  DELETE r FROM Ppa_programaobjetivoregiao r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoppa AND r.cd_programa = cd_programa;
  DELETE p FROM Ppa_programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoppa AND p.cd_programa = cd_programa;
END$$

-- Linha da grade de indicadores (os nomes e a sigla vêm junto e não se gravam).
DROP PROCEDURE IF EXISTS pi_ppa_programa_ppa_programaindicador$$
CREATE PROCEDURE pi_ppa_programa_ppa_programaindicador(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60), IN cd_indicador VARCHAR(20), IN nm_indicador VARCHAR(255), IN sg_Unidade VARCHAR(60), IN dt_anoRef VARCHAR(20), IN nu_indiceRef VARCHAR(60), IN nu_indiceAtual VARCHAR(60))
BEGIN
  INSERT INTO Ppa_programaindicador (nu_cnpj, dt_anoppa, cd_programa, cd_indicador, dt_anoref, nu_indiceref, nu_indiceatual)
  VALUES (nu_cnpj, dt_anoppa, cd_programa, cd_indicador, NULLIF(dt_anoRef, ''), ix_valor(nu_indiceRef), ix_valor(nu_indiceAtual));
END$$

DROP PROCEDURE IF EXISTS pe_ppa_programa_ppa_programaindicador$$
CREATE PROCEDURE pe_ppa_programa_ppa_programaindicador(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  DELETE i FROM Ppa_programaindicador i WHERE i.nu_cnpj = nu_cnpj AND i.dt_anoppa = dt_anoppa AND i.cd_programa = cd_programa;
END$$

-- Linha da grade de metas por objetivo e região.
DROP PROCEDURE IF EXISTS pi_ppa_programa_ppa_programaobjetivoregiao$$
CREATE PROCEDURE pi_ppa_programa_ppa_programaobjetivoregiao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60), IN cd_regiao VARCHAR(20), IN nm_regiao VARCHAR(255), IN sg_unidade VARCHAR(60), IN nu_quantidade VARCHAR(60), IN cd_objetivo VARCHAR(20), IN nm_objetivo VARCHAR(255))
BEGIN
  INSERT INTO Ppa_programaobjetivoregiao (nu_cnpj, dt_anoppa, cd_programa, cd_objetivo, cd_regiao, sg_unidade, nu_quantidade)
  VALUES (nu_cnpj, dt_anoppa, cd_programa, cd_objetivo, cd_regiao, sg_unidade, ix_valor(nu_quantidade));
END$$

DROP PROCEDURE IF EXISTS pe_ppa_programa_ppa_programaobjetivoregiao$$
CREATE PROCEDURE pe_ppa_programa_ppa_programaobjetivoregiao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  DELETE r FROM Ppa_programaobjetivoregiao r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoppa AND r.cd_programa = cd_programa;
END$$

-- Indicadores do programa, nas colunas da grade.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarProgramaIndicador$$
CREATE PROCEDURE pd_Contabilidade_ConsultarProgramaIndicador(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  SELECT pi.cd_indicador, i.nm_indicador, i.sg_unidade AS sg_Unidade, pi.dt_anoref AS dt_anoRef,
         pi.nu_indiceref AS nu_indiceRef, pi.nu_indiceatual AS nu_indiceAtual
    FROM Ppa_programaindicador pi
    LEFT JOIN Indicador i ON i.nu_cnpj = pi.nu_cnpj AND i.cd_indicador = pi.cd_indicador
   WHERE pi.nu_cnpj = nu_cnpj AND pi.dt_anoppa = dt_anoppa AND pi.cd_programa = cd_programa
   ORDER BY pi.cd_indicador;
END$$

-- Metas do programa por objetivo e região, nas colunas da grade.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarProgramaObjetivoRegiao$$
CREATE PROCEDURE pd_Contabilidade_ConsultarProgramaObjetivoRegiao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  SELECT r.cd_regiao, g.nm_regiao, r.sg_unidade, r.nu_quantidade, r.cd_objetivo, o.nm_objetivo
    FROM Ppa_programaobjetivoregiao r
    LEFT JOIN Regiao g ON g.nu_cnpj = r.nu_cnpj AND g.cd_regiao = r.cd_regiao
    LEFT JOIN Objetivo_estrategico o ON o.nu_cnpj = r.nu_cnpj AND o.dt_anoppa = r.dt_anoppa AND o.cd_objetivo = r.cd_objetivo
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoppa AND r.cd_programa = cd_programa
   ORDER BY r.cd_objetivo, r.cd_regiao;
END$$

-- Programas do PPA com os nomes do PPA, macro ação, área temática e eixo (consulta de frmCadPPAPrograma).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsPpaProgramaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsPpaProgramaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_programa VARCHAR(60))
BEGIN
  SELECT p.*, p.dt_anoppa AS dt_anoPPA, a.nm_ppa AS nm_PPA, m.nm_macroacao AS nm_macroAcao, t.nm_areatematica AS nm_areaTematica,
         e.nm_eixoestruturante AS nm_eixoEstruturante
    FROM Ppa_programa p
    LEFT JOIN Ppa a ON a.nu_cnpj = p.nu_cnpj AND a.dt_anoppa = p.dt_anoppa
    LEFT JOIN Macro_acao m ON m.nu_cnpj = p.nu_cnpj AND m.cd_macroacao = p.cd_macroacao
    LEFT JOIN Area_tematica t ON t.nu_cnpj = p.nu_cnpj AND t.cd_areatematica = p.cd_areatematica
    LEFT JOIN Eixo_estruturante e ON e.nu_cnpj = p.nu_cnpj AND e.cd_eixoestruturante = p.cd_eixoestruturante
   WHERE p.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR p.dt_anoppa = dt_anoPpa)
     AND (cd_programa IS NULL OR p.cd_programa = cd_programa)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', p.cd_programa, p.nm_programa, a.nm_ppa) LIKE CONCAT('%', busca, '%'))
   ORDER BY p.dt_anoppa, p.cd_programa;
END$$


-- ===================================================================================== PPA: ação
-- Ações do PPA com os nomes da classificação e os percentuais do PPA (consulta de frmCadPPAAcao).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsPpaAcaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsPpaAcaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT a.*, a.dt_anoppa AS dt_anoPpa, p.nm_ppa AS nm_Ppa, o.nm_orgao AS nm_Orgao, u.nm_unidorcamentaria AS nm_UnidOrcamentaria,
         fu.nm_funcao, sf.nm_subfuncao AS nm_Subfuncao, pr.nm_programa,
         a.nu_percano1 AS nu_percAno1, a.nu_percano2 AS nu_percAno2, a.nu_percano3 AS nu_percAno3,
         p.nu_percano1 AS nu_percAnoPpa1, p.nu_percano2 AS nu_percAnoPpa2, p.nu_percano3 AS nu_percAnoPpa3,
         IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0) AS vl_totalAcao
    FROM Ppa_acao a
    LEFT JOIN Ppa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_anoppa = a.dt_anoppa
    LEFT JOIN Ppa_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoppa = a.dt_anoppa AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Ppa_unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_anoppa = a.dt_anoppa AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
    LEFT JOIN Ppa_programa pr ON pr.nu_cnpj = a.nu_cnpj AND pr.dt_anoppa = a.dt_anoppa AND pr.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR a.dt_anoppa = dt_anoPpa)
     AND (cd_acao IS NULL OR a.cd_acao = cd_acao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.nm_acao, p.nm_ppa) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.dt_anoppa, a.cd_acao;
END$$

-- Detalhamento da despesa do PPA (relQDDPpa.frx): ações com as metas físicas e financeiras dos quatro anos.
DROP PROCEDURE IF EXISTS pd_RelQDDPpa$$
CREATE PROCEDURE pd_RelQDDPpa(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT a.dt_anoppa, a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, a.cd_programa, pr.nm_programa,
         a.cd_acao, a.nm_acao, CONCAT_WS('.', a.cd_funcao, a.cd_subfuncao, a.cd_programa, a.cd_acao) AS ds_funcional,
         a.nm_produto, a.sg_unidade, a.qt_meta1, a.qt_meta2, a.qt_meta3, a.qt_meta4,
         a.vl_meta1, a.vl_meta2, a.vl_meta3, a.vl_meta4,
         IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0) AS vl_total
    FROM Ppa_acao a
    LEFT JOIN Ppa_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoppa = a.dt_anoppa AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Ppa_unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_anoppa = a.dt_anoppa AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Ppa_programa pr ON pr.nu_cnpj = a.nu_cnpj AND pr.dt_anoppa = a.dt_anoppa AND pr.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR a.dt_anoppa = dt_anoPpa)
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
   ORDER BY a.dt_anoppa, a.cd_orgao, a.cd_unidorcamentaria, a.cd_programa, a.cd_acao;
END$$

-- Comparativo da receita prevista com a despesa fixada de cada PPA (frmListPPACompReceitaDespesa e a lista das telas do PPA).
DROP PROCEDURE IF EXISTS pd_PPAComparativo$$
CREATE PROCEDURE pd_PPAComparativo(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT x.PPA, x.RECEITA, x.DESPESA, x.RECEITA - x.DESPESA AS DIFERENCA
    FROM (SELECT p.dt_anoppa AS PPA,
                 (SELECT IFNULL(SUM(IFNULL(r.vl_previsto1, 0) + IFNULL(r.vl_previsto2, 0) + IFNULL(r.vl_previsto3, 0) + IFNULL(r.vl_previsto4, 0)), 0)
                    FROM Ppa_receita_orcamentaria r WHERE r.nu_cnpj = p.nu_cnpj AND r.dt_anoppa = p.dt_anoppa) AS RECEITA,
                 (SELECT IFNULL(SUM(IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0)), 0)
                    FROM Ppa_acao a WHERE a.nu_cnpj = p.nu_cnpj AND a.dt_anoppa = p.dt_anoppa) AS DESPESA
            FROM Ppa p
           WHERE p.nu_cnpj = nu_cnpj) x
   ORDER BY x.PPA;
END$$


-- ===================================================================================== PPA: receita
-- Elementos de receita do Tribunal de Contas, da versão do ementário, ativos na data e da categoria do elemento.
DROP PROCEDURE IF EXISTS pd_ConsItemReceitaTc$$
CREATE PROCEDURE pd_ConsItemReceitaTc(IN busca VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_itemreceitatc VARCHAR(60), IN dt_desativacao VARCHAR(30), IN cd_item VARCHAR(60), IN nu_versao VARCHAR(20))
BEGIN
  SELECT tc.cd_itemreceitatc, tc.nm_itemreceitatc, tc.fl_recebelanc, tc.nu_versao
    FROM Item_receita_tc tc
   WHERE tc.sg_uf = sg_uf
     AND (nu_versao IS NULL OR nu_versao = '' OR tc.nu_versao = nu_versao)
     AND (cd_itemreceitatc IS NULL OR cd_itemreceitatc = '' OR tc.cd_itemreceitatc = cd_itemreceitatc)
     AND (cd_item IS NULL OR cd_item = '' OR tc.cd_itemreceitatc LIKE CONCAT(cd_item, '%'))
     AND (tc.dt_desativacao IS NULL OR dt_desativacao IS NULL OR dt_desativacao = '' OR tc.dt_desativacao > ix_data(dt_desativacao))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', tc.cd_itemreceitatc, tc.nm_itemreceitatc) LIKE CONCAT('%', busca, '%'))
   ORDER BY tc.cd_itemreceitatc;
END$$

-- Elementos de receita do PPA com o nome do PPA e o elemento do Tribunal (consulta de frmCadPPAElementoReceita).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsPpaItemReceitaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsPpaItemReceitaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  SELECT i.*, i.dt_anoppa AS dt_anoPPA, p.nm_ppa AS nm_PPA, i.cd_itemreceitatc AS cd_itemReceitaTC,
         tc.nm_itemreceitatc AS nm_itemReceitaTC, tc.fl_recebelanc AS fl_recebeLancTc
    FROM Ppa_item_receita i
    LEFT JOIN Ppa p ON p.nu_cnpj = i.nu_cnpj AND p.dt_anoppa = i.dt_anoppa
    LEFT JOIN Item_receita_tc tc ON tc.sg_uf = i.sg_uf AND tc.cd_itemreceitatc = i.cd_itemreceitatc AND tc.nu_versao = IFNULL(i.nu_versao, tc.nu_versao)
   WHERE i.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR i.dt_anoppa = dt_anoPpa)
     AND (cd_itemReceita IS NULL OR i.cd_itemreceita = cd_itemReceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.cd_itemreceita, i.nm_itemreceita, p.nm_ppa) LIKE CONCAT('%', busca, '%'))
   ORDER BY i.dt_anoppa, i.cd_itemreceita;
END$$

-- Previsão da receita do PPA por fonte de recurso do elemento (itens da grade de frmCadPPAPrevisaoReceita).
DROP PROCEDURE IF EXISTS pd_ConsPPAReceita_orcamentaria$$
CREATE PROCEDURE pd_ConsPPAReceita_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  SELECT r.sg_uf, r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, r.cd_fonterecurso AS cd_fonteRecurso,
         f.nm_fonterecurso AS nm_fonteRecurso, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4,
         r.nu_percano1 AS nu_percAno1, r.nu_percano2 AS nu_percAno2, r.nu_percano3 AS nu_percAno3,
         r.fl_percentual, r.nu_percexecucao AS nu_percExecucao, r.dt_anoppa AS dt_anoPPA
    FROM Ppa_receita_orcamentaria r
    LEFT JOIN Ppa_item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_anoppa = r.dt_anoppa AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR r.dt_anoppa = dt_anoPpa)
     AND (cd_itemReceita IS NULL OR cd_itemReceita = '' OR r.cd_itemreceita = cd_itemReceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.cd_itemreceita, i.nm_itemreceita, r.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY r.dt_anoppa, r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Previsão da receita do PPA por elemento (as fontes somadas): a consulta de frmCadPPAPrevisaoReceita.
DROP PROCEDURE IF EXISTS pd_ConsPPAReceita_orcamentariaSemFonte$$
CREATE PROCEDURE pd_ConsPPAReceita_orcamentariaSemFonte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT r.dt_anoppa AS dt_anoPPA, p.nm_ppa AS nm_PPA, r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita,
         r.fl_percentual, MAX(r.nu_percano1) AS nu_percAno1, MAX(r.nu_percano2) AS nu_percAno2, MAX(r.nu_percano3) AS nu_percAno3,
         SUM(IFNULL(r.vl_previsto1, 0)) AS vl_previsto1, SUM(IFNULL(r.vl_previsto2, 0)) AS vl_previsto2,
         SUM(IFNULL(r.vl_previsto3, 0)) AS vl_previsto3, SUM(IFNULL(r.vl_previsto4, 0)) AS vl_previsto4
    FROM Ppa_receita_orcamentaria r
    LEFT JOIN Ppa p ON p.nu_cnpj = r.nu_cnpj AND p.dt_anoppa = r.dt_anoppa
    LEFT JOIN Ppa_item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_anoppa = r.dt_anoppa AND i.cd_itemreceita = r.cd_itemreceita
   WHERE r.nu_cnpj = nu_cnpj
     AND (dt_anoPpa IS NULL OR dt_anoPpa = '' OR r.dt_anoppa = dt_anoPpa)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.cd_itemreceita, i.nm_itemreceita, p.nm_ppa) LIKE CONCAT('%', busca, '%'))
   GROUP BY r.dt_anoppa, p.nm_ppa, r.cd_itemreceita, i.nm_itemreceita, r.fl_percentual
   ORDER BY r.dt_anoppa, r.cd_itemreceita;
END$$

-- Alteração de uma fonte da previsão do PPA (a fonte pode ter sido trocada: cd_fonterecursoant é a gravada).
DROP PROCEDURE IF EXISTS pd_AlterarPPAReceita_orcamentaria$$
CREATE PROCEDURE pd_AlterarPPAReceita_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN cd_fonterecursoant VARCHAR(60), IN nu_percAno1 DECIMAL(18,6), IN nu_percAno2 DECIMAL(18,6), IN nu_percAno3 DECIMAL(18,6), IN vl_previsto1 DECIMAL(18,2), IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2), IN fl_percentual TINYINT(1), IN nu_percExecucao DECIMAL(18,6))
BEGIN
  UPDATE Ppa_receita_orcamentaria r SET
    r.cd_fonterecurso = cd_fonterecurso, r.nu_percano1 = nu_percAno1, r.nu_percano2 = nu_percAno2, r.nu_percano3 = nu_percAno3,
    r.vl_previsto1 = vl_previsto1, r.vl_previsto2 = vl_previsto2, r.vl_previsto3 = vl_previsto3, r.vl_previsto4 = vl_previsto4,
    r.fl_percentual = fl_percentual, r.nu_percexecucao = nu_percExecucao
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPpa AND r.cd_itemreceita = cd_itemreceita AND r.sg_uf = sg_uf
    AND r.cd_fonterecurso = IFNULL(NULLIF(cd_fonterecursoant, ''), cd_fonterecurso);
END$$


-- ===================================================================================== PPA: metas
-- Metas dos objetivos estratégicos do PPA com os nomes do PPA e do objetivo (consulta de frmCadPPAMeta).
DROP PROCEDURE IF EXISTS pd_Contabilidade_PPA_ConsObjetivoMeta$$
CREATE PROCEDURE pd_Contabilidade_PPA_ConsObjetivoMeta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_objetivo VARCHAR(20), IN cd_meta VARCHAR(20))
BEGIN
  SELECT m.*, m.dt_anoppa AS dt_anoPpa, p.nm_ppa, o.nm_objetivo
    FROM Objetivo_meta m
    LEFT JOIN Ppa p ON p.nu_cnpj = m.nu_cnpj AND p.dt_anoppa = m.dt_anoppa
    LEFT JOIN Objetivo_estrategico o ON o.nu_cnpj = m.nu_cnpj AND o.dt_anoppa = m.dt_anoppa AND o.cd_objetivo = m.cd_objetivo
   WHERE m.nu_cnpj = nu_cnpj
     AND (dt_anoppa IS NULL OR dt_anoppa = '' OR m.dt_anoppa = dt_anoppa)
     AND (cd_objetivo IS NULL OR cd_objetivo = '' OR m.cd_objetivo = cd_objetivo)
     AND (cd_meta IS NULL OR cd_meta = '' OR m.cd_meta = cd_meta)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', m.cd_meta, m.ds_meta, o.nm_objetivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY m.dt_anoppa, m.cd_objetivo, m.cd_meta;
END$$


-- ===================================================================================== orçamento do exercício
-- Verificações antes de gerar: tipo "Orcamento" (abertura da execução do orçamento do exercício) e "PPA" (geração
-- do orçamento ou da LDO a partir do PPA, dt_ano = ano do PPA). Cada linha: a verificação (acao) e o resultado
-- (status: Ok, Analisar ou Falha). Um tipo sem verificações aqui não devolve linhas. pd_CheckList (51) a chama
-- para esses dois tipos.
DROP PROCEDURE IF EXISTS pd_CheckListOrcamento$$
CREATE PROCEDURE pd_CheckListOrcamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tipo VARCHAR(60))
BEGIN
  DECLARE receita DECIMAL(18,2);
  DECLARE despesa DECIMAL(18,2);
  IF tipo = 'Orcamento' THEN
    SELECT IFNULL(SUM(r.vl_previsto), 0) INTO receita FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
    SELECT IFNULL(SUM(d.vl_saldoinicial), 0) INTO despesa FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano;
    SELECT 'Receita prevista cadastrada' AS acao, IF(receita > 0, 'Ok', 'Falha') AS status
    UNION ALL SELECT 'Despesa fixada cadastrada', IF(despesa > 0, 'Ok', 'Falha')
    UNION ALL SELECT 'Equilíbrio entre receita prevista e despesa fixada', IF(receita = despesa, 'Ok', 'Analisar')
    UNION ALL SELECT 'Ações sem dotação', IF(EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
           AND NOT EXISTS (SELECT 1 FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao)), 'Analisar', 'Ok');
  ELSEIF tipo = 'PPA' THEN
    SELECT 'PPA cadastrado' AS acao, IF(EXISTS (SELECT 1 FROM Ppa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_ano), 'Ok', 'Falha') AS status
    UNION ALL SELECT 'Ações do PPA cadastradas', IF(EXISTS (SELECT 1 FROM Ppa_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_ano), 'Ok', 'Falha')
    UNION ALL SELECT 'Receita do PPA cadastrada', IF(EXISTS (SELECT 1 FROM Ppa_receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_ano), 'Ok', 'Analisar')
    UNION ALL SELECT 'Ações do PPA sem programa cadastrado', IF(EXISTS (SELECT 1 FROM Ppa_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_ano
           AND NOT EXISTS (SELECT 1 FROM Ppa_programa p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_anoppa = a.dt_anoppa AND p.cd_programa = a.cd_programa)), 'Falha', 'Ok');
  ELSE
    SELECT CAST(NULL AS CHAR) AS acao, CAST(NULL AS CHAR) AS status FROM DUAL WHERE 1 = 0;
  END IF;
END$$

-- Detalhe de uma verificação do CheckList (relDetalheCheckList.frx): os registros que a fazem falhar.
DROP PROCEDURE IF EXISTS pd_DetalheCheckList$$
CREATE PROCEDURE pd_DetalheCheckList(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN acao VARCHAR(255))
BEGIN
  IF acao = 'Ações sem dotação' THEN
    SELECT acao AS ds_acao, NULL AS nu_registro, NULL AS dt_registro, CONCAT(a.cd_acao, ' - ', a.nm_acao) AS ds_registro, NULL AS vl_registro
      FROM Acao a
     WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
       AND NOT EXISTS (SELECT 1 FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao)
     ORDER BY a.cd_acao;
  ELSEIF acao = 'Ações do PPA sem programa cadastrado' THEN
    SELECT acao AS ds_acao, NULL AS nu_registro, NULL AS dt_registro, CONCAT(a.dt_anoppa, ' - ', a.cd_acao, ' - ', a.nm_acao, ' (programa ', IFNULL(a.cd_programa, ''), ')') AS ds_registro, NULL AS vl_registro
      FROM Ppa_acao a
     WHERE a.nu_cnpj = nu_cnpj
       AND NOT EXISTS (SELECT 1 FROM Ppa_programa p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_anoppa = a.dt_anoppa AND p.cd_programa = a.cd_programa)
     ORDER BY a.dt_anoppa, a.cd_acao;
  ELSEIF acao = 'Equilíbrio entre receita prevista e despesa fixada' THEN
    SELECT acao AS ds_acao, NULL AS nu_registro, NULL AS dt_registro, CONCAT('Receita prevista: ', FORMAT((SELECT IFNULL(SUM(r.vl_previsto), 0) FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano), 2, 'pt_BR'),
                  '   Despesa fixada: ', FORMAT((SELECT IFNULL(SUM(d.vl_saldoinicial), 0) FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano), 2, 'pt_BR')) AS ds_registro, NULL AS vl_registro;
  ELSE
    SELECT acao AS ds_acao, NULL AS nu_registro, NULL AS dt_registro, CONCAT(acao, ': não cadastrado no exercício ', dt_ano) AS ds_registro, NULL AS vl_registro;
  END IF;
END$$

-- Parâmetros do orçamento do exercício (limites de crédito, LOA e decreto do QDD, metas fiscais). Com fl_gerarLei,
-- a LOA fica também como lei autorizativa do exercício, com os limites de anulação, superávit, excesso e operação
-- de crédito (a de número nu_loaAnt, se houver, é trocada).
DROP PROCEDURE IF EXISTS pd_Contabilidade_GravarOrcamento$$
CREATE PROCEDURE pd_Contabilidade_GravarOrcamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_perclimitesupl DECIMAL(18,6), IN nu_perclimiteopercred DECIMAL(18,6), IN nu_decretoqdd VARCHAR(255), IN dt_pubdecretoqdd DATETIME, IN nu_loa VARCHAR(255), IN dt_publoa DATETIME, IN vl_anulacao DECIMAL(18,2), IN vl_superavit DECIMAL(18,2), IN vl_excessoarrec DECIMAL(18,2), IN nu_loaAnt VARCHAR(255), IN vl_metaResultadoNominal DECIMAL(18,2), IN vl_metaResultadoPrimario DECIMAL(18,2), IN fl_gerarLei TINYINT(1), IN fl_projeto TINYINT(1), IN fl_decretoFinanceiro TINYINT(1), IN fl_remanejamento TINYINT(1), IN fl_limiteUnico TINYINT(1))
BEGIN
  DECLARE tipo VARCHAR(60);
  DECLARE uf VARCHAR(20);
  DECLARE fixado DECIMAL(18,2);
  INSERT INTO Orcamento (nu_cnpj, dt_ano, nu_perclimitesupl, nu_perclimiteopercred, nu_decretoqdd, dt_pubdecretoqdd, fl_decretofinanceiro, vl_superavit, vl_excessoarrec, vl_metaresultadonominal, vl_metaresultadoprimario, fl_projeto, nu_loa, dt_publoa, fl_remanejamento, vl_anulacao, fl_limiteunico)
  VALUES (nu_cnpj, dt_ano, nu_perclimitesupl, nu_perclimiteopercred, nu_decretoqdd, dt_pubdecretoqdd, fl_decretoFinanceiro, vl_superavit, vl_excessoarrec, vl_metaResultadoNominal, vl_metaResultadoPrimario, fl_projeto, nu_loa, dt_publoa, fl_remanejamento, vl_anulacao, fl_limiteUnico)
  ON DUPLICATE KEY UPDATE nu_perclimitesupl = VALUES(nu_perclimitesupl), nu_perclimiteopercred = VALUES(nu_perclimiteopercred),
    nu_decretoqdd = VALUES(nu_decretoqdd), dt_pubdecretoqdd = VALUES(dt_pubdecretoqdd), fl_decretofinanceiro = VALUES(fl_decretofinanceiro),
    vl_superavit = VALUES(vl_superavit), vl_excessoarrec = VALUES(vl_excessoarrec), vl_metaresultadonominal = VALUES(vl_metaresultadonominal),
    vl_metaresultadoprimario = VALUES(vl_metaresultadoprimario), fl_projeto = VALUES(fl_projeto), nu_loa = VALUES(nu_loa), dt_publoa = VALUES(dt_publoa),
    fl_remanejamento = VALUES(fl_remanejamento), vl_anulacao = VALUES(vl_anulacao), fl_limiteunico = VALUES(fl_limiteunico);

  IF fl_gerarLei = 1 AND nu_loa REGEXP '^[0-9]+$' THEN
    SELECT ug.sg_uf INTO uf FROM Unid_gestora ug WHERE ug.nu_cnpj = nu_cnpj;
    SELECT MIN(t.tp_creditofundamento) INTO tipo FROM Tipo_credito_fundamento t WHERE t.sg_uf = uf AND t.dt_desativacao IS NULL;
    SELECT IFNULL(SUM(d.vl_saldoinicial), 0) INTO fixado FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano;
    IF tipo IS NOT NULL THEN
      DELETE l FROM Lei_autorizativa l
       WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sg_uf = uf AND l.tp_creditofundamento = tipo AND l.dt_anolei = dt_ano
         AND l.nu_leiautorizativa IN (CAST(nu_loa AS UNSIGNED), CAST(IF(nu_loaAnt REGEXP '^[0-9]+$', nu_loaAnt, '0') AS UNSIGNED));
      INSERT INTO Lei_autorizativa (nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, nm_leiautorizativa, dt_publicacao, vl_autanulacao, vl_autsuperavit, vl_autexcessoarrec, vl_autoperacaocredito)
      VALUES (nu_cnpj, dt_ano, uf, tipo, dt_ano, CAST(nu_loa AS UNSIGNED), CONCAT('Lei Orçamentária Anual ', dt_ano), dt_publoa,
              ROUND(fixado * IFNULL(nu_perclimitesupl, 0) / 100, 2), vl_superavit, vl_excessoarrec, ROUND(fixado * IFNULL(nu_perclimiteopercred, 0) / 100, 2));
    END IF;
  END IF;
END$$

-- Abertura da execução do orçamento do exercício: o exercício deixa a elaboração (mês 14) e começa em janeiro.
DROP PROCEDURE IF EXISTS pd_GerarOrcamento$$
CREATE PROCEDURE pd_GerarOrcamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Parametros p SET p.dt_mesreferencia = '01', p.dt_mescompetencia = '01'
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Orçamento do exercício gerado do PPA (tp_exportacao: 1 receita e despesa, 2 receita, 3 despesa): órgãos, unidades,
-- programas e ações do PPA com a meta do ano, e elementos e previsão da receita do ano; o exercício fica em elaboração
-- (mês 14).
DROP PROCEDURE IF EXISTS pd_GerarOrcamentoPPA$$
CREATE PROCEDURE pd_GerarOrcamentoPPA(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoPPA VARCHAR(20), IN tp_exportacao VARCHAR(20))
BEGIN
  DECLARE n INT DEFAULT CAST(dt_ano AS SIGNED) - CAST(dt_anoPPA AS SIGNED) + 1;
  DECLARE anomes VARCHAR(20) DEFAULT CONCAT(dt_ano, '14');
  IF n < 1 OR n > 4 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O exercício não está no período do PPA.';
  END IF;
  IF tp_exportacao IN ('1', '3') THEN
    INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao, dt_anomes)
    SELECT o.nu_cnpj, dt_ano, o.cd_orgao, o.nm_orgao, anomes FROM Ppa_orgao o WHERE o.nu_cnpj = nu_cnpj AND o.dt_anoppa = dt_anoPPA;
    INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, nm_unidorcamentaria, dt_anomes)
    SELECT u.nu_cnpj, dt_ano, u.cd_unidorcamentaria, u.nm_unidorcamentaria, anomes FROM Ppa_unid_orcamentaria u WHERE u.nu_cnpj = nu_cnpj AND u.dt_anoppa = dt_anoPPA;
    INSERT IGNORE INTO Programa (nu_cnpj, dt_ano, cd_programa, nm_programa, ds_objetivo, dt_anomes)
    SELECT p.nu_cnpj, dt_ano, p.cd_programa, p.nm_programa, p.ds_ementa, anomes FROM Ppa_programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPPA;
    INSERT IGNORE INTO Acao (nu_cnpj, dt_ano, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, dt_anomes, nm_acao, nm_produto, qt_meta, sg_unidade, tp_credito, tp_orcamento, vl_ppa)
    SELECT a.nu_cnpj, dt_ano, a.cd_acao, a.cd_funcao, a.cd_orgao, a.cd_programa, a.cd_subfuncao, a.cd_unidorcamentaria, anomes, a.nm_acao, a.nm_produto,
           ELT(n, a.qt_meta1, a.qt_meta2, a.qt_meta3, a.qt_meta4), a.sg_unidade, '1', '10', ELT(n, a.vl_meta1, a.vl_meta2, a.vl_meta3, a.vl_meta4)
      FROM Ppa_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_anoPPA;
  END IF;
  IF tp_exportacao IN ('1', '2') THEN
    INSERT IGNORE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao)
    SELECT i.nu_cnpj, dt_ano, i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc, i.sg_uf, i.cd_itemreceitatc, i.nu_versao
      FROM Ppa_item_receita i WHERE i.nu_cnpj = nu_cnpj AND i.dt_anoppa = dt_anoPPA;
    INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao, dt_anomes)
    SELECT r.nu_cnpj, dt_ano, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, ELT(n, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4), r.nu_percexecucao, anomes
      FROM Ppa_receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPPA
    ON DUPLICATE KEY UPDATE vl_previsto = VALUES(vl_previsto), nu_percexecucao = VALUES(nu_percexecucao);
  END IF;
  UPDATE Parametros p SET p.dt_mesreferencia = '14', p.dt_mescompetencia = '14'
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$


-- ===================================================================================== LOA: previsão da receita
-- Elementos de receita do exercício (lista de frmCadPrevisaoReceita e das telas da receita).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsItemReceita$$
CREATE PROCEDURE pd_Contabilidade_ConsItemReceita(IN busca VARCHAR(255), IN fl_controleEventoPcasp TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60))
BEGIN
  SELECT i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc, i.cd_itemreceitatc, i.sg_uf
    FROM Item_receita i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND (cd_itemreceita IS NULL OR cd_itemreceita = '' OR i.cd_itemreceita = cd_itemreceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.cd_itemreceita, i.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
   ORDER BY i.cd_itemreceita;
END$$

-- Previsão do elemento por fonte de recurso (itens da grade de frmCadPrevisaoReceita).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsReceitaOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_ConsReceitaOrcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60), IN cd_fonteRecurso VARCHAR(60))
BEGIN
  SELECT r.sg_uf, r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, r.cd_fonterecurso AS cd_fonteRecurso,
         f.nm_fonterecurso AS nm_fonteRecurso, r.vl_previsto, r.nu_percexecucao AS nu_percExecucao, r.dt_anomes AS dt_anoMes
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (cd_itemReceita IS NULL OR cd_itemReceita = '' OR r.cd_itemreceita = cd_itemReceita)
     AND (cd_fonteRecurso IS NULL OR cd_fonteRecurso = '' OR r.cd_fonterecurso = cd_fonteRecurso)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.cd_itemreceita, i.nm_itemreceita, r.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Previsão por elemento (as fontes somadas): a consulta de frmCadPrevisaoReceita.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsReceitaOrcamentariaSemFonte$$
CREATE PROCEDURE pd_Contabilidade_ConsReceitaOrcamentariaSemFonte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  SELECT r.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, SUM(IFNULL(r.vl_previsto, 0)) AS vl_previsto,
         SUM(IFNULL(r.nu_percexecucao, 0)) AS nu_percExecucao
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (cd_itemReceita IS NULL OR cd_itemReceita = '' OR r.cd_itemreceita = cd_itemReceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.cd_itemreceita, i.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
   GROUP BY r.cd_itemreceita, i.nm_itemreceita
   ORDER BY r.cd_itemreceita;
END$$

-- Exclusão da previsão: de uma fonte, ou de todas as fontes do elemento (sem sg_uf e fonte); o cronograma vai junto.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirReceitaOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_ExcluirReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60))
BEGIN
  DELETE c FROM Receita_orcamentaria_cronograma c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_itemreceita = cd_itemreceita
     AND (sg_uf IS NULL OR c.sg_uf = sg_uf) AND (cd_fonterecurso IS NULL OR c.cd_fonterecurso = cd_fonterecurso);
  DELETE r FROM Receita_orcamentaria r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.cd_itemreceita = cd_itemreceita
     AND (sg_uf IS NULL OR r.sg_uf = sg_uf) AND (cd_fonterecurso IS NULL OR r.cd_fonterecurso = cd_fonterecurso);
END$$

-- Alteração de uma fonte da previsão (a fonte pode ter sido trocada: cd_fonterecursoAnt é a gravada).
DROP PROCEDURE IF EXISTS pd_Contabilidade_AlterarReceitaOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_AlterarReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN cd_fonterecursoAnt VARCHAR(60), IN nu_percExecucao DECIMAL(18,6), IN vl_previsto DECIMAL(18,2), IN dt_anomes VARCHAR(20))
BEGIN
  DECLARE anterior VARCHAR(60) DEFAULT IFNULL(NULLIF(cd_fonterecursoAnt, ''), cd_fonterecurso);
  IF anterior <> cd_fonterecurso THEN
    DELETE c FROM Receita_orcamentaria_cronograma c
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_itemreceita = cd_itemreceita AND c.sg_uf = sg_uf AND c.cd_fonterecurso = anterior;
  END IF;
  UPDATE Receita_orcamentaria r SET r.cd_fonterecurso = cd_fonterecurso, r.nu_percexecucao = nu_percExecucao, r.vl_previsto = vl_previsto,
         r.dt_anomes = IFNULL(dt_anomes, r.dt_anomes)
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.cd_itemreceita = cd_itemreceita AND r.sg_uf = sg_uf AND r.cd_fonterecurso = anterior;
END$$

-- Cronograma mensal da previsão do elemento: as fontes sem cronograma recebem a previsão em doze partes
-- (a diferença do arredondamento em dezembro); o das fontes que saíram da previsão é apagado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RegeraReceitaPorFonte$$
CREATE PROCEDURE pd_Contabilidade_RegeraReceitaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  DELETE c FROM Receita_orcamentaria_cronograma c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_itemreceita = cd_itemReceita
     AND NOT EXISTS (SELECT 1 FROM Receita_orcamentaria r WHERE r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.cd_itemreceita = c.cd_itemreceita
                       AND r.sg_uf = c.sg_uf AND r.cd_fonterecurso = c.cd_fonterecurso);
  INSERT INTO Receita_orcamentaria_cronograma (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes, vl_previsto, nu_percprevisto)
  SELECT r.nu_cnpj, r.dt_ano, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, CONCAT(r.dt_ano, LPAD(m.mes, 2, '0')),
         IF(m.mes = 12, IFNULL(r.vl_previsto, 0) - 11 * ROUND(IFNULL(r.vl_previsto, 0) / 12, 2), ROUND(IFNULL(r.vl_previsto, 0) / 12, 2)),
         ROUND(100 / 12, 6)
    FROM Receita_orcamentaria r
    JOIN (SELECT 1 AS mes UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6
          UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12) m
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.cd_itemreceita = cd_itemReceita
     AND NOT EXISTS (SELECT 1 FROM Receita_orcamentaria_cronograma c WHERE c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano
                       AND c.cd_itemreceita = r.cd_itemreceita AND c.sg_uf = r.sg_uf AND c.cd_fonterecurso = r.cd_fonterecurso);
END$$

-- O elemento de receita da unidade gestora vale também para os fundos dela (unidades que a têm por superior).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ReplicarEventoContabilParaFundos$$
CREATE PROCEDURE pd_Contabilidade_ReplicarEventoContabilParaFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  INSERT INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao)
  SELECT ug.nu_cnpj, i.dt_ano, i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc, i.sg_uf, i.cd_itemreceitatc, i.nu_versao
    FROM Item_receita i
    JOIN Unid_gestora ug ON ug.nu_cnpjsuperior = i.nu_cnpj
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemreceita = cd_itemReceita
     AND NOT EXISTS (SELECT 1 FROM Item_receita f WHERE f.nu_cnpj = ug.nu_cnpj AND f.dt_ano = i.dt_ano AND f.cd_itemreceita = i.cd_itemreceita);
END$$

-- A receita do elemento (e da fonte, se informada) já foi arrecadada no exercício.
DROP FUNCTION IF EXISTS pd_Contabilidade_ReceitaOrcamentariaUtilizada$$
CREATE FUNCTION pd_Contabilidade_ReceitaOrcamentariaUtilizada(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_itemReceita VARCHAR(60), cd_fonteRecurso VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Item_movimentacao_bancaria m
                  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.cd_itemreceita = cd_itemReceita
                    AND (cd_fonteRecurso IS NULL OR m.cd_fonterecurso = cd_fonteRecurso));
END$$


-- A previsão da LOA do elemento passa à LDO do mesmo exercício (coluna do ano da LDO: vl_previsto2).
DROP PROCEDURE IF EXISTS pd_Contabilidade_Ldo_RecalcularReceitaPelaLoa$$
CREATE PROCEDURE pd_Contabilidade_Ldo_RecalcularReceitaPelaLoa(IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  IF EXISTS (SELECT 1 FROM Ldo l WHERE l.nu_cnpj = nu_cnpj AND l.dt_anoldo = dt_anoLdo) THEN
    INSERT INTO Ldo_receita_orcamentaria (nu_cnpj, dt_anoldo, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto2)
    SELECT r.nu_cnpj, r.dt_ano, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, r.vl_previsto
      FROM Receita_orcamentaria r
     WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_anoLdo AND r.cd_itemreceita = cd_itemReceita
    ON DUPLICATE KEY UPDATE vl_previsto2 = VALUES(vl_previsto2);
  END IF;
END$$

-- ===================================================================================== leis autorizativas
-- Leis autorizativas do exercício com o autorizado e o já utilizado pelos créditos adicionais (anulação: os itens
-- anulados dos créditos; superávit, excesso de arrecadação e operação de crédito: os recursos dos créditos);
-- fl_leiOrcamentaria marca a LOA do exercício (parâmetros do orçamento).
DROP PROCEDURE IF EXISTS pd_ConsLei_autorizativa$$
CREATE PROCEDURE pd_ConsLei_autorizativa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_creditoFundamento VARCHAR(60), IN nu_leiAutorizativa VARCHAR(20))
BEGIN
  SELECT x.*, x.vl_autAnulacao + x.vl_autSuperavit + x.vl_autExcessoArrec + x.vl_autOperacaoCredito AS vl_totalAutorizado,
         x.vl_UtilAnulacao + x.vl_UtilSuperavit + x.vl_utilExcessoArrec + x.vl_utilOperacaoCredito AS vl_totalUtilizado
    FROM (SELECT l.sg_uf, l.tp_creditofundamento AS tp_creditoFundamento, t.nm_tipocreditofundamento AS nm_tipoCreditoFundamento,
                 l.dt_anolei AS dt_anoLei, l.nu_leiautorizativa AS nu_leiAutorizativa, l.nm_leiautorizativa AS nm_leiAutorizativa,
                 DATE_FORMAT(l.dt_publicacao, '%d/%m/%Y') AS dt_publicacao,
                 IFNULL(l.vl_autanulacao, 0) AS vl_autAnulacao, IFNULL(l.vl_autsuperavit, 0) AS vl_autSuperavit,
                 IFNULL(l.vl_autexcessoarrec, 0) AS vl_autExcessoArrec, IFNULL(l.vl_autoperacaocredito, 0) AS vl_autOperacaoCredito,
                 (SELECT IFNULL(SUM(i.vl_alteracao), 0) FROM Credito_adicional c
                    JOIN Item_credito_adicional i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito
                   WHERE c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.tp_creditofundamento = l.tp_creditofundamento
                     AND c.dt_anolei = l.dt_anolei AND c.nu_leiautorizativa = l.nu_leiautorizativa AND i.tp_alteracao = '2') AS vl_UtilAnulacao,
                 (SELECT IFNULL(SUM(c.vl_superavit), 0) FROM Credito_adicional c WHERE c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano
                     AND c.tp_creditofundamento = l.tp_creditofundamento AND c.dt_anolei = l.dt_anolei AND c.nu_leiautorizativa = l.nu_leiautorizativa) AS vl_UtilSuperavit,
                 (SELECT IFNULL(SUM(c.vl_excessoarrec), 0) FROM Credito_adicional c WHERE c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano
                     AND c.tp_creditofundamento = l.tp_creditofundamento AND c.dt_anolei = l.dt_anolei AND c.nu_leiautorizativa = l.nu_leiautorizativa) AS vl_utilExcessoArrec,
                 (SELECT IFNULL(SUM(c.vl_operacaocredito), 0) FROM Credito_adicional c WHERE c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano
                     AND c.tp_creditofundamento = l.tp_creditofundamento AND c.dt_anolei = l.dt_anolei AND c.nu_leiautorizativa = l.nu_leiautorizativa) AS vl_utilOperacaoCredito,
                 IF(EXISTS (SELECT 1 FROM Orcamento o WHERE o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND l.dt_anolei = l.dt_ano
                             AND o.nu_loa = CAST(l.nu_leiautorizativa AS CHAR)), 1, 0) AS fl_leiOrcamentaria
            FROM Lei_autorizativa l
            LEFT JOIN Tipo_credito_fundamento t ON t.sg_uf = l.sg_uf AND t.tp_creditofundamento = l.tp_creditofundamento
           WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
             AND (sg_uf IS NULL OR sg_uf = '' OR l.sg_uf = sg_uf)
             AND (tp_creditoFundamento IS NULL OR tp_creditoFundamento = '' OR l.tp_creditofundamento = tp_creditoFundamento)
             AND (nu_leiAutorizativa IS NULL OR nu_leiAutorizativa = '' OR l.nu_leiautorizativa = CAST(nu_leiAutorizativa AS UNSIGNED))
             AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.nu_leiautorizativa, l.nm_leiautorizativa, l.dt_anolei) LIKE CONCAT('%', busca, '%'))) x
   ORDER BY x.dt_anoLei, x.nu_leiAutorizativa;
END$$

-- Gravação da lei autorizativa (inclusão ou alteração) na unidade gestora e nos seus fundos. O ano da lei é o da
-- publicação (a tela o tira da data); dt_anoLeiAnterior é o ano com que ela foi gravada, e os créditos que a citam
-- passam ao ano novo.
DROP PROCEDURE IF EXISTS pd_Contabilidade_GravarLeiAutorizativa$$
CREATE PROCEDURE pd_Contabilidade_GravarLeiAutorizativa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_creditofundamento VARCHAR(60), IN nu_leiautorizativa INT, IN nm_leiautorizativa VARCHAR(255), IN dt_anoLeiAnterior VARCHAR(20), IN dt_publicacao DATETIME, IN vl_autanulacao DECIMAL(18,2), IN vl_autsuperavit DECIMAL(18,2), IN vl_autexcessoarrec DECIMAL(18,2), IN vl_autoperacaocredito DECIMAL(18,2))
BEGIN
  DECLARE anoLei VARCHAR(20) DEFAULT IFNULL(CAST(YEAR(dt_publicacao) AS CHAR), dt_anoLeiAnterior);
  DECLARE anterior VARCHAR(20) DEFAULT IFNULL(NULLIF(dt_anoLeiAnterior, ''), anoLei);
  UPDATE Lei_autorizativa l JOIN Unid_gestora ug ON ug.nu_cnpj = l.nu_cnpj
     SET l.dt_anolei = anoLei, l.nm_leiautorizativa = nm_leiautorizativa, l.dt_publicacao = dt_publicacao, l.vl_autanulacao = vl_autanulacao,
         l.vl_autsuperavit = vl_autsuperavit, l.vl_autexcessoarrec = vl_autexcessoarrec, l.vl_autoperacaocredito = vl_autoperacaocredito
   WHERE (ug.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj) AND l.dt_ano = dt_ano AND l.sg_uf = sg_uf
     AND l.tp_creditofundamento = tp_creditofundamento AND l.dt_anolei = anterior AND l.nu_leiautorizativa = nu_leiautorizativa;
  UPDATE Credito_adicional c JOIN Unid_gestora ug ON ug.nu_cnpj = c.nu_cnpj SET c.dt_anolei = anoLei
   WHERE (ug.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj) AND c.dt_ano = dt_ano AND c.tp_creditofundamento = tp_creditofundamento
     AND c.dt_anolei = anterior AND c.nu_leiautorizativa = nu_leiautorizativa;
  INSERT INTO Lei_autorizativa (nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, nm_leiautorizativa, dt_publicacao,
                                vl_autanulacao, vl_autsuperavit, vl_autexcessoarrec, vl_autoperacaocredito)
  SELECT ug.nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, anoLei, nu_leiautorizativa, nm_leiautorizativa, dt_publicacao,
         vl_autanulacao, vl_autsuperavit, vl_autexcessoarrec, vl_autoperacaocredito
    FROM Unid_gestora ug
   WHERE (ug.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj)
     AND NOT EXISTS (SELECT 1 FROM Lei_autorizativa l WHERE l.nu_cnpj = ug.nu_cnpj AND l.dt_ano = dt_ano AND l.sg_uf = sg_uf
                       AND l.tp_creditofundamento = tp_creditofundamento AND l.dt_anolei = anoLei AND l.nu_leiautorizativa = nu_leiautorizativa);
END$$

-- Exclusão da lei autorizativa (na unidade gestora e nos seus fundos); a lei citada por um crédito adicional fica.
DROP PROCEDURE IF EXISTS pd_ExcluirLeiAutorizativa$$
CREATE PROCEDURE pd_ExcluirLeiAutorizativa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_creditofundamento VARCHAR(60), IN nu_leiautorizativa INT, IN dt_anoLei VARCHAR(20))
BEGIN
  IF EXISTS (SELECT 1 FROM Credito_adicional c JOIN Unid_gestora ug ON ug.nu_cnpj = c.nu_cnpj
              WHERE (ug.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj) AND c.dt_ano = dt_ano AND c.tp_creditofundamento = tp_creditofundamento
                AND c.dt_anolei = dt_anoLei AND c.nu_leiautorizativa = nu_leiautorizativa) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A lei autorizativa está em uso por crédito adicional e não pode ser excluída.';
  END IF;
  DELETE l FROM Lei_autorizativa l JOIN Unid_gestora ug ON ug.nu_cnpj = l.nu_cnpj
   WHERE (ug.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj) AND l.dt_ano = dt_ano AND l.sg_uf = sg_uf
     AND l.tp_creditofundamento = tp_creditofundamento AND l.dt_anolei = dt_anoLei AND l.nu_leiautorizativa = nu_leiautorizativa;
END$$

-- ===================================================================================== LDO: ações
DELIMITER ;

CREATE TABLE IF NOT EXISTS Ldo_acao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  nm_acao VARCHAR(255) NULL,
  cd_orgao VARCHAR(60) NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  cd_funcao VARCHAR(60) NULL,
  cd_subfuncao VARCHAR(60) NULL,
  cd_programa VARCHAR(60) NULL,
  nm_produto VARCHAR(255) NULL,
  sg_unidade VARCHAR(60) NULL,
  qt_previsto2 INT NULL,
  vl_previsto2 DECIMAL(18,2) NULL,
  ds_objetivo TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_acao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Ldo_acao$$
CREATE PROCEDURE pi_Ldo_acao(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_programa VARCHAR(60), IN cd_subfuncao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN ds_objetivo TEXT, IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN qt_previsto2 INT, IN sg_unidade VARCHAR(60), IN vl_previsto2 DECIMAL(18,2))
BEGIN
  INSERT INTO Ldo_acao (nu_cnpj, dt_anoldo, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, nm_acao, nm_produto, qt_previsto2, sg_unidade, vl_previsto2)
  VALUES (nu_cnpj, dt_anoldo, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, nm_acao, nm_produto, qt_previsto2, sg_unidade, vl_previsto2);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_acao$$
CREATE PROCEDURE pa_Ldo_acao(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_programa VARCHAR(60), IN cd_subfuncao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN ds_objetivo TEXT, IN nm_acao VARCHAR(255), IN nm_produto VARCHAR(255), IN qt_previsto2 INT, IN sg_unidade VARCHAR(60), IN vl_previsto2 DECIMAL(18,2))
BEGIN
  UPDATE Ldo_acao t SET
    t.cd_funcao = cd_funcao,
    t.cd_orgao = cd_orgao,
    t.cd_programa = cd_programa,
    t.cd_subfuncao = cd_subfuncao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.ds_objetivo = ds_objetivo,
    t.nm_acao = nm_acao,
    t.nm_produto = nm_produto,
    t.qt_previsto2 = qt_previsto2,
    t.sg_unidade = sg_unidade,
    t.vl_previsto2 = vl_previsto2
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.cd_acao = cd_acao;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_acao$$
CREATE PROCEDURE pe_Ldo_acao(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_acao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_acao IS NOT NULL THEN
    DELETE t FROM Ldo_acao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_acao IS NULL OR t.cd_acao = cd_acao);
  END IF;
END$$

-- Ações da LDO com a LDO e os nomes da classificação (órgão, unidade e programa da LDO; função e subfunção).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsLdoAcaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsLdoAcaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT a.nu_cnpj, a.dt_anoldo AS dt_anoLdo, l.nm_ldo AS nm_Ldo, a.cd_acao, a.nm_acao, a.cd_orgao AS cd_Orgao, o.nm_orgao AS nm_Orgao,
         a.cd_unidorcamentaria AS cd_UnidOrcamentaria, u.nm_unidorcamentaria AS nm_UnidOrcamentaria, a.cd_funcao, f.nm_funcao,
         a.cd_subfuncao AS cd_Subfuncao, s.nm_subfuncao AS nm_Subfuncao, a.cd_programa, p.nm_programa, a.nm_produto, a.ds_objetivo,
         a.sg_unidade, a.qt_previsto2, a.vl_previsto2
    FROM Ldo_acao a
    LEFT JOIN Ldo l ON l.nu_cnpj = a.nu_cnpj AND l.dt_anoldo = a.dt_anoldo
    LEFT JOIN Ldo_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoldo = a.dt_anoldo AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Ldo_unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_anoldo = a.dt_anoldo AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Ldo_programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_anoldo = a.dt_anoldo AND p.cd_programa = a.cd_programa
    LEFT JOIN Funcao f ON f.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao s ON s.cd_subfuncao = a.cd_subfuncao
   WHERE a.nu_cnpj = nu_cnpj
     AND (dt_anoLdo IS NULL OR dt_anoLdo = '' OR a.dt_anoldo = dt_anoLdo)
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.nm_acao, a.nm_produto) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.dt_anoldo, a.cd_acao;
END$$

-- ===================================================================================== proposta orçamentária
DELIMITER ;

CREATE TABLE IF NOT EXISTS Proposta_acao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  nm_acao VARCHAR(255) NULL,
  cd_orgao VARCHAR(60) NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  cd_funcao VARCHAR(60) NULL,
  cd_subfuncao VARCHAR(60) NULL,
  cd_programa VARCHAR(60) NULL,
  ds_objetivo TEXT NULL,
  fl_importado TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Proposta_dotacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_saldoinicial DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Proposta_acao$$
CREATE PROCEDURE pi_Proposta_acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_programa VARCHAR(60), IN cd_subfuncao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN ds_objetivo TEXT, IN fl_importado TINYINT(1), IN nm_acao VARCHAR(255))
BEGIN
  INSERT INTO Proposta_acao (nu_cnpj, dt_ano, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, fl_importado, nm_acao)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_funcao, cd_orgao, cd_programa, cd_subfuncao, cd_unidorcamentaria, ds_objetivo, IFNULL(fl_importado, 0), nm_acao);
END$$

DROP PROCEDURE IF EXISTS pa_Proposta_acao$$
CREATE PROCEDURE pa_Proposta_acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_funcao VARCHAR(60), IN cd_orgao VARCHAR(60), IN cd_programa VARCHAR(60), IN cd_subfuncao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN ds_objetivo TEXT, IN fl_importado TINYINT(1), IN nm_acao VARCHAR(255))
BEGIN
  UPDATE Proposta_acao t SET
    t.cd_funcao = cd_funcao,
    t.cd_orgao = cd_orgao,
    t.cd_programa = cd_programa,
    t.cd_subfuncao = cd_subfuncao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.ds_objetivo = ds_objetivo,
    t.fl_importado = IFNULL(fl_importado, 0),
    t.nm_acao = nm_acao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_acao = cd_acao;
END$$

-- A ação da proposta sai com as suas dotações.
DROP PROCEDURE IF EXISTS pe_Proposta_acao$$
CREATE PROCEDURE pe_Proposta_acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  DELETE d FROM Proposta_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
  DELETE a FROM Proposta_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao;
END$$

DROP PROCEDURE IF EXISTS pe_proposta_acao_proposta_dotacao$$
CREATE PROCEDURE pe_proposta_acao_proposta_dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  DELETE d FROM Proposta_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao;
END$$

-- Linha da grade de dotações da proposta (os nomes do elemento e da fonte vêm junto e não se gravam; o valor vem
-- como a grade o mostra, "75.000,00", ou como o banco o deu, "75000.00").
DROP PROCEDURE IF EXISTS pi_proposta_acao_proposta_dotacao$$
CREATE PROCEDURE pi_proposta_acao_proposta_dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN chkItem VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemDespesa VARCHAR(60), IN nm_itemDespesa VARCHAR(255), IN cd_fonteRecurso VARCHAR(60), IN nm_fonteRecurso VARCHAR(255), IN vl_saldoInicial VARCHAR(60))
BEGIN
  INSERT INTO Proposta_dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, vl_saldoinicial)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_itemDespesa, sg_uf, cd_fonteRecurso,
          CAST(IF(vl_saldoInicial LIKE '%,%', REPLACE(REPLACE(vl_saldoInicial, '.', ''), ',', '.'), vl_saldoInicial) AS DECIMAL(18,2)));
END$$

-- Ações da proposta com os nomes da classificação do exercício.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsPropostaAcaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsPropostaAcaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT a.nu_cnpj, a.dt_ano, a.cd_acao, a.nm_acao, a.cd_orgao AS cd_Orgao, o.nm_orgao AS nm_Orgao,
         a.cd_unidorcamentaria AS cd_UnidOrcamentaria, u.nm_unidorcamentaria AS nm_UnidOrcamentaria, a.cd_funcao, f.nm_funcao,
         a.cd_subfuncao AS cd_Subfuncao, s.nm_subfuncao AS nm_Subfuncao, a.cd_programa, p.nm_programa, a.ds_objetivo AS ds_Objetivo,
         a.fl_importado,
         (SELECT IFNULL(SUM(d.vl_saldoinicial), 0) FROM Proposta_dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao) AS vl_acao
    FROM Proposta_acao a
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
    LEFT JOIN Funcao f ON f.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao s ON s.cd_subfuncao = a.cd_subfuncao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.nm_acao, a.ds_objetivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.cd_acao;
END$$

-- Dotações da ação da proposta (a grade da tela).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterPropostaDotacaoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterPropostaDotacaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT d.nu_cnpj, d.dt_ano, d.sg_uf, d.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa,
         d.cd_fonterecurso AS cd_fonteRecurso, f.nm_fonterecurso AS nm_fonteRecurso, d.vl_saldoinicial AS vl_saldoInicial
    FROM Proposta_dotacao d
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_acao = cd_acao
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', d.cd_itemdespesa, i.nm_itemdespesa, d.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- A ação já existe no orçamento do exercício informado (a proposta é do orçamento seguinte).
DROP FUNCTION IF EXISTS pd_Contabilidade_ExisteAcao$$
CREATE FUNCTION pd_Contabilidade_ExisteAcao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_acao VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao);
END$$

-- QDD da proposta: as dotações das ações da proposta por órgão, unidade e ação.
DROP PROCEDURE IF EXISTS pd_RelQddProposta$$
CREATE PROCEDURE pd_RelQddProposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60))
BEGIN
  SELECT a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, a.cd_acao, a.nm_acao,
         CONCAT_WS('.', a.cd_funcao, a.cd_subfuncao, a.cd_programa, a.cd_acao) AS ds_funcional,
         d.cd_itemdespesa, i.nm_itemdespesa, d.cd_fonterecurso, f.nm_fonterecurso, d.vl_saldoinicial
    FROM Proposta_acao a
    JOIN Proposta_dotacao d ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
   ORDER BY a.cd_orgao, a.cd_unidorcamentaria, a.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- ===================================================================================== relatórios do orçamento
-- Receita prevista do exercício por fonte de recurso e elemento (relReceitaPrevistaPorFonte).
DROP PROCEDURE IF EXISTS pd_RelReceitaPrevistaPorFonte$$
CREATE PROCEDURE pd_RelReceitaPrevistaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.cd_fonterecurso, f.nm_fonterecurso, r.cd_itemreceita, i.nm_itemreceita, SUM(IFNULL(r.vl_previsto, 0)) AS vl_previsto
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   GROUP BY r.cd_fonterecurso, f.nm_fonterecurso, r.cd_itemreceita, i.nm_itemreceita
   ORDER BY r.cd_fonterecurso, r.cd_itemreceita;
END$$

-- Despesa fixada do exercício por fonte de recurso, ação e elemento (relDespesaFixadaPorFonte).
DROP PROCEDURE IF EXISTS pd_RelDespesaFixadaPorFonte$$
CREATE PROCEDURE pd_RelDespesaFixadaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_fonterecurso, f.nm_fonterecurso, d.cd_acao, a.nm_acao, d.cd_itemdespesa, i.nm_itemdespesa, SUM(IFNULL(d.vl_saldoinicial, 0)) AS vl_fixado
    FROM Dotacao d
    LEFT JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_fonterecurso, f.nm_fonterecurso, d.cd_acao, a.nm_acao, d.cd_itemdespesa, i.nm_itemdespesa
   ORDER BY d.cd_fonterecurso, d.cd_acao, d.cd_itemdespesa;
END$$

-- Receita prevista do PPA por fonte de recurso e elemento, nos quatro anos (relPpaReceitaPrevistaPorFonte).
DROP PROCEDURE IF EXISTS pd_RelPpaReceitaPrevistaPorFonte$$
CREATE PROCEDURE pd_RelPpaReceitaPrevistaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT r.dt_anoppa, r.cd_fonterecurso, f.nm_fonterecurso, r.cd_itemreceita, i.nm_itemreceita,
         SUM(IFNULL(r.vl_previsto1, 0)) AS vl_previsto1, SUM(IFNULL(r.vl_previsto2, 0)) AS vl_previsto2,
         SUM(IFNULL(r.vl_previsto3, 0)) AS vl_previsto3, SUM(IFNULL(r.vl_previsto4, 0)) AS vl_previsto4,
         SUM(IFNULL(r.vl_previsto1, 0) + IFNULL(r.vl_previsto2, 0) + IFNULL(r.vl_previsto3, 0) + IFNULL(r.vl_previsto4, 0)) AS vl_total
    FROM Ppa_receita_orcamentaria r
    LEFT JOIN Ppa_item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_anoppa = r.dt_anoppa AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPpa
   GROUP BY r.dt_anoppa, r.cd_fonterecurso, f.nm_fonterecurso, r.cd_itemreceita, i.nm_itemreceita
   ORDER BY r.cd_fonterecurso, r.cd_itemreceita;
END$$

-- Cronograma mensal da receita prevista do exercício por elemento (relCronogramaFinanceiroReceitaMensal).
DROP PROCEDURE IF EXISTS pd_RelCronogramaFinanceiroReceitaMensal$$
CREATE PROCEDURE pd_RelCronogramaFinanceiroReceitaMensal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.cd_itemreceita, i.nm_itemreceita,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '01', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes01,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '02', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes02,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '03', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes03,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '04', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes04,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '05', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes05,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '06', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes06,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '07', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes07,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '08', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes08,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '09', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes09,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '10', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes10,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '11', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes11,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '12', IFNULL(c.vl_previsto, 0), 0)) AS vl_mes12,
         SUM(IFNULL(c.vl_previsto, 0)) AS vl_total
    FROM Receita_orcamentaria_cronograma c
    LEFT JOIN Item_receita i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.cd_itemreceita = c.cd_itemreceita
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
   GROUP BY c.cd_itemreceita, i.nm_itemreceita
   ORDER BY c.cd_itemreceita;
END$$

-- ===================================================================================== fonte de recurso
DROP PROCEDURE IF EXISTS pi_Fonte_recurso$$
CREATE PROCEDURE pi_Fonte_recurso(IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN nm_fonterecurso VARCHAR(255), IN cd_fonterecursotc VARCHAR(255), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN cd_fontereduzido VARCHAR(255), IN fl_recursoordinario TINYINT(1))
BEGIN
  INSERT INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc, fl_protegido, dt_desativacao, cd_fontereduzido, fl_recursoordinario)
  VALUES (sg_uf, cd_fonterecurso, nm_fonterecurso, cd_fonterecursotc, fl_protegido, dt_desativacao, cd_fontereduzido, fl_recursoordinario);
END$$

DROP PROCEDURE IF EXISTS pa_Fonte_recurso$$
CREATE PROCEDURE pa_Fonte_recurso(IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN nm_fonterecurso VARCHAR(255), IN cd_fonterecursotc VARCHAR(255), IN fl_protegido TINYINT(1), IN dt_desativacao DATETIME, IN cd_fontereduzido VARCHAR(255), IN fl_recursoordinario TINYINT(1))
BEGIN
  UPDATE Fonte_recurso t SET
    t.nm_fonterecurso = nm_fonterecurso,
    t.cd_fonterecursotc = cd_fonterecursotc,
    t.fl_protegido = fl_protegido,
    t.dt_desativacao = dt_desativacao,
    t.cd_fontereduzido = cd_fontereduzido,
    t.fl_recursoordinario = fl_recursoordinario
  WHERE t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pe_Fonte_recurso$$
CREATE PROCEDURE pe_Fonte_recurso(IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  IF sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL THEN
    DELETE t FROM Fonte_recurso t
    WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso);
  END IF;
END$$

-- ===================================================================================== limite da base legal
-- Limites das bases legais por UF e tipo de unidade gestora (consulta de frmCadLimiteBaseLegal).
DROP PROCEDURE IF EXISTS pd_Base_legal_limite$$
CREATE PROCEDURE pd_Base_legal_limite(IN busca VARCHAR(255))
BEGIN
  SELECT l.sg_uf, l.tp_unidgestora AS tp_unidGestora, l.tp_unidgestora AS ds_tipoUnidGestora, l.cd_baselegal,
         b.nm_baselegal AS nm_baseLegal, l.vl_limite
    FROM Base_legal_limite l
    LEFT JOIN Base_legal b ON b.cd_baselegal = l.cd_baselegal
   WHERE (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.sg_uf, l.tp_unidgestora, l.cd_baselegal, b.nm_baselegal) LIKE CONCAT('%', busca, '%'))
   ORDER BY l.sg_uf, l.tp_unidgestora, l.cd_baselegal;
END$$

-- O limite já cadastrado da base legal na UF e tipo de unidade gestora (0 se não há).
DROP FUNCTION IF EXISTS pd_Base_legal_limite_Existe$$
CREATE FUNCTION pd_Base_legal_limite_Existe(sg_uf VARCHAR(20), tp_unidGestora VARCHAR(60), cd_baseLegal VARCHAR(60)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT l.vl_limite FROM Base_legal_limite l
                  WHERE l.sg_uf = sg_uf AND l.tp_unidgestora = tp_unidGestora AND l.cd_baselegal = cd_baseLegal), 0);
END$$

-- ===================================================================================== LDO (frmCadLDO)
DROP PROCEDURE IF EXISTS pi_Ldo$$
CREATE PROCEDURE pi_Ldo(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN nm_ldo VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_publicacao DATETIME)
BEGIN
  INSERT INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo, nu_lei, dt_publicacao)
  VALUES (nu_cnpj, dt_anoldo, nm_ldo, nu_lei, dt_publicacao);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo$$
CREATE PROCEDURE pa_Ldo(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN nm_ldo VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_publicacao DATETIME)
BEGIN
  UPDATE Ldo t SET
    t.nm_ldo = nm_ldo,
    t.nu_lei = nu_lei,
    t.dt_publicacao = dt_publicacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo$$
CREATE PROCEDURE pe_Ldo(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN nm_ldo VARCHAR(255), IN nu_lei VARCHAR(255), IN dt_publicacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL THEN
    DELETE t FROM Ldo_indices t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo;
    DELETE t FROM Ldo_parametros t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo;
    DELETE t FROM Ldo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Ldo_Existe$$
CREATE FUNCTION pc_Ldo_Existe(nu_cnpj VARCHAR(255), dt_anoldo VARCHAR(255), nm_ldo VARCHAR(255), nu_lei VARCHAR(255), dt_publicacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ldo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (nm_ldo IS NULL OR t.nm_ldo = nm_ldo)
      AND (nu_lei IS NULL OR t.nu_lei = nu_lei));
END$$

-- ===================================================================================== Funcao (frmCadFuncao)
DROP PROCEDURE IF EXISTS pi_Funcao$$
CREATE PROCEDURE pi_Funcao(IN cd_funcao VARCHAR(60), IN nm_funcao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Funcao (cd_funcao, nm_funcao, dt_desativacao)
  VALUES (cd_funcao, nm_funcao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Funcao$$
CREATE PROCEDURE pa_Funcao(IN cd_funcao VARCHAR(60), IN nm_funcao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Funcao t SET
    t.nm_funcao = nm_funcao,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_funcao = cd_funcao;
END$$

DROP PROCEDURE IF EXISTS pe_Funcao$$
CREATE PROCEDURE pe_Funcao(IN cd_funcao VARCHAR(255), IN nm_funcao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_funcao IS NOT NULL THEN
    DELETE t FROM Funcao t WHERE t.cd_funcao = cd_funcao;
  END IF;
END$$

-- ===================================================================================== Subfuncao (frmCadSubFuncao)
DROP PROCEDURE IF EXISTS pi_Subfuncao$$
CREATE PROCEDURE pi_Subfuncao(IN cd_subfuncao VARCHAR(60), IN nm_subfuncao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Subfuncao (cd_subfuncao, nm_subfuncao, dt_desativacao)
  VALUES (cd_subfuncao, nm_subfuncao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Subfuncao$$
CREATE PROCEDURE pa_Subfuncao(IN cd_subfuncao VARCHAR(60), IN nm_subfuncao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Subfuncao t SET
    t.nm_subfuncao = nm_subfuncao,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_subfuncao = cd_subfuncao;
END$$

DROP PROCEDURE IF EXISTS pe_Subfuncao$$
CREATE PROCEDURE pe_Subfuncao(IN cd_subfuncao VARCHAR(255), IN nm_subfuncao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_subfuncao IS NOT NULL THEN
    DELETE t FROM Subfuncao t WHERE t.cd_subfuncao = cd_subfuncao;
  END IF;
END$$

-- ===================================================================================== Ppa_orgao (frmCadPPAOrgao)
DROP PROCEDURE IF EXISTS pi_Ppa_orgao$$
CREATE PROCEDURE pi_Ppa_orgao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_orgao VARCHAR(60), IN nm_orgao VARCHAR(255))
BEGIN
  INSERT INTO Ppa_orgao (nu_cnpj, dt_anoppa, cd_orgao, nm_orgao)
  VALUES (nu_cnpj, dt_anoppa, cd_orgao, nm_orgao);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_orgao$$
CREATE PROCEDURE pa_Ppa_orgao(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_orgao VARCHAR(60), IN nm_orgao VARCHAR(255))
BEGIN
  UPDATE Ppa_orgao t SET
    t.nm_orgao = nm_orgao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_orgao = cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pe_Ppa_orgao$$
CREATE PROCEDURE pe_Ppa_orgao(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_orgao VARCHAR(255), IN nm_orgao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_orgao IS NOT NULL THEN
    DELETE t FROM Ppa_orgao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao);
  END IF;
END$$

-- ===================================================================================== Ppa_unid_orcamentaria (frmCadPPAUnidOrcamentaria)
DROP PROCEDURE IF EXISTS pi_Ppa_unid_orcamentaria$$
CREATE PROCEDURE pi_Ppa_unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  INSERT INTO Ppa_unid_orcamentaria (nu_cnpj, dt_anoppa, cd_unidorcamentaria, nm_unidorcamentaria)
  VALUES (nu_cnpj, dt_anoppa, cd_unidorcamentaria, nm_unidorcamentaria);
END$$

DROP PROCEDURE IF EXISTS pa_Ppa_unid_orcamentaria$$
CREATE PROCEDURE pa_Ppa_unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  UPDATE Ppa_unid_orcamentaria t SET
    t.nm_unidorcamentaria = nm_unidorcamentaria
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_unidorcamentaria = cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pe_Ppa_unid_orcamentaria$$
CREATE PROCEDURE pe_Ppa_unid_orcamentaria(IN nu_cnpj VARCHAR(255), IN dt_anoppa VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoppa IS NOT NULL OR cd_unidorcamentaria IS NOT NULL THEN
    DELETE t FROM Ppa_unid_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoppa IS NULL OR t.dt_anoppa = dt_anoppa)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria);
  END IF;
END$$

-- ===================================================================================== Ldo_orgao (frmCadLDOOrgao)
DROP PROCEDURE IF EXISTS pi_Ldo_orgao$$
CREATE PROCEDURE pi_Ldo_orgao(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_orgao VARCHAR(60), IN nm_orgao VARCHAR(255))
BEGIN
  INSERT INTO Ldo_orgao (nu_cnpj, dt_anoldo, cd_orgao, nm_orgao)
  VALUES (nu_cnpj, dt_anoldo, cd_orgao, nm_orgao);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_orgao$$
CREATE PROCEDURE pa_Ldo_orgao(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_orgao VARCHAR(60), IN nm_orgao VARCHAR(255))
BEGIN
  UPDATE Ldo_orgao t SET
    t.nm_orgao = nm_orgao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.cd_orgao = cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_orgao$$
CREATE PROCEDURE pe_Ldo_orgao(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_orgao VARCHAR(255), IN nm_orgao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_orgao IS NOT NULL THEN
    DELETE t FROM Ldo_orgao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao);
  END IF;
END$$

-- ===================================================================================== Ldo_unid_orcamentaria (frmCadLDOUnidOrcamentaria)
DROP PROCEDURE IF EXISTS pi_Ldo_unid_orcamentaria$$
CREATE PROCEDURE pi_Ldo_unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  INSERT INTO Ldo_unid_orcamentaria (nu_cnpj, dt_anoldo, cd_unidorcamentaria, nm_unidorcamentaria)
  VALUES (nu_cnpj, dt_anoldo, cd_unidorcamentaria, nm_unidorcamentaria);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_unid_orcamentaria$$
CREATE PROCEDURE pa_Ldo_unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  UPDATE Ldo_unid_orcamentaria t SET
    t.nm_unidorcamentaria = nm_unidorcamentaria
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.cd_unidorcamentaria = cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_unid_orcamentaria$$
CREATE PROCEDURE pe_Ldo_unid_orcamentaria(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_unidorcamentaria IS NOT NULL THEN
    DELETE t FROM Ldo_unid_orcamentaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria);
  END IF;
END$$

-- ===================================================================================== Ldo_programa (frmCadLDOPrograma)
DROP PROCEDURE IF EXISTS pi_Ldo_programa$$
CREATE PROCEDURE pi_Ldo_programa(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_programa VARCHAR(60), IN nm_programa VARCHAR(255))
BEGIN
  INSERT INTO Ldo_programa (nu_cnpj, dt_anoldo, cd_programa, nm_programa)
  VALUES (nu_cnpj, dt_anoldo, cd_programa, nm_programa);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_programa$$
CREATE PROCEDURE pa_Ldo_programa(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_programa VARCHAR(60), IN nm_programa VARCHAR(255))
BEGIN
  UPDATE Ldo_programa t SET
    t.nm_programa = nm_programa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.cd_programa = cd_programa;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_programa$$
CREATE PROCEDURE pe_Ldo_programa(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_programa VARCHAR(255), IN nm_programa VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_programa IS NOT NULL THEN
    DELETE t FROM Ldo_programa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_programa IS NULL OR t.cd_programa = cd_programa);
  END IF;
END$$

-- ===================================================================================== Macro_acao (frmCadPPAMacroAcao): o código é o seguinte da unidade gestora
DROP PROCEDURE IF EXISTS pi_Macro_acao$$
CREATE PROCEDURE pi_Macro_acao(IN nu_cnpj VARCHAR(20), INOUT cd_macroacao INT, IN nm_macroacao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_macroacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_macroacao), 0) + 1 INTO cd_macroacao FROM Macro_acao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Macro_acao (nu_cnpj, cd_macroacao, nm_macroacao, dt_desativacao)
  VALUES (nu_cnpj, cd_macroacao, nm_macroacao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Macro_acao$$
CREATE PROCEDURE pa_Macro_acao(IN nu_cnpj VARCHAR(20), IN cd_macroacao INT, IN nm_macroacao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Macro_acao t SET
    t.nm_macroacao = nm_macroacao,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_macroacao = cd_macroacao;
END$$

DROP PROCEDURE IF EXISTS pe_Macro_acao$$
CREATE PROCEDURE pe_Macro_acao(IN nu_cnpj VARCHAR(255), IN cd_macroacao VARCHAR(255), IN nm_macroacao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_macroacao IS NOT NULL THEN
    DELETE t FROM Macro_acao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_macroacao IS NULL OR t.cd_macroacao = cd_macroacao);
  END IF;
END$$

-- ===================================================================================== Regiao (frmCadPPARegiao): o código é o seguinte da unidade gestora
DROP PROCEDURE IF EXISTS pi_Regiao$$
CREATE PROCEDURE pi_Regiao(IN nu_cnpj VARCHAR(20), INOUT cd_regiao INT, IN nm_regiao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_regiao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_regiao), 0) + 1 INTO cd_regiao FROM Regiao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Regiao (nu_cnpj, cd_regiao, nm_regiao, dt_desativacao)
  VALUES (nu_cnpj, cd_regiao, nm_regiao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Regiao$$
CREATE PROCEDURE pa_Regiao(IN nu_cnpj VARCHAR(20), IN cd_regiao INT, IN nm_regiao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Regiao t SET
    t.nm_regiao = nm_regiao,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_regiao = cd_regiao;
END$$

DROP PROCEDURE IF EXISTS pe_Regiao$$
CREATE PROCEDURE pe_Regiao(IN nu_cnpj VARCHAR(255), IN cd_regiao VARCHAR(255), IN nm_regiao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_regiao IS NOT NULL THEN
    DELETE t FROM Regiao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_regiao IS NULL OR t.cd_regiao = cd_regiao);
  END IF;
END$$

-- ===================================================================================== Area_tematica (frmCadPPAAreaTematica): o código é o seguinte da unidade gestora
DROP PROCEDURE IF EXISTS pi_Area_tematica$$
CREATE PROCEDURE pi_Area_tematica(IN nu_cnpj VARCHAR(20), INOUT cd_areatematica INT, IN nm_areatematica VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_areatematica, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_areatematica), 0) + 1 INTO cd_areatematica FROM Area_tematica t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Area_tematica (nu_cnpj, cd_areatematica, nm_areatematica, dt_desativacao)
  VALUES (nu_cnpj, cd_areatematica, nm_areatematica, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Area_tematica$$
CREATE PROCEDURE pa_Area_tematica(IN nu_cnpj VARCHAR(20), IN cd_areatematica INT, IN nm_areatematica VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Area_tematica t SET
    t.nm_areatematica = nm_areatematica,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_areatematica = cd_areatematica;
END$$

DROP PROCEDURE IF EXISTS pe_Area_tematica$$
CREATE PROCEDURE pe_Area_tematica(IN nu_cnpj VARCHAR(255), IN cd_areatematica VARCHAR(255), IN nm_areatematica VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_areatematica IS NOT NULL THEN
    DELETE t FROM Area_tematica t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_areatematica IS NULL OR t.cd_areatematica = cd_areatematica);
  END IF;
END$$

-- ===================================================================================== Iniciativa (frmCadPPAIniciativa): o código é o seguinte da unidade gestora
DROP PROCEDURE IF EXISTS pi_Iniciativa$$
CREATE PROCEDURE pi_Iniciativa(IN nu_cnpj VARCHAR(20), INOUT cd_iniciativa INT, IN nm_iniciativa VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_iniciativa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_iniciativa), 0) + 1 INTO cd_iniciativa FROM Iniciativa t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Iniciativa (nu_cnpj, cd_iniciativa, nm_iniciativa, dt_desativacao)
  VALUES (nu_cnpj, cd_iniciativa, nm_iniciativa, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Iniciativa$$
CREATE PROCEDURE pa_Iniciativa(IN nu_cnpj VARCHAR(20), IN cd_iniciativa INT, IN nm_iniciativa VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Iniciativa t SET
    t.nm_iniciativa = nm_iniciativa,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_iniciativa = cd_iniciativa;
END$$

DROP PROCEDURE IF EXISTS pe_Iniciativa$$
CREATE PROCEDURE pe_Iniciativa(IN nu_cnpj VARCHAR(255), IN cd_iniciativa VARCHAR(255), IN nm_iniciativa VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_iniciativa IS NOT NULL THEN
    DELETE t FROM Iniciativa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_iniciativa IS NULL OR t.cd_iniciativa = cd_iniciativa);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Iniciativa$$
CREATE PROCEDURE pc_Iniciativa(IN busca VARCHAR(255), IN cd_iniciativa VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_iniciativa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Iniciativa t
  WHERE (cd_iniciativa IS NULL OR t.cd_iniciativa = cd_iniciativa)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_iniciativa IS NULL OR t.nm_iniciativa = nm_iniciativa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_iniciativa, t.nm_iniciativa) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_iniciativa;
END$$

-- ===================================================================================== Ldo_item_receita (frmCadLDOElementoReceita)
DROP PROCEDURE IF EXISTS pi_Ldo_item_receita$$
CREATE PROCEDURE pi_Ldo_item_receita(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  INSERT INTO Ldo_item_receita (nu_cnpj, dt_anoldo, cd_itemreceita, cd_itemreceitatc, fl_recebelanc, nm_itemreceita, nu_versao, sg_uf)
  VALUES (nu_cnpj, dt_anoldo, cd_itemreceita, cd_itemreceitatc, fl_recebelanc, nm_itemreceita, nu_versao, sg_uf);
END$$

DROP PROCEDURE IF EXISTS pa_Ldo_item_receita$$
CREATE PROCEDURE pa_Ldo_item_receita(IN nu_cnpj VARCHAR(20), IN dt_anoldo VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  UPDATE Ldo_item_receita t SET
    t.cd_itemreceitatc = cd_itemreceitatc,
    t.fl_recebelanc = fl_recebelanc,
    t.nm_itemreceita = nm_itemreceita,
    t.nu_versao = nu_versao,
    t.sg_uf = sg_uf
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoldo AND t.cd_itemreceita = cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pe_Ldo_item_receita$$
CREATE PROCEDURE pe_Ldo_item_receita(IN nu_cnpj VARCHAR(255), IN dt_anoldo VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN cd_itemreceitatc VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN nm_itemreceita VARCHAR(255), IN nu_versao VARCHAR(255), IN sg_uf VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoldo IS NOT NULL OR cd_itemreceita IS NOT NULL OR cd_itemreceitatc IS NOT NULL OR fl_recebelanc IS NOT NULL OR nm_itemreceita IS NOT NULL OR nu_versao IS NOT NULL OR sg_uf IS NOT NULL THEN
    DELETE t FROM Ldo_item_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anoldo IS NULL OR t.dt_anoldo = dt_anoldo)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (cd_itemreceitatc IS NULL OR t.cd_itemreceitatc = cd_itemreceitatc)
      AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc)
      AND (nm_itemreceita IS NULL OR t.nm_itemreceita = nm_itemreceita)
      AND (nu_versao IS NULL OR t.nu_versao = nu_versao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf);
  END IF;
END$$

DELIMITER ;

-- Fundamentos dos créditos adicionais (lista do tipo de operação na lei autorizativa e no decreto).
INSERT IGNORE INTO Tipo_credito_fundamento (sg_uf, tp_creditofundamento, nm_tipocreditofundamento, dt_desativacao) VALUES
  ('SE', '1', 'Lei Orçamentária', NULL),
  ('SE', '2', 'Lei Específica', NULL),
  ('SE', '3', 'Medida Provisória', NULL),
  ('SE', '4', 'Decreto (crédito extraordinário)', NULL);

-- ============================================================================================================
-- Créditos adicionais (frmCadCreditoAdicional): o decreto em cada entidade (Credito_adicional) com os itens de
-- suplementação (tp_alteracao 1) e de anulação (tp_alteracao 2) das dotações; a anulação de crédito adicional
-- (frmCadAnulacaoCreditoAdicional) desfaz suplementações de um decreto. O saldo da dotação é a dotação inicial
-- mais as suplementações, menos as anulações e as anulações de crédito, menos o empenhado (emitido + reforçado -
-- anulado, 51_contabilidade_despesa) e o que as solicitações de despesa ainda não empenhadas reservam (55_licitacao),
-- até a data ou o mês pedidos.
-- ============================================================================================================
DELIMITER $$

DROP FUNCTION IF EXISTS ix_saldoDotacao$$
CREATE FUNCTION ix_saldoDotacao(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_acao VARCHAR(60), p_item VARCHAR(60), p_fonte VARCHAR(60), p_data DATETIME, p_anomes VARCHAR(20)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v_inicial DECIMAL(18,2) DEFAULT 0;
  DECLARE v_credito DECIMAL(18,2) DEFAULT 0;
  DECLARE v_anulacao DECIMAL(18,2) DEFAULT 0;
  DECLARE v_empenhado DECIMAL(18,2) DEFAULT 0;
  DECLARE v_reservado DECIMAL(18,2) DEFAULT 0;
  DECLARE v_bloqueado DECIMAL(18,2) DEFAULT 0;
  SELECT IFNULL(SUM(d.vl_saldoinicial), 0) INTO v_inicial FROM Dotacao d
   WHERE d.nu_cnpj = p_cnpj AND d.dt_ano = p_ano AND d.cd_acao = p_acao AND d.cd_itemdespesa = p_item AND d.cd_fonterecurso = p_fonte;
  SELECT IFNULL(SUM(IF(i.tp_alteracao = '1', i.vl_alteracao, -i.vl_alteracao)), 0) INTO v_credito
    FROM Item_credito_adicional i
    JOIN Credito_adicional c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.tp_fundamento = i.tp_fundamento AND c.sq_credito = i.sq_credito
   WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.cd_acao = p_acao AND i.cd_itemdespesa = p_item AND i.cd_fonterecurso = p_fonte
     AND (p_data IS NULL OR c.dt_pubcredito <= p_data)
     AND (p_anomes IS NULL OR p_anomes = '' OR c.dt_anomes <= p_anomes);
  SELECT IFNULL(SUM(IF(i.tp_alteracao = '1', i.vl_alteracao, -i.vl_alteracao)), 0) INTO v_anulacao
    FROM Item_anulacao_credito_adicional i
    JOIN Anulacao_credito_adicional a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.tp_fundamento = i.tp_fundamento
                                     AND a.sq_credito = i.sq_credito AND a.sq_anulacao = i.sq_anulacao
   WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.cd_acao = p_acao AND i.cd_itemdespesa = p_item AND i.cd_fonterecurso = p_fonte
     AND (p_data IS NULL OR a.dt_anulacao <= p_data)
     AND (p_anomes IS NULL OR p_anomes = '' OR a.dt_anomes <= p_anomes);
  -- o empenhado (os empenhos da contabilidade, com reforços e menos anulações) até o mês; sem mês, até o da data
  SELECT IFNULL(SUM(ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, IFNULL(NULLIF(p_anomes, ''), DATE_FORMAT(p_data, '%Y%m')))), 0) INTO v_empenhado
    FROM Empenho e
   WHERE e.nu_cnpj = p_cnpj AND e.dt_ano = p_ano AND e.cd_acao = p_acao AND e.cd_itemdespesa = p_item AND e.cd_fonterecurso = p_fonte
     AND (p_anomes IS NULL OR p_anomes = '' OR e.dt_anomes <= p_anomes)
     AND (p_data IS NULL OR e.dt_anomes <= DATE_FORMAT(p_data, '%Y%m'));
  SELECT IFNULL(SUM(s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao)), 0)
    INTO v_reservado
    FROM Solicitacao_despesa s
   WHERE s.nu_cnpj = p_cnpj AND s.dt_ano = p_ano AND s.cd_acao = p_acao AND s.cd_itemdespesa = p_item AND s.cd_fonterecurso = p_fonte
     AND s.tp_situacao NOT IN ('3', '4') AND IFNULL(s.fl_registropreco, 0) = 0
     AND (p_data IS NULL OR s.dt_solicitacao <= p_data)
     AND NOT EXISTS (SELECT 1 FROM Empenho e WHERE e.nu_cnpj = s.nu_cnpj AND e.dt_anosolicitacao = s.dt_ano AND e.cd_solicitacao = s.cd_solicitacao);
  -- os bloqueios da dotação (frmBloqueioDotacao) até a data ou o mês; excluído o bloqueio, o valor volta ao saldo
  SELECT IFNULL(SUM(b.vl_bloqueio), 0) INTO v_bloqueado
    FROM Bloqueio_dotacao b
   WHERE b.nu_cnpj = p_cnpj AND b.dt_ano = p_ano AND b.cd_acao = p_acao AND b.cd_itemdespesa = p_item AND b.cd_fonterecurso = p_fonte
     AND (p_data IS NULL OR b.dt_bloqueio <= p_data)
     AND (p_anomes IS NULL OR p_anomes = '' OR b.dt_anomes <= p_anomes);
  RETURN v_inicial + v_credito - v_anulacao - v_empenhado - v_reservado - v_bloqueado;
END$$

-- Saldo da dotação (ação, elemento e fonte) da entidade: até a data do documento (dt_dotacao) ou até o fim do mês dt_anoMes.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoDotacao$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoDotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN cd_acao VARCHAR(60), IN sg_uf VARCHAR(20),
  IN cd_fonteRecurso VARCHAR(60), IN cd_itemDespesa VARCHAR(60), IN dt_dotacao VARCHAR(30))
BEGIN
  SELECT ix_saldoDotacao(nu_cnpj, dt_ano, cd_acao, cd_itemDespesa, cd_fonteRecurso, ix_data(dt_dotacao),
                         IF(dt_dotacao IS NULL OR dt_dotacao = '', dt_anoMes, NULL)) AS vl_saldo;
END$$

DROP PROCEDURE IF EXISTS pi_Credito_adicional$$
CREATE PROCEDURE pi_Credito_adicional(INOUT sq_credito INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN nu_credito INT,
  IN dt_pubcredito DATETIME, IN sg_uf VARCHAR(20), IN tp_creditofundamento VARCHAR(255), IN dt_anolei VARCHAR(20), IN nu_leiautorizativa INT,
  IN ds_observacao TEXT, IN vl_superavit DECIMAL(18,2), IN vl_excessoarrec DECIMAL(18,2), IN vl_operacaocredito DECIMAL(18,2), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_credito), 0) + 1 INTO sq_credito FROM Credito_adicional t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento;
  INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei,
                                 nu_leiautorizativa, ds_observacao, vl_superavit, vl_excessoarrec, vl_operacaocredito, dt_anomes)
  VALUES (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei,
          nu_leiautorizativa, ds_observacao, vl_superavit, vl_excessoarrec, vl_operacaocredito, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Credito_adicional$$
CREATE PROCEDURE pa_Credito_adicional(IN sq_credito INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN nu_credito INT,
  IN dt_pubcredito DATETIME, IN sg_uf VARCHAR(20), IN tp_creditofundamento VARCHAR(255), IN dt_anolei VARCHAR(20), IN nu_leiautorizativa INT,
  IN ds_observacao TEXT, IN vl_superavit DECIMAL(18,2), IN vl_excessoarrec DECIMAL(18,2), IN vl_operacaocredito DECIMAL(18,2), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Credito_adicional t SET
    t.nu_credito = nu_credito, t.dt_pubcredito = dt_pubcredito, t.sg_uf = sg_uf, t.tp_creditofundamento = tp_creditofundamento,
    t.dt_anolei = dt_anolei, t.nu_leiautorizativa = nu_leiautorizativa, t.ds_observacao = ds_observacao, t.vl_superavit = vl_superavit,
    t.vl_excessoarrec = vl_excessoarrec, t.vl_operacaocredito = vl_operacaocredito, t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito;
END$$

DROP PROCEDURE IF EXISTS pi_credito_adicional_item_credito_adicional$$
CREATE PROCEDURE pi_credito_adicional_item_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN tp_alteracao VARCHAR(60), IN vl_alteracao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao)
  VALUES (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao);
END$$

DROP PROCEDURE IF EXISTS pa_credito_adicional_item_credito_adicional$$
CREATE PROCEDURE pa_credito_adicional_item_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN tp_alteracao VARCHAR(60), IN vl_alteracao DECIMAL(18,2))
BEGIN
  UPDATE Item_credito_adicional t SET t.vl_alteracao = vl_alteracao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.cd_acao = cd_acao
     AND t.cd_itemdespesa = cd_itemdespesa AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso AND t.tp_alteracao = tp_alteracao;
END$$

DROP PROCEDURE IF EXISTS pe_credito_adicional_item_credito_adicional$$
CREATE PROCEDURE pe_credito_adicional_item_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN tp_alteracao VARCHAR(60))
BEGIN
  DELETE t FROM Item_credito_adicional t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.cd_acao = cd_acao
     AND t.cd_itemdespesa = cd_itemdespesa AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso AND t.tp_alteracao = tp_alteracao;
END$$

-- Decretos de crédito adicional da unidade gestora e das que lhe são inferiores (um decreto por número), com a lei
-- autorizativa, os recursos e os totais de adições e anulações.
DROP PROCEDURE IF EXISTS pd_ConsCredito_adicional$$
CREATE PROCEDURE pd_ConsCredito_adicional(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN nu_credito VARCHAR(20),
  IN fl_consolidado VARCHAR(10), IN sq_credito VARCHAR(20))
BEGIN
  SELECT c.nu_credito, DATE_FORMAT(MIN(c.dt_pubcredito), '%d/%m/%Y') AS dt_pubCredito, MAX(c.ds_observacao) AS ds_observacao,
         MAX(c.tp_creditofundamento) AS tp_creditoFundamento, MAX(t.nm_tipocreditofundamento) AS nm_tipoCreditoFundamento,
         MAX(c.nu_leiautorizativa) AS nu_leiAutorizativa, MAX(l.nm_leiautorizativa) AS nm_leiAutorizativa, MAX(c.dt_anolei) AS dt_anoLei,
         DATE_FORMAT(MAX(l.dt_publicacao), '%d/%m/%Y') AS dt_pubLeiAutorizativa,
         SUM(IFNULL(c.vl_superavit, 0)) AS vl_superavit, SUM(IFNULL(c.vl_excessoarrec, 0)) AS vl_excessoArrec,
         SUM(IFNULL(c.vl_operacaocredito, 0)) AS vl_OperacaoCredito, MAX(c.dt_anomes) AS dt_anoMes,
         (SELECT IFNULL(SUM(i.vl_alteracao), 0) FROM Item_credito_adicional i JOIN Credito_adicional x ON x.nu_cnpj = i.nu_cnpj AND x.dt_ano = i.dt_ano
             AND x.tp_fundamento = i.tp_fundamento AND x.sq_credito = i.sq_credito JOIN Unid_gestora ux ON ux.nu_cnpj = x.nu_cnpj
           WHERE x.dt_ano = c.dt_ano AND x.nu_credito = c.nu_credito AND (x.nu_cnpj = nu_cnpj OR ux.nu_cnpjsuperior = nu_cnpj) AND i.tp_alteracao = '1') AS vl_adicao,
         (SELECT IFNULL(SUM(i.vl_alteracao), 0) FROM Item_credito_adicional i JOIN Credito_adicional x ON x.nu_cnpj = i.nu_cnpj AND x.dt_ano = i.dt_ano
             AND x.tp_fundamento = i.tp_fundamento AND x.sq_credito = i.sq_credito JOIN Unid_gestora ux ON ux.nu_cnpj = x.nu_cnpj
           WHERE x.dt_ano = c.dt_ano AND x.nu_credito = c.nu_credito AND (x.nu_cnpj = nu_cnpj OR ux.nu_cnpjsuperior = nu_cnpj) AND i.tp_alteracao = '2') AS vl_anulacao
    FROM Credito_adicional c
    JOIN Unid_gestora ug ON ug.nu_cnpj = c.nu_cnpj
    LEFT JOIN Tipo_credito_fundamento t ON t.sg_uf = c.sg_uf AND t.tp_creditofundamento = c.tp_creditofundamento
    LEFT JOIN Lei_autorizativa l ON l.nu_cnpj = c.nu_cnpj AND l.dt_ano = c.dt_ano AND l.sg_uf = c.sg_uf AND l.tp_creditofundamento = c.tp_creditofundamento
                                AND l.dt_anolei = c.dt_anolei AND l.nu_leiautorizativa = c.nu_leiautorizativa
   WHERE (c.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj) AND c.dt_ano = dt_ano
     AND (tp_fundamento IS NULL OR tp_fundamento = '' OR c.tp_fundamento = tp_fundamento)
     AND (nu_credito IS NULL OR nu_credito = '' OR c.nu_credito = CAST(nu_credito AS SIGNED))
     AND (sq_credito IS NULL OR sq_credito = '' OR c.sq_credito = CAST(sq_credito AS SIGNED))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.nu_credito, c.ds_observacao, l.nm_leiautorizativa, DATE_FORMAT(c.dt_pubcredito, '%d/%m/%Y')) LIKE CONCAT('%', busca, '%'))
   GROUP BY c.dt_ano, c.nu_credito
   ORDER BY c.nu_credito;
END$$

-- Itens do decreto (todas as entidades quando se dá o número; o crédito de uma entidade quando se dá sq_credito) com a
-- classificação da ação e os saldos da dotação no dia do decreto (vl_saldoDia) e hoje (vl_saldoAtual).
DROP PROCEDURE IF EXISTS pd_ConsItemCreditoAdicional$$
CREATE PROCEDURE pd_ConsItemCreditoAdicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito VARCHAR(20),
  IN nu_credito VARCHAR(20), IN sg_uf VARCHAR(20), IN fl_comSaldo VARCHAR(10))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.tp_fundamento, i.sq_credito, i.cd_acao, i.cd_itemdespesa AS cd_itemDespesa, i.sg_uf, i.cd_fonterecurso AS cd_fonteRecurso,
         i.tp_alteracao, i.vl_alteracao, ug.nm_unidgestora AS nm_unidGestora, CONCAT(ug.nu_cnpj, ' - ', ug.nm_unidgestora) AS ds_entidade,
         i.cd_acao AS cd_acaoDsp, a.nm_acao, d.nm_itemdespesa AS nm_itemDespesa, f.nm_fonterecurso AS nm_fonteRecurso,
         a.cd_programa, p.nm_programa, a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         a.cd_orgao, o.nm_orgao, a.cd_funcao, fu.nm_funcao, a.cd_subfuncao AS cd_subFuncao, sf.nm_subfuncao AS nm_subFuncao,
         CONCAT(i.cd_acao, '.', i.cd_itemdespesa, '-', i.cd_fonterecurso, '-', IF(i.tp_alteracao = '1', 'S', 'A')) AS dotacao,
         CONCAT(i.cd_acao, '.', i.cd_itemdespesa, '-', i.cd_fonterecurso) AS dotacaoDsp,
         ix_saldoDotacao(i.nu_cnpj, i.dt_ano, i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso, c.dt_pubcredito, NULL) AS vl_saldoDia,
         ix_saldoDotacao(i.nu_cnpj, i.dt_ano, i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso, NULL, NULL) AS vl_saldoAtual
    FROM Item_credito_adicional i
    JOIN Credito_adicional c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.tp_fundamento = i.tp_fundamento AND c.sq_credito = i.sq_credito
    JOIN Unid_gestora ug ON ug.nu_cnpj = i.nu_cnpj
    LEFT JOIN Acao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.cd_acao = i.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_itemdespesa = i.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
   WHERE i.dt_ano = dt_ano
     AND (tp_fundamento IS NULL OR tp_fundamento = '' OR i.tp_fundamento = tp_fundamento)
     AND ((sq_credito IS NOT NULL AND sq_credito <> '' AND i.nu_cnpj = nu_cnpj AND i.sq_credito = CAST(sq_credito AS SIGNED))
          OR ((sq_credito IS NULL OR sq_credito = '') AND c.nu_credito = CAST(nu_credito AS SIGNED) AND (i.nu_cnpj = nu_cnpj OR ug.nu_cnpjsuperior = nu_cnpj)))
   ORDER BY i.nu_cnpj, i.tp_alteracao, i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso;
END$$

DELIMITER ;

DELIMITER $$

-- Listas de dotação do orçamento (anulação de crédito adicional; com sq_credito, só as dotações suplementadas por
-- aquele crédito): ações, elementos e fontes com dotação na entidade.
DROP PROCEDURE IF EXISTS pd_ConsAcaoNoOrcamento$$
CREATE PROCEDURE pd_ConsAcaoNoOrcamento(IN sq_credito VARCHAR(20), IN telaEmpenho VARCHAR(10), IN fl_semSuperior VARCHAR(10), IN busca VARCHAR(255),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_acaoDsp VARCHAR(60), IN cd_orgao VARCHAR(60), IN dt_movimento VARCHAR(30),
  IN cd_unidOrcamentaria VARCHAR(60), IN listaOrgao VARCHAR(4000), IN listaUnidOrcamentaria VARCHAR(4000), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000),
  IN cd_acaoSuperior VARCHAR(60))
BEGIN
  SELECT a.cd_acao, IFNULL(a.cd_acaosuperior, a.cd_acao) AS cd_acaoDsp, a.nm_acao, a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria,
         a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, a.cd_funcao, fu.nm_funcao, a.cd_subfuncao, sf.nm_subfuncao, a.cd_programa, p.nm_programa
    FROM Acao a
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (EXISTS (SELECT 1 FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao)
          OR EXISTS (SELECT 1 FROM Item_credito_adicional i WHERE i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.cd_acao = a.cd_acao))
     AND (sq_credito IS NULL OR sq_credito = '' OR sq_credito = '0' OR EXISTS (SELECT 1 FROM Item_credito_adicional i WHERE i.nu_cnpj = a.nu_cnpj
          AND i.dt_ano = a.dt_ano AND i.cd_acao = a.cd_acao AND i.sq_credito = CAST(sq_credito AS SIGNED) AND i.tp_alteracao = '1'))
     AND (cd_acao IS NULL OR cd_acao = '' OR a.cd_acao = cd_acao)
     AND (cd_acaoDsp IS NULL OR cd_acaoDsp = '' OR a.cd_acao = cd_acaoDsp)
     AND (cd_orgao IS NULL OR cd_orgao = '' OR a.cd_orgao = cd_orgao)
     AND (cd_unidOrcamentaria IS NULL OR cd_unidOrcamentaria = '' OR a.cd_unidorcamentaria = cd_unidOrcamentaria)
     AND ix_naLista(listaOrgao, a.cd_orgao) AND ix_naLista(listaUnidOrcamentaria, a.cd_unidorcamentaria)
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.cd_acao, a.nm_acao) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsDespesaNoOrcamento$$
CREATE PROCEDURE pd_Contabilidade_ConsDespesaNoOrcamento(IN sq_credito VARCHAR(20), IN fl_solicitacaoDespesa VARCHAR(10), IN fl_empenhoSemSd VARCHAR(10),
  IN fl_trabalhaSD VARCHAR(10), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60))
BEGIN
  SELECT x.cd_itemdespesa, d.nm_itemdespesa, IFNULL(d.fl_recebelanc, 'S') AS fl_recebelanc, '1' AS fl_empenhoSemSd
    FROM (SELECT t.cd_itemdespesa FROM Dotacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (cd_acao IS NULL OR cd_acao = '' OR t.cd_acao = cd_acao)
           UNION SELECT i.cd_itemdespesa FROM Item_credito_adicional i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND (cd_acao IS NULL OR cd_acao = '' OR i.cd_acao = cd_acao) AND i.tp_alteracao = '1') x
    LEFT JOIN Item_despesa d ON d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.cd_itemdespesa = x.cd_itemdespesa
   WHERE (sq_credito IS NULL OR sq_credito = '' OR sq_credito = '0' OR EXISTS (SELECT 1 FROM Item_credito_adicional i WHERE i.nu_cnpj = nu_cnpj
          AND i.dt_ano = dt_ano AND i.cd_acao = cd_acao AND i.cd_itemdespesa = x.cd_itemdespesa AND i.sq_credito = CAST(sq_credito AS SIGNED) AND i.tp_alteracao = '1'))
     AND (cd_itemdespesa IS NULL OR cd_itemdespesa = '' OR x.cd_itemdespesa = cd_itemdespesa)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', x.cd_itemdespesa, d.nm_itemdespesa) LIKE CONCAT('%', busca, '%'))
   ORDER BY x.cd_itemdespesa;
END$$

-- Fontes com dotação na ação e elemento; sem ação, as fontes do estado (só as da lista fontesRecurso, "a|b|", quando dada).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsFonteNoOrcamento$$
CREATE PROCEDURE pd_Contabilidade_ConsFonteNoOrcamento(IN sq_credito VARCHAR(20), IN fl_restosApagar VARCHAR(10), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_ItemDespesa VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN fontesRecurso VARCHAR(4000))
BEGIN
  SELECT f.cd_fonterecurso, f.nm_fonterecurso
    FROM Fonte_recurso f
   WHERE f.sg_uf = IFNULL(sg_uf, f.sg_uf)
     AND ((cd_acao IS NULL OR cd_acao = '')
          OR EXISTS (SELECT 1 FROM Dotacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_acao = cd_acao AND t.cd_itemdespesa = cd_ItemDespesa AND t.cd_fonterecurso = f.cd_fonterecurso)
          OR EXISTS (SELECT 1 FROM Item_credito_adicional i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_acao = cd_acao AND i.cd_itemdespesa = cd_ItemDespesa
                        AND i.cd_fonterecurso = f.cd_fonterecurso AND i.tp_alteracao = '1'))
     AND (sq_credito IS NULL OR sq_credito = '' OR sq_credito = '0' OR EXISTS (SELECT 1 FROM Item_credito_adicional i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
          AND i.cd_acao = cd_acao AND i.cd_itemdespesa = cd_ItemDespesa AND i.cd_fonterecurso = f.cd_fonterecurso AND i.sq_credito = CAST(sq_credito AS SIGNED) AND i.tp_alteracao = '1'))
     AND ix_naLista(fontesRecurso, f.cd_fonterecurso)
     AND (cd_fonterecurso IS NULL OR cd_fonterecurso = '' OR f.cd_fonterecurso = cd_fonterecurso)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', f.cd_fonterecurso, f.nm_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY f.cd_fonterecurso;
END$$

-- Anulação de crédito adicional: desfaz (no todo ou em parte) as suplementações de um decreto da entidade.
DROP PROCEDURE IF EXISTS pi_Anulacao_credito_adicional$$
CREATE PROCEDURE pi_Anulacao_credito_adicional(INOUT sq_anulacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN nu_credito INT, IN dt_anulacao DATETIME, IN ds_observacao TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_anulacao), 0) + 1 INTO sq_anulacao FROM Anulacao_credito_adicional t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito;
  INSERT INTO Anulacao_credito_adicional (sq_anulacao, nu_cnpj, dt_ano, tp_fundamento, sq_credito, nu_credito, dt_anulacao, ds_observacao, dt_anomes)
  VALUES (sq_anulacao, nu_cnpj, dt_ano, tp_fundamento, sq_credito, nu_credito, dt_anulacao, ds_observacao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_credito_adicional$$
CREATE PROCEDURE pa_Anulacao_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT, IN sq_anulacao INT,
  IN nu_credito INT, IN dt_anulacao DATETIME, IN ds_observacao TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_credito_adicional t SET t.nu_credito = nu_credito, t.dt_anulacao = dt_anulacao, t.ds_observacao = ds_observacao, t.dt_anomes = dt_anomes
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.sq_anulacao = sq_anulacao;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_credito_adicional$$
CREATE PROCEDURE pe_Anulacao_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT, IN sq_anulacao INT)
BEGIN
  DELETE i FROM Item_anulacao_credito_adicional i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.tp_fundamento = tp_fundamento AND i.sq_credito = sq_credito AND i.sq_anulacao = sq_anulacao;
  DELETE t FROM Anulacao_credito_adicional t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.sq_anulacao = sq_anulacao;
END$$

DROP PROCEDURE IF EXISTS pi_anulacao_credito_adicional_item_anulacao_credito_adicional$$
CREATE PROCEDURE pi_anulacao_credito_adicional_item_anulacao_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN sq_anulacao INT, IN tp_alteracao VARCHAR(60), IN vl_alteracao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_anulacao_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, sq_anulacao, tp_alteracao, vl_alteracao)
  VALUES (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, sq_anulacao, tp_alteracao, vl_alteracao);
END$$

DROP PROCEDURE IF EXISTS pa_anulacao_credito_adicional_item_anulacao_credito_adicional$$
CREATE PROCEDURE pa_anulacao_credito_adicional_item_anulacao_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN sq_anulacao INT, IN tp_alteracao VARCHAR(60), IN vl_alteracao DECIMAL(18,2))
BEGIN
  UPDATE Item_anulacao_credito_adicional t SET t.vl_alteracao = vl_alteracao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.cd_acao = cd_acao
     AND t.cd_itemdespesa = cd_itemdespesa AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso AND t.sq_anulacao = sq_anulacao AND t.tp_alteracao = tp_alteracao;
END$$

DROP PROCEDURE IF EXISTS pe_anulacao_credito_adicional_item_anulacao_credito_adicional$$
CREATE PROCEDURE pe_anulacao_credito_adicional_item_anulacao_credito_adicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN sq_anulacao INT, IN tp_alteracao VARCHAR(60))
BEGIN
  DELETE t FROM Item_anulacao_credito_adicional t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_fundamento = tp_fundamento AND t.sq_credito = sq_credito AND t.cd_acao = cd_acao
     AND t.cd_itemdespesa = cd_itemdespesa AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso AND t.sq_anulacao = sq_anulacao AND t.tp_alteracao = tp_alteracao;
END$$

-- Créditos da entidade que ainda têm suplementação a anular (frmListCreditoAdicionalAAnular): o decreto, a lei e o valor
-- suplementado menos o já anulado.
DROP PROCEDURE IF EXISTS pd_ConsCredito_adicionalAAnular$$
CREATE PROCEDURE pd_ConsCredito_adicionalAAnular(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito VARCHAR(20))
BEGIN
  SELECT x.* FROM (
    SELECT c.sq_credito, c.nu_credito, DATE_FORMAT(c.dt_pubcredito, '%d/%m/%Y') AS dt_pubCredito, c.tp_fundamento,
           c.tp_creditofundamento AS tp_creditoFundamento, t.nm_tipocreditofundamento AS nm_tipoCreditoFundamento,
           c.nu_leiautorizativa AS nu_leiAutorizativa, l.nm_leiautorizativa AS nm_leiAutorizativa, DATE_FORMAT(l.dt_publicacao, '%d/%m/%Y') AS dt_pubLeiAutorizativa,
           (SELECT IFNULL(SUM(i.vl_alteracao), 0) FROM Item_credito_adicional i WHERE i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano
               AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito AND i.tp_alteracao = '1')
         - (SELECT IFNULL(SUM(n.vl_alteracao), 0) FROM Item_anulacao_credito_adicional n WHERE n.nu_cnpj = c.nu_cnpj AND n.dt_ano = c.dt_ano
               AND n.tp_fundamento = c.tp_fundamento AND n.sq_credito = c.sq_credito AND n.tp_alteracao = '1') AS vl_recurso
      FROM Credito_adicional c
      LEFT JOIN Tipo_credito_fundamento t ON t.sg_uf = c.sg_uf AND t.tp_creditofundamento = c.tp_creditofundamento
      LEFT JOIN Lei_autorizativa l ON l.nu_cnpj = c.nu_cnpj AND l.dt_ano = c.dt_ano AND l.sg_uf = c.sg_uf AND l.tp_creditofundamento = c.tp_creditofundamento
                                  AND l.dt_anolei = c.dt_anolei AND l.nu_leiautorizativa = c.nu_leiautorizativa
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
       AND (tp_fundamento IS NULL OR tp_fundamento = '' OR c.tp_fundamento = tp_fundamento)
       AND (sq_credito IS NULL OR sq_credito = '' OR c.sq_credito = CAST(sq_credito AS SIGNED))
       AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.nu_credito, l.nm_leiautorizativa, DATE_FORMAT(c.dt_pubcredito, '%d/%m/%Y')) LIKE CONCAT('%', busca, '%'))) x
   WHERE x.vl_recurso > 0
   ORDER BY x.nu_credito;
END$$

-- Anulações de crédito adicional da entidade, com o decreto anulado e a sua lei.
DROP PROCEDURE IF EXISTS pd_ConsAnulacaoCreditoAdicional$$
CREATE PROCEDURE pd_ConsAnulacaoCreditoAdicional(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito VARCHAR(20), IN sq_anulacao VARCHAR(20))
BEGIN
  SELECT a.sq_credito, a.sq_anulacao, a.tp_fundamento, a.nu_credito, c.nu_credito AS nu_creditoRef, DATE_FORMAT(c.dt_pubcredito, '%d/%m/%Y') AS dt_pubCredito,
         DATE_FORMAT(a.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, a.ds_observacao, c.tp_creditofundamento AS tp_creditoFundamento,
         t.nm_tipocreditofundamento AS nm_tipoCreditoFundamento, c.nu_leiautorizativa AS nu_leiAutorizativa, l.nm_leiautorizativa AS nm_leiAutorizativa,
         DATE_FORMAT(l.dt_publicacao, '%d/%m/%Y') AS dt_pubLeiAutorizativa, a.dt_anomes AS dt_anoMes,
         (SELECT IFNULL(SUM(i.vl_alteracao), 0) FROM Item_anulacao_credito_adicional i WHERE i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano
             AND i.tp_fundamento = a.tp_fundamento AND i.sq_credito = a.sq_credito AND i.sq_anulacao = a.sq_anulacao) AS vl_anulacao
    FROM Anulacao_credito_adicional a
    JOIN Credito_adicional c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_ano AND c.tp_fundamento = a.tp_fundamento AND c.sq_credito = a.sq_credito
    LEFT JOIN Tipo_credito_fundamento t ON t.sg_uf = c.sg_uf AND t.tp_creditofundamento = c.tp_creditofundamento
    LEFT JOIN Lei_autorizativa l ON l.nu_cnpj = c.nu_cnpj AND l.dt_ano = c.dt_ano AND l.sg_uf = c.sg_uf AND l.tp_creditofundamento = c.tp_creditofundamento
                                AND l.dt_anolei = c.dt_anolei AND l.nu_leiautorizativa = c.nu_leiautorizativa
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (tp_fundamento IS NULL OR tp_fundamento = '' OR a.tp_fundamento = tp_fundamento)
     AND (sq_credito IS NULL OR sq_credito = '' OR a.sq_credito = CAST(sq_credito AS SIGNED))
     AND (sq_anulacao IS NULL OR sq_anulacao = '' OR a.sq_anulacao = CAST(sq_anulacao AS SIGNED))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.nu_credito, c.nu_credito, a.ds_observacao, DATE_FORMAT(a.dt_anulacao, '%d/%m/%Y')) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.sq_credito, a.sq_anulacao;
END$$

-- Itens de uma anulação com a classificação da ação, o elemento e a fonte.
DROP PROCEDURE IF EXISTS pd_ConsItemAnulacaoCreditoAdicional$$
CREATE PROCEDURE pd_ConsItemAnulacaoCreditoAdicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(60), IN sq_credito INT, IN sq_anulacao INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.tp_fundamento, i.sq_credito, i.sq_anulacao, i.tp_alteracao, i.cd_acao, a.nm_acao, a.cd_programa, p.nm_programa,
         a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, a.cd_orgao, o.nm_orgao,
         a.cd_funcao, fu.nm_funcao, a.cd_subfuncao AS cd_subFuncao, sf.nm_subfuncao AS nm_subFuncao,
         i.cd_fonterecurso AS cd_fonteRecurso, f.nm_fonterecurso AS nm_fonteRecurso, i.cd_itemdespesa AS cd_itemDespesa, d.nm_itemdespesa AS nm_itemDespesa,
         i.sg_uf, i.vl_alteracao
    FROM Item_anulacao_credito_adicional i
    LEFT JOIN Acao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.cd_acao = i.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_itemdespesa = i.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.tp_fundamento = tp_fundamento AND i.sq_credito = sq_credito AND i.sq_anulacao = sq_anulacao
   ORDER BY i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso;
END$$

DELIMITER ;

-- ============================================================================================================
-- Relatórios do orçamento, do PPA, da LDO e dos cronogramas (frmRelatorioOrcamentario, frmRelatorioPPA,
-- frmRelatorioCronograma): um procedimento por modelo, sobre duas visões da despesa fixada (as dotações com a
-- classificação da ação) e da receita prevista (com categoria e origem).
-- ============================================================================================================
CREATE OR REPLACE VIEW ix_dotacao AS
SELECT d.nu_cnpj, d.dt_ano, ug.nu_cnpjsuperior, a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria,
       a.cd_funcao, fu.nm_funcao, a.cd_subfuncao, sf.nm_subfuncao, a.cd_programa, p.nm_programa, a.cd_acao, a.nm_acao,
       a.nm_produto, a.sg_unidade, a.qt_meta,
       CASE WHEN LEFT(a.cd_acao, 1) = '0' THEN 'Operação Especial' WHEN LEFT(a.cd_acao, 1) IN ('1', '3', '5', '7') THEN 'Projeto' ELSE 'Atividade' END AS ds_tipoAcao,
       CONCAT_WS('.', a.cd_funcao, a.cd_subfuncao, a.cd_programa, a.cd_acao) AS ds_funcional,
       d.cd_itemdespesa, i.nm_itemdespesa, LEFT(d.cd_itemdespesa, 1) AS cd_categoria,
       CASE LEFT(d.cd_itemdespesa, 1) WHEN '3' THEN 'Despesas Correntes' WHEN '4' THEN 'Despesas de Capital' ELSE 'Reserva de Contingência' END AS nm_categoria,
       LEFT(d.cd_itemdespesa, 2) AS cd_grupo, d.cd_fonterecurso, f.nm_fonterecurso, IFNULL(f.fl_recursoordinario, 0) AS fl_recursoOrdinario,
       IFNULL(d.vl_saldoinicial, 0) AS vl_fixado
  FROM Dotacao d
  JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = d.nu_cnpj
  LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
  LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
  LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
  LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
  LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
  LEFT JOIN Fonte_recurso f ON f.sg_uf = IFNULL(d.sg_uf, ug.sg_uf) AND f.cd_fonterecurso = d.cd_fonterecurso;

CREATE OR REPLACE VIEW ix_receita AS
SELECT r.nu_cnpj, r.dt_ano, ug.nu_cnpjsuperior, r.cd_itemreceita, i.nm_itemreceita, LEFT(r.cd_itemreceita, 1) AS cd_categoria,
       CASE LEFT(r.cd_itemreceita, 1) WHEN '1' THEN 'Receitas Correntes' WHEN '2' THEN 'Receitas de Capital' WHEN '7' THEN 'Receitas Correntes Intra-Orçamentárias'
            WHEN '8' THEN 'Receitas de Capital Intra-Orçamentárias' WHEN '9' THEN 'Deduções da Receita' ELSE 'Outras Receitas' END AS nm_categoria,
       LEFT(r.cd_itemreceita, 2) AS cd_origem,
       (SELECT o.nm_itemreceita FROM Item_receita o WHERE o.nu_cnpj = r.nu_cnpj AND o.dt_ano = r.dt_ano AND o.cd_itemreceita = RPAD(LEFT(r.cd_itemreceita, 2), LENGTH(r.cd_itemreceita), '0') LIMIT 1) AS nm_origem,
       r.cd_fonterecurso, f.nm_fonterecurso, IFNULL(r.vl_previsto, 0) AS vl_previsto
  FROM Receita_orcamentaria r
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = r.nu_cnpj
  LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
  LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso;

-- Cronograma de desembolso da despesa (orçamentário "O" e financeiro "F"): o valor de cada dotação por mês.
CREATE TABLE IF NOT EXISTS Dotacao_cronograma (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  tp_cronograma VARCHAR(10) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_cronograma DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- ---------------------------------------------------------------- receita
DROP PROCEDURE IF EXISTS pd_RelAnexoIIResumoReceita$$
CREATE PROCEDURE pd_RelAnexoIIResumoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT r.cd_categoria, r.nm_categoria, r.cd_itemreceita, r.nm_itemreceita, SUM(r.vl_previsto) AS vl_previsto
    FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   GROUP BY r.cd_categoria, r.nm_categoria, r.cd_itemreceita, r.nm_itemreceita ORDER BY r.cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pd_RelQdr$$
CREATE PROCEDURE pd_RelQdr(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.cd_itemreceita, r.nm_itemreceita, r.cd_fonterecurso, r.nm_fonterecurso, r.vl_previsto
    FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pd_RelReceitaSegundoOrigem$$
CREATE PROCEDURE pd_RelReceitaSegundoOrigem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.cd_categoria, r.nm_categoria, r.cd_origem, IFNULL(MAX(r.nm_origem), CONCAT('Origem ', r.cd_origem)) AS nm_origem, SUM(r.vl_previsto) AS vl_previsto
    FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   GROUP BY r.cd_categoria, r.nm_categoria, r.cd_origem ORDER BY r.cd_origem;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoICatEconomica$$
CREATE PROCEDURE pd_RelAnexoICatEconomica(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT 'Receita' AS ds_tipo, r.nm_categoria, SUM(r.vl_previsto) AS vl_total FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano GROUP BY r.cd_categoria, r.nm_categoria
  UNION ALL
  SELECT 'Despesa', d.nm_categoria, SUM(d.vl_fixado) FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano GROUP BY d.cd_categoria, d.nm_categoria;
END$$

DROP PROCEDURE IF EXISTS pd_RelReceitaDespesaPrevistaPorFonte$$
CREATE PROCEDURE pd_RelReceitaDespesaPrevistaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT x.cd_fonterecurso, MAX(x.nm_fonterecurso) AS nm_fonterecurso, SUM(x.vl_receita) AS vl_receita, SUM(x.vl_despesa) AS vl_despesa,
         SUM(x.vl_receita) - SUM(x.vl_despesa) AS vl_diferenca
    FROM (SELECT r.cd_fonterecurso, r.nm_fonterecurso, r.vl_previsto AS vl_receita, 0 AS vl_despesa FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
          UNION ALL SELECT d.cd_fonterecurso, d.nm_fonterecurso, 0, d.vl_fixado FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano) x
   GROUP BY x.cd_fonterecurso ORDER BY x.cd_fonterecurso;
END$$

-- Sumário geral: a receita por fonte (rel); a despesa por função vem do modelo relAnexoIXDespesaOrgaoFuncao (rel2).
DROP PROCEDURE IF EXISTS pd_RelSumarioGeral$$
CREATE PROCEDURE pd_RelSumarioGeral(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.cd_fonterecurso, MAX(r.nm_fonterecurso) AS nm_fonterecurso, SUM(r.vl_previsto) AS vl_previsto
    FROM ix_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano GROUP BY r.cd_fonterecurso ORDER BY r.cd_fonterecurso;
END$$

-- ---------------------------------------------------------------- despesa por natureza (Anexo 2)
DROP PROCEDURE IF EXISTS pd_RelDespesaNatureza$$
CREATE PROCEDURE pd_RelDespesaNatureza(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_consolidado INT, IN p_recurso INT)
BEGIN
  SELECT IF(p_recurso = 1, d.cd_fonterecurso, '') AS cd_fonterecurso, IF(p_recurso = 1, MAX(d.nm_fonterecurso), '') AS nm_fonterecurso,
         d.cd_categoria, d.nm_categoria, d.cd_itemdespesa, MAX(d.nm_itemdespesa) AS nm_itemdespesa, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d
   WHERE d.dt_ano = p_ano AND (d.nu_cnpj = p_cnpj OR (p_consolidado = 1 AND d.nu_cnpjsuperior = p_cnpj))
   GROUP BY IF(p_recurso = 1, d.cd_fonterecurso, ''), d.cd_categoria, d.nm_categoria, d.cd_itemdespesa
   ORDER BY 1, d.cd_itemdespesa;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoIINatDespesa$$
CREATE PROCEDURE pd_RelAnexoIINatDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN CALL pd_RelDespesaNatureza(nu_cnpj, dt_ano, 0, 0); END$$
DROP PROCEDURE IF EXISTS pd_RelAnexoIINatDespesaConsolidacao$$
CREATE PROCEDURE pd_RelAnexoIINatDespesaConsolidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN CALL pd_RelDespesaNatureza(nu_cnpj, dt_ano, 1, 0); END$$
DROP PROCEDURE IF EXISTS pd_RelAnexoIINatDespesaRecurso$$
CREATE PROCEDURE pd_RelAnexoIINatDespesaRecurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN CALL pd_RelDespesaNatureza(nu_cnpj, dt_ano, 0, 1); END$$
DROP PROCEDURE IF EXISTS pd_RelAnexoIINatDespesaRecursoConsolidacao$$
CREATE PROCEDURE pd_RelAnexoIINatDespesaRecursoConsolidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN CALL pd_RelDespesaNatureza(nu_cnpj, dt_ano, 1, 1); END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoIVEspecificacaoDespesa$$
CREATE PROCEDURE pd_RelAnexoIVEspecificacaoDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_orgao, MAX(d.nm_orgao) AS nm_orgao, d.cd_unidorcamentaria, MAX(d.nm_unidorcamentaria) AS nm_unidorcamentaria,
         d.cd_itemdespesa, MAX(d.nm_itemdespesa) AS nm_itemdespesa, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_orgao, d.cd_unidorcamentaria, d.cd_itemdespesa ORDER BY d.cd_orgao, d.cd_unidorcamentaria, d.cd_itemdespesa;
END$$

-- ---------------------------------------------------------------- programa de trabalho (Anexos 6 e 7)
DROP PROCEDURE IF EXISTS pd_RelAnexoVIProgramaTrabalho$$
CREATE PROCEDURE pd_RelAnexoVIProgramaTrabalho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10), IN tp_anexo VARCHAR(10))
BEGIN
  SELECT d.cd_orgao, MAX(d.nm_orgao) AS nm_orgao, d.cd_unidorcamentaria, MAX(d.nm_unidorcamentaria) AS nm_unidorcamentaria, d.ds_funcional,
         d.cd_acao, MAX(d.nm_acao) AS nm_acao, MAX(d.ds_tipoAcao) AS ds_tipoAcao,
         SUM(IF(d.cd_categoria = '3', d.vl_fixado, 0)) AS vl_corrente, SUM(IF(d.cd_categoria = '4', d.vl_fixado, 0)) AS vl_capital, SUM(d.vl_fixado) AS vl_total
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_orgao, d.cd_unidorcamentaria, d.ds_funcional, d.cd_acao ORDER BY d.cd_orgao, d.cd_unidorcamentaria, d.ds_funcional;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoVIProgramaTrabalhoCategoria$$
CREATE PROCEDURE pd_RelAnexoVIProgramaTrabalhoCategoria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN CALL pd_RelAnexoVIProgramaTrabalho(nu_cnpj, dt_ano, fl_Orcamento, NULL); END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoVIIProgTrabConsolidacao$$
CREATE PROCEDURE pd_RelAnexoVIIProgTrabConsolidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT d.cd_funcao, MAX(d.nm_funcao) AS nm_funcao, d.cd_subfuncao, MAX(d.nm_subfuncao) AS nm_subfuncao, d.cd_programa, MAX(d.nm_programa) AS nm_programa,
         SUM(IF(d.ds_tipoAcao = 'Projeto', d.vl_fixado, 0)) AS vl_projeto, SUM(IF(d.ds_tipoAcao = 'Atividade', d.vl_fixado, 0)) AS vl_atividade,
         SUM(IF(d.ds_tipoAcao = 'Operação Especial', d.vl_fixado, 0)) AS vl_operacao, SUM(d.vl_fixado) AS vl_total
    FROM ix_dotacao d WHERE d.dt_ano = dt_ano AND (d.nu_cnpj = nu_cnpj OR d.nu_cnpjsuperior = nu_cnpj)
   GROUP BY d.cd_funcao, d.cd_subfuncao, d.cd_programa ORDER BY d.cd_funcao, d.cd_subfuncao, d.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoVIIIVinculoRecursos$$
CREATE PROCEDURE pd_RelAnexoVIIIVinculoRecursos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT d.cd_funcao, MAX(d.nm_funcao) AS nm_funcao, d.cd_subfuncao, MAX(d.nm_subfuncao) AS nm_subfuncao, d.cd_programa, MAX(d.nm_programa) AS nm_programa,
         SUM(IF(d.fl_recursoOrdinario = 1, d.vl_fixado, 0)) AS vl_ordinario, SUM(IF(d.fl_recursoOrdinario = 1, 0, d.vl_fixado)) AS vl_vinculado, SUM(d.vl_fixado) AS vl_total
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_funcao, d.cd_subfuncao, d.cd_programa ORDER BY d.cd_funcao, d.cd_subfuncao, d.cd_programa;
END$$

-- ---------------------------------------------------------------- despesa por órgão, função e fonte (Anexo 9 e outros)
DROP PROCEDURE IF EXISTS pd_RelAnexoIXDespesa$$
CREATE PROCEDURE pd_RelAnexoIXDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT d.cd_orgao, MAX(d.nm_orgao) AS nm_orgao, d.cd_funcao, MAX(d.nm_funcao) AS nm_funcao, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_orgao, d.cd_funcao ORDER BY d.cd_orgao, d.cd_funcao;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoIXDespesaOrgaoFuncao$$
CREATE PROCEDURE pd_RelAnexoIXDespesaOrgaoFuncao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT d.cd_funcao, MAX(d.nm_funcao) AS nm_funcao, d.cd_orgao, MAX(d.nm_orgao) AS nm_orgao, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_funcao, d.cd_orgao ORDER BY d.cd_funcao, d.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pd_RelAnexoDespesaFuncaoFonteRecurso$$
CREATE PROCEDURE pd_RelAnexoDespesaFuncaoFonteRecurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_funcao, MAX(d.nm_funcao) AS nm_funcao, d.cd_fonterecurso, MAX(d.nm_fonterecurso) AS nm_fonterecurso, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_funcao, d.cd_fonterecurso ORDER BY d.cd_funcao, d.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pd_RelDespesaPorFonte$$
CREATE PROCEDURE pd_RelDespesaPorFonte(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10))
BEGIN
  SELECT d.cd_fonterecurso, MAX(d.nm_fonterecurso) AS nm_fonterecurso, d.cd_categoria, d.nm_categoria, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_fonterecurso, d.cd_categoria, d.nm_categoria ORDER BY d.cd_fonterecurso, d.cd_categoria;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoAcoes$$
CREATE PROCEDURE pd_RelResumoAcoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_acao, MAX(d.nm_acao) AS nm_acao, MAX(d.ds_tipoAcao) AS ds_tipoAcao, MAX(d.ds_funcional) AS ds_funcional, SUM(d.vl_fixado) AS vl_fixado,
         SUM(ix_saldoDotacao(d.nu_cnpj, d.dt_ano, d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso, NULL, NULL)) AS vl_atualizado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano GROUP BY d.cd_acao ORDER BY d.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_RelQuadroMetasRecursosPrograma$$
CREATE PROCEDURE pd_RelQuadroMetasRecursosPrograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_programa, MAX(d.nm_programa) AS nm_programa, d.cd_acao, MAX(d.nm_acao) AS nm_acao, MAX(d.nm_produto) AS nm_produto,
         MAX(d.sg_unidade) AS sg_unidade, MAX(d.qt_meta) AS qt_meta, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano GROUP BY d.cd_programa, d.cd_acao ORDER BY d.cd_programa, d.cd_acao;
END$$

-- LOA: a despesa por órgão e unidade (rel); a receita por origem vem do modelo relReceitaSegundoOrigem (rel2).
DROP PROCEDURE IF EXISTS pd_RelLOA$$
CREATE PROCEDURE pd_RelLOA(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_orgao, MAX(d.nm_orgao) AS nm_orgao, d.cd_unidorcamentaria, MAX(d.nm_unidorcamentaria) AS nm_unidorcamentaria, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano GROUP BY d.cd_orgao, d.cd_unidorcamentaria ORDER BY d.cd_orgao, d.cd_unidorcamentaria;
END$$

-- Demonstrativos de aplicação: a despesa fixada da função (educação 12, saúde 10), da subfunção do magistério (361)
-- ou dos elementos de pessoal (319...), por ação e elemento.
DROP PROCEDURE IF EXISTS pd_RelDemonstrativoAplicacao$$
CREATE PROCEDURE pd_RelDemonstrativoAplicacao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_funcao VARCHAR(10), IN p_subfuncao VARCHAR(10), IN p_elemento VARCHAR(10))
BEGIN
  SELECT d.ds_funcional, d.cd_acao, MAX(d.nm_acao) AS nm_acao, d.cd_itemdespesa, MAX(d.nm_itemdespesa) AS nm_itemdespesa, SUM(d.vl_fixado) AS vl_fixado
    FROM ix_dotacao d
   WHERE d.nu_cnpj = p_cnpj AND d.dt_ano = p_ano
     AND (p_funcao IS NULL OR d.cd_funcao = p_funcao) AND (p_subfuncao IS NULL OR d.cd_subfuncao = p_subfuncao)
     AND (p_elemento IS NULL OR d.cd_itemdespesa LIKE CONCAT(p_elemento, '%'))
   GROUP BY d.ds_funcional, d.cd_acao, d.cd_itemdespesa ORDER BY d.ds_funcional, d.cd_itemdespesa;
END$$
DROP PROCEDURE IF EXISTS pd_RelDemonstrativoAplicacaoRecursosEnsinoBasico$$
CREATE PROCEDURE pd_RelDemonstrativoAplicacaoRecursosEnsinoBasico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN CALL pd_RelDemonstrativoAplicacao(nu_cnpj, dt_ano, '12', NULL, NULL); END$$
DROP PROCEDURE IF EXISTS pd_RelDemonstrativoRecursosFundebProfissionaisMde$$
CREATE PROCEDURE pd_RelDemonstrativoRecursosFundebProfissionaisMde(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN CALL pd_RelDemonstrativoAplicacao(nu_cnpj, dt_ano, '12', '361', '31'); END$$
DROP PROCEDURE IF EXISTS pd_RelDemonstrativoAplicacaoRecursosSaude$$
CREATE PROCEDURE pd_RelDemonstrativoAplicacaoRecursosSaude(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN CALL pd_RelDemonstrativoAplicacao(nu_cnpj, dt_ano, '10', NULL, NULL); END$$
DROP PROCEDURE IF EXISTS pd_RelDemonstrativoDespesaPessoal$$
CREATE PROCEDURE pd_RelDemonstrativoDespesaPessoal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN CALL pd_RelDemonstrativoAplicacao(nu_cnpj, dt_ano, NULL, NULL, '31'); END$$

-- QDD com o decreto do crédito: a dotação inicial e a atualizada pelos créditos adicionais.
DROP PROCEDURE IF EXISTS pd_RelQddComDecreto$$
CREATE PROCEDURE pd_RelQddComDecreto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_Orcamento VARCHAR(10), IN fl_gerarDecreto VARCHAR(10))
BEGIN
  SELECT d.cd_orgao, d.nm_orgao, d.cd_unidorcamentaria, d.nm_unidorcamentaria, d.cd_acao, d.nm_acao, d.ds_funcional, d.cd_itemdespesa, d.cd_fonterecurso,
         d.vl_fixado, ix_saldoDotacao(d.nu_cnpj, d.dt_ano, d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso, NULL, NULL) AS vl_atualizado
    FROM ix_dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano ORDER BY d.cd_orgao, d.cd_unidorcamentaria, d.cd_acao, d.cd_itemdespesa;
END$$

-- ---------------------------------------------------------------- LDO
DROP PROCEDURE IF EXISTS pd_RelLdoMemoriaCalculoReceita$$
CREATE PROCEDURE pd_RelLdoMemoriaCalculoReceita(IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20), IN fl_porFonte VARCHAR(10))
BEGIN
  SELECT r.cd_itemreceita, i.nm_itemreceita, IF(IFNULL(fl_porFonte, '0') IN ('1', 'True', 'true'), r.cd_fonterecurso, '') AS cd_fonterecurso,
         SUM(IFNULL(r.vl_realizado1, 0)) AS vl_realizado1, SUM(IFNULL(r.vl_realizado2, 0)) AS vl_realizado2, SUM(IFNULL(r.vl_realizado3, 0)) AS vl_realizado3,
         SUM(IFNULL(r.vl_previsto1, 0)) AS vl_previsto1, SUM(IFNULL(r.vl_previsto2, 0)) AS vl_previsto2, SUM(IFNULL(r.vl_previsto3, 0)) AS vl_previsto3
    FROM Ldo_receita_orcamentaria r
    LEFT JOIN Ldo_item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_anoldo = r.dt_anoldo AND i.cd_itemreceita = r.cd_itemreceita
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoldo = dt_anoLdo
   GROUP BY r.cd_itemreceita, i.nm_itemreceita, 3 ORDER BY r.cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pd_RelLdoDemonstrativoEvolucaoReceitaDespesa$$
CREATE PROCEDURE pd_RelLdoDemonstrativoEvolucaoReceitaDespesa(IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20))
BEGIN
  SELECT 'Receita' AS ds_tipo,
         CASE LEFT(r.cd_itemreceita, 1) WHEN '1' THEN 'Receitas Correntes' WHEN '2' THEN 'Receitas de Capital' ELSE 'Outras Receitas' END AS nm_categoria,
         SUM(IFNULL(r.vl_realizado1, 0)) AS vl_realizado1, SUM(IFNULL(r.vl_realizado2, 0)) AS vl_realizado2, SUM(IFNULL(r.vl_realizado3, 0)) AS vl_realizado3,
         SUM(IFNULL(r.vl_previsto1, 0)) AS vl_previsto1, SUM(IFNULL(r.vl_previsto2, 0)) AS vl_previsto2
    FROM Ldo_receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoldo = dt_anoLdo GROUP BY 2
  UNION ALL
  SELECT 'Despesa', 'Despesas das Ações da LDO', 0, 0, 0, SUM(IFNULL(a.vl_previsto2, 0)), 0
    FROM Ldo_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoldo = dt_anoLdo;
END$$

-- ---------------------------------------------------------------- PPA
DROP PROCEDURE IF EXISTS pd_RelPpaPrograma$$
CREATE PROCEDURE pd_RelPpaPrograma(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN tp_programa VARCHAR(10), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.cd_programa, p.nm_programa, p.ds_publicoalvo, a.cd_acao, a.nm_acao, a.nm_produto, a.sg_unidade,
         IFNULL(a.vl_meta1, 0) AS vl_meta1, IFNULL(a.vl_meta2, 0) AS vl_meta2, IFNULL(a.vl_meta3, 0) AS vl_meta3, IFNULL(a.vl_meta4, 0) AS vl_meta4,
         IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0) AS vl_total
    FROM Ppa_programa p
    LEFT JOIN Ppa_acao a ON a.nu_cnpj = p.nu_cnpj AND a.dt_anoppa = p.dt_anoppa AND a.cd_programa = p.cd_programa
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = IFNULL(dt_anoPpa, (SELECT MAX(x.dt_anoppa) FROM Ppa x WHERE x.nu_cnpj = nu_cnpj AND x.dt_anoppa <= dt_ano))
     AND (tp_programa IS NULL OR tp_programa = '' OR p.tp_programa = tp_programa)
   ORDER BY p.cd_programa, a.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_RelPpaAcaoOrgao$$
CREATE PROCEDURE pd_RelPpaAcaoOrgao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20))
BEGIN
  SELECT a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, a.cd_programa, p.nm_programa, a.cd_acao, a.nm_acao,
         IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0) AS vl_total
    FROM Ppa_acao a
    LEFT JOIN Ppa_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoppa = a.dt_anoppa AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Ppa_unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_anoppa = a.dt_anoppa AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Ppa_programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_anoppa = a.dt_anoppa AND p.cd_programa = a.cd_programa
   WHERE a.nu_cnpj = p_cnpj AND a.dt_anoppa = p_ano
   ORDER BY a.cd_orgao, a.cd_unidorcamentaria, a.cd_programa, a.cd_acao;
END$$
DROP PROCEDURE IF EXISTS pd_RelPPAOrgaoResponsavelProgramaAcao$$
CREATE PROCEDURE pd_RelPPAOrgaoResponsavelProgramaAcao(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN CALL pd_RelPpaAcaoOrgao(nu_cnpj, dt_anoPpa); END$$
DROP PROCEDURE IF EXISTS pd_RelPPAOrgaoUnidResponsavelProgramaAcao$$
CREATE PROCEDURE pd_RelPPAOrgaoUnidResponsavelProgramaAcao(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN CALL pd_RelPpaAcaoOrgao(nu_cnpj, dt_anoPpa); END$$

DROP PROCEDURE IF EXISTS pd_RelPPADespesaOrgaoUnidOrcFonte$$
CREATE PROCEDURE pd_RelPPADespesaOrgaoUnidOrcFonte(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT a.cd_orgao, MAX(o.nm_orgao) AS nm_orgao, a.cd_unidorcamentaria, MAX(u.nm_unidorcamentaria) AS nm_unidorcamentaria,
         SUM(IFNULL(a.vl_meta1, 0)) AS vl_ano1, SUM(IFNULL(a.vl_meta2, 0)) AS vl_ano2, SUM(IFNULL(a.vl_meta3, 0)) AS vl_ano3, SUM(IFNULL(a.vl_meta4, 0)) AS vl_ano4
    FROM Ppa_acao a
    LEFT JOIN Ppa_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoppa = a.dt_anoppa AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Ppa_unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_anoppa = a.dt_anoppa AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_anoPpa
   GROUP BY a.cd_orgao, a.cd_unidorcamentaria ORDER BY a.cd_orgao, a.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pd_RelPpaQuadroSinteticoDescritivo$$
CREATE PROCEDURE pd_RelPpaQuadroSinteticoDescritivo(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT p.cd_programa, p.nm_programa, p.ds_ementa, p.ds_publicoalvo,
         (SELECT IFNULL(SUM(IFNULL(a.vl_meta1, 0) + IFNULL(a.vl_meta2, 0) + IFNULL(a.vl_meta3, 0) + IFNULL(a.vl_meta4, 0)), 0) FROM Ppa_acao a
           WHERE a.nu_cnpj = p.nu_cnpj AND a.dt_anoppa = p.dt_anoppa AND a.cd_programa = p.cd_programa) AS vl_total
    FROM Ppa_programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPpa ORDER BY p.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pd_RelPpaMetasRegionalizadas$$
CREATE PROCEDURE pd_RelPpaMetasRegionalizadas(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT r.nm_regiao, m.cd_programa, p.nm_programa, e.nm_objetivo, m.sg_unidade, m.nu_quantidade
    FROM Ppa_programaobjetivoregiao m
    LEFT JOIN Regiao r ON r.nu_cnpj = m.nu_cnpj AND r.cd_regiao = m.cd_regiao
    LEFT JOIN Objetivo_estrategico e ON e.nu_cnpj = m.nu_cnpj AND e.dt_anoppa = m.dt_anoppa AND e.cd_objetivo = m.cd_objetivo
    LEFT JOIN Ppa_programa p ON p.nu_cnpj = m.nu_cnpj AND p.dt_anoppa = m.dt_anoppa AND p.cd_programa = m.cd_programa
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_anoppa = dt_anoPpa ORDER BY r.nm_regiao, m.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pd_RelPpaMetasObjetivos$$
CREATE PROCEDURE pd_RelPpaMetasObjetivos(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT e.nm_objetivo, m.cd_programa, p.nm_programa, r.nm_regiao, m.sg_unidade, m.nu_quantidade
    FROM Ppa_programaobjetivoregiao m
    LEFT JOIN Regiao r ON r.nu_cnpj = m.nu_cnpj AND r.cd_regiao = m.cd_regiao
    LEFT JOIN Objetivo_estrategico e ON e.nu_cnpj = m.nu_cnpj AND e.dt_anoppa = m.dt_anoppa AND e.cd_objetivo = m.cd_objetivo
    LEFT JOIN Ppa_programa p ON p.nu_cnpj = m.nu_cnpj AND p.dt_anoppa = m.dt_anoppa AND p.cd_programa = m.cd_programa
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_anoppa = dt_anoPpa ORDER BY e.nm_objetivo, m.cd_programa;
END$$

-- ---------------------------------------------------------------- cronogramas
DROP PROCEDURE IF EXISTS pd_RelCronogramaDespesaMes$$
CREATE PROCEDURE pd_RelCronogramaDespesaMes(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_tipo VARCHAR(10))
BEGIN
  SELECT c.cd_acao, a.nm_acao, c.cd_itemdespesa, c.cd_fonterecurso,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '01', c.vl_cronograma, 0)) AS vl_mes01, SUM(IF(RIGHT(c.dt_anomes, 2) = '02', c.vl_cronograma, 0)) AS vl_mes02,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '03', c.vl_cronograma, 0)) AS vl_mes03, SUM(IF(RIGHT(c.dt_anomes, 2) = '04', c.vl_cronograma, 0)) AS vl_mes04,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '05', c.vl_cronograma, 0)) AS vl_mes05, SUM(IF(RIGHT(c.dt_anomes, 2) = '06', c.vl_cronograma, 0)) AS vl_mes06,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '07', c.vl_cronograma, 0)) AS vl_mes07, SUM(IF(RIGHT(c.dt_anomes, 2) = '08', c.vl_cronograma, 0)) AS vl_mes08,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '09', c.vl_cronograma, 0)) AS vl_mes09, SUM(IF(RIGHT(c.dt_anomes, 2) = '10', c.vl_cronograma, 0)) AS vl_mes10,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '11', c.vl_cronograma, 0)) AS vl_mes11, SUM(IF(RIGHT(c.dt_anomes, 2) = '12', c.vl_cronograma, 0)) AS vl_mes12,
         SUM(c.vl_cronograma) AS vl_total
    FROM Dotacao_cronograma c
    LEFT JOIN Acao a ON a.nu_cnpj = c.nu_cnpj AND a.dt_ano = c.dt_ano AND a.cd_acao = c.cd_acao
   WHERE c.nu_cnpj = p_cnpj AND c.dt_ano = p_ano AND c.tp_cronograma = IFNULL(p_tipo, 'O')
   GROUP BY c.cd_acao, a.nm_acao, c.cd_itemdespesa, c.cd_fonterecurso ORDER BY c.cd_acao, c.cd_itemdespesa, c.cd_fonterecurso;
END$$
DROP PROCEDURE IF EXISTS pd_RelCronogramaFinanceiroDespesaMensal$$
CREATE PROCEDURE pd_RelCronogramaFinanceiroDespesaMensal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN CALL pd_RelCronogramaDespesaMes(nu_cnpj, dt_ano, tp_cronograma); END$$
DROP PROCEDURE IF EXISTS pd_RelQuadroCronogramaFinanceiroDespesa$$
CREATE PROCEDURE pd_RelQuadroCronogramaFinanceiroDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN CALL pd_RelCronogramaDespesaMes(nu_cnpj, dt_ano, tp_cronograma); END$$

-- Posição do cronograma: por mês, o programado, o desembolsado (empenhos ainda não ligados aqui: 0) e a diferença.
DROP PROCEDURE IF EXISTS pd_RelPosicaoCronogramaDespesaMensal$$
CREATE PROCEDURE pd_RelPosicaoCronogramaDespesaMensal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN
  SELECT c.dt_anomes, CONCAT(RIGHT(c.dt_anomes, 2), '/', LEFT(c.dt_anomes, 4)) AS ds_mes, SUM(c.vl_cronograma) AS vl_programado,
         SUM(SUM(c.vl_cronograma)) OVER (ORDER BY c.dt_anomes) AS vl_acumulado
    FROM Dotacao_cronograma c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.tp_cronograma = IFNULL(tp_cronograma, 'O')
   GROUP BY c.dt_anomes ORDER BY c.dt_anomes;
END$$
DROP PROCEDURE IF EXISTS pd_RelPosicaoCronogramaDespesaPeriodo$$
CREATE PROCEDURE pd_RelPosicaoCronogramaDespesaPeriodo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_cronograma VARCHAR(10), IN dt_inicio VARCHAR(30), IN dt_fim VARCHAR(30))
BEGIN
  SELECT c.cd_acao, a.nm_acao, SUM(c.vl_cronograma) AS vl_programado
    FROM Dotacao_cronograma c LEFT JOIN Acao a ON a.nu_cnpj = c.nu_cnpj AND a.dt_ano = c.dt_ano AND a.cd_acao = c.cd_acao
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.tp_cronograma = IFNULL(tp_cronograma, 'O')
     AND (dt_inicio IS NULL OR dt_inicio = '' OR c.dt_anomes >= DATE_FORMAT(ix_data(dt_inicio), '%Y%m'))
     AND (dt_fim IS NULL OR dt_fim = '' OR c.dt_anomes <= DATE_FORMAT(ix_data(dt_fim), '%Y%m'))
   GROUP BY c.cd_acao, a.nm_acao ORDER BY c.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_RelPosicaoCronogramaFinanceiroReceitaMensal$$
CREATE PROCEDURE pd_RelPosicaoCronogramaFinanceiroReceitaMensal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.dt_anomes, CONCAT(RIGHT(c.dt_anomes, 2), '/', LEFT(c.dt_anomes, 4)) AS ds_mes, SUM(IFNULL(c.vl_previsto, 0)) AS vl_previsto,
         SUM(SUM(IFNULL(c.vl_previsto, 0))) OVER (ORDER BY c.dt_anomes) AS vl_acumulado
    FROM Receita_orcamentaria_cronograma c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
   GROUP BY c.dt_anomes ORDER BY c.dt_anomes;
END$$
DROP PROCEDURE IF EXISTS pd_RelQuadroCronogramaReceita$$
CREATE PROCEDURE pd_RelQuadroCronogramaReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN CALL pd_RelCronogramaFinanceiroReceitaMensal(nu_cnpj, dt_ano); END$$

DROP PROCEDURE IF EXISTS pd_RelRemanejamentoCronogramaDespesa$$
CREATE PROCEDURE pd_RelRemanejamentoCronogramaDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.sq_remanejamento, DATE_FORMAT(r.dt_remanejamento, '%d/%m/%Y') AS dt_remanejamento, r.ds_remanejamento, i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso,
         IF(i.tp_cronograma = 'F', 'Financeiro', 'Orçamentário') AS ds_cronograma, CONCAT(RIGHT(i.dt_anomes, 2), '/', LEFT(i.dt_anomes, 4)) AS ds_mes,
         IF(i.tp_alteracao = '1', 'Redução', 'Acréscimo') AS ds_alteracao, i.vl_alteracao
    FROM Remanejamento_cronograma r
    JOIN Remanejamento_dotacao_cronograma i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_remanejamento = r.sq_remanejamento
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano ORDER BY r.sq_remanejamento, i.cd_acao, i.dt_anomes;
END$$

DELIMITER ;

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_RelPPADespesaFuncaoSubFuncao$$
CREATE PROCEDURE pd_RelPPADespesaFuncaoSubFuncao(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT a.cd_funcao, MAX(f.nm_funcao) AS nm_funcao, a.cd_subfuncao, MAX(s.nm_subfuncao) AS nm_subfuncao,
         SUM(IFNULL(a.vl_meta1, 0)) AS vl_ano1, SUM(IFNULL(a.vl_meta2, 0)) AS vl_ano2, SUM(IFNULL(a.vl_meta3, 0)) AS vl_ano3, SUM(IFNULL(a.vl_meta4, 0)) AS vl_ano4
    FROM Ppa_acao a LEFT JOIN Funcao f ON f.cd_funcao = a.cd_funcao LEFT JOIN Subfuncao s ON s.cd_subfuncao = a.cd_subfuncao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_anoPpa GROUP BY a.cd_funcao, a.cd_subfuncao ORDER BY a.cd_funcao, a.cd_subfuncao;
END$$

DROP PROCEDURE IF EXISTS pd_RelPPADespesaOrgaoFonte$$
CREATE PROCEDURE pd_RelPPADespesaOrgaoFonte(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT a.cd_orgao, MAX(o.nm_orgao) AS nm_orgao,
         SUM(IFNULL(a.vl_meta1, 0)) AS vl_ano1, SUM(IFNULL(a.vl_meta2, 0)) AS vl_ano2, SUM(IFNULL(a.vl_meta3, 0)) AS vl_ano3, SUM(IFNULL(a.vl_meta4, 0)) AS vl_ano4
    FROM Ppa_acao a LEFT JOIN Ppa_orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_anoppa = a.dt_anoppa AND o.cd_orgao = a.cd_orgao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_anoPpa GROUP BY a.cd_orgao ORDER BY a.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pd_RelPPADemonstrativoReceitaOrc$$
CREATE PROCEDURE pd_RelPPADemonstrativoReceitaOrc(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT CASE LEFT(r.cd_itemreceita, 1) WHEN '1' THEN 'Receitas Correntes' WHEN '2' THEN 'Receitas de Capital' ELSE 'Outras Receitas' END AS nm_categoria,
         SUM(IFNULL(r.vl_previsto1, 0)) AS vl_ano1, SUM(IFNULL(r.vl_previsto2, 0)) AS vl_ano2, SUM(IFNULL(r.vl_previsto3, 0)) AS vl_ano3, SUM(IFNULL(r.vl_previsto4, 0)) AS vl_ano4
    FROM Ppa_receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPpa GROUP BY 1 ORDER BY 1;
END$$

DELIMITER ;

DELIMITER $$

-- Programação financeira (frmCadProgramacaoFinanceira): o percentual de cada mês da receita (R, metas de
-- arrecadação) e da despesa (D, desembolso), que os cronogramas usam para distribuir os valores.
DROP PROCEDURE IF EXISTS pc_Programacao_financeira$$
CREATE PROCEDURE pc_Programacao_financeira(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_programacao VARCHAR(60))
BEGIN
  SELECT t.* FROM Programacao_financeira t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (tp_programacao IS NULL OR tp_programacao = '' OR t.tp_programacao = tp_programacao)
   ORDER BY t.tp_programacao;
END$$

DROP PROCEDURE IF EXISTS pi_Programacao_financeira$$
CREATE PROCEDURE pi_Programacao_financeira(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_programacao VARCHAR(60),
  IN nu_percmes01 DECIMAL(18,6), IN nu_percmes02 DECIMAL(18,6), IN nu_percmes03 DECIMAL(18,6), IN nu_percmes04 DECIMAL(18,6), IN nu_percmes05 DECIMAL(18,6), IN nu_percmes06 DECIMAL(18,6),
  IN nu_percmes07 DECIMAL(18,6), IN nu_percmes08 DECIMAL(18,6), IN nu_percmes09 DECIMAL(18,6), IN nu_percmes10 DECIMAL(18,6), IN nu_percmes11 DECIMAL(18,6), IN nu_percmes12 DECIMAL(18,6))
BEGIN
  INSERT INTO Programacao_financeira (nu_cnpj, dt_ano, tp_programacao, nu_percmes01, nu_percmes02, nu_percmes03, nu_percmes04, nu_percmes05, nu_percmes06,
                                      nu_percmes07, nu_percmes08, nu_percmes09, nu_percmes10, nu_percmes11, nu_percmes12)
  VALUES (nu_cnpj, dt_ano, tp_programacao, nu_percmes01, nu_percmes02, nu_percmes03, nu_percmes04, nu_percmes05, nu_percmes06,
          nu_percmes07, nu_percmes08, nu_percmes09, nu_percmes10, nu_percmes11, nu_percmes12);
END$$

DROP PROCEDURE IF EXISTS pe_Programacao_financeira$$
CREATE PROCEDURE pe_Programacao_financeira(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_programacao VARCHAR(60))
BEGIN
  DELETE t FROM Programacao_financeira t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (tp_programacao IS NULL OR t.tp_programacao = tp_programacao);
END$$

-- Cronograma mensal da receita prevista (frmCronogramaReceita).
DROP PROCEDURE IF EXISTS pi_Receita_orcamentaria_cronograma$$
CREATE PROCEDURE pi_Receita_orcamentaria_cronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60),
  IN dt_anomes VARCHAR(20), IN vl_previsto DECIMAL(18,2), IN nu_percprevisto DECIMAL(18,6), IN vl_arrecadado DECIMAL(18,2), IN nu_percarrecadado DECIMAL(18,6))
BEGIN
  INSERT INTO Receita_orcamentaria_cronograma (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes, vl_previsto, nu_percprevisto, vl_arrecadado, nu_percarrecadado)
  VALUES (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes, vl_previsto, nu_percprevisto, vl_arrecadado, nu_percarrecadado);
END$$

DROP PROCEDURE IF EXISTS pe_Receita_orcamentaria_cronograma$$
CREATE PROCEDURE pe_Receita_orcamentaria_cronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN dt_anomes VARCHAR(20))
BEGIN
  DELETE t FROM Receita_orcamentaria_cronograma t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita) AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
     AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso) AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
END$$

-- A receita prevista do exercício com o cronograma de cada mês.
DROP PROCEDURE IF EXISTS pd_ConsReceitaCronograma$$
CREATE PROCEDURE pd_ConsReceitaCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, IFNULL(r.vl_previsto, 0) AS vl_previsto,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '01', c.vl_previsto, 0)) AS vl_mes01, SUM(IF(RIGHT(c.dt_anomes, 2) = '02', c.vl_previsto, 0)) AS vl_mes02,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '03', c.vl_previsto, 0)) AS vl_mes03, SUM(IF(RIGHT(c.dt_anomes, 2) = '04', c.vl_previsto, 0)) AS vl_mes04,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '05', c.vl_previsto, 0)) AS vl_mes05, SUM(IF(RIGHT(c.dt_anomes, 2) = '06', c.vl_previsto, 0)) AS vl_mes06,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '07', c.vl_previsto, 0)) AS vl_mes07, SUM(IF(RIGHT(c.dt_anomes, 2) = '08', c.vl_previsto, 0)) AS vl_mes08,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '09', c.vl_previsto, 0)) AS vl_mes09, SUM(IF(RIGHT(c.dt_anomes, 2) = '10', c.vl_previsto, 0)) AS vl_mes10,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '11', c.vl_previsto, 0)) AS vl_mes11, SUM(IF(RIGHT(c.dt_anomes, 2) = '12', c.vl_previsto, 0)) AS vl_mes12
    FROM Receita_orcamentaria r
    LEFT JOIN Receita_orcamentaria_cronograma c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_itemreceita = r.cd_itemreceita
                                               AND c.sg_uf = r.sg_uf AND c.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   GROUP BY r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, r.vl_previsto ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- As dotações do exercício (valor atualizado pelos créditos) com o cronograma de desembolso de cada mês.
DROP PROCEDURE IF EXISTS pd_ConsDotacaoCronograma$$
CREATE PROCEDURE pd_ConsDotacaoCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN
  SELECT d.cd_acao, d.cd_itemdespesa, IFNULL(d.sg_uf, 'SE') AS sg_uf, d.cd_fonterecurso,
         ix_saldoDotacao(d.nu_cnpj, d.dt_ano, d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso, NULL, NULL) AS vl_dotacao,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '01', c.vl_cronograma, 0)) AS vl_mes01, SUM(IF(RIGHT(c.dt_anomes, 2) = '02', c.vl_cronograma, 0)) AS vl_mes02,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '03', c.vl_cronograma, 0)) AS vl_mes03, SUM(IF(RIGHT(c.dt_anomes, 2) = '04', c.vl_cronograma, 0)) AS vl_mes04,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '05', c.vl_cronograma, 0)) AS vl_mes05, SUM(IF(RIGHT(c.dt_anomes, 2) = '06', c.vl_cronograma, 0)) AS vl_mes06,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '07', c.vl_cronograma, 0)) AS vl_mes07, SUM(IF(RIGHT(c.dt_anomes, 2) = '08', c.vl_cronograma, 0)) AS vl_mes08,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '09', c.vl_cronograma, 0)) AS vl_mes09, SUM(IF(RIGHT(c.dt_anomes, 2) = '10', c.vl_cronograma, 0)) AS vl_mes10,
         SUM(IF(RIGHT(c.dt_anomes, 2) = '11', c.vl_cronograma, 0)) AS vl_mes11, SUM(IF(RIGHT(c.dt_anomes, 2) = '12', c.vl_cronograma, 0)) AS vl_mes12
    FROM Dotacao d
    LEFT JOIN Dotacao_cronograma c ON c.nu_cnpj = d.nu_cnpj AND c.dt_ano = d.dt_ano AND c.cd_acao = d.cd_acao AND c.cd_itemdespesa = d.cd_itemdespesa
                                  AND c.cd_fonterecurso = d.cd_fonterecurso AND c.tp_cronograma = tp_cronograma
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.cd_acao, d.cd_itemdespesa, d.sg_uf, d.cd_fonterecurso ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- Grava o valor de um mês do cronograma de desembolso da dotação (substitui o que havia).
DROP PROCEDURE IF EXISTS pd_GravarDotacaoCronograma$$
CREATE PROCEDURE pd_GravarDotacaoCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20),
  IN cd_fonterecurso VARCHAR(60), IN tp_cronograma VARCHAR(10), IN dt_anomes VARCHAR(20), IN vl_cronograma DECIMAL(18,2))
BEGIN
  REPLACE INTO Dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, vl_cronograma)
  VALUES (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, vl_cronograma);
END$$

DELIMITER ;

DELIMITER $$

-- Remanejamento (frmCadRemanejamento): o decreto e as ações que passam do órgão e unidade de origem (item O) para
-- os de destino (item D); o item de destino muda a ação, e a exclusão do decreto a devolve à origem.
DROP PROCEDURE IF EXISTS pi_Remanejamento$$
CREATE PROCEDURE pi_Remanejamento(INOUT sq_remanejamento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_remanejamento INT, IN dt_pubremanejamento DATETIME,
  IN sg_uf VARCHAR(20), IN tp_creditofundamento VARCHAR(255), IN dt_anolei VARCHAR(20), IN nu_leiautorizativa INT, IN ds_observacao TEXT)
BEGIN
  SELECT IFNULL(MAX(t.sq_remanejamento), 0) + 1 INTO sq_remanejamento FROM Remanejamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Remanejamento (sq_remanejamento, nu_cnpj, dt_ano, nu_remanejamento, dt_pubremanejamento, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, ds_observacao)
  VALUES (sq_remanejamento, nu_cnpj, dt_ano, nu_remanejamento, dt_pubremanejamento, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pi_remanejamento_item_remanejamento$$
CREATE PROCEDURE pi_remanejamento_item_remanejamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento INT, IN cd_acao VARCHAR(60), IN cd_orgao VARCHAR(60),
  IN cd_unidorcamentaria VARCHAR(60), IN tp_alteracao VARCHAR(10))
BEGIN
  INSERT INTO Item_remanejamento (nu_cnpj, dt_ano, sq_remanejamento, cd_acao, cd_orgao, cd_unidorcamentaria, tp_alteracao)
  VALUES (nu_cnpj, dt_ano, sq_remanejamento, cd_acao, cd_orgao, cd_unidorcamentaria, tp_alteracao);
  IF tp_alteracao = 'D' THEN
    UPDATE Acao a SET a.cd_orgao = cd_orgao, a.cd_unidorcamentaria = cd_unidorcamentaria
     WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao;
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_Remanejamento$$
CREATE PROCEDURE pe_Remanejamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento INT)
BEGIN
  UPDATE Acao a JOIN Item_remanejamento i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.cd_acao = a.cd_acao
     SET a.cd_orgao = i.cd_orgao, a.cd_unidorcamentaria = i.cd_unidorcamentaria
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento AND i.tp_alteracao = 'O';
  DELETE i FROM Item_remanejamento i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento;
  DELETE t FROM Remanejamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_remanejamento = sq_remanejamento;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterRemanejamento$$
CREATE PROCEDURE pd_Contabilidade_ObterRemanejamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento VARCHAR(20))
BEGIN
  SELECT r.sq_remanejamento, r.nu_remanejamento, DATE_FORMAT(r.dt_pubremanejamento, '%d/%m/%Y') AS dt_pubRemanejamento, r.tp_creditofundamento AS tp_creditoFundamento,
         r.nu_leiautorizativa AS nu_leiAutorizativa, l.nm_leiautorizativa AS nm_leiAutorizativa, DATE_FORMAT(l.dt_publicacao, '%d/%m/%Y') AS dt_pubLeiAutorizativa, r.ds_observacao
    FROM Remanejamento r
    LEFT JOIN Lei_autorizativa l ON l.nu_cnpj = r.nu_cnpj AND l.dt_ano = r.dt_ano AND l.sg_uf = r.sg_uf AND l.tp_creditofundamento = r.tp_creditofundamento
                                AND l.dt_anolei = r.dt_anolei AND l.nu_leiautorizativa = r.nu_leiautorizativa
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (sq_remanejamento IS NULL OR sq_remanejamento = '' OR r.sq_remanejamento = CAST(sq_remanejamento AS SIGNED))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_remanejamento, r.ds_observacao, l.nm_leiautorizativa) LIKE CONCAT('%', busca, '%'))
   ORDER BY r.nu_remanejamento;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItemRemanejamento$$
CREATE PROCEDURE pd_Contabilidade_ObterItemRemanejamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_remanejamento INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_remanejamento, i.tp_alteracao, i.cd_acao, a.nm_acao, i.cd_orgao, i.cd_unidorcamentaria, u.nm_unidorcamentaria
    FROM Item_remanejamento i
    LEFT JOIN Acao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.cd_acao = i.cd_acao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = i.nu_cnpj AND u.dt_ano = i.dt_ano AND u.cd_unidorcamentaria = i.cd_unidorcamentaria
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_remanejamento = sq_remanejamento
   ORDER BY i.cd_acao, i.tp_alteracao DESC;
END$$

DELIMITER ;

-- Bloqueio de dotação (frmBloqueioDotacao): o valor bloqueado sai do saldo da dotação (ix_saldoDotacao) a partir da data
-- do bloqueio; a exclusão do bloqueio devolve o valor.
CREATE TABLE IF NOT EXISTS Bloqueio_dotacao (
  sq_bloqueio INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_bloqueio INT NULL,
  dt_bloqueio DATETIME NULL,
  cd_acao VARCHAR(60) NULL,
  cd_itemdespesa VARCHAR(60) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_fonterecurso VARCHAR(60) NULL,
  vl_bloqueio DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_bloqueio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- O bloqueio não passa do saldo da dotação na data nem repete o número do exercício.
DROP PROCEDURE IF EXISTS pi_Bloqueio_dotacao$$
CREATE PROCEDURE pi_Bloqueio_dotacao(INOUT sq_bloqueio INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_bloqueio INT, IN dt_bloqueio DATETIME,
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_bloqueio DECIMAL(18,2),
  IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF EXISTS (SELECT 1 FROM Bloqueio_dotacao b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.nu_bloqueio = nu_bloqueio) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Já existe um bloqueio com esse número no exercício.';
  END IF;
  IF IFNULL(vl_bloqueio, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o valor do bloqueio.';
  END IF;
  IF vl_bloqueio > ix_saldoDotacao(nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, dt_bloqueio, NULL) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O valor do bloqueio é maior que o saldo da dotação.';
  END IF;
  SELECT IFNULL(MAX(t.sq_bloqueio), 0) + 1 INTO sq_bloqueio FROM Bloqueio_dotacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Bloqueio_dotacao (sq_bloqueio, nu_cnpj, dt_ano, nu_bloqueio, dt_bloqueio, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, vl_bloqueio, ds_motivo, dt_anomes)
  VALUES (sq_bloqueio, nu_cnpj, dt_ano, nu_bloqueio, dt_bloqueio, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, vl_bloqueio, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pe_Bloqueio_dotacao$$
CREATE PROCEDURE pe_Bloqueio_dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_bloqueio INT)
BEGIN
  DELETE t FROM Bloqueio_dotacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_bloqueio = sq_bloqueio;
END$$

-- Bloqueios do exercício com a ação, o elemento, a fonte e o saldo atual da dotação.
DROP PROCEDURE IF EXISTS pd_ConsBloqueioDotacao$$
CREATE PROCEDURE pd_ConsBloqueioDotacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT b.sq_bloqueio, b.nu_bloqueio, DATE_FORMAT(b.dt_bloqueio, '%d/%m/%Y') AS dt_bloqueio, b.cd_acao, a.nm_acao, a.cd_orgao, o.nm_orgao,
         a.cd_unidorcamentaria, u.nm_unidorcamentaria, b.cd_itemdespesa, d.nm_itemdespesa, b.cd_fonterecurso, f.nm_fonterecurso, b.vl_bloqueio, b.ds_motivo,
         ix_saldoDotacao(b.nu_cnpj, b.dt_ano, b.cd_acao, b.cd_itemdespesa, b.cd_fonterecurso, NULL, NULL) AS vl_saldoDotacao
    FROM Bloqueio_dotacao b
    LEFT JOIN Acao a ON a.nu_cnpj = b.nu_cnpj AND a.dt_ano = b.dt_ano AND a.cd_acao = b.cd_acao
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Item_despesa d ON d.nu_cnpj = b.nu_cnpj AND d.dt_ano = b.dt_ano AND d.cd_itemdespesa = b.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = b.sg_uf AND f.cd_fonterecurso = b.cd_fonterecurso
   WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', b.nu_bloqueio, b.cd_acao, a.nm_acao, b.cd_itemdespesa, b.cd_fonterecurso, b.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY b.nu_bloqueio;
END$$

DELIMITER ;

DELIMITER $$

-- Copia as linhas da entidade de um exercício para o seguinte (a mesma tabela, com dt_ano trocado e, havendo, o mês
-- dt_anomes no orçamento em elaboração, mês 14); as linhas que o novo exercício já tem ficam.
DROP PROCEDURE IF EXISTS ix_copiarExercicio$$
CREATE PROCEDURE ix_copiarExercicio(IN p_tabela VARCHAR(64), IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_anoNovo VARCHAR(20))
BEGIN
  DECLARE v_colunas TEXT;
  DECLARE v_valores TEXT;
  SELECT GROUP_CONCAT(CONCAT('`', c.column_name, '`') ORDER BY c.ordinal_position),
         GROUP_CONCAT(CASE c.column_name WHEN 'dt_ano' THEN QUOTE(p_anoNovo) WHEN 'dt_anomes' THEN QUOTE(CONCAT(p_anoNovo, '14'))
                      ELSE CONCAT('`', c.column_name, '`') END ORDER BY c.ordinal_position)
    INTO v_colunas, v_valores
    FROM information_schema.COLUMNS c
   WHERE c.table_schema = DATABASE() AND c.table_name = p_tabela;
  SET @ix_sql = CONCAT('INSERT IGNORE INTO `', p_tabela, '` (', v_colunas, ') SELECT ', v_valores, ' FROM `', p_tabela,
                       '` WHERE nu_cnpj = ', QUOTE(p_cnpj), ' AND dt_ano = ', QUOTE(p_ano));
  PREPARE ix_comando FROM @ix_sql;
  EXECUTE ix_comando;
  DEALLOCATE PREPARE ix_comando;
END$$

-- Abertura do exercício (frmAberturaExercicio): o exercício seguinte da unidade gestora, com os parâmetros do atual
-- (o orçamento em elaboração, mês 14; os módulos em janeiro) e, se pedido, a estrutura do orçamento (órgãos, unidades
-- orçamentárias e programas) e os elementos da despesa e da receita.
DROP PROCEDURE IF EXISTS pd_AberturaExercicio$$
CREATE PROCEDURE pd_AberturaExercicio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoNovo VARCHAR(20), IN fl_estrutura TINYINT(1), IN fl_elementos TINYINT(1))
BEGIN
  IF dt_anoNovo IS NULL OR CAST(dt_anoNovo AS SIGNED) <> CAST(dt_ano AS SIGNED) + 1 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O exercício aberto é o seguinte ao atual.';
  END IF;
  IF EXISTS (SELECT 1 FROM Unid_gestora_exercicio e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_anoNovo) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O exercício já está aberto para esta entidade.';
  END IF;
  INSERT INTO Unid_gestora_exercicio (nu_cnpj, dt_ano) VALUES (nu_cnpj, dt_anoNovo);
  CALL ix_copiarExercicio('Parametros', nu_cnpj, dt_ano, dt_anoNovo);
  UPDATE Parametros p SET p.dt_mesreferencia = '14', p.dt_mescompetencia = '14', p.fl_anoencerrado = 0, p.dt_fechamentodiario = NULL,
         p.dt_bloqueioempordinario = NULL, p.dt_mesrh = '01', p.dt_mescompetenciarh = '01', p.dt_mesalmoxarifado = '01', p.dt_mespatrimonio = '01',
         p.dt_mestributos = '01', p.dt_meslicitacao = '01', p.dt_mesfrota = '01'
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_anoNovo;
  CALL ix_copiarExercicio('Parametros_processo', nu_cnpj, dt_ano, dt_anoNovo);
  CALL ix_copiarExercicio('Parametros_rh', nu_cnpj, dt_ano, dt_anoNovo);
  IF IFNULL(fl_estrutura, 0) = 1 THEN
    CALL ix_copiarExercicio('Orgao', nu_cnpj, dt_ano, dt_anoNovo);
    CALL ix_copiarExercicio('Unid_orcamentaria', nu_cnpj, dt_ano, dt_anoNovo);
    CALL ix_copiarExercicio('Programa', nu_cnpj, dt_ano, dt_anoNovo);
  END IF;
  IF IFNULL(fl_elementos, 0) = 1 THEN
    CALL ix_copiarExercicio('Item_despesa', nu_cnpj, dt_ano, dt_anoNovo);
    CALL ix_copiarExercicio('Item_receita', nu_cnpj, dt_ano, dt_anoNovo);
  END IF;
END$$

DELIMITER ;

DELIMITER $$

-- Atualização da receita prevista (frmAtualizacaoReceita): as previsões do exercício com a atualização do mês
-- (Receita_atualizada: o percentual e o valor somado à previsão).
DROP PROCEDURE IF EXISTS pd_ObterAtualizacaoReceita$$
CREATE PROCEDURE pd_ObterAtualizacaoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.cd_itemreceita, i.nm_itemreceita, r.sg_uf, r.cd_fonterecurso, r.vl_previsto,
         IFNULL(a.nu_percatualizacao, 0) AS nu_percatualizacao, IFNULL(a.vl_atualizado, 0) AS vl_atualizado,
         r.vl_previsto + IFNULL((SELECT SUM(t.vl_atualizado) FROM Receita_atualizada t WHERE t.nu_cnpj = r.nu_cnpj AND t.dt_ano = r.dt_ano
                                   AND t.cd_itemreceita = r.cd_itemreceita AND t.cd_fonterecurso = r.cd_fonterecurso AND t.dt_anomes <= dt_anoMes), 0) AS vl_total
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Receita_atualizada a ON a.nu_cnpj = r.nu_cnpj AND a.dt_ano = r.dt_ano AND a.dt_anomes = dt_anoMes
                                  AND a.cd_itemreceita = r.cd_itemreceita AND a.sg_uf = r.sg_uf AND a.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Grava a atualização do mês de uma previsão: o valor dado ou, sem ele, o percentual da previsão; sem os dois, a
-- atualização do mês sai.
DROP PROCEDURE IF EXISTS pd_AltPercAtualizacaoReceita$$
CREATE PROCEDURE pd_AltPercAtualizacaoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_percAtualizacao DECIMAL(18,6),
                                              IN cd_itemReceita VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN vl_atualizado DECIMAL(18,2))
BEGIN
  DELETE a FROM Receita_atualizada a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = dt_anoMes AND a.cd_itemreceita = cd_itemReceita AND a.cd_fonterecurso = cd_fonteRecurso;
  IF IFNULL(nu_percAtualizacao, 0) <> 0 OR IFNULL(vl_atualizado, 0) <> 0 THEN
    INSERT INTO Receita_atualizada (nu_cnpj, dt_ano, dt_anomes, cd_itemreceita, sg_uf, cd_fonterecurso, vl_atualizado, nu_percatualizacao)
    SELECT r.nu_cnpj, r.dt_ano, dt_anoMes, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso,
           IFNULL(vl_atualizado, ROUND(r.vl_previsto * nu_percAtualizacao / 100, 2)), nu_percAtualizacao
      FROM Receita_orcamentaria r
     WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.cd_itemreceita = cd_itemReceita AND r.cd_fonterecurso = cd_fonteRecurso;
  END IF;
END$$

-- Atualização da receita do PPA (frmPPAAtualizacaoReceita): as previsões dos quatro anos de cada elemento e fonte.
DROP PROCEDURE IF EXISTS pd_PPAObterAtualizacaoReceita$$
CREATE PROCEDURE pd_PPAObterAtualizacaoReceita(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20))
BEGIN
  SELECT r.cd_itemreceita, i.nm_itemreceita, r.sg_uf, r.cd_fonterecurso,
         IFNULL(r.vl_previsto1, 0) AS vl_previsto1, IFNULL(r.vl_previsto2, 0) AS vl_previsto2,
         IFNULL(r.vl_previsto3, 0) AS vl_previsto3, IFNULL(r.vl_previsto4, 0) AS vl_previsto4
    FROM Ppa_receita_orcamentaria r
    LEFT JOIN Ppa_item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_anoppa = r.dt_anoppa AND i.cd_itemreceita = r.cd_itemreceita
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPpa
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Grava as previsões atualizadas dos quatro anos de uma fonte do PPA.
DROP PROCEDURE IF EXISTS pd_AltPPAPercAtualizacaoReceita$$
CREATE PROCEDURE pd_AltPPAPercAtualizacaoReceita(IN nu_cnpj VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN cd_itemReceita VARCHAR(60), IN cd_fonteRecurso VARCHAR(60),
                                                 IN sg_uf VARCHAR(20), IN nu_percAtualizacao DECIMAL(18,6), IN vl_previsto1 DECIMAL(18,2),
                                                 IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2))
BEGIN
  UPDATE Ppa_receita_orcamentaria r
     SET r.vl_previsto1 = vl_previsto1, r.vl_previsto2 = vl_previsto2, r.vl_previsto3 = vl_previsto3, r.vl_previsto4 = vl_previsto4
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPpa AND r.cd_itemreceita = cd_itemReceita AND r.cd_fonterecurso = cd_fonteRecurso
     AND (sg_uf IS NULL OR r.sg_uf = sg_uf);
END$$

DELIMITER ;

DELIMITER $$

-- Análise do QDD fixado (frmAnaliseQDDFixado): as dotações iniciais do exercício por órgão, unidade, ação, elemento
-- e fonte (do órgão pedido ou de todos), com a receita prevista da fonte para a comparação.
DROP PROCEDURE IF EXISTS pr_AnaliseQDDFixado$$
CREATE PROCEDURE pr_AnaliseQDDFixado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60))
BEGIN
  SELECT a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, d.cd_acao, a.nm_acao, d.cd_itemdespesa, i.nm_itemdespesa,
         d.cd_fonterecurso, f.nm_fonterecurso, IFNULL(d.vl_saldoinicial, 0) AS vl_fixado
    FROM Dotacao d
    JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND (cd_orgao IS NULL OR cd_orgao = '' OR a.cd_orgao = cd_orgao)
   ORDER BY a.cd_orgao, a.cd_unidorcamentaria, d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- Análise da receita prevista (frmAnaliseReceitaPrevista): por fonte de recurso, a receita prevista, a despesa fixada
-- e a diferença (a fonte sem receita que a cubra aparece com a diferença negativa).
DROP PROCEDURE IF EXISTS pd_AnaliseReceitaPrevista$$
CREATE PROCEDURE pd_AnaliseReceitaPrevista(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT x.cd_fonterecurso, f.nm_fonterecurso, SUM(x.vl_previsto) AS vl_previsto, SUM(x.vl_fixado) AS vl_fixado,
         SUM(x.vl_previsto) - SUM(x.vl_fixado) AS vl_diferenca
    FROM (SELECT r.sg_uf, r.cd_fonterecurso, IFNULL(r.vl_previsto, 0) AS vl_previsto, 0 AS vl_fixado
            FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
          UNION ALL
          SELECT d.sg_uf, d.cd_fonterecurso, 0, IFNULL(d.vl_saldoinicial, 0)
            FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano) x
    LEFT JOIN Fonte_recurso f ON f.sg_uf = x.sg_uf AND f.cd_fonterecurso = x.cd_fonterecurso
   GROUP BY x.cd_fonterecurso, f.nm_fonterecurso
   ORDER BY x.cd_fonterecurso;
END$$

DELIMITER ;

DELIMITER $$

-- Copia para outra entidade as linhas da tabela de uma entidade no exercício que a condição (sobre o alias t) escolhe;
-- as linhas que a entidade já tem ficam.
DROP PROCEDURE IF EXISTS ix_copiarEntidade$$
CREATE PROCEDURE ix_copiarEntidade(IN p_tabela VARCHAR(64), IN p_cnpj VARCHAR(20), IN p_cnpjNovo VARCHAR(20), IN p_ano VARCHAR(20), IN p_condicao TEXT)
BEGIN
  DECLARE v_colunas TEXT;
  DECLARE v_valores TEXT;
  SELECT GROUP_CONCAT(CONCAT('`', c.column_name, '`') ORDER BY c.ordinal_position),
         GROUP_CONCAT(CASE c.column_name WHEN 'nu_cnpj' THEN QUOTE(p_cnpjNovo) ELSE CONCAT('t.`', c.column_name, '`') END ORDER BY c.ordinal_position)
    INTO v_colunas, v_valores
    FROM information_schema.COLUMNS c
   WHERE c.table_schema = DATABASE() AND c.table_name = p_tabela;
  SET @ix_sql = CONCAT('INSERT IGNORE INTO `', p_tabela, '` (', v_colunas, ') SELECT ', v_valores, ' FROM `', p_tabela,
                       '` t WHERE t.nu_cnpj = ', QUOTE(p_cnpj), ' AND t.dt_ano = ', QUOTE(p_ano), ' AND (', p_condicao, ')');
  PREPARE ix_comando FROM @ix_sql;
  EXECUTE ix_comando;
  DEALLOCATE PREPARE ix_comando;
END$$

-- Importação do orçamento da UG superior (frmImportarOrcSuperior): o órgão da entidade no orçamento da UG superior
-- (o órgão, as suas unidades orçamentárias, as ações com os programas e as dotações com os elementos) passa para a
-- entidade no mesmo exercício; devolve quantas ações e dotações a entidade passou a ter do órgão.
DROP PROCEDURE IF EXISTS pd_ImportarOrcSuperior$$
CREATE PROCEDURE pd_ImportarOrcSuperior(IN nu_cnpj VARCHAR(20), IN nu_cnpjSuperior VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60))
BEGIN
  DECLARE v_orgao TEXT DEFAULT CONCAT('t.cd_orgao = ', QUOTE(cd_orgao));
  DECLARE v_acoes TEXT DEFAULT CONCAT('t.cd_acao IN (SELECT a.cd_acao FROM Acao a WHERE a.nu_cnpj = ', QUOTE(nu_cnpjSuperior), ' AND a.dt_ano = ', QUOTE(dt_ano),
                                      ' AND a.cd_orgao = ', QUOTE(cd_orgao), ')');
  IF IFNULL(nu_cnpjSuperior, '') = '' OR NOT EXISTS (SELECT 1 FROM Orgao o WHERE o.nu_cnpj = nu_cnpjSuperior AND o.dt_ano = dt_ano AND o.cd_orgao = cd_orgao) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O órgão não está no orçamento da UG superior.';
  END IF;
  CALL ix_copiarEntidade('Orgao', nu_cnpjSuperior, nu_cnpj, dt_ano, v_orgao);
  CALL ix_copiarEntidade('Unid_orcamentaria', nu_cnpjSuperior, nu_cnpj, dt_ano, v_orgao);
  CALL ix_copiarEntidade('Programa', nu_cnpjSuperior, nu_cnpj, dt_ano,
                         CONCAT('t.cd_programa IN (SELECT a.cd_programa FROM Acao a WHERE a.nu_cnpj = ', QUOTE(nu_cnpjSuperior), ' AND a.dt_ano = ', QUOTE(dt_ano),
                                ' AND a.cd_orgao = ', QUOTE(cd_orgao), ')'));
  CALL ix_copiarEntidade('Acao', nu_cnpjSuperior, nu_cnpj, dt_ano, v_orgao);
  CALL ix_copiarEntidade('Item_despesa', nu_cnpjSuperior, nu_cnpj, dt_ano,
                         CONCAT('t.cd_itemdespesa IN (SELECT d.cd_itemdespesa FROM Dotacao d WHERE d.nu_cnpj = ', QUOTE(nu_cnpjSuperior), ' AND d.dt_ano = ', QUOTE(dt_ano),
                                ' AND ', REPLACE(v_acoes, 't.cd_acao', 'd.cd_acao'), ')'));
  CALL ix_copiarEntidade('Dotacao', nu_cnpjSuperior, nu_cnpj, dt_ano, v_acoes);
  SELECT (SELECT COUNT(*) FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_orgao = cd_orgao) AS qt_acoes,
         (SELECT COUNT(*) FROM Dotacao d JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
           WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND a.cd_orgao = cd_orgao) AS qt_dotacoes;
END$$

DELIMITER ;

DELIMITER $$

-- Copia as linhas da entidade de um PPA para outro (a mesma tabela, com dt_anoppa trocado); as que o novo já tem ficam.
DROP PROCEDURE IF EXISTS ix_copiarPPA$$
CREATE PROCEDURE ix_copiarPPA(IN p_tabela VARCHAR(64), IN p_cnpj VARCHAR(20), IN p_anoPpa VARCHAR(20), IN p_anoPpaNovo VARCHAR(20))
BEGIN
  DECLARE v_colunas TEXT;
  DECLARE v_valores TEXT;
  SELECT GROUP_CONCAT(CONCAT('`', c.column_name, '`') ORDER BY c.ordinal_position),
         GROUP_CONCAT(CASE c.column_name WHEN 'dt_anoppa' THEN QUOTE(p_anoPpaNovo) ELSE CONCAT('`', c.column_name, '`') END ORDER BY c.ordinal_position)
    INTO v_colunas, v_valores
    FROM information_schema.COLUMNS c
   WHERE c.table_schema = DATABASE() AND c.table_name = p_tabela;
  SET @ix_sql = CONCAT('INSERT IGNORE INTO `', p_tabela, '` (', v_colunas, ') SELECT ', v_valores, ' FROM `', p_tabela,
                       '` WHERE nu_cnpj = ', QUOTE(p_cnpj), ' AND dt_anoppa = ', QUOTE(p_anoPpa));
  PREPARE ix_comando FROM @ix_sql;
  EXECUTE ix_comando;
  DEALLOCATE PREPARE ix_comando;
END$$

-- Abertura do PPA (frmPPAImportacao): o novo PPA da entidade, importado do PPA de origem: a estrutura (órgãos,
-- unidades, programas com indicadores e objetivos, ações) e, se pedido, os elementos e as previsões da receita.
DROP PROCEDURE IF EXISTS pd_PPAImportacao$$
CREATE PROCEDURE pd_PPAImportacao(IN nu_cnpj VARCHAR(20), IN dt_anoPpaOrigem VARCHAR(20), IN dt_anoPpa VARCHAR(20), IN nm_ppa VARCHAR(255),
                                  IN nu_lei VARCHAR(255), IN fl_estrutura TINYINT(1), IN fl_receita TINYINT(1))
BEGIN
  IF IFNULL(dt_anoPpa, '') = '' OR EXISTS (SELECT 1 FROM Ppa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPpa) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O PPA já está aberto para esta entidade.';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Ppa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPpaOrigem) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O PPA de origem não existe.';
  END IF;
  INSERT INTO Ppa (nu_cnpj, dt_anoppa, nm_ppa, nu_lei, dt_anofim, nu_percano1, nu_percano2, nu_percano3)
  SELECT p.nu_cnpj, dt_anoPpa, nm_ppa, nu_lei, CAST(CAST(dt_anoPpa AS SIGNED) + 3 AS CHAR), p.nu_percano1, p.nu_percano2, p.nu_percano3
    FROM Ppa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPpaOrigem;
  IF IFNULL(fl_estrutura, 0) = 1 THEN
    CALL ix_copiarPPA('Ppa_orgao', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_unid_orcamentaria', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_programa', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_programaindicador', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_programaobjetivoregiao', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_acao', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
  END IF;
  IF IFNULL(fl_receita, 0) = 1 THEN
    CALL ix_copiarPPA('Ppa_item_receita', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
    CALL ix_copiarPPA('Ppa_receita_orcamentaria', nu_cnpj, dt_anoPpaOrigem, dt_anoPpa);
  END IF;
END$$

DELIMITER ;

DELIMITER $$

-- Peças orçamentárias do exercício (frmCadPecasOrcamentaria): números e datas de envio, aprovação e publicação do PPA,
-- da LDO e da LOA e os nomes dos arquivos das peças; uma por entidade e exercício.
DROP PROCEDURE IF EXISTS pi_Peca_orcamentaria$$
CREATE PROCEDURE pi_Peca_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_ppa VARCHAR(255), IN dt_envioppa DATETIME, IN dt_aprovppa DATETIME, IN dt_pubppa DATETIME,
  IN nu_ldo VARCHAR(255), IN dt_envioldo DATETIME, IN dt_aprovldo DATETIME, IN dt_publdo DATETIME, IN nu_loa VARCHAR(255), IN dt_envioloa DATETIME, IN dt_aprovloa DATETIME,
  IN dt_publoa DATETIME, IN nm_arqppa VARCHAR(255), IN nm_arqldo VARCHAR(255), IN nm_arqloa VARCHAR(255), IN nm_arqmetasfiscais VARCHAR(255), IN nm_arqriscosfiscais VARCHAR(255))
BEGIN
  INSERT INTO Peca_orcamentaria (nu_cnpj, dt_ano, nu_ppa, dt_envioppa, dt_aprovppa, dt_pubppa, nu_ldo, dt_envioldo, dt_aprovldo, dt_publdo, nu_loa, dt_envioloa, dt_aprovloa,
                                 dt_publoa, nm_arqppa, nm_arqldo, nm_arqloa, nm_arqmetasfiscais, nm_arqriscosfiscais)
  VALUES (nu_cnpj, dt_ano, nu_ppa, dt_envioppa, dt_aprovppa, dt_pubppa, nu_ldo, dt_envioldo, dt_aprovldo, dt_publdo, nu_loa, dt_envioloa, dt_aprovloa,
          dt_publoa, nm_arqppa, nm_arqldo, nm_arqloa, nm_arqmetasfiscais, nm_arqriscosfiscais);
END$$

DROP PROCEDURE IF EXISTS pa_Peca_orcamentaria$$
CREATE PROCEDURE pa_Peca_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_ppa VARCHAR(255), IN dt_envioppa DATETIME, IN dt_aprovppa DATETIME, IN dt_pubppa DATETIME,
  IN nu_ldo VARCHAR(255), IN dt_envioldo DATETIME, IN dt_aprovldo DATETIME, IN dt_publdo DATETIME, IN nu_loa VARCHAR(255), IN dt_envioloa DATETIME, IN dt_aprovloa DATETIME,
  IN dt_publoa DATETIME, IN nm_arqppa VARCHAR(255), IN nm_arqldo VARCHAR(255), IN nm_arqloa VARCHAR(255), IN nm_arqmetasfiscais VARCHAR(255), IN nm_arqriscosfiscais VARCHAR(255))
BEGIN
  UPDATE Peca_orcamentaria t
     SET t.nu_ppa = nu_ppa, t.dt_envioppa = dt_envioppa, t.dt_aprovppa = dt_aprovppa, t.dt_pubppa = dt_pubppa,
         t.nu_ldo = nu_ldo, t.dt_envioldo = dt_envioldo, t.dt_aprovldo = dt_aprovldo, t.dt_publdo = dt_publdo,
         t.nu_loa = nu_loa, t.dt_envioloa = dt_envioloa, t.dt_aprovloa = dt_aprovloa, t.dt_publoa = dt_publoa,
         t.nm_arqppa = nm_arqppa, t.nm_arqldo = nm_arqldo, t.nm_arqloa = nm_arqloa, t.nm_arqmetasfiscais = nm_arqmetasfiscais, t.nm_arqriscosfiscais = nm_arqriscosfiscais
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Peca_orcamentaria$$
CREATE PROCEDURE pe_Peca_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DELETE t FROM Peca_orcamentaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pc_Peca_orcamentaria$$
CREATE PROCEDURE pc_Peca_orcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Peca_orcamentaria t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.dt_ano, t.nu_ppa, t.nu_ldo, t.nu_loa) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.dt_ano;
END$$

DROP FUNCTION IF EXISTS pc_Peca_orcamentaria_Existe$$
CREATE FUNCTION pc_Peca_orcamentaria_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20)) RETURNS INT
BEGIN
  RETURN EXISTS (SELECT 1 FROM Peca_orcamentaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano);
END$$

DELIMITER ;

DELIMITER $$

-- Renumeração de ações (frmRenumerarAcoes): o código da ação passa ao novo em toda tabela do exercício da entidade
-- que guarda a ação (a ação, as dotações, os cronogramas, os créditos, os bloqueios, os empenhos...); recusada se a
-- ação não existe ou o novo código já é de outra ação.
DROP PROCEDURE IF EXISTS pd_RenumerarAcoes$$
CREATE PROCEDURE pd_RenumerarAcoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_acao VARCHAR(60), IN cd_acaoNova VARCHAR(60))
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_tabela VARCHAR(64);
  DECLARE c_tabelas CURSOR FOR
    SELECT c.table_name FROM information_schema.COLUMNS c
     WHERE c.table_schema = DATABASE() AND c.column_name = 'cd_acao'
       AND EXISTS (SELECT 1 FROM information_schema.COLUMNS x WHERE x.table_schema = c.table_schema AND x.table_name = c.table_name AND x.column_name = 'nu_cnpj')
       AND EXISTS (SELECT 1 FROM information_schema.COLUMNS x WHERE x.table_schema = c.table_schema AND x.table_name = c.table_name AND x.column_name = 'dt_ano')
       AND EXISTS (SELECT 1 FROM information_schema.TABLES t WHERE t.table_schema = c.table_schema AND t.table_name = c.table_name AND t.table_type = 'BASE TABLE');
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  IF NOT EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A ação não existe no exercício.';
  END IF;
  IF IFNULL(cd_acaoNova, '') = '' OR EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acaoNova) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O novo código já é de outra ação.';
  END IF;
  OPEN c_tabelas;
  renumerar: LOOP
    FETCH c_tabelas INTO v_tabela;
    IF v_fim = 1 THEN LEAVE renumerar; END IF;
    SET @ix_sql = CONCAT('UPDATE `', v_tabela, '` SET cd_acao = ', QUOTE(cd_acaoNova), ' WHERE nu_cnpj = ', QUOTE(nu_cnpj),
                         ' AND dt_ano = ', QUOTE(dt_ano), ' AND cd_acao = ', QUOTE(cd_acao));
    PREPARE ix_comando FROM @ix_sql;
    EXECUTE ix_comando;
    DEALLOCATE PREPARE ix_comando;
  END LOOP;
  CLOSE c_tabelas;
END$$

DELIMITER ;

DELIMITER $$

-- Objetivo estratégico do PPA (frmCadPPAObjetivoEstrategico): o código é o seguinte do PPA da unidade gestora.
DROP PROCEDURE IF EXISTS pi_Objetivo_estrategico$$
CREATE PROCEDURE pi_Objetivo_estrategico(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), INOUT cd_objetivo INT, IN nm_objetivo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(cd_objetivo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.cd_objetivo), 0) + 1 INTO cd_objetivo FROM Objetivo_estrategico t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa;
  END IF;
  INSERT INTO Objetivo_estrategico (nu_cnpj, dt_anoppa, cd_objetivo, nm_objetivo, dt_desativacao)
  VALUES (nu_cnpj, dt_anoppa, cd_objetivo, nm_objetivo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Objetivo_estrategico$$
CREATE PROCEDURE pa_Objetivo_estrategico(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_objetivo INT, IN nm_objetivo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Objetivo_estrategico t SET t.nm_objetivo = nm_objetivo, t.dt_desativacao = dt_desativacao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_objetivo = cd_objetivo;
END$$

DROP PROCEDURE IF EXISTS pe_Objetivo_estrategico$$
CREATE PROCEDURE pe_Objetivo_estrategico(IN nu_cnpj VARCHAR(20), IN dt_anoppa VARCHAR(20), IN cd_objetivo INT)
BEGIN
  DELETE t FROM Objetivo_estrategico t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_objetivo = cd_objetivo;
END$$

DROP FUNCTION IF EXISTS pc_Objetivo_estrategico_Existe$$
CREATE FUNCTION pc_Objetivo_estrategico_Existe(nu_cnpj VARCHAR(20), dt_anoppa VARCHAR(20), cd_objetivo INT) RETURNS INT
BEGIN
  RETURN EXISTS (SELECT 1 FROM Objetivo_estrategico t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoppa = dt_anoppa AND t.cd_objetivo = cd_objetivo);
END$$

DELIMITER ;
