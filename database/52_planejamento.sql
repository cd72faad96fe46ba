-- Planejamento (PLA): PPA, LDO, LOA e orçamento. Tabelas das classes de 003 que database/10_ não tem (ou as
-- colunas que lhes faltam), os procedimentos genéricos que as telas alcançam e que 20_procs_*.sql não tem (no
-- mesmo padrão), e os procedimentos próprios (pd_) que os trabalhos chamam, escritos a partir dos chamadores.

-- <gerado: tabelas e procedimentos genéricos>
CREATE TABLE IF NOT EXISTS Orgao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_orgaoanterior VARCHAR(255) NULL,
  ds_email VARCHAR(255) NULL,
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
  ds_email VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  fl_previdencia TINYINT(1) NULL,
  nm_unidorcamentaria VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_unidorcamentaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
ALTER TABLE Programa ADD COLUMN IF NOT EXISTS ds_objetivo VARCHAR(255) NULL;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Orgao$$
CREATE PROCEDURE pi_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_orgaoanterior VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(20), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
BEGIN
  INSERT INTO Orgao (nu_cnpj, dt_ano, cd_orgao, cd_orgaoanterior, ds_email, dt_anomes, nm_orgao, nu_cpffunc, nu_fax, nu_matricula, nu_telefone, tp_poder)
  VALUES (nu_cnpj, dt_ano, cd_orgao, cd_orgaoanterior, ds_email, dt_anomes, nm_orgao, nu_cpffunc, nu_fax, nu_matricula, nu_telefone, tp_poder);
END$$

DROP PROCEDURE IF EXISTS pa_Orgao$$
CREATE PROCEDURE pa_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_orgaoanterior VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(20), IN nm_orgao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN tp_poder VARCHAR(255))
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
CREATE PROCEDURE pi_Unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(20), IN fl_previdencia TINYINT(1), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
BEGIN
  INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, cd_unidorcamentariaanterior, cd_unidorcamentariatc, ds_email, dt_anomes, fl_previdencia, nm_unidorcamentaria, nu_fax, nu_telefone)
  VALUES (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, cd_unidorcamentariaanterior, cd_unidorcamentariatc, ds_email, dt_anomes, fl_previdencia, nm_unidorcamentaria, nu_fax, nu_telefone);
END$$

DROP PROCEDURE IF EXISTS pa_Unid_orcamentaria$$
CREATE PROCEDURE pa_Unid_orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_orgao VARCHAR(255), IN cd_unidorcamentariaanterior VARCHAR(255), IN cd_unidorcamentariatc VARCHAR(255), IN ds_email VARCHAR(255), IN dt_anomes VARCHAR(20), IN fl_previdencia TINYINT(1), IN nm_unidorcamentaria VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_telefone VARCHAR(255))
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
CREATE PROCEDURE pi_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_programa VARCHAR(60), IN ds_objetivo VARCHAR(255), IN dt_anomes VARCHAR(20), IN nm_programa VARCHAR(255))
BEGIN
  INSERT INTO Programa (nu_cnpj, dt_ano, cd_programa, ds_objetivo, dt_anomes, nm_programa)
  VALUES (nu_cnpj, dt_ano, cd_programa, ds_objetivo, dt_anomes, nm_programa);
END$$

DROP PROCEDURE IF EXISTS pa_Programa$$
CREATE PROCEDURE pa_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_programa VARCHAR(60), IN ds_objetivo VARCHAR(255), IN dt_anomes VARCHAR(20), IN nm_programa VARCHAR(255))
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

DELIMITER ;
-- </gerado>

DELIMITER $$

-- Lista de códigos da lotação do usuário ("01|02|", vazia = todos: frmPrincipal.Orgaos/UnidOrcs).
DROP FUNCTION IF EXISTS ix_naLista$$
CREATE FUNCTION ix_naLista(lista VARCHAR(4000), codigo VARCHAR(255)) RETURNS INT
DETERMINISTIC
BEGIN
  RETURN lista IS NULL OR lista = '' OR INSTR(CONCAT('|', lista), CONCAT('|', codigo, '|')) > 0;
END$$

-- Parâmetros da unidade gestora no exercício (Parametros.Consultar: o mês de referência que as telas conferem).
DROP PROCEDURE IF EXISTS pc_Parametros$$
CREATE PROCEDURE pc_Parametros(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.*
    FROM Parametros t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
     AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
   ORDER BY t.nu_cnpj, t.dt_ano;
END$$

-- ===================================================================================== estrutura do orçamento
-- Órgãos do exercício (listas de órgão das telas): os cadastrados até o mês de referência informado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsOrgao$$
CREATE PROCEDURE pd_Contabilidade_ConsOrgao(IN busca VARCHAR(255), IN dt_anomes VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN orgaos VARCHAR(4000))
BEGIN
  SELECT o.cd_orgao, o.nm_orgao, o.dt_ano, o.tp_poder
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

DELIMITER ;
