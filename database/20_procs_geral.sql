-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of geral.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_economico_area_utilizada$$
CREATE PROCEDURE pa_economico_area_utilizada(IN nu_cnpj VARCHAR(20), IN sq_areautilizada INT, IN vl_frentedescoberta DECIMAL(18,2), IN vl_fundodescoberta DECIMAL(18,2), IN vl_ladoesquerdodescoberta DECIMAL(18,2), IN vl_ladodireitodescoberta DECIMAL(18,2), IN vl_frentecoberta DECIMAL(18,2), IN vl_fundocoberta DECIMAL(18,2), IN vl_ladoesquerdocoberta DECIMAL(18,2), IN vl_ladodireitocoberta DECIMAL(18,2), IN nm_areautilizada VARCHAR(255), IN sq_economico INT)
BEGIN
  UPDATE Area_utilizada t SET
    t.vl_frentedescoberta = vl_frentedescoberta,
    t.vl_fundodescoberta = vl_fundodescoberta,
    t.vl_ladoesquerdodescoberta = vl_ladoesquerdodescoberta,
    t.vl_ladodireitodescoberta = vl_ladodireitodescoberta,
    t.vl_frentecoberta = vl_frentecoberta,
    t.vl_fundocoberta = vl_fundocoberta,
    t.vl_ladoesquerdocoberta = vl_ladoesquerdocoberta,
    t.vl_ladodireitocoberta = vl_ladodireitocoberta,
    t.nm_areautilizada = nm_areautilizada
  WHERE t.sq_areautilizada = sq_areautilizada AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_area_utilizada$$
CREATE PROCEDURE pe_economico_area_utilizada(IN nu_cnpj VARCHAR(255), IN sq_areautilizada VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_areautilizada IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE t FROM Area_utilizada t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_areautilizada IS NULL OR t.sq_areautilizada = sq_areautilizada)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_area_utilizada$$
CREATE PROCEDURE pi_economico_area_utilizada(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN vl_frentedescoberta DECIMAL(18,2), IN vl_fundodescoberta DECIMAL(18,2), IN vl_ladoesquerdodescoberta DECIMAL(18,2), IN vl_ladodireitodescoberta DECIMAL(18,2), IN vl_frentecoberta DECIMAL(18,2), IN vl_fundocoberta DECIMAL(18,2), IN vl_ladoesquerdocoberta DECIMAL(18,2), IN vl_ladodireitocoberta DECIMAL(18,2), IN nm_areautilizada VARCHAR(255))
BEGIN
  DECLARE v_sq_areautilizada INT;
  SELECT IFNULL(MAX(t.sq_areautilizada), 0) + 1 INTO v_sq_areautilizada FROM Area_utilizada t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Area_utilizada (nu_cnpj, sq_economico, vl_frentedescoberta, vl_fundodescoberta, vl_ladoesquerdodescoberta, vl_ladodireitodescoberta, vl_frentecoberta, vl_fundocoberta, vl_ladoesquerdocoberta, vl_ladodireitocoberta, nm_areautilizada, sq_areautilizada)
  VALUES (nu_cnpj, sq_economico, vl_frentedescoberta, vl_fundodescoberta, vl_ladoesquerdodescoberta, vl_ladodireitodescoberta, vl_frentecoberta, vl_fundocoberta, vl_ladoesquerdocoberta, vl_ladodireitocoberta, nm_areautilizada, v_sq_areautilizada);
END$$

DROP PROCEDURE IF EXISTS pe_Ato_administrativo$$
CREATE PROCEDURE pe_Ato_administrativo(IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN dt_publicacao VARCHAR(255), IN nu_ato VARCHAR(255), IN tp_publicacao VARCHAR(255), IN ds_observacao VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_atopessoal VARCHAR(255), IN dt_anomes VARCHAR(255), IN dt_iniciovigencia VARCHAR(255), IN dt_ato VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR dt_publicacao IS NOT NULL OR nu_ato IS NOT NULL OR tp_publicacao IS NOT NULL OR ds_observacao IS NOT NULL OR sg_uf IS NOT NULL OR tp_atopessoal IS NOT NULL OR dt_anomes IS NOT NULL OR dt_iniciovigencia IS NOT NULL OR dt_ato IS NOT NULL THEN
    DELETE t FROM Ato_administrativo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (nu_ato IS NULL OR t.nu_ato = nu_ato)
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (tp_atopessoal IS NULL OR t.tp_atopessoal = tp_atopessoal)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (dt_iniciovigencia IS NULL OR t.dt_iniciovigencia = ix_data(dt_iniciovigencia))
      AND (dt_ato IS NULL OR t.dt_ato = ix_data(dt_ato));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ato_administrativo$$
CREATE PROCEDURE pi_Ato_administrativo(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN dt_publicacao DATETIME, IN nu_ato VARCHAR(255), IN tp_publicacao INT, IN ds_observacao TEXT, IN sg_uf VARCHAR(20), IN tp_atopessoal VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_iniciovigencia DATETIME, IN dt_ato DATETIME)
BEGIN
  INSERT INTO Ato_administrativo (nu_cnpj, nu_cpffunc, nu_matricula, dt_publicacao, nu_ato, tp_publicacao, ds_observacao, sg_uf, tp_atopessoal, dt_anomes, dt_iniciovigencia, dt_ato)
  VALUES (nu_cnpj, nu_cpffunc, nu_matricula, dt_publicacao, nu_ato, tp_publicacao, ds_observacao, sg_uf, tp_atopessoal, dt_anomes, dt_iniciovigencia, dt_ato);
END$$

DROP PROCEDURE IF EXISTS pe_Audiencia$$
CREATE PROCEDURE pe_Audiencia(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_processo VARCHAR(255), IN sq_audiencia VARCHAR(255), IN dt_audiencia VARCHAR(255), IN nm_local VARCHAR(255), IN ds_audiencia VARCHAR(255), IN qt_horasalerta VARCHAR(255), IN fl_alertaemail VARCHAR(255), IN fl_alertasms VARCHAR(255), IN fl_alertaenviado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_processo IS NOT NULL OR sq_audiencia IS NOT NULL OR dt_audiencia IS NOT NULL OR nm_local IS NOT NULL OR ds_audiencia IS NOT NULL OR qt_horasalerta IS NOT NULL OR fl_alertaemail IS NOT NULL OR fl_alertasms IS NOT NULL OR fl_alertaenviado IS NOT NULL THEN
    DELETE t FROM Audiencia t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_processo IS NULL OR t.sq_processo = sq_processo)
      AND (sq_audiencia IS NULL OR t.sq_audiencia = sq_audiencia)
      AND (dt_audiencia IS NULL OR t.dt_audiencia = ix_data(dt_audiencia))
      AND (nm_local IS NULL OR t.nm_local = nm_local)
      AND (ds_audiencia IS NULL OR t.ds_audiencia = ds_audiencia)
      AND (qt_horasalerta IS NULL OR t.qt_horasalerta = qt_horasalerta)
      AND (fl_alertaemail IS NULL OR t.fl_alertaemail = ix_bit(fl_alertaemail))
      AND (fl_alertasms IS NULL OR t.fl_alertasms = ix_bit(fl_alertasms))
      AND (fl_alertaenviado IS NULL OR t.fl_alertaenviado = ix_bit(fl_alertaenviado));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Audiencia$$
CREATE PROCEDURE pi_Audiencia(INOUT sq_audiencia INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN dt_audiencia DATETIME, IN nm_local VARCHAR(255), IN ds_audiencia TEXT, IN qt_horasalerta INT, IN fl_alertaemail TINYINT(1), IN fl_alertasms TINYINT(1), IN fl_alertaenviado TINYINT(1))
BEGIN
  IF IFNULL(sq_audiencia, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_audiencia), 0) + 1 INTO sq_audiencia FROM Audiencia t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo;
  END IF;
  INSERT INTO Audiencia (sq_audiencia, nu_cnpj, dt_ano, sq_processo, dt_audiencia, nm_local, ds_audiencia, qt_horasalerta, fl_alertaemail, fl_alertasms, fl_alertaenviado)
  VALUES (sq_audiencia, nu_cnpj, dt_ano, sq_processo, dt_audiencia, nm_local, ds_audiencia, qt_horasalerta, fl_alertaemail, fl_alertasms, fl_alertaenviado);
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Doc_diverso$$
CREATE PROCEDURE pc_Liquidacao_empenho_Doc_diverso(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Doc_diverso t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_documento IS NULL OR t.sq_documento = sq_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_documento, t.nu_documento, t.nm_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_documento;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_doc_diverso$$
CREATE PROCEDURE pe_liquidacao_empenho_doc_diverso(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_documento IS NOT NULL THEN
    DELETE t FROM Doc_diverso t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_documento IS NULL OR t.sq_documento = sq_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_doc_diverso$$
CREATE PROCEDURE pi_liquidacao_empenho_doc_diverso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_documento VARCHAR(255), IN nm_documento VARCHAR(255), IN dt_emissao DATETIME, IN vl_documento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_documento INT;
  SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO v_sq_documento FROM Doc_diverso t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Doc_diverso (nu_cnpj, dt_ano, sq_liquidacao, nu_documento, nm_documento, dt_emissao, vl_documento, sq_documento)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, nu_documento, nm_documento, dt_emissao, vl_documento, v_sq_documento);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_doc_diverso_empresa$$
CREATE PROCEDURE pa_contas_apagar_doc_diverso_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_documento INT, IN nu_documento VARCHAR(255), IN nm_documento VARCHAR(255), IN dt_emissao DATETIME, IN vl_documento DECIMAL(18,2))
BEGIN
  UPDATE Doc_diverso_empresa t SET
    t.nu_documento = nu_documento,
    t.nm_documento = nm_documento,
    t.dt_emissao = dt_emissao,
    t.vl_documento = vl_documento
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_documento = sq_documento;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Doc_diverso_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Doc_diverso_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Doc_diverso_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_documento IS NULL OR t.sq_documento = sq_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_documento, t.nu_documento, t.nm_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_documento;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_doc_diverso_empresa$$
CREATE PROCEDURE pe_contas_apagar_doc_diverso_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_documento IS NOT NULL THEN
    DELETE t FROM Doc_diverso_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_documento IS NULL OR t.sq_documento = sq_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_doc_diverso_empresa$$
CREATE PROCEDURE pi_contas_apagar_doc_diverso_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_documento VARCHAR(255), IN nm_documento VARCHAR(255), IN dt_emissao DATETIME, IN vl_documento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_documento INT;
  SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO v_sq_documento FROM Doc_diverso_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Doc_diverso_empresa (nu_cnpj, dt_ano, sq_contasapagar, nu_documento, nm_documento, dt_emissao, vl_documento, sq_documento)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, nu_documento, nm_documento, dt_emissao, vl_documento, v_sq_documento);
END$$

DROP PROCEDURE IF EXISTS pa_Enio$$
CREATE PROCEDURE pa_Enio(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN qt_maxenio INT, IN nu_percenio DECIMAL(18,6), IN vl_maxenio DECIMAL(18,2), IN nu_anoajuste INT, IN dt_lancamento DATETIME, IN qt_anosminimo INT, IN qt_carencia INT, IN fl_ignorardatacontribuicao TINYINT(1), IN dt_fim DATETIME)
BEGIN
  UPDATE Enio t SET
    t.qt_maxenio = qt_maxenio,
    t.nu_percenio = nu_percenio,
    t.vl_maxenio = vl_maxenio,
    t.nu_anoajuste = nu_anoajuste,
    t.dt_lancamento = dt_lancamento,
    t.qt_anosminimo = qt_anosminimo,
    t.qt_carencia = qt_carencia,
    t.fl_ignorardatacontribuicao = fl_ignorardatacontribuicao,
    t.dt_fim = dt_fim
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_evento = sq_evento;
END$$

DROP PROCEDURE IF EXISTS pe_Enio$$
CREATE PROCEDURE pe_Enio(IN nu_cnpj VARCHAR(255), IN sq_evento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_evento IS NOT NULL THEN
    DELETE c FROM Enio_evento_financeiro c
    WHERE EXISTS (SELECT 1 FROM Enio t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_evento = t.sq_evento
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento));
    DELETE t FROM Enio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Enio$$
CREATE PROCEDURE pi_Enio(IN nu_cnpj VARCHAR(20), IN sq_evento INT, IN qt_maxenio INT, IN nu_percenio DECIMAL(18,6), IN vl_maxenio DECIMAL(18,2), IN nu_anoajuste INT, IN dt_lancamento DATETIME, IN qt_anosminimo INT, IN qt_carencia INT, IN fl_ignorardatacontribuicao TINYINT(1), IN dt_fim DATETIME)
BEGIN
  INSERT INTO Enio (nu_cnpj, sq_evento, qt_maxenio, nu_percenio, vl_maxenio, nu_anoajuste, dt_lancamento, qt_anosminimo, qt_carencia, fl_ignorardatacontribuicao, dt_fim)
  VALUES (nu_cnpj, sq_evento, qt_maxenio, nu_percenio, vl_maxenio, nu_anoajuste, dt_lancamento, qt_anosminimo, qt_carencia, fl_ignorardatacontribuicao, dt_fim);
END$$

DROP PROCEDURE IF EXISTS pa_Entrega_equipamento$$
CREATE PROCEDURE pa_Entrega_equipamento(IN nu_cnpj VARCHAR(20), IN sq_entregaequipamento INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_entrega DATETIME)
BEGIN
  UPDATE Entrega_equipamento t SET
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.dt_entrega = dt_entrega
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_entregaequipamento = sq_entregaequipamento;
END$$

DROP PROCEDURE IF EXISTS pi_Entrega_equipamento$$
CREATE PROCEDURE pi_Entrega_equipamento(INOUT sq_entregaequipamento INT, IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_entrega DATETIME)
BEGIN
  IF IFNULL(sq_entregaequipamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_entregaequipamento), 0) + 1 INTO sq_entregaequipamento FROM Entrega_equipamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Entrega_equipamento (sq_entregaequipamento, nu_cnpj, nu_cpffunc, nu_matricula, dt_entrega)
  VALUES (sq_entregaequipamento, nu_cnpj, nu_cpffunc, nu_matricula, dt_entrega);
END$$

DROP PROCEDURE IF EXISTS pi_Falta$$
CREATE PROCEDURE pi_Falta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lancamento INT, IN dt_falta DATETIME, IN ds_observacao TEXT, IN qt_hora VARCHAR(255), IN dt_anomes VARCHAR(20), IN tp_folhalancada VARCHAR(255), IN fl_abonada TINYINT(1))
BEGIN
  INSERT INTO Falta (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_falta, ds_observacao, qt_hora, dt_anomes, tp_folhalancada, fl_abonada)
  VALUES (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_falta, ds_observacao, qt_hora, dt_anomes, tp_folhalancada, fl_abonada);
END$$

DROP PROCEDURE IF EXISTS pa_Ipva$$
CREATE PROCEDURE pa_Ipva(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo INT, IN vl_seguro DECIMAL(18,2), IN vl_ipva DECIMAL(18,2), IN dt_vencimento DATETIME, IN dt_pagamento DATETIME, IN vl_desconto DECIMAL(18,2))
BEGIN
  UPDATE Ipva t SET
    t.vl_seguro = vl_seguro,
    t.vl_ipva = vl_ipva,
    t.dt_vencimento = dt_vencimento,
    t.dt_pagamento = dt_pagamento,
    t.vl_desconto = vl_desconto
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pe_Ipva$$
CREATE PROCEDURE pe_Ipva(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_veiculo VARCHAR(255), IN vl_seguro VARCHAR(255), IN vl_ipva VARCHAR(255), IN dt_vencimento VARCHAR(255), IN dt_pagamento VARCHAR(255), IN vl_desconto VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_veiculo IS NOT NULL OR vl_seguro IS NOT NULL OR vl_ipva IS NOT NULL OR dt_vencimento IS NOT NULL OR dt_pagamento IS NOT NULL OR vl_desconto IS NOT NULL THEN
    DELETE t FROM Ipva t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
      AND (vl_seguro IS NULL OR t.vl_seguro = vl_seguro)
      AND (vl_ipva IS NULL OR t.vl_ipva = vl_ipva)
      AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
      AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
      AND (vl_desconto IS NULL OR t.vl_desconto = vl_desconto);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ipva$$
CREATE PROCEDURE pi_Ipva(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo INT, IN vl_seguro DECIMAL(18,2), IN vl_ipva DECIMAL(18,2), IN dt_vencimento DATETIME, IN dt_pagamento DATETIME, IN vl_desconto DECIMAL(18,2))
BEGIN
  INSERT INTO Ipva (nu_cnpj, dt_ano, sq_veiculo, vl_seguro, vl_ipva, dt_vencimento, dt_pagamento, vl_desconto)
  VALUES (nu_cnpj, dt_ano, sq_veiculo, vl_seguro, vl_ipva, dt_vencimento, dt_pagamento, vl_desconto);
END$$

DROP PROCEDURE IF EXISTS pc_Relatorio_dinamico_Item_relatorio_dinamico$$
CREATE PROCEDURE pc_Relatorio_dinamico_Item_relatorio_dinamico(IN nu_cnpj VARCHAR(255), IN sq_relatorio VARCHAR(255), IN busca VARCHAR(255), IN sq_itemrelatorio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Item_relatorio_dinamico t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_relatorio IS NULL OR t.sq_relatorio = sq_relatorio)
    AND (sq_itemrelatorio IS NULL OR t.sq_itemrelatorio = sq_itemrelatorio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_relatorio, t.sq_itemrelatorio, t.nm_classe) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_relatorio, t.sq_itemrelatorio;
END$$

DROP PROCEDURE IF EXISTS pc_Municipio$$
CREATE PROCEDURE pc_Municipio(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN nm_municipio VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Municipio t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nm_municipio IS NULL OR t.nm_municipio = nm_municipio)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_municipio, t.nm_municipio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_municipio;
END$$

DROP PROCEDURE IF EXISTS pa_Ordenador$$
CREATE PROCEDURE pa_Ordenador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN tp_responsavel VARCHAR(60), IN dt_iniciogestao DATETIME, IN dt_fimgestao DATETIME, IN fl_responsavelsd TINYINT(1), IN cd_orgaos VARCHAR(255), IN cd_unidorcamentarias VARCHAR(255), IN im_assinatura LONGBLOB)
BEGIN
  UPDATE Ordenador t SET
    t.dt_iniciogestao = dt_iniciogestao,
    t.dt_fimgestao = dt_fimgestao,
    t.fl_responsavelsd = fl_responsavelsd,
    t.cd_orgaos = cd_orgaos,
    t.cd_unidorcamentarias = cd_unidorcamentarias,
    t.im_assinatura = im_assinatura
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.tp_responsavel = tp_responsavel;
END$$

DROP PROCEDURE IF EXISTS pc_Ordenador$$
CREATE PROCEDURE pc_Ordenador(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_matricula VARCHAR(255), IN tp_responsavel VARCHAR(255), IN dt_iniciogestao VARCHAR(255), IN dt_fimgestao VARCHAR(255), IN fl_responsavelsd VARCHAR(255), IN cd_orgaos VARCHAR(255), IN cd_unidorcamentarias VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ordenador t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (tp_responsavel IS NULL OR t.tp_responsavel = tp_responsavel)
    AND (dt_iniciogestao IS NULL OR t.dt_iniciogestao = ix_data(dt_iniciogestao))
    AND (dt_fimgestao IS NULL OR t.dt_fimgestao = ix_data(dt_fimgestao))
    AND (fl_responsavelsd IS NULL OR t.fl_responsavelsd = ix_bit(fl_responsavelsd))
    AND (cd_orgaos IS NULL OR t.cd_orgaos = cd_orgaos)
    AND (cd_unidorcamentarias IS NULL OR t.cd_unidorcamentarias = cd_unidorcamentarias)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpffunc, t.nu_matricula, t.tp_responsavel) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.nu_cpffunc, t.nu_matricula, t.tp_responsavel;
END$$

DROP PROCEDURE IF EXISTS pe_Ordenador$$
CREATE PROCEDURE pe_Ordenador(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN tp_responsavel VARCHAR(255), IN dt_iniciogestao VARCHAR(255), IN dt_fimgestao VARCHAR(255), IN fl_responsavelsd VARCHAR(255), IN cd_orgaos VARCHAR(255), IN cd_unidorcamentarias VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR tp_responsavel IS NOT NULL OR dt_iniciogestao IS NOT NULL OR dt_fimgestao IS NOT NULL OR fl_responsavelsd IS NOT NULL OR cd_orgaos IS NOT NULL OR cd_unidorcamentarias IS NOT NULL THEN
    DELETE t FROM Ordenador t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (tp_responsavel IS NULL OR t.tp_responsavel = tp_responsavel)
      AND (dt_iniciogestao IS NULL OR t.dt_iniciogestao = ix_data(dt_iniciogestao))
      AND (dt_fimgestao IS NULL OR t.dt_fimgestao = ix_data(dt_fimgestao))
      AND (fl_responsavelsd IS NULL OR t.fl_responsavelsd = ix_bit(fl_responsavelsd))
      AND (cd_orgaos IS NULL OR t.cd_orgaos = cd_orgaos)
      AND (cd_unidorcamentarias IS NULL OR t.cd_unidorcamentarias = cd_unidorcamentarias);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ordenador$$
CREATE PROCEDURE pi_Ordenador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN tp_responsavel VARCHAR(60), IN dt_iniciogestao DATETIME, IN dt_fimgestao DATETIME, IN fl_responsavelsd TINYINT(1), IN cd_orgaos VARCHAR(255), IN cd_unidorcamentarias VARCHAR(255), IN im_assinatura LONGBLOB)
BEGIN
  INSERT INTO Ordenador (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_responsavel, dt_iniciogestao, dt_fimgestao, fl_responsavelsd, cd_orgaos, cd_unidorcamentarias, im_assinatura)
  VALUES (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_responsavel, dt_iniciogestao, dt_fimgestao, fl_responsavelsd, cd_orgaos, cd_unidorcamentarias, im_assinatura);
END$$

DROP PROCEDURE IF EXISTS pc_Pais$$
CREATE PROCEDURE pc_Pais(IN busca VARCHAR(255), IN cd_pais VARCHAR(255), IN nm_pais VARCHAR(255), IN sg_pais VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Pais t
  WHERE (cd_pais IS NULL OR t.cd_pais = cd_pais)
    AND (nm_pais IS NULL OR t.nm_pais = nm_pais)
    AND (sg_pais IS NULL OR t.sg_pais = sg_pais)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_pais, t.nm_pais) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_pais;
END$$

DROP PROCEDURE IF EXISTS pc_Parentesco$$
CREATE PROCEDURE pc_Parentesco(IN busca VARCHAR(255), IN cd_parentesco VARCHAR(255), IN nm_parentesco VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parentesco t
  WHERE (cd_parentesco IS NULL OR t.cd_parentesco = cd_parentesco)
    AND (nm_parentesco IS NULL OR t.nm_parentesco = nm_parentesco)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_parentesco, t.nm_parentesco) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_parentesco;
END$$

DROP PROCEDURE IF EXISTS pc_Regiao$$
CREATE PROCEDURE pc_Regiao(IN busca VARCHAR(255), IN cd_regiao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_regiao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Regiao t
  WHERE (cd_regiao IS NULL OR t.cd_regiao = cd_regiao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_regiao IS NULL OR t.nm_regiao = nm_regiao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_regiao, t.nm_regiao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_regiao;
END$$

DROP PROCEDURE IF EXISTS pc_Relatorio_dinamico$$
CREATE PROCEDURE pc_Relatorio_dinamico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_relacao VARCHAR(255), IN sq_relatorio VARCHAR(255), IN sq_sistema VARCHAR(255), IN nm_relatorio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Relatorio_dinamico t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_relatorio IS NULL OR t.sq_relatorio = sq_relatorio)
    AND (nm_relatorio IS NULL OR t.nm_relatorio = nm_relatorio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_relatorio, t.nm_relatorio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_relatorio;
END$$

DROP PROCEDURE IF EXISTS pa_Rpps$$
CREATE PROCEDURE pa_Rpps(IN nu_cnpj VARCHAR(20), IN nu_percrpps DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_base DECIMAL(18,2), IN nu_perccontribuicao DECIMAL(18,6), IN sq_regime INT, IN ds_regime TEXT, IN sq_evento INT, IN nu_percsuplementar DECIMAL(18,6), IN nu_percadministrativa DECIMAL(18,6), IN vl_isento DECIMAL(18,2))
BEGIN
  UPDATE Rpps t SET
    t.vl_faixainicial = vl_faixainicial,
    t.vl_faixafinal = vl_faixafinal,
    t.vl_base = vl_base,
    t.nu_perccontribuicao = nu_perccontribuicao,
    t.ds_regime = ds_regime,
    t.sq_evento = sq_evento,
    t.nu_percsuplementar = nu_percsuplementar,
    t.nu_percadministrativa = nu_percadministrativa,
    t.vl_isento = vl_isento
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_percrpps = nu_percrpps AND t.dt_anomes = dt_anomes AND t.sq_regime = sq_regime;
END$$

DROP PROCEDURE IF EXISTS pe_Rpps$$
CREATE PROCEDURE pe_Rpps(IN nu_cnpj VARCHAR(255), IN nu_percrpps VARCHAR(255), IN dt_anomes VARCHAR(255), IN sq_regime VARCHAR(255), IN vl_faixainicial VARCHAR(255), IN vl_faixafinal VARCHAR(255), IN vl_base VARCHAR(255), IN nu_perccontribuicao VARCHAR(255), IN ds_regime VARCHAR(255), IN sq_evento VARCHAR(255), IN nu_percsuplementar VARCHAR(255), IN nu_percadministrativa VARCHAR(255), IN vl_isento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_percrpps IS NOT NULL OR dt_anomes IS NOT NULL OR sq_regime IS NOT NULL OR vl_faixainicial IS NOT NULL OR vl_faixafinal IS NOT NULL OR vl_base IS NOT NULL OR nu_perccontribuicao IS NOT NULL OR ds_regime IS NOT NULL OR sq_evento IS NOT NULL OR nu_percsuplementar IS NOT NULL OR nu_percadministrativa IS NOT NULL OR vl_isento IS NOT NULL THEN
    DELETE t FROM Rpps t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_percrpps IS NULL OR t.nu_percrpps = nu_percrpps)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (sq_regime IS NULL OR t.sq_regime = sq_regime)
      AND (vl_faixainicial IS NULL OR t.vl_faixainicial = vl_faixainicial)
      AND (vl_faixafinal IS NULL OR t.vl_faixafinal = vl_faixafinal)
      AND (vl_base IS NULL OR t.vl_base = vl_base)
      AND (nu_perccontribuicao IS NULL OR t.nu_perccontribuicao = nu_perccontribuicao)
      AND (ds_regime IS NULL OR t.ds_regime = ds_regime)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento)
      AND (nu_percsuplementar IS NULL OR t.nu_percsuplementar = nu_percsuplementar)
      AND (nu_percadministrativa IS NULL OR t.nu_percadministrativa = nu_percadministrativa)
      AND (vl_isento IS NULL OR t.vl_isento = vl_isento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Rpps$$
CREATE PROCEDURE pi_Rpps(IN nu_cnpj VARCHAR(20), IN nu_percrpps DECIMAL(18,6), IN dt_anomes VARCHAR(20), IN vl_faixainicial DECIMAL(18,2), IN vl_faixafinal DECIMAL(18,2), IN vl_base DECIMAL(18,2), IN nu_perccontribuicao DECIMAL(18,6), IN sq_regime INT, IN ds_regime TEXT, IN sq_evento INT, IN nu_percsuplementar DECIMAL(18,6), IN nu_percadministrativa DECIMAL(18,6), IN vl_isento DECIMAL(18,2))
BEGIN
  INSERT INTO Rpps (nu_cnpj, nu_percrpps, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base, nu_perccontribuicao, sq_regime, ds_regime, sq_evento, nu_percsuplementar, nu_percadministrativa, vl_isento)
  VALUES (nu_cnpj, nu_percrpps, dt_anomes, vl_faixainicial, vl_faixafinal, vl_base, nu_perccontribuicao, sq_regime, ds_regime, sq_evento, nu_percsuplementar, nu_percadministrativa, vl_isento);
END$$

DROP PROCEDURE IF EXISTS pa_economico_socio$$
CREATE PROCEDURE pa_economico_socio(IN sq_economico INT, IN sq_socio INT, IN nu_percentualquota DECIMAL(18,6), IN sq_contribuinte INT, IN nu_cnpj VARCHAR(20))
BEGIN
  UPDATE Socio t SET
    t.nu_percentualquota = nu_percentualquota,
    t.sq_contribuinte = sq_contribuinte
  WHERE t.sq_socio = sq_socio AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_socio$$
CREATE PROCEDURE pe_economico_socio(IN sq_economico VARCHAR(255), IN sq_socio VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_economico IS NOT NULL OR sq_socio IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Socio t
    WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_socio IS NULL OR t.sq_socio = sq_socio)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_socio$$
CREATE PROCEDURE pi_economico_socio(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_percentualquota DECIMAL(18,6), IN sq_contribuinte INT)
BEGIN
  DECLARE v_sq_socio INT;
  SELECT IFNULL(MAX(t.sq_socio), 0) + 1 INTO v_sq_socio FROM Socio t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Socio (sq_economico, nu_cnpj, nu_percentualquota, sq_contribuinte, sq_socio)
  VALUES (sq_economico, nu_cnpj, nu_percentualquota, sq_contribuinte, v_sq_socio);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_conta$$
CREATE PROCEDURE pc_Tipo_conta(IN busca VARCHAR(255), IN tp_conta VARCHAR(255), IN nm_tipoconta VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_conta t
  WHERE (tp_conta IS NULL OR t.tp_conta = tp_conta)
    AND (nm_tipoconta IS NULL OR t.nm_tipoconta = nm_tipoconta)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_conta, t.nm_tipoconta) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_conta;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_despacho$$
CREATE PROCEDURE pc_Tipo_despacho(IN busca VARCHAR(255), IN tp_despacho VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_despacho VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_despacho t
  WHERE (tp_despacho IS NULL OR t.tp_despacho = tp_despacho)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_despacho IS NULL OR t.nm_despacho = nm_despacho)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_despacho, t.nm_despacho) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_despacho;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_direito$$
CREATE PROCEDURE pc_Tipo_direito(IN busca VARCHAR(255), IN tp_direito VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipodireito VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_direito t
  WHERE (tp_direito IS NULL OR t.tp_direito = tp_direito)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipodireito IS NULL OR t.nm_tipodireito = nm_tipodireito)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_direito, t.nm_tipodireito) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_direito;
END$$

DROP PROCEDURE IF EXISTS pc_Unid_gestora$$
CREATE PROCEDURE pc_Unid_gestora(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_unidgestora VARCHAR(255), IN tp_unidgestora VARCHAR(255), IN tp_subtipo VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN ds_endereco VARCHAR(255), IN nu_endereco VARCHAR(255), IN ds_complemento VARCHAR(255), IN nm_bairro VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email VARCHAR(255), IN ds_homepage VARCHAR(255), IN nu_cep VARCHAR(255), IN tp_esfera VARCHAR(255), IN cd_unidadetc VARCHAR(255), IN nu_cnpjsuperior VARCHAR(255), IN fl_previdencia VARCHAR(255), IN sg_unidgestora VARCHAR(255), IN cd_cnae VARCHAR(255), IN tp_consolidacao VARCHAR(255), IN cd_cnes VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Unid_gestora t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_unidgestora IS NULL OR t.nm_unidgestora = nm_unidgestora)
    AND (tp_unidgestora IS NULL OR t.tp_unidgestora = tp_unidgestora)
    AND (tp_subtipo IS NULL OR t.tp_subtipo = tp_subtipo)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
    AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (ds_homepage IS NULL OR t.ds_homepage = ds_homepage)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (tp_esfera IS NULL OR t.tp_esfera = tp_esfera)
    AND (cd_unidadetc IS NULL OR t.cd_unidadetc = cd_unidadetc)
    AND (nu_cnpjsuperior IS NULL OR t.nu_cnpjsuperior = nu_cnpjsuperior)
    AND (fl_previdencia IS NULL OR t.fl_previdencia = ix_bit(fl_previdencia))
    AND (sg_unidgestora IS NULL OR t.sg_unidgestora = sg_unidgestora)
    AND (cd_cnae IS NULL OR t.cd_cnae = cd_cnae)
    AND (tp_consolidacao IS NULL OR t.tp_consolidacao = tp_consolidacao)
    AND (cd_cnes IS NULL OR t.cd_cnes = cd_cnes)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nm_unidgestora, t.ds_endereco, t.nu_endereco, t.ds_complemento, t.nm_bairro, t.nu_telefone, t.nu_fax, t.ds_email, t.ds_homepage, t.nu_cep, t.nu_cnpjsuperior) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj;
END$$

DELIMITER ;
