-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of tributos.
DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Agente_fiscal$$
CREATE PROCEDURE pc_Agente_fiscal(IN busca VARCHAR(255), IN sq_agentefiscal VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_agentefiscal VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Agente_fiscal t
  WHERE (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_agentefiscal IS NULL OR t.nm_agentefiscal = nm_agentefiscal)
    AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_agentefiscal, t.nm_agentefiscal, t.nu_cpf, t.nu_matricula) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_agentefiscal, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Agente_imobiliario$$
CREATE PROCEDURE pc_Agente_imobiliario(IN busca VARCHAR(255), IN sq_agenteimobiliario VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_agenteimobiliario VARCHAR(255), IN nu_cpf VARCHAR(255), IN nu_matricula VARCHAR(255), IN nu_telefone VARCHAR(255), IN fl_ativo VARCHAR(255), IN ds_senha VARCHAR(255), IN ds_email VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Agente_imobiliario t
  WHERE (sq_agenteimobiliario IS NULL OR t.sq_agenteimobiliario = sq_agenteimobiliario)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_agenteimobiliario IS NULL OR t.nm_agenteimobiliario = nm_agenteimobiliario)
    AND (nu_cpf IS NULL OR t.nu_cpf = nu_cpf)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (fl_ativo IS NULL OR t.fl_ativo = ix_bit(fl_ativo))
    AND (ds_senha IS NULL OR t.ds_senha = ds_senha)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_agenteimobiliario, t.nm_agenteimobiliario, t.nu_cpf, t.nu_matricula, t.nu_telefone, t.ds_email) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_agenteimobiliario, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_ordem_servico_agente_ordem$$
CREATE PROCEDURE pa_ordem_servico_agente_ordem(IN nu_cnpj VARCHAR(20), IN sq_agentefiscal INT, IN sq_ordemservico INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Agente_ordem t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.sq_agentefiscal = sq_agentefiscal AND t.sq_ordemservico = sq_ordemservico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_ordem_servico_agente_ordem$$
CREATE PROCEDURE pe_ordem_servico_agente_ordem(IN nu_cnpj VARCHAR(255), IN sq_agentefiscal VARCHAR(255), IN sq_ordemservico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_agentefiscal IS NOT NULL OR sq_ordemservico IS NOT NULL THEN
    DELETE t FROM Agente_ordem t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_agentefiscal IS NULL OR t.sq_agentefiscal = sq_agentefiscal)
      AND (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_ordem_servico_agente_ordem$$
CREATE PROCEDURE pi_ordem_servico_agente_ordem(IN nu_cnpj VARCHAR(20), IN sq_agentefiscal INT, IN sq_ordemservico INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Agente_ordem (nu_cnpj, sq_agentefiscal, sq_ordemservico, dt_desativacao)
  VALUES (nu_cnpj, sq_agentefiscal, sq_ordemservico, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Alvara$$
CREATE PROCEDURE pa_Alvara(IN sq_tipoalvara INT, IN sq_alvara INT, IN dt_emissao DATETIME, IN dt_iniciovalidade DATETIME, IN dt_terminovalidade DATETIME, IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT, IN sq_economico INT, IN sq_imovel INT, IN sq_veiculo INT, IN dt_ano VARCHAR(20), IN nu_autenticacao VARCHAR(255), IN dt_cancelamento DATETIME, IN ds_observacao TEXT, IN vl_alvara DECIMAL(18,2), IN nu_alvara INT, IN nu_processo VARCHAR(255), IN dt_anoprocesso VARCHAR(20))
BEGIN
  UPDATE Alvara t SET
    t.sq_tipoalvara = sq_tipoalvara,
    t.dt_emissao = dt_emissao,
    t.dt_iniciovalidade = dt_iniciovalidade,
    t.dt_terminovalidade = dt_terminovalidade,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_economico = sq_economico,
    t.sq_imovel = sq_imovel,
    t.sq_veiculo = sq_veiculo,
    t.nu_autenticacao = nu_autenticacao,
    t.dt_cancelamento = dt_cancelamento,
    t.ds_observacao = ds_observacao,
    t.vl_alvara = vl_alvara,
    t.nu_alvara = nu_alvara,
    t.nu_processo = nu_processo,
    t.dt_anoprocesso = dt_anoprocesso
  WHERE t.sq_alvara = sq_alvara AND t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Alvara$$
CREATE PROCEDURE pe_Alvara(IN sq_alvara VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF sq_alvara IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE c FROM Construcao c
    WHERE EXISTS (SELECT 1 FROM Alvara t WHERE c.sq_alvara = t.sq_alvara AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_alvara IS NULL OR t.sq_alvara = sq_alvara)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE c FROM Habitese c
    WHERE EXISTS (SELECT 1 FROM Alvara t WHERE c.sq_alvara = t.sq_alvara AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_alvara IS NULL OR t.sq_alvara = sq_alvara)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE t FROM Alvara t
    WHERE (sq_alvara IS NULL OR t.sq_alvara = sq_alvara)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_imovel_area_imovel$$
CREATE PROCEDURE pe_imovel_area_imovel(IN nu_cnpj VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_areaimovel VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_imovel IS NOT NULL OR sq_areaimovel IS NOT NULL THEN
    DELETE t FROM Area_imovel t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (sq_areaimovel IS NULL OR t.sq_areaimovel = sq_areaimovel);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_area_imovel$$
CREATE PROCEDURE pi_imovel_area_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN vl_frenteterreno DECIMAL(18,2), IN vl_fundoterreno DECIMAL(18,2), IN vl_ladoesquerdoterreno DECIMAL(18,2), IN vl_ladodireitoterreno DECIMAL(18,2), IN vl_frenteconstrucao DECIMAL(18,2), IN vl_fundoconstrucao DECIMAL(18,2), IN vl_ladoesquerdoconstrucao DECIMAL(18,2), IN vl_ladodireitoconstrucao DECIMAL(18,2), IN nm_areaimovel VARCHAR(255))
BEGIN
  DECLARE v_sq_areaimovel INT;
  SELECT IFNULL(MAX(t.sq_areaimovel), 0) + 1 INTO v_sq_areaimovel FROM Area_imovel t WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovel;
  INSERT INTO Area_imovel (nu_cnpj, sq_imovel, vl_frenteterreno, vl_fundoterreno, vl_ladoesquerdoterreno, vl_ladodireitoterreno, vl_frenteconstrucao, vl_fundoconstrucao, vl_ladoesquerdoconstrucao, vl_ladodireitoconstrucao, nm_areaimovel, sq_areaimovel)
  VALUES (nu_cnpj, sq_imovel, vl_frenteterreno, vl_fundoterreno, vl_ladoesquerdoterreno, vl_ladodireitoterreno, vl_frenteconstrucao, vl_fundoconstrucao, vl_ladoesquerdoconstrucao, vl_ladodireitoconstrucao, nm_areaimovel, v_sq_areaimovel);
END$$

DROP PROCEDURE IF EXISTS pa_Arrecadacao$$
CREATE PROCEDURE pa_Arrecadacao(IN sq_alvara INT, IN sq_transferencia INT, IN sq_notafiscal INT, IN sq_arrecadacao INT, IN sq_certidao INT, IN sq_economico INT, IN sq_tributo INT, IN nu_cnpj VARCHAR(20), IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DECIMAL(18,2), IN nu_aliquota DECIMAL(18,6), IN ds_referencia TEXT, IN ds_observacao TEXT, IN sq_imovel INT, IN sq_autoinfracao INT, IN sq_desif INT, IN sq_concessao INT, IN dt_cancelamento DATETIME, IN ds_cancelamento TEXT, IN vl_basecalculo DECIMAL(18,2), IN tp_situacao VARCHAR(255), IN dt_ano VARCHAR(20), IN sq_contribuinte INT, IN ds_memoriacalculo TEXT, IN vl_taxaadicional DECIMAL(18,6), IN vl_honorario DECIMAL(18,2), IN dt_processoprescricao DATETIME, IN nu_processoprescricao VARCHAR(255), IN dt_processosuspensao DATETIME, IN nu_processosuspensao VARCHAR(255), IN dt_pedidoprotecaocredito DATETIME, IN dt_cancelamentoprotecaocredito DATETIME)
BEGIN
  UPDATE Arrecadacao t SET
    t.sq_alvara = sq_alvara,
    t.sq_transferencia = sq_transferencia,
    t.sq_notafiscal = sq_notafiscal,
    t.sq_certidao = sq_certidao,
    t.sq_economico = sq_economico,
    t.sq_tributo = sq_tributo,
    t.dt_emissao = dt_emissao,
    t.dt_vencimento = dt_vencimento,
    t.vl_total = vl_total,
    t.nu_aliquota = nu_aliquota,
    t.ds_referencia = ds_referencia,
    t.ds_observacao = ds_observacao,
    t.sq_imovel = sq_imovel,
    t.sq_autoinfracao = sq_autoinfracao,
    t.sq_desif = sq_desif,
    t.sq_concessao = sq_concessao,
    t.dt_cancelamento = dt_cancelamento,
    t.ds_cancelamento = ds_cancelamento,
    t.vl_basecalculo = vl_basecalculo,
    t.tp_situacao = tp_situacao,
    t.sq_contribuinte = sq_contribuinte,
    t.ds_memoriacalculo = ds_memoriacalculo,
    t.vl_taxaadicional = vl_taxaadicional,
    t.vl_honorario = vl_honorario,
    t.dt_processoprescricao = dt_processoprescricao,
    t.nu_processoprescricao = nu_processoprescricao,
    t.dt_processosuspensao = dt_processosuspensao,
    t.nu_processosuspensao = nu_processosuspensao,
    t.dt_pedidoprotecaocredito = dt_pedidoprotecaocredito,
    t.dt_cancelamentoprotecaocredito = dt_cancelamentoprotecaocredito
  WHERE t.sq_arrecadacao = sq_arrecadacao AND t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Arrecadacao$$
CREATE PROCEDURE pe_Arrecadacao(IN sq_arrecadacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF sq_arrecadacao IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE c FROM Arrecadacao_item c
    WHERE EXISTS (SELECT 1 FROM Arrecadacao t WHERE c.sq_arrecadacao = t.sq_arrecadacao AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_arrecadacao IS NULL OR t.sq_arrecadacao = sq_arrecadacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE c FROM Parcela_arrecadacao c
    WHERE EXISTS (SELECT 1 FROM Arrecadacao t WHERE c.sq_arrecadacao = t.sq_arrecadacao AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_arrecadacao IS NULL OR t.sq_arrecadacao = sq_arrecadacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE t FROM Arrecadacao t
    WHERE (sq_arrecadacao IS NULL OR t.sq_arrecadacao = sq_arrecadacao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_arrecadacao_arrecadacao_item$$
CREATE PROCEDURE pa_arrecadacao_arrecadacao_item(IN sq_arrecadacaoitem INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN vl_item DECIMAL(18,2), IN sq_tributoitem INT, IN sq_tributo INT, IN vl_totalitem DECIMAL(18,2))
BEGIN
  UPDATE Arrecadacao_item t SET
    t.vl_item = vl_item,
    t.sq_tributoitem = sq_tributoitem,
    t.sq_tributo = sq_tributo,
    t.vl_totalitem = vl_totalitem
  WHERE t.sq_arrecadacaoitem = sq_arrecadacaoitem AND t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pe_arrecadacao_arrecadacao_item$$
CREATE PROCEDURE pe_arrecadacao_arrecadacao_item(IN sq_arrecadacaoitem VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_arrecadacao VARCHAR(255))
BEGIN
  IF sq_arrecadacaoitem IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_arrecadacao IS NOT NULL THEN
    DELETE t FROM Arrecadacao_item t
    WHERE (sq_arrecadacaoitem IS NULL OR t.sq_arrecadacaoitem = sq_arrecadacaoitem)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_arrecadacao IS NULL OR t.sq_arrecadacao = sq_arrecadacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_arrecadacao_arrecadacao_item$$
CREATE PROCEDURE pi_arrecadacao_arrecadacao_item(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT, IN vl_item DECIMAL(18,2), IN sq_tributoitem INT, IN sq_tributo INT, IN vl_totalitem DECIMAL(18,2), IN vl_segundoitem DECIMAL(18,2))
BEGIN
  DECLARE v_sq_arrecadacaoitem INT;
  SELECT IFNULL(MAX(t.sq_arrecadacaoitem), 0) + 1 INTO v_sq_arrecadacaoitem FROM Arrecadacao_item t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_arrecadacao = sq_arrecadacao;
  INSERT INTO Arrecadacao_item (nu_cnpj, dt_ano, sq_arrecadacao, vl_item, sq_tributoitem, sq_tributo, vl_totalitem, vl_segundoitem, sq_arrecadacaoitem)
  VALUES (nu_cnpj, dt_ano, sq_arrecadacao, vl_item, sq_tributoitem, sq_tributo, vl_totalitem, vl_segundoitem, v_sq_arrecadacaoitem);
END$$

DROP PROCEDURE IF EXISTS pc_Atividade_economica$$
CREATE PROCEDURE pc_Atividade_economica(IN busca VARCHAR(255), IN cd_atividade VARCHAR(255), IN nm_atividade VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Atividade_economica t
  WHERE (cd_atividade IS NULL OR t.cd_atividade = cd_atividade)
    AND (nm_atividade IS NULL OR t.nm_atividade = nm_atividade)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_atividade, t.nm_atividade) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_atividade;
END$$

DROP PROCEDURE IF EXISTS pc_Bairro$$
CREATE PROCEDURE pc_Bairro(IN busca VARCHAR(255), IN sq_bairro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_bairro VARCHAR(255), IN sq_zona VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Bairro t
  WHERE (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_bairro IS NULL OR t.nm_bairro = nm_bairro)
    AND (sq_zona IS NULL OR t.sq_zona = sq_zona)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_bairro, t.nm_bairro) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_bairro, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Cartorio$$
CREATE PROCEDURE pc_Cartorio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_cartorio VARCHAR(255), IN nm_cartorio VARCHAR(255), IN nu_cnpjcartorio VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_cep VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_telefone VARCHAR(255), IN cd_municipio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Cartorio t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_cartorio IS NULL OR t.sq_cartorio = sq_cartorio)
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
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_cartorio, t.nm_cartorio, t.nu_cnpjcartorio, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.nu_cep, t.ds_complemento, t.ds_email, t.nu_telefone) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_cartorio, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_contrato_certidao_contrato$$
CREATE PROCEDURE pa_contrato_certidao_contrato(IN sq_certidao INT, IN nu_certidao VARCHAR(255), IN dt_emissao DATETIME, IN dt_validade DATETIME, IN sq_contrato INT, IN sg_uf VARCHAR(20), IN tp_certidao VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Certidao_contrato t SET
    t.nu_certidao = nu_certidao,
    t.dt_emissao = dt_emissao,
    t.dt_validade = dt_validade,
    t.sg_uf = sg_uf,
    t.tp_certidao = tp_certidao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contrato = sq_contrato AND t.sq_certidao = sq_certidao;
END$$

DROP PROCEDURE IF EXISTS pe_contrato_certidao_contrato$$
CREATE PROCEDURE pe_contrato_certidao_contrato(IN sq_certidao VARCHAR(255), IN sq_contrato VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF sq_certidao IS NOT NULL OR sq_contrato IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE t FROM Certidao_contrato t
    WHERE (sq_certidao IS NULL OR t.sq_certidao = sq_certidao)
      AND (sq_contrato IS NULL OR t.sq_contrato = sq_contrato)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contrato_certidao_contrato$$
CREATE PROCEDURE pi_contrato_certidao_contrato(IN sq_contrato INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_certidao VARCHAR(255), IN dt_emissao DATETIME, IN dt_validade DATETIME, IN sg_uf VARCHAR(20), IN tp_certidao VARCHAR(255))
BEGIN
  DECLARE v_sq_certidao INT;
  SELECT IFNULL(MAX(t.sq_certidao), 0) + 1 INTO v_sq_certidao FROM Certidao_contrato t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contrato = sq_contrato;
  INSERT INTO Certidao_contrato (sq_contrato, nu_cnpj, dt_ano, nu_certidao, dt_emissao, dt_validade, sg_uf, tp_certidao, sq_certidao)
  VALUES (sq_contrato, nu_cnpj, dt_ano, nu_certidao, dt_emissao, dt_validade, sg_uf, tp_certidao, v_sq_certidao);
END$$

DROP PROCEDURE IF EXISTS pa_Certidao_divida_ativa$$
CREATE PROCEDURE pa_Certidao_divida_ativa(IN sq_certidaodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_certidao DATETIME, IN ds_observacao TEXT, IN nu_processo VARCHAR(255), IN dt_anoprocesso VARCHAR(20), IN sq_fundamento INT, IN dt_ano VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT)
BEGIN
  UPDATE Certidao_divida_ativa t SET
    t.dt_certidao = dt_certidao,
    t.ds_observacao = ds_observacao,
    t.nu_processo = nu_processo,
    t.dt_anoprocesso = dt_anoprocesso,
    t.sq_fundamento = sq_fundamento,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_imovel = sq_imovel
  WHERE t.sq_certidaodividaativa = sq_certidaodividaativa AND t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Certidao_divida_ativa$$
CREATE PROCEDURE pe_Certidao_divida_ativa(IN sq_certidaodividaativa VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF sq_certidaodividaativa IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE c FROM Item_certidao_divida_ativa c
    WHERE EXISTS (SELECT 1 FROM Certidao_divida_ativa t WHERE c.sq_certidaodividaativa = t.sq_certidaodividaativa AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_certidaodividaativa IS NULL OR t.sq_certidaodividaativa = sq_certidaodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE t FROM Certidao_divida_ativa t
    WHERE (sq_certidaodividaativa IS NULL OR t.sq_certidaodividaativa = sq_certidaodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Certidao_divida_ativa$$
CREATE PROCEDURE pi_Certidao_divida_ativa(INOUT sq_certidaodividaativa INT, IN nu_cnpj VARCHAR(20), IN dt_certidao DATETIME, IN ds_observacao TEXT, IN nu_processo VARCHAR(255), IN dt_anoprocesso VARCHAR(20), IN sq_fundamento INT, IN dt_ano VARCHAR(20), IN sq_contribuinte INT, IN sq_imovel INT)
BEGIN
  IF IFNULL(sq_certidaodividaativa, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_certidaodividaativa), 0) + 1 INTO sq_certidaodividaativa FROM Certidao_divida_ativa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Certidao_divida_ativa (sq_certidaodividaativa, nu_cnpj, dt_certidao, ds_observacao, nu_processo, dt_anoprocesso, sq_fundamento, dt_ano, sq_contribuinte, sq_imovel)
  VALUES (sq_certidaodividaativa, nu_cnpj, dt_certidao, ds_observacao, nu_processo, dt_anoprocesso, sq_fundamento, dt_ano, sq_contribuinte, sq_imovel);
END$$

DROP PROCEDURE IF EXISTS pa_fornecedor_credor_certidao_fornecedor$$
CREATE PROCEDURE pa_fornecedor_credor_certidao_fornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN sq_certidao INT, IN nu_certidao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_certidao VARCHAR(255), IN dt_emissao DATETIME, IN dt_validade DATETIME)
BEGIN
  UPDATE Certidao_fornecedor t SET
    t.nu_certidao = nu_certidao,
    t.sg_uf = sg_uf,
    t.tp_certidao = tp_certidao,
    t.dt_emissao = dt_emissao,
    t.dt_validade = dt_validade
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.sq_certidao = sq_certidao;
END$$

DROP PROCEDURE IF EXISTS pe_fornecedor_credor_certidao_fornecedor$$
CREATE PROCEDURE pe_fornecedor_credor_certidao_fornecedor(IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN sq_certidao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR sq_certidao IS NOT NULL THEN
    DELETE t FROM Certidao_fornecedor t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (sq_certidao IS NULL OR t.sq_certidao = sq_certidao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_fornecedor_credor_certidao_fornecedor$$
CREATE PROCEDURE pi_fornecedor_credor_certidao_fornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_certidao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_certidao VARCHAR(255), IN dt_emissao DATETIME, IN dt_validade DATETIME)
BEGIN
  DECLARE v_sq_certidao INT;
  SELECT IFNULL(MAX(t.sq_certidao), 0) + 1 INTO v_sq_certidao FROM Certidao_fornecedor t WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  INSERT INTO Certidao_fornecedor (nu_cnpj, nu_cnpjcpffornecredor, nu_certidao, sg_uf, tp_certidao, dt_emissao, dt_validade, sq_certidao)
  VALUES (nu_cnpj, nu_cnpjcpffornecredor, nu_certidao, sg_uf, tp_certidao, dt_emissao, dt_validade, v_sq_certidao);
END$$

DROP PROCEDURE IF EXISTS pa_Certidao_narrativa$$
CREATE PROCEDURE pa_Certidao_narrativa(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_emissao DATETIME, IN dt_validade DATETIME, IN ds_observacao TEXT, IN sq_certidaonarrativa INT, IN nu_certidao INT, IN sq_economico INT)
BEGIN
  UPDATE Certidao_narrativa t SET
    t.sq_imovel = sq_imovel,
    t.dt_emissao = dt_emissao,
    t.dt_validade = dt_validade,
    t.ds_observacao = ds_observacao,
    t.nu_certidao = nu_certidao,
    t.sq_economico = sq_economico
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_certidaonarrativa = sq_certidaonarrativa;
END$$

DROP PROCEDURE IF EXISTS pe_Certidao_narrativa$$
CREATE PROCEDURE pe_Certidao_narrativa(IN nu_cnpj VARCHAR(255), IN sq_certidaonarrativa VARCHAR(255), IN sq_imovel VARCHAR(255), IN dt_emissao VARCHAR(255), IN dt_validade VARCHAR(255), IN ds_observacao VARCHAR(255), IN nu_certidao VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_certidaonarrativa IS NOT NULL OR sq_imovel IS NOT NULL OR dt_emissao IS NOT NULL OR dt_validade IS NOT NULL OR ds_observacao IS NOT NULL OR nu_certidao IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE t FROM Certidao_narrativa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_certidaonarrativa IS NULL OR t.sq_certidaonarrativa = sq_certidaonarrativa)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (nu_certidao IS NULL OR t.nu_certidao = nu_certidao)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_nota_pagamento_certidao_pagamento$$
CREATE PROCEDURE pe_nota_pagamento_certidao_pagamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_notapag VARCHAR(255), IN sq_certidaopag VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_notapag IS NOT NULL OR sq_certidaopag IS NOT NULL THEN
    DELETE t FROM Certidao_pagamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_notapag IS NULL OR t.sq_notapag = sq_notapag)
      AND (sq_certidaopag IS NULL OR t.sq_certidaopag = sq_certidaopag);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_nota_pagamento_certidao_pagamento$$
CREATE PROCEDURE pi_nota_pagamento_certidao_pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN nu_certidao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_certidao VARCHAR(255), IN dt_emissao DATETIME, IN dt_validade DATETIME)
BEGIN
  DECLARE v_sq_certidaopag INT;
  SELECT IFNULL(MAX(t.sq_certidaopag), 0) + 1 INTO v_sq_certidaopag FROM Certidao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  INSERT INTO Certidao_pagamento (nu_cnpj, dt_ano, sq_notapag, nu_certidao, sg_uf, tp_certidao, dt_emissao, dt_validade, sq_certidaopag)
  VALUES (nu_cnpj, dt_ano, sq_notapag, nu_certidao, sg_uf, tp_certidao, dt_emissao, dt_validade, v_sq_certidaopag);
END$$

DROP PROCEDURE IF EXISTS pc_Cnae$$
CREATE PROCEDURE pc_Cnae(IN busca VARCHAR(255), IN cd_cnae VARCHAR(255), IN nm_cnae VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Cnae t
  WHERE (cd_cnae IS NULL OR t.cd_cnae = cd_cnae)
    AND (nm_cnae IS NULL OR t.nm_cnae = nm_cnae)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_cnae, t.nm_cnae) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_cnae;
END$$

DROP PROCEDURE IF EXISTS pa_economico_cnae_economico$$
CREATE PROCEDURE pa_economico_cnae_economico(IN cd_cnae VARCHAR(255), IN dt_desativacao DATETIME, IN sq_economico INT, IN fl_principal TINYINT(1), IN nu_cnpj VARCHAR(20), IN sq_cnaeeconomico INT)
BEGIN
  UPDATE Cnae_economico t SET
    t.cd_cnae = cd_cnae,
    t.dt_desativacao = dt_desativacao,
    t.fl_principal = fl_principal
  WHERE t.sq_cnaeeconomico = sq_cnaeeconomico AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_cnae_economico$$
CREATE PROCEDURE pe_economico_cnae_economico(IN sq_economico VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_cnaeeconomico VARCHAR(255))
BEGIN
  IF sq_economico IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_cnaeeconomico IS NOT NULL THEN
    DELETE t FROM Cnae_economico t
    WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_cnaeeconomico IS NULL OR t.sq_cnaeeconomico = sq_cnaeeconomico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_cnae_economico$$
CREATE PROCEDURE pi_economico_cnae_economico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN cd_cnae VARCHAR(255), IN dt_desativacao DATETIME, IN fl_principal TINYINT(1))
BEGIN
  DECLARE v_sq_cnaeeconomico INT;
  SELECT IFNULL(MAX(t.sq_cnaeeconomico), 0) + 1 INTO v_sq_cnaeeconomico FROM Cnae_economico t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Cnae_economico (sq_economico, nu_cnpj, cd_cnae, dt_desativacao, fl_principal, sq_cnaeeconomico)
  VALUES (sq_economico, nu_cnpj, cd_cnae, dt_desativacao, fl_principal, v_sq_cnaeeconomico);
END$$

DROP PROCEDURE IF EXISTS pa_fornecedor_credor_cnae_fornecedor$$
CREATE PROCEDURE pa_fornecedor_credor_cnae_fornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN cd_cnae VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Cnae_fornecedor t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.cd_cnae = cd_cnae;
END$$

DROP PROCEDURE IF EXISTS pe_fornecedor_credor_cnae_fornecedor$$
CREATE PROCEDURE pe_fornecedor_credor_cnae_fornecedor(IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN cd_cnae VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR cd_cnae IS NOT NULL THEN
    DELETE t FROM Cnae_fornecedor t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (cd_cnae IS NULL OR t.cd_cnae = cd_cnae);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_fornecedor_credor_cnae_fornecedor$$
CREATE PROCEDURE pi_fornecedor_credor_cnae_fornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN cd_cnae VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Cnae_fornecedor (nu_cnpj, nu_cnpjcpffornecredor, cd_cnae, dt_desativacao)
  VALUES (nu_cnpj, nu_cnpjcpffornecredor, cd_cnae, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Concessao$$
CREATE PROCEDURE pa_Concessao(IN sq_box INT, IN nu_cnpj VARCHAR(20), IN sq_concessao INT, IN dt_inicio DATETIME, IN dt_termino DATETIME, IN vl_concessao DECIMAL(18,2), IN sq_economico INT, IN ds_observacao TEXT)
BEGIN
  UPDATE Concessao t SET
    t.sq_box = sq_box,
    t.dt_inicio = dt_inicio,
    t.dt_termino = dt_termino,
    t.vl_concessao = vl_concessao,
    t.sq_economico = sq_economico,
    t.ds_observacao = ds_observacao
  WHERE t.sq_concessao = sq_concessao AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Concessao$$
CREATE PROCEDURE pe_Concessao(IN sq_concessao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_box VARCHAR(255), IN dt_inicio VARCHAR(255), IN dt_termino VARCHAR(255), IN vl_concessao VARCHAR(255), IN sq_economico VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  IF sq_concessao IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_box IS NOT NULL OR dt_inicio IS NOT NULL OR dt_termino IS NOT NULL OR vl_concessao IS NOT NULL OR sq_economico IS NOT NULL OR ds_observacao IS NOT NULL THEN
    DELETE t FROM Concessao t
    WHERE (sq_concessao IS NULL OR t.sq_concessao = sq_concessao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_box IS NULL OR t.sq_box = sq_box)
      AND (dt_inicio IS NULL OR t.dt_inicio = ix_data(dt_inicio))
      AND (dt_termino IS NULL OR t.dt_termino = ix_data(dt_termino))
      AND (vl_concessao IS NULL OR t.vl_concessao = vl_concessao)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Concessao$$
CREATE PROCEDURE pi_Concessao(INOUT sq_concessao INT, IN sq_box INT, IN nu_cnpj VARCHAR(20), IN dt_inicio DATETIME, IN dt_termino DATETIME, IN vl_concessao DECIMAL(18,2), IN sq_economico INT, IN ds_observacao TEXT)
BEGIN
  IF IFNULL(sq_concessao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_concessao), 0) + 1 INTO sq_concessao FROM Concessao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Concessao (sq_concessao, sq_box, nu_cnpj, dt_inicio, dt_termino, vl_concessao, sq_economico, ds_observacao)
  VALUES (sq_concessao, sq_box, nu_cnpj, dt_inicio, dt_termino, vl_concessao, sq_economico, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pa_alvara_construcao$$
CREATE PROCEDURE pa_alvara_construcao(IN nu_cnpj VARCHAR(20), IN sq_alvara INT, IN sq_construcao INT, IN tp_vinculo INT, IN sq_contribuinteconstrutora INT, IN nm_construcao VARCHAR(255), IN dt_inicio DATETIME, IN dt_termino DATETIME, IN nu_pavimento INT, IN nu_unidade INT, IN qt_metroareaconstrucao DECIMAL(18,4), IN qt_metroareademolicao DECIMAL(18,4), IN qt_metroareaexistente DECIMAL(18,4), IN qt_metroareaacrescimo DECIMAL(18,4), IN qt_metroareareforma DECIMAL(18,4), IN tp_ocupacaoconstrucao INT, IN tp_construcao INT, IN tp_ocupacaodemolicao INT, IN tp_demolicao INT, IN tp_ocupacaoacrescimo INT, IN tp_acrescimo INT, IN tp_ocupacaoreforma INT, IN tp_reforma INT, IN dt_ano VARCHAR(20), IN nu_art VARCHAR(255), IN sq_contribuintetecnico INT, IN tp_situacao INT, IN qt_irregularidadeconstrucao INT)
BEGIN
  UPDATE Construcao t SET
    t.tp_vinculo = tp_vinculo,
    t.sq_contribuinteconstrutora = sq_contribuinteconstrutora,
    t.nm_construcao = nm_construcao,
    t.dt_inicio = dt_inicio,
    t.dt_termino = dt_termino,
    t.nu_pavimento = nu_pavimento,
    t.nu_unidade = nu_unidade,
    t.qt_metroareaconstrucao = qt_metroareaconstrucao,
    t.qt_metroareademolicao = qt_metroareademolicao,
    t.qt_metroareaexistente = qt_metroareaexistente,
    t.qt_metroareaacrescimo = qt_metroareaacrescimo,
    t.qt_metroareareforma = qt_metroareareforma,
    t.tp_ocupacaoconstrucao = tp_ocupacaoconstrucao,
    t.tp_construcao = tp_construcao,
    t.tp_ocupacaodemolicao = tp_ocupacaodemolicao,
    t.tp_demolicao = tp_demolicao,
    t.tp_ocupacaoacrescimo = tp_ocupacaoacrescimo,
    t.tp_acrescimo = tp_acrescimo,
    t.tp_ocupacaoreforma = tp_ocupacaoreforma,
    t.tp_reforma = tp_reforma,
    t.nu_art = nu_art,
    t.sq_contribuintetecnico = sq_contribuintetecnico,
    t.tp_situacao = tp_situacao,
    t.qt_irregularidadeconstrucao = qt_irregularidadeconstrucao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_construcao = sq_construcao AND t.dt_ano = dt_ano AND t.sq_alvara = sq_alvara;
END$$

DROP PROCEDURE IF EXISTS pe_alvara_construcao$$
CREATE PROCEDURE pe_alvara_construcao(IN nu_cnpj VARCHAR(255), IN sq_alvara VARCHAR(255), IN sq_construcao VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_alvara IS NOT NULL OR sq_construcao IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE t FROM Construcao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_alvara IS NULL OR t.sq_alvara = sq_alvara)
      AND (sq_construcao IS NULL OR t.sq_construcao = sq_construcao)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_alvara_construcao$$
CREATE PROCEDURE pi_alvara_construcao(IN nu_cnpj VARCHAR(20), IN sq_alvara INT, IN dt_ano VARCHAR(20), IN tp_vinculo INT, IN sq_contribuinteconstrutora INT, IN nm_construcao VARCHAR(255), IN dt_inicio DATETIME, IN dt_termino DATETIME, IN nu_pavimento INT, IN nu_unidade INT, IN qt_metroareaconstrucao DECIMAL(18,4), IN qt_metroareademolicao DECIMAL(18,4), IN qt_metroareaexistente DECIMAL(18,4), IN qt_metroareaacrescimo DECIMAL(18,4), IN qt_metroareareforma DECIMAL(18,4), IN tp_ocupacaoconstrucao INT, IN tp_construcao INT, IN tp_ocupacaodemolicao INT, IN tp_demolicao INT, IN tp_ocupacaoacrescimo INT, IN tp_acrescimo INT, IN tp_ocupacaoreforma INT, IN tp_reforma INT, IN nu_art VARCHAR(255), IN sq_contribuintetecnico INT, IN tp_situacao INT, IN qt_irregularidadeconstrucao INT)
BEGIN
  DECLARE v_sq_construcao INT;
  SELECT IFNULL(MAX(t.sq_construcao), 0) + 1 INTO v_sq_construcao FROM Construcao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_alvara = sq_alvara;
  INSERT INTO Construcao (nu_cnpj, sq_alvara, dt_ano, tp_vinculo, sq_contribuinteconstrutora, nm_construcao, dt_inicio, dt_termino, nu_pavimento, nu_unidade, qt_metroareaconstrucao, qt_metroareademolicao, qt_metroareaexistente, qt_metroareaacrescimo, qt_metroareareforma, tp_ocupacaoconstrucao, tp_construcao, tp_ocupacaodemolicao, tp_demolicao, tp_ocupacaoacrescimo, tp_acrescimo, tp_ocupacaoreforma, tp_reforma, nu_art, sq_contribuintetecnico, tp_situacao, qt_irregularidadeconstrucao, sq_construcao)
  VALUES (nu_cnpj, sq_alvara, dt_ano, tp_vinculo, sq_contribuinteconstrutora, nm_construcao, dt_inicio, dt_termino, nu_pavimento, nu_unidade, qt_metroareaconstrucao, qt_metroareademolicao, qt_metroareaexistente, qt_metroareaacrescimo, qt_metroareareforma, tp_ocupacaoconstrucao, tp_construcao, tp_ocupacaodemolicao, tp_demolicao, tp_ocupacaoacrescimo, tp_acrescimo, tp_ocupacaoreforma, tp_reforma, nu_art, sq_contribuintetecnico, tp_situacao, qt_irregularidadeconstrucao, v_sq_construcao);
END$$

DROP PROCEDURE IF EXISTS pa_economico_contador_economico$$
CREATE PROCEDURE pa_economico_contador_economico(IN sq_economico INT, IN sq_contador INT, IN sq_contadoreconomico INT, IN dt_inicioassessoria DATETIME, IN nu_cnpj VARCHAR(20), IN dt_terminoassessoria DATETIME)
BEGIN
  UPDATE Contador_economico t SET
    t.sq_contador = sq_contador,
    t.dt_inicioassessoria = dt_inicioassessoria,
    t.dt_terminoassessoria = dt_terminoassessoria
  WHERE t.sq_contadoreconomico = sq_contadoreconomico AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_contador_economico$$
CREATE PROCEDURE pe_economico_contador_economico(IN sq_economico VARCHAR(255), IN sq_contadoreconomico VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_economico IS NOT NULL OR sq_contadoreconomico IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE t FROM Contador_economico t
    WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_contadoreconomico IS NULL OR t.sq_contadoreconomico = sq_contadoreconomico)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_contador_economico$$
CREATE PROCEDURE pi_economico_contador_economico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN sq_contador INT, IN dt_inicioassessoria DATETIME, IN dt_terminoassessoria DATETIME)
BEGIN
  DECLARE v_sq_contadoreconomico INT;
  SELECT IFNULL(MAX(t.sq_contadoreconomico), 0) + 1 INTO v_sq_contadoreconomico FROM Contador_economico t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Contador_economico (sq_economico, nu_cnpj, sq_contador, dt_inicioassessoria, dt_terminoassessoria, sq_contadoreconomico)
  VALUES (sq_economico, nu_cnpj, sq_contador, dt_inicioassessoria, dt_terminoassessoria, v_sq_contadoreconomico);
END$$

DROP PROCEDURE IF EXISTS pa_economico_contato_economico$$
CREATE PROCEDURE pa_economico_contato_economico(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN dt_criacao DATETIME, IN dt_bloqueio DATETIME, IN fl_incidenciacontato VARCHAR(20), IN nm_contato VARCHAR(255), IN nu_cpfcnpjcontato VARCHAR(30), IN ds_senha TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN sq_contatoeconomico INT, IN fl_alterarsenha TINYINT(1))
BEGIN
  UPDATE Contato_economico t SET
    t.dt_criacao = dt_criacao,
    t.dt_bloqueio = dt_bloqueio,
    t.fl_incidenciacontato = fl_incidenciacontato,
    t.nm_contato = nm_contato,
    t.nu_cpfcnpjcontato = nu_cpfcnpjcontato,
    t.ds_senha = ds_senha,
    t.ds_email = ds_email,
    t.nu_telefone = nu_telefone,
    t.fl_alterarsenha = fl_alterarsenha
  WHERE t.sq_contatoeconomico = sq_contatoeconomico AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Economico_Contato_economico$$
CREATE PROCEDURE pc_Economico_Contato_economico(IN sq_economico VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_contatoeconomico VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Contato_economico t
  WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_contatoeconomico IS NULL OR t.sq_contatoeconomico = sq_contatoeconomico)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contatoeconomico, t.sq_economico, t.nm_contato, t.nu_cpfcnpjcontato, t.ds_email, t.nu_telefone) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_contatoeconomico, t.sq_economico, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_contato_economico$$
CREATE PROCEDURE pe_economico_contato_economico(IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255), IN sq_contatoeconomico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL OR sq_contatoeconomico IS NOT NULL THEN
    DELETE t FROM Contato_economico t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_contatoeconomico IS NULL OR t.sq_contatoeconomico = sq_contatoeconomico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_contato_economico$$
CREATE PROCEDURE pi_economico_contato_economico(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN dt_criacao DATETIME, IN dt_bloqueio DATETIME, IN fl_incidenciacontato VARCHAR(20), IN nm_contato VARCHAR(255), IN nu_cpfcnpjcontato VARCHAR(30), IN ds_senha TEXT, IN ds_email TEXT, IN nu_telefone VARCHAR(255), IN fl_alterarsenha TINYINT(1))
BEGIN
  DECLARE v_sq_contatoeconomico INT;
  SELECT IFNULL(MAX(t.sq_contatoeconomico), 0) + 1 INTO v_sq_contatoeconomico FROM Contato_economico t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Contato_economico (nu_cnpj, sq_economico, dt_criacao, dt_bloqueio, fl_incidenciacontato, nm_contato, nu_cpfcnpjcontato, ds_senha, ds_email, nu_telefone, fl_alterarsenha, sq_contatoeconomico)
  VALUES (nu_cnpj, sq_economico, dt_criacao, dt_bloqueio, fl_incidenciacontato, nm_contato, nu_cpfcnpjcontato, ds_senha, ds_email, nu_telefone, fl_alterarsenha, v_sq_contatoeconomico);
END$$

DROP PROCEDURE IF EXISTS pa_Contribuinte$$
CREATE PROCEDURE pa_Contribuinte(IN nm_contribuinte VARCHAR(255), IN sq_contribuinte INT, IN nu_cpfcnpjcontribuinte VARCHAR(30), IN nu_pis VARCHAR(255), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_logradouro INT, IN sq_bairro INT, IN cd_pais INT, IN nu_rg VARCHAR(255), IN nu_cnh VARCHAR(255), IN tp_cnh VARCHAR(255), IN nu_crea VARCHAR(255), IN ds_transferencia TEXT, IN sg_orgaoexpedidorrg VARCHAR(20), IN nu_nire VARCHAR(255), IN dt_nire DATETIME, IN dt_nascimento DATETIME)
BEGIN
  UPDATE Contribuinte t SET
    t.nm_contribuinte = nm_contribuinte,
    t.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte,
    t.nu_pis = nu_pis,
    t.ds_logradouro = ds_logradouro,
    t.ds_bairro = ds_bairro,
    t.nu_logradouro = nu_logradouro,
    t.ds_complemento = ds_complemento,
    t.ds_email = ds_email,
    t.nu_cep = nu_cep,
    t.nu_telefone = nu_telefone,
    t.nu_celular = nu_celular,
    t.cd_municipio = cd_municipio,
    t.sq_logradouro = sq_logradouro,
    t.sq_bairro = sq_bairro,
    t.cd_pais = cd_pais,
    t.nu_rg = nu_rg,
    t.nu_cnh = nu_cnh,
    t.tp_cnh = tp_cnh,
    t.nu_crea = nu_crea,
    t.ds_transferencia = ds_transferencia,
    t.sg_orgaoexpedidorrg = sg_orgaoexpedidorrg,
    t.nu_nire = nu_nire,
    t.dt_nire = dt_nire,
    t.dt_nascimento = dt_nascimento
  WHERE t.sq_contribuinte = sq_contribuinte AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Contribuinte$$
CREATE PROCEDURE pc_Contribuinte(IN busca VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_contribuinte VARCHAR(255), IN nu_cpfcnpjcontribuinte VARCHAR(255), IN nu_pis VARCHAR(255), IN ds_logradouro VARCHAR(255), IN ds_bairro VARCHAR(255), IN nu_logradouro VARCHAR(255), IN ds_complemento VARCHAR(255), IN ds_email VARCHAR(255), IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN cd_municipio VARCHAR(255), IN sq_logradouro VARCHAR(255), IN sq_bairro VARCHAR(255), IN cd_pais VARCHAR(255), IN nu_rg VARCHAR(255), IN nu_cnh VARCHAR(255), IN tp_cnh VARCHAR(255), IN nu_crea VARCHAR(255), IN ds_transferencia VARCHAR(255), IN sg_orgaoexpedidorrg VARCHAR(255), IN nu_nire VARCHAR(255), IN dt_nire VARCHAR(255), IN dt_nascimento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Contribuinte t
  WHERE (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_contribuinte IS NULL OR t.nm_contribuinte = nm_contribuinte)
    AND (nu_cpfcnpjcontribuinte IS NULL OR t.nu_cpfcnpjcontribuinte = nu_cpfcnpjcontribuinte)
    AND (nu_pis IS NULL OR t.nu_pis = nu_pis)
    AND (ds_logradouro IS NULL OR t.ds_logradouro = ds_logradouro)
    AND (ds_bairro IS NULL OR t.ds_bairro = ds_bairro)
    AND (nu_logradouro IS NULL OR t.nu_logradouro = nu_logradouro)
    AND (ds_complemento IS NULL OR t.ds_complemento = ds_complemento)
    AND (ds_email IS NULL OR t.ds_email = ds_email)
    AND (nu_cep IS NULL OR t.nu_cep = nu_cep)
    AND (nu_telefone IS NULL OR t.nu_telefone = nu_telefone)
    AND (nu_celular IS NULL OR t.nu_celular = nu_celular)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (cd_pais IS NULL OR t.cd_pais = cd_pais)
    AND (nu_rg IS NULL OR t.nu_rg = nu_rg)
    AND (nu_cnh IS NULL OR t.nu_cnh = nu_cnh)
    AND (tp_cnh IS NULL OR t.tp_cnh = tp_cnh)
    AND (nu_crea IS NULL OR t.nu_crea = nu_crea)
    AND (ds_transferencia IS NULL OR t.ds_transferencia = ds_transferencia)
    AND (sg_orgaoexpedidorrg IS NULL OR t.sg_orgaoexpedidorrg = sg_orgaoexpedidorrg)
    AND (nu_nire IS NULL OR t.nu_nire = nu_nire)
    AND (dt_nire IS NULL OR t.dt_nire = ix_data(dt_nire))
    AND (dt_nascimento IS NULL OR t.dt_nascimento = ix_data(dt_nascimento))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contribuinte, t.nm_contribuinte, t.nu_cpfcnpjcontribuinte, t.nu_pis, t.ds_logradouro, t.ds_bairro, t.nu_logradouro, t.ds_complemento, t.ds_email, t.nu_cep, t.nu_telefone, t.nu_celular, t.nu_rg, t.nu_cnh, t.nu_crea, t.ds_transferencia, t.nu_nire) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_contribuinte, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Contribuinte$$
CREATE PROCEDURE pe_Contribuinte(IN sq_contribuinte VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_contribuinte IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Dependente_financeiro c
    WHERE EXISTS (SELECT 1 FROM Contribuinte t WHERE c.sq_contribuinte = t.sq_contribuinte AND c.nu_cnpj = t.nu_cnpj
      AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Contribuinte t
    WHERE (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Contribuinte$$
CREATE PROCEDURE pi_Contribuinte(INOUT sq_contribuinte INT, IN nm_contribuinte VARCHAR(255), IN nu_cpfcnpjcontribuinte VARCHAR(30), IN nu_pis VARCHAR(255), IN ds_logradouro TEXT, IN ds_bairro TEXT, IN nu_logradouro VARCHAR(255), IN ds_complemento TEXT, IN ds_email TEXT, IN nu_cep VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_celular VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_logradouro INT, IN sq_bairro INT, IN cd_pais INT, IN nu_rg VARCHAR(255), IN nu_cnh VARCHAR(255), IN tp_cnh VARCHAR(255), IN nu_crea VARCHAR(255), IN ds_transferencia TEXT, IN sg_orgaoexpedidorrg VARCHAR(20), IN nu_nire VARCHAR(255), IN dt_nire DATETIME, IN dt_nascimento DATETIME)
BEGIN
  IF IFNULL(sq_contribuinte, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_contribuinte), 0) + 1 INTO sq_contribuinte FROM Contribuinte t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Contribuinte (sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte, nu_pis, ds_logradouro, ds_bairro, nu_logradouro, ds_complemento, ds_email, nu_cep, nu_telefone, nu_celular, cd_municipio, nu_cnpj, sq_logradouro, sq_bairro, cd_pais, nu_rg, nu_cnh, tp_cnh, nu_crea, ds_transferencia, sg_orgaoexpedidorrg, nu_nire, dt_nire, dt_nascimento)
  VALUES (sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte, nu_pis, ds_logradouro, ds_bairro, nu_logradouro, ds_complemento, ds_email, nu_cep, nu_telefone, nu_celular, cd_municipio, nu_cnpj, sq_logradouro, sq_bairro, cd_pais, nu_rg, nu_cnh, tp_cnh, nu_crea, ds_transferencia, sg_orgaoexpedidorrg, nu_nire, dt_nire, dt_nascimento);
END$$

DROP PROCEDURE IF EXISTS pe_Declaracao_iss$$
CREATE PROCEDURE pe_Declaracao_iss(IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255), IN nu_mesdeclaracao VARCHAR(255), IN nu_anodeclaracao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL OR nu_mesdeclaracao IS NOT NULL OR nu_anodeclaracao IS NOT NULL THEN
    DELETE t FROM Declaracao_iss t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (nu_mesdeclaracao IS NULL OR t.nu_mesdeclaracao = nu_mesdeclaracao)
      AND (nu_anodeclaracao IS NULL OR t.nu_anodeclaracao = nu_anodeclaracao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Distrito$$
CREATE PROCEDURE pc_Distrito(IN busca VARCHAR(255), IN sq_distrito VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_distrito VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Distrito t
  WHERE (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_distrito IS NULL OR t.nm_distrito = nm_distrito)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_distrito, t.nm_distrito) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_distrito, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Documento_fiscal$$
CREATE PROCEDURE pc_Documento_fiscal(IN busca VARCHAR(255), IN sq_documento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_documento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Documento_fiscal t
  WHERE (sq_documento IS NULL OR t.sq_documento = sq_documento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_documento IS NULL OR t.nm_documento = nm_documento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_documento, t.nm_documento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_documento, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_Economico$$
CREATE PROCEDURE pa_Economico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_inscricaomunicipal VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_alvaradetran VARCHAR(255), IN sq_contribuinte INT, IN sq_logradouro INT, IN sq_bairro INT, IN nu_inscricaoestadual VARCHAR(255), IN sq_ramoatividade INT, IN fl_incidenciaeconomico VARCHAR(20), IN sq_horariofuncionamento INT, IN tp_regimetributacao INT, IN sq_imovel INT, IN qt_ufmtff DECIMAL(18,4), IN qt_ufmtlf DECIMAL(18,4), IN nm_fantasia VARCHAR(255), IN gd_logomarca VARCHAR(255), IN ds_observacao TEXT)
BEGIN
  UPDATE Economico t SET
    t.nu_inscricaomunicipal = nu_inscricaomunicipal,
    t.nu_logradouro = nu_logradouro,
    t.nu_alvaradetran = nu_alvaradetran,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_logradouro = sq_logradouro,
    t.sq_bairro = sq_bairro,
    t.nu_inscricaoestadual = nu_inscricaoestadual,
    t.sq_ramoatividade = sq_ramoatividade,
    t.fl_incidenciaeconomico = fl_incidenciaeconomico,
    t.sq_horariofuncionamento = sq_horariofuncionamento,
    t.tp_regimetributacao = tp_regimetributacao,
    t.sq_imovel = sq_imovel,
    t.qt_ufmtff = qt_ufmtff,
    t.qt_ufmtlf = qt_ufmtlf,
    t.nm_fantasia = nm_fantasia,
    t.gd_logomarca = gd_logomarca,
    t.ds_observacao = ds_observacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico;
END$$

DROP PROCEDURE IF EXISTS pe_Economico$$
CREATE PROCEDURE pe_Economico(IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE c FROM Area_utilizada c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Cnae_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Contador_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Contato_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Controle_documento c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Ocorrencia_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Rendimento c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Servico_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Socio c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE c FROM Veiculo_economico c
    WHERE EXISTS (SELECT 1 FROM Economico t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_economico = t.sq_economico
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico));
    DELETE t FROM Economico t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Economico$$
CREATE PROCEDURE pi_Economico(INOUT sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_inscricaomunicipal VARCHAR(255), IN nu_logradouro VARCHAR(255), IN nu_alvaradetran VARCHAR(255), IN sq_contribuinte INT, IN sq_logradouro INT, IN sq_bairro INT, IN nu_inscricaoestadual VARCHAR(255), IN sq_ramoatividade INT, IN fl_incidenciaeconomico VARCHAR(20), IN sq_horariofuncionamento INT, IN tp_regimetributacao INT, IN sq_imovel INT, IN qt_ufmtff DECIMAL(18,4), IN qt_ufmtlf DECIMAL(18,4), IN nm_fantasia VARCHAR(255), IN gd_logomarca VARCHAR(255), IN ds_observacao TEXT)
BEGIN
  IF IFNULL(sq_economico, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_economico), 0) + 1 INTO sq_economico FROM Economico t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Economico (sq_economico, nu_cnpj, nu_inscricaomunicipal, nu_logradouro, nu_alvaradetran, sq_contribuinte, sq_logradouro, sq_bairro, nu_inscricaoestadual, sq_ramoatividade, fl_incidenciaeconomico, sq_horariofuncionamento, tp_regimetributacao, sq_imovel, qt_ufmtff, qt_ufmtlf, nm_fantasia, gd_logomarca, ds_observacao)
  VALUES (sq_economico, nu_cnpj, nu_inscricaomunicipal, nu_logradouro, nu_alvaradetran, sq_contribuinte, sq_logradouro, sq_bairro, nu_inscricaoestadual, sq_ramoatividade, fl_incidenciaeconomico, sq_horariofuncionamento, tp_regimetributacao, sq_imovel, qt_ufmtff, qt_ufmtlf, nm_fantasia, gd_logomarca, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pe_imovel_fator_imovel$$
CREATE PROCEDURE pe_imovel_fator_imovel(IN nu_cnpj VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_tipofator VARCHAR(255), IN sq_fator VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_imovel IS NOT NULL OR sq_tipofator IS NOT NULL OR sq_fator IS NOT NULL THEN
    DELETE t FROM Fator_imovel t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
      AND (sq_fator IS NULL OR t.sq_fator = sq_fator);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_imovel_fator_imovel$$
CREATE PROCEDURE pi_imovel_fator_imovel(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_fator INT, IN sq_tipofator INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Fator_imovel (nu_cnpj, sq_imovel, sq_fator, sq_tipofator, dt_desativacao)
  VALUES (nu_cnpj, sq_imovel, sq_fator, sq_tipofator, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pc_Imovel_recadastramento_Fator_imovel_recadastramento$$
CREATE PROCEDURE pc_Imovel_recadastramento_Fator_imovel_recadastramento(IN sq_imovelrecadastramento VARCHAR(255), IN sq_agenteimobiliario VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_fator VARCHAR(255), IN sq_tipofator VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Fator_imovel_recadastramento t
  WHERE (sq_imovelrecadastramento IS NULL OR t.sq_imovelrecadastramento = sq_imovelrecadastramento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_fator IS NULL OR t.sq_fator = sq_fator)
    AND (sq_tipofator IS NULL OR t.sq_tipofator = sq_tipofator)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_fator, t.sq_imovelrecadastramento, t.sq_tipofator) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_fator, t.sq_imovelrecadastramento, t.sq_tipofator, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Fundamento_certidao_divida_ativa$$
CREATE PROCEDURE pc_Fundamento_certidao_divida_ativa(IN busca VARCHAR(255), IN sq_fundamento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN ds_fundamento VARCHAR(255), IN ds_certidao VARCHAR(255), IN ds_calculo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Fundamento_certidao_divida_ativa t
  WHERE (sq_fundamento IS NULL OR t.sq_fundamento = sq_fundamento)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (ds_fundamento IS NULL OR t.ds_fundamento = ds_fundamento)
    AND (ds_certidao IS NULL OR t.ds_certidao = ds_certidao)
    AND (ds_calculo IS NULL OR t.ds_calculo = ds_calculo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_fundamento, t.ds_fundamento, t.ds_certidao, t.ds_calculo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_fundamento, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_alvara_habitese$$
CREATE PROCEDURE pa_alvara_habitese(IN nu_cnpj VARCHAR(20), IN sq_habitese INT, IN nu_habitese VARCHAR(255), IN qt_area DECIMAL(18,4), IN tp_habitese VARCHAR(255), IN sq_alvara INT, IN dt_ano VARCHAR(20), IN nu_art VARCHAR(255), IN sq_contribuintetecnico INT, IN tp_situacao INT, IN qt_irregularidadehabitese INT)
BEGIN
  UPDATE Habitese t SET
    t.nu_habitese = nu_habitese,
    t.qt_area = qt_area,
    t.tp_habitese = tp_habitese,
    t.nu_art = nu_art,
    t.sq_contribuintetecnico = sq_contribuintetecnico,
    t.tp_situacao = tp_situacao,
    t.qt_irregularidadehabitese = qt_irregularidadehabitese
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_habitese = sq_habitese AND t.sq_alvara = sq_alvara AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_alvara_habitese$$
CREATE PROCEDURE pe_alvara_habitese(IN nu_cnpj VARCHAR(255), IN sq_habitese VARCHAR(255), IN sq_alvara VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_habitese IS NOT NULL OR sq_alvara IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE t FROM Habitese t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_habitese IS NULL OR t.sq_habitese = sq_habitese)
      AND (sq_alvara IS NULL OR t.sq_alvara = sq_alvara)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_alvara_habitese$$
CREATE PROCEDURE pi_alvara_habitese(IN nu_cnpj VARCHAR(20), IN sq_alvara INT, IN dt_ano VARCHAR(20), IN nu_habitese VARCHAR(255), IN qt_area DECIMAL(18,4), IN tp_habitese VARCHAR(255), IN nu_art VARCHAR(255), IN sq_contribuintetecnico INT, IN tp_situacao INT, IN qt_irregularidadehabitese INT)
BEGIN
  DECLARE v_sq_habitese INT;
  SELECT IFNULL(MAX(t.sq_habitese), 0) + 1 INTO v_sq_habitese FROM Habitese t WHERE t.nu_cnpj = nu_cnpj AND t.sq_alvara = sq_alvara AND t.dt_ano = dt_ano;
  INSERT INTO Habitese (nu_cnpj, sq_alvara, dt_ano, nu_habitese, qt_area, tp_habitese, nu_art, sq_contribuintetecnico, tp_situacao, qt_irregularidadehabitese, sq_habitese)
  VALUES (nu_cnpj, sq_alvara, dt_ano, nu_habitese, qt_area, tp_habitese, nu_art, sq_contribuintetecnico, tp_situacao, qt_irregularidadehabitese, v_sq_habitese);
END$$

DROP PROCEDURE IF EXISTS pe_Isencao$$
CREATE PROCEDURE pe_Isencao(IN sq_isencao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_imovel VARCHAR(255), IN sq_contribuinte VARCHAR(255), IN sq_economico VARCHAR(255), IN sq_tributo VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_pedido VARCHAR(255), IN dt_resposta VARCHAR(255), IN dt_inicial VARCHAR(255), IN dt_termino VARCHAR(255), IN fl_situacao VARCHAR(255), IN sq_motivoisencao VARCHAR(255))
BEGIN
  IF sq_isencao IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_imovel IS NOT NULL OR sq_contribuinte IS NOT NULL OR sq_economico IS NOT NULL OR sq_tributo IS NOT NULL OR ds_observacao IS NOT NULL OR dt_pedido IS NOT NULL OR dt_resposta IS NOT NULL OR dt_inicial IS NOT NULL OR dt_termino IS NOT NULL OR fl_situacao IS NOT NULL OR sq_motivoisencao IS NOT NULL THEN
    DELETE t FROM Isencao t
    WHERE (sq_isencao IS NULL OR t.sq_isencao = sq_isencao)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_imovel IS NULL OR t.sq_imovel = sq_imovel)
      AND (sq_contribuinte IS NULL OR t.sq_contribuinte = sq_contribuinte)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (dt_pedido IS NULL OR t.dt_pedido = ix_data(dt_pedido))
      AND (dt_resposta IS NULL OR t.dt_resposta = ix_data(dt_resposta))
      AND (dt_inicial IS NULL OR t.dt_inicial = ix_data(dt_inicial))
      AND (dt_termino IS NULL OR t.dt_termino = ix_data(dt_termino))
      AND (fl_situacao IS NULL OR t.fl_situacao = fl_situacao)
      AND (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Isencao$$
CREATE PROCEDURE pi_Isencao(INOUT sq_isencao INT, IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN sq_economico INT, IN sq_tributo INT, IN ds_observacao LONGTEXT, IN dt_pedido DATETIME, IN dt_resposta DATETIME, IN dt_inicial DATETIME, IN dt_termino DATETIME, IN fl_situacao VARCHAR(20), IN sq_motivoisencao INT)
BEGIN
  IF IFNULL(sq_isencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_isencao), 0) + 1 INTO sq_isencao FROM Isencao t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Isencao (sq_isencao, nu_cnpj, sq_imovel, sq_contribuinte, sq_economico, sq_tributo, ds_observacao, dt_pedido, dt_resposta, dt_inicial, dt_termino, fl_situacao, sq_motivoisencao)
  VALUES (sq_isencao, nu_cnpj, sq_imovel, sq_contribuinte, sq_economico, sq_tributo, ds_observacao, dt_pedido, dt_resposta, dt_inicial, dt_termino, fl_situacao, sq_motivoisencao);
END$$

DROP PROCEDURE IF EXISTS pe_certidao_divida_ativa_item_certidao_divida_ativa$$
CREATE PROCEDURE pe_certidao_divida_ativa_item_certidao_divida_ativa(IN sq_certidaodividaativa VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_itemcertidao VARCHAR(255))
BEGIN
  IF sq_certidaodividaativa IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_itemcertidao IS NOT NULL THEN
    DELETE t FROM Item_certidao_divida_ativa t
    WHERE (sq_certidaodividaativa IS NULL OR t.sq_certidaodividaativa = sq_certidaodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_itemcertidao IS NULL OR t.sq_itemcertidao = sq_itemcertidao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_Livro_divida_ativa$$
CREATE PROCEDURE pe_Livro_divida_ativa(IN sq_livrodividaativa VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_livrodividaativa IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Item_livro_divida_ativa c
    WHERE EXISTS (SELECT 1 FROM Livro_divida_ativa t WHERE c.sq_livrodividaativa = t.sq_livrodividaativa AND c.nu_cnpj = t.nu_cnpj
      AND (sq_livrodividaativa IS NULL OR t.sq_livrodividaativa = sq_livrodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE c FROM Tributo_livro c
    WHERE EXISTS (SELECT 1 FROM Livro_divida_ativa t WHERE c.sq_livrodividaativa = t.sq_livrodividaativa AND c.nu_cnpj = t.nu_cnpj
      AND (sq_livrodividaativa IS NULL OR t.sq_livrodividaativa = sq_livrodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Livro_divida_ativa t
    WHERE (sq_livrodividaativa IS NULL OR t.sq_livrodividaativa = sq_livrodividaativa)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Logradouro$$
CREATE PROCEDURE pc_Logradouro(IN busca VARCHAR(255), IN sq_logradouro VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_bairro VARCHAR(255), IN nm_logradouro VARCHAR(255), IN tp_logradouro VARCHAR(255), IN nu_lei VARCHAR(255), IN nm_logradouroanterior VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Logradouro t
  WHERE (sq_logradouro IS NULL OR t.sq_logradouro = sq_logradouro)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (nm_logradouro IS NULL OR t.nm_logradouro = nm_logradouro)
    AND (tp_logradouro IS NULL OR t.tp_logradouro = tp_logradouro)
    AND (nu_lei IS NULL OR t.nu_lei = nu_lei)
    AND (nm_logradouroanterior IS NULL OR t.nm_logradouroanterior = nm_logradouroanterior)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_logradouro, t.sq_bairro, t.nm_logradouro, t.nu_lei, t.nm_logradouroanterior) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_logradouro, t.nu_cnpj, t.sq_bairro;
END$$

DROP PROCEDURE IF EXISTS pa_Loteamento$$
CREATE PROCEDURE pa_Loteamento(IN sq_loteamento INT, IN nm_loteamento VARCHAR(255), IN qt_areatotal DECIMAL(18,4), IN qt_areacomum DECIMAL(18,4), IN qt_arearemanescente DECIMAL(18,4), IN nu_cnpj VARCHAR(20), IN sq_bairro INT, IN sq_distrito INT, IN dt_criacao DATETIME, IN dt_aprovacao DATETIME, IN dt_liberacao DATETIME, IN nu_quadra INT, IN nu_lote INT, IN ds_observacao TEXT)
BEGIN
  UPDATE Loteamento t SET
    t.nm_loteamento = nm_loteamento,
    t.qt_areatotal = qt_areatotal,
    t.qt_areacomum = qt_areacomum,
    t.qt_arearemanescente = qt_arearemanescente,
    t.sq_bairro = sq_bairro,
    t.sq_distrito = sq_distrito,
    t.dt_criacao = dt_criacao,
    t.dt_aprovacao = dt_aprovacao,
    t.dt_liberacao = dt_liberacao,
    t.nu_quadra = nu_quadra,
    t.nu_lote = nu_lote,
    t.ds_observacao = ds_observacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_loteamento = sq_loteamento;
END$$

DROP PROCEDURE IF EXISTS pc_Loteamento$$
CREATE PROCEDURE pc_Loteamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_loteamento VARCHAR(255), IN nm_loteamento VARCHAR(255), IN qt_areatotal VARCHAR(255), IN qt_areacomum VARCHAR(255), IN qt_arearemanescente VARCHAR(255), IN sq_bairro VARCHAR(255), IN sq_distrito VARCHAR(255), IN dt_criacao VARCHAR(255), IN dt_aprovacao VARCHAR(255), IN dt_liberacao VARCHAR(255), IN nu_quadra VARCHAR(255), IN nu_lote VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Loteamento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_loteamento IS NULL OR t.sq_loteamento = sq_loteamento)
    AND (nm_loteamento IS NULL OR t.nm_loteamento = nm_loteamento)
    AND (qt_areatotal IS NULL OR t.qt_areatotal = qt_areatotal)
    AND (qt_areacomum IS NULL OR t.qt_areacomum = qt_areacomum)
    AND (qt_arearemanescente IS NULL OR t.qt_arearemanescente = qt_arearemanescente)
    AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
    AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
    AND (dt_criacao IS NULL OR t.dt_criacao = ix_data(dt_criacao))
    AND (dt_aprovacao IS NULL OR t.dt_aprovacao = ix_data(dt_aprovacao))
    AND (dt_liberacao IS NULL OR t.dt_liberacao = ix_data(dt_liberacao))
    AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra)
    AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_loteamento, t.nm_loteamento, t.nu_quadra, t.nu_lote, t.ds_observacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_loteamento;
END$$

DROP PROCEDURE IF EXISTS pe_Loteamento$$
CREATE PROCEDURE pe_Loteamento(IN nu_cnpj VARCHAR(255), IN sq_loteamento VARCHAR(255), IN nm_loteamento VARCHAR(255), IN qt_areatotal VARCHAR(255), IN qt_areacomum VARCHAR(255), IN qt_arearemanescente VARCHAR(255), IN sq_bairro VARCHAR(255), IN sq_distrito VARCHAR(255), IN dt_criacao VARCHAR(255), IN dt_aprovacao VARCHAR(255), IN dt_liberacao VARCHAR(255), IN nu_quadra VARCHAR(255), IN nu_lote VARCHAR(255), IN ds_observacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_loteamento IS NOT NULL OR nm_loteamento IS NOT NULL OR qt_areatotal IS NOT NULL OR qt_areacomum IS NOT NULL OR qt_arearemanescente IS NOT NULL OR sq_bairro IS NOT NULL OR sq_distrito IS NOT NULL OR dt_criacao IS NOT NULL OR dt_aprovacao IS NOT NULL OR dt_liberacao IS NOT NULL OR nu_quadra IS NOT NULL OR nu_lote IS NOT NULL OR ds_observacao IS NOT NULL THEN
    DELETE t FROM Loteamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_loteamento IS NULL OR t.sq_loteamento = sq_loteamento)
      AND (nm_loteamento IS NULL OR t.nm_loteamento = nm_loteamento)
      AND (qt_areatotal IS NULL OR t.qt_areatotal = qt_areatotal)
      AND (qt_areacomum IS NULL OR t.qt_areacomum = qt_areacomum)
      AND (qt_arearemanescente IS NULL OR t.qt_arearemanescente = qt_arearemanescente)
      AND (sq_bairro IS NULL OR t.sq_bairro = sq_bairro)
      AND (sq_distrito IS NULL OR t.sq_distrito = sq_distrito)
      AND (dt_criacao IS NULL OR t.dt_criacao = ix_data(dt_criacao))
      AND (dt_aprovacao IS NULL OR t.dt_aprovacao = ix_data(dt_aprovacao))
      AND (dt_liberacao IS NULL OR t.dt_liberacao = ix_data(dt_liberacao))
      AND (nu_quadra IS NULL OR t.nu_quadra = nu_quadra)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Loteamento$$
CREATE PROCEDURE pi_Loteamento(INOUT sq_loteamento INT, IN nm_loteamento VARCHAR(255), IN qt_areatotal DECIMAL(18,4), IN qt_areacomum DECIMAL(18,4), IN qt_arearemanescente DECIMAL(18,4), IN nu_cnpj VARCHAR(20), IN sq_bairro INT, IN sq_distrito INT, IN dt_criacao DATETIME, IN dt_aprovacao DATETIME, IN dt_liberacao DATETIME, IN nu_quadra INT, IN nu_lote INT, IN ds_observacao TEXT)
BEGIN
  IF IFNULL(sq_loteamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_loteamento), 0) + 1 INTO sq_loteamento FROM Loteamento t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Loteamento (sq_loteamento, nm_loteamento, qt_areatotal, qt_areacomum, qt_arearemanescente, nu_cnpj, sq_bairro, sq_distrito, dt_criacao, dt_aprovacao, dt_liberacao, nu_quadra, nu_lote, ds_observacao)
  VALUES (sq_loteamento, nm_loteamento, qt_areatotal, qt_areacomum, qt_arearemanescente, nu_cnpj, sq_bairro, sq_distrito, dt_criacao, dt_aprovacao, dt_liberacao, nu_quadra, nu_lote, ds_observacao);
END$$

DROP PROCEDURE IF EXISTS pc_Mercado$$
CREATE PROCEDURE pc_Mercado(IN busca VARCHAR(255), IN sq_mercado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_mercado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Mercado t
  WHERE (sq_mercado IS NULL OR t.sq_mercado = sq_mercado)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_mercado IS NULL OR t.nm_mercado = nm_mercado)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_mercado, t.nm_mercado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_mercado, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Motivo_isencao$$
CREATE PROCEDURE pc_Motivo_isencao(IN busca VARCHAR(255), IN sq_motivoisencao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_motivo VARCHAR(255), IN qt_tempodeferimento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Motivo_isencao t
  WHERE (sq_motivoisencao IS NULL OR t.sq_motivoisencao = sq_motivoisencao)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_motivo IS NULL OR t.nm_motivo = nm_motivo)
    AND (qt_tempodeferimento IS NULL OR t.qt_tempodeferimento = qt_tempodeferimento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_motivoisencao, t.nm_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_motivoisencao, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho_Nota_fiscal$$
CREATE PROCEDURE pc_Liquidacao_empenho_Nota_fiscal(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN busca VARCHAR(255), IN sq_notafiscal VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Nota_fiscal t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
    AND (sq_notafiscal IS NULL OR t.sq_notafiscal = sq_notafiscal)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.sq_notafiscal, t.nu_notafiscal, t.nu_serie) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao, t.sq_notafiscal;
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_nota_fiscal$$
CREATE PROCEDURE pe_liquidacao_empenho_nota_fiscal(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_notafiscal VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_notafiscal IS NOT NULL THEN
    DELETE t FROM Nota_fiscal t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_notafiscal IS NULL OR t.sq_notafiscal = sq_notafiscal);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_nota_fiscal$$
CREATE PROCEDURE pi_liquidacao_empenho_nota_fiscal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  DECLARE v_sq_notafiscal INT;
  SELECT IFNULL(MAX(t.sq_notafiscal), 0) + 1 INTO v_sq_notafiscal FROM Nota_fiscal t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Nota_fiscal (nu_cnpj, dt_ano, sq_liquidacao, nu_notafiscal, nu_serie, sg_uf, dt_emissao, vl_notafiscal, dt_validade, sq_notafiscal)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, nu_notafiscal, nu_serie, sg_uf, dt_emissao, vl_notafiscal, dt_validade, v_sq_notafiscal);
END$$

DROP PROCEDURE IF EXISTS pa_contas_apagar_nota_fiscal_empresa$$
CREATE PROCEDURE pa_contas_apagar_nota_fiscal_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN sq_notafiscal INT, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  UPDATE Nota_fiscal_empresa t SET
    t.nu_notafiscal = nu_notafiscal,
    t.nu_serie = nu_serie,
    t.sg_uf = sg_uf,
    t.dt_emissao = dt_emissao,
    t.vl_notafiscal = vl_notafiscal,
    t.dt_validade = dt_validade
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar AND t.sq_notafiscal = sq_notafiscal;
END$$

DROP PROCEDURE IF EXISTS pc_Contas_apagar_Nota_fiscal_empresa$$
CREATE PROCEDURE pc_Contas_apagar_Nota_fiscal_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN busca VARCHAR(255), IN sq_notafiscal VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Nota_fiscal_empresa t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
    AND (sq_notafiscal IS NULL OR t.sq_notafiscal = sq_notafiscal)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_contasapagar, t.sq_notafiscal, t.nu_notafiscal, t.nu_serie) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_contasapagar, t.sq_notafiscal;
END$$

DROP PROCEDURE IF EXISTS pe_contas_apagar_nota_fiscal_empresa$$
CREATE PROCEDURE pe_contas_apagar_nota_fiscal_empresa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN sq_notafiscal VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_contasapagar IS NOT NULL OR sq_notafiscal IS NOT NULL THEN
    DELETE t FROM Nota_fiscal_empresa t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar)
      AND (sq_notafiscal IS NULL OR t.sq_notafiscal = sq_notafiscal);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_contas_apagar_nota_fiscal_empresa$$
CREATE PROCEDURE pi_contas_apagar_nota_fiscal_empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN dt_validade DATETIME)
BEGIN
  DECLARE v_sq_notafiscal INT;
  SELECT IFNULL(MAX(t.sq_notafiscal), 0) + 1 INTO v_sq_notafiscal FROM Nota_fiscal_empresa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contasapagar = sq_contasapagar;
  INSERT INTO Nota_fiscal_empresa (nu_cnpj, dt_ano, sq_contasapagar, nu_notafiscal, nu_serie, sg_uf, dt_emissao, vl_notafiscal, dt_validade, sq_notafiscal)
  VALUES (nu_cnpj, dt_ano, sq_contasapagar, nu_notafiscal, nu_serie, sg_uf, dt_emissao, vl_notafiscal, dt_validade, v_sq_notafiscal);
END$$

DROP PROCEDURE IF EXISTS pa_Nota_fiscal_servico$$
CREATE PROCEDURE pa_Nota_fiscal_servico(IN sq_tomador INT, IN sq_notafiscal INT, IN dt_emissao DATETIME, IN dt_finalizacao DATETIME, IN ds_servico TEXT, IN vl_servico DECIMAL(18,2), IN nu_aliquotaiss DECIMAL(18,6), IN nu_cnpj VARCHAR(20), IN vl_iss DECIMAL(18,2), IN vl_inss DECIMAL(18,2), IN vl_irrf DECIMAL(18,2), IN vl_pis DECIMAL(18,2), IN vl_cofins DECIMAL(18,2), IN vl_csll DECIMAL(18,2), IN vl_outro DECIMAL(18,2), IN nu_aliquotainss DECIMAL(18,6), IN nu_aliquotairrf DECIMAL(18,6), IN vl_inssdescontado DECIMAL(18,2), IN nu_nota_fiscal INT, IN fl_incidencianotafiscal VARCHAR(20), IN id_simplesnacional INT, IN tp_naturezanota INT, IN sq_economico INT, IN sq_economicointermediario INT, IN vl_issretido DECIMAL(18,2), IN vl_descontocondicionado DECIMAL(18,2), IN vl_descontoincondicionado DECIMAL(18,2), IN vl_liquidonota DECIMAL(18,2), IN dt_cancelamento DATETIME, IN nu_obra VARCHAR(255), IN nu_artobra VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_rps INT, IN nu_serierps VARCHAR(255), IN dt_rps DATETIME, IN tp_rps INT, IN dt_ano VARCHAR(20), IN dt_emissaorps DATETIME, IN dt_finalizacaorps DATETIME, IN dt_cancelamentorps DATETIME, IN nu_rpssubstituto INT, IN nu_serierpssubstituto VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN sq_servicoeconomico INT, IN ds_jsonnota LONGTEXT, IN vl_tributavel DECIMAL(18,2), IN nu_mescompetencia INT, IN nu_anocompetencia INT, IN ds_cancelamentopedido TEXT, IN ds_cancelamentoresposta TEXT, IN cd_cancelamento INT)
BEGIN
  UPDATE Nota_fiscal_servico t SET
    t.sq_tomador = sq_tomador,
    t.dt_emissao = dt_emissao,
    t.dt_finalizacao = dt_finalizacao,
    t.ds_servico = ds_servico,
    t.vl_servico = vl_servico,
    t.nu_aliquotaiss = nu_aliquotaiss,
    t.vl_iss = vl_iss,
    t.vl_inss = vl_inss,
    t.vl_irrf = vl_irrf,
    t.vl_pis = vl_pis,
    t.vl_cofins = vl_cofins,
    t.vl_csll = vl_csll,
    t.vl_outro = vl_outro,
    t.nu_aliquotainss = nu_aliquotainss,
    t.nu_aliquotairrf = nu_aliquotairrf,
    t.vl_inssdescontado = vl_inssdescontado,
    t.nu_nota_fiscal = nu_nota_fiscal,
    t.fl_incidencianotafiscal = fl_incidencianotafiscal,
    t.id_simplesnacional = id_simplesnacional,
    t.tp_naturezanota = tp_naturezanota,
    t.sq_economico = sq_economico,
    t.sq_economicointermediario = sq_economicointermediario,
    t.vl_issretido = vl_issretido,
    t.vl_descontocondicionado = vl_descontocondicionado,
    t.vl_descontoincondicionado = vl_descontoincondicionado,
    t.vl_liquidonota = vl_liquidonota,
    t.dt_cancelamento = dt_cancelamento,
    t.nu_obra = nu_obra,
    t.nu_artobra = nu_artobra,
    t.cd_municipio = cd_municipio,
    t.nu_rps = nu_rps,
    t.nu_serierps = nu_serierps,
    t.dt_rps = dt_rps,
    t.tp_rps = tp_rps,
    t.dt_emissaorps = dt_emissaorps,
    t.dt_finalizacaorps = dt_finalizacaorps,
    t.dt_cancelamentorps = dt_cancelamentorps,
    t.nu_rpssubstituto = nu_rpssubstituto,
    t.nu_serierpssubstituto = nu_serierpssubstituto,
    t.nu_autenticacao = nu_autenticacao,
    t.sq_servicoeconomico = sq_servicoeconomico,
    t.ds_jsonnota = ds_jsonnota,
    t.vl_tributavel = vl_tributavel,
    t.nu_mescompetencia = nu_mescompetencia,
    t.nu_anocompetencia = nu_anocompetencia,
    t.ds_cancelamentopedido = ds_cancelamentopedido,
    t.ds_cancelamentoresposta = ds_cancelamentoresposta,
    t.cd_cancelamento = cd_cancelamento
  WHERE t.sq_notafiscal = sq_notafiscal AND t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_Nota_fiscal_servico$$
CREATE PROCEDURE pe_Nota_fiscal_servico(IN sq_notafiscal VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_tomador VARCHAR(255), IN dt_emissao VARCHAR(255), IN dt_finalizacao VARCHAR(255), IN ds_servico VARCHAR(255), IN vl_servico VARCHAR(255), IN nu_aliquotaiss VARCHAR(255), IN vl_iss VARCHAR(255), IN vl_inss VARCHAR(255), IN vl_irrf VARCHAR(255), IN vl_pis VARCHAR(255), IN vl_cofins VARCHAR(255), IN vl_csll VARCHAR(255), IN vl_outro VARCHAR(255), IN nu_aliquotainss VARCHAR(255), IN nu_aliquotairrf VARCHAR(255), IN vl_inssdescontado VARCHAR(255), IN nu_nota_fiscal VARCHAR(255), IN fl_incidencianotafiscal VARCHAR(255), IN id_simplesnacional VARCHAR(255), IN tp_naturezanota VARCHAR(255), IN sq_economico VARCHAR(255), IN sq_economicointermediario VARCHAR(255), IN vl_issretido VARCHAR(255), IN vl_descontocondicionado VARCHAR(255), IN vl_descontoincondicionado VARCHAR(255), IN vl_liquidonota VARCHAR(255), IN dt_cancelamento VARCHAR(255), IN nu_obra VARCHAR(255), IN nu_artobra VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_rps VARCHAR(255), IN nu_serierps VARCHAR(255), IN dt_rps VARCHAR(255), IN tp_rps VARCHAR(255), IN dt_emissaorps VARCHAR(255), IN dt_finalizacaorps VARCHAR(255), IN dt_cancelamentorps VARCHAR(255), IN nu_rpssubstituto VARCHAR(255), IN nu_serierpssubstituto VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN sq_servicoeconomico VARCHAR(255), IN ds_jsonnota VARCHAR(255), IN vl_tributavel VARCHAR(255), IN nu_mescompetencia VARCHAR(255), IN nu_anocompetencia VARCHAR(255), IN ds_cancelamentopedido VARCHAR(255), IN ds_cancelamentoresposta VARCHAR(255), IN cd_cancelamento VARCHAR(255))
BEGIN
  IF sq_notafiscal IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_tomador IS NOT NULL OR dt_emissao IS NOT NULL OR dt_finalizacao IS NOT NULL OR ds_servico IS NOT NULL OR vl_servico IS NOT NULL OR nu_aliquotaiss IS NOT NULL OR vl_iss IS NOT NULL OR vl_inss IS NOT NULL OR vl_irrf IS NOT NULL OR vl_pis IS NOT NULL OR vl_cofins IS NOT NULL OR vl_csll IS NOT NULL OR vl_outro IS NOT NULL OR nu_aliquotainss IS NOT NULL OR nu_aliquotairrf IS NOT NULL OR vl_inssdescontado IS NOT NULL OR nu_nota_fiscal IS NOT NULL OR fl_incidencianotafiscal IS NOT NULL OR id_simplesnacional IS NOT NULL OR tp_naturezanota IS NOT NULL OR sq_economico IS NOT NULL OR sq_economicointermediario IS NOT NULL OR vl_issretido IS NOT NULL OR vl_descontocondicionado IS NOT NULL OR vl_descontoincondicionado IS NOT NULL OR vl_liquidonota IS NOT NULL OR dt_cancelamento IS NOT NULL OR nu_obra IS NOT NULL OR nu_artobra IS NOT NULL OR cd_municipio IS NOT NULL OR nu_rps IS NOT NULL OR nu_serierps IS NOT NULL OR dt_rps IS NOT NULL OR tp_rps IS NOT NULL OR dt_emissaorps IS NOT NULL OR dt_finalizacaorps IS NOT NULL OR dt_cancelamentorps IS NOT NULL OR nu_rpssubstituto IS NOT NULL OR nu_serierpssubstituto IS NOT NULL OR nu_autenticacao IS NOT NULL OR sq_servicoeconomico IS NOT NULL OR ds_jsonnota IS NOT NULL OR vl_tributavel IS NOT NULL OR nu_mescompetencia IS NOT NULL OR nu_anocompetencia IS NOT NULL OR ds_cancelamentopedido IS NOT NULL OR ds_cancelamentoresposta IS NOT NULL OR cd_cancelamento IS NOT NULL THEN
    DELETE t FROM Nota_fiscal_servico t
    WHERE (sq_notafiscal IS NULL OR t.sq_notafiscal = sq_notafiscal)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_tomador IS NULL OR t.sq_tomador = sq_tomador)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (dt_finalizacao IS NULL OR t.dt_finalizacao = ix_data(dt_finalizacao))
      AND (ds_servico IS NULL OR t.ds_servico = ds_servico)
      AND (vl_servico IS NULL OR t.vl_servico = vl_servico)
      AND (nu_aliquotaiss IS NULL OR t.nu_aliquotaiss = nu_aliquotaiss)
      AND (vl_iss IS NULL OR t.vl_iss = vl_iss)
      AND (vl_inss IS NULL OR t.vl_inss = vl_inss)
      AND (vl_irrf IS NULL OR t.vl_irrf = vl_irrf)
      AND (vl_pis IS NULL OR t.vl_pis = vl_pis)
      AND (vl_cofins IS NULL OR t.vl_cofins = vl_cofins)
      AND (vl_csll IS NULL OR t.vl_csll = vl_csll)
      AND (vl_outro IS NULL OR t.vl_outro = vl_outro)
      AND (nu_aliquotainss IS NULL OR t.nu_aliquotainss = nu_aliquotainss)
      AND (nu_aliquotairrf IS NULL OR t.nu_aliquotairrf = nu_aliquotairrf)
      AND (vl_inssdescontado IS NULL OR t.vl_inssdescontado = vl_inssdescontado)
      AND (nu_nota_fiscal IS NULL OR t.nu_nota_fiscal = nu_nota_fiscal)
      AND (fl_incidencianotafiscal IS NULL OR t.fl_incidencianotafiscal = fl_incidencianotafiscal)
      AND (id_simplesnacional IS NULL OR t.id_simplesnacional = id_simplesnacional)
      AND (tp_naturezanota IS NULL OR t.tp_naturezanota = tp_naturezanota)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_economicointermediario IS NULL OR t.sq_economicointermediario = sq_economicointermediario)
      AND (vl_issretido IS NULL OR t.vl_issretido = vl_issretido)
      AND (vl_descontocondicionado IS NULL OR t.vl_descontocondicionado = vl_descontocondicionado)
      AND (vl_descontoincondicionado IS NULL OR t.vl_descontoincondicionado = vl_descontoincondicionado)
      AND (vl_liquidonota IS NULL OR t.vl_liquidonota = vl_liquidonota)
      AND (dt_cancelamento IS NULL OR t.dt_cancelamento = ix_data(dt_cancelamento))
      AND (nu_obra IS NULL OR t.nu_obra = nu_obra)
      AND (nu_artobra IS NULL OR t.nu_artobra = nu_artobra)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_rps IS NULL OR t.nu_rps = nu_rps)
      AND (nu_serierps IS NULL OR t.nu_serierps = nu_serierps)
      AND (dt_rps IS NULL OR t.dt_rps = ix_data(dt_rps))
      AND (tp_rps IS NULL OR t.tp_rps = tp_rps)
      AND (dt_emissaorps IS NULL OR t.dt_emissaorps = ix_data(dt_emissaorps))
      AND (dt_finalizacaorps IS NULL OR t.dt_finalizacaorps = ix_data(dt_finalizacaorps))
      AND (dt_cancelamentorps IS NULL OR t.dt_cancelamentorps = ix_data(dt_cancelamentorps))
      AND (nu_rpssubstituto IS NULL OR t.nu_rpssubstituto = nu_rpssubstituto)
      AND (nu_serierpssubstituto IS NULL OR t.nu_serierpssubstituto = nu_serierpssubstituto)
      AND (nu_autenticacao IS NULL OR t.nu_autenticacao = nu_autenticacao)
      AND (sq_servicoeconomico IS NULL OR t.sq_servicoeconomico = sq_servicoeconomico)
      AND (ds_jsonnota IS NULL OR t.ds_jsonnota = ds_jsonnota)
      AND (vl_tributavel IS NULL OR t.vl_tributavel = vl_tributavel)
      AND (nu_mescompetencia IS NULL OR t.nu_mescompetencia = nu_mescompetencia)
      AND (nu_anocompetencia IS NULL OR t.nu_anocompetencia = nu_anocompetencia)
      AND (ds_cancelamentopedido IS NULL OR t.ds_cancelamentopedido = ds_cancelamentopedido)
      AND (ds_cancelamentoresposta IS NULL OR t.ds_cancelamentoresposta = ds_cancelamentoresposta)
      AND (cd_cancelamento IS NULL OR t.cd_cancelamento = cd_cancelamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Nota_fiscal_servico$$
CREATE PROCEDURE pi_Nota_fiscal_servico(INOUT sq_notafiscal INT, IN sq_tomador INT, IN dt_emissao DATETIME, IN dt_finalizacao DATETIME, IN ds_servico TEXT, IN vl_servico DECIMAL(18,2), IN nu_aliquotaiss DECIMAL(18,6), IN nu_cnpj VARCHAR(20), IN vl_iss DECIMAL(18,2), IN vl_inss DECIMAL(18,2), IN vl_irrf DECIMAL(18,2), IN vl_pis DECIMAL(18,2), IN vl_cofins DECIMAL(18,2), IN vl_csll DECIMAL(18,2), IN vl_outro DECIMAL(18,2), IN nu_aliquotainss DECIMAL(18,6), IN nu_aliquotairrf DECIMAL(18,6), IN vl_inssdescontado DECIMAL(18,2), IN nu_nota_fiscal INT, IN fl_incidencianotafiscal VARCHAR(20), IN id_simplesnacional INT, IN tp_naturezanota INT, IN sq_economico INT, IN sq_economicointermediario INT, IN vl_issretido DECIMAL(18,2), IN vl_descontocondicionado DECIMAL(18,2), IN vl_descontoincondicionado DECIMAL(18,2), IN vl_liquidonota DECIMAL(18,2), IN dt_cancelamento DATETIME, IN nu_obra VARCHAR(255), IN nu_artobra VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_rps INT, IN nu_serierps VARCHAR(255), IN dt_rps DATETIME, IN tp_rps INT, IN dt_ano VARCHAR(20), IN dt_emissaorps DATETIME, IN dt_finalizacaorps DATETIME, IN dt_cancelamentorps DATETIME, IN nu_rpssubstituto INT, IN nu_serierpssubstituto VARCHAR(255), IN nu_autenticacao VARCHAR(255), IN sq_servicoeconomico INT, IN ds_jsonnota LONGTEXT, IN vl_tributavel DECIMAL(18,2), IN nu_mescompetencia INT, IN nu_anocompetencia INT, IN ds_cancelamentopedido TEXT, IN ds_cancelamentoresposta TEXT, IN cd_cancelamento INT)
BEGIN
  IF IFNULL(sq_notafiscal, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_notafiscal), 0) + 1 INTO sq_notafiscal FROM Nota_fiscal_servico t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Nota_fiscal_servico (sq_notafiscal, sq_tomador, dt_emissao, dt_finalizacao, ds_servico, vl_servico, nu_aliquotaiss, nu_cnpj, vl_iss, vl_inss, vl_irrf, vl_pis, vl_cofins, vl_csll, vl_outro, nu_aliquotainss, nu_aliquotairrf, vl_inssdescontado, nu_nota_fiscal, fl_incidencianotafiscal, id_simplesnacional, tp_naturezanota, sq_economico, sq_economicointermediario, vl_issretido, vl_descontocondicionado, vl_descontoincondicionado, vl_liquidonota, dt_cancelamento, nu_obra, nu_artobra, cd_municipio, nu_rps, nu_serierps, dt_rps, tp_rps, dt_ano, dt_emissaorps, dt_finalizacaorps, dt_cancelamentorps, nu_rpssubstituto, nu_serierpssubstituto, nu_autenticacao, sq_servicoeconomico, ds_jsonnota, vl_tributavel, nu_mescompetencia, nu_anocompetencia, ds_cancelamentopedido, ds_cancelamentoresposta, cd_cancelamento)
  VALUES (sq_notafiscal, sq_tomador, dt_emissao, dt_finalizacao, ds_servico, vl_servico, nu_aliquotaiss, nu_cnpj, vl_iss, vl_inss, vl_irrf, vl_pis, vl_cofins, vl_csll, vl_outro, nu_aliquotainss, nu_aliquotairrf, vl_inssdescontado, nu_nota_fiscal, fl_incidencianotafiscal, id_simplesnacional, tp_naturezanota, sq_economico, sq_economicointermediario, vl_issretido, vl_descontocondicionado, vl_descontoincondicionado, vl_liquidonota, dt_cancelamento, nu_obra, nu_artobra, cd_municipio, nu_rps, nu_serierps, dt_rps, tp_rps, dt_ano, dt_emissaorps, dt_finalizacaorps, dt_cancelamentorps, nu_rpssubstituto, nu_serierpssubstituto, nu_autenticacao, sq_servicoeconomico, ds_jsonnota, vl_tributavel, nu_mescompetencia, nu_anocompetencia, ds_cancelamentopedido, ds_cancelamentoresposta, cd_cancelamento);
END$$

DROP PROCEDURE IF EXISTS pa_economico_ocorrencia_economico$$
CREATE PROCEDURE pa_economico_ocorrencia_economico(IN nu_cnpj VARCHAR(20), IN tp_ocorrencia INT, IN dt_ocorrencia DATETIME, IN sq_ocorrencia INT, IN sq_economico INT, IN dt_processo DATETIME, IN nu_processo VARCHAR(255))
BEGIN
  UPDATE Ocorrencia_economico t SET
    t.tp_ocorrencia = tp_ocorrencia,
    t.dt_ocorrencia = dt_ocorrencia,
    t.dt_processo = dt_processo,
    t.nu_processo = nu_processo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico AND t.sq_ocorrencia = sq_ocorrencia;
END$$

DROP PROCEDURE IF EXISTS pe_economico_ocorrencia_economico$$
CREATE PROCEDURE pe_economico_ocorrencia_economico(IN nu_cnpj VARCHAR(255), IN sq_ocorrencia VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_ocorrencia IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE t FROM Ocorrencia_economico t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_ocorrencia IS NULL OR t.sq_ocorrencia = sq_ocorrencia)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_ocorrencia_economico$$
CREATE PROCEDURE pi_economico_ocorrencia_economico(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN tp_ocorrencia INT, IN dt_ocorrencia DATETIME, IN dt_processo DATETIME, IN nu_processo VARCHAR(255))
BEGIN
  DECLARE v_sq_ocorrencia INT;
  SELECT IFNULL(MAX(t.sq_ocorrencia), 0) + 1 INTO v_sq_ocorrencia FROM Ocorrencia_economico t WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico;
  INSERT INTO Ocorrencia_economico (nu_cnpj, sq_economico, tp_ocorrencia, dt_ocorrencia, dt_processo, nu_processo, sq_ocorrencia)
  VALUES (nu_cnpj, sq_economico, tp_ocorrencia, dt_ocorrencia, dt_processo, nu_processo, v_sq_ocorrencia);
END$$

DROP PROCEDURE IF EXISTS pa_Ordem_servico$$
CREATE PROCEDURE pa_Ordem_servico(IN nu_cnpj VARCHAR(20), IN sq_ordemservico INT, IN qt_diastermino INT, IN ds_observacao TEXT, IN ds_motivoabertura LONGTEXT, IN dt_ordemservico DATETIME, IN dt_encerramento DATETIME, IN sq_fatomotivador INT, IN fl_situacao VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN sq_economico INT)
BEGIN
  UPDATE Ordem_servico t SET
    t.qt_diastermino = qt_diastermino,
    t.ds_observacao = ds_observacao,
    t.ds_motivoabertura = ds_motivoabertura,
    t.dt_ordemservico = dt_ordemservico,
    t.dt_encerramento = dt_encerramento,
    t.sq_fatomotivador = sq_fatomotivador,
    t.fl_situacao = fl_situacao,
    t.sq_imovel = sq_imovel,
    t.sq_contribuinte = sq_contribuinte,
    t.sq_economico = sq_economico
  WHERE t.sq_ordemservico = sq_ordemservico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Ordem_servico$$
CREATE PROCEDURE pe_Ordem_servico(IN sq_ordemservico VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_ordemservico IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Agente_ordem c
    WHERE EXISTS (SELECT 1 FROM Ordem_servico t WHERE c.sq_ordemservico = t.sq_ordemservico AND c.nu_cnpj = t.nu_cnpj
      AND (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Ordem_servico t
    WHERE (sq_ordemservico IS NULL OR t.sq_ordemservico = sq_ordemservico)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Ordem_servico$$
CREATE PROCEDURE pi_Ordem_servico(INOUT sq_ordemservico INT, IN nu_cnpj VARCHAR(20), IN qt_diastermino INT, IN ds_observacao TEXT, IN ds_motivoabertura LONGTEXT, IN dt_ordemservico DATETIME, IN dt_encerramento DATETIME, IN sq_fatomotivador INT, IN fl_situacao VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN sq_economico INT)
BEGIN
  IF IFNULL(sq_ordemservico, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_ordemservico), 0) + 1 INTO sq_ordemservico FROM Ordem_servico t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Ordem_servico (sq_ordemservico, nu_cnpj, qt_diastermino, ds_observacao, ds_motivoabertura, dt_ordemservico, dt_encerramento, sq_fatomotivador, fl_situacao, sq_imovel, sq_contribuinte, sq_economico)
  VALUES (sq_ordemservico, nu_cnpj, qt_diastermino, ds_observacao, ds_motivoabertura, dt_ordemservico, dt_encerramento, sq_fatomotivador, fl_situacao, sq_imovel, sq_contribuinte, sq_economico);
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_tributos$$
CREATE PROCEDURE pc_Parametros_tributos(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_tributodesif VARCHAR(255), IN sq_tributoissretido VARCHAR(255), IN sq_tributotransferencia VARCHAR(255), IN sq_tributocertidao VARCHAR(255), IN sq_tributonfse VARCHAR(255), IN sq_tributonfs VARCHAR(255), IN sq_tributoalvara VARCHAR(255), IN sq_tributoconcessao VARCHAR(255), IN sq_tributoautoinfracao VARCHAR(255), IN nm_departamento VARCHAR(255), IN fl_incidenciaparametro VARCHAR(255), IN cd_bancorefiscontribuinte VARCHAR(255), IN cd_bancorefiseconomico VARCHAR(255), IN cd_bancorefisimovel VARCHAR(255), IN cd_agenciarefiscontribuinte VARCHAR(255), IN cd_agenciarefiseconomico VARCHAR(255), IN cd_agenciarefisimovel VARCHAR(255), IN nu_contarefiscontribuinte VARCHAR(255), IN nu_contarefiseconomico VARCHAR(255), IN nu_contarefisimovel VARCHAR(255), IN qt_diasvenccertidaotributo VARCHAR(255), IN qt_diasvenccertidaoecomonica VARCHAR(255), IN qt_diasvenccertidaoimovel VARCHAR(255), IN qt_diasvenccertidaocontribuinte VARCHAR(255), IN ds_formulanumpublico VARCHAR(255), IN ds_formulainscmunicipal VARCHAR(255), IN qt_anosprescricao VARCHAR(255), IN vl_percjuros VARCHAR(255), IN ds_formulaiptu VARCHAR(255), IN ds_formulabaseiptu VARCHAR(255), IN sq_tributoiptu VARCHAR(255), IN sq_tributotlf VARCHAR(255), IN sq_tributotff VARCHAR(255), IN ds_linkalvara VARCHAR(255), IN ds_linkissbanco VARCHAR(255), IN ds_linkissretido VARCHAR(255), IN ds_linknfse VARCHAR(255), IN ds_linkcertidao VARCHAR(255), IN vl_taxaexpedienterefis VARCHAR(255), IN ds_linkrequerimento VARCHAR(255), IN ds_linkaidf VARCHAR(255), IN qt_diascancelamentonfse VARCHAR(255), IN dt_dialimitedesif VARCHAR(255), IN ds_formulaterreno VARCHAR(255), IN ds_formulaconstrucao VARCHAR(255), IN vl_tarefa VARCHAR(255), IN vl_hectare VARCHAR(255), IN sq_tipofatorocupacao VARCHAR(255), IN sq_tipofatorestado VARCHAR(255), IN sq_tipofatoredificacao VARCHAR(255), IN sq_tipofatorutilizacao VARCHAR(255), IN sq_tipofatorpadraoconstrucao VARCHAR(255), IN ds_cartacobranca VARCHAR(255), IN ds_codigotributario VARCHAR(255), IN ds_certidaodividaativa VARCHAR(255), IN ds_fundamentodividaativa VARCHAR(255), IN ds_termoconfissao VARCHAR(255), IN vl_honorariodividaexecutada VARCHAR(255), IN vl_honorariodividagerada VARCHAR(255), IN ds_iniciopeticao VARCHAR(255), IN ds_finalpeticao VARCHAR(255), IN ds_linkitbi VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parametros_tributos t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_tributodesif IS NULL OR t.sq_tributodesif = sq_tributodesif)
    AND (sq_tributoissretido IS NULL OR t.sq_tributoissretido = sq_tributoissretido)
    AND (sq_tributotransferencia IS NULL OR t.sq_tributotransferencia = sq_tributotransferencia)
    AND (sq_tributocertidao IS NULL OR t.sq_tributocertidao = sq_tributocertidao)
    AND (sq_tributonfse IS NULL OR t.sq_tributonfse = sq_tributonfse)
    AND (sq_tributonfs IS NULL OR t.sq_tributonfs = sq_tributonfs)
    AND (sq_tributoalvara IS NULL OR t.sq_tributoalvara = sq_tributoalvara)
    AND (sq_tributoconcessao IS NULL OR t.sq_tributoconcessao = sq_tributoconcessao)
    AND (sq_tributoautoinfracao IS NULL OR t.sq_tributoautoinfracao = sq_tributoautoinfracao)
    AND (nm_departamento IS NULL OR t.nm_departamento = nm_departamento)
    AND (fl_incidenciaparametro IS NULL OR t.fl_incidenciaparametro = fl_incidenciaparametro)
    AND (cd_bancorefiscontribuinte IS NULL OR t.cd_bancorefiscontribuinte = cd_bancorefiscontribuinte)
    AND (cd_bancorefiseconomico IS NULL OR t.cd_bancorefiseconomico = cd_bancorefiseconomico)
    AND (cd_bancorefisimovel IS NULL OR t.cd_bancorefisimovel = cd_bancorefisimovel)
    AND (cd_agenciarefiscontribuinte IS NULL OR t.cd_agenciarefiscontribuinte = cd_agenciarefiscontribuinte)
    AND (cd_agenciarefiseconomico IS NULL OR t.cd_agenciarefiseconomico = cd_agenciarefiseconomico)
    AND (cd_agenciarefisimovel IS NULL OR t.cd_agenciarefisimovel = cd_agenciarefisimovel)
    AND (nu_contarefiscontribuinte IS NULL OR t.nu_contarefiscontribuinte = nu_contarefiscontribuinte)
    AND (nu_contarefiseconomico IS NULL OR t.nu_contarefiseconomico = nu_contarefiseconomico)
    AND (nu_contarefisimovel IS NULL OR t.nu_contarefisimovel = nu_contarefisimovel)
    AND (qt_diasvenccertidaotributo IS NULL OR t.qt_diasvenccertidaotributo = qt_diasvenccertidaotributo)
    AND (qt_diasvenccertidaoecomonica IS NULL OR t.qt_diasvenccertidaoecomonica = qt_diasvenccertidaoecomonica)
    AND (qt_diasvenccertidaoimovel IS NULL OR t.qt_diasvenccertidaoimovel = qt_diasvenccertidaoimovel)
    AND (qt_diasvenccertidaocontribuinte IS NULL OR t.qt_diasvenccertidaocontribuinte = qt_diasvenccertidaocontribuinte)
    AND (ds_formulanumpublico IS NULL OR t.ds_formulanumpublico = ds_formulanumpublico)
    AND (ds_formulainscmunicipal IS NULL OR t.ds_formulainscmunicipal = ds_formulainscmunicipal)
    AND (qt_anosprescricao IS NULL OR t.qt_anosprescricao = qt_anosprescricao)
    AND (vl_percjuros IS NULL OR t.vl_percjuros = vl_percjuros)
    AND (ds_formulaiptu IS NULL OR t.ds_formulaiptu = ds_formulaiptu)
    AND (ds_formulabaseiptu IS NULL OR t.ds_formulabaseiptu = ds_formulabaseiptu)
    AND (sq_tributoiptu IS NULL OR t.sq_tributoiptu = sq_tributoiptu)
    AND (sq_tributotlf IS NULL OR t.sq_tributotlf = sq_tributotlf)
    AND (sq_tributotff IS NULL OR t.sq_tributotff = sq_tributotff)
    AND (ds_linkalvara IS NULL OR t.ds_linkalvara = ds_linkalvara)
    AND (ds_linkissbanco IS NULL OR t.ds_linkissbanco = ds_linkissbanco)
    AND (ds_linkissretido IS NULL OR t.ds_linkissretido = ds_linkissretido)
    AND (ds_linknfse IS NULL OR t.ds_linknfse = ds_linknfse)
    AND (ds_linkcertidao IS NULL OR t.ds_linkcertidao = ds_linkcertidao)
    AND (vl_taxaexpedienterefis IS NULL OR t.vl_taxaexpedienterefis = vl_taxaexpedienterefis)
    AND (ds_linkrequerimento IS NULL OR t.ds_linkrequerimento = ds_linkrequerimento)
    AND (ds_linkaidf IS NULL OR t.ds_linkaidf = ds_linkaidf)
    AND (qt_diascancelamentonfse IS NULL OR t.qt_diascancelamentonfse = qt_diascancelamentonfse)
    AND (dt_dialimitedesif IS NULL OR t.dt_dialimitedesif = dt_dialimitedesif)
    AND (ds_formulaterreno IS NULL OR t.ds_formulaterreno = ds_formulaterreno)
    AND (ds_formulaconstrucao IS NULL OR t.ds_formulaconstrucao = ds_formulaconstrucao)
    AND (vl_tarefa IS NULL OR t.vl_tarefa = vl_tarefa)
    AND (vl_hectare IS NULL OR t.vl_hectare = vl_hectare)
    AND (sq_tipofatorocupacao IS NULL OR t.sq_tipofatorocupacao = sq_tipofatorocupacao)
    AND (sq_tipofatorestado IS NULL OR t.sq_tipofatorestado = sq_tipofatorestado)
    AND (sq_tipofatoredificacao IS NULL OR t.sq_tipofatoredificacao = sq_tipofatoredificacao)
    AND (sq_tipofatorutilizacao IS NULL OR t.sq_tipofatorutilizacao = sq_tipofatorutilizacao)
    AND (sq_tipofatorpadraoconstrucao IS NULL OR t.sq_tipofatorpadraoconstrucao = sq_tipofatorpadraoconstrucao)
    AND (ds_cartacobranca IS NULL OR t.ds_cartacobranca = ds_cartacobranca)
    AND (ds_codigotributario IS NULL OR t.ds_codigotributario = ds_codigotributario)
    AND (ds_certidaodividaativa IS NULL OR t.ds_certidaodividaativa = ds_certidaodividaativa)
    AND (ds_fundamentodividaativa IS NULL OR t.ds_fundamentodividaativa = ds_fundamentodividaativa)
    AND (ds_termoconfissao IS NULL OR t.ds_termoconfissao = ds_termoconfissao)
    AND (vl_honorariodividaexecutada IS NULL OR t.vl_honorariodividaexecutada = vl_honorariodividaexecutada)
    AND (vl_honorariodividagerada IS NULL OR t.vl_honorariodividagerada = vl_honorariodividagerada)
    AND (ds_iniciopeticao IS NULL OR t.ds_iniciopeticao = ds_iniciopeticao)
    AND (ds_finalpeticao IS NULL OR t.ds_finalpeticao = ds_finalpeticao)
    AND (ds_linkitbi IS NULL OR t.ds_linkitbi = ds_linkitbi)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nm_departamento, t.nu_contarefiscontribuinte, t.nu_contarefiseconomico, t.nu_contarefisimovel, t.ds_formulanumpublico, t.ds_formulainscmunicipal, t.ds_formulaiptu, t.ds_formulabaseiptu, t.ds_linkalvara, t.ds_linkissbanco, t.ds_linkissretido, t.ds_linknfse, t.ds_linkcertidao, t.ds_linkrequerimento, t.ds_linkaidf, t.ds_formulaterreno, t.ds_formulaconstrucao, t.ds_cartacobranca, t.ds_codigotributario, t.ds_certidaodividaativa, t.ds_fundamentodividaativa, t.ds_termoconfissao, t.ds_iniciopeticao, t.ds_finalpeticao, t.ds_linkitbi) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_arrecadacao_parcela_arrecadacao$$
CREATE PROCEDURE pa_arrecadacao_parcela_arrecadacao(IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN sq_parcelaarrecadacao INT, IN nu_parcela INT, IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DECIMAL(18,2), IN dt_cancelamento DATETIME, IN ds_cancelamento TEXT, IN dt_ano VARCHAR(20), IN tp_situacaoparcela VARCHAR(255))
BEGIN
  UPDATE Parcela_arrecadacao t SET
    t.nu_parcela = nu_parcela,
    t.dt_emissao = dt_emissao,
    t.dt_vencimento = dt_vencimento,
    t.vl_total = vl_total,
    t.dt_cancelamento = dt_cancelamento,
    t.ds_cancelamento = ds_cancelamento,
    t.tp_situacaoparcela = tp_situacaoparcela
  WHERE t.sq_parcelaarrecadacao = sq_parcelaarrecadacao AND t.nu_cnpj = nu_cnpj AND t.sq_arrecadacao = sq_arrecadacao AND t.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pe_arrecadacao_parcela_arrecadacao$$
CREATE PROCEDURE pe_arrecadacao_parcela_arrecadacao(IN nu_cnpj VARCHAR(255), IN sq_arrecadacao VARCHAR(255), IN sq_parcelaarrecadacao VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_arrecadacao IS NOT NULL OR sq_parcelaarrecadacao IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE t FROM Parcela_arrecadacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_arrecadacao IS NULL OR t.sq_arrecadacao = sq_arrecadacao)
      AND (sq_parcelaarrecadacao IS NULL OR t.sq_parcelaarrecadacao = sq_parcelaarrecadacao)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_arrecadacao_parcela_arrecadacao$$
CREATE PROCEDURE pi_arrecadacao_parcela_arrecadacao(IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN dt_ano VARCHAR(20), IN nu_parcela INT, IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DECIMAL(18,2), IN dt_cancelamento DATETIME, IN ds_cancelamento TEXT, IN tp_situacaoparcela VARCHAR(255))
BEGIN
  DECLARE v_sq_parcelaarrecadacao INT;
  SELECT IFNULL(MAX(t.sq_parcelaarrecadacao), 0) + 1 INTO v_sq_parcelaarrecadacao FROM Parcela_arrecadacao t WHERE t.nu_cnpj = nu_cnpj AND t.sq_arrecadacao = sq_arrecadacao AND t.dt_ano = dt_ano;
  INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, dt_emissao, dt_vencimento, vl_total, dt_cancelamento, ds_cancelamento, tp_situacaoparcela, sq_parcelaarrecadacao)
  VALUES (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, dt_emissao, dt_vencimento, vl_total, dt_cancelamento, ds_cancelamento, tp_situacaoparcela, v_sq_parcelaarrecadacao);
END$$

DROP PROCEDURE IF EXISTS pc_Ramo_atividade$$
CREATE PROCEDURE pc_Ramo_atividade(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_ramoatividade VARCHAR(255), IN nm_ramoatividade VARCHAR(255), IN qt_ufmtlf VARCHAR(255), IN qt_ufmtff VARCHAR(255), IN nu_percdescontomei VARCHAR(255), IN nu_percdescontome VARCHAR(255), IN nu_percdescontoepp VARCHAR(255), IN sq_tributotlf VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ramo_atividade t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_ramoatividade IS NULL OR t.sq_ramoatividade = sq_ramoatividade)
    AND (nm_ramoatividade IS NULL OR t.nm_ramoatividade = nm_ramoatividade)
    AND (qt_ufmtlf IS NULL OR t.qt_ufmtlf = qt_ufmtlf)
    AND (qt_ufmtff IS NULL OR t.qt_ufmtff = qt_ufmtff)
    AND (nu_percdescontomei IS NULL OR t.nu_percdescontomei = nu_percdescontomei)
    AND (nu_percdescontome IS NULL OR t.nu_percdescontome = nu_percdescontome)
    AND (nu_percdescontoepp IS NULL OR t.nu_percdescontoepp = nu_percdescontoepp)
    AND (sq_tributotlf IS NULL OR t.sq_tributotlf = sq_tributotlf)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_ramoatividade, t.nm_ramoatividade, t.nu_percdescontomei, t.nu_percdescontome, t.nu_percdescontoepp) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_ramoatividade, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Refis$$
CREATE PROCEDURE pe_Refis(IN sq_refis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  IF sq_refis IS NOT NULL OR nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL THEN
    DELETE c FROM Item_refis c
    WHERE EXISTS (SELECT 1 FROM Refis t WHERE c.sq_refis = t.sq_refis AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_refis IS NULL OR t.sq_refis = sq_refis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE c FROM Parcela_refis c
    WHERE EXISTS (SELECT 1 FROM Refis t WHERE c.sq_refis = t.sq_refis AND c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano
      AND (sq_refis IS NULL OR t.sq_refis = sq_refis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano));
    DELETE t FROM Refis t
    WHERE (sq_refis IS NULL OR t.sq_refis = sq_refis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_economico_rendimento$$
CREATE PROCEDURE pa_economico_rendimento(IN sq_rendimento INT, IN vl_rendimento DECIMAL(18,2), IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN nu_mesreferencia INT, IN nu_anoreferencia INT)
BEGIN
  UPDATE Rendimento t SET
    t.vl_rendimento = vl_rendimento,
    t.nu_mesreferencia = nu_mesreferencia,
    t.nu_anoreferencia = nu_anoreferencia
  WHERE t.sq_rendimento = sq_rendimento AND t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Economico_Rendimento$$
CREATE PROCEDURE pc_Economico_Rendimento(IN sq_economico VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_rendimento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Rendimento t
  WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_rendimento IS NULL OR t.sq_rendimento = sq_rendimento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_rendimento, t.sq_economico, t.nu_mesreferencia, t.nu_anoreferencia) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_rendimento, t.sq_economico, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_economico_rendimento$$
CREATE PROCEDURE pe_economico_rendimento(IN sq_rendimento VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255))
BEGIN
  IF sq_rendimento IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL THEN
    DELETE t FROM Rendimento t
    WHERE (sq_rendimento IS NULL OR t.sq_rendimento = sq_rendimento)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_rendimento$$
CREATE PROCEDURE pi_economico_rendimento(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN vl_rendimento DECIMAL(18,2), IN nu_mesreferencia INT, IN nu_anoreferencia INT)
BEGIN
  DECLARE v_sq_rendimento INT;
  SELECT IFNULL(MAX(t.sq_rendimento), 0) + 1 INTO v_sq_rendimento FROM Rendimento t WHERE t.sq_economico = sq_economico AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Rendimento (nu_cnpj, sq_economico, vl_rendimento, nu_mesreferencia, nu_anoreferencia, sq_rendimento)
  VALUES (nu_cnpj, sq_economico, vl_rendimento, nu_mesreferencia, nu_anoreferencia, v_sq_rendimento);
END$$

DROP PROCEDURE IF EXISTS pa_economico_servico_economico$$
CREATE PROCEDURE pa_economico_servico_economico(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN cd_servico INT, IN fl_ativo TINYINT(1), IN sq_servicoeconomico INT)
BEGIN
  UPDATE Servico_economico t SET
    t.cd_servico = cd_servico,
    t.fl_ativo = fl_ativo
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_servicoeconomico = sq_servicoeconomico AND t.sq_economico = sq_economico;
END$$

DROP PROCEDURE IF EXISTS pe_economico_servico_economico$$
CREATE PROCEDURE pe_economico_servico_economico(IN nu_cnpj VARCHAR(255), IN sq_economico VARCHAR(255), IN sq_servicoeconomico VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_economico IS NOT NULL OR sq_servicoeconomico IS NOT NULL THEN
    DELETE t FROM Servico_economico t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (sq_servicoeconomico IS NULL OR t.sq_servicoeconomico = sq_servicoeconomico);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_servico_economico$$
CREATE PROCEDURE pi_economico_servico_economico(IN nu_cnpj VARCHAR(20), IN sq_economico INT, IN cd_servico INT, IN fl_ativo TINYINT(1))
BEGIN
  DECLARE v_sq_servicoeconomico INT;
  SELECT IFNULL(MAX(t.sq_servicoeconomico), 0) + 1 INTO v_sq_servicoeconomico FROM Servico_economico t WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico;
  INSERT INTO Servico_economico (nu_cnpj, sq_economico, cd_servico, fl_ativo, sq_servicoeconomico)
  VALUES (nu_cnpj, sq_economico, cd_servico, fl_ativo, v_sq_servicoeconomico);
END$$

DROP PROCEDURE IF EXISTS pa_Termo$$
CREATE PROCEDURE pa_Termo(IN nu_cnpj VARCHAR(20), IN sq_ordemservico INT, IN sq_termo INT, IN dt_abertura DATETIME, IN dt_encerramento DATETIME, IN ds_abertura LONGTEXT, IN ds_encerramento LONGTEXT)
BEGIN
  UPDATE Termo t SET
    t.sq_ordemservico = sq_ordemservico,
    t.dt_abertura = dt_abertura,
    t.dt_encerramento = dt_encerramento,
    t.ds_abertura = ds_abertura,
    t.ds_encerramento = ds_encerramento
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_termo = sq_termo;
END$$

DROP PROCEDURE IF EXISTS pe_Termo$$
CREATE PROCEDURE pe_Termo(IN nu_cnpj VARCHAR(255), IN sq_termo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_termo IS NOT NULL THEN
    DELETE c FROM Documento_solicitado c
    WHERE EXISTS (SELECT 1 FROM Termo t WHERE c.nu_cnpj = t.nu_cnpj AND c.sq_termo = t.sq_termo
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_termo IS NULL OR t.sq_termo = sq_termo));
    DELETE t FROM Termo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_termo IS NULL OR t.sq_termo = sq_termo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Termo$$
CREATE PROCEDURE pi_Termo(INOUT sq_termo INT, IN nu_cnpj VARCHAR(20), IN sq_ordemservico INT, IN dt_abertura DATETIME, IN dt_encerramento DATETIME, IN ds_abertura LONGTEXT, IN ds_encerramento LONGTEXT)
BEGIN
  IF IFNULL(sq_termo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_termo), 0) + 1 INTO sq_termo FROM Termo t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Termo (sq_termo, nu_cnpj, sq_ordemservico, dt_abertura, dt_encerramento, ds_abertura, ds_encerramento)
  VALUES (sq_termo, nu_cnpj, sq_ordemservico, dt_abertura, dt_encerramento, ds_abertura, ds_encerramento);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_alvara$$
CREATE PROCEDURE pa_Tipo_alvara(IN sq_tipoalvara INT, IN nm_tipoalvara VARCHAR(255), IN ds_formulacalculo TEXT, IN nu_cnpj VARCHAR(20), IN fl_incidenciaalvara VARCHAR(20), IN qt_diasvencimento INT, IN ds_relatorio TEXT, IN sq_tributoalvara INT)
BEGIN
  UPDATE Tipo_alvara t SET
    t.nm_tipoalvara = nm_tipoalvara,
    t.ds_formulacalculo = ds_formulacalculo,
    t.fl_incidenciaalvara = fl_incidenciaalvara,
    t.qt_diasvencimento = qt_diasvencimento,
    t.ds_relatorio = ds_relatorio,
    t.sq_tributoalvara = sq_tributoalvara
  WHERE t.sq_tipoalvara = sq_tipoalvara AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_alvara$$
CREATE PROCEDURE pc_Tipo_alvara(IN busca VARCHAR(255), IN sq_tipoalvara VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipoalvara VARCHAR(255), IN ds_formulacalculo VARCHAR(255), IN fl_incidenciaalvara VARCHAR(255), IN qt_diasvencimento VARCHAR(255), IN ds_relatorio VARCHAR(255), IN sq_tributoalvara VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_alvara t
  WHERE (sq_tipoalvara IS NULL OR t.sq_tipoalvara = sq_tipoalvara)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tipoalvara IS NULL OR t.nm_tipoalvara = nm_tipoalvara)
    AND (ds_formulacalculo IS NULL OR t.ds_formulacalculo = ds_formulacalculo)
    AND (fl_incidenciaalvara IS NULL OR t.fl_incidenciaalvara = fl_incidenciaalvara)
    AND (qt_diasvencimento IS NULL OR t.qt_diasvencimento = qt_diasvencimento)
    AND (ds_relatorio IS NULL OR t.ds_relatorio = ds_relatorio)
    AND (sq_tributoalvara IS NULL OR t.sq_tributoalvara = sq_tributoalvara)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipoalvara, t.nm_tipoalvara, t.ds_formulacalculo, t.ds_relatorio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipoalvara, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_alvara$$
CREATE PROCEDURE pe_Tipo_alvara(IN sq_tipoalvara VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipoalvara VARCHAR(255), IN ds_formulacalculo VARCHAR(255), IN fl_incidenciaalvara VARCHAR(255), IN qt_diasvencimento VARCHAR(255), IN ds_relatorio VARCHAR(255), IN sq_tributoalvara VARCHAR(255))
BEGIN
  IF sq_tipoalvara IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tipoalvara IS NOT NULL OR ds_formulacalculo IS NOT NULL OR fl_incidenciaalvara IS NOT NULL OR qt_diasvencimento IS NOT NULL OR ds_relatorio IS NOT NULL OR sq_tributoalvara IS NOT NULL THEN
    DELETE t FROM Tipo_alvara t
    WHERE (sq_tipoalvara IS NULL OR t.sq_tipoalvara = sq_tipoalvara)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tipoalvara IS NULL OR t.nm_tipoalvara = nm_tipoalvara)
      AND (ds_formulacalculo IS NULL OR t.ds_formulacalculo = ds_formulacalculo)
      AND (fl_incidenciaalvara IS NULL OR t.fl_incidenciaalvara = fl_incidenciaalvara)
      AND (qt_diasvencimento IS NULL OR t.qt_diasvencimento = qt_diasvencimento)
      AND (ds_relatorio IS NULL OR t.ds_relatorio = ds_relatorio)
      AND (sq_tributoalvara IS NULL OR t.sq_tributoalvara = sq_tributoalvara);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_alvara$$
CREATE PROCEDURE pi_Tipo_alvara(INOUT sq_tipoalvara INT, IN nm_tipoalvara VARCHAR(255), IN ds_formulacalculo TEXT, IN nu_cnpj VARCHAR(20), IN fl_incidenciaalvara VARCHAR(20), IN qt_diasvencimento INT, IN ds_relatorio TEXT, IN sq_tributoalvara INT)
BEGIN
  IF IFNULL(sq_tipoalvara, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipoalvara), 0) + 1 INTO sq_tipoalvara FROM Tipo_alvara t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_alvara (sq_tipoalvara, nm_tipoalvara, ds_formulacalculo, nu_cnpj, fl_incidenciaalvara, qt_diasvencimento, ds_relatorio, sq_tributoalvara)
  VALUES (sq_tipoalvara, nm_tipoalvara, ds_formulacalculo, nu_cnpj, fl_incidenciaalvara, qt_diasvencimento, ds_relatorio, sq_tributoalvara);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_box$$
CREATE PROCEDURE pa_Tipo_box(IN nu_cnpj VARCHAR(20), IN sq_tipobox INT, IN nm_tipo VARCHAR(255), IN ds_formula TEXT)
BEGIN
  UPDATE Tipo_box t SET
    t.nm_tipo = nm_tipo,
    t.ds_formula = ds_formula
  WHERE t.sq_tipobox = sq_tipobox AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_box$$
CREATE PROCEDURE pc_Tipo_box(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_tipobox VARCHAR(255), IN nm_tipo VARCHAR(255), IN ds_formula VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_box t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_tipobox IS NULL OR t.sq_tipobox = sq_tipobox)
    AND (nm_tipo IS NULL OR t.nm_tipo = nm_tipo)
    AND (ds_formula IS NULL OR t.ds_formula = ds_formula)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipobox, t.nm_tipo, t.ds_formula) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipobox, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_box$$
CREATE PROCEDURE pe_Tipo_box(IN sq_tipobox VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tipo VARCHAR(255), IN ds_formula VARCHAR(255))
BEGIN
  IF sq_tipobox IS NOT NULL OR nu_cnpj IS NOT NULL OR nm_tipo IS NOT NULL OR ds_formula IS NOT NULL THEN
    DELETE t FROM Tipo_box t
    WHERE (sq_tipobox IS NULL OR t.sq_tipobox = sq_tipobox)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nm_tipo IS NULL OR t.nm_tipo = nm_tipo)
      AND (ds_formula IS NULL OR t.ds_formula = ds_formula);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_box$$
CREATE PROCEDURE pi_Tipo_box(INOUT sq_tipobox INT, IN nu_cnpj VARCHAR(20), IN nm_tipo VARCHAR(255), IN ds_formula TEXT)
BEGIN
  IF IFNULL(sq_tipobox, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipobox), 0) + 1 INTO sq_tipobox FROM Tipo_box t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_box (sq_tipobox, nu_cnpj, nm_tipo, ds_formula)
  VALUES (sq_tipobox, nu_cnpj, nm_tipo, ds_formula);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_certidao$$
CREATE PROCEDURE pc_Tipo_certidao(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_certidao VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipocertidao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_certidao t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (tp_certidao IS NULL OR t.tp_certidao = tp_certidao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipocertidao IS NULL OR t.nm_tipocertidao = nm_tipocertidao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_certidao, t.nm_tipocertidao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sg_uf, t.tp_certidao;
END$$

DELIMITER ;
