-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of frota.
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_veiculo_acessorio_veiculo$$
CREATE PROCEDURE pa_veiculo_acessorio_veiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT, IN sq_acessorio INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Acessorio_veiculo t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_veiculo = sq_veiculo AND t.sq_acessorio = sq_acessorio;
END$$

DROP PROCEDURE IF EXISTS pe_veiculo_acessorio_veiculo$$
CREATE PROCEDURE pe_veiculo_acessorio_veiculo(IN nu_cnpj VARCHAR(255), IN sq_veiculo VARCHAR(255), IN sq_acessorio VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_veiculo IS NOT NULL OR sq_acessorio IS NOT NULL THEN
    DELETE t FROM Acessorio_veiculo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
      AND (sq_acessorio IS NULL OR t.sq_acessorio = sq_acessorio);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_veiculo_acessorio_veiculo$$
CREATE PROCEDURE pi_veiculo_acessorio_veiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT, IN sq_acessorio INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Acessorio_veiculo (nu_cnpj, sq_veiculo, sq_acessorio, dt_desativacao)
  VALUES (nu_cnpj, sq_veiculo, sq_acessorio, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Infracao$$
CREATE PROCEDURE pa_Infracao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_infracao INT, IN sq_veiculo INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_infracao DATETIME, IN dt_vencimento DATETIME, IN vl_infracao DECIMAL(18,2), IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN nu_recurso VARCHAR(255), IN dt_pagamento DATETIME, IN vl_pago DECIMAL(18,2), IN ds_observacao TEXT, IN dt_anomes VARCHAR(20), IN tp_infracao VARCHAR(255))
BEGIN
  UPDATE Infracao t SET
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.dt_infracao = dt_infracao,
    t.dt_vencimento = dt_vencimento,
    t.vl_infracao = vl_infracao,
    t.sg_uf = sg_uf,
    t.cd_municipio = cd_municipio,
    t.nu_recurso = nu_recurso,
    t.dt_pagamento = dt_pagamento,
    t.vl_pago = vl_pago,
    t.ds_observacao = ds_observacao,
    t.dt_anomes = dt_anomes,
    t.tp_infracao = tp_infracao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_infracao = sq_infracao AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pc_Infracao$$
CREATE PROCEDURE pc_Infracao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_placa VARCHAR(255), IN sq_infracao VARCHAR(255), IN sq_veiculo VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN dt_infracao VARCHAR(255), IN dt_vencimento VARCHAR(255), IN vl_infracao VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_recurso VARCHAR(255), IN dt_pagamento VARCHAR(255), IN vl_pago VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_anomes VARCHAR(255), IN tp_infracao VARCHAR(255))
BEGIN
  SELECT t.*,
         (SELECT v.nu_placa FROM Veiculo v WHERE v.nu_cnpj = t.nu_cnpj AND v.sq_veiculo = t.sq_veiculo LIMIT 1) AS nu_placa
  FROM Infracao t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (nu_placa IS NULL OR EXISTS (SELECT 1 FROM Veiculo v WHERE v.nu_cnpj = t.nu_cnpj AND v.sq_veiculo = t.sq_veiculo AND v.nu_placa = nu_placa))
    AND (sq_infracao IS NULL OR t.sq_infracao = sq_infracao)
    AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
    AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
    AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
    AND (dt_infracao IS NULL OR t.dt_infracao = ix_data(dt_infracao))
    AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
    AND (vl_infracao IS NULL OR t.vl_infracao = vl_infracao)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
    AND (nu_recurso IS NULL OR t.nu_recurso = nu_recurso)
    AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
    AND (vl_pago IS NULL OR t.vl_pago = vl_pago)
    AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (tp_infracao IS NULL OR t.tp_infracao = tp_infracao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_infracao, t.sq_veiculo, t.nu_cpffunc, t.nu_matricula, t.nu_recurso, t.ds_observacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_infracao, t.sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pe_Infracao$$
CREATE PROCEDURE pe_Infracao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_infracao VARCHAR(255), IN sq_veiculo VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN dt_infracao VARCHAR(255), IN dt_vencimento VARCHAR(255), IN vl_infracao VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_recurso VARCHAR(255), IN dt_pagamento VARCHAR(255), IN vl_pago VARCHAR(255), IN ds_observacao VARCHAR(255), IN dt_anomes VARCHAR(255), IN tp_infracao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_infracao IS NOT NULL OR sq_veiculo IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR dt_infracao IS NOT NULL OR dt_vencimento IS NOT NULL OR vl_infracao IS NOT NULL OR sg_uf IS NOT NULL OR cd_municipio IS NOT NULL OR nu_recurso IS NOT NULL OR dt_pagamento IS NOT NULL OR vl_pago IS NOT NULL OR ds_observacao IS NOT NULL OR dt_anomes IS NOT NULL OR tp_infracao IS NOT NULL THEN
    DELETE t FROM Infracao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_infracao IS NULL OR t.sq_infracao = sq_infracao)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (dt_infracao IS NULL OR t.dt_infracao = ix_data(dt_infracao))
      AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
      AND (vl_infracao IS NULL OR t.vl_infracao = vl_infracao)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (cd_municipio IS NULL OR t.cd_municipio = cd_municipio)
      AND (nu_recurso IS NULL OR t.nu_recurso = nu_recurso)
      AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
      AND (vl_pago IS NULL OR t.vl_pago = vl_pago)
      AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (tp_infracao IS NULL OR t.tp_infracao = tp_infracao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Infracao$$
CREATE PROCEDURE pi_Infracao(INOUT sq_infracao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_infracao DATETIME, IN dt_vencimento DATETIME, IN vl_infracao DECIMAL(18,2), IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(255), IN nu_recurso VARCHAR(255), IN dt_pagamento DATETIME, IN vl_pago DECIMAL(18,2), IN ds_observacao TEXT, IN dt_anomes VARCHAR(20), IN tp_infracao VARCHAR(255))
BEGIN
  IF IFNULL(sq_infracao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_infracao), 0) + 1 INTO sq_infracao FROM Infracao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_veiculo = sq_veiculo;
  END IF;
  INSERT INTO Infracao (sq_infracao, nu_cnpj, dt_ano, sq_veiculo, nu_cpffunc, nu_matricula, dt_infracao, dt_vencimento, vl_infracao, sg_uf, cd_municipio, nu_recurso, dt_pagamento, vl_pago, ds_observacao, dt_anomes, tp_infracao)
  VALUES (sq_infracao, nu_cnpj, dt_ano, sq_veiculo, nu_cpffunc, nu_matricula, dt_infracao, dt_vencimento, vl_infracao, sg_uf, cd_municipio, nu_recurso, dt_pagamento, vl_pago, ds_observacao, dt_anomes, tp_infracao);
END$$

DROP PROCEDURE IF EXISTS pa_Manutencao$$
CREATE PROCEDURE pa_Manutencao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_saida DATETIME, IN vl_orcado DECIMAL(18,2), IN dt_retorno DATETIME, IN nu_notafiscal VARCHAR(255), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN dt_anomes VARCHAR(20), IN sq_manutencao INT, IN ds_servico TEXT, IN dt_entrega DATETIME, IN sq_patrimonio INT, IN im_notafiscal LONGBLOB, IN nu_cnpjcpfforncredor VARCHAR(30), IN ds_motivosaida TEXT, IN nu_serie VARCHAR(255), IN sg_extensao VARCHAR(20))
BEGIN
  UPDATE Manutencao t SET
    t.dt_saida = dt_saida,
    t.vl_orcado = vl_orcado,
    t.dt_retorno = dt_retorno,
    t.nu_notafiscal = nu_notafiscal,
    t.dt_emissao = dt_emissao,
    t.vl_notafiscal = vl_notafiscal,
    t.dt_anomes = dt_anomes,
    t.ds_servico = ds_servico,
    t.dt_entrega = dt_entrega,
    t.sq_patrimonio = sq_patrimonio,
    t.im_notafiscal = im_notafiscal,
    t.nu_cnpjcpfforncredor = nu_cnpjcpfforncredor,
    t.ds_motivosaida = ds_motivosaida,
    t.nu_serie = nu_serie,
    t.sg_extensao = sg_extensao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_manutencao = sq_manutencao;
END$$

DROP PROCEDURE IF EXISTS pe_Manutencao$$
CREATE PROCEDURE pe_Manutencao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_manutencao VARCHAR(255), IN dt_saida VARCHAR(255), IN vl_orcado VARCHAR(255), IN dt_retorno VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN dt_emissao VARCHAR(255), IN vl_notafiscal VARCHAR(255), IN dt_anomes VARCHAR(255), IN ds_servico VARCHAR(255), IN dt_entrega VARCHAR(255), IN sq_patrimonio VARCHAR(255), IN nu_cnpjcpfforncredor VARCHAR(255), IN ds_motivosaida VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_extensao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_manutencao IS NOT NULL OR dt_saida IS NOT NULL OR vl_orcado IS NOT NULL OR dt_retorno IS NOT NULL OR nu_notafiscal IS NOT NULL OR dt_emissao IS NOT NULL OR vl_notafiscal IS NOT NULL OR dt_anomes IS NOT NULL OR ds_servico IS NOT NULL OR dt_entrega IS NOT NULL OR sq_patrimonio IS NOT NULL OR nu_cnpjcpfforncredor IS NOT NULL OR ds_motivosaida IS NOT NULL OR nu_serie IS NOT NULL OR sg_extensao IS NOT NULL THEN
    DELETE t FROM Manutencao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_manutencao IS NULL OR t.sq_manutencao = sq_manutencao)
      AND (dt_saida IS NULL OR t.dt_saida = ix_data(dt_saida))
      AND (vl_orcado IS NULL OR t.vl_orcado = vl_orcado)
      AND (dt_retorno IS NULL OR t.dt_retorno = ix_data(dt_retorno))
      AND (nu_notafiscal IS NULL OR t.nu_notafiscal = nu_notafiscal)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (vl_notafiscal IS NULL OR t.vl_notafiscal = vl_notafiscal)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (ds_servico IS NULL OR t.ds_servico = ds_servico)
      AND (dt_entrega IS NULL OR t.dt_entrega = ix_data(dt_entrega))
      AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
      AND (nu_cnpjcpfforncredor IS NULL OR t.nu_cnpjcpfforncredor = nu_cnpjcpfforncredor)
      AND (ds_motivosaida IS NULL OR t.ds_motivosaida = ds_motivosaida)
      AND (nu_serie IS NULL OR t.nu_serie = nu_serie)
      AND (sg_extensao IS NULL OR t.sg_extensao = sg_extensao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Manutencao$$
CREATE PROCEDURE pi_Manutencao(INOUT sq_manutencao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_saida DATETIME, IN vl_orcado DECIMAL(18,2), IN dt_retorno DATETIME, IN nu_notafiscal VARCHAR(255), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN dt_anomes VARCHAR(20), IN ds_servico TEXT, IN dt_entrega DATETIME, IN sq_patrimonio INT, IN im_notafiscal LONGBLOB, IN nu_cnpjcpfforncredor VARCHAR(30), IN ds_motivosaida TEXT, IN nu_serie VARCHAR(255), IN sg_extensao VARCHAR(20))
BEGIN
  IF IFNULL(sq_manutencao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_manutencao), 0) + 1 INTO sq_manutencao FROM Manutencao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Manutencao (sq_manutencao, nu_cnpj, dt_ano, dt_saida, vl_orcado, dt_retorno, nu_notafiscal, dt_emissao, vl_notafiscal, dt_anomes, ds_servico, dt_entrega, sq_patrimonio, im_notafiscal, nu_cnpjcpfforncredor, ds_motivosaida, nu_serie, sg_extensao)
  VALUES (sq_manutencao, nu_cnpj, dt_ano, dt_saida, vl_orcado, dt_retorno, nu_notafiscal, dt_emissao, vl_notafiscal, dt_anomes, ds_servico, dt_entrega, sq_patrimonio, im_notafiscal, nu_cnpjcpfforncredor, ds_motivosaida, nu_serie, sg_extensao);
END$$

DROP PROCEDURE IF EXISTS pa_Manutencao_veiculo$$
CREATE PROCEDURE pa_Manutencao_veiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_manutencao INT, IN sq_veiculo INT, IN dt_saida DATETIME, IN ds_motivo TEXT, IN dt_entrega DATETIME, IN vl_orcado DECIMAL(18,2), IN dt_retorno DATETIME, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN vl_notafiscal DECIMAL(18,2), IN im_notafiscal LONGBLOB, IN sg_extensao VARCHAR(20), IN dt_anomes VARCHAR(20), IN sg_uf VARCHAR(20), IN dt_validade DATETIME, IN sq_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_cnpjempenho VARCHAR(30), IN dt_empenho DATETIME, IN cd_centrocusto INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN tp_manutencao VARCHAR(255))
BEGIN
  UPDATE Manutencao_veiculo t SET
    t.dt_saida = dt_saida,
    t.ds_motivo = ds_motivo,
    t.dt_entrega = dt_entrega,
    t.vl_orcado = vl_orcado,
    t.dt_retorno = dt_retorno,
    t.nu_notafiscal = nu_notafiscal,
    t.nu_serie = nu_serie,
    t.dt_emissao = dt_emissao,
    t.vl_notafiscal = vl_notafiscal,
    t.im_notafiscal = im_notafiscal,
    t.sg_extensao = sg_extensao,
    t.dt_anomes = dt_anomes,
    t.sg_uf = sg_uf,
    t.dt_validade = dt_validade,
    t.sq_empenho = sq_empenho,
    t.dt_anoempenho = dt_anoempenho,
    t.nu_cnpjempenho = nu_cnpjempenho,
    t.dt_empenho = dt_empenho,
    t.cd_centrocusto = cd_centrocusto,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.tp_manutencao = tp_manutencao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_manutencao = sq_manutencao AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pe_Manutencao_veiculo$$
CREATE PROCEDURE pe_Manutencao_veiculo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_manutencao VARCHAR(255), IN sq_veiculo VARCHAR(255), IN dt_saida VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_entrega VARCHAR(255), IN vl_orcado VARCHAR(255), IN dt_retorno VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao VARCHAR(255), IN vl_notafiscal VARCHAR(255), IN sg_extensao VARCHAR(255), IN dt_anomes VARCHAR(255), IN sg_uf VARCHAR(255), IN dt_validade VARCHAR(255), IN sq_empenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_cnpjempenho VARCHAR(255), IN dt_empenho VARCHAR(255), IN cd_centrocusto VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN tp_manutencao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_manutencao IS NOT NULL OR sq_veiculo IS NOT NULL OR dt_saida IS NOT NULL OR ds_motivo IS NOT NULL OR dt_entrega IS NOT NULL OR vl_orcado IS NOT NULL OR dt_retorno IS NOT NULL OR nu_notafiscal IS NOT NULL OR nu_serie IS NOT NULL OR dt_emissao IS NOT NULL OR vl_notafiscal IS NOT NULL OR sg_extensao IS NOT NULL OR dt_anomes IS NOT NULL OR sg_uf IS NOT NULL OR dt_validade IS NOT NULL OR sq_empenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_cnpjempenho IS NOT NULL OR dt_empenho IS NOT NULL OR cd_centrocusto IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR tp_manutencao IS NOT NULL THEN
    DELETE t FROM Manutencao_veiculo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_manutencao IS NULL OR t.sq_manutencao = sq_manutencao)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
      AND (dt_saida IS NULL OR t.dt_saida = ix_data(dt_saida))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_entrega IS NULL OR t.dt_entrega = ix_data(dt_entrega))
      AND (vl_orcado IS NULL OR t.vl_orcado = vl_orcado)
      AND (dt_retorno IS NULL OR t.dt_retorno = ix_data(dt_retorno))
      AND (nu_notafiscal IS NULL OR t.nu_notafiscal = nu_notafiscal)
      AND (nu_serie IS NULL OR t.nu_serie = nu_serie)
      AND (dt_emissao IS NULL OR t.dt_emissao = ix_data(dt_emissao))
      AND (vl_notafiscal IS NULL OR t.vl_notafiscal = vl_notafiscal)
      AND (sg_extensao IS NULL OR t.sg_extensao = sg_extensao)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
      AND (dt_validade IS NULL OR t.dt_validade = ix_data(dt_validade))
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_cnpjempenho IS NULL OR t.nu_cnpjempenho = nu_cnpjempenho)
      AND (dt_empenho IS NULL OR t.dt_empenho = ix_data(dt_empenho))
      AND (cd_centrocusto IS NULL OR t.cd_centrocusto = cd_centrocusto)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (tp_manutencao IS NULL OR t.tp_manutencao = tp_manutencao);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pa_veiculo_setor_veiculo$$
CREATE PROCEDURE pa_veiculo_setor_veiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN sq_setor INT, IN sq_veiculo INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Setor_veiculo t SET
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_setor = sq_setor AND t.dt_ano = dt_ano AND t.cd_orgao = cd_orgao AND t.cd_unidorcamentaria = cd_unidorcamentaria AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pe_veiculo_setor_veiculo$$
CREATE PROCEDURE pe_veiculo_setor_veiculo(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(255), IN sq_setor VARCHAR(255), IN sq_veiculo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_orgao IS NOT NULL OR cd_unidorcamentaria IS NOT NULL OR sq_setor IS NOT NULL OR sq_veiculo IS NOT NULL THEN
    DELETE t FROM Setor_veiculo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (cd_orgao IS NULL OR t.cd_orgao = cd_orgao)
      AND (cd_unidorcamentaria IS NULL OR t.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (sq_setor IS NULL OR t.sq_setor = sq_setor)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_veiculo_setor_veiculo$$
CREATE PROCEDURE pi_veiculo_setor_veiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN sq_setor INT, IN sq_veiculo INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Setor_veiculo (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, sq_veiculo, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, sq_veiculo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_Solicitacao_viagem$$
CREATE PROCEDURE pe_Solicitacao_viagem(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_solicitacao VARCHAR(255), IN sq_viagem VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_solicitacao IS NOT NULL OR sq_viagem IS NOT NULL THEN
    DELETE t FROM Solicitacao_viagem t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_solicitacao IS NULL OR t.sq_solicitacao = sq_solicitacao)
      AND (sq_viagem IS NULL OR t.sq_viagem = sq_viagem);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao_viagem$$
CREATE PROCEDURE pi_Solicitacao_viagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao INT, IN sq_viagem INT)
BEGIN
  INSERT INTO Solicitacao_viagem (nu_cnpj, dt_ano, sq_solicitacao, sq_viagem)
  VALUES (nu_cnpj, dt_ano, sq_solicitacao, sq_viagem);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_infracao$$
CREATE PROCEDURE pc_Tipo_infracao(IN busca VARCHAR(255), IN tp_infracao VARCHAR(255), IN nm_tipoinfracao VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_infracao t
  WHERE (tp_infracao IS NULL OR t.tp_infracao = tp_infracao)
    AND (nm_tipoinfracao IS NULL OR t.nm_tipoinfracao = nm_tipoinfracao)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_infracao, t.nm_tipoinfracao) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_infracao;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_marca$$
CREATE PROCEDURE pc_Tipo_marca(IN busca VARCHAR(255), IN tp_marca VARCHAR(255), IN nm_tipomarca VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_marca t
  WHERE (tp_marca IS NULL OR t.tp_marca = tp_marca)
    AND (nm_tipomarca IS NULL OR t.nm_tipomarca = nm_tipomarca)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_marca, t.nm_tipomarca) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_marca;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_veiculo$$
CREATE PROCEDURE pc_Tipo_veiculo(IN busca VARCHAR(255), IN tp_veiculo VARCHAR(255), IN nm_tipoveiculo VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_veiculo t
  WHERE (tp_veiculo IS NULL OR t.tp_veiculo = tp_veiculo)
    AND (nm_tipoveiculo IS NULL OR t.nm_tipoveiculo = nm_tipoveiculo)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_veiculo, t.nm_tipoveiculo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_veiculo;
END$$

DROP PROCEDURE IF EXISTS pa_Veiculo$$
CREATE PROCEDURE pa_Veiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT, IN nu_placa VARCHAR(255), IN nu_renavam VARCHAR(255), IN nu_chassi VARCHAR(255), IN nm_modelo VARCHAR(255), IN tp_marca VARCHAR(255), IN dt_aquisicao DATETIME, IN km_inicial INT, IN nm_cor VARCHAR(255), IN dt_anofabricacao VARCHAR(20), IN dt_anomodelo VARCHAR(20), IN qt_portas INT, IN tp_combustivel VARCHAR(255), IN dt_desativacao DATETIME, IN nu_cnpjseguradora VARCHAR(30), IN sq_apolice INT, IN qt_litros INT, IN cd_centrocusto INT, IN tp_veiculo VARCHAR(255), IN qt_passageiros INT, IN sq_empenho INT, IN dt_anoempenho VARCHAR(20), IN dt_empenho DATETIME, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN nu_cnpjempenho VARCHAR(30), IN nu_cnpjcpffornecredor VARCHAR(30), IN fl_locado TINYINT(1), IN vl_aquisicao DECIMAL(18,2))
BEGIN
  UPDATE Veiculo t SET
    t.nu_placa = nu_placa,
    t.nu_renavam = nu_renavam,
    t.nu_chassi = nu_chassi,
    t.nm_modelo = nm_modelo,
    t.tp_marca = tp_marca,
    t.dt_aquisicao = dt_aquisicao,
    t.km_inicial = km_inicial,
    t.nm_cor = nm_cor,
    t.dt_anofabricacao = dt_anofabricacao,
    t.dt_anomodelo = dt_anomodelo,
    t.qt_portas = qt_portas,
    t.tp_combustivel = tp_combustivel,
    t.dt_desativacao = dt_desativacao,
    t.nu_cnpjseguradora = nu_cnpjseguradora,
    t.sq_apolice = sq_apolice,
    t.qt_litros = qt_litros,
    t.cd_centrocusto = cd_centrocusto,
    t.tp_veiculo = tp_veiculo,
    t.qt_passageiros = qt_passageiros,
    t.sq_empenho = sq_empenho,
    t.dt_anoempenho = dt_anoempenho,
    t.dt_empenho = dt_empenho,
    t.nu_notafiscal = nu_notafiscal,
    t.nu_serie = nu_serie,
    t.dt_emissao = dt_emissao,
    t.nu_cnpjempenho = nu_cnpjempenho,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.fl_locado = fl_locado,
    t.vl_aquisicao = vl_aquisicao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pi_Veiculo$$
CREATE PROCEDURE pi_Veiculo(INOUT sq_veiculo INT, IN nu_cnpj VARCHAR(20), IN nu_placa VARCHAR(255), IN nu_renavam VARCHAR(255), IN nu_chassi VARCHAR(255), IN nm_modelo VARCHAR(255), IN tp_marca VARCHAR(255), IN dt_aquisicao DATETIME, IN km_inicial INT, IN nm_cor VARCHAR(255), IN dt_anofabricacao VARCHAR(20), IN dt_anomodelo VARCHAR(20), IN qt_portas INT, IN tp_combustivel VARCHAR(255), IN dt_desativacao DATETIME, IN nu_cnpjseguradora VARCHAR(30), IN sq_apolice INT, IN qt_litros INT, IN cd_centrocusto INT, IN tp_veiculo VARCHAR(255), IN qt_passageiros INT, IN sq_empenho INT, IN dt_anoempenho VARCHAR(20), IN dt_empenho DATETIME, IN nu_notafiscal VARCHAR(255), IN nu_serie VARCHAR(255), IN dt_emissao DATETIME, IN nu_cnpjempenho VARCHAR(30), IN nu_cnpjcpffornecredor VARCHAR(30), IN fl_locado TINYINT(1), IN vl_aquisicao DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_veiculo, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_veiculo), 0) + 1 INTO sq_veiculo FROM Veiculo t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Veiculo (sq_veiculo, nu_cnpj, nu_placa, nu_renavam, nu_chassi, nm_modelo, tp_marca, dt_aquisicao, km_inicial, nm_cor, dt_anofabricacao, dt_anomodelo, qt_portas, tp_combustivel, dt_desativacao, nu_cnpjseguradora, sq_apolice, qt_litros, cd_centrocusto, tp_veiculo, qt_passageiros, sq_empenho, dt_anoempenho, dt_empenho, nu_notafiscal, nu_serie, dt_emissao, nu_cnpjempenho, nu_cnpjcpffornecredor, fl_locado, vl_aquisicao)
  VALUES (sq_veiculo, nu_cnpj, nu_placa, nu_renavam, nu_chassi, nm_modelo, tp_marca, dt_aquisicao, km_inicial, nm_cor, dt_anofabricacao, dt_anomodelo, qt_portas, tp_combustivel, dt_desativacao, nu_cnpjseguradora, sq_apolice, qt_litros, cd_centrocusto, tp_veiculo, qt_passageiros, sq_empenho, dt_anoempenho, dt_empenho, nu_notafiscal, nu_serie, dt_emissao, nu_cnpjempenho, nu_cnpjcpffornecredor, fl_locado, vl_aquisicao);
END$$

DROP PROCEDURE IF EXISTS pa_licitacao_veiculo_publicacao_licitacao$$
CREATE PROCEDURE pa_licitacao_veiculo_publicacao_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_veiculo INT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255))
BEGIN
  UPDATE Veiculo_publicacao_licitacao t SET
    t.dt_publicacao = dt_publicacao,
    t.tp_publicacao = tp_publicacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_veiculo = sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pe_licitacao_veiculo_publicacao_licitacao$$
CREATE PROCEDURE pe_licitacao_veiculo_publicacao_licitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_veiculo VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_licitacao IS NOT NULL OR sq_veiculo IS NOT NULL THEN
    DELETE t FROM Veiculo_publicacao_licitacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_licitacao IS NULL OR t.sq_licitacao = sq_licitacao)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_licitacao_veiculo_publicacao_licitacao$$
CREATE PROCEDURE pi_licitacao_veiculo_publicacao_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255))
BEGIN
  DECLARE v_sq_veiculo INT;
  SELECT IFNULL(MAX(t.sq_veiculo), 0) + 1 INTO v_sq_veiculo FROM Veiculo_publicacao_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
  INSERT INTO Veiculo_publicacao_licitacao (nu_cnpj, dt_ano, sq_licitacao, dt_publicacao, tp_publicacao, sq_veiculo)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, dt_publicacao, tp_publicacao, v_sq_veiculo);
END$$

DROP PROCEDURE IF EXISTS pa_Viagem$$
CREATE PROCEDURE pa_Viagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_viagem INT, IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN km_saida INT, IN km_chegada INT, IN ds_observacao TEXT, IN dt_anomes VARCHAR(20), IN sq_veiculo INT)
BEGIN
  UPDATE Viagem t SET
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.dt_saida = dt_saida,
    t.dt_chegada = dt_chegada,
    t.km_saida = km_saida,
    t.km_chegada = km_chegada,
    t.ds_observacao = ds_observacao,
    t.dt_anomes = dt_anomes,
    t.sq_veiculo = sq_veiculo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_viagem = sq_viagem;
END$$

DROP PROCEDURE IF EXISTS pi_Viagem$$
CREATE PROCEDURE pi_Viagem(INOUT sq_viagem INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN dt_saida DATETIME, IN dt_chegada DATETIME, IN km_saida INT, IN km_chegada INT, IN ds_observacao TEXT, IN dt_anomes VARCHAR(20), IN sq_veiculo INT)
BEGIN
  IF IFNULL(sq_viagem, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_viagem), 0) + 1 INTO sq_viagem FROM Viagem t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Viagem (sq_viagem, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, dt_saida, dt_chegada, km_saida, km_chegada, ds_observacao, dt_anomes, sq_veiculo)
  VALUES (sq_viagem, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, dt_saida, dt_chegada, km_saida, km_chegada, ds_observacao, dt_anomes, sq_veiculo);
END$$

DELIMITER ;
