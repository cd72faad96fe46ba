-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of compras.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_Ajuste_contrato$$
CREATE PROCEDURE pa_Ajuste_contrato(IN sq_ajuste INT, IN tp_ajuste VARCHAR(255), IN tp_natureza VARCHAR(255), IN ds_objeto TEXT, IN dt_assinatura DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN nu_ajuste VARCHAR(255), IN vl_total DECIMAL(18,2), IN sq_contrato INT, IN nu_cnpj VARCHAR(20), IN dt_anocontrato VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoajuste VARCHAR(20))
BEGIN
  UPDATE Ajuste_contrato t SET
    t.tp_ajuste = tp_ajuste,
    t.tp_natureza = tp_natureza,
    t.ds_objeto = ds_objeto,
    t.dt_assinatura = dt_assinatura,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.nu_ajuste = nu_ajuste,
    t.vl_total = vl_total,
    t.dt_anoajuste = dt_anoajuste
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato AND t.sq_ajuste = sq_ajuste;
END$$

DROP PROCEDURE IF EXISTS pi_Ajuste_contrato$$
CREATE PROCEDURE pi_Ajuste_contrato(INOUT sq_ajuste INT, IN tp_ajuste VARCHAR(255), IN tp_natureza VARCHAR(255), IN ds_objeto TEXT, IN dt_assinatura DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN nu_ajuste VARCHAR(255), IN vl_total DECIMAL(18,2), IN sq_contrato INT, IN nu_cnpj VARCHAR(20), IN dt_anocontrato VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoajuste VARCHAR(20))
BEGIN
  IF IFNULL(sq_ajuste, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ajuste), 0) + 1 INTO sq_ajuste FROM Ajuste_contrato t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato;
  END IF;
  INSERT INTO Ajuste_contrato (sq_ajuste, tp_ajuste, tp_natureza, ds_objeto, dt_assinatura, dt_inicio, dt_fim, nu_ajuste, vl_total, sq_contrato, nu_cnpj, dt_anocontrato, dt_ano, dt_anoajuste)
  VALUES (sq_ajuste, tp_ajuste, tp_natureza, ds_objeto, dt_assinatura, dt_inicio, dt_fim, nu_ajuste, vl_total, sq_contrato, nu_cnpj, dt_anocontrato, dt_ano, dt_anoajuste);
END$$

DROP PROCEDURE IF EXISTS pa_Anulacao_solicitacao_despesa$$
CREATE PROCEDURE pa_Anulacao_solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacao INT, IN nu_processo INT, IN cd_solicitacao INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Anulacao_solicitacao_despesa t SET
    t.nu_processo = nu_processo,
    t.cd_solicitacao = cd_solicitacao,
    t.dt_anulacao = dt_anulacao,
    t.vl_anulacao = vl_anulacao,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacao = sq_anulacao;
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_solicitacao_despesa$$
CREATE PROCEDURE pe_Anulacao_solicitacao_despesa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_anulacao VARCHAR(255), IN nu_processo VARCHAR(255), IN cd_solicitacao VARCHAR(255), IN dt_anulacao VARCHAR(255), IN vl_anulacao VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_anulacao IS NOT NULL OR nu_processo IS NOT NULL OR cd_solicitacao IS NOT NULL OR dt_anulacao IS NOT NULL OR vl_anulacao IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Anulacao_solicitacao_despesa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_anulacao IS NULL OR t.sq_anulacao = sq_anulacao)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (cd_solicitacao IS NULL OR t.cd_solicitacao = cd_solicitacao)
      AND (dt_anulacao IS NULL OR t.dt_anulacao = ix_data(dt_anulacao))
      AND (vl_anulacao IS NULL OR t.vl_anulacao = vl_anulacao)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_solicitacao_despesa$$
CREATE PROCEDURE pi_Anulacao_solicitacao_despesa(INOUT sq_anulacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo INT, IN cd_solicitacao INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_anulacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_anulacao), 0) + 1 INTO sq_anulacao FROM Anulacao_solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Anulacao_solicitacao_despesa (sq_anulacao, nu_cnpj, dt_ano, nu_processo, cd_solicitacao, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacao, nu_cnpj, dt_ano, nu_processo, cd_solicitacao, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Base_legal_limite$$
CREATE PROCEDURE pa_Base_legal_limite(IN sg_uf VARCHAR(20), IN tp_unidgestora VARCHAR(60), IN cd_baselegal VARCHAR(60), IN vl_limite DECIMAL(18,2))
BEGIN
  UPDATE Base_legal_limite t SET
    t.vl_limite = vl_limite
  WHERE t.sg_uf = sg_uf AND t.tp_unidgestora = tp_unidgestora AND t.cd_baselegal = cd_baselegal;
END$$

DROP PROCEDURE IF EXISTS pe_Base_legal_limite$$
CREATE PROCEDURE pe_Base_legal_limite(IN sg_uf VARCHAR(255), IN tp_unidgestora VARCHAR(255), IN cd_baselegal VARCHAR(255), IN vl_limite VARCHAR(255))
BEGIN
  IF sg_uf IS NOT NULL OR tp_unidgestora IS NOT NULL OR cd_baselegal IS NOT NULL OR vl_limite IS NOT NULL THEN
    DELETE t FROM Base_legal_limite t
    WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (tp_unidgestora IS NULL OR t.tp_unidgestora = tp_unidgestora)
      AND (cd_baselegal IS NULL OR t.cd_baselegal = cd_baselegal)
      AND (vl_limite IS NULL OR t.vl_limite = vl_limite);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Base_legal_limite$$
CREATE PROCEDURE pi_Base_legal_limite(IN sg_uf VARCHAR(20), IN tp_unidgestora VARCHAR(60), IN cd_baselegal VARCHAR(60), IN vl_limite DECIMAL(18,2))
BEGIN
  INSERT INTO Base_legal_limite (sg_uf, tp_unidgestora, cd_baselegal, vl_limite)
  VALUES (sg_uf, tp_unidgestora, cd_baselegal, vl_limite);
END$$

DROP PROCEDURE IF EXISTS pa_Cancelamento_contrato$$
CREATE PROCEDURE pa_Cancelamento_contrato(IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_anocontrato VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contrato INT, IN sq_cancelamento INT, IN vl_multa DECIMAL(18,2), IN vl_indenizacao DECIMAL(18,2), IN dt_termo DATETIME, IN dt_validade DATETIME, IN nu_cnpj VARCHAR(20), IN dt_anocancelamento VARCHAR(20))
BEGIN
  UPDATE Cancelamento_contrato t SET
    t.dt_cancelamento = dt_cancelamento,
    t.ds_motivo = ds_motivo,
    t.vl_multa = vl_multa,
    t.vl_indenizacao = vl_indenizacao,
    t.dt_termo = dt_termo,
    t.dt_validade = dt_validade,
    t.dt_anocancelamento = dt_anocancelamento
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato AND t.sq_cancelamento = sq_cancelamento;
END$$

DROP PROCEDURE IF EXISTS pi_Cancelamento_contrato$$
CREATE PROCEDURE pi_Cancelamento_contrato(INOUT sq_cancelamento INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_anocontrato VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contrato INT, IN vl_multa DECIMAL(18,2), IN vl_indenizacao DECIMAL(18,2), IN dt_termo DATETIME, IN dt_validade DATETIME, IN nu_cnpj VARCHAR(20), IN dt_anocancelamento VARCHAR(20))
BEGIN
  IF IFNULL(sq_cancelamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_cancelamento), 0) + 1 INTO sq_cancelamento FROM Cancelamento_contrato t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato;
  END IF;
  INSERT INTO Cancelamento_contrato (sq_cancelamento, dt_cancelamento, ds_motivo, dt_anocontrato, dt_ano, sq_contrato, vl_multa, vl_indenizacao, dt_termo, dt_validade, nu_cnpj, dt_anocancelamento)
  VALUES (sq_cancelamento, dt_cancelamento, ds_motivo, dt_anocontrato, dt_ano, sq_contrato, vl_multa, vl_indenizacao, dt_termo, dt_validade, nu_cnpj, dt_anocancelamento);
END$$

DROP PROCEDURE IF EXISTS pa_Cancelamento_convenio$$
CREATE PROCEDURE pa_Cancelamento_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Cancelamento_convenio t SET
    t.dt_cancelamento = dt_cancelamento,
    t.ds_motivo = ds_motivo,
    t.dt_publicacao = dt_publicacao,
    t.tp_publicacao = tp_publicacao,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
END$$

DROP PROCEDURE IF EXISTS pe_Cancelamento_convenio$$
CREATE PROCEDURE pe_Cancelamento_convenio(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_convenio VARCHAR(255), IN sg_uf VARCHAR(255), IN sq_convenio VARCHAR(255), IN dt_cancelamento VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_publicacao VARCHAR(255), IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR tp_convenio IS NOT NULL OR sg_uf IS NOT NULL OR sq_convenio IS NOT NULL OR dt_cancelamento IS NOT NULL OR ds_motivo IS NOT NULL OR dt_publicacao IS NOT NULL OR tp_publicacao IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Cancelamento_convenio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (tp_convenio IS NULL OR t.tp_convenio = tp_convenio)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (sq_convenio IS NULL OR t.sq_convenio = sq_convenio)
      AND (dt_cancelamento IS NULL OR t.dt_cancelamento = ix_data(dt_cancelamento))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Cancelamento_convenio$$
CREATE PROCEDURE pi_Cancelamento_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Cancelamento_convenio (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes)
  VALUES (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Cancelamento_dispensa$$
CREATE PROCEDURE pa_Cancelamento_dispensa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_modalidade VARCHAR(60), IN sq_dispensa INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Cancelamento_dispensa t SET
    t.dt_cancelamento = dt_cancelamento,
    t.ds_motivo = ds_motivo,
    t.dt_publicacao = dt_publicacao,
    t.tp_publicacao = tp_publicacao,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sg_uf = sg_uf AND t.cd_modalidade = cd_modalidade AND t.sq_dispensa = sq_dispensa;
END$$

DROP PROCEDURE IF EXISTS pe_Cancelamento_dispensa$$
CREATE PROCEDURE pe_Cancelamento_dispensa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_modalidade VARCHAR(255), IN sq_dispensa VARCHAR(255), IN dt_cancelamento VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_publicacao VARCHAR(255), IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sg_uf IS NOT NULL OR cd_modalidade IS NOT NULL OR sq_dispensa IS NOT NULL OR dt_cancelamento IS NOT NULL OR ds_motivo IS NOT NULL OR dt_publicacao IS NOT NULL OR tp_publicacao IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Cancelamento_dispensa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_modalidade IS NULL OR t.cd_modalidade = cd_modalidade)
      AND (sq_dispensa IS NULL OR t.sq_dispensa = sq_dispensa)
      AND (dt_cancelamento IS NULL OR t.dt_cancelamento = ix_data(dt_cancelamento))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Cancelamento_dispensa$$
CREATE PROCEDURE pi_Cancelamento_dispensa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_modalidade VARCHAR(60), IN sq_dispensa INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Cancelamento_dispensa (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_dispensa, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes)
  VALUES (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_dispensa, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_fornecedor_credor_conta_corrente_fornecedor$$
CREATE PROCEDURE pa_fornecedor_credor_conta_corrente_fornecedor(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nu_tipooperacao VARCHAR(60), IN nu_cnpjcpffornecredor VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Conta_corrente_fornecedor t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia AND t.nu_contacorrente = nu_contacorrente AND t.nu_tipooperacao = nu_tipooperacao AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pc_Fornecedor_credor_Conta_corrente_fornecedor$$
CREATE PROCEDURE pc_Fornecedor_credor_Conta_corrente_fornecedor(IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Conta_corrente_fornecedor t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
    AND (nu_tipooperacao IS NULL OR t.nu_tipooperacao = nu_tipooperacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.nu_tipooperacao, t.nu_cnpjcpffornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.nu_tipooperacao, t.nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pe_fornecedor_credor_conta_corrente_fornecedor$$
CREATE PROCEDURE pe_fornecedor_credor_conta_corrente_fornecedor(IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_banco IS NOT NULL OR cd_agencia IS NOT NULL OR nu_contacorrente IS NOT NULL OR nu_tipooperacao IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL THEN
    DELETE t FROM Conta_corrente_fornecedor t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nu_tipooperacao IS NULL OR t.nu_tipooperacao = nu_tipooperacao)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_fornecedor_credor_conta_corrente_fornecedor$$
CREATE PROCEDURE pi_fornecedor_credor_conta_corrente_fornecedor(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nu_tipooperacao VARCHAR(60), IN nu_cnpjcpffornecredor VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Conta_corrente_fornecedor (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor, dt_desativacao)
  VALUES (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Contrato$$
CREATE PROCEDURE pa_Contrato(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contrato INT, IN nu_contrato VARCHAR(255), IN dt_anomes VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30), IN ds_objeto TEXT, IN vl_total DECIMAL(18,2), IN tp_modalidade VARCHAR(255), IN sq_licitacao INT, IN nu_licitacaodispensa VARCHAR(255), IN dt_assinatura DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN fl_chamadapublica TINYINT(1), IN tp_fonterecurso VARCHAR(255), IN tp_contrato VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_regimeexecucao VARCHAR(255), IN tp_garantia VARCHAR(255), IN fl_execucaoobra TINYINT(1), IN tp_obra VARCHAR(255), IN tp_multa VARCHAR(255), IN ds_motivomulta TEXT, IN fl_previsaosubcontratacao TINYINT(1), IN fl_ataregistropreco TINYINT(1), IN nu_cpfresponsavel VARCHAR(30), IN nu_matricularesponsavel VARCHAR(255), IN cd_baselegal VARCHAR(255), IN dt_anocontrato VARCHAR(20), IN tp_natureza VARCHAR(255), IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN tp_origem VARCHAR(255), IN dt_anoorigem VARCHAR(20), IN vl_totalorigem DECIMAL(18,2), IN ds_objetoorigem TEXT, IN nu_cnpjentidaderesp VARCHAR(30), IN cd_unidadetc VARCHAR(255))
BEGIN
  UPDATE Contrato t SET
    t.nu_contrato = nu_contrato,
    t.dt_anomes = dt_anomes,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.ds_objeto = ds_objeto,
    t.vl_total = vl_total,
    t.tp_modalidade = tp_modalidade,
    t.sq_licitacao = sq_licitacao,
    t.nu_licitacaodispensa = nu_licitacaodispensa,
    t.dt_assinatura = dt_assinatura,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.fl_chamadapublica = fl_chamadapublica,
    t.tp_fonterecurso = tp_fonterecurso,
    t.tp_contrato = tp_contrato,
    t.sg_uf = sg_uf,
    t.tp_regimeexecucao = tp_regimeexecucao,
    t.tp_garantia = tp_garantia,
    t.fl_execucaoobra = fl_execucaoobra,
    t.tp_obra = tp_obra,
    t.tp_multa = tp_multa,
    t.ds_motivomulta = ds_motivomulta,
    t.fl_previsaosubcontratacao = fl_previsaosubcontratacao,
    t.fl_ataregistropreco = fl_ataregistropreco,
    t.nu_cpfresponsavel = nu_cpfresponsavel,
    t.nu_matricularesponsavel = nu_matricularesponsavel,
    t.cd_baselegal = cd_baselegal,
    t.dt_anocontrato = dt_anocontrato,
    t.tp_natureza = tp_natureza,
    t.nu_parecer = nu_parecer,
    t.dt_parecer = dt_parecer,
    t.nm_respparecer = nm_respparecer,
    t.tp_origem = tp_origem,
    t.dt_anoorigem = dt_anoorigem,
    t.vl_totalorigem = vl_totalorigem,
    t.ds_objetoorigem = ds_objetoorigem,
    t.nu_cnpjentidaderesp = nu_cnpjentidaderesp,
    t.cd_unidadetc = cd_unidadetc
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contrato = sq_contrato;
END$$

DROP PROCEDURE IF EXISTS pi_Contrato$$
CREATE PROCEDURE pi_Contrato(INOUT sq_contrato INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_contrato VARCHAR(255), IN dt_anomes VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30), IN ds_objeto TEXT, IN vl_total DECIMAL(18,2), IN tp_modalidade VARCHAR(255), IN sq_licitacao INT, IN nu_licitacaodispensa VARCHAR(255), IN dt_assinatura DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN fl_chamadapublica TINYINT(1), IN tp_fonterecurso VARCHAR(255), IN tp_contrato VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_regimeexecucao VARCHAR(255), IN tp_garantia VARCHAR(255), IN fl_execucaoobra TINYINT(1), IN tp_obra VARCHAR(255), IN tp_multa VARCHAR(255), IN ds_motivomulta TEXT, IN fl_previsaosubcontratacao TINYINT(1), IN fl_ataregistropreco TINYINT(1), IN nu_cpfresponsavel VARCHAR(30), IN nu_matricularesponsavel VARCHAR(255), IN cd_baselegal VARCHAR(255), IN dt_anocontrato VARCHAR(20), IN tp_natureza VARCHAR(255), IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN tp_origem VARCHAR(255), IN dt_anoorigem VARCHAR(20), IN vl_totalorigem DECIMAL(18,2), IN ds_objetoorigem TEXT, IN nu_cnpjentidaderesp VARCHAR(30), IN cd_unidadetc VARCHAR(255))
BEGIN
  IF IFNULL(sq_contrato, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contrato), 0) + 1 INTO sq_contrato FROM Contrato t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Contrato (sq_contrato, nu_cnpj, dt_ano, nu_contrato, dt_anomes, nu_cnpjcpffornecredor, ds_objeto, vl_total, tp_modalidade, sq_licitacao, nu_licitacaodispensa, dt_assinatura, dt_inicio, dt_fim, fl_chamadapublica, tp_fonterecurso, tp_contrato, sg_uf, tp_regimeexecucao, tp_garantia, fl_execucaoobra, tp_obra, tp_multa, ds_motivomulta, fl_previsaosubcontratacao, fl_ataregistropreco, nu_cpfresponsavel, nu_matricularesponsavel, cd_baselegal, dt_anocontrato, tp_natureza, nu_parecer, dt_parecer, nm_respparecer, tp_origem, dt_anoorigem, vl_totalorigem, ds_objetoorigem, nu_cnpjentidaderesp, cd_unidadetc)
  VALUES (sq_contrato, nu_cnpj, dt_ano, nu_contrato, dt_anomes, nu_cnpjcpffornecredor, ds_objeto, vl_total, tp_modalidade, sq_licitacao, nu_licitacaodispensa, dt_assinatura, dt_inicio, dt_fim, fl_chamadapublica, tp_fonterecurso, tp_contrato, sg_uf, tp_regimeexecucao, tp_garantia, fl_execucaoobra, tp_obra, tp_multa, ds_motivomulta, fl_previsaosubcontratacao, fl_ataregistropreco, nu_cpfresponsavel, nu_matricularesponsavel, cd_baselegal, dt_anocontrato, tp_natureza, nu_parecer, dt_parecer, nm_respparecer, tp_origem, dt_anoorigem, vl_totalorigem, ds_objetoorigem, nu_cnpjentidaderesp, cd_unidadetc);
END$$

DROP PROCEDURE IF EXISTS pa_Contrato_publicacao$$
CREATE PROCEDURE pa_Contrato_publicacao(IN sq_ajuste INT, IN sq_contrato INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_publicacao INT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN ds_publicacao TEXT, IN dt_anocontrato VARCHAR(20), IN sq_cancelamento INT, IN sq_termo INT)
BEGIN
  UPDATE Contrato_publicacao t SET
    t.sq_ajuste = sq_ajuste,
    t.dt_publicacao = dt_publicacao,
    t.tp_publicacao = tp_publicacao,
    t.ds_publicacao = ds_publicacao,
    t.sq_cancelamento = sq_cancelamento,
    t.sq_termo = sq_termo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato AND t.sq_publicacao = sq_publicacao;
END$$

DROP PROCEDURE IF EXISTS pe_Contrato_publicacao$$
CREATE PROCEDURE pe_Contrato_publicacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contrato VARCHAR(255), IN sq_publicacao VARCHAR(255), IN dt_anocontrato VARCHAR(255), IN dt_publicacao VARCHAR(255), IN ds_publicacao VARCHAR(255), IN tp_publicacao VARCHAR(255), IN sq_ajuste VARCHAR(255), IN sq_cancelamento VARCHAR(255), IN sq_termo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contrato IS NOT NULL OR sq_publicacao IS NOT NULL OR dt_anocontrato IS NOT NULL OR dt_publicacao IS NOT NULL OR ds_publicacao IS NOT NULL OR tp_publicacao IS NOT NULL OR sq_ajuste IS NOT NULL OR sq_cancelamento IS NOT NULL OR sq_termo IS NOT NULL THEN
    DELETE t FROM Contrato_publicacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contrato IS NULL OR t.sq_contrato = sq_contrato)
      AND (sq_publicacao IS NULL OR t.sq_publicacao = sq_publicacao)
      AND (dt_anocontrato IS NULL OR t.dt_anocontrato = dt_anocontrato)
      AND (dt_publicacao IS NULL OR t.dt_publicacao = ix_data(dt_publicacao))
      AND (ds_publicacao IS NULL OR t.ds_publicacao = ds_publicacao)
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (sq_ajuste IS NULL OR t.sq_ajuste = sq_ajuste)
      AND (sq_cancelamento IS NULL OR t.sq_cancelamento = sq_cancelamento)
      AND (sq_termo IS NULL OR t.sq_termo = sq_termo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Contrato_publicacao$$
CREATE PROCEDURE pi_Contrato_publicacao(IN sq_ajuste INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contrato INT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN ds_publicacao TEXT, IN dt_anocontrato VARCHAR(20), IN sq_cancelamento INT, INOUT sq_publicacao INT, IN sq_termo INT)
BEGIN
  IF IFNULL(sq_publicacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_publicacao), 0) + 1 INTO sq_publicacao FROM Contrato_publicacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anocontrato = dt_anocontrato AND t.sq_contrato = sq_contrato;
  END IF;
  INSERT INTO Contrato_publicacao (sq_ajuste, nu_cnpj, dt_ano, sq_contrato, dt_publicacao, tp_publicacao, ds_publicacao, dt_anocontrato, sq_cancelamento, sq_publicacao, sq_termo)
  VALUES (sq_ajuste, nu_cnpj, dt_ano, sq_contrato, dt_publicacao, tp_publicacao, ds_publicacao, dt_anocontrato, sq_cancelamento, sq_publicacao, sq_termo);
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_convenio_licitacao$$
CREATE PROCEDURE pa_licitacao_convenio_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Convenio_licitacao t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_convenio_licitacao$$
CREATE PROCEDURE pe_licitacao_convenio_licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN tp_convenio VARCHAR(255), IN sg_uf VARCHAR(255), IN sq_convenio VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR tp_convenio IS NOT NULL OR sg_uf IS NOT NULL OR sq_convenio IS NOT NULL THEN
    DELETE t FROM Convenio_licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (tp_convenio IS NULL OR t.tp_convenio = tp_convenio)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (sq_convenio IS NULL OR t.sq_convenio = sq_convenio);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_convenio_licitacao$$
CREATE PROCEDURE pi_licitacao_convenio_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Convenio_licitacao (nu_cnpj, dt_ano, sq_licitacao, tp_convenio, sg_uf, sq_convenio, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, tp_convenio, sg_uf, sq_convenio, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Documento_exigido$$
CREATE PROCEDURE pc_Documento_exigido(IN busca VARCHAR(255), IN sq_documento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN ds_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Documento_exigido t
  WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (ds_documento IS NULL OR t.ds_documento = ds_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_documento, t.ds_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_documento;
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_documento_exigido_licitacao$$
CREATE PROCEDURE pa_licitacao_documento_exigido_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_documento INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Documento_exigido_licitacao t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_documento = sq_documento;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_documento_exigido_licitacao$$
CREATE PROCEDURE pe_licitacao_documento_exigido_licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR sq_documento IS NOT NULL THEN
    DELETE t FROM Documento_exigido_licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (sq_documento IS NULL OR t.sq_documento = sq_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_documento_exigido_licitacao$$
CREATE PROCEDURE pi_licitacao_documento_exigido_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_documento INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Documento_exigido_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_documento, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, sq_documento, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_solicitacao_processo_documentos_solicitacao_processo$$
CREATE PROCEDURE pa_solicitacao_processo_documentos_solicitacao_processo(IN sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN sq_documento INT, IN fl_obrigatorio TINYINT(1))
BEGIN
  UPDATE Documentos_solicitacao_processo t SET
    t.fl_obrigatorio = fl_obrigatorio
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_solicitacao = sq_solicitacao AND t.sq_documento = sq_documento;
END$$

DROP PROCEDURE IF EXISTS pe_solicitacao_processo_documentos_solicitacao_processo$$
CREATE PROCEDURE pe_solicitacao_processo_documentos_solicitacao_processo(IN sq_solicitacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_documento VARCHAR(255))
BEGIN
  IF sq_solicitacao IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_documento IS NOT NULL THEN
    DELETE t FROM Documentos_solicitacao_processo t
    WHERE (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_documento IS NULL OR t.sq_documento = sq_documento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Fato_motivador$$
CREATE PROCEDURE pc_Fato_motivador(IN busca VARCHAR(255), IN sq_fatomotivador VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_fatomotivador VARCHAR(255), IN qt_dias VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Fato_motivador t
  WHERE (sq_fatomotivador IS NULL OR t.sq_fatomotivador = sq_fatomotivador)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_fatomotivador IS NULL OR t.nm_fatomotivador = nm_fatomotivador)
    AND (qt_dias IS NULL OR t.qt_dias = qt_dias)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_fatomotivador, t.nm_fatomotivador) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_fatomotivador, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_Fornecedor_credor$$
CREATE PROCEDURE pa_Fornecedor_credor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN nm_fornecredor VARCHAR(255), IN nu_rg VARCHAR(255), IN ds_endereco TEXT, IN nu_endereco VARCHAR(255), IN ds_complemento TEXT, IN nm_bairro VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN nu_ie VARCHAR(255), IN nu_im VARCHAR(255), IN cd_atividade VARCHAR(255), IN tp_servico VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nm_responsavel VARCHAR(255), IN nu_cpfresp VARCHAR(30), IN nu_rgresp VARCHAR(255), IN fl_simples TINYINT(1), IN cd_cnae1 VARCHAR(255), IN cd_cnae2 VARCHAR(255), IN cd_cnae3 VARCHAR(255), IN cd_cnae4 VARCHAR(255), IN fl_eppme TINYINT(1), IN nu_pispasep VARCHAR(255), IN sg_orgexped VARCHAR(20), IN fl_oscipong TINYINT(1), IN dt_desativacao DATETIME, IN nu_tipooperacao VARCHAR(255))
BEGIN
  UPDATE Fornecedor_credor t SET
    t.nm_fornecredor = nm_fornecredor,
    t.nu_rg = nu_rg,
    t.ds_endereco = ds_endereco,
    t.nu_endereco = nu_endereco,
    t.ds_complemento = ds_complemento,
    t.nm_bairro = nm_bairro,
    t.sg_uf = sg_uf,
    t.cd_municipio = cd_municipio,
    t.nu_cep = nu_cep,
    t.nu_telefone = nu_telefone,
    t.nu_fax = nu_fax,
    t.ds_email = ds_email,
    t.nu_ie = nu_ie,
    t.nu_im = nu_im,
    t.cd_atividade = cd_atividade,
    t.tp_servico = tp_servico,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.nm_responsavel = nm_responsavel,
    t.nu_cpfresp = nu_cpfresp,
    t.nu_rgresp = nu_rgresp,
    t.fl_simples = fl_simples,
    t.cd_cnae1 = cd_cnae1,
    t.cd_cnae2 = cd_cnae2,
    t.cd_cnae3 = cd_cnae3,
    t.cd_cnae4 = cd_cnae4,
    t.fl_eppme = fl_eppme,
    t.nu_pispasep = nu_pispasep,
    t.sg_orgexped = sg_orgexped,
    t.fl_oscipong = fl_oscipong,
    t.dt_desativacao = dt_desativacao,
    t.nu_tipooperacao = nu_tipooperacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pc_Fornecedor_credor$$
CREATE PROCEDURE pc_Fornecedor_credor(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_fornecredor VARCHAR(255), IN nu_rg VARCHAR(255), IN ds_endereco VARCHAR(255), IN nu_endereco VARCHAR(255), IN ds_complemento VARCHAR(255), IN nm_bairro VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email VARCHAR(255), IN nu_ie VARCHAR(255), IN nu_im VARCHAR(255), IN cd_atividade VARCHAR(255), IN tp_servico VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nm_responsavel VARCHAR(255), IN nu_cpfresp VARCHAR(255), IN nu_rgresp VARCHAR(255), IN fl_simples VARCHAR(255), IN cd_cnae1 VARCHAR(255), IN cd_cnae2 VARCHAR(255), IN cd_cnae3 VARCHAR(255), IN cd_cnae4 VARCHAR(255), IN fl_eppme VARCHAR(255), IN nu_pispasep VARCHAR(255), IN sg_orgexped VARCHAR(255), IN fl_oscipong VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Fornecedor_credor t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_fornecredor IS NULL OR t.nm_fornecredor = nm_fornecredor)
    AND (nu_rg IS NULL OR t.nu_rg = nu_rg)
    AND (ds_endereco IS NULL OR t.ds_endereco = ds_endereco)
    AND (nu_endereco IS NULL OR t.nu_endereco = nu_endereco)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_ie IS NULL OR t.nu_ie = nu_ie)
    AND (nu_im IS NULL OR t.nu_im = nu_im)
    AND (cd_atividade IS NULL OR t.cd_atividade = cd_atividade)
    AND (tp_servico IS NULL OR t.tp_servico = tp_servico)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
    AND (nm_responsavel IS NULL OR t.nm_responsavel = nm_responsavel)
    AND (nu_cpfresp IS NULL OR t.nu_cpfresp = nu_cpfresp)
    AND (nu_rgresp IS NULL OR t.nu_rgresp = nu_rgresp)
    AND (fl_simples IS NULL OR t.fl_simples = ix_bit(fl_simples))
    AND (cd_cnae1 IS NULL OR t.cd_cnae1 = cd_cnae1)
    AND (cd_cnae2 IS NULL OR t.cd_cnae2 = cd_cnae2)
    AND (cd_cnae3 IS NULL OR t.cd_cnae3 = cd_cnae3)
    AND (cd_cnae4 IS NULL OR t.cd_cnae4 = cd_cnae4)
    AND (fl_eppme IS NULL OR t.fl_eppme = ix_bit(fl_eppme))
    AND (nu_pispasep IS NULL OR t.nu_pispasep = nu_pispasep)
    AND (sg_orgexped IS NULL OR t.sg_orgexped = sg_orgexped)
    AND (fl_oscipong IS NULL OR t.fl_oscipong = ix_bit(fl_oscipong))
    AND (nu_tipooperacao IS NULL OR t.nu_tipooperacao = nu_tipooperacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpjcpffornecredor, t.nm_fornecredor, t.nu_rg, t.ds_endereco, t.nu_endereco, t.ds_complemento, t.nm_bairro, t.nu_cep, t.nu_telefone, t.nu_fax, t.ds_email, t.nu_ie, t.nu_im, t.nu_contacorrente, t.nm_responsavel, t.nu_cpfresp, t.nu_rgresp, t.nu_pispasep, t.nu_tipooperacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pi_Fornecedor_credor$$
CREATE PROCEDURE pi_Fornecedor_credor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN nm_fornecredor VARCHAR(255), IN nu_rg VARCHAR(255), IN ds_endereco TEXT, IN nu_endereco VARCHAR(255), IN ds_complemento TEXT, IN nm_bairro VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN nu_ie VARCHAR(255), IN nu_im VARCHAR(255), IN cd_atividade VARCHAR(255), IN tp_servico VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nm_responsavel VARCHAR(255), IN nu_cpfresp VARCHAR(30), IN nu_rgresp VARCHAR(255), IN fl_simples TINYINT(1), IN cd_cnae1 VARCHAR(255), IN cd_cnae2 VARCHAR(255), IN cd_cnae3 VARCHAR(255), IN cd_cnae4 VARCHAR(255), IN fl_eppme TINYINT(1), IN nu_pispasep VARCHAR(255), IN sg_orgexped VARCHAR(20), IN fl_oscipong TINYINT(1), IN dt_desativacao DATETIME, IN nu_tipooperacao VARCHAR(255))
BEGIN
  INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, nu_rg, ds_endereco, nu_endereco, ds_complemento, nm_bairro, sg_uf, cd_municipio, nu_cep, nu_telefone, nu_fax, ds_email, nu_ie, nu_im, cd_atividade, tp_servico, cd_banco, cd_agencia, nu_contacorrente, nm_responsavel, nu_cpfresp, nu_rgresp, fl_simples, cd_cnae1, cd_cnae2, cd_cnae3, cd_cnae4, fl_eppme, nu_pispasep, sg_orgexped, fl_oscipong, dt_desativacao, nu_tipooperacao)
  VALUES (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, nu_rg, ds_endereco, nu_endereco, ds_complemento, nm_bairro, sg_uf, cd_municipio, nu_cep, nu_telefone, nu_fax, ds_email, nu_ie, nu_im, cd_atividade, tp_servico, cd_banco, cd_agencia, nu_contacorrente, nm_responsavel, nu_cpfresp, nu_rgresp, fl_simples, cd_cnae1, cd_cnae2, cd_cnae3, cd_cnae4, fl_eppme, nu_pispasep, sg_orgexped, fl_oscipong, dt_desativacao, nu_tipooperacao);
END$$

DROP PROCEDURE IF EXISTS pe_Interrupcao_pregao$$
CREATE PROCEDURE pe_Interrupcao_pregao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_interrupcao VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_retomada VARCHAR(255), IN dt_interrupcao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR sq_interrupcao IS NOT NULL OR ds_motivo IS NOT NULL OR dt_retomada IS NOT NULL OR dt_interrupcao IS NOT NULL THEN
    DELETE t FROM Interrupcao_pregao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (sq_interrupcao IS NULL OR t.sq_interrupcao = sq_interrupcao)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_retomada IS NULL OR t.dt_retomada = ix_data(dt_retomada))
      AND (dt_interrupcao IS NULL OR t.dt_interrupcao = ix_data(dt_interrupcao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Interrupcao_pregao$$
CREATE PROCEDURE pi_Interrupcao_pregao(INOUT sq_interrupcao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN ds_motivo TEXT, IN dt_retomada DATETIME, IN dt_interrupcao DATETIME)
BEGIN
  IF IFNULL(sq_interrupcao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_interrupcao), 0) + 1 INTO sq_interrupcao FROM Interrupcao_pregao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
  END IF;
  INSERT INTO Interrupcao_pregao (sq_interrupcao, nu_cnpj, dt_ano, sq_licitacao, ds_motivo, dt_retomada, dt_interrupcao)
  VALUES (sq_interrupcao, nu_cnpj, dt_ano, sq_licitacao, ds_motivo, dt_retomada, dt_interrupcao);
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_item_licitacao$$
CREATE PROCEDURE pa_licitacao_item_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_itemlicitacao INT, IN sq_produto INT, IN qt_itemlicitacao DECIMAL(18,4), IN vl_estimado DECIMAL(18,2), IN nu_lote INT, IN nu_ordem INT, IN fl_suspenso TINYINT(1), IN qt_reservada DECIMAL(18,4), IN nu_referencia INT, IN fl_reservasuspensa TINYINT(1))
BEGIN
  UPDATE Item_licitacao t SET
    t.sq_produto = sq_produto,
    t.qt_itemlicitacao = qt_itemlicitacao,
    t.vl_estimado = vl_estimado,
    t.nu_lote = nu_lote,
    t.nu_ordem = nu_ordem,
    t.fl_suspenso = fl_suspenso,
    t.qt_reservada = qt_reservada,
    t.nu_referencia = nu_referencia,
    t.fl_reservasuspensa = fl_reservasuspensa
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_itemlicitacao = sq_itemlicitacao;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_item_licitacao$$
CREATE PROCEDURE pe_licitacao_item_licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_itemlicitacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR sq_itemlicitacao IS NOT NULL THEN
    DELETE t FROM Item_licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_item_licitacao$$
CREATE PROCEDURE pi_licitacao_item_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_produto INT, IN nu_lote INT, IN qt_itemlicitacao DECIMAL(18,4), IN vl_estimado DECIMAL(18,2), IN nu_ordem INT, IN fl_suspenso TINYINT(1), IN qt_reservada DECIMAL(18,4), IN nu_referencia INT, IN fl_reservasuspensa TINYINT(1))
BEGIN
  DECLARE v_sq_itemlicitacao INT;
  SELECT IFNULL(MAX(t.sq_itemlicitacao), 0) + 1 INTO v_sq_itemlicitacao FROM Item_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
  INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_produto, nu_lote, qt_itemlicitacao, vl_estimado, nu_ordem, fl_suspenso, qt_reservada, nu_referencia, fl_reservasuspensa, sq_itemlicitacao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, sq_produto, nu_lote, qt_itemlicitacao, vl_estimado, nu_ordem, fl_suspenso, qt_reservada, nu_referencia, fl_reservasuspensa, v_sq_itemlicitacao);
END$$

DROP FUNCTION IF EXISTS pc_Lance_Existe$$
CREATE FUNCTION pc_Lance_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_licitacao VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), sq_lance VARCHAR(255), sq_itemlicitacao VARCHAR(255), qt_lance VARCHAR(255), vl_unitario VARCHAR(255), tp_situacao VARCHAR(255), nu_rodada VARCHAR(255), nu_lote VARCHAR(255), dt_lance VARCHAR(255), ds_observacao VARCHAR(255), fl_loteencerrado VARCHAR(255), fl_rodadaencerrada VARCHAR(255), ds_motivo VARCHAR(255), fl_reservadoeppme VARCHAR(255), fl_reinserido VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Lance t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (sq_lance IS NULL OR t.sq_lance = sq_lance)
      AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao)
      AND (qt_lance IS NULL OR t.qt_lance = qt_lance)
      AND (vl_unitario IS NULL OR t.vl_unitario = vl_unitario)
      AND (tp_situacao IS NULL OR t.tp_situacao = tp_situacao)
      AND (nu_rodada IS NULL OR t.nu_rodada = nu_rodada)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (dt_lance IS NULL OR t.dt_lance = ix_data(dt_lance))
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (fl_loteencerrado IS NULL OR t.fl_loteencerrado = ix_bit(fl_loteencerrado))
      AND (fl_rodadaencerrada IS NULL OR t.fl_rodadaencerrada = ix_bit(fl_rodadaencerrada))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (fl_reservadoeppme IS NULL OR t.fl_reservadoeppme = ix_bit(fl_reservadoeppme))
      AND (fl_reinserido IS NULL OR t.fl_reinserido = ix_bit(fl_reinserido)));
END$$

DROP PROCEDURE IF EXISTS pe_Lance$$
CREATE PROCEDURE pe_Lance(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN sq_lance VARCHAR(255), IN sq_itemlicitacao VARCHAR(255), IN qt_lance VARCHAR(255), IN vl_unitario VARCHAR(255), IN tp_situacao VARCHAR(255), IN nu_rodada VARCHAR(255), IN nu_lote VARCHAR(255), IN dt_lance VARCHAR(255), IN ds_observacao VARCHAR(255), IN fl_loteencerrado VARCHAR(255), IN fl_rodadaencerrada VARCHAR(255), IN ds_motivo VARCHAR(255), IN fl_reservadoeppme VARCHAR(255), IN fl_reinserido VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR sq_lance IS NOT NULL OR sq_itemlicitacao IS NOT NULL OR qt_lance IS NOT NULL OR vl_unitario IS NOT NULL OR tp_situacao IS NOT NULL OR nu_rodada IS NOT NULL OR nu_lote IS NOT NULL OR dt_lance IS NOT NULL OR ds_observacao IS NOT NULL OR fl_loteencerrado IS NOT NULL OR fl_rodadaencerrada IS NOT NULL OR ds_motivo IS NOT NULL OR fl_reservadoeppme IS NOT NULL OR fl_reinserido IS NOT NULL THEN
    DELETE t FROM Lance t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (sq_lance IS NULL OR t.sq_lance = sq_lance)
      AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao)
      AND (qt_lance IS NULL OR t.qt_lance = qt_lance)
      AND (vl_unitario IS NULL OR t.vl_unitario = vl_unitario)
      AND (tp_situacao IS NULL OR t.tp_situacao = tp_situacao)
      AND (nu_rodada IS NULL OR t.nu_rodada = nu_rodada)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (dt_lance IS NULL OR t.dt_lance = ix_data(dt_lance))
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (fl_loteencerrado IS NULL OR t.fl_loteencerrado = ix_bit(fl_loteencerrado))
      AND (fl_rodadaencerrada IS NULL OR t.fl_rodadaencerrada = ix_bit(fl_rodadaencerrada))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (fl_reservadoeppme IS NULL OR t.fl_reservadoeppme = ix_bit(fl_reservadoeppme))
      AND (fl_reinserido IS NULL OR t.fl_reinserido = ix_bit(fl_reinserido));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Lance$$
CREATE PROCEDURE pi_Lance(INOUT sq_lance INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN sq_itemlicitacao INT, IN qt_lance DECIMAL(18,4), IN vl_unitario DECIMAL(18,6), IN tp_situacao VARCHAR(255), IN nu_rodada INT, IN nu_lote INT, IN dt_lance DATETIME, IN ds_observacao TEXT, IN fl_loteencerrado TINYINT(1), IN fl_rodadaencerrada TINYINT(1), IN ds_motivo TEXT, IN fl_reservadoeppme TINYINT(1), IN fl_reinserido TINYINT(1))
BEGIN
  IF IFNULL(sq_lance, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_lance), 0) + 1 INTO sq_lance FROM Lance t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  END IF;
  INSERT INTO Lance (sq_lance, nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, sq_itemlicitacao, qt_lance, vl_unitario, tp_situacao, nu_rodada, nu_lote, dt_lance, ds_observacao, fl_loteencerrado, fl_rodadaencerrada, ds_motivo, fl_reservadoeppme, fl_reinserido)
  VALUES (sq_lance, nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, sq_itemlicitacao, qt_lance, vl_unitario, tp_situacao, nu_rodada, nu_lote, dt_lance, ds_observacao, fl_loteencerrado, fl_rodadaencerrada, ds_motivo, fl_reservadoeppme, fl_reinserido);
END$$

DROP PROCEDURE IF EXISTS pa_Licitacao$$
CREATE PROCEDURE pa_Licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_licitacao VARCHAR(255), IN cd_baselegal VARCHAR(255), IN fl_obra TINYINT(1), IN ds_objeto LONGTEXT, IN dt_autorizacao DATETIME, IN sq_comissao INT, IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN dt_abertura DATETIME, IN dt_julgamento DATETIME, IN dt_adjudicacao DATETIME, IN dt_homologacao DATETIME, IN tp_julgamento VARCHAR(255), IN dt_pubjulgamento DATETIME, IN tp_pubjulgamento VARCHAR(255), IN fl_recconvenio TINYINT(1), IN ds_edital LONGTEXT, IN ds_ataabertura LONGTEXT, IN ds_recurso LONGTEXT, IN dt_anomes VARCHAR(20), IN tp_publicacao VARCHAR(255), IN tp_modalidade VARCHAR(255), IN tp_naturezaobra VARCHAR(255), IN tp_classificacao VARCHAR(255), IN nu_lote INT, IN fl_entregaparcelada TINYINT(1), IN dt_encerramentopregao DATETIME, IN nu_edital VARCHAR(255), IN dt_licitariliberacao DATETIME, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN fl_registropreco TINYINT(1), IN fl_parecerfavoravel TINYINT(1), IN vl_complementar DECIMAL(18,2), IN fl_chamadapublica TINYINT(1))
BEGIN
  UPDATE Licitacao t SET
    t.nu_licitacao = nu_licitacao,
    t.cd_baselegal = cd_baselegal,
    t.fl_obra = fl_obra,
    t.ds_objeto = ds_objeto,
    t.dt_autorizacao = dt_autorizacao,
    t.sq_comissao = sq_comissao,
    t.nu_parecer = nu_parecer,
    t.dt_parecer = dt_parecer,
    t.nm_respparecer = nm_respparecer,
    t.dt_abertura = dt_abertura,
    t.dt_julgamento = dt_julgamento,
    t.dt_adjudicacao = dt_adjudicacao,
    t.dt_homologacao = dt_homologacao,
    t.tp_julgamento = tp_julgamento,
    t.dt_pubjulgamento = dt_pubjulgamento,
    t.tp_pubjulgamento = tp_pubjulgamento,
    t.fl_recconvenio = fl_recconvenio,
    t.ds_edital = ds_edital,
    t.ds_ataabertura = ds_ataabertura,
    t.ds_recurso = ds_recurso,
    t.dt_anomes = dt_anomes,
    t.tp_publicacao = tp_publicacao,
    t.tp_modalidade = tp_modalidade,
    t.tp_naturezaobra = tp_naturezaobra,
    t.tp_classificacao = tp_classificacao,
    t.nu_lote = nu_lote,
    t.fl_entregaparcelada = fl_entregaparcelada,
    t.dt_encerramentopregao = dt_encerramentopregao,
    t.nu_edital = nu_edital,
    t.dt_licitariliberacao = dt_licitariliberacao,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.fl_registropreco = fl_registropreco,
    t.fl_parecerfavoravel = fl_parecerfavoravel,
    t.vl_complementar = vl_complementar,
    t.fl_chamadapublica = fl_chamadapublica
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
END$$

DROP PROCEDURE IF EXISTS pc_Licitacao$$
CREATE PROCEDURE pc_Licitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN nu_licitacao VARCHAR(255), IN cd_baselegal VARCHAR(255), IN fl_obra VARCHAR(255), IN ds_objeto VARCHAR(255), IN dt_autorizacao VARCHAR(255), IN sq_comissao VARCHAR(255), IN nu_parecer VARCHAR(255), IN dt_parecer VARCHAR(255), IN nm_respparecer VARCHAR(255), IN dt_abertura VARCHAR(255), IN dt_julgamento VARCHAR(255), IN dt_adjudicacao VARCHAR(255), IN dt_homologacao VARCHAR(255), IN tp_julgamento VARCHAR(255), IN dt_pubjulgamento VARCHAR(255), IN tp_pubjulgamento VARCHAR(255), IN fl_recconvenio VARCHAR(255), IN ds_edital VARCHAR(255), IN ds_ataabertura VARCHAR(255), IN ds_recurso VARCHAR(255), IN dt_anomes VARCHAR(255), IN tp_publicacao VARCHAR(255), IN tp_modalidade VARCHAR(255), IN tp_naturezaobra VARCHAR(255), IN tp_classificacao VARCHAR(255), IN nu_lote VARCHAR(255), IN fl_entregaparcelada VARCHAR(255), IN dt_encerramentopregao VARCHAR(255), IN nu_edital VARCHAR(255), IN dt_licitariliberacao VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN fl_registropreco VARCHAR(255), IN fl_parecerfavoravel VARCHAR(255), IN vl_complementar VARCHAR(255), IN fl_chamadapublica VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Licitacao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
    AND (nu_licitacao IS NULL OR t.nu_licitacao = nu_licitacao)
    AND (cd_baselegal IS NULL OR t.cd_baselegal = cd_baselegal)
    AND (fl_obra IS NULL OR t.fl_obra = ix_bit(fl_obra))
    AND (ds_objeto IS NULL OR t.ds_objeto = ds_objeto)
    AND (dt_autorizacao IS NULL OR t.dt_autorizacao = ix_data(dt_autorizacao))
    AND (sq_comissao IS NULL OR t.sq_comissao = sq_comissao)
    AND (nu_parecer IS NULL OR t.nu_parecer = nu_parecer)
    AND (dt_parecer IS NULL OR t.dt_parecer = ix_data(dt_parecer))
    AND (nm_respparecer IS NULL OR t.nm_respparecer = nm_respparecer)
    AND (dt_abertura IS NULL OR t.dt_abertura = ix_data(dt_abertura))
    AND (dt_julgamento IS NULL OR t.dt_julgamento = ix_data(dt_julgamento))
    AND (dt_adjudicacao IS NULL OR t.dt_adjudicacao = ix_data(dt_adjudicacao))
    AND (dt_homologacao IS NULL OR t.dt_homologacao = ix_data(dt_homologacao))
    AND (tp_julgamento IS NULL OR t.tp_julgamento = tp_julgamento)
    AND (dt_pubjulgamento IS NULL OR t.dt_pubjulgamento = ix_data(dt_pubjulgamento))
    AND (tp_pubjulgamento IS NULL OR t.tp_pubjulgamento = tp_pubjulgamento)
    AND (fl_recconvenio IS NULL OR t.fl_recconvenio = ix_bit(fl_recconvenio))
    AND (ds_edital IS NULL OR t.ds_edital = ds_edital)
    AND (ds_ataabertura IS NULL OR t.ds_ataabertura = ds_ataabertura)
    AND (ds_recurso IS NULL OR t.ds_recurso = ds_recurso)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
    AND (tp_modalidade IS NULL OR t.tp_modalidade = tp_modalidade)
    AND (tp_naturezaobra IS NULL OR t.tp_naturezaobra = tp_naturezaobra)
    AND (tp_classificacao IS NULL OR t.tp_classificacao = tp_classificacao)
    AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
    AND (fl_entregaparcelada IS NULL OR t.fl_entregaparcelada = ix_bit(fl_entregaparcelada))
    AND (dt_encerramentopregao IS NULL OR t.dt_encerramentopregao = ix_data(dt_encerramentopregao))
    AND (nu_edital IS NULL OR t.nu_edital = nu_edital)
    AND (dt_licitariliberacao IS NULL OR t.dt_licitariliberacao = ix_data(dt_licitariliberacao))
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (fl_registropreco IS NULL OR t.fl_registropreco = ix_bit(fl_registropreco))
    AND (fl_parecerfavoravel IS NULL OR t.fl_parecerfavoravel = ix_bit(fl_parecerfavoravel))
    AND (vl_complementar IS NULL OR t.vl_complementar = vl_complementar)
    AND (fl_chamadapublica IS NULL OR t.fl_chamadapublica = ix_bit(fl_chamadapublica))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_licitacao, t.nu_licitacao, t.ds_objeto, t.nu_parecer, t.nm_respparecer, t.ds_edital, t.ds_ataabertura, t.ds_recurso, t.nu_lote, t.nu_edital, t.nu_cpffunc, t.nu_matricula) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_licitacao;
END$$

DROP FUNCTION IF EXISTS pc_Licitacao_Existe$$
CREATE FUNCTION pc_Licitacao_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_licitacao VARCHAR(255), nu_licitacao VARCHAR(255), cd_baselegal VARCHAR(255), fl_obra VARCHAR(255), ds_objeto VARCHAR(255), dt_autorizacao VARCHAR(255), sq_comissao VARCHAR(255), nu_parecer VARCHAR(255), dt_parecer VARCHAR(255), nm_respparecer VARCHAR(255), dt_abertura VARCHAR(255), dt_julgamento VARCHAR(255), dt_adjudicacao VARCHAR(255), dt_homologacao VARCHAR(255), tp_julgamento VARCHAR(255), dt_pubjulgamento VARCHAR(255), tp_pubjulgamento VARCHAR(255), fl_recconvenio VARCHAR(255), ds_edital VARCHAR(255), ds_ataabertura VARCHAR(255), ds_recurso VARCHAR(255), dt_anomes VARCHAR(255), tp_publicacao VARCHAR(255), tp_modalidade VARCHAR(255), tp_naturezaobra VARCHAR(255), tp_classificacao VARCHAR(255), nu_lote VARCHAR(255), fl_entregaparcelada VARCHAR(255), dt_encerramentopregao VARCHAR(255), nu_edital VARCHAR(255), dt_licitariliberacao VARCHAR(255), nu_cpffunc VARCHAR(255), nu_matricula VARCHAR(255), fl_registropreco VARCHAR(255), fl_parecerfavoravel VARCHAR(255), vl_complementar VARCHAR(255), fl_chamadapublica VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (nu_licitacao IS NULL OR t.nu_licitacao = nu_licitacao)
      AND (cd_baselegal IS NULL OR t.cd_baselegal = cd_baselegal)
      AND (fl_obra IS NULL OR t.fl_obra = ix_bit(fl_obra))
      AND (ds_objeto IS NULL OR t.ds_objeto = ds_objeto)
      AND (dt_autorizacao IS NULL OR t.dt_autorizacao = ix_data(dt_autorizacao))
      AND (sq_comissao IS NULL OR t.sq_comissao = sq_comissao)
      AND (nu_parecer IS NULL OR t.nu_parecer = nu_parecer)
      AND (dt_parecer IS NULL OR t.dt_parecer = ix_data(dt_parecer))
      AND (nm_respparecer IS NULL OR t.nm_respparecer = nm_respparecer)
      AND (dt_abertura IS NULL OR t.dt_abertura = ix_data(dt_abertura))
      AND (dt_julgamento IS NULL OR t.dt_julgamento = ix_data(dt_julgamento))
      AND (dt_adjudicacao IS NULL OR t.dt_adjudicacao = ix_data(dt_adjudicacao))
      AND (dt_homologacao IS NULL OR t.dt_homologacao = ix_data(dt_homologacao))
      AND (tp_julgamento IS NULL OR t.tp_julgamento = tp_julgamento)
      AND (dt_pubjulgamento IS NULL OR t.dt_pubjulgamento = ix_data(dt_pubjulgamento))
      AND (tp_pubjulgamento IS NULL OR t.tp_pubjulgamento = tp_pubjulgamento)
      AND (fl_recconvenio IS NULL OR t.fl_recconvenio = ix_bit(fl_recconvenio))
      AND (ds_edital IS NULL OR t.ds_edital = ds_edital)
      AND (ds_ataabertura IS NULL OR t.ds_ataabertura = ds_ataabertura)
      AND (ds_recurso IS NULL OR t.ds_recurso = ds_recurso)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
      AND (tp_modalidade IS NULL OR t.tp_modalidade = tp_modalidade)
      AND (tp_naturezaobra IS NULL OR t.tp_naturezaobra = tp_naturezaobra)
      AND (tp_classificacao IS NULL OR t.tp_classificacao = tp_classificacao)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (fl_entregaparcelada IS NULL OR t.fl_entregaparcelada = ix_bit(fl_entregaparcelada))
      AND (dt_encerramentopregao IS NULL OR t.dt_encerramentopregao = ix_data(dt_encerramentopregao))
      AND (nu_edital IS NULL OR t.nu_edital = nu_edital)
      AND (dt_licitariliberacao IS NULL OR t.dt_licitariliberacao = ix_data(dt_licitariliberacao))
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (fl_registropreco IS NULL OR t.fl_registropreco = ix_bit(fl_registropreco))
      AND (fl_parecerfavoravel IS NULL OR t.fl_parecerfavoravel = ix_bit(fl_parecerfavoravel))
      AND (vl_complementar IS NULL OR t.vl_complementar = vl_complementar)
      AND (fl_chamadapublica IS NULL OR t.fl_chamadapublica = ix_bit(fl_chamadapublica)));
END$$

DROP PROCEDURE IF EXISTS pe_Licitacao$$
CREATE PROCEDURE pe_Licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL THEN
    DELETE c FROM Convenio_licitacao c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE c FROM Documento_exigido_licitacao c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE c FROM Item_licitacao c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE c FROM Participante c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE c FROM Solicitacao_despesa_licitacao c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE c FROM Veiculo_publicacao_licitacao c
    WHERE EXISTS (SELECT 1 FROM Licitacao t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_licitacao = t.sq_licitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao));
    DELETE t FROM Licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Licitacao$$
CREATE PROCEDURE pi_Licitacao(INOUT sq_licitacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_licitacao VARCHAR(255), IN cd_baselegal VARCHAR(255), IN fl_obra TINYINT(1), IN ds_objeto LONGTEXT, IN dt_autorizacao DATETIME, IN sq_comissao INT, IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN dt_abertura DATETIME, IN dt_julgamento DATETIME, IN dt_adjudicacao DATETIME, IN dt_homologacao DATETIME, IN tp_julgamento VARCHAR(255), IN dt_pubjulgamento DATETIME, IN tp_pubjulgamento VARCHAR(255), IN fl_recconvenio TINYINT(1), IN ds_edital LONGTEXT, IN ds_ataabertura LONGTEXT, IN ds_recurso LONGTEXT, IN dt_anomes VARCHAR(20), IN tp_publicacao VARCHAR(255), IN tp_modalidade VARCHAR(255), IN tp_naturezaobra VARCHAR(255), IN tp_classificacao VARCHAR(255), IN nu_lote INT, IN fl_entregaparcelada TINYINT(1), IN dt_encerramentopregao DATETIME, IN nu_edital VARCHAR(255), IN dt_licitariliberacao DATETIME, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN fl_registropreco TINYINT(1), IN fl_parecerfavoravel TINYINT(1), IN vl_complementar DECIMAL(18,2), IN fl_chamadapublica TINYINT(1))
BEGIN
  IF IFNULL(sq_licitacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_licitacao), 0) + 1 INTO sq_licitacao FROM Licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, fl_obra, ds_objeto, dt_autorizacao, sq_comissao, nu_parecer, dt_parecer, nm_respparecer, dt_abertura, dt_julgamento, dt_adjudicacao, dt_homologacao, tp_julgamento, dt_pubjulgamento, tp_pubjulgamento, fl_recconvenio, ds_edital, ds_ataabertura, ds_recurso, dt_anomes, tp_publicacao, tp_modalidade, tp_naturezaobra, tp_classificacao, nu_lote, fl_entregaparcelada, dt_encerramentopregao, nu_edital, dt_licitariliberacao, nu_cpffunc, nu_matricula, fl_registropreco, fl_parecerfavoravel, vl_complementar, fl_chamadapublica)
  VALUES (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, fl_obra, ds_objeto, dt_autorizacao, sq_comissao, nu_parecer, dt_parecer, nm_respparecer, dt_abertura, dt_julgamento, dt_adjudicacao, dt_homologacao, tp_julgamento, dt_pubjulgamento, tp_pubjulgamento, fl_recconvenio, ds_edital, ds_ataabertura, ds_recurso, dt_anomes, tp_publicacao, tp_modalidade, tp_naturezaobra, tp_classificacao, nu_lote, fl_entregaparcelada, dt_encerramentopregao, nu_edital, dt_licitariliberacao, nu_cpffunc, nu_matricula, fl_registropreco, fl_parecerfavoravel, vl_complementar, fl_chamadapublica);
END$$

DROP PROCEDURE IF EXISTS pe_Proposta_reformulada$$
CREATE PROCEDURE pe_Proposta_reformulada(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_itemlicitacao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN sq_proposta VARCHAR(255), IN vl_unitario VARCHAR(255), IN fl_reservadoeppme VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR sq_itemlicitacao IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR sq_proposta IS NOT NULL OR vl_unitario IS NOT NULL OR fl_reservadoeppme IS NOT NULL THEN
    DELETE t FROM Proposta_reformulada t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (sq_proposta IS NULL OR t.sq_proposta = sq_proposta)
      AND (vl_unitario IS NULL OR t.vl_unitario = vl_unitario)
      AND (fl_reservadoeppme IS NULL OR t.fl_reservadoeppme = ix_bit(fl_reservadoeppme));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Proposta_reformulada$$
CREATE PROCEDURE pi_Proposta_reformulada(INOUT sq_proposta INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_itemlicitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN vl_unitario DECIMAL(18,6), IN fl_reservadoeppme TINYINT(1))
BEGIN
  IF IFNULL(sq_proposta, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_proposta), 0) + 1 INTO sq_proposta FROM Proposta_reformulada t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_itemlicitacao = sq_itemlicitacao AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  END IF;
  INSERT INTO Proposta_reformulada (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme)
  VALUES (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme);
END$$

DROP PROCEDURE IF EXISTS pa_Reforco_solicitacao_despesa$$
CREATE PROCEDURE pa_Reforco_solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_reforco INT, IN nu_processo INT, IN cd_solicitacao INT, IN dt_reforco DATETIME, IN vl_reforco DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Reforco_solicitacao_despesa t SET
    t.nu_processo = nu_processo,
    t.cd_solicitacao = cd_solicitacao,
    t.dt_reforco = dt_reforco,
    t.vl_reforco = vl_reforco,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_reforco = sq_reforco;
END$$

DROP PROCEDURE IF EXISTS pe_Reforco_solicitacao_despesa$$
CREATE PROCEDURE pe_Reforco_solicitacao_despesa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_reforco VARCHAR(255), IN nu_processo VARCHAR(255), IN cd_solicitacao VARCHAR(255), IN dt_reforco VARCHAR(255), IN vl_reforco VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_reforco IS NOT NULL OR nu_processo IS NOT NULL OR cd_solicitacao IS NOT NULL OR dt_reforco IS NOT NULL OR vl_reforco IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Reforco_solicitacao_despesa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_reforco IS NULL OR t.sq_reforco = sq_reforco)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (cd_solicitacao IS NULL OR t.cd_solicitacao = cd_solicitacao)
      AND (dt_reforco IS NULL OR t.dt_reforco = ix_data(dt_reforco))
      AND (vl_reforco IS NULL OR t.vl_reforco = vl_reforco)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Reforco_solicitacao_despesa$$
CREATE PROCEDURE pi_Reforco_solicitacao_despesa(INOUT sq_reforco INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo INT, IN cd_solicitacao INT, IN dt_reforco DATETIME, IN vl_reforco DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_reforco, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_reforco), 0) + 1 INTO sq_reforco FROM Reforco_solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Reforco_solicitacao_despesa (sq_reforco, nu_cnpj, dt_ano, nu_processo, cd_solicitacao, dt_reforco, vl_reforco, ds_motivo, dt_anomes)
  VALUES (sq_reforco, nu_cnpj, dt_ano, nu_processo, cd_solicitacao, dt_reforco, vl_reforco, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_solicitacao_processo_roteiro_solicitacao_processo$$
CREATE PROCEDURE pa_solicitacao_processo_roteiro_solicitacao_processo(IN sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN sq_roteiro INT, IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN sq_setor INT, IN nu_prazo INT, IN nu_ordem INT)
BEGIN
  UPDATE Roteiro_solicitacao_processo t SET
    t.dt_ano = dt_ano,
    t.cd_orgao = cd_orgao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.sq_setor = sq_setor,
    t.nu_prazo = nu_prazo,
    t.nu_ordem = nu_ordem
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_solicitacao = sq_solicitacao AND t.sq_roteiro = sq_roteiro;
END$$

DROP PROCEDURE IF EXISTS pe_solicitacao_processo_roteiro_solicitacao_processo$$
CREATE PROCEDURE pe_solicitacao_processo_roteiro_solicitacao_processo(IN sq_solicitacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_roteiro VARCHAR(255))
BEGIN
  IF sq_solicitacao IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_roteiro IS NOT NULL THEN
    DELETE t FROM Roteiro_solicitacao_processo t
    WHERE (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_roteiro IS NULL OR t.sq_roteiro = sq_roteiro);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_solicitacao_processo_roteiro_solicitacao_processo$$
CREATE PROCEDURE pi_solicitacao_processo_roteiro_solicitacao_processo(IN sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN sq_setor INT, IN nu_prazo INT, IN nu_ordem INT)
BEGIN
  DECLARE v_sq_roteiro INT;
  SELECT IFNULL(MAX(t.sq_roteiro), 0) + 1 INTO v_sq_roteiro FROM Roteiro_solicitacao_processo t WHERE t.nu_cnpj = nu_cnpj AND t.sq_solicitacao = sq_solicitacao;
  INSERT INTO Roteiro_solicitacao_processo (sq_solicitacao, nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, nu_prazo, nu_ordem, sq_roteiro)
  VALUES (sq_solicitacao, nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, nu_prazo, nu_ordem, v_sq_roteiro);
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao$$
CREATE PROCEDURE pa_Solicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao INT, IN dt_solicitacao DATETIME, IN nm_destino VARCHAR(255), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_viagem DATETIME, IN ds_motivo TEXT, IN tp_status VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Solicitacao t SET
    t.dt_solicitacao = dt_solicitacao,
    t.nm_destino = nm_destino,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.dt_viagem = dt_viagem,
    t.ds_motivo = ds_motivo,
    t.tp_status = tp_status,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_solicitacao = sq_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pe_Solicitacao$$
CREATE PROCEDURE pe_Solicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_solicitacao VARCHAR(255), IN dt_solicitacao VARCHAR(255), IN nm_destino VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN dt_viagem VARCHAR(255), IN ds_motivo VARCHAR(255), IN tp_status VARCHAR(255), IN dt_anomes VARCHAR(255), IN sq_viagem VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_solicitacao IS NOT NULL OR dt_solicitacao IS NOT NULL OR nm_destino IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR dt_viagem IS NOT NULL OR ds_motivo IS NOT NULL OR tp_status IS NOT NULL OR dt_anomes IS NOT NULL OR sq_viagem IS NOT NULL THEN
    DELETE t FROM Solicitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao)
      AND (dt_solicitacao IS NULL OR t.dt_solicitacao = ix_data(dt_solicitacao))
      AND (nm_destino IS NULL OR t.nm_destino = nm_destino)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (dt_viagem IS NULL OR t.dt_viagem = ix_data(dt_viagem))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (tp_status IS NULL OR t.tp_status = tp_status)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (sq_viagem IS NULL OR t.sq_viagem = sq_viagem);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao$$
CREATE PROCEDURE pi_Solicitacao(INOUT sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_solicitacao DATETIME, IN nm_destino VARCHAR(255), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_viagem DATETIME, IN ds_motivo TEXT, IN tp_status VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_solicitacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_solicitacao), 0) + 1 INTO sq_solicitacao FROM Solicitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status, dt_anomes)
  VALUES (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_solicitacao_despesa_licitacao$$
CREATE PROCEDURE pa_licitacao_solicitacao_despesa_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjsd VARCHAR(20), IN cd_solicitacao INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Solicitacao_despesa_licitacao t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.nu_cnpjsd = nu_cnpjsd AND t.cd_solicitacao = cd_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_solicitacao_despesa_licitacao$$
CREATE PROCEDURE pe_licitacao_solicitacao_despesa_licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN nu_cnpjsd VARCHAR(255), IN cd_solicitacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR nu_cnpjsd IS NOT NULL OR cd_solicitacao IS NOT NULL THEN
    DELETE t FROM Solicitacao_despesa_licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (nu_cnpjsd IS NULL OR t.nu_cnpjsd = nu_cnpjsd)
      AND (cd_solicitacao IS NULL OR t.cd_solicitacao = cd_solicitacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_solicitacao_despesa_licitacao$$
CREATE PROCEDURE pi_licitacao_solicitacao_despesa_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjsd VARCHAR(20), IN cd_solicitacao INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Solicitacao_despesa_licitacao (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjsd, cd_solicitacao, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjsd, cd_solicitacao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao_diaria$$
CREATE PROCEDURE pa_Solicitacao_diaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao INT, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2), IN dt_saida DATETIME, IN dt_retorno DATETIME)
BEGIN
  UPDATE Solicitacao_diaria t SET
    t.qt_diaria = qt_diaria,
    t.vl_diaria = vl_diaria,
    t.dt_saida = dt_saida,
    t.dt_retorno = dt_retorno
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_solicitacao = sq_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pe_Solicitacao_diaria$$
CREATE PROCEDURE pe_Solicitacao_diaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_solicitacao VARCHAR(255), IN qt_diaria VARCHAR(255), IN vl_diaria VARCHAR(255), IN dt_saida VARCHAR(255), IN dt_retorno VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_solicitacao IS NOT NULL OR qt_diaria IS NOT NULL OR vl_diaria IS NOT NULL OR dt_saida IS NOT NULL OR dt_retorno IS NOT NULL THEN
    DELETE t FROM Solicitacao_diaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao)
      AND (qt_diaria IS NULL OR t.qt_diaria = qt_diaria)
      AND (vl_diaria IS NULL OR t.vl_diaria = vl_diaria)
      AND (dt_saida IS NULL OR t.dt_saida = ix_data(dt_saida))
      AND (dt_retorno IS NULL OR t.dt_retorno = ix_data(dt_retorno));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao_diaria$$
CREATE PROCEDURE pi_Solicitacao_diaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao INT, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2), IN dt_saida DATETIME, IN dt_retorno DATETIME)
BEGIN
  INSERT INTO Solicitacao_diaria (nu_cnpj, dt_ano, sq_solicitacao, qt_diaria, vl_diaria, dt_saida, dt_retorno)
  VALUES (nu_cnpj, dt_ano, sq_solicitacao, qt_diaria, vl_diaria, dt_saida, dt_retorno);
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao_processo$$
CREATE PROCEDURE pa_Solicitacao_processo(IN nu_cnpj VARCHAR(20), IN sq_solicitacao INT, IN sq_tiposolicitacao INT, IN nm_solicitacao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Solicitacao_processo t SET
    t.sq_tiposolicitacao = sq_tiposolicitacao,
    t.nm_solicitacao = nm_solicitacao,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_solicitacao = sq_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pe_Solicitacao_processo$$
CREATE PROCEDURE pe_Solicitacao_processo(IN nu_cnpj VARCHAR(255), IN sq_solicitacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_solicitacao IS NOT NULL THEN
    DELETE c FROM Documentos_solicitacao_processo c
    WHERE EXISTS (SELECT 1 FROM Solicitacao_processo t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_solicitacao = t.sq_solicitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao));
    DELETE c FROM Roteiro_solicitacao_processo c
    WHERE EXISTS (SELECT 1 FROM Solicitacao_processo t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_solicitacao = t.sq_solicitacao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao));
    DELETE t FROM Solicitacao_processo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao_processo$$
CREATE PROCEDURE pi_Solicitacao_processo(INOUT sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN sq_tiposolicitacao INT, IN nm_solicitacao VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_solicitacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_solicitacao), 0) + 1 INTO sq_solicitacao FROM Solicitacao_processo t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Solicitacao_processo (sq_solicitacao, nu_cnpj, sq_tiposolicitacao, nm_solicitacao, dt_desativacao)
  VALUES (sq_solicitacao, nu_cnpj, sq_tiposolicitacao, nm_solicitacao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_contrato$$
CREATE PROCEDURE pc_Tipo_contrato(IN busca VARCHAR(255), IN tp_contrato VARCHAR(255), IN sg_uf VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipocontrato VARCHAR(255), IN tp_subtipo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_contrato t
  WHERE (tp_contrato IS NULL OR t.tp_contrato = tp_contrato)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipocontrato IS NULL OR t.nm_tipocontrato = nm_tipocontrato)
    AND (tp_subtipo IS NULL OR t.tp_subtipo = tp_subtipo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_contrato, t.nm_tipocontrato) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_contrato, t.sg_uf;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_convenio$$
CREATE PROCEDURE pc_Tipo_convenio(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_convenio VARCHAR(255), IN nm_tipoconvenio VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_convenio t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (tp_convenio IS NULL OR t.tp_convenio = tp_convenio)
    AND (nm_tipoconvenio IS NULL OR t.nm_tipoconvenio = nm_tipoconvenio)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_convenio, t.nm_tipoconvenio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_convenio, t.sg_uf;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_julgamento$$
CREATE PROCEDURE pc_Tipo_julgamento(IN busca VARCHAR(255), IN tp_julgamento VARCHAR(255), IN nm_tipojulgamento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_julgamento t
  WHERE (tp_julgamento IS NULL OR t.tp_julgamento = tp_julgamento)
    AND (nm_tipojulgamento IS NULL OR t.nm_tipojulgamento = nm_tipojulgamento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_julgamento, t.nm_tipojulgamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_julgamento;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_publicacao$$
CREATE PROCEDURE pc_Tipo_publicacao(IN busca VARCHAR(255), IN tp_publicacao VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipopublicacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_publicacao t
  WHERE (tp_publicacao IS NULL OR t.tp_publicacao = tp_publicacao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipopublicacao IS NULL OR t.nm_tipopublicacao = nm_tipopublicacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_publicacao, t.nm_tipopublicacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_publicacao;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_solicitacao$$
CREATE PROCEDURE pc_Tipo_solicitacao(IN busca VARCHAR(255), IN sq_tiposolicitacao VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tiposolicitacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_solicitacao t
  WHERE (sq_tiposolicitacao IS NULL OR t.sq_tiposolicitacao = sq_tiposolicitacao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tiposolicitacao IS NULL OR t.nm_tiposolicitacao = nm_tiposolicitacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tiposolicitacao, t.nm_tiposolicitacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tiposolicitacao;
END$$

DELIMITER ;
