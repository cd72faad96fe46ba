-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of protocolo.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_economico_controle_documento$$
CREATE PROCEDURE pa_economico_controle_documento(IN sq_controledocumento INT, IN nu_cnpj VARCHAR(20), IN sq_grafica INT, IN nu_autorizacao VARCHAR(255), IN dt_controledocumento DATETIME, IN nu_vias INT, IN qt_bloco INT, IN nu_serie VARCHAR(255), IN nu_inicial INT, IN nu_final INT, IN tp_documento INT, IN qt_folhabloco INT, IN sq_economico INT, IN tp_controledocumento INT, IN nu_autenticacao VARCHAR(255))
BEGIN
  UPDATE Controle_documento t SET
    t.sq_grafica = sq_grafica,
    t.nu_autorizacao = nu_autorizacao,
    t.dt_controledocumento = dt_controledocumento,
    t.nu_vias = nu_vias,
    t.qt_bloco = qt_bloco,
    t.nu_serie = nu_serie,
    t.nu_inicial = nu_inicial,
    t.nu_final = nu_final,
    t.tp_documento = tp_documento,
    t.qt_folhabloco = qt_folhabloco,
    t.tp_controledocumento = tp_controledocumento,
    t.nu_autenticacao = nu_autenticacao
  WHERE t.sq_controledocumento = sq_controledocumento AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_controle_documento$$
CREATE PROCEDURE pe_economico_controle_documento(IN sq_controledocumento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF sq_controledocumento IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE t FROM Controle_documento t
    WHERE (sq_controledocumento IS NULL OR t.sq_controledocumento = sq_controledocumento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_controle_documento$$
CREATE PROCEDURE pi_economico_controle_documento(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN sq_grafica INT, IN nu_autorizacao VARCHAR(255), IN dt_controledocumento DATETIME, IN nu_vias INT, IN qt_bloco INT, IN nu_serie VARCHAR(255), IN nu_inicial INT, IN nu_final INT, IN tp_documento INT, IN qt_folhabloco INT, IN tp_controledocumento INT, IN nu_autenticacao VARCHAR(255))
BEGIN
  DECLARE v_sq_controledocumento INT;
  SELECT IFNULL(MAX(t.sq_controledocumento), 0) + 1 INTO v_sq_controledocumento FROM Controle_documento t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Controle_documento (nu_cnpj, sq_economico, sq_grafica, nu_autorizacao, dt_controledocumento, nu_vias, qt_bloco, nu_serie, nu_inicial, nu_final, tp_documento, qt_folhabloco, tp_controledocumento, nu_autenticacao, sq_controledocumento)
  VALUES (nu_cnpj, sq_economico, sq_grafica, nu_autorizacao, dt_controledocumento, nu_vias, qt_bloco, nu_serie, nu_inicial, nu_final, tp_documento, qt_folhabloco, tp_controledocumento, nu_autenticacao, v_sq_controledocumento);
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_restos_apagar_documento_liquidacao_restos_apagar$$
CREATE PROCEDURE pe_liquidacao_restos_apagar_documento_liquidacao_restos_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_empenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_liquidacao VARCHAR(255), IN tp_documento VARCHAR(255), IN nu_documento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR tp_restosapagar IS NOT NULL OR nu_empenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_liquidacao IS NOT NULL OR tp_documento IS NOT NULL OR nu_documento IS NOT NULL THEN
    DELETE t FROM Documento_liquidacao_restos_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_restosapagar IS NULL OR t.tp_restosapagar = tp_restosapagar)
      AND (nu_empenho IS NULL OR t.nu_empenho = nu_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_liquidacao IS NULL OR t.nu_liquidacao = nu_liquidacao)
      AND (tp_documento IS NULL OR t.tp_documento = tp_documento)
      AND (nu_documento IS NULL OR t.nu_documento = nu_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar$$
CREATE PROCEDURE pi_liquidacao_restos_apagar_documento_liquidacao_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(60), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN tp_documento VARCHAR(60), IN nu_documento VARCHAR(60), IN dt_documento DATETIME, IN vl_documento DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nm_beneficiario VARCHAR(255), IN nm_destinoviagem VARCHAR(255), IN nm_documento VARCHAR(255), IN nu_matricula VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN dt_validade DATETIME, IN nu_cpfbeneficiario VARCHAR(30), IN nu_cpffunc VARCHAR(30))
BEGIN
  INSERT INTO Documento_liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento, dt_documento, vl_documento, cd_banco, cd_agencia, nu_contacorrente, nm_beneficiario, nm_destinoviagem, nm_documento, nu_matricula, dt_saida, dt_chegada, qt_diaria, vl_diaria, nu_serie, sg_uf, dt_validade, nu_cpfbeneficiario, nu_cpffunc)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento, dt_documento, vl_documento, cd_banco, cd_agencia, nu_contacorrente, nm_beneficiario, nm_destinoviagem, nm_documento, nu_matricula, dt_saida, dt_chegada, qt_diaria, vl_diaria, nu_serie, sg_uf, dt_validade, nu_cpfbeneficiario, nu_cpffunc);
END$$

DROP PROCEDURE IF EXISTS pa_termo_documento_solicitado$$
CREATE PROCEDURE pa_termo_documento_solicitado(IN nu_cnpj VARCHAR(20), IN sq_documento INT, IN sq_documentosolicitado INT, IN ds_periodo TEXT, IN dt_recebimento DATETIME, IN dt_devolucao DATETIME, IN sq_termo INT, IN dt_limiteentrega DATETIME)
BEGIN
  UPDATE Documento_solicitado t SET
    t.sq_documento = sq_documento,
    t.ds_periodo = ds_periodo,
    t.dt_recebimento = dt_recebimento,
    t.dt_devolucao = dt_devolucao,
    t.dt_limiteentrega = dt_limiteentrega
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_termo = sq_termo AND t.sq_documentosolicitado = sq_documentosolicitado;
END$$

DROP PROCEDURE IF EXISTS pe_termo_documento_solicitado$$
CREATE PROCEDURE pe_termo_documento_solicitado(IN nu_cnpj VARCHAR(255), IN sq_documentosolicitado VARCHAR(255), IN sq_termo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_documentosolicitado IS NOT NULL OR sq_termo IS NOT NULL THEN
    DELETE t FROM Documento_solicitado t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_documentosolicitado IS NULL OR t.sq_documentosolicitado = sq_documentosolicitado)
      AND (sq_termo IS NULL OR t.sq_termo = sq_termo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_termo_documento_solicitado$$
CREATE PROCEDURE pi_termo_documento_solicitado(IN nu_cnpj VARCHAR(20), IN sq_termo INT, IN sq_documento INT, IN ds_periodo TEXT, IN dt_recebimento DATETIME, IN dt_devolucao DATETIME, IN dt_limiteentrega DATETIME)
BEGIN
  DECLARE v_sq_documentosolicitado INT;
  SELECT IFNULL(MAX(t.sq_documentosolicitado), 0) + 1 INTO v_sq_documentosolicitado FROM Documento_solicitado t WHERE t.nu_cnpj = nu_cnpj AND t.sq_termo = sq_termo;
  INSERT INTO Documento_solicitado (nu_cnpj, sq_termo, sq_documento, ds_periodo, dt_recebimento, dt_devolucao, dt_limiteentrega, sq_documentosolicitado)
  VALUES (nu_cnpj, sq_termo, sq_documento, ds_periodo, dt_recebimento, dt_devolucao, dt_limiteentrega, v_sq_documentosolicitado);
END$$

DROP PROCEDURE IF EXISTS pe_Interessado_processo$$
CREATE PROCEDURE pe_Interessado_processo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_processo VARCHAR(255), IN sq_interessado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_processo IS NOT NULL OR sq_interessado IS NOT NULL THEN
    DELETE t FROM Interessado_processo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo)
      AND (sq_interessado IS NULL OR t.sq_interessado = sq_interessado);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_processo_interessado_processo$$
CREATE PROCEDURE pe_processo_interessado_processo(IN nu_cnpj VARCHAR(255), IN sq_interessado VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_processo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_interessado IS NOT NULL OR dt_ano IS NOT NULL OR sq_processo IS NOT NULL THEN
    DELETE t FROM Interessado_processo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_interessado IS NULL OR t.sq_interessado = sq_interessado)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_processo$$
CREATE PROCEDURE pc_Parametros_processo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN fl_datahora VARCHAR(255), IN fl_roteiro VARCHAR(255), IN nu_inicial VARCHAR(255), IN fl_numeracaodiaria VARCHAR(255), IN fl_fimdesemana VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parametros_processo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (fl_datahora IS NULL OR t.fl_datahora = ix_bit(fl_datahora))
    AND (fl_roteiro IS NULL OR t.fl_roteiro = ix_bit(fl_roteiro))
    AND (nu_inicial IS NULL OR t.nu_inicial = nu_inicial)
    AND (fl_numeracaodiaria IS NULL OR t.fl_numeracaodiaria = ix_bit(fl_numeracaodiaria))
    AND (fl_fimdesemana IS NULL OR t.fl_fimdesemana = ix_bit(fl_fimdesemana))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_inicial) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

DROP PROCEDURE IF EXISTS pa_Processo$$
CREATE PROCEDURE pa_Processo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN nu_processo VARCHAR(255), IN tp_processo VARCHAR(255), IN dt_processo DATETIME, IN nm_solicitacao VARCHAR(255), IN ds_assunto LONGTEXT, IN tp_status VARCHAR(255), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN fl_urgente TINYINT(1), IN fl_confidencial TINYINT(1), IN tp_direito VARCHAR(255), IN vl_pedido DECIMAL(18,2), IN vl_aceito DECIMAL(18,2), IN tp_possibilidade VARCHAR(255), IN nu_cnj VARCHAR(255), IN nu_cpfcidadao VARCHAR(30), IN nu_ip VARCHAR(255), IN nm_browser VARCHAR(255), IN tp_avaliacao VARCHAR(255), IN sq_solicitacao INT, IN nm_assunto VARCHAR(255))
BEGIN
  UPDATE Processo t SET
    t.nu_processo = nu_processo,
    t.tp_processo = tp_processo,
    t.dt_processo = dt_processo,
    t.nm_solicitacao = nm_solicitacao,
    t.ds_assunto = ds_assunto,
    t.tp_status = tp_status,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.fl_urgente = fl_urgente,
    t.fl_confidencial = fl_confidencial,
    t.tp_direito = tp_direito,
    t.vl_pedido = vl_pedido,
    t.vl_aceito = vl_aceito,
    t.tp_possibilidade = tp_possibilidade,
    t.nu_cnj = nu_cnj,
    t.nu_cpfcidadao = nu_cpfcidadao,
    t.nu_ip = nu_ip,
    t.nm_browser = nm_browser,
    t.tp_avaliacao = tp_avaliacao,
    t.sq_solicitacao = sq_solicitacao,
    t.nm_assunto = nm_assunto
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo;
END$$

DROP PROCEDURE IF EXISTS pe_Processo$$
CREATE PROCEDURE pe_Processo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_processo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_processo IS NOT NULL THEN
    DELETE c FROM Interessado_processo c
    WHERE EXISTS (SELECT 1 FROM Processo t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_processo = t.sq_processo
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo));
    DELETE c FROM Movimentacao_processo c
    WHERE EXISTS (SELECT 1 FROM Processo t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_processo = t.sq_processo
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo));
    DELETE t FROM Processo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Setor$$
CREATE PROCEDURE pc_Setor(IN busca VARCHAR(255), IN sq_setor VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_setor VARCHAR(255), IN nm_setor VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN fl_setoratendimento VARCHAR(255), IN cd_cnes VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Setor t
  WHERE (sq_setor IS NULL OR t.sq_setor = sq_setor)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_setor IS NULL OR t.nu_setor = nu_setor)
    AND (nm_setor IS NULL OR t.nm_setor = nm_setor)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (fl_setoratendimento IS NULL OR t.fl_setoratendimento = ix_bit(fl_setoratendimento))
    AND (cd_cnes IS NULL OR t.cd_cnes = cd_cnes)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_setor, t.nu_setor, t.nm_setor, t.nu_cpffunc, t.nu_matricula) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_setor;
END$$

DROP PROCEDURE IF EXISTS pc_Setor_municipio$$
CREATE PROCEDURE pc_Setor_municipio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_setor VARCHAR(255), IN nm_setor VARCHAR(255), IN sq_distrito VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Setor_municipio t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_setor IS NULL OR t.sq_setor = sq_setor)
    AND (nm_setor IS NULL OR t.nm_setor = nm_setor)
    AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_setor, t.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_setor, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_Tramitacao$$
CREATE PROCEDURE pa_Tramitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN sq_tramitacao INT, IN nu_tramitacao INT, IN tp_acao INT, IN dt_tramitacao DATETIME, IN tp_status INT, IN fl_destinopessoal TINYINT(1), IN nu_cpffuncde VARCHAR(30), IN nu_matriculade VARCHAR(255), IN cd_orgaode VARCHAR(255), IN cd_unidorcamentariade VARCHAR(255), IN sq_lotacaode INT, IN sq_setorde INT, IN sq_lotacaosetorde INT, IN nu_cpffuncpara VARCHAR(30), IN nu_matriculapara VARCHAR(255), IN cd_orgaopara VARCHAR(255), IN cd_unidorcamentariapara VARCHAR(255), IN sq_lotacaopara INT, IN sq_setorpara INT, IN sq_lotacaosetorpara INT, IN sq_tramitacaosuperior INT, IN ds_despacho TEXT, IN tp_despacho INT, IN dt_anosuperior VARCHAR(20), IN nu_ordemroteiro INT)
BEGIN
  UPDATE Tramitacao t SET
    t.nu_tramitacao = nu_tramitacao,
    t.tp_acao = tp_acao,
    t.dt_tramitacao = dt_tramitacao,
    t.tp_status = tp_status,
    t.fl_destinopessoal = fl_destinopessoal,
    t.nu_cpffuncde = nu_cpffuncde,
    t.nu_matriculade = nu_matriculade,
    t.cd_orgaode = cd_orgaode,
    t.cd_unidorcamentariade = cd_unidorcamentariade,
    t.sq_lotacaode = sq_lotacaode,
    t.sq_setorde = sq_setorde,
    t.sq_lotacaosetorde = sq_lotacaosetorde,
    t.nu_cpffuncpara = nu_cpffuncpara,
    t.nu_matriculapara = nu_matriculapara,
    t.cd_orgaopara = cd_orgaopara,
    t.cd_unidorcamentariapara = cd_unidorcamentariapara,
    t.sq_lotacaopara = sq_lotacaopara,
    t.sq_setorpara = sq_setorpara,
    t.sq_lotacaosetorpara = sq_lotacaosetorpara,
    t.sq_tramitacaosuperior = sq_tramitacaosuperior,
    t.ds_despacho = ds_despacho,
    t.tp_despacho = tp_despacho,
    t.dt_anosuperior = dt_anosuperior,
    t.nu_ordemroteiro = nu_ordemroteiro
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo AND t.sq_tramitacao = sq_tramitacao;
END$$

DROP PROCEDURE IF EXISTS pe_Tramitacao$$
CREATE PROCEDURE pe_Tramitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_processo VARCHAR(255), IN sq_tramitacao VARCHAR(255), IN nu_tramitacao VARCHAR(255), IN tp_acao VARCHAR(255), IN dt_tramitacao VARCHAR(255), IN tp_status VARCHAR(255), IN fl_destinopessoal VARCHAR(255), IN nu_cpffuncde VARCHAR(255), IN nu_matriculade VARCHAR(255), IN cd_orgaode VARCHAR(255), IN cd_unidorcamentariade VARCHAR(255), IN sq_lotacaode VARCHAR(255), IN sq_setorde VARCHAR(255), IN sq_lotacaosetorde VARCHAR(255), IN nu_cpffuncpara VARCHAR(255), IN nu_matriculapara VARCHAR(255), IN cd_orgaopara VARCHAR(255), IN cd_unidorcamentariapara VARCHAR(255), IN sq_lotacaopara VARCHAR(255), IN sq_setorpara VARCHAR(255), IN sq_lotacaosetorpara VARCHAR(255), IN sq_tramitacaosuperior VARCHAR(255), IN ds_despacho VARCHAR(255), IN tp_despacho VARCHAR(255), IN dt_anosuperior VARCHAR(255), IN nu_ordemroteiro VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_processo IS NOT NULL OR sq_tramitacao IS NOT NULL OR nu_tramitacao IS NOT NULL OR tp_acao IS NOT NULL OR dt_tramitacao IS NOT NULL OR tp_status IS NOT NULL OR fl_destinopessoal IS NOT NULL OR nu_cpffuncde IS NOT NULL OR nu_matriculade IS NOT NULL OR cd_orgaode IS NOT NULL OR cd_unidorcamentariade IS NOT NULL OR sq_lotacaode IS NOT NULL OR sq_setorde IS NOT NULL OR sq_lotacaosetorde IS NOT NULL OR nu_cpffuncpara IS NOT NULL OR nu_matriculapara IS NOT NULL OR cd_orgaopara IS NOT NULL OR cd_unidorcamentariapara IS NOT NULL OR sq_lotacaopara IS NOT NULL OR sq_setorpara IS NOT NULL OR sq_lotacaosetorpara IS NOT NULL OR sq_tramitacaosuperior IS NOT NULL OR ds_despacho IS NOT NULL OR tp_despacho IS NOT NULL OR dt_anosuperior IS NOT NULL OR nu_ordemroteiro IS NOT NULL THEN
    DELETE t FROM Tramitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo)
      AND (sq_tramitacao IS NULL OR t.sq_tramitacao = sq_tramitacao)
      AND (nu_tramitacao IS NULL OR t.nu_tramitacao = nu_tramitacao)
      AND (tp_acao IS NULL OR t.tp_acao = tp_acao)
      AND (dt_tramitacao IS NULL OR t.dt_tramitacao = ix_data(dt_tramitacao))
      AND (tp_status IS NULL OR t.tp_status = tp_status)
      AND (fl_destinopessoal IS NULL OR t.fl_destinopessoal = ix_bit(fl_destinopessoal))
      AND (nu_cpffuncde IS NULL OR t.nu_cpffuncde = nu_cpffuncde)
      AND (nu_matriculade IS NULL OR t.nu_matriculade = nu_matriculade)
      AND (cd_orgaode IS NULL OR t.cd_orgaode = cd_orgaode)
      AND (cd_unidorcamentariade IS NULL OR t.cd_unidorcamentariade = cd_unidorcamentariade)
      AND (sq_lotacaode IS NULL OR t.sq_lotacaode = sq_lotacaode)
      AND (sq_setorde IS NULL OR t.sq_setorde = sq_setorde)
      AND (sq_lotacaosetorde IS NULL OR t.sq_lotacaosetorde = sq_lotacaosetorde)
      AND (nu_cpffuncpara IS NULL OR t.nu_cpffuncpara = nu_cpffuncpara)
      AND (nu_matriculapara IS NULL OR t.nu_matriculapara = nu_matriculapara)
      AND (cd_orgaopara IS NULL OR t.cd_orgaopara = cd_orgaopara)
      AND (cd_unidorcamentariapara IS NULL OR t.cd_unidorcamentariapara = cd_unidorcamentariapara)
      AND (sq_lotacaopara IS NULL OR t.sq_lotacaopara = sq_lotacaopara)
      AND (sq_setorpara IS NULL OR t.sq_setorpara = sq_setorpara)
      AND (sq_lotacaosetorpara IS NULL OR t.sq_lotacaosetorpara = sq_lotacaosetorpara)
      AND (sq_tramitacaosuperior IS NULL OR t.sq_tramitacaosuperior = sq_tramitacaosuperior)
      AND (ds_despacho IS NULL OR t.ds_despacho = ds_despacho)
      AND (tp_despacho IS NULL OR t.tp_despacho = tp_despacho)
      AND (dt_anosuperior IS NULL OR t.dt_anosuperior = dt_anosuperior)
      AND (nu_ordemroteiro IS NULL OR t.nu_ordemroteiro = nu_ordemroteiro);
  END IF;
END$$

DELIMITER ;
