-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of pessoal.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_Area_conhecimento$$
CREATE PROCEDURE pa_Area_conhecimento(IN nm_areaconhecimento VARCHAR(255), IN cd_areaconhecimento INT, IN cd_subarea INT, IN cd_area INT, IN cd_grandearea INT, IN tp_area INT)
BEGIN
  UPDATE Area_conhecimento t SET
    t.nm_areaconhecimento = nm_areaconhecimento,
    t.cd_subarea = cd_subarea,
    t.cd_area = cd_area,
    t.cd_grandearea = cd_grandearea,
    t.tp_area = tp_area
  WHERE t.cd_areaconhecimento = cd_areaconhecimento;
END$$

DROP PROCEDURE IF EXISTS pe_Area_conhecimento$$
CREATE PROCEDURE pe_Area_conhecimento(IN cd_areaconhecimento VARCHAR(255), IN nm_areaconhecimento VARCHAR(255), IN cd_subarea VARCHAR(255), IN cd_area VARCHAR(255), IN cd_grandearea VARCHAR(255), IN tp_area VARCHAR(255))
BEGIN
  IF cd_areaconhecimento IS NOT NULL OR nm_areaconhecimento IS NOT NULL OR cd_subarea IS NOT NULL OR cd_area IS NOT NULL OR cd_grandearea IS NOT NULL OR tp_area IS NOT NULL THEN
    DELETE t FROM Area_conhecimento t
    WHERE (cd_areaconhecimento IS NULL OR t.cd_areaconhecimento = cd_areaconhecimento)
      AND (nm_areaconhecimento IS NULL OR t.nm_areaconhecimento = nm_areaconhecimento)
      AND (cd_subarea IS NULL OR t.cd_subarea = cd_subarea)
      AND (cd_area IS NULL OR t.cd_area = cd_area)
      AND (cd_grandearea IS NULL OR t.cd_grandearea = cd_grandearea)
      AND (tp_area IS NULL OR t.tp_area = tp_area);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Area_conhecimento$$
CREATE PROCEDURE pi_Area_conhecimento(IN nm_areaconhecimento VARCHAR(255), IN cd_areaconhecimento INT, IN cd_subarea INT, IN cd_area INT, IN cd_grandearea INT, IN tp_area INT)
BEGIN
  INSERT INTO Area_conhecimento (nm_areaconhecimento, cd_areaconhecimento, cd_subarea, cd_area, cd_grandearea, tp_area)
  VALUES (nm_areaconhecimento, cd_areaconhecimento, cd_subarea, cd_area, cd_grandearea, tp_area);
END$$

DROP PROCEDURE IF EXISTS pc_Beneficiario_plano$$
CREATE PROCEDURE pc_Beneficiario_plano(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN tp_tributacao VARCHAR(255), IN dt_mes VARCHAR(255), IN nu_cnpjplano VARCHAR(255), IN sq_beneficiarioplano VARCHAR(255), IN nu_cpf VARCHAR(255), IN nm_beneficiario VARCHAR(255), IN dt_nascimento VARCHAR(255), IN tp_parentesco VARCHAR(255), IN vl_pagoanual VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Beneficiario_plano t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (tp_tributacao IS NULL OR t.tp_tributacao = tp_tributacao)
    AND (dt_mes IS NULL OR t.dt_mes = dt_mes)
    AND (nu_cnpjplano IS NULL OR t.nu_cnpjplano = nu_cnpjplano)
    AND (sq_beneficiarioplano IS NULL OR t.sq_beneficiarioplano = sq_beneficiarioplano)
    AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
    AND (nm_beneficiario IS NULL OR t.nm_beneficiario = nm_beneficiario)
    AND (dt_nascimento IS NULL OR t.dt_nascimento = ix_data(dt_nascimento))
    AND (tp_parentesco IS NULL OR t.tp_parentesco = tp_parentesco)
    AND (vl_pagoanual IS NULL OR t.vl_pagoanual = vl_pagoanual)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpffunc, t.tp_tributacao, t.nu_cnpjplano, t.sq_beneficiarioplano, t.nu_cpf, t.nm_beneficiario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.nu_cpffunc, t.tp_tributacao, t.dt_mes, t.nu_cnpjplano, t.sq_beneficiarioplano;
END$$

DROP PROCEDURE IF EXISTS pe_Beneficiario_plano$$
CREATE PROCEDURE pe_Beneficiario_plano(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN tp_tributacao VARCHAR(255), IN dt_mes VARCHAR(255), IN nu_cnpjplano VARCHAR(255), IN sq_beneficiarioplano VARCHAR(255), IN nu_cpf VARCHAR(255), IN nm_beneficiario VARCHAR(255), IN dt_nascimento VARCHAR(255), IN tp_parentesco VARCHAR(255), IN vl_pagoanual VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cpffunc IS NOT NULL OR tp_tributacao IS NOT NULL OR dt_mes IS NOT NULL OR nu_cnpjplano IS NOT NULL OR sq_beneficiarioplano IS NOT NULL OR nu_cpf IS NOT NULL OR nm_beneficiario IS NOT NULL OR dt_nascimento IS NOT NULL OR tp_parentesco IS NOT NULL OR vl_pagoanual IS NOT NULL THEN
    DELETE t FROM Beneficiario_plano t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (tp_tributacao IS NULL OR t.tp_tributacao = tp_tributacao)
      AND (dt_mes IS NULL OR t.dt_mes = dt_mes)
      AND (nu_cnpjplano IS NULL OR t.nu_cnpjplano = nu_cnpjplano)
      AND (sq_beneficiarioplano IS NULL OR t.sq_beneficiarioplano = sq_beneficiarioplano)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (nm_beneficiario IS NULL OR t.nm_beneficiario = nm_beneficiario)
      AND (dt_nascimento IS NULL OR t.dt_nascimento = ix_data(dt_nascimento))
      AND (tp_parentesco IS NULL OR t.tp_parentesco = tp_parentesco)
      AND (vl_pagoanual IS NULL OR t.vl_pagoanual = vl_pagoanual);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Beneficiario_plano$$
CREATE PROCEDURE pi_Beneficiario_plano(INOUT sq_beneficiarioplano INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN tp_tributacao VARCHAR(60), IN dt_mes VARCHAR(20), IN nu_cnpjplano VARCHAR(20), IN nu_cpf VARCHAR(30), IN nm_beneficiario VARCHAR(255), IN dt_nascimento DATETIME, IN tp_parentesco VARCHAR(255), IN vl_pagoanual DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_beneficiarioplano, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_beneficiarioplano), 0) + 1 INTO sq_beneficiarioplano FROM Beneficiario_plano t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.tp_tributacao = tp_tributacao AND t.dt_mes = dt_mes AND t.nu_cnpjplano = nu_cnpjplano;
  END IF;
  INSERT INTO Beneficiario_plano (sq_beneficiarioplano, nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, nu_cnpjplano, nu_cpf, nm_beneficiario, dt_nascimento, tp_parentesco, vl_pagoanual)
  VALUES (sq_beneficiarioplano, nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, nu_cnpjplano, nu_cpf, nm_beneficiario, dt_nascimento, tp_parentesco, vl_pagoanual);
END$$

DROP PROCEDURE IF EXISTS pa_Beneficiario_tributacao$$
CREATE PROCEDURE pa_Beneficiario_tributacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN tp_tributacao VARCHAR(60), IN dt_mes VARCHAR(20), IN cd_receita VARCHAR(255), IN fl_portadormolestia TINYINT(1), IN vl_rendimentos DECIMAL(18,2), IN vl_prevoficial DECIMAL(18,2), IN vl_prevpropria DECIMAL(18,2), IN vl_pensaoalimenticia DECIMAL(18,2), IN vl_irrf DECIMAL(18,2), IN vl_parcelainseta65 DECIMAL(18,2), IN vl_diariaajudacusto DECIMAL(18,2), IN vl_idenizacaorescisao DECIMAL(18,2), IN vl_abonopecuniario DECIMAL(18,2), IN qt_dependentes INT, IN dt_molestia DATETIME, IN fl_situacao TINYINT(1), IN vl_beneficiocopa DECIMAL(18,2), IN vl_bolsamedico DECIMAL(18,2), IN fl_alterado TINYINT(1), IN fl_alimentadoidentificado TINYINT(1), IN fl_possuiprevidenciacomplementar TINYINT(1))
BEGIN
  UPDATE Beneficiario_tributacao t SET
    t.cd_receita = cd_receita,
    t.fl_portadormolestia = fl_portadormolestia,
    t.vl_rendimentos = vl_rendimentos,
    t.vl_prevoficial = vl_prevoficial,
    t.vl_prevpropria = vl_prevpropria,
    t.vl_pensaoalimenticia = vl_pensaoalimenticia,
    t.vl_irrf = vl_irrf,
    t.vl_parcelainseta65 = vl_parcelainseta65,
    t.vl_diariaajudacusto = vl_diariaajudacusto,
    t.vl_idenizacaorescisao = vl_idenizacaorescisao,
    t.vl_abonopecuniario = vl_abonopecuniario,
    t.qt_dependentes = qt_dependentes,
    t.dt_molestia = dt_molestia,
    t.fl_situacao = fl_situacao,
    t.vl_beneficiocopa = vl_beneficiocopa,
    t.vl_bolsamedico = vl_bolsamedico,
    t.fl_alterado = fl_alterado,
    t.fl_alimentadoidentificado = fl_alimentadoidentificado,
    t.fl_possuiprevidenciacomplementar = fl_possuiprevidenciacomplementar
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.tp_tributacao = tp_tributacao AND t.dt_mes = dt_mes;
END$$

DROP FUNCTION IF EXISTS pc_Beneficiario_tributacao_Existe$$
CREATE FUNCTION pc_Beneficiario_tributacao_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), nu_cpffunc VARCHAR(255), dt_mes VARCHAR(255), tp_tributacao VARCHAR(255), cd_receita VARCHAR(255), fl_portadormolestia VARCHAR(255), vl_rendimentos VARCHAR(255), vl_prevoficial VARCHAR(255), vl_prevpropria VARCHAR(255), vl_pensaoalimenticia VARCHAR(255), vl_irrf VARCHAR(255), vl_parcelainseta65 VARCHAR(255), vl_diariaajudacusto VARCHAR(255), vl_idenizacaorescisao VARCHAR(255), vl_abonopecuniario VARCHAR(255), qt_dependentes VARCHAR(255), dt_molestia VARCHAR(255), fl_situacao VARCHAR(255), vl_beneficiocopa VARCHAR(255), vl_bolsamedico VARCHAR(255), fl_alterado VARCHAR(255), fl_alimentadoidentificado VARCHAR(255), fl_possuiprevidenciacomplementar VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Beneficiario_tributacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (dt_mes IS NULL OR t.dt_mes = dt_mes)
      AND (tp_tributacao IS NULL OR t.tp_tributacao = tp_tributacao)
      AND (cd_receita IS NULL OR t.cd_receita = cd_receita)
      AND (fl_portadormolestia IS NULL OR t.fl_portadormolestia = ix_bit(fl_portadormolestia))
      AND (vl_rendimentos IS NULL OR t.vl_rendimentos = vl_rendimentos)
      AND (vl_prevoficial IS NULL OR t.vl_prevoficial = vl_prevoficial)
      AND (vl_prevpropria IS NULL OR t.vl_prevpropria = vl_prevpropria)
      AND (vl_pensaoalimenticia IS NULL OR t.vl_pensaoalimenticia = vl_pensaoalimenticia)
      AND (vl_irrf IS NULL OR t.vl_irrf = vl_irrf)
      AND (vl_parcelainseta65 IS NULL OR t.vl_parcelainseta65 = vl_parcelainseta65)
      AND (vl_diariaajudacusto IS NULL OR t.vl_diariaajudacusto = vl_diariaajudacusto)
      AND (vl_idenizacaorescisao IS NULL OR t.vl_idenizacaorescisao = vl_idenizacaorescisao)
      AND (vl_abonopecuniario IS NULL OR t.vl_abonopecuniario = vl_abonopecuniario)
      AND (qt_dependentes IS NULL OR t.qt_dependentes = qt_dependentes)
      AND (dt_molestia IS NULL OR t.dt_molestia = ix_data(dt_molestia))
      AND (fl_situacao IS NULL OR t.fl_situacao = ix_bit(fl_situacao))
      AND (vl_beneficiocopa IS NULL OR t.vl_beneficiocopa = vl_beneficiocopa)
      AND (vl_bolsamedico IS NULL OR t.vl_bolsamedico = vl_bolsamedico)
      AND (fl_alterado IS NULL OR t.fl_alterado = ix_bit(fl_alterado))
      AND (fl_alimentadoidentificado IS NULL OR t.fl_alimentadoidentificado = ix_bit(fl_alimentadoidentificado))
      AND (fl_possuiprevidenciacomplementar IS NULL OR t.fl_possuiprevidenciacomplementar = ix_bit(fl_possuiprevidenciacomplementar)));
END$$

DROP PROCEDURE IF EXISTS pe_Beneficiario_tributacao$$
CREATE PROCEDURE pe_Beneficiario_tributacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN tp_tributacao VARCHAR(255), IN dt_mes VARCHAR(255), IN cd_receita VARCHAR(255), IN fl_portadormolestia VARCHAR(255), IN vl_rendimentos VARCHAR(255), IN vl_prevoficial VARCHAR(255), IN vl_prevpropria VARCHAR(255), IN vl_pensaoalimenticia VARCHAR(255), IN vl_irrf VARCHAR(255), IN vl_parcelainseta65 VARCHAR(255), IN vl_diariaajudacusto VARCHAR(255), IN vl_idenizacaorescisao VARCHAR(255), IN vl_abonopecuniario VARCHAR(255), IN qt_dependentes VARCHAR(255), IN dt_molestia VARCHAR(255), IN fl_situacao VARCHAR(255), IN vl_beneficiocopa VARCHAR(255), IN vl_bolsamedico VARCHAR(255), IN fl_alterado VARCHAR(255), IN fl_alimentadoidentificado VARCHAR(255), IN fl_possuiprevidenciacomplementar VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cpffunc IS NOT NULL OR tp_tributacao IS NOT NULL OR dt_mes IS NOT NULL OR cd_receita IS NOT NULL OR fl_portadormolestia IS NOT NULL OR vl_rendimentos IS NOT NULL OR vl_prevoficial IS NOT NULL OR vl_prevpropria IS NOT NULL OR vl_pensaoalimenticia IS NOT NULL OR vl_irrf IS NOT NULL OR vl_parcelainseta65 IS NOT NULL OR vl_diariaajudacusto IS NOT NULL OR vl_idenizacaorescisao IS NOT NULL OR vl_abonopecuniario IS NOT NULL OR qt_dependentes IS NOT NULL OR dt_molestia IS NOT NULL OR fl_situacao IS NOT NULL OR vl_beneficiocopa IS NOT NULL OR vl_bolsamedico IS NOT NULL OR fl_alterado IS NOT NULL OR fl_alimentadoidentificado IS NOT NULL OR fl_possuiprevidenciacomplementar IS NOT NULL THEN
    DELETE t FROM Beneficiario_tributacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (tp_tributacao IS NULL OR t.tp_tributacao = tp_tributacao)
      AND (dt_mes IS NULL OR t.dt_mes = dt_mes)
      AND (cd_receita IS NULL OR t.cd_receita = cd_receita)
      AND (fl_portadormolestia IS NULL OR t.fl_portadormolestia = ix_bit(fl_portadormolestia))
      AND (vl_rendimentos IS NULL OR t.vl_rendimentos = vl_rendimentos)
      AND (vl_prevoficial IS NULL OR t.vl_prevoficial = vl_prevoficial)
      AND (vl_prevpropria IS NULL OR t.vl_prevpropria = vl_prevpropria)
      AND (vl_pensaoalimenticia IS NULL OR t.vl_pensaoalimenticia = vl_pensaoalimenticia)
      AND (vl_irrf IS NULL OR t.vl_irrf = vl_irrf)
      AND (vl_parcelainseta65 IS NULL OR t.vl_parcelainseta65 = vl_parcelainseta65)
      AND (vl_diariaajudacusto IS NULL OR t.vl_diariaajudacusto = vl_diariaajudacusto)
      AND (vl_idenizacaorescisao IS NULL OR t.vl_idenizacaorescisao = vl_idenizacaorescisao)
      AND (vl_abonopecuniario IS NULL OR t.vl_abonopecuniario = vl_abonopecuniario)
      AND (qt_dependentes IS NULL OR t.qt_dependentes = qt_dependentes)
      AND (dt_molestia IS NULL OR t.dt_molestia = ix_data(dt_molestia))
      AND (fl_situacao IS NULL OR t.fl_situacao = ix_bit(fl_situacao))
      AND (vl_beneficiocopa IS NULL OR t.vl_beneficiocopa = vl_beneficiocopa)
      AND (vl_bolsamedico IS NULL OR t.vl_bolsamedico = vl_bolsamedico)
      AND (fl_alterado IS NULL OR t.fl_alterado = ix_bit(fl_alterado))
      AND (fl_alimentadoidentificado IS NULL OR t.fl_alimentadoidentificado = ix_bit(fl_alimentadoidentificado))
      AND (fl_possuiprevidenciacomplementar IS NULL OR t.fl_possuiprevidenciacomplementar = ix_bit(fl_possuiprevidenciacomplementar));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Beneficiario_tributacao$$
CREATE PROCEDURE pi_Beneficiario_tributacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN tp_tributacao VARCHAR(60), IN dt_mes VARCHAR(20), IN cd_receita VARCHAR(255), IN fl_portadormolestia TINYINT(1), IN vl_rendimentos DECIMAL(18,2), IN vl_prevoficial DECIMAL(18,2), IN vl_prevpropria DECIMAL(18,2), IN vl_pensaoalimenticia DECIMAL(18,2), IN vl_irrf DECIMAL(18,2), IN vl_parcelainseta65 DECIMAL(18,2), IN vl_diariaajudacusto DECIMAL(18,2), IN vl_idenizacaorescisao DECIMAL(18,2), IN vl_abonopecuniario DECIMAL(18,2), IN qt_dependentes INT, IN dt_molestia DATETIME, IN fl_situacao TINYINT(1), IN vl_beneficiocopa DECIMAL(18,2), IN vl_bolsamedico DECIMAL(18,2), IN fl_alterado TINYINT(1), IN fl_alimentadoidentificado TINYINT(1), IN fl_possuiprevidenciacomplementar TINYINT(1))
BEGIN
  INSERT INTO Beneficiario_tributacao (nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, cd_receita, fl_portadormolestia, vl_rendimentos, vl_prevoficial, vl_prevpropria, vl_pensaoalimenticia, vl_irrf, vl_parcelainseta65, vl_diariaajudacusto, vl_idenizacaorescisao, vl_abonopecuniario, qt_dependentes, dt_molestia, fl_situacao, vl_beneficiocopa, vl_bolsamedico, fl_alterado, fl_alimentadoidentificado, fl_possuiprevidenciacomplementar)
  VALUES (nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, cd_receita, fl_portadormolestia, vl_rendimentos, vl_prevoficial, vl_prevpropria, vl_pensaoalimenticia, vl_irrf, vl_parcelainseta65, vl_diariaajudacusto, vl_idenizacaorescisao, vl_abonopecuniario, qt_dependentes, dt_molestia, fl_situacao, vl_beneficiocopa, vl_bolsamedico, fl_alterado, fl_alimentadoidentificado, fl_possuiprevidenciacomplementar);
END$$

DROP FUNCTION IF EXISTS pc_Candidato_Existe$$
CREATE FUNCTION pc_Candidato_Existe(nu_cnpj VARCHAR(255), nu_cpf VARCHAR(255), sq_candidato VARCHAR(255), nu_inscricao VARCHAR(255), nm_candidato VARCHAR(255), gd_foto VARCHAR(255), dt_nascimento VARCHAR(255), tp_sexo VARCHAR(255), nu_rg VARCHAR(255), sg_orgexped VARCHAR(255), dt_emissaorg VARCHAR(255), tp_estadocivil VARCHAR(255), nu_titulo VARCHAR(255), cd_zona VARCHAR(255), cd_secao VARCHAR(255), nm_pai VARCHAR(255), nm_mae VARCHAR(255), nu_telefone VARCHAR(255), nu_celular VARCHAR(255), ds_email VARCHAR(255), tp_racacor VARCHAR(255), tp_deficiencia VARCHAR(255), sg_uf VARCHAR(255), nu_cep VARCHAR(255), ds_endereco VARCHAR(255), nu_endereco VARCHAR(255), ds_complemento VARCHAR(255), cd_municipio VARCHAR(255), sg_ufnascimento VARCHAR(255), cd_municipionascimento VARCHAR(255), nm_bairro VARCHAR(255), fl_brasileiro VARCHAR(255), cd_escolaridade VARCHAR(255), sq_religiao VARCHAR(255), dt_inscricao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Candidato t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (sq_candidato IS NULL OR t.sq_candidato = sq_candidato)
      AND (nu_inscricao IS NULL OR t.nu_inscricao = nu_inscricao)
      AND (nm_candidato IS NULL OR t.nm_candidato = nm_candidato)
      AND (gd_foto IS NULL OR t.gd_foto = gd_foto)
      AND (dt_nascimento IS NULL OR t.dt_nascimento = ix_data(dt_nascimento))
      AND (tp_sexo IS NULL OR t.tp_sexo = tp_sexo)
      AND (nu_rg IS NULL OR t.nu_rg = nu_rg)
      AND (sg_orgexped IS NULL OR t.sg_orgexped = sg_orgexped)
      AND (dt_emissaorg IS NULL OR t.dt_emissaorg = ix_data(dt_emissaorg))
      AND (tp_estadocivil IS NULL OR t.tp_estadocivil = tp_estadocivil)
      AND (nu_titulo IS NULL OR t.nu_titulo = nu_titulo)
      AND (cd_zona IS NULL OR t.cd_zona = cd_zona)
      AND (cd_secao IS NULL OR t.cd_secao = cd_secao)
      AND (nm_pai IS NULL OR t.nm_pai = nm_pai)
      AND (nm_mae IS NULL OR t.nm_mae = nm_mae)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (nu_celular IS NULL OR t.nu_celular = nu_celular)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (tp_racacor IS NULL OR t.tp_racacor = tp_racacor)
      AND (tp_deficiencia IS NULL OR t.tp_deficiencia = tp_deficiencia)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
      AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (sg_ufnascimento IS NULL OR t.sg_ufnascimento = sg_ufnascimento)
      AND (cd_municipionascimento IS NULL OR t.cd_municipionascimento = cd_municipionascimento)
      AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
      AND (fl_brasileiro IS NULL OR t.fl_brasileiro = ix_bit(fl_brasileiro))
      AND (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
      AND (sq_religiao IS NULL OR t.sq_religiao = sq_religiao)
      AND (dt_inscricao IS NULL OR t.dt_inscricao = ix_data(dt_inscricao)));
END$$

DROP PROCEDURE IF EXISTS pc_Cargo$$
CREATE PROCEDURE pc_Cargo(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_cargo VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_cargo VARCHAR(255), IN nu_leiautorizativa VARCHAR(255), IN dt_publicacao VARCHAR(255), IN tp_funcao VARCHAR(255), IN fl_periculosidade VARCHAR(255), IN dt_criacao VARCHAR(255), IN qt_horasmensal VARCHAR(255), IN qt_horassemanal VARCHAR(255), IN cd_cargotc VARCHAR(255), IN fl_escala VARCHAR(255), IN tp_funcaoservidor VARCHAR(255), IN tp_funcaotemporario VARCHAR(255), IN nu_percprimeiraparcela13 VARCHAR(255), IN nu_percmargemconsignavel VARCHAR(255), IN nu_percmedia13 VARCHAR(255), IN sq_tiposiope VARCHAR(255), IN cd_cbo VARCHAR(255), IN tp_fundamento VARCHAR(255), IN tp_cargo VARCHAR(255), IN qt_vagas VARCHAR(255), IN nu_percinsalubridade VARCHAR(255), IN fl_gerar13salario VARCHAR(255), IN ds_simbolo VARCHAR(255), IN id_siopesituacao VARCHAR(255), IN sq_evento VARCHAR(255), IN qt_horasdia VARCHAR(255), IN fl_folha VARCHAR(255), IN nu_percmediaferias VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Cargo t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_cargo IS NULL OR t.cd_cargo = cd_cargo)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_cargo IS NULL OR t.nm_cargo = nm_cargo)
    AND (nu_leiautorizativa IS NULL OR t.nu_leiautorizativa = nu_leiautorizativa)
    AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
    AND (tp_funcao IS NULL OR t.tp_funcao = tp_funcao)
    AND (fl_periculosidade IS NULL OR t.fl_periculosidade = ix_bit(fl_periculosidade))
    AND (dt_criacao IS NULL OR t.dt_criacao = ix_data(dt_criacao))
    AND (qt_horasmensal IS NULL OR t.qt_horasmensal = qt_horasmensal)
    AND (qt_horassemanal IS NULL OR t.qt_horassemanal = qt_horassemanal)
    AND (cd_cargotc IS NULL OR t.cd_cargotc = cd_cargotc)
    AND (fl_escala IS NULL OR t.fl_escala = ix_bit(fl_escala))
    AND (tp_funcaoservidor IS NULL OR t.tp_funcaoservidor = tp_funcaoservidor)
    AND (tp_funcaotemporario IS NULL OR t.tp_funcaotemporario = tp_funcaotemporario)
    AND (nu_percprimeiraparcela13 IS NULL OR t.nu_percprimeiraparcela13 = nu_percprimeiraparcela13)
    AND (nu_percmargemconsignavel IS NULL OR t.nu_percmargemconsignavel = nu_percmargemconsignavel)
    AND (nu_percmedia13 IS NULL OR t.nu_percmedia13 = nu_percmedia13)
    AND (sq_tiposiope IS NULL OR t.sq_tiposiope = sq_tiposiope)
    AND (cd_cbo IS NULL OR t.cd_cbo = cd_cbo)
    AND (tp_fundamento IS NULL OR t.tp_fundamento = tp_fundamento)
    AND (tp_cargo IS NULL OR t.tp_cargo = tp_cargo)
    AND (qt_vagas IS NULL OR t.qt_vagas = qt_vagas)
    AND (nu_percinsalubridade IS NULL OR t.nu_percinsalubridade = nu_percinsalubridade)
    AND (fl_gerar13salario IS NULL OR t.fl_gerar13salario = ix_bit(fl_gerar13salario))
    AND (ds_simbolo IS NULL OR t.ds_simbolo = ds_simbolo)
    AND (id_siopesituacao IS NULL OR t.id_siopesituacao = id_siopesituacao)
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (qt_horasdia IS NULL OR t.qt_horasdia = qt_horasdia)
    AND (fl_folha IS NULL OR t.fl_folha = ix_bit(fl_folha))
    AND (nu_percmediaferias IS NULL OR t.nu_percmediaferias = nu_percmediaferias)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_cargo, t.nm_cargo, t.nu_leiautorizativa, t.nu_percprimeiraparcela13, t.nu_percmargemconsignavel, t.nu_percmedia13, t.nu_percinsalubridade, t.ds_simbolo, t.nu_percmediaferias) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_cargo;
END$$

DROP PROCEDURE IF EXISTS pi_nivel_cargo_salario$$
CREATE PROCEDURE pi_nivel_cargo_salario(IN nu_cnpj VARCHAR(20), IN cd_cargo VARCHAR(60), IN vl_salario DECIMAL(18,2), IN nu_percaumento DECIMAL(18,6), IN dt_ajuste DATETIME, IN sq_nivel INT, IN fl_situacao TINYINT(1))
BEGIN
  DECLARE v_sq_cargosalario INT;
  SELECT IFNULL(MAX(t.sq_cargosalario), 0) + 1 INTO v_sq_cargosalario FROM Cargo_salario t WHERE t.nu_cnpj = nu_cnpj AND t.cd_cargo = cd_cargo AND t.sq_nivel = sq_nivel;
  INSERT INTO Cargo_salario (nu_cnpj, cd_cargo, vl_salario, nu_percaumento, dt_ajuste, sq_nivel, fl_situacao, sq_cargosalario)
  VALUES (nu_cnpj, cd_cargo, vl_salario, nu_percaumento, dt_ajuste, sq_nivel, fl_situacao, v_sq_cargosalario);
END$$

DROP PROCEDURE IF EXISTS pc_Cbo$$
CREATE PROCEDURE pc_Cbo(IN busca VARCHAR(255), IN cd_cbo VARCHAR(255), IN nm_cbo VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Cbo t
  WHERE (cd_cbo IS NULL OR t.cd_cbo = cd_cbo)
    AND (nm_cbo IS NULL OR t.nm_cbo = nm_cbo)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_cbo, t.nm_cbo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_cbo;
END$$

DROP PROCEDURE IF EXISTS pc_Concurso$$
CREATE PROCEDURE pc_Concurso(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_concurso VARCHAR(255), IN ds_localpublicacao VARCHAR(255), IN dt_publicacao VARCHAR(255), IN dt_validade VARCHAR(255), IN dt_prorrogacao VARCHAR(255), IN nu_processotcm VARCHAR(255), IN tp_concurso VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Concurso t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_concurso IS NULL OR t.nu_concurso = nu_concurso)
    AND (ds_localpublicacao IS NULL OR t.ds_localpublicacao = ds_localpublicacao)
    AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
    AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
    AND (dt_prorrogacao IS NULL OR t.dt_prorrogacao = ix_data(dt_prorrogacao))
    AND (nu_processotcm IS NULL OR t.nu_processotcm = nu_processotcm)
    AND (tp_concurso IS NULL OR t.tp_concurso = tp_concurso)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_concurso, t.ds_localpublicacao, t.nu_processotcm) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_concurso;
END$$

DROP PROCEDURE IF EXISTS pa_contribuinte_dependente_financeiro$$
CREATE PROCEDURE pa_contribuinte_dependente_financeiro(IN sq_contribuinte INT, IN sq_contribuintedependente INT, IN nu_cnpj VARCHAR(20), IN sq_dependente INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Dependente_financeiro t SET
    t.sq_contribuintedependente = sq_contribuintedependente,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_dependente = sq_dependente AND t.sq_contribuinte = sq_contribuinte;
END$$

DROP PROCEDURE IF EXISTS pe_contribuinte_dependente_financeiro$$
CREATE PROCEDURE pe_contribuinte_dependente_financeiro(IN sq_contribuinte VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_dependente VARCHAR(255))
BEGIN
  IF sq_contribuinte IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_dependente IS NOT NULL THEN
    DELETE t FROM Dependente_financeiro t
    WHERE (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_dependente IS NULL OR t.sq_dependente = sq_dependente);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contribuinte_dependente_financeiro$$
CREATE PROCEDURE pi_contribuinte_dependente_financeiro(IN sq_contribuinte INT, IN nu_cnpj VARCHAR(20), IN sq_contribuintedependente INT, IN dt_desativacao DATETIME)
BEGIN
  DECLARE v_sq_dependente INT;
  SELECT IFNULL(MAX(t.sq_dependente), 0) + 1 INTO v_sq_dependente FROM Dependente_financeiro t WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte = sq_contribuinte;
  INSERT INTO Dependente_financeiro (sq_contribuinte, nu_cnpj, sq_contribuintedependente, dt_desativacao, sq_dependente)
  VALUES (sq_contribuinte, nu_cnpj, sq_contribuintedependente, dt_desativacao, v_sq_dependente);
END$$

DROP PROCEDURE IF EXISTS pc_Dirf$$
CREATE PROCEDURE pc_Dirf(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anocalendario VARCHAR(255), IN dt_anoreferencia VARCHAR(255), IN fl_retificadora VARCHAR(255), IN nu_recibo VARCHAR(255), IN fl_possuicertificado VARCHAR(255), IN nu_cpfresponsavel VARCHAR(255), IN tp_natureza VARCHAR(255), IN fl_socioostensivo VARCHAR(255), IN fl_depositariocredito VARCHAR(255), IN fl_rendpagosresidente VARCHAR(255), IN fl_planoprivado VARCHAR(255), IN fl_declaranteinsadm VARCHAR(255), IN fl_situacaoespecial VARCHAR(255), IN dt_evento VARCHAR(255), IN fl_pagamentojogosolimpicos2016 VARCHAR(255), IN fl_uniaodetemmaioriacapital VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Dirf t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_anocalendario IS NULL OR t.dt_anocalendario = dt_anocalendario)
    AND (dt_anoreferencia IS NULL OR t.dt_anoreferencia = dt_anoreferencia)
    AND (fl_retificadora IS NULL OR t.fl_retificadora = ix_bit(fl_retificadora))
    AND (nu_recibo IS NULL OR t.nu_recibo = nu_recibo)
    AND (fl_possuicertificado IS NULL OR t.fl_possuicertificado = ix_bit(fl_possuicertificado))
    AND (nu_cpfresponsavel IS NULL OR t.nu_cpfresponsavel = nu_cpfresponsavel)
    AND (tp_natureza IS NULL OR t.tp_natureza = tp_natureza)
    AND (fl_socioostensivo IS NULL OR t.fl_socioostensivo = ix_bit(fl_socioostensivo))
    AND (fl_depositariocredito IS NULL OR t.fl_depositariocredito = ix_bit(fl_depositariocredito))
    AND (fl_rendpagosresidente IS NULL OR t.fl_rendpagosresidente = ix_bit(fl_rendpagosresidente))
    AND (fl_planoprivado IS NULL OR t.fl_planoprivado = ix_bit(fl_planoprivado))
    AND (fl_declaranteinsadm IS NULL OR t.fl_declaranteinsadm = ix_bit(fl_declaranteinsadm))
    AND (fl_situacaoespecial IS NULL OR t.fl_situacaoespecial = ix_bit(fl_situacaoespecial))
    AND (dt_evento IS NULL OR t.dt_evento = ix_data(dt_evento))
    AND (fl_pagamentojogosolimpicos2016 IS NULL OR t.fl_pagamentojogosolimpicos2016 = ix_bit(fl_pagamentojogosolimpicos2016))
    AND (fl_uniaodetemmaioriacapital IS NULL OR t.fl_uniaodetemmaioriacapital = ix_bit(fl_uniaodetemmaioriacapital))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_recibo, t.nu_cpfresponsavel) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_anocalendario;
END$$

DROP PROCEDURE IF EXISTS pe_Dirf$$
CREATE PROCEDURE pe_Dirf(IN nu_cnpj VARCHAR(255), IN dt_anocalendario VARCHAR(255), IN dt_anoreferencia VARCHAR(255), IN fl_retificadora VARCHAR(255), IN nu_recibo VARCHAR(255), IN fl_possuicertificado VARCHAR(255), IN nu_cpfresponsavel VARCHAR(255), IN tp_natureza VARCHAR(255), IN fl_socioostensivo VARCHAR(255), IN fl_depositariocredito VARCHAR(255), IN fl_rendpagosresidente VARCHAR(255), IN fl_planoprivado VARCHAR(255), IN fl_declaranteinsadm VARCHAR(255), IN fl_situacaoespecial VARCHAR(255), IN dt_evento VARCHAR(255), IN fl_pagamentojogosolimpicos2016 VARCHAR(255), IN fl_uniaodetemmaioriacapital VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anocalendario IS NOT NULL OR dt_anoreferencia IS NOT NULL OR fl_retificadora IS NOT NULL OR nu_recibo IS NOT NULL OR fl_possuicertificado IS NOT NULL OR nu_cpfresponsavel IS NOT NULL OR tp_natureza IS NOT NULL OR fl_socioostensivo IS NOT NULL OR fl_depositariocredito IS NOT NULL OR fl_rendpagosresidente IS NOT NULL OR fl_planoprivado IS NOT NULL OR fl_declaranteinsadm IS NOT NULL OR fl_situacaoespecial IS NOT NULL OR dt_evento IS NOT NULL OR fl_pagamentojogosolimpicos2016 IS NOT NULL OR fl_uniaodetemmaioriacapital IS NOT NULL THEN
    DELETE t FROM Dirf t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_anocalendario IS NULL OR t.dt_anocalendario = dt_anocalendario)
      AND (dt_anoreferencia IS NULL OR t.dt_anoreferencia = dt_anoreferencia)
      AND (fl_retificadora IS NULL OR t.fl_retificadora = ix_bit(fl_retificadora))
      AND (nu_recibo IS NULL OR t.nu_recibo = nu_recibo)
      AND (fl_possuicertificado IS NULL OR t.fl_possuicertificado = ix_bit(fl_possuicertificado))
      AND (nu_cpfresponsavel IS NULL OR t.nu_cpfresponsavel = nu_cpfresponsavel)
      AND (tp_natureza IS NULL OR t.tp_natureza = tp_natureza)
      AND (fl_socioostensivo IS NULL OR t.fl_socioostensivo = ix_bit(fl_socioostensivo))
      AND (fl_depositariocredito IS NULL OR t.fl_depositariocredito = ix_bit(fl_depositariocredito))
      AND (fl_rendpagosresidente IS NULL OR t.fl_rendpagosresidente = ix_bit(fl_rendpagosresidente))
      AND (fl_planoprivado IS NULL OR t.fl_planoprivado = ix_bit(fl_planoprivado))
      AND (fl_declaranteinsadm IS NULL OR t.fl_declaranteinsadm = ix_bit(fl_declaranteinsadm))
      AND (fl_situacaoespecial IS NULL OR t.fl_situacaoespecial = ix_bit(fl_situacaoespecial))
      AND (dt_evento IS NULL OR t.dt_evento = ix_data(dt_evento))
      AND (fl_pagamentojogosolimpicos2016 IS NULL OR t.fl_pagamentojogosolimpicos2016 = ix_bit(fl_pagamentojogosolimpicos2016))
      AND (fl_uniaodetemmaioriacapital IS NULL OR t.fl_uniaodetemmaioriacapital = ix_bit(fl_uniaodetemmaioriacapital));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Dirf$$
CREATE PROCEDURE pi_Dirf(IN nu_cnpj VARCHAR(20), IN dt_anocalendario VARCHAR(20), IN dt_anoreferencia VARCHAR(20), IN fl_retificadora TINYINT(1), IN nu_recibo VARCHAR(255), IN fl_possuicertificado TINYINT(1), IN nu_cpfresponsavel VARCHAR(30), IN tp_natureza VARCHAR(255), IN fl_socioostensivo TINYINT(1), IN fl_depositariocredito TINYINT(1), IN fl_rendpagosresidente TINYINT(1), IN fl_planoprivado TINYINT(1), IN fl_declaranteinsadm TINYINT(1), IN fl_situacaoespecial TINYINT(1), IN dt_evento DATETIME, IN fl_pagamentojogosolimpicos2016 TINYINT(1), IN fl_uniaodetemmaioriacapital TINYINT(1))
BEGIN
  INSERT INTO Dirf (nu_cnpj, dt_anocalendario, dt_anoreferencia, fl_retificadora, nu_recibo, fl_possuicertificado, nu_cpfresponsavel, tp_natureza, fl_socioostensivo, fl_depositariocredito, fl_rendpagosresidente, fl_planoprivado, fl_declaranteinsadm, fl_situacaoespecial, dt_evento, fl_pagamentojogosolimpicos2016, fl_uniaodetemmaioriacapital)
  VALUES (nu_cnpj, dt_anocalendario, dt_anoreferencia, fl_retificadora, nu_recibo, fl_possuicertificado, nu_cpfresponsavel, tp_natureza, fl_socioostensivo, fl_depositariocredito, fl_rendpagosresidente, fl_planoprivado, fl_declaranteinsadm, fl_situacaoespecial, dt_evento, fl_pagamentojogosolimpicos2016, fl_uniaodetemmaioriacapital);
END$$

DROP PROCEDURE IF EXISTS pa_enio_enio_evento_financeiro$$
CREATE PROCEDURE pa_enio_enio_evento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_eventofinanceiro INT, IN sq_evento INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Enio_evento_financeiro t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_evento = sq_evento AND t.sq_eventofinanceiro = sq_eventofinanceiro;
END$$

DROP PROCEDURE IF EXISTS pe_enio_enio_evento_financeiro$$
CREATE PROCEDURE pe_enio_enio_evento_financeiro(IN nu_cnpj VARCHAR(255), IN sq_eventofinanceiro VARCHAR(255), IN sq_evento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_eventofinanceiro IS NOT NULL OR sq_evento IS NOT NULL THEN
    DELETE t FROM Enio_evento_financeiro t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_eventofinanceiro IS NULL OR t.sq_eventofinanceiro = sq_eventofinanceiro)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_enio_enio_evento_financeiro$$
CREATE PROCEDURE pi_enio_enio_evento_financeiro(IN nu_cnpj VARCHAR(20), IN sq_eventofinanceiro INT, IN sq_evento INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Enio_evento_financeiro (nu_cnpj, sq_eventofinanceiro, sq_evento, dt_desativacao)
  VALUES (nu_cnpj, sq_eventofinanceiro, sq_evento, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Equipamento_protecao$$
CREATE PROCEDURE pc_Equipamento_protecao(IN busca VARCHAR(255), IN sq_equipamentoprotecao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_certificado VARCHAR(255), IN dt_validade VARCHAR(255), IN ds_equipamento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Equipamento_protecao t
  WHERE (sq_equipamentoprotecao IS NULL OR t.sq_equipamentoprotecao = sq_equipamentoprotecao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_certificado IS NULL OR t.nu_certificado = nu_certificado)
    AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
    AND (ds_equipamento IS NULL OR t.ds_equipamento = ds_equipamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_equipamentoprotecao, t.nu_certificado, t.ds_equipamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_equipamentoprotecao;
END$$

DROP PROCEDURE IF EXISTS pa_Escolaridade$$
CREATE PROCEDURE pa_Escolaridade(IN cd_escolaridade VARCHAR(60), IN nm_escolaridade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Escolaridade t SET
    t.nm_escolaridade = nm_escolaridade,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_escolaridade = cd_escolaridade;
END$$

DROP PROCEDURE IF EXISTS pc_Escolaridade$$
CREATE PROCEDURE pc_Escolaridade(IN busca VARCHAR(255), IN cd_escolaridade VARCHAR(255), IN nm_escolaridade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Escolaridade t
  WHERE (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
    AND (nm_escolaridade IS NULL OR t.nm_escolaridade = nm_escolaridade)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_escolaridade, t.nm_escolaridade) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_escolaridade;
END$$

DROP PROCEDURE IF EXISTS pe_Escolaridade$$
CREATE PROCEDURE pe_Escolaridade(IN cd_escolaridade VARCHAR(255), IN nm_escolaridade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_escolaridade IS NOT NULL OR nm_escolaridade IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Escolaridade t
    WHERE (cd_escolaridade IS NULL OR t.cd_escolaridade = cd_escolaridade)
      AND (nm_escolaridade IS NULL OR t.nm_escolaridade = nm_escolaridade)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Escolaridade$$
CREATE PROCEDURE pi_Escolaridade(IN cd_escolaridade VARCHAR(60), IN nm_escolaridade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Escolaridade (cd_escolaridade, nm_escolaridade, dt_desativacao)
  VALUES (cd_escolaridade, nm_escolaridade, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Evento_financeiro$$
CREATE PROCEDURE pc_Evento_financeiro(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_evento VARCHAR(255), IN nm_evento VARCHAR(255), IN tp_evento VARCHAR(255), IN fl_fixo VARCHAR(255), IN fl_protegido VARCHAR(255), IN fl_base VARCHAR(255), IN tp_incinss VARCHAR(255), IN tp_incirrf VARCHAR(255), IN tp_incfgts VARCHAR(255), IN tp_incrais VARCHAR(255), IN tp_incsalariofamilia VARCHAR(255), IN tp_inccaged VARCHAR(255), IN tp_inc13 VARCHAR(255), IN tp_incferias VARCHAR(255), IN tp_incrpps VARCHAR(255), IN tp_incpis VARCHAR(255), IN tp_incfalta VARCHAR(255), IN tp_natureza VARCHAR(255), IN tp_calculo VARCHAR(255), IN ds_formula VARCHAR(255), IN ds_eventoexcecao VARCHAR(255), IN nu_percsb VARCHAR(255), IN nu_percrem VARCHAR(255), IN nu_percliquido VARCHAR(255), IN vl_fixo VARCHAR(255), IN fl_rendimento VARCHAR(255), IN cd_vinculo VARCHAR(255), IN cd_banco VARCHAR(255), IN fl_sumarizar VARCHAR(255), IN dt_desativacao VARCHAR(255), IN tp_incmediaferias VARCHAR(255), IN tp_incmedia13 VARCHAR(255), IN sq_ordem VARCHAR(255), IN fl_substituirsalario VARCHAR(255), IN tp_interno VARCHAR(255), IN sq_eventomedia13 VARCHAR(255), IN sq_eventomediaferias VARCHAR(255), IN sq_grupoevento VARCHAR(255), IN tp_incmargemconsignavel VARCHAR(255), IN fl_geradsr VARCHAR(255), IN fl_exibirnocontracheque VARCHAR(255), IN sq_eventoferiasvinculado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Evento_financeiro t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (nm_evento IS NULL OR t.nm_evento = nm_evento)
    AND (tp_evento IS NULL OR t.tp_evento = tp_evento)
    AND (fl_fixo IS NULL OR t.fl_fixo = ix_bit(fl_fixo))
    AND (fl_protegido IS NULL OR t.fl_protegido = ix_bit(fl_protegido))
    AND (fl_base IS NULL OR t.fl_base = ix_bit(fl_base))
    AND (tp_incinss IS NULL OR t.tp_incinss = tp_incinss)
    AND (tp_incirrf IS NULL OR t.tp_incirrf = tp_incirrf)
    AND (tp_incfgts IS NULL OR t.tp_incfgts = tp_incfgts)
    AND (tp_incrais IS NULL OR t.tp_incrais = tp_incrais)
    AND (tp_incsalariofamilia IS NULL OR t.tp_incsalariofamilia = tp_incsalariofamilia)
    AND (tp_inccaged IS NULL OR t.tp_inccaged = tp_inccaged)
    AND (tp_inc13 IS NULL OR t.tp_inc13 = tp_inc13)
    AND (tp_incferias IS NULL OR t.tp_incferias = tp_incferias)
    AND (tp_incrpps IS NULL OR t.tp_incrpps = tp_incrpps)
    AND (tp_incpis IS NULL OR t.tp_incpis = tp_incpis)
    AND (tp_incfalta IS NULL OR t.tp_incfalta = tp_incfalta)
    AND (tp_natureza IS NULL OR t.tp_natureza = tp_natureza)
    AND (tp_calculo IS NULL OR t.tp_calculo = tp_calculo)
    AND (ds_formula IS NULL OR t.ds_formula = ds_formula)
    AND (ds_eventoexcecao IS NULL OR t.ds_eventoexcecao = ds_eventoexcecao)
    AND (nu_percsb IS NULL OR t.nu_percsb = nu_percsb)
    AND (nu_percrem IS NULL OR t.nu_percrem = nu_percrem)
    AND (nu_percliquido IS NULL OR t.nu_percliquido = nu_percliquido)
    AND (vl_fixo IS NULL OR t.vl_fixo = vl_fixo)
    AND (fl_rendimento IS NULL OR t.fl_rendimento = ix_bit(fl_rendimento))
    AND (cd_vinculo IS NULL OR t.cd_vinculo = cd_vinculo)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (fl_sumarizar IS NULL OR t.fl_sumarizar = ix_bit(fl_sumarizar))
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (tp_incmediaferias IS NULL OR t.tp_incmediaferias = tp_incmediaferias)
    AND (tp_incmedia13 IS NULL OR t.tp_incmedia13 = tp_incmedia13)
    AND (sq_ordem IS NULL OR t.sq_ordem = sq_ordem)
    AND (fl_substituirsalario IS NULL OR t.fl_substituirsalario = ix_bit(fl_substituirsalario))
    AND (tp_interno IS NULL OR t.tp_interno = tp_interno)
    AND (sq_eventomedia13 IS NULL OR t.sq_eventomedia13 = sq_eventomedia13)
    AND (sq_eventomediaferias IS NULL OR t.sq_eventomediaferias = sq_eventomediaferias)
    AND (sq_grupoevento IS NULL OR t.sq_grupoevento = sq_grupoevento)
    AND (tp_incmargemconsignavel IS NULL OR t.tp_incmargemconsignavel = tp_incmargemconsignavel)
    AND (fl_geradsr IS NULL OR t.fl_geradsr = ix_bit(fl_geradsr))
    AND (fl_exibirnocontracheque IS NULL OR t.fl_exibirnocontracheque = ix_bit(fl_exibirnocontracheque))
    AND (sq_eventoferiasvinculado IS NULL OR t.sq_eventoferiasvinculado = sq_eventoferiasvinculado)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_evento, t.nm_evento, t.ds_formula, t.ds_eventoexcecao, t.nu_percsb, t.nu_percrem, t.nu_percliquido) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pe_Evento_financeiro$$
CREATE PROCEDURE pe_Evento_financeiro(IN nu_cnpj VARCHAR(255), IN sq_evento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_evento IS NOT NULL THEN
    DELETE c FROM Evento_financeiro_conta_contabil c
    WHERE EXISTS (SELECT 1 FROM Evento_financeiro t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_evento = t.sq_evento
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento));
    DELETE t FROM Evento_financeiro t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_evento_financeiro_evento_financeiro_conta_contabil$$
CREATE PROCEDURE pa_evento_financeiro_evento_financeiro_conta_contabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_evento INT, IN ds_contacontabil TEXT)
BEGIN
  UPDATE Evento_financeiro_conta_contabil t SET
    t.ds_contacontabil = ds_contacontabil
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_evento = sq_evento;
END$$

DROP PROCEDURE IF EXISTS pc_Evento_financeiro_Evento_financeiro_conta_contabil$$
CREATE PROCEDURE pc_Evento_financeiro_Evento_financeiro_conta_contabil(IN nu_cnpj VARCHAR(255), IN sq_evento VARCHAR(255), IN busca VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN ds_contacontabil VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Evento_financeiro_conta_contabil t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
    AND (ds_contacontabil IS NULL OR t.ds_contacontabil = ds_contacontabil)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_evento, t.ds_contacontabil) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pe_evento_financeiro_evento_financeiro_conta_contabil$$
CREATE PROCEDURE pe_evento_financeiro_evento_financeiro_conta_contabil(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_evento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_evento IS NOT NULL THEN
    DELETE t FROM Evento_financeiro_conta_contabil t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_evento_financeiro_evento_financeiro_conta_contabil$$
CREATE PROCEDURE pi_evento_financeiro_evento_financeiro_conta_contabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_evento INT, IN ds_contacontabil TEXT)
BEGIN
  INSERT INTO Evento_financeiro_conta_contabil (nu_cnpj, dt_ano, sq_evento, ds_contacontabil)
  VALUES (nu_cnpj, dt_ano, sq_evento, ds_contacontabil);
END$$

DROP PROCEDURE IF EXISTS pe_Ferias$$
CREATE PROCEDURE pe_Ferias(IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_ferias VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN fl_descfaltas VARCHAR(255), IN qt_diasabono VARCHAR(255), IN qt_diasdireito VARCHAR(255), IN fl_vencida VARCHAR(255), IN tp_situacao VARCHAR(255), IN tp_periodo VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_lancamento VARCHAR(255), IN qt_diasgozo VARCHAR(255), IN dt_iniciogozo VARCHAR(255), IN dt_fimgozo VARCHAR(255), IN dt_inicioaquisicao VARCHAR(255), IN dt_fimaquisicao VARCHAR(255), IN fl_gerarterco VARCHAR(255), IN fl_calcular VARCHAR(255), IN fl_geraradiantamento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR sq_ferias IS NOT NULL OR dt_inicio IS NOT NULL OR dt_fim IS NOT NULL OR fl_descfaltas IS NOT NULL OR qt_diasabono IS NOT NULL OR qt_diasdireito IS NOT NULL OR fl_vencida IS NOT NULL OR tp_situacao IS NOT NULL OR tp_periodo IS NOT NULL OR dt_ano IS NOT NULL OR sq_lancamento IS NOT NULL OR qt_diasgozo IS NOT NULL OR dt_iniciogozo IS NOT NULL OR dt_fimgozo IS NOT NULL OR dt_inicioaquisicao IS NOT NULL OR dt_fimaquisicao IS NOT NULL OR fl_gerarterco IS NOT NULL OR fl_calcular IS NOT NULL OR fl_geraradiantamento IS NOT NULL THEN
    DELETE t FROM ferias t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_ferias IS NULL OR t.sq_ferias = sq_ferias)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
      AND (fl_descfaltas IS NULL OR t.fl_descfaltas = ix_bit(fl_descfaltas))
      AND (qt_diasabono IS NULL OR t.qt_diasabono = qt_diasabono)
      AND (qt_diasdireito IS NULL OR t.qt_diasdireito = qt_diasdireito)
      AND (fl_vencida IS NULL OR t.fl_vencida = ix_bit(fl_vencida))
      AND (tp_situacao IS NULL OR t.tp_situacao = tp_situacao)
      AND (tp_periodo IS NULL OR t.tp_periodo = tp_periodo)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_lancamento IS NULL OR t.sq_lancamento = sq_lancamento)
      AND (qt_diasgozo IS NULL OR t.qt_diasgozo = qt_diasgozo)
      AND (dt_iniciogozo IS NULL OR t.dt_iniciogozo = ix_data(dt_iniciogozo))
      AND (dt_fimgozo IS NULL OR t.dt_fimgozo = ix_data(dt_fimgozo))
      AND (dt_inicioaquisicao IS NULL OR t.dt_inicioaquisicao = ix_data(dt_inicioaquisicao))
      AND (dt_fimaquisicao IS NULL OR t.dt_fimaquisicao = ix_data(dt_fimaquisicao))
      AND (fl_gerarterco IS NULL OR t.fl_gerarterco = ix_bit(fl_gerarterco))
      AND (fl_calcular IS NULL OR t.fl_calcular = ix_bit(fl_calcular))
      AND (fl_geraradiantamento IS NULL OR t.fl_geraradiantamento = ix_bit(fl_geraradiantamento));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_ferias$$
CREATE PROCEDURE pi_ferias(INOUT sq_ferias INT, IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN fl_descfaltas TINYINT(1), IN qt_diasabono INT, IN qt_diasdireito INT, IN fl_vencida TINYINT(1), IN tp_situacao VARCHAR(255), IN tp_periodo VARCHAR(255), IN dt_ano VARCHAR(20), IN sq_lancamento INT, IN qt_diasgozo INT, IN dt_iniciogozo DATETIME, IN dt_fimgozo DATETIME, IN dt_inicioaquisicao DATETIME, IN dt_fimaquisicao DATETIME, IN fl_gerarterco TINYINT(1), IN fl_calcular TINYINT(1), IN fl_geraradiantamento TINYINT(1))
BEGIN
  IF IFNULL(sq_ferias, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ferias), 0) + 1 INTO sq_ferias FROM ferias t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  END IF;
  INSERT INTO ferias (sq_ferias, nu_cnpj, nu_cpffunc, nu_matricula, dt_inicio, dt_fim, fl_descfaltas, qt_diasabono, qt_diasdireito, fl_vencida, tp_situacao, tp_periodo, dt_ano, sq_lancamento, qt_diasgozo, dt_iniciogozo, dt_fimgozo, dt_inicioaquisicao, dt_fimaquisicao, fl_gerarterco, fl_calcular, fl_geraradiantamento)
  VALUES (sq_ferias, nu_cnpj, nu_cpffunc, nu_matricula, dt_inicio, dt_fim, fl_descfaltas, qt_diasabono, qt_diasdireito, fl_vencida, tp_situacao, tp_periodo, dt_ano, sq_lancamento, qt_diasgozo, dt_iniciogozo, dt_fimgozo, dt_inicioaquisicao, dt_fimaquisicao, fl_gerarterco, fl_calcular, fl_geraradiantamento);
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Folha_pag$$
CREATE PROCEDURE pc_Liquidacao_empenho_Folha_pag(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_folha VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Folha_pag t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_folha IS NULL OR t.sq_folha = sq_folha)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_folha) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_folha;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_folha_pag$$
CREATE PROCEDURE pe_liquidacao_empenho_folha_pag(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_folha VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_folha IS NOT NULL THEN
    DELETE t FROM Folha_pag t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_folha IS NULL OR t.sq_folha = sq_folha);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_folha_pag$$
CREATE PROCEDURE pi_liquidacao_empenho_folha_pag(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN dt_anoreferencia VARCHAR(20), IN dt_mesreferencia VARCHAR(20), IN vl_folha DECIMAL(18,2))
BEGIN
  DECLARE v_sq_folha INT;
  SELECT IFNULL(MAX(t.sq_folha), 0) + 1 INTO v_sq_folha FROM Folha_pag t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Folha_pag (nu_cnpj, dt_ano, sq_liquidacao, dt_anoreferencia, dt_mesreferencia, vl_folha, sq_folha)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, dt_anoreferencia, dt_mesreferencia, vl_folha, v_sq_folha);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_folha_pag_empresa$$
CREATE PROCEDURE pa_contas_apagar_folha_pag_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_folha INT, IN dt_anoreferencia VARCHAR(20), IN dt_mesreferencia VARCHAR(20), IN vl_folha DECIMAL(18,2))
BEGIN
  UPDATE Folha_pag_empresa t SET
    t.dt_anoreferencia = dt_anoreferencia,
    t.dt_mesreferencia = dt_mesreferencia,
    t.vl_folha = vl_folha
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_folha = sq_folha;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Folha_pag_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Folha_pag_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_folha VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Folha_pag_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_folha IS NULL OR t.sq_folha = sq_folha)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_folha) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_folha;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_folha_pag_empresa$$
CREATE PROCEDURE pe_contas_apagar_folha_pag_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_folha VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_folha IS NOT NULL THEN
    DELETE t FROM Folha_pag_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_folha IS NULL OR t.sq_folha = sq_folha);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_folha_pag_empresa$$
CREATE PROCEDURE pi_contas_apagar_folha_pag_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN dt_anoreferencia VARCHAR(20), IN dt_mesreferencia VARCHAR(20), IN vl_folha DECIMAL(18,2))
BEGIN
  DECLARE v_sq_folha INT;
  SELECT IFNULL(MAX(t.sq_folha), 0) + 1 INTO v_sq_folha FROM Folha_pag_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Folha_pag_empresa (nu_cnpj, dt_ano, sq_contasapagar, dt_anoreferencia, dt_mesreferencia, vl_folha, sq_folha)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, dt_anoreferencia, dt_mesreferencia, vl_folha, v_sq_folha);
END$$

DROP PROCEDURE IF EXISTS pe_Integracao_rh_evento_financeiro_retencao$$
CREATE PROCEDURE pe_Integracao_rh_evento_financeiro_retencao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_evento VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_evento IS NOT NULL OR cd_contacontabil IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Integracao_rh_evento_financeiro_retencao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Integracao_rh_evento_financeiro_retencao$$
CREATE PROCEDURE pi_Integracao_rh_evento_financeiro_retencao(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Integracao_rh_evento_financeiro_retencao (nu_cnpj, sq_evento, dt_ano, cd_contacontabil, dt_desativacao)
  VALUES (nu_cnpj, sq_evento, dt_ano, cd_contacontabil, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_Integracao_rh_resumo_folha_liquidacao$$
CREATE PROCEDURE pe_Integracao_rh_resumo_folha_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anomes VARCHAR(255), IN sq_evento VARCHAR(255), IN sq_tipofolha VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_regimefolha VARCHAR(255), IN nu_cpffunc VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR dt_anomes IS NOT NULL OR sq_evento IS NOT NULL OR sq_tipofolha IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_regimefolha IS NOT NULL OR nu_cpffunc IS NOT NULL THEN
    DELETE t FROM Integracao_rh_resumo_folha_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (sq_tipofolha IS NULL OR t.sq_tipofolha = sq_tipofolha)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_regimefolha IS NULL OR t.sq_regimefolha = sq_regimefolha)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Integracao_rh_resumo_folha_liquidacao$$
CREATE PROCEDURE pi_Integracao_rh_resumo_folha_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN sq_evento INT, IN sq_tipofolha INT, IN sq_liquidacao INT, IN sq_regimefolha INT, IN nu_cpffunc VARCHAR(20))
BEGIN
  INSERT INTO Integracao_rh_resumo_folha_liquidacao (nu_cnpj, dt_ano, dt_anomes, sq_evento, sq_tipofolha, sq_liquidacao, sq_regimefolha, nu_cpffunc)
  VALUES (nu_cnpj, dt_ano, dt_anomes, sq_evento, sq_tipofolha, sq_liquidacao, sq_regimefolha, nu_cpffunc);
END$$

DROP PROCEDURE IF EXISTS pa_entrega_equipamento_item_entrega_epi$$
CREATE PROCEDURE pa_entrega_equipamento_item_entrega_epi(IN nu_cnpj VARCHAR(20), IN sq_entregaequipamento INT, IN sq_equipamentoprotecao INT, IN sq_itementregaepi INT, IN qt_entregue INT)
BEGIN
  UPDATE Item_entrega_epi t SET
    t.sq_equipamentoprotecao = sq_equipamentoprotecao,
    t.qt_entregue = qt_entregue
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_entregaequipamento = sq_entregaequipamento AND t.sq_itementregaepi = sq_itementregaepi;
END$$

DROP PROCEDURE IF EXISTS pe_entrega_equipamento_item_entrega_epi$$
CREATE PROCEDURE pe_entrega_equipamento_item_entrega_epi(IN nu_cnpj VARCHAR(255), IN sq_entregaequipamento VARCHAR(255), IN sq_itementregaepi VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_entregaequipamento IS NOT NULL OR sq_itementregaepi IS NOT NULL THEN
    DELETE t FROM Item_entrega_epi t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_entregaequipamento IS NULL OR t.sq_entregaequipamento = sq_entregaequipamento)
      AND (sq_itementregaepi IS NULL OR t.sq_itementregaepi = sq_itementregaepi);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_entrega_equipamento_item_entrega_epi$$
CREATE PROCEDURE pi_entrega_equipamento_item_entrega_epi(IN nu_cnpj VARCHAR(20), IN sq_entregaequipamento INT, IN sq_equipamentoprotecao INT, IN qt_entregue INT)
BEGIN
  DECLARE v_sq_itementregaepi INT;
  SELECT IFNULL(MAX(t.sq_itementregaepi), 0) + 1 INTO v_sq_itementregaepi FROM Item_entrega_epi t WHERE t.nu_cnpj = nu_cnpj AND t.sq_entregaequipamento = sq_entregaequipamento;
  INSERT INTO Item_entrega_epi (nu_cnpj, sq_entregaequipamento, sq_equipamentoprotecao, qt_entregue, sq_itementregaepi)
  VALUES (nu_cnpj, sq_entregaequipamento, sq_equipamentoprotecao, qt_entregue, v_sq_itementregaepi);
END$$

DROP PROCEDURE IF EXISTS pa_Ocorrencia_funcionario$$
CREATE PROCEDURE pa_Ocorrencia_funcionario(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_ocorrencia INT, IN nu_cat INT, IN tp_ocorrencia VARCHAR(255), IN dt_ocorrencia DATETIME, IN qt_horas VARCHAR(255), IN fl_afastado TINYINT(1), IN dt_ultimodiatrabalhado DATETIME, IN tp_local VARCHAR(255), IN ds_local TEXT, IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN ds_partesatingidas TEXT, IN ds_agentecausador TEXT, IN ds_situacaogeradora TEXT, IN fl_registropolicial TINYINT(1), IN fl_morte TINYINT(1), IN nm_testemunha1 VARCHAR(255), IN ds_enderecotestemunha1 TEXT, IN ds_bairrotestemunha1 TEXT, IN cd_municipiotestemunha1 VARCHAR(255), IN nu_ceptestemunha1 VARCHAR(255), IN nu_telefonetestemunha1 VARCHAR(255), IN nm_testemunha2 VARCHAR(255), IN ds_enderecotestemunha2 TEXT, IN cd_municipiotestemunha2 VARCHAR(255), IN nu_ceptestemunha2 VARCHAR(255), IN nu_telefonetestemunha2 VARCHAR(255), IN nm_unidadeatendimento VARCHAR(255), IN dt_atendimento DATETIME, IN fl_internacao TINYINT(1), IN ds_duracaotratamento TEXT, IN fl_afastamento TINYINT(1), IN ds_lesao TEXT, IN ds_diagnostico TEXT, IN nu_cid VARCHAR(255), IN ds_observacao TEXT, IN ds_bairrotestemunha2 TEXT)
BEGIN
  UPDATE Ocorrencia_funcionario t SET
    t.nu_cat = nu_cat,
    t.tp_ocorrencia = tp_ocorrencia,
    t.dt_ocorrencia = dt_ocorrencia,
    t.qt_horas = qt_horas,
    t.fl_afastado = fl_afastado,
    t.dt_ultimodiatrabalhado = dt_ultimodiatrabalhado,
    t.tp_local = tp_local,
    t.ds_local = ds_local,
    t.sg_uf = sg_uf,
    t.cd_municipio = cd_municipio,
    t.ds_partesatingidas = ds_partesatingidas,
    t.ds_agentecausador = ds_agentecausador,
    t.ds_situacaogeradora = ds_situacaogeradora,
    t.fl_registropolicial = fl_registropolicial,
    t.fl_morte = fl_morte,
    t.nm_testemunha1 = nm_testemunha1,
    t.ds_enderecotestemunha1 = ds_enderecotestemunha1,
    t.ds_bairrotestemunha1 = ds_bairrotestemunha1,
    t.cd_municipiotestemunha1 = cd_municipiotestemunha1,
    t.nu_ceptestemunha1 = nu_ceptestemunha1,
    t.nu_telefonetestemunha1 = nu_telefonetestemunha1,
    t.nm_testemunha2 = nm_testemunha2,
    t.ds_enderecotestemunha2 = ds_enderecotestemunha2,
    t.cd_municipiotestemunha2 = cd_municipiotestemunha2,
    t.nu_ceptestemunha2 = nu_ceptestemunha2,
    t.nu_telefonetestemunha2 = nu_telefonetestemunha2,
    t.nm_unidadeatendimento = nm_unidadeatendimento,
    t.dt_atendimento = dt_atendimento,
    t.fl_internacao = fl_internacao,
    t.ds_duracaotratamento = ds_duracaotratamento,
    t.fl_afastamento = fl_afastamento,
    t.ds_lesao = ds_lesao,
    t.ds_diagnostico = ds_diagnostico,
    t.nu_cid = nu_cid,
    t.ds_observacao = ds_observacao,
    t.ds_bairrotestemunha2 = ds_bairrotestemunha2
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.sq_ocorrencia = sq_ocorrencia;
END$$

DROP PROCEDURE IF EXISTS pe_Ocorrencia_funcionario$$
CREATE PROCEDURE pe_Ocorrencia_funcionario(IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_ocorrencia VARCHAR(255), IN nu_cat VARCHAR(255), IN tp_ocorrencia VARCHAR(255), IN dt_ocorrencia VARCHAR(255), IN qt_horas VARCHAR(255), IN fl_afastado VARCHAR(255), IN dt_ultimodiatrabalhado VARCHAR(255), IN tp_local VARCHAR(255), IN ds_local VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN ds_partesatingidas VARCHAR(255), IN ds_agentecausador VARCHAR(255), IN ds_situacaogeradora VARCHAR(255), IN fl_registropolicial VARCHAR(255), IN fl_morte VARCHAR(255), IN nm_testemunha1 VARCHAR(255), IN ds_enderecotestemunha1 VARCHAR(255), IN ds_bairrotestemunha1 VARCHAR(255), IN cd_municipiotestemunha1 VARCHAR(255), IN nu_ceptestemunha1 VARCHAR(255), IN nu_telefonetestemunha1 VARCHAR(255), IN nm_testemunha2 VARCHAR(255), IN ds_enderecotestemunha2 VARCHAR(255), IN cd_municipiotestemunha2 VARCHAR(255), IN nu_ceptestemunha2 VARCHAR(255), IN nu_telefonetestemunha2 VARCHAR(255), IN nm_unidadeatendimento VARCHAR(255), IN dt_atendimento VARCHAR(255), IN fl_internacao VARCHAR(255), IN ds_duracaotratamento VARCHAR(255), IN fl_afastamento VARCHAR(255), IN ds_lesao VARCHAR(255), IN ds_diagnostico VARCHAR(255), IN nu_cid VARCHAR(255), IN ds_observacao VARCHAR(255), IN ds_bairrotestemunha2 VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR sq_ocorrencia IS NOT NULL OR nu_cat IS NOT NULL OR tp_ocorrencia IS NOT NULL OR dt_ocorrencia IS NOT NULL OR qt_horas IS NOT NULL OR fl_afastado IS NOT NULL OR dt_ultimodiatrabalhado IS NOT NULL OR tp_local IS NOT NULL OR ds_local IS NOT NULL OR sg_uf IS NOT NULL OR cd_municipio IS NOT NULL OR ds_partesatingidas IS NOT NULL OR ds_agentecausador IS NOT NULL OR ds_situacaogeradora IS NOT NULL OR fl_registropolicial IS NOT NULL OR fl_morte IS NOT NULL OR nm_testemunha1 IS NOT NULL OR ds_enderecotestemunha1 IS NOT NULL OR ds_bairrotestemunha1 IS NOT NULL OR cd_municipiotestemunha1 IS NOT NULL OR nu_ceptestemunha1 IS NOT NULL OR nu_telefonetestemunha1 IS NOT NULL OR nm_testemunha2 IS NOT NULL OR ds_enderecotestemunha2 IS NOT NULL OR cd_municipiotestemunha2 IS NOT NULL OR nu_ceptestemunha2 IS NOT NULL OR nu_telefonetestemunha2 IS NOT NULL OR nm_unidadeatendimento IS NOT NULL OR dt_atendimento IS NOT NULL OR fl_internacao IS NOT NULL OR ds_duracaotratamento IS NOT NULL OR fl_afastamento IS NOT NULL OR ds_lesao IS NOT NULL OR ds_diagnostico IS NOT NULL OR nu_cid IS NOT NULL OR ds_observacao IS NOT NULL OR ds_bairrotestemunha2 IS NOT NULL THEN
    DELETE t FROM Ocorrencia_funcionario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_ocorrencia IS NULL OR t.sq_ocorrencia = sq_ocorrencia)
      AND (nu_cat IS NULL OR t.nu_cat = nu_cat)
      AND (tp_ocorrencia IS NULL OR t.tp_ocorrencia = tp_ocorrencia)
      AND (dt_ocorrencia IS NULL OR t.dt_ocorrencia = ix_data(dt_ocorrencia))
      AND (qt_horas IS NULL OR t.qt_horas = qt_horas)
      AND (fl_afastado IS NULL OR t.fl_afastado = ix_bit(fl_afastado))
      AND (dt_ultimodiatrabalhado IS NULL OR t.dt_ultimodiatrabalhado = ix_data(dt_ultimodiatrabalhado))
      AND (tp_local IS NULL OR t.tp_local = tp_local)
      AND (ds_local IS NULL OR t.ds_local = ds_local)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (ds_partesatingidas IS NULL OR t.ds_partesatingidas = ds_partesatingidas)
      AND (ds_agentecausador IS NULL OR t.ds_agentecausador = ds_agentecausador)
      AND (ds_situacaogeradora IS NULL OR t.ds_situacaogeradora = ds_situacaogeradora)
      AND (fl_registropolicial IS NULL OR t.fl_registropolicial = ix_bit(fl_registropolicial))
      AND (fl_morte IS NULL OR t.fl_morte = ix_bit(fl_morte))
      AND (nm_testemunha1 IS NULL OR t.nm_testemunha1 = nm_testemunha1)
      AND (ds_enderecotestemunha1 IS NULL OR t.ds_enderecotestemunha1 = ds_enderecotestemunha1)
      AND (ds_bairrotestemunha1 IS NULL OR t.ds_bairrotestemunha1 = ds_bairrotestemunha1)
      AND (cd_municipiotestemunha1 IS NULL OR t.cd_municipiotestemunha1 = cd_municipiotestemunha1)
      AND (nu_ceptestemunha1 IS NULL OR t.nu_ceptestemunha1 = nu_ceptestemunha1)
      AND (nu_telefonetestemunha1 IS NULL OR t.nu_telefonetestemunha1 = nu_telefonetestemunha1)
      AND (nm_testemunha2 IS NULL OR t.nm_testemunha2 = nm_testemunha2)
      AND (ds_enderecotestemunha2 IS NULL OR t.ds_enderecotestemunha2 = ds_enderecotestemunha2)
      AND (cd_municipiotestemunha2 IS NULL OR t.cd_municipiotestemunha2 = cd_municipiotestemunha2)
      AND (nu_ceptestemunha2 IS NULL OR t.nu_ceptestemunha2 = nu_ceptestemunha2)
      AND (nu_telefonetestemunha2 IS NULL OR t.nu_telefonetestemunha2 = nu_telefonetestemunha2)
      AND (nm_unidadeatendimento IS NULL OR t.nm_unidadeatendimento = nm_unidadeatendimento)
      AND (dt_atendimento IS NULL OR t.dt_atendimento = ix_data(dt_atendimento))
      AND (fl_internacao IS NULL OR t.fl_internacao = ix_bit(fl_internacao))
      AND (ds_duracaotratamento IS NULL OR t.ds_duracaotratamento = ds_duracaotratamento)
      AND (fl_afastamento IS NULL OR t.fl_afastamento = ix_bit(fl_afastamento))
      AND (ds_lesao IS NULL OR t.ds_lesao = ds_lesao)
      AND (ds_diagnostico IS NULL OR t.ds_diagnostico = ds_diagnostico)
      AND (nu_cid IS NULL OR t.nu_cid = nu_cid)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (ds_bairrotestemunha2 IS NULL OR t.ds_bairrotestemunha2 = ds_bairrotestemunha2);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ocorrencia_funcionario$$
CREATE PROCEDURE pi_Ocorrencia_funcionario(INOUT sq_ocorrencia INT, IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN nu_cat INT, IN tp_ocorrencia VARCHAR(255), IN dt_ocorrencia DATETIME, IN qt_horas VARCHAR(255), IN fl_afastado TINYINT(1), IN dt_ultimodiatrabalhado DATETIME, IN tp_local VARCHAR(255), IN ds_local TEXT, IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN ds_partesatingidas TEXT, IN ds_agentecausador TEXT, IN ds_situacaogeradora TEXT, IN fl_registropolicial TINYINT(1), IN fl_morte TINYINT(1), IN nm_testemunha1 VARCHAR(255), IN ds_enderecotestemunha1 TEXT, IN ds_bairrotestemunha1 TEXT, IN cd_municipiotestemunha1 VARCHAR(255), IN nu_ceptestemunha1 VARCHAR(255), IN nu_telefonetestemunha1 VARCHAR(255), IN nm_testemunha2 VARCHAR(255), IN ds_enderecotestemunha2 TEXT, IN cd_municipiotestemunha2 VARCHAR(255), IN nu_ceptestemunha2 VARCHAR(255), IN nu_telefonetestemunha2 VARCHAR(255), IN nm_unidadeatendimento VARCHAR(255), IN dt_atendimento DATETIME, IN fl_internacao TINYINT(1), IN ds_duracaotratamento TEXT, IN fl_afastamento TINYINT(1), IN ds_lesao TEXT, IN ds_diagnostico TEXT, IN nu_cid VARCHAR(255), IN ds_observacao TEXT, IN ds_bairrotestemunha2 TEXT)
BEGIN
  IF IFNULL(sq_ocorrencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ocorrencia), 0) + 1 INTO sq_ocorrencia FROM Ocorrencia_funcionario t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  END IF;
  INSERT INTO Ocorrencia_funcionario (sq_ocorrencia, nu_cnpj, nu_cpffunc, nu_matricula, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2)
  VALUES (sq_ocorrencia, nu_cnpj, nu_cpffunc, nu_matricula, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2);
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_rh$$
CREATE PROCEDURE pc_Parametros_rh(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN fl_databaseplanocargointegral VARCHAR(255), IN ds_colunasexcecaoportal VARCHAR(255), IN fl_calcularmargempormatricula VARCHAR(255), IN nu_avosparacalculomedia13 VARCHAR(255), IN fl_calcularmediasalariobase13 VARCHAR(255), IN fl_pagaravo13pormes VARCHAR(255), IN fl_exibirdatapagamentorelatorio VARCHAR(255), IN fl_calcularabonoferiassobreferiaseterco VARCHAR(255), IN fl_aplicarpercentualnamargem VARCHAR(255), IN fl_trabalharferiasclt VARCHAR(255), IN fl_pagar13commediadoseventos VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parametros_rh t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (fl_databaseplanocargointegral IS NULL OR t.fl_databaseplanocargointegral = ix_bit(fl_databaseplanocargointegral))
    AND (ds_colunasexcecaoportal IS NULL OR t.ds_colunasexcecaoportal = ds_colunasexcecaoportal)
    AND (fl_calcularmargempormatricula IS NULL OR t.fl_calcularmargempormatricula = ix_bit(fl_calcularmargempormatricula))
    AND (nu_avosparacalculomedia13 IS NULL OR t.nu_avosparacalculomedia13 = nu_avosparacalculomedia13)
    AND (fl_calcularmediasalariobase13 IS NULL OR t.fl_calcularmediasalariobase13 = ix_bit(fl_calcularmediasalariobase13))
    AND (fl_pagaravo13pormes IS NULL OR t.fl_pagaravo13pormes = ix_bit(fl_pagaravo13pormes))
    AND (fl_exibirdatapagamentorelatorio IS NULL OR t.fl_exibirdatapagamentorelatorio = ix_bit(fl_exibirdatapagamentorelatorio))
    AND (fl_calcularabonoferiassobreferiaseterco IS NULL OR t.fl_calcularabonoferiassobreferiaseterco = ix_bit(fl_calcularabonoferiassobreferiaseterco))
    AND (fl_aplicarpercentualnamargem IS NULL OR t.fl_aplicarpercentualnamargem = ix_bit(fl_aplicarpercentualnamargem))
    AND (fl_trabalharferiasclt IS NULL OR t.fl_trabalharferiasclt = ix_bit(fl_trabalharferiasclt))
    AND (fl_pagar13commediadoseventos IS NULL OR t.fl_pagar13commediadoseventos = ix_bit(fl_pagar13commediadoseventos))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.ds_colunasexcecaoportal, t.nu_avosparacalculomedia13) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_participante$$
CREATE PROCEDURE pa_licitacao_participante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpfresponsavel VARCHAR(30), IN nu_rgresponsavel VARCHAR(255), IN nm_responsavel VARCHAR(255), IN sg_orgexped VARCHAR(20), IN fl_aptopregao TINYINT(1))
BEGIN
  UPDATE Participante t SET
    t.nu_cpfresponsavel = nu_cpfresponsavel,
    t.nu_rgresponsavel = nu_rgresponsavel,
    t.nm_responsavel = nm_responsavel,
    t.sg_orgexped = sg_orgexped,
    t.fl_aptopregao = fl_aptopregao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_participante$$
CREATE PROCEDURE pe_licitacao_participante(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL THEN
    DELETE t FROM Participante t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_participante$$
CREATE PROCEDURE pi_licitacao_participante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpfresponsavel VARCHAR(30), IN nu_rgresponsavel VARCHAR(255), IN sg_orgexped VARCHAR(20), IN nm_responsavel VARCHAR(255), IN fl_aptopregao TINYINT(1))
BEGIN
  INSERT INTO Participante (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, nu_cpfresponsavel, nu_rgresponsavel, sg_orgexped, nm_responsavel, fl_aptopregao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, nu_cpfresponsavel, nu_rgresponsavel, sg_orgexped, nm_responsavel, fl_aptopregao);
END$$

DROP PROCEDURE IF EXISTS pc_Plano_referencial_rfb$$
CREATE PROCEDURE pc_Plano_referencial_rfb(IN busca VARCHAR(255), IN nu_sequencialrfb VARCHAR(255), IN cd_contarfb VARCHAR(255), IN nm_contarfb VARCHAR(255), IN nu_nivel VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN tp_conta VARCHAR(255), IN tp_natureza VARCHAR(255), IN cd_contasuperiorrfb VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Plano_referencial_rfb t
  WHERE (nu_sequencialrfb IS NULL OR t.nu_sequencialrfb = nu_sequencialrfb)
    AND (cd_contarfb IS NULL OR t.cd_contarfb = cd_contarfb)
    AND (nm_contarfb IS NULL OR t.nm_contarfb = nm_contarfb)
    AND (nu_nivel IS NULL OR t.nu_nivel = nu_nivel)
    AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
    AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
    AND (tp_conta IS NULL OR t.tp_conta = tp_conta)
    AND (tp_natureza IS NULL OR t.tp_natureza = tp_natureza)
    AND (cd_contasuperiorrfb IS NULL OR t.cd_contasuperiorrfb = cd_contasuperiorrfb)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_sequencialrfb, t.nm_contarfb, t.nu_nivel) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_sequencialrfb;
END$$

DROP PROCEDURE IF EXISTS pc_Salario_minimo$$
CREATE PROCEDURE pc_Salario_minimo(IN busca VARCHAR(255), IN dt_anomes VARCHAR(255), IN vl_salariominimo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Salario_minimo t
  WHERE (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (vl_salariominimo IS NULL OR t.vl_salariominimo = vl_salariominimo)
  ORDER BY t.dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pe_Tempo_contribuicao_funcionario$$
CREATE PROCEDURE pe_Tempo_contribuicao_funcionario(IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_cnpjorgao VARCHAR(255), IN sq_orgao VARCHAR(255), IN nm_orgaoexterno VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR nu_cnpjorgao IS NOT NULL OR sq_orgao IS NOT NULL OR nm_orgaoexterno IS NOT NULL OR dt_inicio IS NOT NULL OR dt_fim IS NOT NULL THEN
    DELETE t FROM Tempo_contribuicao_funcionario t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (nu_cnpjorgao IS NULL OR t.nu_cnpjorgao = nu_cnpjorgao)
      AND (sq_orgao IS NULL OR t.sq_orgao = sq_orgao)
      AND (nm_orgaoexterno IS NULL OR t.nm_orgaoexterno = nm_orgaoexterno)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tempo_contribuicao_funcionario$$
CREATE PROCEDURE pi_Tempo_contribuicao_funcionario(INOUT sq_orgao INT, IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN nu_cnpjorgao VARCHAR(20), IN nm_orgaoexterno VARCHAR(255), IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  IF IFNULL(sq_orgao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_orgao), 0) + 1 INTO sq_orgao FROM Tempo_contribuicao_funcionario t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.nu_cnpjorgao = nu_cnpjorgao;
  END IF;
  INSERT INTO Tempo_contribuicao_funcionario (sq_orgao, nu_cnpj, nu_cpffunc, nu_matricula, nu_cnpjorgao, nm_orgaoexterno, dt_inicio, dt_fim)
  VALUES (sq_orgao, nu_cnpj, nu_cpffunc, nu_matricula, nu_cnpjorgao, nm_orgaoexterno, dt_inicio, dt_fim);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_afastamento$$
CREATE PROCEDURE pa_Tipo_afastamento(IN nu_cnpj VARCHAR(20), IN tp_afastamento INT, IN ds_tipoafastamento TEXT, IN fl_remunerado TINYINT(1), IN cd_afastamentorais VARCHAR(255), IN cd_sefiprecisao VARCHAR(255), IN cd_sefipretorno VARCHAR(255), IN cd_atopessoaltc VARCHAR(255), IN fl_remuneracaodia TINYINT(1), IN sq_evento INT, IN fl_regimeproprio TINYINT(1), IN fl_definitivo TINYINT(1), IN ds_eventoexcluido TEXT, IN tp_incinss VARCHAR(255), IN tp_incirrf VARCHAR(255), IN tp_incrpps VARCHAR(255), IN fl_incevento TINYINT(1), IN fl_inccalculoenio TINYINT(1), IN fl_incplanocarreira TINYINT(1), IN fl_incvaletransporte TINYINT(1))
BEGIN
  UPDATE Tipo_afastamento t SET
    t.ds_tipoafastamento = ds_tipoafastamento,
    t.fl_remunerado = fl_remunerado,
    t.cd_afastamentorais = cd_afastamentorais,
    t.cd_sefiprecisao = cd_sefiprecisao,
    t.cd_sefipretorno = cd_sefipretorno,
    t.cd_atopessoaltc = cd_atopessoaltc,
    t.fl_remuneracaodia = fl_remuneracaodia,
    t.sq_evento = sq_evento,
    t.fl_regimeproprio = fl_regimeproprio,
    t.fl_definitivo = fl_definitivo,
    t.ds_eventoexcluido = ds_eventoexcluido,
    t.tp_incinss = tp_incinss,
    t.tp_incirrf = tp_incirrf,
    t.tp_incrpps = tp_incrpps,
    t.fl_incevento = fl_incevento,
    t.fl_inccalculoenio = fl_inccalculoenio,
    t.fl_incplanocarreira = fl_incplanocarreira,
    t.fl_incvaletransporte = fl_incvaletransporte
  WHERE t.nu_cnpj = nu_cnpj AND t.tp_afastamento = tp_afastamento;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_afastamento$$
CREATE PROCEDURE pc_Tipo_afastamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN tp_afastamento VARCHAR(255), IN ds_tipoafastamento VARCHAR(255), IN fl_remunerado VARCHAR(255), IN cd_afastamentorais VARCHAR(255), IN cd_sefiprecisao VARCHAR(255), IN cd_sefipretorno VARCHAR(255), IN cd_atopessoaltc VARCHAR(255), IN fl_remuneracaodia VARCHAR(255), IN sq_evento VARCHAR(255), IN fl_regimeproprio VARCHAR(255), IN fl_definitivo VARCHAR(255), IN ds_eventoexcluido VARCHAR(255), IN tp_incinss VARCHAR(255), IN tp_incirrf VARCHAR(255), IN tp_incrpps VARCHAR(255), IN fl_incevento VARCHAR(255), IN fl_inccalculoenio VARCHAR(255), IN fl_incplanocarreira VARCHAR(255), IN fl_incvaletransporte VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_afastamento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (tp_afastamento IS NULL OR t.tp_afastamento = tp_afastamento)
    AND (ds_tipoafastamento IS NULL OR t.ds_tipoafastamento = ds_tipoafastamento)
    AND (fl_remunerado IS NULL OR t.fl_remunerado = ix_bit(fl_remunerado))
    AND (cd_afastamentorais IS NULL OR t.cd_afastamentorais = cd_afastamentorais)
    AND (cd_sefiprecisao IS NULL OR t.cd_sefiprecisao = cd_sefiprecisao)
    AND (cd_sefipretorno IS NULL OR t.cd_sefipretorno = cd_sefipretorno)
    AND (cd_atopessoaltc IS NULL OR t.cd_atopessoaltc = cd_atopessoaltc)
    AND (fl_remuneracaodia IS NULL OR t.fl_remuneracaodia = ix_bit(fl_remuneracaodia))
    AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
    AND (fl_regimeproprio IS NULL OR t.fl_regimeproprio = ix_bit(fl_regimeproprio))
    AND (fl_definitivo IS NULL OR t.fl_definitivo = ix_bit(fl_definitivo))
    AND (ds_eventoexcluido IS NULL OR t.ds_eventoexcluido = ds_eventoexcluido)
    AND (tp_incinss IS NULL OR t.tp_incinss = tp_incinss)
    AND (tp_incirrf IS NULL OR t.tp_incirrf = tp_incirrf)
    AND (tp_incrpps IS NULL OR t.tp_incrpps = tp_incrpps)
    AND (fl_incevento IS NULL OR t.fl_incevento = ix_bit(fl_incevento))
    AND (fl_inccalculoenio IS NULL OR t.fl_inccalculoenio = ix_bit(fl_inccalculoenio))
    AND (fl_incplanocarreira IS NULL OR t.fl_incplanocarreira = ix_bit(fl_incplanocarreira))
    AND (fl_incvaletransporte IS NULL OR t.fl_incvaletransporte = ix_bit(fl_incvaletransporte))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_afastamento, t.ds_tipoafastamento, t.ds_eventoexcluido) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.tp_afastamento;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_afastamento$$
CREATE PROCEDURE pe_Tipo_afastamento(IN nu_cnpj VARCHAR(255), IN tp_afastamento VARCHAR(255), IN ds_tipoafastamento VARCHAR(255), IN fl_remunerado VARCHAR(255), IN cd_afastamentorais VARCHAR(255), IN cd_sefiprecisao VARCHAR(255), IN cd_sefipretorno VARCHAR(255), IN cd_atopessoaltc VARCHAR(255), IN fl_remuneracaodia VARCHAR(255), IN sq_evento VARCHAR(255), IN fl_regimeproprio VARCHAR(255), IN fl_definitivo VARCHAR(255), IN ds_eventoexcluido VARCHAR(255), IN tp_incinss VARCHAR(255), IN tp_incirrf VARCHAR(255), IN tp_incrpps VARCHAR(255), IN fl_incevento VARCHAR(255), IN fl_inccalculoenio VARCHAR(255), IN fl_incplanocarreira VARCHAR(255), IN fl_incvaletransporte VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR tp_afastamento IS NOT NULL OR ds_tipoafastamento IS NOT NULL OR fl_remunerado IS NOT NULL OR cd_afastamentorais IS NOT NULL OR cd_sefiprecisao IS NOT NULL OR cd_sefipretorno IS NOT NULL OR cd_atopessoaltc IS NOT NULL OR fl_remuneracaodia IS NOT NULL OR sq_evento IS NOT NULL OR fl_regimeproprio IS NOT NULL OR fl_definitivo IS NOT NULL OR ds_eventoexcluido IS NOT NULL OR tp_incinss IS NOT NULL OR tp_incirrf IS NOT NULL OR tp_incrpps IS NOT NULL OR fl_incevento IS NOT NULL OR fl_inccalculoenio IS NOT NULL OR fl_incplanocarreira IS NOT NULL OR fl_incvaletransporte IS NOT NULL THEN
    DELETE t FROM Tipo_afastamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (tp_afastamento IS NULL OR t.tp_afastamento = tp_afastamento)
      AND (ds_tipoafastamento IS NULL OR t.ds_tipoafastamento = ds_tipoafastamento)
      AND (fl_remunerado IS NULL OR t.fl_remunerado = ix_bit(fl_remunerado))
      AND (cd_afastamentorais IS NULL OR t.cd_afastamentorais = cd_afastamentorais)
      AND (cd_sefiprecisao IS NULL OR t.cd_sefiprecisao = cd_sefiprecisao)
      AND (cd_sefipretorno IS NULL OR t.cd_sefipretorno = cd_sefipretorno)
      AND (cd_atopessoaltc IS NULL OR t.cd_atopessoaltc = cd_atopessoaltc)
      AND (fl_remuneracaodia IS NULL OR t.fl_remuneracaodia = ix_bit(fl_remuneracaodia))
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (fl_regimeproprio IS NULL OR t.fl_regimeproprio = ix_bit(fl_regimeproprio))
      AND (fl_definitivo IS NULL OR t.fl_definitivo = ix_bit(fl_definitivo))
      AND (ds_eventoexcluido IS NULL OR t.ds_eventoexcluido = ds_eventoexcluido)
      AND (tp_incinss IS NULL OR t.tp_incinss = tp_incinss)
      AND (tp_incirrf IS NULL OR t.tp_incirrf = tp_incirrf)
      AND (tp_incrpps IS NULL OR t.tp_incrpps = tp_incrpps)
      AND (fl_incevento IS NULL OR t.fl_incevento = ix_bit(fl_incevento))
      AND (fl_inccalculoenio IS NULL OR t.fl_inccalculoenio = ix_bit(fl_inccalculoenio))
      AND (fl_incplanocarreira IS NULL OR t.fl_incplanocarreira = ix_bit(fl_incplanocarreira))
      AND (fl_incvaletransporte IS NULL OR t.fl_incvaletransporte = ix_bit(fl_incvaletransporte));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_afastamento$$
CREATE PROCEDURE pi_Tipo_afastamento(INOUT tp_afastamento INT, IN nu_cnpj VARCHAR(20), IN ds_tipoafastamento TEXT, IN fl_remunerado TINYINT(1), IN cd_afastamentorais VARCHAR(255), IN cd_sefiprecisao VARCHAR(255), IN cd_sefipretorno VARCHAR(255), IN cd_atopessoaltc VARCHAR(255), IN fl_remuneracaodia TINYINT(1), IN sq_evento INT, IN fl_regimeproprio TINYINT(1), IN fl_definitivo TINYINT(1), IN ds_eventoexcluido TEXT, IN tp_incinss VARCHAR(255), IN tp_incirrf VARCHAR(255), IN tp_incrpps VARCHAR(255), IN fl_incevento TINYINT(1), IN fl_inccalculoenio TINYINT(1), IN fl_incplanocarreira TINYINT(1), IN fl_incvaletransporte TINYINT(1))
BEGIN
  IF IFNULL(tp_afastamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.tp_afastamento), 0) + 1 INTO tp_afastamento FROM Tipo_afastamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_afastamento (tp_afastamento, nu_cnpj, ds_tipoafastamento, fl_remunerado, cd_afastamentorais, cd_sefiprecisao, cd_sefipretorno, cd_atopessoaltc, fl_remuneracaodia, sq_evento, fl_regimeproprio, fl_definitivo, ds_eventoexcluido, tp_incinss, tp_incirrf, tp_incrpps, fl_incevento, fl_inccalculoenio, fl_incplanocarreira, fl_incvaletransporte)
  VALUES (tp_afastamento, nu_cnpj, ds_tipoafastamento, fl_remunerado, cd_afastamentorais, cd_sefiprecisao, cd_sefipretorno, cd_atopessoaltc, fl_remuneracaodia, sq_evento, fl_regimeproprio, fl_definitivo, ds_eventoexcluido, tp_incinss, tp_incirrf, tp_incrpps, fl_incevento, fl_inccalculoenio, fl_incplanocarreira, fl_incvaletransporte);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_participante_convenio$$
CREATE PROCEDURE pc_Tipo_participante_convenio(IN busca VARCHAR(255), IN tp_participante VARCHAR(255), IN nm_tipoparticipante VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_participante_convenio t
  WHERE (tp_participante IS NULL OR t.tp_participante = tp_participante)
    AND (nm_tipoparticipante IS NULL OR t.nm_tipoparticipante = nm_tipoparticipante)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_participante, t.nm_tipoparticipante) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_participante;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_regime_funcionario$$
CREATE PROCEDURE pc_Tipo_regime_funcionario(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_tipo VARCHAR(255), IN nm_tiporegime VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_regime_funcionario t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_tipo IS NULL OR t.sq_tipo = sq_tipo)
    AND (nm_tiporegime IS NULL OR t.nm_tiporegime = nm_tiporegime)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipo, t.nm_tiporegime) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_tipo;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_treinamento$$
CREATE PROCEDURE pc_Tipo_treinamento(IN busca VARCHAR(255), IN sq_tipotreinamento VARCHAR(255), IN nm_tipotreinamento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_treinamento t
  WHERE (sq_tipotreinamento IS NULL OR t.sq_tipotreinamento = sq_tipotreinamento)
    AND (nm_tipotreinamento IS NULL OR t.nm_tipotreinamento = nm_tipotreinamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipotreinamento, t.nm_tipotreinamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipotreinamento;
END$$

DROP PROCEDURE IF EXISTS pa_Treinamento$$
CREATE PROCEDURE pa_Treinamento(IN nu_cnpj VARCHAR(20), IN sq_treinamento INT, IN nm_treinamento VARCHAR(255), IN qt_cargahoraria INT, IN vl_custo DECIMAL(18,2), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN sq_tipotreinamento INT, IN cd_areaconhecimento INT, IN nu_cnpjcpffornecredor VARCHAR(30))
BEGIN
  UPDATE Treinamento t SET
    t.nm_treinamento = nm_treinamento,
    t.qt_cargahoraria = qt_cargahoraria,
    t.vl_custo = vl_custo,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.sq_tipotreinamento = sq_tipotreinamento,
    t.cd_areaconhecimento = cd_areaconhecimento,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_treinamento = sq_treinamento;
END$$

DROP PROCEDURE IF EXISTS pe_Treinamento$$
CREATE PROCEDURE pe_Treinamento(IN nu_cnpj VARCHAR(255), IN sq_treinamento VARCHAR(255), IN nm_treinamento VARCHAR(255), IN qt_cargahoraria VARCHAR(255), IN vl_custo VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_fim VARCHAR(255), IN sq_tipotreinamento VARCHAR(255), IN cd_areaconhecimento VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_treinamento IS NOT NULL OR nm_treinamento IS NOT NULL OR qt_cargahoraria IS NOT NULL OR vl_custo IS NOT NULL OR dt_inicio IS NOT NULL OR dt_fim IS NOT NULL OR sq_tipotreinamento IS NOT NULL OR cd_areaconhecimento IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL THEN
    DELETE t FROM Treinamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_treinamento IS NULL OR t.sq_treinamento = sq_treinamento)
      AND (nm_treinamento IS NULL OR t.nm_treinamento = nm_treinamento)
      AND (qt_cargahoraria IS NULL OR t.qt_cargahoraria = qt_cargahoraria)
      AND (vl_custo IS NULL OR t.vl_custo = vl_custo)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_fim IS NULL OR t.dt_fim = ix_data(dt_fim))
      AND (sq_tipotreinamento IS NULL OR t.sq_tipotreinamento = sq_tipotreinamento)
      AND (cd_areaconhecimento IS NULL OR t.cd_areaconhecimento = cd_areaconhecimento)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Treinamento$$
CREATE PROCEDURE pi_Treinamento(INOUT sq_treinamento INT, IN nu_cnpj VARCHAR(20), IN nm_treinamento VARCHAR(255), IN qt_cargahoraria INT, IN vl_custo DECIMAL(18,2), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN sq_tipotreinamento INT, IN cd_areaconhecimento INT, IN nu_cnpjcpffornecredor VARCHAR(30))
BEGIN
  IF IFNULL(sq_treinamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_treinamento), 0) + 1 INTO sq_treinamento FROM Treinamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Treinamento (sq_treinamento, nu_cnpj, nm_treinamento, qt_cargahoraria, vl_custo, dt_inicio, dt_fim, sq_tipotreinamento, cd_areaconhecimento, nu_cnpjcpffornecredor)
  VALUES (sq_treinamento, nu_cnpj, nm_treinamento, qt_cargahoraria, vl_custo, dt_inicio, dt_fim, sq_tipotreinamento, cd_areaconhecimento, nu_cnpjcpffornecredor);
END$$

DELIMITER ;
