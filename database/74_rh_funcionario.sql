-- ---------------------------------------------------------------------------------------------------------------
-- RH, o funcionário: as rotinas com o prefixo dbo. que as telas alcançam e faltavam: a transferência do vínculo para
-- uma unidade inferior (frmCadFuncionarioRH, Funcionario.TransferirVinculoFuncionario), os condutores da frota
-- (frmCadMotorista: Funcionario.ConsultarCondutorCompleto e SalvarNosFundos), o tipo do cargo do filtro do lançamento
-- em grupo (frmCadLancamentoCascata, TipoCargo.ConsultarCompleto) e a lista dos regimes próprios (Rpps.ListRpps).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Transferência do vínculo: o funcionário, com os cargos e os dependentes, passa à unidade gestora de destino (uma das
-- inferiores), ativo; os cargos que a unidade de destino não tem vão com os níveis. Quem chama inativa o funcionário na
-- unidade de origem (grava a tela com "Ativo" desmarcado) e gera o lançamento do mês no destino.
DROP PROCEDURE IF EXISTS pd_RH_TransferirVinculoFuncionario$$
CREATE PROCEDURE pd_RH_TransferirVinculoFuncionario(IN nu_cnpj VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_cnpjEntidadeDestino VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_rh_transf_cargo;
  CREATE TEMPORARY TABLE tmp_rh_transf_cargo AS
    SELECT c.* FROM Cargo c
    WHERE c.nu_cnpj = nu_cnpj AND c.cd_cargo IN (SELECT x.cd_cargo FROM Cargo_funcionario x WHERE x.nu_cnpj = nu_cnpj
      AND x.nu_cpffunc = nu_cpfFunc AND x.nu_matricula = nu_matricula UNION SELECT f.cd_cargo FROM Funcionario f
      WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpfFunc AND f.nu_matricula = nu_matricula);
  UPDATE tmp_rh_transf_cargo t SET t.nu_cnpj = nu_cnpjEntidadeDestino;
  INSERT IGNORE INTO Cargo SELECT * FROM tmp_rh_transf_cargo;

  DROP TEMPORARY TABLE IF EXISTS tmp_rh_transf_nivel;
  CREATE TEMPORARY TABLE tmp_rh_transf_nivel AS
    SELECT n.* FROM Nivel n WHERE n.nu_cnpj = nu_cnpj AND n.cd_cargo IN (SELECT t.cd_cargo FROM tmp_rh_transf_cargo t);
  UPDATE tmp_rh_transf_nivel t SET t.nu_cnpj = nu_cnpjEntidadeDestino;
  INSERT IGNORE INTO Nivel SELECT * FROM tmp_rh_transf_nivel;

  DROP TEMPORARY TABLE IF EXISTS tmp_rh_transf_func;
  CREATE TEMPORARY TABLE tmp_rh_transf_func AS
    SELECT f.* FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpfFunc AND f.nu_matricula = nu_matricula;
  UPDATE tmp_rh_transf_func t SET t.nu_cnpj = nu_cnpjEntidadeDestino, t.fl_situacao = 1, t.dt_rescisao = NULL;
  INSERT IGNORE INTO Funcionario SELECT * FROM tmp_rh_transf_func;
  UPDATE Funcionario f SET f.fl_situacao = 1, f.dt_rescisao = NULL
  WHERE f.nu_cnpj = nu_cnpjEntidadeDestino AND f.nu_cpffunc = nu_cpfFunc AND f.nu_matricula = nu_matricula;

  DROP TEMPORARY TABLE IF EXISTS tmp_rh_transf_cf;
  CREATE TEMPORARY TABLE tmp_rh_transf_cf AS
    SELECT c.* FROM Cargo_funcionario c WHERE c.nu_cnpj = nu_cnpj AND c.nu_cpffunc = nu_cpfFunc AND c.nu_matricula = nu_matricula;
  UPDATE tmp_rh_transf_cf t SET t.nu_cnpj = nu_cnpjEntidadeDestino;
  INSERT IGNORE INTO Cargo_funcionario SELECT * FROM tmp_rh_transf_cf;

  DROP TEMPORARY TABLE IF EXISTS tmp_rh_transf_dep;
  CREATE TEMPORARY TABLE tmp_rh_transf_dep AS
    SELECT d.* FROM Dependente d WHERE d.nu_cnpj = nu_cnpj AND d.nu_cpffunc = nu_cpfFunc AND d.nu_matricula = nu_matricula;
  UPDATE tmp_rh_transf_dep t SET t.nu_cnpj = nu_cnpjEntidadeDestino;
  INSERT IGNORE INTO Dependente SELECT * FROM tmp_rh_transf_dep;

  DROP TEMPORARY TABLE tmp_rh_transf_cargo, tmp_rh_transf_nivel, tmp_rh_transf_func, tmp_rh_transf_cf, tmp_rh_transf_dep;
END$$

-- Condutores (frmCadMotorista, aba Consulta): os funcionários ativos da unidade fora da folha (os gravados pela tela)
-- ou com CNH, com a habilitação.
DROP PROCEDURE IF EXISTS pd_RH_ConsultarCondutorCompleto$$
CREATE PROCEDURE pd_RH_ConsultarCondutorCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN fl_situacao VARCHAR(20))
BEGIN
  SELECT f.nu_cnpj, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, rh_logico(IFNULL(f.fl_situacao, 1)) AS fl_situacao,
    f.nu_cnh, f.tp_cnh, DATE_FORMAT(f.dt_validadecnh, '%d/%m/%Y') AS dt_validadeCnh, rh_logico(IFNULL(f.fl_folha, 1)) AS fl_folha
  FROM Funcionario f
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(f.fl_folha, 1) = 0 OR IFNULL(f.nu_cnh, '') <> '')
    AND (IFNULL(fl_situacao, '') = '' OR ix_bit(fl_situacao) = 0 OR IFNULL(f.fl_situacao, 1) = 1)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario, f.nu_cnh) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

-- O funcionário fora da folha (o condutor) gravado na unidade vai também para os fundos dela (as unidades que a têm
-- por superior): incluído onde ainda não está; onde está fora da folha, com o nome, o endereço e a habilitação.
DROP PROCEDURE IF EXISTS pd_RH_SalvarNosFundos$$
CREATE PROCEDURE pd_RH_SalvarNosFundos(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN fl_assincrono TINYINT(1))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_rh_fundos_func;
  CREATE TEMPORARY TABLE tmp_rh_fundos_func AS
    SELECT f.* FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula AND IFNULL(f.fl_folha, 1) = 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_rh_fundos_ug;
  CREATE TEMPORARY TABLE tmp_rh_fundos_ug AS SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj AND u.nu_cnpj <> nu_cnpj;

  UPDATE Funcionario d
  JOIN tmp_rh_fundos_ug u ON u.nu_cnpj = d.nu_cnpj
  JOIN tmp_rh_fundos_func o ON o.nu_cpffunc = d.nu_cpffunc AND o.nu_matricula = d.nu_matricula
  SET d.nm_funcionario = o.nm_funcionario, d.tp_sexo = o.tp_sexo, d.ds_endereco = o.ds_endereco, d.ds_complemento = o.ds_complemento,
      d.nm_bairro = o.nm_bairro, d.cd_municipio = o.cd_municipio, d.nu_cep = o.nu_cep, d.sg_uf = o.sg_uf, d.nu_telefone = o.nu_telefone,
      d.nu_cnh = o.nu_cnh, d.tp_cnh = o.tp_cnh, d.dt_validadecnh = o.dt_validadecnh
  WHERE IFNULL(d.fl_folha, 1) = 0;

  BEGIN
    DECLARE fim INT DEFAULT 0;
    DECLARE v_fundo VARCHAR(20);
    DECLARE cur CURSOR FOR SELECT u.nu_cnpj FROM tmp_rh_fundos_ug u;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;
    OPEN cur;
    fundos: LOOP
      FETCH cur INTO v_fundo;
      IF fim = 1 THEN LEAVE fundos; END IF;
      UPDATE tmp_rh_fundos_func o SET o.nu_cnpj = v_fundo;
      INSERT IGNORE INTO Funcionario SELECT * FROM tmp_rh_fundos_func;
    END LOOP;
    CLOSE cur;
  END;

  DROP TEMPORARY TABLE tmp_rh_fundos_func, tmp_rh_fundos_ug;
END$$

-- Tipo do cargo da UF com o regime (o filtro "Tipo do cargo" do lançamento em grupo)
DROP PROCEDURE IF EXISTS pd_ConsTipoCargo$$
CREATE PROCEDURE pd_ConsTipoCargo(IN busca VARCHAR(255), IN tp_cargo VARCHAR(255), IN sg_uf VARCHAR(20))
BEGIN
  CALL pd_Global_ConsTipoCargo(tp_cargo, busca, sg_uf);
END$$

-- Regimes próprios de previdência da unidade no mês (Rpps.ListRpps)
DROP PROCEDURE IF EXISTS pd_RH_ListRpps$$
CREATE PROCEDURE pd_RH_ListRpps(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_ConsRpps(busca, nu_cnpj, dt_anoMes);
END$$

DELIMITER ;
