-- Tributos (TRI): the generic pi_/pa_/pe_/pc_/_Existe procedures that the tax screens reach and database/20_procs_*.sql
-- lacks (same pattern), then the custom pd_ procedures of the tax jobs, worked out from their callers (what they pass in,
-- what they read out).
DELIMITER $$

-- Generic procedures

DROP PROCEDURE IF EXISTS pc_Parametros$$
CREATE PROCEDURE pc_Parametros(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_mesreferencia VARCHAR(255), IN dt_mescompetencia VARCHAR(255), IN dt_fechamentodiario VARCHAR(255), IN dt_iniciopublicacao VARCHAR(255), IN dt_bloqueioempordinario VARCHAR(255), IN fl_anoencerrado VARCHAR(255), IN fl_mais50000habitantes VARCHAR(255), IN fl_relatoriosfiscaissemestrais VARCHAR(255), IN tp_periodorelatoriosfiscais VARCHAR(255), IN fl_chequeavulso VARCHAR(255), IN fl_liqporempenho VARCHAR(255), IN fl_imprimirdata VARCHAR(255), IN fl_renumeraranulempenho VARCHAR(255), IN fl_renumerarrefempenho VARCHAR(255), IN fl_renumeraranulliq VARCHAR(255), IN fl_renumeraranulpag VARCHAR(255), IN fl_renumerarempenho VARCHAR(255), IN fl_renumerarguia VARCHAR(255), IN fl_renumerarrestituicao VARCHAR(255), IN fl_renumerarliquidacao VARCHAR(255), IN fl_renumerarfinanceiro VARCHAR(255), IN fl_renumerarpagamento VARCHAR(255), IN qt_diaspublicacao VARCHAR(255), IN nu_digitosreceita VARCHAR(255), IN nu_digitosdespesa VARCHAR(255), IN fl_planostn VARCHAR(255), IN fl_integrado VARCHAR(255), IN ds_integrado VARCHAR(255), IN fl_bloqueiasdemanalise VARCHAR(255), IN fl_pagarporfonte VARCHAR(255), IN fl_trabalhasd VARCHAR(255), IN fl_resolucao296tce VARCHAR(255), IN fl_fecharcredito VARCHAR(255), IN fl_fecharcreditofonte VARCHAR(255), IN fl_orcmodalidade VARCHAR(255), IN fl_ldoporprograma VARCHAR(255), IN fl_ldoporunidorcamentaria VARCHAR(255), IN fl_assinaturapagrec VARCHAR(255), IN fl_geraaberturarp VARCHAR(255), IN fl_expdadoscomplementares VARCHAR(255), IN fl_fornecedorsd VARCHAR(255), IN fl_dirfconsolidada VARCHAR(255), IN fl_baixarextranegativa VARCHAR(255), IN fl_alterarvaloritemsd VARCHAR(255), IN fl_controladdrretencaoativo VARCHAR(255), IN fl_emailpagamentofornecedor VARCHAR(255), IN fl_exibirassinaturadigitalizada VARCHAR(255), IN fl_validasaldocronograma VARCHAR(255), IN fl_validasaldocronogramasd VARCHAR(255), IN tp_periodocronograma VARCHAR(255), IN fl_numeracaodiaria VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN ds_linkportal VARCHAR(255), IN nm_contador VARCHAR(255), IN im_assinaturacontador VARCHAR(255), IN im_assinaturaprefeito VARCHAR(255), IN dt_mesrh VARCHAR(255), IN dt_mescompetenciarh VARCHAR(255), IN dt_mesalmoxarifado VARCHAR(255), IN dt_mespatrimonio VARCHAR(255), IN dt_mestributos VARCHAR(255), IN dt_meslicitacao VARCHAR(255), IN dt_mesfrota VARCHAR(255), IN fl_autorizarequisicao VARCHAR(255), IN ds_regimeproprio VARCHAR(255), IN fl_abonoferias VARCHAR(255), IN fl_agrupareventos13 VARCHAR(255), IN fl_agrupareventosparcelafinal13 VARCHAR(255), IN fl_anteciparferias VARCHAR(255), IN fl_apenastercoferias VARCHAR(255), IN fl_assinaturaprefeitorh VARCHAR(255), IN fl_calcularenioafastamento VARCHAR(255), IN fl_descontarfaltadsrferiado VARCHAR(255), IN fl_descontarfaltadsrferiado2 VARCHAR(255), IN fl_eniocargoefetivo VARCHAR(255), IN fl_exibirafastamentofolha VARCHAR(255), IN fl_faltadia VARCHAR(255), IN fl_fecharmesrhnaoverificaatoadm VARCHAR(255), IN fl_feriasmesposterioraogozo VARCHAR(255), IN fl_fgts VARCHAR(255), IN fl_horaextrasobrerem VARCHAR(255), IN fl_ignorarcalculoferiassistema VARCHAR(255), IN fl_insalubridadesobrebase VARCHAR(255), IN fl_matriculaautomatica VARCHAR(255), IN fl_mediaferias13seismeses VARCHAR(255), IN fl_mediaprimeiraparcela13 VARCHAR(255), IN fl_mescontabilferiasigualmesreferencia VARCHAR(255), IN fl_pagar13mesaniversario VARCHAR(255), IN fl_pagar13mesestrab VARCHAR(255), IN fl_pagarmediaferias13aut VARCHAR(255), IN fl_pagcontribuicasindbase VARCHAR(255), IN fl_periculosidadesobrebase VARCHAR(255), IN fl_tercoferias VARCHAR(255), IN fl_tercoferiasmesdegozo VARCHAR(255), IN fl_trabalhapagamentorh VARCHAR(255), IN nu_percprimeiraparcela13 VARCHAR(255), IN qt_mesesprimeiraparcela13 VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parametros t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (dt_mesreferencia IS NULL OR t.dt_mesreferencia = dt_mesreferencia)
    AND (dt_mescompetencia IS NULL OR t.dt_mescompetencia = dt_mescompetencia)
    AND (dt_fechamentodiario IS NULL OR t.dt_fechamentodiario = ix_data(dt_fechamentodiario))
    AND (dt_iniciopublicacao IS NULL OR t.dt_iniciopublicacao = ix_data(dt_iniciopublicacao))
    AND (dt_bloqueioempordinario IS NULL OR t.dt_bloqueioempordinario = ix_data(dt_bloqueioempordinario))
    AND (fl_anoencerrado IS NULL OR t.fl_anoencerrado = ix_bit(fl_anoencerrado))
    AND (fl_mais50000habitantes IS NULL OR t.fl_mais50000habitantes = ix_bit(fl_mais50000habitantes))
    AND (fl_relatoriosfiscaissemestrais IS NULL OR t.fl_relatoriosfiscaissemestrais = ix_bit(fl_relatoriosfiscaissemestrais))
    AND (tp_periodorelatoriosfiscais IS NULL OR t.tp_periodorelatoriosfiscais = tp_periodorelatoriosfiscais)
    AND (fl_chequeavulso IS NULL OR t.fl_chequeavulso = ix_bit(fl_chequeavulso))
    AND (fl_liqporempenho IS NULL OR t.fl_liqporempenho = ix_bit(fl_liqporempenho))
    AND (fl_imprimirdata IS NULL OR t.fl_imprimirdata = ix_bit(fl_imprimirdata))
    AND (fl_renumeraranulempenho IS NULL OR t.fl_renumeraranulempenho = ix_bit(fl_renumeraranulempenho))
    AND (fl_renumerarrefempenho IS NULL OR t.fl_renumerarrefempenho = ix_bit(fl_renumerarrefempenho))
    AND (fl_renumeraranulliq IS NULL OR t.fl_renumeraranulliq = ix_bit(fl_renumeraranulliq))
    AND (fl_renumeraranulpag IS NULL OR t.fl_renumeraranulpag = ix_bit(fl_renumeraranulpag))
    AND (fl_renumerarempenho IS NULL OR t.fl_renumerarempenho = ix_bit(fl_renumerarempenho))
    AND (fl_renumerarguia IS NULL OR t.fl_renumerarguia = ix_bit(fl_renumerarguia))
    AND (fl_renumerarrestituicao IS NULL OR t.fl_renumerarrestituicao = ix_bit(fl_renumerarrestituicao))
    AND (fl_renumerarliquidacao IS NULL OR t.fl_renumerarliquidacao = ix_bit(fl_renumerarliquidacao))
    AND (fl_renumerarfinanceiro IS NULL OR t.fl_renumerarfinanceiro = ix_bit(fl_renumerarfinanceiro))
    AND (fl_renumerarpagamento IS NULL OR t.fl_renumerarpagamento = ix_bit(fl_renumerarpagamento))
    AND (qt_diaspublicacao IS NULL OR t.qt_diaspublicacao = qt_diaspublicacao)
    AND (nu_digitosreceita IS NULL OR t.nu_digitosreceita = nu_digitosreceita)
    AND (nu_digitosdespesa IS NULL OR t.nu_digitosdespesa = nu_digitosdespesa)
    AND (fl_planostn IS NULL OR t.fl_planostn = ix_bit(fl_planostn))
    AND (fl_integrado IS NULL OR t.fl_integrado = ix_bit(fl_integrado))
    AND (ds_integrado IS NULL OR t.ds_integrado = ds_integrado)
    AND (fl_bloqueiasdemanalise IS NULL OR t.fl_bloqueiasdemanalise = ix_bit(fl_bloqueiasdemanalise))
    AND (fl_pagarporfonte IS NULL OR t.fl_pagarporfonte = ix_bit(fl_pagarporfonte))
    AND (fl_trabalhasd IS NULL OR t.fl_trabalhasd = ix_bit(fl_trabalhasd))
    AND (fl_resolucao296tce IS NULL OR t.fl_resolucao296tce = ix_bit(fl_resolucao296tce))
    AND (fl_fecharcredito IS NULL OR t.fl_fecharcredito = ix_bit(fl_fecharcredito))
    AND (fl_fecharcreditofonte IS NULL OR t.fl_fecharcreditofonte = ix_bit(fl_fecharcreditofonte))
    AND (fl_orcmodalidade IS NULL OR t.fl_orcmodalidade = ix_bit(fl_orcmodalidade))
    AND (fl_ldoporprograma IS NULL OR t.fl_ldoporprograma = ix_bit(fl_ldoporprograma))
    AND (fl_ldoporunidorcamentaria IS NULL OR t.fl_ldoporunidorcamentaria = ix_bit(fl_ldoporunidorcamentaria))
    AND (fl_assinaturapagrec IS NULL OR t.fl_assinaturapagrec = ix_bit(fl_assinaturapagrec))
    AND (fl_geraaberturarp IS NULL OR t.fl_geraaberturarp = ix_bit(fl_geraaberturarp))
    AND (fl_expdadoscomplementares IS NULL OR t.fl_expdadoscomplementares = ix_bit(fl_expdadoscomplementares))
    AND (fl_fornecedorsd IS NULL OR t.fl_fornecedorsd = ix_bit(fl_fornecedorsd))
    AND (fl_dirfconsolidada IS NULL OR t.fl_dirfconsolidada = ix_bit(fl_dirfconsolidada))
    AND (fl_baixarextranegativa IS NULL OR t.fl_baixarextranegativa = ix_bit(fl_baixarextranegativa))
    AND (fl_alterarvaloritemsd IS NULL OR t.fl_alterarvaloritemsd = ix_bit(fl_alterarvaloritemsd))
    AND (fl_controladdrretencaoativo IS NULL OR t.fl_controladdrretencaoativo = ix_bit(fl_controladdrretencaoativo))
    AND (fl_emailpagamentofornecedor IS NULL OR t.fl_emailpagamentofornecedor = ix_bit(fl_emailpagamentofornecedor))
    AND (fl_exibirassinaturadigitalizada IS NULL OR t.fl_exibirassinaturadigitalizada = ix_bit(fl_exibirassinaturadigitalizada))
    AND (fl_validasaldocronograma IS NULL OR t.fl_validasaldocronograma = ix_bit(fl_validasaldocronograma))
    AND (fl_validasaldocronogramasd IS NULL OR t.fl_validasaldocronogramasd = ix_bit(fl_validasaldocronogramasd))
    AND (tp_periodocronograma IS NULL OR t.tp_periodocronograma = tp_periodocronograma)
    AND (fl_numeracaodiaria IS NULL OR t.fl_numeracaodiaria = ix_bit(fl_numeracaodiaria))
    AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
    AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (ds_linkportal IS NULL OR t.ds_linkportal = ds_linkportal)
    AND (nm_contador IS NULL OR t.nm_contador = nm_contador)
    AND (im_assinaturacontador IS NULL OR t.im_assinaturacontador = im_assinaturacontador)
    AND (im_assinaturaprefeito IS NULL OR t.im_assinaturaprefeito = im_assinaturaprefeito)
    AND (dt_mesrh IS NULL OR t.dt_mesrh = dt_mesrh)
    AND (dt_mescompetenciarh IS NULL OR t.dt_mescompetenciarh = dt_mescompetenciarh)
    AND (dt_mesalmoxarifado IS NULL OR t.dt_mesalmoxarifado = dt_mesalmoxarifado)
    AND (dt_mespatrimonio IS NULL OR t.dt_mespatrimonio = dt_mespatrimonio)
    AND (dt_mestributos IS NULL OR t.dt_mestributos = dt_mestributos)
    AND (dt_meslicitacao IS NULL OR t.dt_meslicitacao = dt_meslicitacao)
    AND (dt_mesfrota IS NULL OR t.dt_mesfrota = dt_mesfrota)
    AND (fl_autorizarequisicao IS NULL OR t.fl_autorizarequisicao = ix_bit(fl_autorizarequisicao))
    AND (ds_regimeproprio IS NULL OR t.ds_regimeproprio = ds_regimeproprio)
    AND (fl_abonoferias IS NULL OR t.fl_abonoferias = ix_bit(fl_abonoferias))
    AND (fl_agrupareventos13 IS NULL OR t.fl_agrupareventos13 = ix_bit(fl_agrupareventos13))
    AND (fl_agrupareventosparcelafinal13 IS NULL OR t.fl_agrupareventosparcelafinal13 = ix_bit(fl_agrupareventosparcelafinal13))
    AND (fl_anteciparferias IS NULL OR t.fl_anteciparferias = ix_bit(fl_anteciparferias))
    AND (fl_apenastercoferias IS NULL OR t.fl_apenastercoferias = ix_bit(fl_apenastercoferias))
    AND (fl_assinaturaprefeitorh IS NULL OR t.fl_assinaturaprefeitorh = ix_bit(fl_assinaturaprefeitorh))
    AND (fl_calcularenioafastamento IS NULL OR t.fl_calcularenioafastamento = ix_bit(fl_calcularenioafastamento))
    AND (fl_descontarfaltadsrferiado IS NULL OR t.fl_descontarfaltadsrferiado = ix_bit(fl_descontarfaltadsrferiado))
    AND (fl_descontarfaltadsrferiado2 IS NULL OR t.fl_descontarfaltadsrferiado2 = ix_bit(fl_descontarfaltadsrferiado2))
    AND (fl_eniocargoefetivo IS NULL OR t.fl_eniocargoefetivo = ix_bit(fl_eniocargoefetivo))
    AND (fl_exibirafastamentofolha IS NULL OR t.fl_exibirafastamentofolha = ix_bit(fl_exibirafastamentofolha))
    AND (fl_faltadia IS NULL OR t.fl_faltadia = ix_bit(fl_faltadia))
    AND (fl_fecharmesrhnaoverificaatoadm IS NULL OR t.fl_fecharmesrhnaoverificaatoadm = ix_bit(fl_fecharmesrhnaoverificaatoadm))
    AND (fl_feriasmesposterioraogozo IS NULL OR t.fl_feriasmesposterioraogozo = ix_bit(fl_feriasmesposterioraogozo))
    AND (fl_fgts IS NULL OR t.fl_fgts = ix_bit(fl_fgts))
    AND (fl_horaextrasobrerem IS NULL OR t.fl_horaextrasobrerem = ix_bit(fl_horaextrasobrerem))
    AND (fl_ignorarcalculoferiassistema IS NULL OR t.fl_ignorarcalculoferiassistema = ix_bit(fl_ignorarcalculoferiassistema))
    AND (fl_insalubridadesobrebase IS NULL OR t.fl_insalubridadesobrebase = ix_bit(fl_insalubridadesobrebase))
    AND (fl_matriculaautomatica IS NULL OR t.fl_matriculaautomatica = ix_bit(fl_matriculaautomatica))
    AND (fl_mediaferias13seismeses IS NULL OR t.fl_mediaferias13seismeses = ix_bit(fl_mediaferias13seismeses))
    AND (fl_mediaprimeiraparcela13 IS NULL OR t.fl_mediaprimeiraparcela13 = ix_bit(fl_mediaprimeiraparcela13))
    AND (fl_mescontabilferiasigualmesreferencia IS NULL OR t.fl_mescontabilferiasigualmesreferencia = ix_bit(fl_mescontabilferiasigualmesreferencia))
    AND (fl_pagar13mesaniversario IS NULL OR t.fl_pagar13mesaniversario = ix_bit(fl_pagar13mesaniversario))
    AND (fl_pagar13mesestrab IS NULL OR t.fl_pagar13mesestrab = ix_bit(fl_pagar13mesestrab))
    AND (fl_pagarmediaferias13aut IS NULL OR t.fl_pagarmediaferias13aut = ix_bit(fl_pagarmediaferias13aut))
    AND (fl_pagcontribuicasindbase IS NULL OR t.fl_pagcontribuicasindbase = ix_bit(fl_pagcontribuicasindbase))
    AND (fl_periculosidadesobrebase IS NULL OR t.fl_periculosidadesobrebase = ix_bit(fl_periculosidadesobrebase))
    AND (fl_tercoferias IS NULL OR t.fl_tercoferias = ix_bit(fl_tercoferias))
    AND (fl_tercoferiasmesdegozo IS NULL OR t.fl_tercoferiasmesdegozo = ix_bit(fl_tercoferiasmesdegozo))
    AND (fl_trabalhapagamentorh IS NULL OR t.fl_trabalhapagamentorh = ix_bit(fl_trabalhapagamentorh))
    AND (nu_percprimeiraparcela13 IS NULL OR t.nu_percprimeiraparcela13 = nu_percprimeiraparcela13)
    AND (qt_mesesprimeiraparcela13 IS NULL OR t.qt_mesesprimeiraparcela13 = qt_mesesprimeiraparcela13)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.dt_ano, t.dt_mesreferencia, t.dt_mescompetencia, t.tp_periodorelatoriosfiscais, t.ds_integrado, t.tp_periodocronograma, t.cd_orgao, t.cd_unidorcamentaria, t.ds_linkportal, t.nm_contador, t.dt_mesrh, t.dt_mescompetenciarh, t.dt_mesalmoxarifado, t.dt_mespatrimonio, t.dt_mestributos, t.dt_meslicitacao, t.dt_mesfrota, t.ds_regimeproprio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

DROP PROCEDURE IF EXISTS pi_Bairro$$
CREATE PROCEDURE pi_Bairro(INOUT sq_bairro INT, IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_zona INT)
BEGIN
  IF IFNULL(sq_bairro, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_bairro), 0) + 1 INTO sq_bairro FROM Bairro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Bairro (sq_bairro, nm_bairro, nu_cnpj, sq_zona)
  VALUES (sq_bairro, nm_bairro, nu_cnpj, sq_zona);
END$$

DROP PROCEDURE IF EXISTS pa_Bairro$$
CREATE PROCEDURE pa_Bairro(IN sq_bairro INT, IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_zona INT)
BEGIN
  UPDATE Bairro t SET
    t.nm_bairro = nm_bairro,
    t.sq_zona = sq_zona
  WHERE t.sq_bairro = sq_bairro AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Bairro$$
CREATE PROCEDURE pe_Bairro(IN sq_bairro VARCHAR(255), IN nm_bairro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_zona VARCHAR(255))
BEGIN
  IF sq_bairro IS NOT NULL OR nm_bairro IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_zona IS NOT NULL THEN
    DELETE t FROM Bairro t
    WHERE (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_zona IS NULL OR t.sq_zona = sq_zona);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Bairro_Existe$$
CREATE FUNCTION pc_Bairro_Existe(sq_bairro VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Bairro t
    WHERE (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Zona$$
CREATE PROCEDURE pi_Zona(INOUT sq_zona INT, IN nu_cnpj VARCHAR(20), IN nm_zona VARCHAR(255))
BEGIN
  IF IFNULL(sq_zona, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_zona), 0) + 1 INTO sq_zona FROM Zona t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Zona (sq_zona, nu_cnpj, nm_zona)
  VALUES (sq_zona, nu_cnpj, nm_zona);
END$$

DROP PROCEDURE IF EXISTS pa_Zona$$
CREATE PROCEDURE pa_Zona(IN sq_zona INT, IN nu_cnpj VARCHAR(20), IN nm_zona VARCHAR(255))
BEGIN
  UPDATE Zona t SET
    t.nm_zona = nm_zona
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_zona = sq_zona;
END$$

DROP PROCEDURE IF EXISTS pe_Zona$$
CREATE PROCEDURE pe_Zona(IN sq_zona VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_zona VARCHAR(255))
BEGIN
  IF sq_zona IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_zona IS NOT NULL THEN
    DELETE t FROM Zona t
    WHERE (sq_zona IS NULL OR t.sq_zona = sq_zona)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_zona IS NULL OR t.nm_zona = nm_zona);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Zona$$
CREATE PROCEDURE pc_Zona(IN busca VARCHAR(255), IN sq_zona VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_zona VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Zona t
  WHERE (sq_zona IS NULL OR t.sq_zona = sq_zona)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_zona IS NULL OR t.nm_zona = nm_zona)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_zona, t.nm_zona) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_zona;
END$$

DROP FUNCTION IF EXISTS pc_Zona_Existe$$
CREATE FUNCTION pc_Zona_Existe(nu_cnpj VARCHAR(255), sq_zona VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Zona t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_zona IS NULL OR t.sq_zona = sq_zona));
END$$

DROP PROCEDURE IF EXISTS pi_Distrito$$
CREATE PROCEDURE pi_Distrito(INOUT sq_distrito INT, IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_distrito, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_distrito), 0) + 1 INTO sq_distrito FROM Distrito t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Distrito (sq_distrito, nm_distrito, nu_cnpj)
  VALUES (sq_distrito, nm_distrito, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Distrito$$
CREATE PROCEDURE pa_Distrito(IN sq_distrito INT, IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Distrito t SET
    t.nm_distrito = nm_distrito
  WHERE t.sq_distrito = sq_distrito AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Distrito$$
CREATE PROCEDURE pe_Distrito(IN sq_distrito VARCHAR(255), IN nm_distrito VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_distrito IS NOT NULL OR nm_distrito IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Distrito t
    WHERE (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nm_distrito IS NULL OR t.nm_distrito = nm_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Distrito_Existe$$
CREATE FUNCTION pc_Distrito_Existe(sq_distrito VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Distrito t
    WHERE (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Setor_municipio$$
CREATE PROCEDURE pi_Setor_municipio(INOUT sq_setor INT, IN nm_setor VARCHAR(255), IN sq_distrito INT, IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_setor, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_setor), 0) + 1 INTO sq_setor FROM Setor_municipio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Setor_municipio (sq_setor, nm_setor, sq_distrito, nu_cnpj)
  VALUES (sq_setor, nm_setor, sq_distrito, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Setor_municipio$$
CREATE PROCEDURE pa_Setor_municipio(IN sq_setor INT, IN nm_setor VARCHAR(255), IN sq_distrito INT, IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Setor_municipio t SET
    t.nm_setor = nm_setor,
    t.sq_distrito = sq_distrito
  WHERE t.sq_setor = sq_setor AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Setor_municipio$$
CREATE PROCEDURE pe_Setor_municipio(IN sq_setor VARCHAR(255), IN nm_setor VARCHAR(255), IN sq_distrito VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_setor IS NOT NULL OR nm_setor IS NOT NULL OR sq_distrito IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Setor_municipio t
    WHERE (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (nm_setor IS NULL OR t.nm_setor = nm_setor)
      AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Setor_municipio_Existe$$
CREATE FUNCTION pc_Setor_municipio_Existe(sq_setor VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Setor_municipio t
    WHERE (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Quadra$$
CREATE PROCEDURE pi_Quadra(INOUT sq_quadra INT, IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_quadra INT)
BEGIN
  IF IFNULL(sq_quadra, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_quadra), 0) + 1 INTO sq_quadra FROM Quadra t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Quadra (sq_quadra, nm_quadra, nu_cnpj, nu_quadra)
  VALUES (sq_quadra, nm_quadra, nu_cnpj, nu_quadra);
END$$

DROP PROCEDURE IF EXISTS pa_Quadra$$
CREATE PROCEDURE pa_Quadra(IN sq_quadra INT, IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_quadra INT)
BEGIN
  UPDATE Quadra t SET
    t.nm_quadra = nm_quadra,
    t.nu_quadra = nu_quadra
  WHERE t.sq_quadra = sq_quadra AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Quadra$$
CREATE PROCEDURE pe_Quadra(IN sq_quadra VARCHAR(255), IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_quadra VARCHAR(255))
BEGIN
  IF sq_quadra IS NOT NULL OR nm_quadra IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_quadra IS NOT NULL THEN
    DELETE t FROM Quadra t
    WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
      AND (nm_quadra IS NULL OR t.nm_quadra = nm_quadra)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Quadra$$
CREATE PROCEDURE pc_Quadra(IN busca VARCHAR(255), IN sq_quadra VARCHAR(255), IN nm_quadra VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_quadra VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Quadra t
  WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
    AND (nm_quadra IS NULL OR t.nm_quadra = nm_quadra)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_quadra, t.nm_quadra) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_quadra, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Quadra_Existe$$
CREATE FUNCTION pc_Quadra_Existe(sq_quadra VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Quadra t
    WHERE (sq_quadra IS NULL OR t.sq_quadra = sq_quadra)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Secao$$
CREATE PROCEDURE pi_Secao(INOUT sq_secao INT, IN nu_cnpj VARCHAR(20), IN nm_secao VARCHAR(255), IN nu_secao INT)
BEGIN
  IF IFNULL(sq_secao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_secao), 0) + 1 INTO sq_secao FROM Secao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Secao (sq_secao, nu_cnpj, nm_secao, nu_secao)
  VALUES (sq_secao, nu_cnpj, nm_secao, nu_secao);
END$$

DROP PROCEDURE IF EXISTS pa_Secao$$
CREATE PROCEDURE pa_Secao(IN sq_secao INT, IN nu_cnpj VARCHAR(20), IN nm_secao VARCHAR(255), IN nu_secao INT)
BEGIN
  UPDATE Secao t SET
    t.nm_secao = nm_secao,
    t.nu_secao = nu_secao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_secao = sq_secao;
END$$

DROP PROCEDURE IF EXISTS pe_Secao$$
CREATE PROCEDURE pe_Secao(IN sq_secao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_secao VARCHAR(255), IN nu_secao VARCHAR(255))
BEGIN
  IF sq_secao IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_secao IS NOT NULL OR nu_secao IS NOT NULL THEN
    DELETE t FROM Secao t
    WHERE (sq_secao IS NULL OR t.sq_secao = sq_secao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_secao IS NULL OR t.nm_secao = nm_secao)
      AND (nu_secao IS NULL OR t.nu_secao = nu_secao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Secao$$
CREATE PROCEDURE pc_Secao(IN busca VARCHAR(255), IN sq_secao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_secao VARCHAR(255), IN nu_secao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Secao t
  WHERE (sq_secao IS NULL OR t.sq_secao = sq_secao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_secao IS NULL OR t.nm_secao = nm_secao)
    AND (nu_secao IS NULL OR t.nu_secao = nu_secao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_secao, t.nm_secao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_secao;
END$$

DROP FUNCTION IF EXISTS pc_Secao_Existe$$
CREATE FUNCTION pc_Secao_Existe(nu_cnpj VARCHAR(255), sq_secao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Secao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_secao IS NULL OR t.sq_secao = sq_secao));
END$$

DROP PROCEDURE IF EXISTS pi_Condominio$$
CREATE PROCEDURE pi_Condominio(INOUT sq_condominio INT, IN nu_cnpj VARCHAR(20), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado DECIMAL(18,4), IN sq_logradouro INT, IN sq_bairro INT, IN tp_condominio INT)
BEGIN
  IF IFNULL(sq_condominio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_condominio), 0) + 1 INTO sq_condominio FROM Condominio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Condominio (sq_condominio, nu_cnpj, nu_logradouro, nm_condominio, qt_metroquadrado, sq_logradouro, sq_bairro, tp_condominio)
  VALUES (sq_condominio, nu_cnpj, nu_logradouro, nm_condominio, qt_metroquadrado, sq_logradouro, sq_bairro, tp_condominio);
END$$

DROP PROCEDURE IF EXISTS pa_Condominio$$
CREATE PROCEDURE pa_Condominio(IN sq_condominio INT, IN nu_cnpj VARCHAR(20), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado DECIMAL(18,4), IN sq_logradouro INT, IN sq_bairro INT, IN tp_condominio INT)
BEGIN
  UPDATE Condominio t SET
    t.nu_logradouro = nu_logradouro,
    t.nm_condominio = nm_condominio,
    t.qt_metroquadrado = qt_metroquadrado,
    t.sq_logradouro = sq_logradouro,
    t.sq_bairro = sq_bairro,
    t.tp_condominio = tp_condominio
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_condominio = sq_condominio;
END$$

DROP PROCEDURE IF EXISTS pe_Condominio$$
CREATE PROCEDURE pe_Condominio(IN sq_condominio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_bairro VARCHAR(255), IN tp_condominio VARCHAR(255))
BEGIN
  IF sq_condominio IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_logradouro IS NOT NULL OR nm_condominio IS NOT NULL OR qt_metroquadrado IS NOT NULL OR sq_logradouro IS NOT NULL OR sq_bairro IS NOT NULL OR tp_condominio IS NOT NULL THEN
    DELETE t FROM Condominio t
    WHERE (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nm_condominio IS NULL OR t.nm_condominio = nm_condominio)
      AND (qt_metroquadrado IS NULL OR t.qt_metroquadrado = qt_metroquadrado)
      AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
      AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (tp_condominio IS NULL OR t.tp_condominio = tp_condominio);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Condominio$$
CREATE PROCEDURE pc_Condominio(IN busca VARCHAR(255), IN sq_condominio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nm_condominio VARCHAR(255), IN qt_metroquadrado VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_bairro VARCHAR(255), IN tp_condominio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Condominio t
  WHERE (sq_condominio IS NULL OR t.sq_condominio = sq_condominio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nm_condominio IS NULL OR t.nm_condominio = nm_condominio)
    AND (qt_metroquadrado IS NULL OR t.qt_metroquadrado = qt_metroquadrado)
    AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (tp_condominio IS NULL OR t.tp_condominio = tp_condominio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_condominio, t.nu_logradouro, t.nm_condominio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_condominio;
END$$

DROP FUNCTION IF EXISTS pc_Condominio_Existe$$
CREATE FUNCTION pc_Condominio_Existe(nu_cnpj VARCHAR(255), sq_condominio VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Condominio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_condominio IS NULL OR t.sq_condominio = sq_condominio));
END$$

DROP PROCEDURE IF EXISTS pi_Mercado$$
CREATE PROCEDURE pi_Mercado(INOUT sq_mercado INT, IN nu_cnpj VARCHAR(20), IN nm_mercado VARCHAR(255))
BEGIN
  IF IFNULL(sq_mercado, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_mercado), 0) + 1 INTO sq_mercado FROM Mercado t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Mercado (sq_mercado, nu_cnpj, nm_mercado)
  VALUES (sq_mercado, nu_cnpj, nm_mercado);
END$$

DROP PROCEDURE IF EXISTS pa_Mercado$$
CREATE PROCEDURE pa_Mercado(IN sq_mercado INT, IN nu_cnpj VARCHAR(20), IN nm_mercado VARCHAR(255))
BEGIN
  UPDATE Mercado t SET
    t.nm_mercado = nm_mercado
  WHERE t.sq_mercado = sq_mercado AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Mercado$$
CREATE PROCEDURE pe_Mercado(IN sq_mercado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_mercado VARCHAR(255))
BEGIN
  IF sq_mercado IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_mercado IS NOT NULL THEN
    DELETE t FROM Mercado t
    WHERE (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_mercado IS NULL OR t.nm_mercado = nm_mercado);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Mercado_Existe$$
CREATE FUNCTION pc_Mercado_Existe(sq_mercado VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Mercado t
    WHERE (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Cartorio$$
CREATE PROCEDURE pi_Cartorio(INOUT sq_cartorio INT, IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_cartorio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_cartorio), 0) + 1 INTO sq_cartorio FROM Cartorio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Cartorio (sq_cartorio, nm_cartorio, nu_cnpjcartorio, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj)
  VALUES (sq_cartorio, nm_cartorio, nu_cnpjcartorio, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Cartorio$$
CREATE PROCEDURE pa_Cartorio(IN sq_cartorio INT, IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Cartorio t SET
    t.nm_cartorio = nm_cartorio,
    t.nu_cnpjcartorio = nu_cnpjcartorio,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio
  WHERE t.sq_cartorio = sq_cartorio AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Cartorio$$
CREATE PROCEDURE pe_Cartorio(IN sq_cartorio VARCHAR(255), IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_cartorio IS NOT NULL OR nm_cartorio IS NOT NULL OR nu_cnpjcartorio IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Cartorio t
    WHERE (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
      AND (nm_cartorio IS NULL OR t.nm_cartorio = nm_cartorio)
      AND (nu_cnpjcartorio IS NULL OR t.nu_cnpjcartorio = nu_cnpjcartorio)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Cartorio_Existe$$
CREATE FUNCTION pc_Cartorio_Existe(sq_cartorio VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Cartorio t
    WHERE (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Contador_municipio$$
CREATE PROCEDURE pi_Contador_municipio(INOUT sq_contador INT, IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(20))
BEGIN
  IF IFNULL(sq_contador, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contador), 0) + 1 INTO sq_contador FROM Contador_municipio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Contador_municipio (sq_contador, nm_contador, nu_cpfcnpjcontador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, nu_crc, uf_crc)
  VALUES (sq_contador, nm_contador, nu_cpfcnpjcontador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, nu_crc, uf_crc);
END$$

DROP PROCEDURE IF EXISTS pa_Contador_municipio$$
CREATE PROCEDURE pa_Contador_municipio(IN sq_contador INT, IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(20))
BEGIN
  UPDATE Contador_municipio t SET
    t.nm_contador = nm_contador,
    t.nu_cpfcnpjcontador = nu_cpfcnpjcontador,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio,
    t.nu_crc = nu_crc,
    t.uf_crc = uf_crc
  WHERE t.sq_contador = sq_contador AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Contador_municipio$$
CREATE PROCEDURE pe_Contador_municipio(IN sq_contador VARCHAR(255), IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255))
BEGIN
  IF sq_contador IS NOT NULL OR nm_contador IS NOT NULL OR nu_cpfcnpjcontador IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_crc IS NOT NULL OR uf_crc IS NOT NULL THEN
    DELETE t FROM Contador_municipio t
    WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
      AND (nm_contador IS NULL OR t.nm_contador = nm_contador)
      AND (nu_cpfcnpjcontador IS NULL OR t.nu_cpfcnpjcontador = nu_cpfcnpjcontador)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_crc IS NULL OR t.nu_crc = nu_crc)
      AND (uf_crc IS NULL OR t.uf_crc = uf_crc);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Contador_municipio$$
CREATE PROCEDURE pc_Contador_municipio(IN busca VARCHAR(255), IN sq_contador VARCHAR(255), IN nm_contador VARCHAR(255), IN nu_cpfcnpjcontador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Contador_municipio t
  WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
    AND (nm_contador IS NULL OR t.nm_contador = nm_contador)
    AND (nu_cpfcnpjcontador IS NULL OR t.nu_cpfcnpjcontador = nu_cpfcnpjcontador)
    AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_crc IS NULL OR t.nu_crc = nu_crc)
    AND (uf_crc IS NULL OR t.uf_crc = uf_crc)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contador, t.nm_contador, t.nu_cpfcnpjcontador, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.nu_cep, t.ds_complemento, t.ds_email, t.nu_telefone, t.cd_municipio, t.nu_crc, t.uf_crc) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_contador, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Contador_municipio_Existe$$
CREATE FUNCTION pc_Contador_municipio_Existe(sq_contador VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Contador_municipio t
    WHERE (sq_contador IS NULL OR t.sq_contador = sq_contador)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Grafica$$
CREATE PROCEDURE pi_Grafica(INOUT sq_grafica INT, IN nu_cnpj VARCHAR(20), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(30), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN ds_bairro TEXT, IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1))
BEGIN
  IF IFNULL(sq_grafica, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_grafica), 0) + 1 INTO sq_grafica FROM Grafica t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Grafica (sq_grafica, nu_cnpj, nm_grafica, nu_cnpjgrafica, nu_endereco, nu_cep, ds_endereco, ds_bairro, cd_municipio, nu_telefone, fl_ativo)
  VALUES (sq_grafica, nu_cnpj, nm_grafica, nu_cnpjgrafica, nu_endereco, nu_cep, ds_endereco, ds_bairro, cd_municipio, nu_telefone, fl_ativo);
END$$

DROP PROCEDURE IF EXISTS pa_Grafica$$
CREATE PROCEDURE pa_Grafica(IN sq_grafica INT, IN nu_cnpj VARCHAR(20), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(30), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco TEXT, IN ds_bairro TEXT, IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1))
BEGIN
  UPDATE Grafica t SET
    t.nm_grafica = nm_grafica,
    t.nu_cnpjgrafica = nu_cnpjgrafica,
    t.nu_endereco = nu_endereco,
    t.nu_cep = nu_cep,
    t.ds_endereco = ds_endereco,
    t.ds_bairro = ds_bairro,
    t.cd_municipio = cd_municipio,
    t.nu_telefone = nu_telefone,
    t.fl_ativo = fl_ativo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_grafica = sq_grafica;
END$$

DROP PROCEDURE IF EXISTS pe_Grafica$$
CREATE PROCEDURE pe_Grafica(IN sq_grafica VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(255), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_bairro VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255))
BEGIN
  IF sq_grafica IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_grafica IS NOT NULL OR nu_cnpjgrafica IS NOT NULL OR nu_endereco IS NOT NULL OR nu_cep IS NOT NULL OR ds_endereco IS NOT NULL OR ds_bairro IS NOT NULL OR cd_municipio IS NOT NULL OR nu_telefone IS NOT NULL OR fl_ativo IS NOT NULL THEN
    DELETE t FROM Grafica t
    WHERE (sq_grafica IS NULL OR t.sq_grafica = sq_grafica)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_grafica IS NULL OR t.nm_grafica = nm_grafica)
      AND (nu_cnpjgrafica IS NULL OR t.nu_cnpjgrafica = nu_cnpjgrafica)
      AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Grafica$$
CREATE PROCEDURE pc_Grafica(IN busca VARCHAR(255), IN sq_grafica VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_grafica VARCHAR(255), IN nu_cnpjgrafica VARCHAR(255), IN nu_endereco VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_endereco VARCHAR(255), IN ds_bairro VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Grafica t
  WHERE (sq_grafica IS NULL OR t.sq_grafica = sq_grafica)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_grafica IS NULL OR t.nm_grafica = nm_grafica)
    AND (nu_cnpjgrafica IS NULL OR t.nu_cnpjgrafica = nu_cnpjgrafica)
    AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_grafica, t.nm_grafica, t.nu_cnpjgrafica, t.nu_endereco, t.nu_cep, t.ds_endereco, t.ds_bairro, t.cd_municipio, t.nu_telefone) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_grafica;
END$$

DROP FUNCTION IF EXISTS pc_Grafica_Existe$$
CREATE FUNCTION pc_Grafica_Existe(nu_cnpj VARCHAR(255), sq_grafica VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Grafica t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_grafica IS NULL OR t.sq_grafica = sq_grafica));
END$$

DROP PROCEDURE IF EXISTS pi_Horario_funcionamento$$
CREATE PROCEDURE pi_Horario_funcionamento(INOUT sq_horariofuncionamento INT, IN ds_horario TEXT, IN nu_cnpj VARCHAR(20))
BEGIN
  IF IFNULL(sq_horariofuncionamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_horariofuncionamento), 0) + 1 INTO sq_horariofuncionamento FROM Horario_funcionamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Horario_funcionamento (sq_horariofuncionamento, ds_horario, nu_cnpj)
  VALUES (sq_horariofuncionamento, ds_horario, nu_cnpj);
END$$

DROP PROCEDURE IF EXISTS pa_Horario_funcionamento$$
CREATE PROCEDURE pa_Horario_funcionamento(IN sq_horariofuncionamento INT, IN ds_horario TEXT, IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Horario_funcionamento t SET
    t.ds_horario = ds_horario
  WHERE t.sq_horariofuncionamento = sq_horariofuncionamento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Horario_funcionamento$$
CREATE PROCEDURE pe_Horario_funcionamento(IN sq_horariofuncionamento VARCHAR(255), IN ds_horario VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_horariofuncionamento IS NOT NULL OR ds_horario IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Horario_funcionamento t
    WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
      AND (ds_horario IS NULL OR t.ds_horario = ds_horario)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Horario_funcionamento$$
CREATE PROCEDURE pc_Horario_funcionamento(IN busca VARCHAR(255), IN sq_horariofuncionamento VARCHAR(255), IN ds_horario VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Horario_funcionamento t
  WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
    AND (ds_horario IS NULL OR t.ds_horario = ds_horario)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_horariofuncionamento, t.ds_horario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_horariofuncionamento, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Horario_funcionamento_Existe$$
CREATE FUNCTION pc_Horario_funcionamento_Existe(sq_horariofuncionamento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Horario_funcionamento t
    WHERE (sq_horariofuncionamento IS NULL OR t.sq_horariofuncionamento = sq_horariofuncionamento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Documento_fiscal$$
CREATE PROCEDURE pi_Documento_fiscal(INOUT sq_documento INT, IN nu_cnpj VARCHAR(20), IN nm_documento VARCHAR(255))
BEGIN
  IF IFNULL(sq_documento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO sq_documento FROM Documento_fiscal t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Documento_fiscal (sq_documento, nu_cnpj, nm_documento)
  VALUES (sq_documento, nu_cnpj, nm_documento);
END$$

DROP PROCEDURE IF EXISTS pa_Documento_fiscal$$
CREATE PROCEDURE pa_Documento_fiscal(IN sq_documento INT, IN nu_cnpj VARCHAR(20), IN nm_documento VARCHAR(255))
BEGIN
  UPDATE Documento_fiscal t SET
    t.nm_documento = nm_documento
  WHERE t.sq_documento = sq_documento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Documento_fiscal$$
CREATE PROCEDURE pe_Documento_fiscal(IN sq_documento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_documento VARCHAR(255))
BEGIN
  IF sq_documento IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_documento IS NOT NULL THEN
    DELETE t FROM Documento_fiscal t
    WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_documento IS NULL OR t.nm_documento = nm_documento);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Documento_fiscal_Existe$$
CREATE FUNCTION pc_Documento_fiscal_Existe(sq_documento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Documento_fiscal t
    WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Motivo_isencao$$
CREATE PROCEDURE pi_Motivo_isencao(INOUT sq_motivoisencao INT, IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_tempodeferimento INT)
BEGIN
  IF IFNULL(sq_motivoisencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_motivoisencao), 0) + 1 INTO sq_motivoisencao FROM Motivo_isencao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Motivo_isencao (sq_motivoisencao, nm_motivo, nu_cnpj, qt_tempodeferimento)
  VALUES (sq_motivoisencao, nm_motivo, nu_cnpj, qt_tempodeferimento);
END$$

DROP PROCEDURE IF EXISTS pa_Motivo_isencao$$
CREATE PROCEDURE pa_Motivo_isencao(IN sq_motivoisencao INT, IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_tempodeferimento INT)
BEGIN
  UPDATE Motivo_isencao t SET
    t.nm_motivo = nm_motivo,
    t.qt_tempodeferimento = qt_tempodeferimento
  WHERE t.sq_motivoisencao = sq_motivoisencao AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Motivo_isencao$$
CREATE PROCEDURE pe_Motivo_isencao(IN sq_motivoisencao VARCHAR(255), IN nm_motivo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN qt_tempodeferimento VARCHAR(255))
BEGIN
  IF sq_motivoisencao IS NOT NULL OR nm_motivo IS NOT NULL OR nu_cnpj IS NOT NULL OR qt_tempodeferimento IS NOT NULL THEN
    DELETE t FROM Motivo_isencao t
    WHERE (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
      AND (nm_motivo IS NULL OR t.nm_motivo = nm_motivo)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (qt_tempodeferimento IS NULL OR t.qt_tempodeferimento = qt_tempodeferimento);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Motivo_isencao_Existe$$
CREATE FUNCTION pc_Motivo_isencao_Existe(sq_motivoisencao VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Motivo_isencao t
    WHERE (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Agente_fiscal$$
CREATE PROCEDURE pi_Agente_fiscal(INOUT sq_agentefiscal INT, IN nu_cnpj VARCHAR(20), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  IF IFNULL(sq_agentefiscal, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_agentefiscal), 0) + 1 INTO sq_agentefiscal FROM Agente_fiscal t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Agente_fiscal (sq_agentefiscal, nu_cnpj, nm_agentefiscal, nu_cpf, nu_matricula)
  VALUES (sq_agentefiscal, nu_cnpj, nm_agentefiscal, nu_cpf, nu_matricula);
END$$

DROP PROCEDURE IF EXISTS pa_Agente_fiscal$$
CREATE PROCEDURE pa_Agente_fiscal(IN sq_agentefiscal INT, IN nu_cnpj VARCHAR(20), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  UPDATE Agente_fiscal t SET
    t.nm_agentefiscal = nm_agentefiscal,
    t.nu_cpf = nu_cpf,
    t.nu_matricula = nu_matricula
  WHERE t.sq_agentefiscal = sq_agentefiscal AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Agente_fiscal$$
CREATE PROCEDURE pe_Agente_fiscal(IN sq_agentefiscal VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255))
BEGIN
  IF sq_agentefiscal IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_agentefiscal IS NOT NULL OR nu_cpf IS NOT NULL OR nu_matricula IS NOT NULL THEN
    DELETE t FROM Agente_fiscal t
    WHERE (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_agentefiscal IS NULL OR t.nm_agentefiscal = nm_agentefiscal)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Agente_fiscal_Existe$$
CREATE FUNCTION pc_Agente_fiscal_Existe(sq_agentefiscal VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Agente_fiscal t
    WHERE (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Agente_imobiliario$$
CREATE PROCEDURE pi_Agente_imobiliario(INOUT sq_agenteimobiliario INT, IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1), IN ds_senha TEXT, IN nu_cnpj VARCHAR(20), IN ds_email TEXT)
BEGIN
  IF IFNULL(sq_agenteimobiliario, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_agenteimobiliario), 0) + 1 INTO sq_agenteimobiliario FROM Agente_imobiliario t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Agente_imobiliario (sq_agenteimobiliario, nm_agenteimobiliario, nu_cpf, nu_matricula, nu_telefone, fl_ativo, ds_senha, nu_cnpj, ds_email)
  VALUES (sq_agenteimobiliario, nm_agenteimobiliario, nu_cpf, nu_matricula, nu_telefone, fl_ativo, ds_senha, nu_cnpj, ds_email);
END$$

DROP PROCEDURE IF EXISTS pa_Agente_imobiliario$$
CREATE PROCEDURE pa_Agente_imobiliario(IN sq_agenteimobiliario INT, IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(30), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo TINYINT(1), IN ds_senha TEXT, IN nu_cnpj VARCHAR(20), IN ds_email TEXT)
BEGIN
  UPDATE Agente_imobiliario t SET
    t.nm_agenteimobiliario = nm_agenteimobiliario,
    t.nu_cpf = nu_cpf,
    t.nu_matricula = nu_matricula,
    t.nu_telefone = nu_telefone,
    t.fl_ativo = fl_ativo,
    t.ds_senha = ds_senha,
    t.ds_email = ds_email
  WHERE t.sq_agenteimobiliario = sq_agenteimobiliario AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Agente_imobiliario$$
CREATE PROCEDURE pe_Agente_imobiliario(IN sq_agenteimobiliario VARCHAR(255), IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255), IN ds_senha VARCHAR(255), IN nu_cnpj VARCHAR(255), IN ds_email VARCHAR(255))
BEGIN
  IF sq_agenteimobiliario IS NOT NULL OR nm_agenteimobiliario IS NOT NULL OR nu_cpf IS NOT NULL OR nu_matricula IS NOT NULL OR nu_telefone IS NOT NULL OR fl_ativo IS NOT NULL OR ds_senha IS NOT NULL OR nu_cnpj IS NOT NULL OR ds_email IS NOT NULL THEN
    DELETE t FROM Agente_imobiliario t
    WHERE (sq_agenteimobiliario IS NULL OR t.sq_agenteimobiliario = sq_agenteimobiliario)
      AND (nm_agenteimobiliario IS NULL OR t.nm_agenteimobiliario = nm_agenteimobiliario)
      AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo))
      AND (ds_senha IS NULL OR t.ds_senha = ds_senha)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (ds_email IS NULL OR t.ds_email = ds_email);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Agente_imobiliario_Existe$$
CREATE FUNCTION pc_Agente_imobiliario_Existe(sq_agenteimobiliario VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Agente_imobiliario t
    WHERE (sq_agenteimobiliario IS NULL OR t.sq_agenteimobiliario = sq_agenteimobiliario)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Atividade_economica$$
CREATE PROCEDURE pi_Atividade_economica(IN cd_atividade VARCHAR(60), IN nm_atividade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Atividade_economica (cd_atividade, nm_atividade, dt_desativacao)
  VALUES (cd_atividade, nm_atividade, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Atividade_economica$$
CREATE PROCEDURE pa_Atividade_economica(IN cd_atividade VARCHAR(60), IN nm_atividade VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Atividade_economica t SET
    t.nm_atividade = nm_atividade,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_atividade = cd_atividade;
END$$

DROP PROCEDURE IF EXISTS pe_Atividade_economica$$
CREATE PROCEDURE pe_Atividade_economica(IN cd_atividade VARCHAR(255), IN nm_atividade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF cd_atividade IS NOT NULL OR nm_atividade IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Atividade_economica t
    WHERE (cd_atividade IS NULL OR t.cd_atividade = cd_atividade)
      AND (nm_atividade IS NULL OR t.nm_atividade = nm_atividade)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Atividade_economica_Existe$$
CREATE FUNCTION pc_Atividade_economica_Existe(cd_atividade VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Atividade_economica t
    WHERE (cd_atividade IS NULL OR t.cd_atividade = cd_atividade));
END$$

DROP PROCEDURE IF EXISTS pi_Ramo_atividade$$
CREATE PROCEDURE pi_Ramo_atividade(INOUT sq_ramoatividade INT, IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_ufmtlf DECIMAL(18,4), IN qt_ufmtff DECIMAL(18,4), IN nu_percdescontomei DECIMAL(18,6), IN nu_percdescontome DECIMAL(18,6), IN nu_percdescontoepp DECIMAL(18,6), IN sq_tributotlf INT)
BEGIN
  IF IFNULL(sq_ramoatividade, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ramoatividade), 0) + 1 INTO sq_ramoatividade FROM Ramo_atividade t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Ramo_atividade (sq_ramoatividade, nm_ramoatividade, nu_cnpj, qt_ufmtlf, qt_ufmtff, nu_percdescontomei, nu_percdescontome, nu_percdescontoepp, sq_tributotlf)
  VALUES (sq_ramoatividade, nm_ramoatividade, nu_cnpj, qt_ufmtlf, qt_ufmtff, nu_percdescontomei, nu_percdescontome, nu_percdescontoepp, sq_tributotlf);
END$$

DROP PROCEDURE IF EXISTS pa_Ramo_atividade$$
CREATE PROCEDURE pa_Ramo_atividade(IN sq_ramoatividade INT, IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(20), IN qt_ufmtlf DECIMAL(18,4), IN qt_ufmtff DECIMAL(18,4), IN nu_percdescontomei DECIMAL(18,6), IN nu_percdescontome DECIMAL(18,6), IN nu_percdescontoepp DECIMAL(18,6), IN sq_tributotlf INT)
BEGIN
  UPDATE Ramo_atividade t SET
    t.nm_ramoatividade = nm_ramoatividade,
    t.qt_ufmtlf = qt_ufmtlf,
    t.qt_ufmtff = qt_ufmtff,
    t.nu_percdescontomei = nu_percdescontomei,
    t.nu_percdescontome = nu_percdescontome,
    t.nu_percdescontoepp = nu_percdescontoepp,
    t.sq_tributotlf = sq_tributotlf
  WHERE t.sq_ramoatividade = sq_ramoatividade AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Ramo_atividade$$
CREATE PROCEDURE pe_Ramo_atividade(IN sq_ramoatividade VARCHAR(255), IN nm_ramoatividade VARCHAR(255), IN nu_cnpj VARCHAR(255), IN qt_ufmtlf VARCHAR(255), IN qt_ufmtff VARCHAR(255), IN nu_percdescontomei VARCHAR(255), IN nu_percdescontome VARCHAR(255), IN nu_percdescontoepp VARCHAR(255), IN sq_tributotlf VARCHAR(255))
BEGIN
  IF sq_ramoatividade IS NOT NULL OR nm_ramoatividade IS NOT NULL OR nu_cnpj IS NOT NULL OR qt_ufmtlf IS NOT NULL OR qt_ufmtff IS NOT NULL OR nu_percdescontomei IS NOT NULL OR nu_percdescontome IS NOT NULL OR nu_percdescontoepp IS NOT NULL OR sq_tributotlf IS NOT NULL THEN
    DELETE t FROM Ramo_atividade t
    WHERE (sq_ramoatividade IS NULL OR t.sq_ramoatividade = sq_ramoatividade)
      AND (nm_ramoatividade IS NULL OR t.nm_ramoatividade = nm_ramoatividade)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (qt_ufmtlf IS NULL OR t.qt_ufmtlf = qt_ufmtlf)
      AND (qt_ufmtff IS NULL OR t.qt_ufmtff = qt_ufmtff)
      AND (nu_percdescontomei IS NULL OR t.nu_percdescontomei = nu_percdescontomei)
      AND (nu_percdescontome IS NULL OR t.nu_percdescontome = nu_percdescontome)
      AND (nu_percdescontoepp IS NULL OR t.nu_percdescontoepp = nu_percdescontoepp)
      AND (sq_tributotlf IS NULL OR t.sq_tributotlf = sq_tributotlf);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Ramo_atividade_Existe$$
CREATE FUNCTION pc_Ramo_atividade_Existe(sq_ramoatividade VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Ramo_atividade t
    WHERE (sq_ramoatividade IS NULL OR t.sq_ramoatividade = sq_ramoatividade)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_requerimento$$
CREATE PROCEDURE pi_Tipo_requerimento(INOUT sq_tiporequerimento INT, IN nu_cnpj VARCHAR(20), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno INT, IN ds_documento TEXT)
BEGIN
  IF IFNULL(sq_tiporequerimento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tiporequerimento), 0) + 1 INTO sq_tiporequerimento FROM Tipo_requerimento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_requerimento (sq_tiporequerimento, nu_cnpj, nm_tiporequerimento, qt_temporetorno, ds_documento)
  VALUES (sq_tiporequerimento, nu_cnpj, nm_tiporequerimento, qt_temporetorno, ds_documento);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_requerimento$$
CREATE PROCEDURE pa_Tipo_requerimento(IN sq_tiporequerimento INT, IN nu_cnpj VARCHAR(20), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno INT, IN ds_documento TEXT)
BEGIN
  UPDATE Tipo_requerimento t SET
    t.nm_tiporequerimento = nm_tiporequerimento,
    t.qt_temporetorno = qt_temporetorno,
    t.ds_documento = ds_documento
  WHERE t.sq_tiporequerimento = sq_tiporequerimento AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_requerimento$$
CREATE PROCEDURE pe_Tipo_requerimento(IN sq_tiporequerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno VARCHAR(255), IN ds_documento VARCHAR(255))
BEGIN
  IF sq_tiporequerimento IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tiporequerimento IS NOT NULL OR qt_temporetorno IS NOT NULL OR ds_documento IS NOT NULL THEN
    DELETE t FROM Tipo_requerimento t
    WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tiporequerimento IS NULL OR t.nm_tiporequerimento = nm_tiporequerimento)
      AND (qt_temporetorno IS NULL OR t.qt_temporetorno = qt_temporetorno)
      AND (ds_documento IS NULL OR t.ds_documento = ds_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_requerimento$$
CREATE PROCEDURE pc_Tipo_requerimento(IN busca VARCHAR(255), IN sq_tiporequerimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tiporequerimento VARCHAR(255), IN qt_temporetorno VARCHAR(255), IN ds_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_requerimento t
  WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tiporequerimento IS NULL OR t.nm_tiporequerimento = nm_tiporequerimento)
    AND (qt_temporetorno IS NULL OR t.qt_temporetorno = qt_temporetorno)
    AND (ds_documento IS NULL OR t.ds_documento = ds_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tiporequerimento, t.nm_tiporequerimento, t.ds_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tiporequerimento, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tipo_requerimento_Existe$$
CREATE FUNCTION pc_Tipo_requerimento_Existe(sq_tiporequerimento VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tipo_requerimento t
    WHERE (sq_tiporequerimento IS NULL OR t.sq_tiporequerimento = sq_tiporequerimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pi_Tomador$$
CREATE PROCEDURE pi_Tomador(INOUT sq_tomador INT, IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN cd_pais INT, IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  IF IFNULL(sq_tomador, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tomador), 0) + 1 INTO sq_tomador FROM Tomador t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tomador (sq_tomador, nm_tomador, nu_cpfcnpjtomador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, sq_contribuinte, cd_pais, nu_inscmunicipaltomador, nu_inscestadualtomador)
  VALUES (sq_tomador, nm_tomador, nu_cpfcnpjtomador, ds_logradouro, ds_bairro, nu_logradouro, nu_cep, ds_complemento, ds_email, nu_telefone, cd_municipio, nu_cnpj, sq_contribuinte, cd_pais, nu_inscmunicipaltomador, nu_inscestadualtomador);
END$$

DROP PROCEDURE IF EXISTS pa_Tomador$$
CREATE PROCEDURE pa_Tomador(IN sq_tomador INT, IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(30), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN cd_pais INT, IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  UPDATE Tomador t SET
    t.nm_tomador = nm_tomador,
    t.nu_cpfcnpjtomador = nu_cpfcnpjtomador,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.nu_cep = nu_cep,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.cd_municipio = cd_municipio,
    t.sq_contribuinte = sq_contribuinte,
    t.cd_pais = cd_pais,
    t.nu_inscmunicipaltomador = nu_inscmunicipaltomador,
    t.nu_inscestadualtomador = nu_inscestadualtomador
  WHERE t.sq_tomador = sq_tomador AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tomador$$
CREATE PROCEDURE pe_Tomador(IN sq_tomador VARCHAR(255), IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN cd_pais VARCHAR(255), IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  IF sq_tomador IS NOT NULL OR nm_tomador IS NOT NULL OR nu_cpfcnpjtomador IS NOT NULL OR ds_logradouro IS NOT NULL OR ds_bairro IS NOT NULL OR nu_logradouro IS NOT NULL OR nu_cep IS NOT NULL OR ds_complemento IS NOT NULL OR ds_email IS NOT NULL OR nu_telefone IS NOT NULL OR cd_municipio IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_contribuinte IS NOT NULL OR cd_pais IS NOT NULL OR nu_inscmunicipaltomador IS NOT NULL OR nu_inscestadualtomador IS NOT NULL THEN
    DELETE t FROM Tomador t
    WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
      AND (nm_tomador IS NULL OR t.nm_tomador = nm_tomador)
      AND (nu_cpfcnpjtomador IS NULL OR t.nu_cpfcnpjtomador = nu_cpfcnpjtomador)
      AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
      AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
      AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
      AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
      AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
      AND (ds_email IS NULL OR t.ds_email = ds_email)
      AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
      AND (nu_inscmunicipaltomador IS NULL OR t.nu_inscmunicipaltomador = nu_inscmunicipaltomador)
      AND (nu_inscestadualtomador IS NULL OR t.nu_inscestadualtomador = nu_inscestadualtomador);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tomador$$
CREATE PROCEDURE pc_Tomador(IN busca VARCHAR(255), IN sq_tomador VARCHAR(255), IN nm_tomador VARCHAR(255), IN nu_cpfcnpjtomador VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN cd_pais VARCHAR(255), IN nu_inscmunicipaltomador VARCHAR(255), IN nu_inscestadualtomador VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tomador t
  WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
    AND (nm_tomador IS NULL OR t.nm_tomador = nm_tomador)
    AND (nu_cpfcnpjtomador IS NULL OR t.nu_cpfcnpjtomador = nu_cpfcnpjtomador)
    AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
    AND (nu_inscmunicipaltomador IS NULL OR t.nu_inscmunicipaltomador = nu_inscmunicipaltomador)
    AND (nu_inscestadualtomador IS NULL OR t.nu_inscestadualtomador = nu_inscestadualtomador)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tomador, t.nm_tomador, t.nu_cpfcnpjtomador, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.nu_cep, t.ds_complemento, t.ds_email, t.nu_telefone, t.cd_municipio, t.nu_inscmunicipaltomador, t.nu_inscestadualtomador) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tomador, t.nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Tomador_Existe$$
CREATE FUNCTION pc_Tomador_Existe(sq_tomador VARCHAR(255), nu_cnpj VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Tomador t
    WHERE (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
END$$

-- Custom procedures

-- Logradouro: the class (003) saves the street alone and its bairros in bairro_logradouro; the table's sq_bairro
-- (part of its key) is then the street's own 0, and the street is found, changed and removed by its code.
DROP PROCEDURE IF EXISTS pi_Logradouro$$
CREATE PROCEDURE pi_Logradouro(INOUT sq_logradouro INT, IN nm_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_logradouro VARCHAR(255), IN nu_lei VARCHAR(255), IN nm_logradouroanterior VARCHAR(255), IN sq_bairro INT)
BEGIN
  IF IFNULL(sq_logradouro, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_logradouro), 0) + 1 INTO sq_logradouro FROM Logradouro t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Logradouro (sq_logradouro, nm_logradouro, nu_cnpj, tp_logradouro, nu_lei, nm_logradouroanterior, sq_bairro)
  VALUES (sq_logradouro, nm_logradouro, nu_cnpj, tp_logradouro, nu_lei, nm_logradouroanterior, IFNULL(sq_bairro, 0));
END$$

DROP PROCEDURE IF EXISTS pa_Logradouro$$
CREATE PROCEDURE pa_Logradouro(IN sq_logradouro INT, IN nm_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(20), IN tp_logradouro VARCHAR(255), IN nu_lei VARCHAR(255), IN nm_logradouroanterior VARCHAR(255), IN sq_bairro INT)
BEGIN
  UPDATE Logradouro t SET
    t.nm_logradouro = nm_logradouro,
    t.tp_logradouro = tp_logradouro,
    t.nu_lei = nu_lei,
    t.nm_logradouroanterior = nm_logradouroanterior
  WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Logradouro$$
CREATE PROCEDURE pe_Logradouro(IN sq_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_bairro VARCHAR(255))
BEGIN
  IF sq_logradouro IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Bairro_logradouro t WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
    DELETE t FROM Logradouro t WHERE t.sq_logradouro = sq_logradouro AND t.nu_cnpj = nu_cnpj;
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_logradouro_bairro_logradouro$$
CREATE PROCEDURE pi_logradouro_bairro_logradouro(IN sq_bairro INT, IN sq_logradouro INT, IN nu_cnpj VARCHAR(20), IN nu_cep VARCHAR(255), IN vl_metroconstruido DOUBLE, IN vl_metroterreno DOUBLE)
BEGIN
  INSERT INTO Bairro_logradouro (sq_bairro, sq_logradouro, nu_cnpj, nu_cep, vl_metroconstruido, vl_metroterreno)
  VALUES (sq_bairro, sq_logradouro, nu_cnpj, nu_cep, vl_metroconstruido, vl_metroterreno);
END$$

DELIMITER ;
