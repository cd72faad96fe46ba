-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of financeiro.
DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Agencia$$
CREATE PROCEDURE pc_Agencia(IN busca VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_agencia VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email VARCHAR(255), IN nm_pessoacontato VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Agencia t
  WHERE (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_agencia IS NULL OR t.nm_agencia = nm_agencia)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_fax IS NULL OR t.nu_fax = nu_fax)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nm_pessoacontato IS NULL OR t.nm_pessoacontato = nm_pessoacontato)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_banco, t.cd_agencia, t.nm_agencia, t.nu_telefone, t.nu_fax, t.ds_email, t.nm_pessoacontato) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_banco, t.cd_agencia;
END$$

DROP PROCEDURE IF EXISTS pc_Banco$$
CREATE PROCEDURE pc_Banco(IN busca VARCHAR(255), IN cd_banco VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_banco VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Banco t
  WHERE (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_banco IS NULL OR t.nm_banco = nm_banco)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_banco, t.nm_banco) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_banco;
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Bilhete_passagem$$
CREATE PROCEDURE pc_Liquidacao_empenho_Bilhete_passagem(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_bilhete VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Bilhete_passagem t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_bilhete IS NULL OR t.sq_bilhete = sq_bilhete)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_bilhete, t.nu_bilhete, t.nu_cpfbeneficiario, t.nm_beneficiario, t.nm_destinoviagem) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_bilhete;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_bilhete_passagem$$
CREATE PROCEDURE pe_liquidacao_empenho_bilhete_passagem(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_bilhete VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_bilhete IS NOT NULL THEN
    DELETE t FROM Bilhete_passagem t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_bilhete IS NULL OR t.sq_bilhete = sq_bilhete);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_bilhete_passagem$$
CREATE PROCEDURE pi_liquidacao_empenho_bilhete_passagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_bilhete VARCHAR(255), IN nu_cpfbeneficiario VARCHAR(30), IN nm_beneficiario VARCHAR(255), IN dt_emissao DATETIME, IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN vl_bilhete DECIMAL(18,2))
BEGIN
  DECLARE v_sq_bilhete INT;
  SELECT IFNULL(MAX(t.sq_bilhete), 0) + 1 INTO v_sq_bilhete FROM Bilhete_passagem t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Bilhete_passagem (nu_cnpj, dt_ano, sq_liquidacao, nu_bilhete, nu_cpfbeneficiario, nm_beneficiario, dt_emissao, nm_destinoviagem, dt_saida, dt_chegada, vl_bilhete, sq_bilhete)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, nu_bilhete, nu_cpfbeneficiario, nm_beneficiario, dt_emissao, nm_destinoviagem, dt_saida, dt_chegada, vl_bilhete, v_sq_bilhete);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_bilhete_passagem_empresa$$
CREATE PROCEDURE pa_contas_apagar_bilhete_passagem_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_bilhete INT, IN nu_bilhete VARCHAR(255), IN nu_cpfbeneficiario VARCHAR(30), IN nm_beneficiario VARCHAR(255), IN dt_emissao DATETIME, IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN vl_bilhete DECIMAL(18,2))
BEGIN
  UPDATE Bilhete_passagem_empresa t SET
    t.nu_bilhete = nu_bilhete,
    t.nu_cpfbeneficiario = nu_cpfbeneficiario,
    t.nm_beneficiario = nm_beneficiario,
    t.dt_emissao = dt_emissao,
    t.nm_destinoviagem = nm_destinoviagem,
    t.dt_saida = dt_saida,
    t.dt_chegada = dt_chegada,
    t.vl_bilhete = vl_bilhete
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_bilhete = sq_bilhete;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Bilhete_passagem_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Bilhete_passagem_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_bilhete VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Bilhete_passagem_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_bilhete IS NULL OR t.sq_bilhete = sq_bilhete)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_bilhete, t.nu_bilhete, t.nu_cpfbeneficiario, t.nm_beneficiario, t.nm_destinoviagem) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_bilhete;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_bilhete_passagem_empresa$$
CREATE PROCEDURE pe_contas_apagar_bilhete_passagem_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_bilhete VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_bilhete IS NOT NULL THEN
    DELETE t FROM Bilhete_passagem_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_bilhete IS NULL OR t.sq_bilhete = sq_bilhete);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_bilhete_passagem_empresa$$
CREATE PROCEDURE pi_contas_apagar_bilhete_passagem_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_bilhete VARCHAR(255), IN nu_cpfbeneficiario VARCHAR(30), IN nm_beneficiario VARCHAR(255), IN dt_emissao DATETIME, IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN vl_bilhete DECIMAL(18,2))
BEGIN
  DECLARE v_sq_bilhete INT;
  SELECT IFNULL(MAX(t.sq_bilhete), 0) + 1 INTO v_sq_bilhete FROM Bilhete_passagem_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Bilhete_passagem_empresa (nu_cnpj, dt_ano, sq_contasapagar, nu_bilhete, nu_cpfbeneficiario, nm_beneficiario, dt_emissao, nm_destinoviagem, dt_saida, dt_chegada, vl_bilhete, sq_bilhete)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, nu_bilhete, nu_cpfbeneficiario, nm_beneficiario, dt_emissao, nm_destinoviagem, dt_saida, dt_chegada, vl_bilhete, v_sq_bilhete);
END$$

DROP PROCEDURE IF EXISTS pc_Categoria_empenho$$
CREATE PROCEDURE pc_Categoria_empenho(IN busca VARCHAR(255), IN dt_desativacao VARCHAR(255), IN cd_categoria VARCHAR(255), IN nm_categoria VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Categoria_empenho t
  WHERE (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (cd_categoria IS NULL OR t.cd_categoria = cd_categoria)
    AND (nm_categoria IS NULL OR t.nm_categoria = nm_categoria)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_categoria, t.nm_categoria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_categoria;
END$$

DROP PROCEDURE IF EXISTS pe_Cheque_avulso$$
CREATE PROCEDURE pe_Cheque_avulso(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_cheque VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN vl_bruto VARCHAR(255), IN vl_iss VARCHAR(255), IN vl_inss VARCHAR(255), IN vl_irrf VARCHAR(255), IN vl_outrasret VARCHAR(255), IN dt_cheque VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_banco IS NOT NULL OR cd_agencia IS NOT NULL OR nu_contacorrente IS NOT NULL OR nu_cheque IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR vl_bruto IS NOT NULL OR vl_iss IS NOT NULL OR vl_inss IS NOT NULL OR vl_irrf IS NOT NULL OR vl_outrasret IS NOT NULL OR dt_cheque IS NOT NULL OR ds_observacao IS NOT NULL THEN
    DELETE t FROM Cheque_avulso t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nu_cheque IS NULL OR t.nu_cheque = nu_cheque)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (vl_bruto IS NULL OR t.vl_bruto = vl_bruto)
      AND (vl_iss IS NULL OR t.vl_iss = vl_iss)
      AND (vl_inss IS NULL OR t.vl_inss = vl_inss)
      AND (vl_irrf IS NULL OR t.vl_irrf = vl_irrf)
      AND (vl_outrasret IS NULL OR t.vl_outrasret = vl_outrasret)
      AND (dt_cheque IS NULL OR t.dt_cheque = ix_data(dt_cheque))
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Cheque_avulso$$
CREATE PROCEDURE pi_Cheque_avulso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nu_cheque VARCHAR(60), IN nu_cnpjcpffornecredor VARCHAR(30), IN vl_bruto DECIMAL(18,2), IN vl_iss DECIMAL(18,2), IN vl_inss DECIMAL(18,2), IN vl_irrf DECIMAL(18,2), IN vl_outrasret DECIMAL(18,2), IN dt_cheque DATETIME, IN ds_observacao TEXT)
BEGIN
  INSERT INTO Cheque_avulso (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, nu_cheque, nu_cnpjcpffornecredor, vl_bruto, vl_iss, vl_inss, vl_irrf, vl_outrasret, dt_cheque, ds_observacao)
  VALUES (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, nu_cheque, nu_cnpjcpffornecredor, vl_bruto, vl_iss, vl_inss, vl_irrf, vl_outrasret, dt_cheque, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pc_Config_retencao_tc$$
CREATE PROCEDURE pc_Config_retencao_tc(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_sequencialtc VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Config_retencao_tc t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (nu_sequencialtc IS NULL OR t.nu_sequencialtc = nu_sequencialtc)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_sequencialtc) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sg_uf, t.nu_sequencialtc;
END$$

DROP PROCEDURE IF EXISTS pa_Conta_corrente$$
CREATE PROCEDURE pa_Conta_corrente(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nm_conta VARCHAR(255), IN tp_conta VARCHAR(255), IN nu_convenio VARCHAR(255), IN fl_geraaplicacao TINYINT(1), IN nu_seqfebraban INT, IN dt_desativacao DATETIME, IN nu_cnpjconvenio VARCHAR(30), IN tp_compromisso VARCHAR(255))
BEGIN
  UPDATE Conta_corrente t SET
    t.nm_conta = nm_conta,
    t.tp_conta = tp_conta,
    t.nu_convenio = nu_convenio,
    t.fl_geraaplicacao = fl_geraaplicacao,
    t.nu_seqfebraban = nu_seqfebraban,
    t.dt_desativacao = dt_desativacao,
    t.nu_cnpjconvenio = nu_cnpjconvenio,
    t.tp_compromisso = tp_compromisso
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia AND t.nu_contacorrente = nu_contacorrente;
END$$

DROP PROCEDURE IF EXISTS pc_Conta_corrente$$
CREATE PROCEDURE pc_Conta_corrente(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nm_conta VARCHAR(255), IN tp_conta VARCHAR(255), IN nu_convenio VARCHAR(255), IN fl_geraaplicacao VARCHAR(255), IN nu_seqfebraban VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nu_cnpjconvenio VARCHAR(255), IN tp_compromisso VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Conta_corrente t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (nm_conta IS NULL OR t.nm_conta = nm_conta)
    AND (tp_conta IS NULL OR t.tp_conta = tp_conta)
    AND (nu_convenio IS NULL OR t.nu_convenio = nu_convenio)
    AND (fl_geraaplicacao IS NULL OR t.fl_geraaplicacao = ix_bit(fl_geraaplicacao))
    AND (nu_seqfebraban IS NULL OR t.nu_seqfebraban = nu_seqfebraban)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nu_cnpjconvenio IS NULL OR t.nu_cnpjconvenio = nu_cnpjconvenio)
    AND (tp_compromisso IS NULL OR t.tp_compromisso = tp_compromisso)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.nm_conta, t.nu_convenio, t.nu_seqfebraban, t.nu_cnpjconvenio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_banco, t.cd_agencia, t.nu_contacorrente;
END$$

DROP FUNCTION IF EXISTS pc_Conta_corrente_Existe$$
CREATE FUNCTION pc_Conta_corrente_Existe(nu_cnpj VARCHAR(255), cd_banco VARCHAR(255), cd_agencia VARCHAR(255), nu_contacorrente VARCHAR(255), dt_ano VARCHAR(255), sq_tributoexterno VARCHAR(255), nm_conta VARCHAR(255), tp_conta VARCHAR(255), nu_convenio VARCHAR(255), fl_geraaplicacao VARCHAR(255), nu_seqfebraban VARCHAR(255), dt_desativacao VARCHAR(255), nu_cnpjconvenio VARCHAR(255), tp_compromisso VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Conta_corrente t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nm_conta IS NULL OR t.nm_conta = nm_conta)
      AND (tp_conta IS NULL OR t.tp_conta = tp_conta)
      AND (nu_convenio IS NULL OR t.nu_convenio = nu_convenio)
      AND (fl_geraaplicacao IS NULL OR t.fl_geraaplicacao = ix_bit(fl_geraaplicacao))
      AND (nu_seqfebraban IS NULL OR t.nu_seqfebraban = nu_seqfebraban)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
      AND (nu_cnpjconvenio IS NULL OR t.nu_cnpjconvenio = nu_cnpjconvenio)
      AND (tp_compromisso IS NULL OR t.tp_compromisso = tp_compromisso));
END$$

DROP PROCEDURE IF EXISTS pe_Conta_corrente$$
CREATE PROCEDURE pe_Conta_corrente(IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nm_conta VARCHAR(255), IN tp_conta VARCHAR(255), IN nu_convenio VARCHAR(255), IN fl_geraaplicacao VARCHAR(255), IN nu_seqfebraban VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nu_cnpjconvenio VARCHAR(255), IN tp_compromisso VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_banco IS NOT NULL OR cd_agencia IS NOT NULL OR nu_contacorrente IS NOT NULL OR nm_conta IS NOT NULL OR tp_conta IS NOT NULL OR nu_convenio IS NOT NULL OR fl_geraaplicacao IS NOT NULL OR nu_seqfebraban IS NOT NULL OR dt_desativacao IS NOT NULL OR nu_cnpjconvenio IS NOT NULL OR tp_compromisso IS NOT NULL THEN
    DELETE c FROM Conta_corrente_fonte_recurso c
    WHERE EXISTS (SELECT 1 FROM Conta_corrente t WHERE c.nu_cnpj = t.nu_cnpj AND c.cd_banco = t.cd_banco AND c.cd_agencia = t.cd_agencia AND c.nu_contacorrente = t.nu_contacorrente
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nm_conta IS NULL OR t.nm_conta = nm_conta)
      AND (tp_conta IS NULL OR t.tp_conta = tp_conta)
      AND (nu_convenio IS NULL OR t.nu_convenio = nu_convenio)
      AND (fl_geraaplicacao IS NULL OR t.fl_geraaplicacao = ix_bit(fl_geraaplicacao))
      AND (nu_seqfebraban IS NULL OR t.nu_seqfebraban = nu_seqfebraban)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
      AND (nu_cnpjconvenio IS NULL OR t.nu_cnpjconvenio = nu_cnpjconvenio)
      AND (tp_compromisso IS NULL OR t.tp_compromisso = tp_compromisso));
    DELETE t FROM Conta_corrente t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nm_conta IS NULL OR t.nm_conta = nm_conta)
      AND (tp_conta IS NULL OR t.tp_conta = tp_conta)
      AND (nu_convenio IS NULL OR t.nu_convenio = nu_convenio)
      AND (fl_geraaplicacao IS NULL OR t.fl_geraaplicacao = ix_bit(fl_geraaplicacao))
      AND (nu_seqfebraban IS NULL OR t.nu_seqfebraban = nu_seqfebraban)
      AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
      AND (nu_cnpjconvenio IS NULL OR t.nu_cnpjconvenio = nu_cnpjconvenio)
      AND (tp_compromisso IS NULL OR t.tp_compromisso = tp_compromisso);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Conta_corrente$$
CREATE PROCEDURE pi_Conta_corrente(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nm_conta VARCHAR(255), IN tp_conta VARCHAR(255), IN nu_convenio VARCHAR(255), IN fl_geraaplicacao TINYINT(1), IN nu_seqfebraban INT, IN dt_desativacao DATETIME, IN nu_cnpjconvenio VARCHAR(30), IN tp_compromisso VARCHAR(255))
BEGIN
  INSERT INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta, nu_convenio, fl_geraaplicacao, nu_seqfebraban, dt_desativacao, nu_cnpjconvenio, tp_compromisso)
  VALUES (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta, nu_convenio, fl_geraaplicacao, nu_seqfebraban, dt_desativacao, nu_cnpjconvenio, tp_compromisso);
END$$

DROP PROCEDURE IF EXISTS pa_Contas_apagar$$
CREATE PROCEDURE pa_Contas_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_contasapagar INT, IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_centrocusto INT, IN ds_historico TEXT, IN tp_documento VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_baselegal VARCHAR(255), IN cd_modalidade VARCHAR(255), IN nu_contrato VARCHAR(255), IN dt_anocontrato VARCHAR(20), IN cd_unidadecontrato VARCHAR(255), IN nu_convenio VARCHAR(255), IN dt_anoconvenio VARCHAR(20), IN cd_unidadeconvenio VARCHAR(255), IN nu_proclicit VARCHAR(255), IN dt_anoproclicit VARCHAR(20), IN cd_unidadelicitacao VARCHAR(255), IN nu_procdisplicit VARCHAR(255), IN dt_anoprocdisplicit VARCHAR(20), IN cd_unidadedispensa VARCHAR(255), IN cd_obra VARCHAR(255), IN dt_anoobra VARCHAR(20), IN cd_unidadeobra VARCHAR(255), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN dt_anomes VARCHAR(20), IN vl_contasapagar DECIMAL(18,2), IN vl_retido DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  UPDATE Contas_apagar t SET
    t.nu_contasapagar = nu_contasapagar,
    t.dt_emissao = dt_emissao,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.cd_centrocusto = cd_centrocusto,
    t.ds_historico = ds_historico,
    t.tp_documento = tp_documento,
    t.sg_uf = sg_uf,
    t.cd_baselegal = cd_baselegal,
    t.cd_modalidade = cd_modalidade,
    t.nu_contrato = nu_contrato,
    t.dt_anocontrato = dt_anocontrato,
    t.cd_unidadecontrato = cd_unidadecontrato,
    t.nu_convenio = nu_convenio,
    t.dt_anoconvenio = dt_anoconvenio,
    t.cd_unidadeconvenio = cd_unidadeconvenio,
    t.nu_proclicit = nu_proclicit,
    t.dt_anoproclicit = dt_anoproclicit,
    t.cd_unidadelicitacao = cd_unidadelicitacao,
    t.nu_procdisplicit = nu_procdisplicit,
    t.dt_anoprocdisplicit = dt_anoprocdisplicit,
    t.cd_unidadedispensa = cd_unidadedispensa,
    t.cd_obra = cd_obra,
    t.dt_anoobra = dt_anoobra,
    t.cd_unidadeobra = cd_unidadeobra,
    t.cd_eventopcasp = cd_eventopcasp,
    t.cd_subeventopcasp = cd_subeventopcasp,
    t.dt_anomes = dt_anomes,
    t.vl_contasapagar = vl_contasapagar,
    t.vl_retido = vl_retido,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.nu_tipooperacao = nu_tipooperacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
END$$

DROP PROCEDURE IF EXISTS pe_Contas_apagar$$
CREATE PROCEDURE pe_Contas_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL THEN
    DELETE c FROM Bilhete_passagem_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Diaria_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Doc_diverso_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Evento_contas_apagar c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Folha_pag_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Nota_fiscal_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Recibo_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Repasse_recurso_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE c FROM Retencao_empresa c
    WHERE EXISTS (SELECT 1 FROM Contas_apagar t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_contasapagar = t.sq_contasapagar
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar));
    DELETE t FROM Contas_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Contas_apagar$$
CREATE PROCEDURE pi_Contas_apagar(INOUT sq_contasapagar INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_contasapagar INT, IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_centrocusto INT, IN ds_historico TEXT, IN tp_documento VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_baselegal VARCHAR(255), IN cd_modalidade VARCHAR(255), IN nu_contrato VARCHAR(255), IN dt_anocontrato VARCHAR(20), IN cd_unidadecontrato VARCHAR(255), IN nu_convenio VARCHAR(255), IN dt_anoconvenio VARCHAR(20), IN cd_unidadeconvenio VARCHAR(255), IN nu_proclicit VARCHAR(255), IN dt_anoproclicit VARCHAR(20), IN cd_unidadelicitacao VARCHAR(255), IN nu_procdisplicit VARCHAR(255), IN dt_anoprocdisplicit VARCHAR(20), IN cd_unidadedispensa VARCHAR(255), IN cd_obra VARCHAR(255), IN dt_anoobra VARCHAR(20), IN cd_unidadeobra VARCHAR(255), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN dt_anomes VARCHAR(20), IN vl_contasapagar DECIMAL(18,2), IN vl_retido DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  IF IFNULL(sq_contasapagar, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contasapagar), 0) + 1 INTO sq_contasapagar FROM Contas_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, cd_centrocusto, ds_historico, tp_documento, sg_uf, cd_baselegal, cd_modalidade, nu_contrato, dt_anocontrato, cd_unidadecontrato, nu_convenio, dt_anoconvenio, cd_unidadeconvenio, nu_proclicit, dt_anoproclicit, cd_unidadelicitacao, nu_procdisplicit, dt_anoprocdisplicit, cd_unidadedispensa, cd_obra, dt_anoobra, cd_unidadeobra, cd_eventopcasp, cd_subeventopcasp, dt_anomes, vl_contasapagar, vl_retido, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao)
  VALUES (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, cd_centrocusto, ds_historico, tp_documento, sg_uf, cd_baselegal, cd_modalidade, nu_contrato, dt_anocontrato, cd_unidadecontrato, nu_convenio, dt_anoconvenio, cd_unidadeconvenio, nu_proclicit, dt_anoproclicit, cd_unidadelicitacao, nu_procdisplicit, dt_anoprocdisplicit, cd_unidadedispensa, cd_obra, dt_anoobra, cd_unidadeobra, cd_eventopcasp, cd_subeventopcasp, dt_anomes, vl_contasapagar, vl_retido, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao);
END$$

DROP PROCEDURE IF EXISTS pa_Contas_apagar_anterior$$
CREATE PROCEDURE pa_Contas_apagar_anterior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_contacontabil VARCHAR(255), IN ds_historico TEXT, IN vl_contasapagar DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  UPDATE Contas_apagar_anterior t SET
    t.dt_emissao = dt_emissao,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.cd_contacontabil = cd_contacontabil,
    t.ds_historico = ds_historico,
    t.vl_contasapagar = vl_contasapagar,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.nu_tipooperacao = nu_tipooperacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
END$$

DROP PROCEDURE IF EXISTS pe_Contas_apagar_anterior$$
CREATE PROCEDURE pe_Contas_apagar_anterior(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN dt_emissao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN ds_historico VARCHAR(255), IN vl_contasapagar VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR dt_emissao IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR cd_contacontabil IS NOT NULL OR ds_historico IS NOT NULL OR vl_contasapagar IS NOT NULL OR cd_banco IS NOT NULL OR cd_agencia IS NOT NULL OR nu_contacorrente IS NOT NULL OR nu_tipooperacao IS NOT NULL THEN
    DELETE t FROM Contas_apagar_anterior t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
      AND (ds_historico IS NULL OR t.ds_historico = ds_historico)
      AND (vl_contasapagar IS NULL OR t.vl_contasapagar = vl_contasapagar)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
      AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
      AND (nu_tipooperacao IS NULL OR t.nu_tipooperacao = nu_tipooperacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Contas_apagar_anterior$$
CREATE PROCEDURE pi_Contas_apagar_anterior(INOUT sq_contasapagar INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_contacontabil VARCHAR(255), IN ds_historico TEXT, IN vl_contasapagar DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  IF IFNULL(sq_contasapagar, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contasapagar), 0) + 1 INTO sq_contasapagar FROM Contas_apagar_anterior t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Contas_apagar_anterior (sq_contasapagar, nu_cnpj, dt_ano, dt_emissao, nu_cnpjcpffornecredor, cd_contacontabil, ds_historico, vl_contasapagar, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao)
  VALUES (sq_contasapagar, nu_cnpj, dt_ano, dt_emissao, nu_cnpjcpffornecredor, cd_contacontabil, ds_historico, vl_contasapagar, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao);
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_diaria$$
CREATE PROCEDURE pe_liquidacao_empenho_diaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_diaria VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_diaria IS NOT NULL THEN
    DELETE t FROM Diaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_diaria IS NULL OR t.sq_diaria = sq_diaria);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_diaria$$
CREATE PROCEDURE pi_liquidacao_empenho_diaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_retorno DATETIME, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2))
BEGIN
  DECLARE v_sq_diaria INT;
  SELECT IFNULL(MAX(t.sq_diaria), 0) + 1 INTO v_sq_diaria FROM Diaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Diaria (nu_cnpj, dt_ano, sq_liquidacao, nu_cpffunc, nu_matricula, nm_destinoviagem, dt_saida, dt_retorno, qt_diaria, vl_diaria, sq_diaria)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, nu_cpffunc, nu_matricula, nm_destinoviagem, dt_saida, dt_retorno, qt_diaria, vl_diaria, v_sq_diaria);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_diaria_empresa$$
CREATE PROCEDURE pa_contas_apagar_diaria_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_diaria INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_retorno DATETIME, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2))
BEGIN
  UPDATE Diaria_empresa t SET
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.nm_destinoviagem = nm_destinoviagem,
    t.dt_saida = dt_saida,
    t.dt_retorno = dt_retorno,
    t.qt_diaria = qt_diaria,
    t.vl_diaria = vl_diaria
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_diaria = sq_diaria;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_diaria_empresa$$
CREATE PROCEDURE pe_contas_apagar_diaria_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_diaria VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_diaria IS NOT NULL THEN
    DELETE t FROM Diaria_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_diaria IS NULL OR t.sq_diaria = sq_diaria);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_diaria_empresa$$
CREATE PROCEDURE pi_contas_apagar_diaria_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN nm_destinoviagem VARCHAR(255), IN dt_saida DATETIME, IN dt_retorno DATETIME, IN qt_diaria DECIMAL(18,4), IN vl_diaria DECIMAL(18,2))
BEGIN
  DECLARE v_sq_diaria INT;
  SELECT IFNULL(MAX(t.sq_diaria), 0) + 1 INTO v_sq_diaria FROM Diaria_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Diaria_empresa (nu_cnpj, dt_ano, sq_contasapagar, nu_cpffunc, nu_matricula, nm_destinoviagem, dt_saida, dt_retorno, qt_diaria, vl_diaria, sq_diaria)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, nu_cpffunc, nu_matricula, nm_destinoviagem, dt_saida, dt_retorno, qt_diaria, vl_diaria, v_sq_diaria);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_evento_contas_apagar$$
CREATE PROCEDURE pa_contas_apagar_evento_contas_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_evento INT, IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp INT, IN vl_evento DECIMAL(18,2))
BEGIN
  UPDATE Evento_contas_apagar t SET
    t.cd_eventopcasp = cd_eventopcasp,
    t.cd_contadebitada = cd_contadebitada,
    t.cd_contacreditada = cd_contacreditada,
    t.cd_subeventopcasp = cd_subeventopcasp,
    t.vl_evento = vl_evento
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_evento = sq_evento;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_evento_contas_apagar$$
CREATE PROCEDURE pe_contas_apagar_evento_contas_apagar(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_evento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_evento IS NOT NULL THEN
    DELETE t FROM Evento_contas_apagar t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_evento IS NULL OR t.sq_evento = sq_evento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_evento_contas_apagar$$
CREATE PROCEDURE pi_contas_apagar_evento_contas_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp INT, IN vl_evento DECIMAL(18,2))
BEGIN
  DECLARE v_sq_evento INT;
  SELECT IFNULL(MAX(t.sq_evento), 0) + 1 INTO v_sq_evento FROM Evento_contas_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Evento_contas_apagar (nu_cnpj, dt_ano, sq_contasapagar, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_evento, sq_evento)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_evento, v_sq_evento);
END$$

DROP PROCEDURE IF EXISTS pa_Guia_recolhimento$$
CREATE PROCEDURE pa_Guia_recolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_guiarecolhimento INT, IN nu_processo VARCHAR(255), IN ds_observacao TEXT, IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_emissao DATETIME, IN cd_itemreceita VARCHAR(255), IN vl_guia DECIMAL(18,2), IN vl_deducao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN dt_anomes VARCHAR(20), IN sq_movimentacao INT, IN sq_creditoareceber INT, IN sq_itemcreditoareceber INT, IN dt_anocredito VARCHAR(20), IN tp_aplicacao VARCHAR(255), IN tp_arrecadacaotributo INT)
BEGIN
  UPDATE Guia_recolhimento t SET
    t.nu_processo = nu_processo,
    t.ds_observacao = ds_observacao,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.dt_emissao = dt_emissao,
    t.cd_itemreceita = cd_itemreceita,
    t.vl_guia = vl_guia,
    t.vl_deducao = vl_deducao,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.dt_anomes = dt_anomes,
    t.sq_movimentacao = sq_movimentacao,
    t.sq_creditoareceber = sq_creditoareceber,
    t.sq_itemcreditoareceber = sq_itemcreditoareceber,
    t.dt_anocredito = dt_anocredito,
    t.tp_aplicacao = tp_aplicacao,
    t.tp_arrecadacaotributo = tp_arrecadacaotributo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_guiarecolhimento = sq_guiarecolhimento;
END$$

DROP PROCEDURE IF EXISTS pe_Guia_recolhimento$$
CREATE PROCEDURE pe_Guia_recolhimento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_guiarecolhimento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_guiarecolhimento IS NOT NULL THEN
    DELETE c FROM Item_guia_recolhimento c
    WHERE EXISTS (SELECT 1 FROM Guia_recolhimento t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_guiarecolhimento = t.sq_guiarecolhimento
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento));
    DELETE t FROM Guia_recolhimento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Guia_recolhimento$$
CREATE PROCEDURE pi_Guia_recolhimento(INOUT sq_guiarecolhimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(255), IN ds_observacao TEXT, IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_emissao DATETIME, IN cd_itemreceita VARCHAR(255), IN vl_guia DECIMAL(18,2), IN vl_deducao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN dt_anomes VARCHAR(20), IN sq_movimentacao INT, IN sq_creditoareceber INT, IN sq_itemcreditoareceber INT, IN dt_anocredito VARCHAR(20), IN tp_aplicacao VARCHAR(255), IN tp_arrecadacaotributo INT)
BEGIN
  IF IFNULL(sq_guiarecolhimento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_guiarecolhimento), 0) + 1 INTO sq_guiarecolhimento FROM Guia_recolhimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Guia_recolhimento (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, ds_observacao, nu_cnpjcpffornecredor, dt_emissao, cd_itemreceita, vl_guia, vl_deducao, cd_banco, cd_agencia, nu_contacorrente, dt_anomes, sq_movimentacao, sq_creditoareceber, sq_itemcreditoareceber, dt_anocredito, tp_aplicacao, tp_arrecadacaotributo)
  VALUES (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, ds_observacao, nu_cnpjcpffornecredor, dt_emissao, cd_itemreceita, vl_guia, vl_deducao, cd_banco, cd_agencia, nu_contacorrente, dt_anomes, sq_movimentacao, sq_creditoareceber, sq_itemcreditoareceber, dt_anocredito, tp_aplicacao, tp_arrecadacaotributo);
END$$

DROP PROCEDURE IF EXISTS pe_guia_recolhimento_item_guia_recolhimento$$
CREATE PROCEDURE pe_guia_recolhimento_item_guia_recolhimento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_guiarecolhimento VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_guiarecolhimento IS NOT NULL OR cd_itemreceita IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL THEN
    DELETE t FROM Item_guia_recolhimento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_guia_recolhimento_item_guia_recolhimento$$
CREATE PROCEDURE pi_guia_recolhimento_item_guia_recolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_guiarecolhimento INT, IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_recolhimento DECIMAL(18,2))
BEGIN
  INSERT INTO Item_guia_recolhimento (nu_cnpj, dt_ano, sq_guiarecolhimento, cd_itemreceita, sg_uf, cd_fonterecurso, vl_recolhimento)
  VALUES (nu_cnpj, dt_ano, sq_guiarecolhimento, cd_itemreceita, sg_uf, cd_fonterecurso, vl_recolhimento);
END$$

DROP PROCEDURE IF EXISTS pe_nota_pagamento_item_nota_pagamento$$
CREATE PROCEDURE pe_nota_pagamento_item_nota_pagamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN sq_itemnotapag VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_notapag IS NOT NULL OR sq_itemnotapag IS NOT NULL THEN
    DELETE t FROM Item_nota_pagamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
      AND (sq_itemnotapag IS NULL OR t.sq_itemnotapag = sq_itemnotapag);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_nota_pagamento_item_nota_pagamento$$
CREATE PROCEDURE pi_nota_pagamento_item_nota_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN vl_documento DECIMAL(18,2), IN vl_retido DECIMAL(18,2), IN vl_retidoativo DECIMAL(18,2))
BEGIN
  DECLARE v_sq_itemnotapag INT;
  SELECT IFNULL(MAX(t.sq_itemnotapag), 0) + 1 INTO v_sq_itemnotapag FROM Item_nota_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  INSERT INTO Item_nota_pagamento (nu_cnpj, dt_ano, sq_notapag, tp_docpagamento, nu_documento, cd_banco, cd_agencia, nu_contacorrente, vl_documento, vl_retido, vl_retidoativo, sq_itemnotapag)
  VALUES (nu_cnpj, dt_ano, sq_notapag, tp_docpagamento, nu_documento, cd_banco, cd_agencia, nu_contacorrente, vl_documento, vl_retido, vl_retidoativo, v_sq_itemnotapag);
END$$

DROP PROCEDURE IF EXISTS pe_restituicao_receita_item_restituicao_receita$$
CREATE PROCEDURE pe_restituicao_receita_item_restituicao_receita(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_restituicao VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_restituicao IS NOT NULL OR cd_itemreceita IS NOT NULL OR sg_uf IS NOT NULL OR cd_fonterecurso IS NOT NULL THEN
    DELETE t FROM Item_restituicao_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_restituicao IS NULL OR t.sq_restituicao = sq_restituicao)
      AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_restituicao_receita_item_restituicao_receita$$
CREATE PROCEDURE pi_restituicao_receita_item_restituicao_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_restituicao INT, IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_restituicao DECIMAL(18,2))
BEGIN
  INSERT INTO Item_restituicao_receita (nu_cnpj, dt_ano, sq_restituicao, cd_itemreceita, sg_uf, cd_fonterecurso, vl_restituicao)
  VALUES (nu_cnpj, dt_ano, sq_restituicao, cd_itemreceita, sg_uf, cd_fonterecurso, vl_restituicao);
END$$

DROP PROCEDURE IF EXISTS pa_Nota_pagamento$$
CREATE PROCEDURE pa_Nota_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN nu_processo VARCHAR(255), IN dt_pagamento DATETIME, IN ds_observacao TEXT, IN sq_empenho INT, IN dt_anomes VARCHAR(20), IN sq_netbanking INT, IN sq_itemnetbanking INT, IN nu_cnpjfila VARCHAR(30), IN sq_processo INT, IN sq_filapagamento INT, IN ds_justificativa TEXT, IN nu_cnpjcpffornecredor VARCHAR(30), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN nu_tipooperacao VARCHAR(255))
BEGIN
  UPDATE Nota_pagamento t SET
    t.nu_processo = nu_processo,
    t.dt_pagamento = dt_pagamento,
    t.ds_observacao = ds_observacao,
    t.sq_empenho = sq_empenho,
    t.dt_anomes = dt_anomes,
    t.sq_netbanking = sq_netbanking,
    t.sq_itemnetbanking = sq_itemnetbanking,
    t.nu_cnpjfila = nu_cnpjfila,
    t.sq_processo = sq_processo,
    t.sq_filapagamento = sq_filapagamento,
    t.ds_justificativa = ds_justificativa,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.nu_tipooperacao = nu_tipooperacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Recibo$$
CREATE PROCEDURE pc_Liquidacao_empenho_Recibo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_recibo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Recibo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_recibo IS NULL OR t.sq_recibo = sq_recibo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_recibo, t.nu_recibo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_recibo;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_recibo$$
CREATE PROCEDURE pe_liquidacao_empenho_recibo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_recibo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_recibo IS NOT NULL THEN
    DELETE t FROM Recibo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_recibo IS NULL OR t.sq_recibo = sq_recibo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_recibo$$
CREATE PROCEDURE pi_liquidacao_empenho_recibo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_recibo VARCHAR(255), IN dt_emissao DATETIME, IN vl_recibo DECIMAL(18,2))
BEGIN
  DECLARE v_sq_recibo INT;
  SELECT IFNULL(MAX(t.sq_recibo), 0) + 1 INTO v_sq_recibo FROM Recibo t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Recibo (nu_cnpj, dt_ano, sq_liquidacao, nu_recibo, dt_emissao, vl_recibo, sq_recibo)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, nu_recibo, dt_emissao, vl_recibo, v_sq_recibo);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_recibo_empresa$$
CREATE PROCEDURE pa_contas_apagar_recibo_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_recibo INT, IN nu_recibo VARCHAR(255), IN dt_emissao DATETIME, IN vl_recibo DECIMAL(18,2))
BEGIN
  UPDATE Recibo_empresa t SET
    t.nu_recibo = nu_recibo,
    t.dt_emissao = dt_emissao,
    t.vl_recibo = vl_recibo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_recibo = sq_recibo;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Recibo_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Recibo_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_recibo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Recibo_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_recibo IS NULL OR t.sq_recibo = sq_recibo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_recibo, t.nu_recibo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_recibo;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_recibo_empresa$$
CREATE PROCEDURE pe_contas_apagar_recibo_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_recibo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_recibo IS NOT NULL THEN
    DELETE t FROM Recibo_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_recibo IS NULL OR t.sq_recibo = sq_recibo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_recibo_empresa$$
CREATE PROCEDURE pi_contas_apagar_recibo_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_recibo VARCHAR(255), IN dt_emissao DATETIME, IN vl_recibo DECIMAL(18,2))
BEGIN
  DECLARE v_sq_recibo INT;
  SELECT IFNULL(MAX(t.sq_recibo), 0) + 1 INTO v_sq_recibo FROM Recibo_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Recibo_empresa (nu_cnpj, dt_ano, sq_contasapagar, nu_recibo, dt_emissao, vl_recibo, sq_recibo)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, nu_recibo, dt_emissao, vl_recibo, v_sq_recibo);
END$$

DROP PROCEDURE IF EXISTS pa_Reforco_empenho$$
CREATE PROCEDURE pa_Reforco_empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_reforco INT, IN nu_processo VARCHAR(255), IN sq_empenho INT, IN dt_reforco DATETIME, IN vl_reforco DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Reforco_empenho t SET
    t.nu_processo = nu_processo,
    t.sq_empenho = sq_empenho,
    t.dt_reforco = dt_reforco,
    t.vl_reforco = vl_reforco,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_reforco = sq_reforco;
END$$

DROP PROCEDURE IF EXISTS pe_Reforco_empenho$$
CREATE PROCEDURE pe_Reforco_empenho(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_reforco VARCHAR(255), IN nu_processo VARCHAR(255), IN sq_empenho VARCHAR(255), IN dt_reforco VARCHAR(255), IN vl_reforco VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_reforco IS NOT NULL OR nu_processo IS NOT NULL OR sq_empenho IS NOT NULL OR dt_reforco IS NOT NULL OR vl_reforco IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL THEN
    DELETE t FROM Reforco_empenho t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_reforco IS NULL OR t.sq_reforco = sq_reforco)
      AND (nu_processo IS NULL OR t.nu_processo = nu_processo)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (dt_reforco IS NULL OR t.dt_reforco = ix_data(dt_reforco))
      AND (vl_reforco IS NULL OR t.vl_reforco = vl_reforco)
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Reforco_empenho$$
CREATE PROCEDURE pi_Reforco_empenho(INOUT sq_reforco INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(255), IN sq_empenho INT, IN dt_reforco DATETIME, IN vl_reforco DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_reforco, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_reforco), 0) + 1 INTO sq_reforco FROM Reforco_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Reforco_empenho (sq_reforco, nu_cnpj, dt_ano, nu_processo, sq_empenho, dt_reforco, vl_reforco, ds_motivo, dt_anomes)
  VALUES (sq_reforco, nu_cnpj, dt_ano, nu_processo, sq_empenho, dt_reforco, vl_reforco, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Repasse_recurso$$
CREATE PROCEDURE pc_Liquidacao_empenho_Repasse_recurso(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_repasse VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Repasse_recurso t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_repasse IS NULL OR t.sq_repasse = sq_repasse)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_repasse, t.nu_contacorrente) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_repasse;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_repasse_recurso$$
CREATE PROCEDURE pe_liquidacao_empenho_repasse_recurso(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_repasse VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_repasse IS NOT NULL THEN
    DELETE t FROM Repasse_recurso t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_repasse IS NULL OR t.sq_repasse = sq_repasse);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_repasse_recurso$$
CREATE PROCEDURE pi_liquidacao_empenho_repasse_recurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN vl_repasse DECIMAL(18,2))
BEGIN
  DECLARE v_sq_repasse INT;
  SELECT IFNULL(MAX(t.sq_repasse), 0) + 1 INTO v_sq_repasse FROM Repasse_recurso t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Repasse_recurso (nu_cnpj, dt_ano, sq_liquidacao, cd_banco, cd_agencia, nu_contacorrente, vl_repasse, sq_repasse)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, cd_banco, cd_agencia, nu_contacorrente, vl_repasse, v_sq_repasse);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_repasse_recurso_empresa$$
CREATE PROCEDURE pa_contas_apagar_repasse_recurso_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_repasse INT, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN vl_repasse DECIMAL(18,2))
BEGIN
  UPDATE Repasse_recurso_empresa t SET
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.vl_repasse = vl_repasse
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_repasse = sq_repasse;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_repasse_recurso_empresa$$
CREATE PROCEDURE pe_contas_apagar_repasse_recurso_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_repasse VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_repasse IS NOT NULL THEN
    DELETE t FROM Repasse_recurso_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_repasse IS NULL OR t.sq_repasse = sq_repasse);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_repasse_recurso_empresa$$
CREATE PROCEDURE pi_contas_apagar_repasse_recurso_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN vl_repasse DECIMAL(18,2))
BEGIN
  DECLARE v_sq_repasse INT;
  SELECT IFNULL(MAX(t.sq_repasse), 0) + 1 INTO v_sq_repasse FROM Repasse_recurso_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Repasse_recurso_empresa (nu_cnpj, dt_ano, sq_contasapagar, cd_banco, cd_agencia, nu_contacorrente, vl_repasse, sq_repasse)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, cd_banco, cd_agencia, nu_contacorrente, vl_repasse, v_sq_repasse);
END$$

DROP PROCEDURE IF EXISTS pa_Restituicao_receita$$
CREATE PROCEDURE pa_Restituicao_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_restituicao INT, IN nu_processo VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN ds_historico TEXT, IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_restituicao DATETIME, IN vl_restituicao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Restituicao_receita t SET
    t.nu_processo = nu_processo,
    t.cd_itemreceita = cd_itemreceita,
    t.ds_historico = ds_historico,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.dt_restituicao = dt_restituicao,
    t.vl_restituicao = vl_restituicao,
    t.cd_banco = cd_banco,
    t.cd_agencia = cd_agencia,
    t.nu_contacorrente = nu_contacorrente,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_restituicao = sq_restituicao;
END$$

DROP PROCEDURE IF EXISTS pe_Restituicao_receita$$
CREATE PROCEDURE pe_Restituicao_receita(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_restituicao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_restituicao IS NOT NULL THEN
    DELETE c FROM Item_restituicao_receita c
    WHERE EXISTS (SELECT 1 FROM Restituicao_receita t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_restituicao = t.sq_restituicao
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_restituicao IS NULL OR t.sq_restituicao = sq_restituicao));
    DELETE t FROM Restituicao_receita t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_restituicao IS NULL OR t.sq_restituicao = sq_restituicao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Restituicao_receita$$
CREATE PROCEDURE pi_Restituicao_receita(INOUT sq_restituicao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN ds_historico TEXT, IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_restituicao DATETIME, IN vl_restituicao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_restituicao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_restituicao), 0) + 1 INTO sq_restituicao FROM Restituicao_receita t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Restituicao_receita (sq_restituicao, nu_cnpj, dt_ano, nu_processo, cd_itemreceita, ds_historico, nu_cnpjcpffornecredor, dt_restituicao, vl_restituicao, cd_banco, cd_agencia, nu_contacorrente, dt_anomes)
  VALUES (sq_restituicao, nu_cnpj, dt_ano, nu_processo, cd_itemreceita, ds_historico, nu_cnpjcpffornecredor, dt_restituicao, vl_restituicao, cd_banco, cd_agencia, nu_contacorrente, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_retencao_empresa$$
CREATE PROCEDURE pa_contas_apagar_retencao_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_retencao INT, IN vl_retencao DECIMAL(18,2), IN cd_contacontabil VARCHAR(255))
BEGIN
  UPDATE Retencao_empresa t SET
    t.vl_retencao = vl_retencao,
    t.cd_contacontabil = cd_contacontabil
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_retencao = sq_retencao;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Retencao_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Retencao_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_retencao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Retencao_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_retencao IS NULL OR t.sq_retencao = sq_retencao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_retencao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_retencao;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_retencao_empresa$$
CREATE PROCEDURE pe_contas_apagar_retencao_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_retencao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_retencao IS NOT NULL THEN
    DELETE t FROM Retencao_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_retencao IS NULL OR t.sq_retencao = sq_retencao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_retencao_empresa$$
CREATE PROCEDURE pi_contas_apagar_retencao_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN vl_retencao DECIMAL(18,2), IN cd_contacontabil VARCHAR(255))
BEGIN
  DECLARE v_sq_retencao INT;
  SELECT IFNULL(MAX(t.sq_retencao), 0) + 1 INTO v_sq_retencao FROM Retencao_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Retencao_empresa (nu_cnpj, dt_ano, sq_contasapagar, vl_retencao, cd_contacontabil, sq_retencao)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, vl_retencao, cd_contacontabil, v_sq_retencao);
END$$

DROP PROCEDURE IF EXISTS pe_nota_pagamento_retencao_pagamento$$
CREATE PROCEDURE pe_nota_pagamento_retencao_pagamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN sq_retencaopag VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_notapag IS NOT NULL OR sq_retencaopag IS NOT NULL THEN
    DELETE t FROM Retencao_pagamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
      AND (sq_retencaopag IS NULL OR t.sq_retencaopag = sq_retencaopag);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_nota_pagamento_retencao_pagamento$$
CREATE PROCEDURE pi_nota_pagamento_retencao_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN sq_liquidacao INT, IN cd_contacontabil VARCHAR(255), IN vl_retencao DECIMAL(18,2))
BEGIN
  DECLARE v_sq_retencaopag INT;
  SELECT IFNULL(MAX(t.sq_retencaopag), 0) + 1 INTO v_sq_retencaopag FROM Retencao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  INSERT INTO Retencao_pagamento (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_contacontabil, vl_retencao, sq_retencaopag)
  VALUES (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_contacontabil, vl_retencao, v_sq_retencaopag);
END$$

DROP PROCEDURE IF EXISTS pi_restos_apagar_retencao_restos_apagar$$
CREATE PROCEDURE pi_restos_apagar_retencao_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(60), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN cd_contacontabil VARCHAR(60), IN vl_retencao DECIMAL(18,2))
BEGIN
  INSERT INTO Retencao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_contacontabil, vl_retencao)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_contacontabil, vl_retencao);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_doc_pagamento$$
CREATE PROCEDURE pc_Tipo_doc_pagamento(IN busca VARCHAR(255), IN tp_docpagamento VARCHAR(255), IN nm_tipodocpagamento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_doc_pagamento t
  WHERE (tp_docpagamento IS NULL OR t.tp_docpagamento = tp_docpagamento)
    AND (nm_tipodocpagamento IS NULL OR t.nm_tipodocpagamento = nm_tipodocpagamento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_docpagamento, t.nm_tipodocpagamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_docpagamento;
END$$

DELIMITER ;
