-- ---------------------------------------------------------------------------------------------------------------
-- RH: as rotinas que as telas da aba RH chamam com o prefixo dbo. e faltavam: a importação do candidato no cadastro
-- do funcionário (frmCadFuncionarioRH), as faltas do mês (frmCadFalta, Falta e Funcionario), a consulta das férias
-- e as faltas do período concessivo (frmCadFerias), a duplicação do cargo (frmCadCargoRH, Cargo.Clonar).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Os dados do candidato do concurso que o cadastro do funcionário importa pelo CPF (Candidato.ObterCandidato)
DROP PROCEDURE IF EXISTS pd_RH_ObterCandidato$$
CREATE PROCEDURE pd_RH_ObterCandidato(IN nu_cnpj VARCHAR(20), IN nu_cpf VARCHAR(20), IN nu_inscricao VARCHAR(255))
BEGIN
  SELECT c.nm_candidato, c.gd_foto, DATE_FORMAT(c.dt_nascimento, '%d/%m/%Y') AS dt_nascimento, c.tp_sexo, c.nu_rg, c.sg_orgexped,
    DATE_FORMAT(c.dt_emissaorg, '%d/%m/%Y') AS dt_emissaorg, c.tp_estadocivil, c.nu_titulo, c.cd_zona, c.cd_secao, c.nm_pai, c.nm_mae,
    c.nu_telefone, c.nu_celular, c.ds_email, c.tp_racacor, c.tp_deficiencia, c.sg_uf, c.nu_cep, c.ds_endereco, c.ds_complemento,
    c.cd_municipio, m.nm_municipio, c.cd_municipionascimento, mn.nm_municipio AS nm_munNascimento, c.nm_bairro,
    p.cd_pais AS cd_nacionalidade, p.nm_pais AS nm_nacionalidade, c.cd_escolaridade
  FROM Candidato c
  LEFT JOIN Municipio m ON m.cd_municipio = c.cd_municipio
  LEFT JOIN Municipio mn ON mn.cd_municipio = c.cd_municipionascimento
  LEFT JOIN Pais p ON c.fl_brasileiro = 1 AND p.nm_pais = 'BRASIL'
  WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpf = nu_cpf
    AND (nu_inscricao IS NULL OR c.nu_inscricao = nu_inscricao)
  ORDER BY c.sq_candidato DESC;
END$$

-- Os funcionários com faltas no mês de referência (a consulta de frmCadFalta, Falta.ConsultarCompleto)
DROP PROCEDURE IF EXISTS pd_ConsFalta$$
CREATE PROCEDURE pd_ConsFalta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT fa.nu_cpffunc AS nu_cpfFunc, fa.nu_matricula, f.nm_funcionario, fa.sq_lancamento, COUNT(*) AS qt_faltas
  FROM Falta fa
  LEFT JOIN Funcionario f ON f.nu_cnpj = fa.nu_cnpj AND f.nu_cpffunc = fa.nu_cpffunc AND f.nu_matricula = fa.nu_matricula
  WHERE fa.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR fa.dt_ano = dt_ano)
    AND (dt_anoMes IS NULL OR fa.dt_anomes = dt_anoMes)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', fa.nu_cpffunc, fa.nu_matricula, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  GROUP BY fa.nu_cpffunc, fa.nu_matricula, f.nm_funcionario, fa.sq_lancamento
  ORDER BY f.nm_funcionario, fa.nu_matricula;
END$$

-- Apaga as faltas do funcionário no mês antes de gravá-las de novo (Falta.AtualizarCompleto)
DROP PROCEDURE IF EXISTS pd_ExcluirFalta$$
CREATE PROCEDURE pd_ExcluirFalta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_anomes VARCHAR(20))
BEGIN
  DELETE fa FROM Falta fa
  WHERE fa.nu_cnpj = nu_cnpj AND fa.nu_cpffunc = nu_cpffunc AND fa.nu_matricula = nu_matricula AND fa.dt_anomes = dt_anomes;
END$$

-- As faltas do funcionário no mês, com as colunas da grade de frmCadFalta (Funcionario.getFaltasFuncionarioCompleto)
DROP PROCEDURE IF EXISTS pd_RH_ObterFaltasFuncionarioCompleto$$
CREATE PROCEDURE pd_RH_ObterFaltasFuncionarioCompleto(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT fa.nu_cpffunc AS nu_cpfFunc, fa.nu_matricula, DATE_FORMAT(fa.dt_falta, '%d/%m/%Y') AS dt_falta, fa.qt_hora, fa.ds_observacao,
    fa.dt_anomes AS dt_anoMes, fa.dt_ano, IF(fa.fl_abonada, 'True', 'False') AS fl_abonada, IF(fa.fl_abonada, 'Sim', 'Não') AS ds_abonada,
    fa.tp_folhalancada AS tp_folhaLancada, fa.sq_lancamento
  FROM Falta fa
  WHERE fa.nu_cnpj = nu_cnpj AND fa.nu_cpffunc = nu_cpffunc AND fa.nu_matricula = nu_matricula
    AND (dt_anomes IS NULL OR fa.dt_anomes = dt_anomes)
  ORDER BY fa.dt_falta;
END$$

-- As faltas não abonadas do funcionário no período, para os dias de direito das férias (Funcionario.ConsultarFaltas)
DROP PROCEDURE IF EXISTS pd_RH_ConsultarFaltas$$
CREATE PROCEDURE pd_RH_ConsultarFaltas(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  SELECT COUNT(*) AS vl_referencia
  FROM Falta fa
  WHERE fa.nu_cnpj = nu_cnpj AND fa.nu_cpffunc = nu_cpffunc
    AND (nu_matricula IS NULL OR fa.nu_matricula = nu_matricula)
    AND IFNULL(fa.fl_abonada, 0) = 0
    AND (dt_inicio IS NULL OR fa.dt_falta >= dt_inicio)
    AND (dt_fim IS NULL OR fa.dt_falta <= dt_fim);
END$$

-- Os funcionários com férias cadastradas (a consulta de frmCadFerias, Ferias.ConsultarCompleto)
DROP PROCEDURE IF EXISTS pd_ConsFerias$$
CREATE PROCEDURE pd_ConsFerias(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT fe.nu_cpffunc AS nu_cpfFunc, fe.nu_matricula, f.nm_funcionario, COUNT(*) AS qt_ferias
  FROM ferias fe
  LEFT JOIN Funcionario f ON f.nu_cnpj = fe.nu_cnpj AND f.nu_cpffunc = fe.nu_cpffunc AND f.nu_matricula = fe.nu_matricula
  WHERE fe.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', fe.nu_cpffunc, fe.nu_matricula, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  GROUP BY fe.nu_cpffunc, fe.nu_matricula, f.nm_funcionario
  ORDER BY f.nm_funcionario, fe.nu_matricula;
END$$

-- Duplica o cargo (com a tabela salarial) nu_quantidadeDuplicacoes vezes: o primeiro com o código informado, os outros
-- com o código numérico seguinte; devolve o código do primeiro (Cargo.Clonar, botão Duplicar de frmCadCargoRH)
DROP FUNCTION IF EXISTS pd_RH_DuplicarCargo$$
CREATE FUNCTION pd_RH_DuplicarCargo(nu_cnpj VARCHAR(20), cd_cargo VARCHAR(60), cd_cargoNovo VARCHAR(60), nu_quantidadeDuplicacoes INT) RETURNS VARCHAR(60)
MODIFIES SQL DATA
BEGIN
  DECLARE i INT DEFAULT 1;
  DECLARE novo VARCHAR(60);
  DECLARE primeiro VARCHAR(60) DEFAULT '';
  IF NOT EXISTS (SELECT 1 FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo = cd_cargo) THEN
    RETURN '';
  END IF;
  WHILE i <= GREATEST(IFNULL(nu_quantidadeDuplicacoes, 1), 1) DO
    IF i = 1 AND IFNULL(cd_cargoNovo, '') <> '' THEN
      SET novo = cd_cargoNovo;
    ELSE
      SELECT CAST(IFNULL(MAX(CAST(c.cd_cargo AS UNSIGNED)), 0) + 1 AS CHAR) INTO novo FROM Cargo c WHERE c.nu_cnpj = nu_cnpj;
    END IF;
    INSERT INTO Cargo (nm_cargo, nu_leiautorizativa, dt_publicacao, tp_funcao, fl_periculosidade, dt_criacao, qt_horasmensal, qt_horassemanal, cd_cargotc, dt_desativacao, fl_escala, tp_funcaoservidor, tp_funcaotemporario, nu_percprimeiraparcela13, nu_percmargemconsignavel, nu_percmedia13, sq_tiposiope, cd_cargo, cd_cbo, tp_fundamento, sg_uf, tp_cargo, qt_vagas, nu_percinsalubridade, fl_gerar13salario, ds_simbolo, id_siopesituacao, nu_cnpj, sq_evento, qt_horasdia, fl_folha, nu_percmediaferias)
    SELECT c.nm_cargo, c.nu_leiautorizativa, c.dt_publicacao, c.tp_funcao, c.fl_periculosidade, c.dt_criacao, c.qt_horasmensal, c.qt_horassemanal, c.cd_cargotc, c.dt_desativacao, c.fl_escala, c.tp_funcaoservidor, c.tp_funcaotemporario, c.nu_percprimeiraparcela13, c.nu_percmargemconsignavel, c.nu_percmedia13, c.sq_tiposiope, novo, c.cd_cbo, c.tp_fundamento, c.sg_uf, c.tp_cargo, c.qt_vagas, c.nu_percinsalubridade, c.fl_gerar13salario, c.ds_simbolo, c.id_siopesituacao, c.nu_cnpj, c.sq_evento, c.qt_horasdia, c.fl_folha, c.nu_percmediaferias
    FROM Cargo c WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo = cd_cargo;
    INSERT INTO Cargo_salario (nu_cnpj, cd_cargo, vl_salario, nu_percaumento, dt_ajuste, sq_nivel, fl_situacao, sq_cargosalario)
    SELECT s.nu_cnpj, novo, s.vl_salario, s.nu_percaumento, s.dt_ajuste, s.sq_nivel, s.fl_situacao, s.sq_cargosalario
    FROM Cargo_salario s WHERE s.nu_cnpj = nu_cnpj AND s.cd_cargo = cd_cargo;
    IF i = 1 THEN
      SET primeiro = novo;
    END IF;
    SET i = i + 1;
  END WHILE;
  RETURN primeiro;
END$$

-- O responsável da RAIS na aba RAIS da exportação (frmExportacaoRH, Rais.ConsultarResponsavelRH): os dados da unidade
-- gestora e o ordenador de RH do ano
DROP PROCEDURE IF EXISTS pd_RH_ObterDadosResponsavelRais$$
CREATE PROCEDURE pd_RH_ObterDadosResponsavelRais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT u.nm_unidgestora AS nm_unidGestora, u.ds_endereco, u.nu_endereco, u.ds_complemento, u.nm_bairro, u.nu_telefone, u.nu_cep,
    u.cd_municipio, m.nm_municipio, u.ds_email,
    (SELECT o.nu_cpffunc FROM Ordenador o WHERE o.nu_cnpj = u.nu_cnpj AND o.dt_ano = dt_ano AND (o.dt_fimgestao IS NULL OR o.dt_fimgestao >= CURDATE())
     ORDER BY (UPPER(o.tp_responsavel) = 'RH') DESC, o.dt_iniciogestao DESC LIMIT 1) AS nu_cpfFunc,
    (SELECT f.nm_funcionario FROM Ordenador o JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
     WHERE o.nu_cnpj = u.nu_cnpj AND o.dt_ano = dt_ano AND (o.dt_fimgestao IS NULL OR o.dt_fimgestao >= CURDATE())
     ORDER BY (UPPER(o.tp_responsavel) = 'RH') DESC, o.dt_iniciogestao DESC LIMIT 1) AS nm_funcionario
  FROM Unid_gestora u
  LEFT JOIN Municipio m ON m.cd_municipio = u.cd_municipio
  WHERE u.nu_cnpj = nu_cnpj;
END$$

DELIMITER ;
