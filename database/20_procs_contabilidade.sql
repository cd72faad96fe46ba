-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of contabilidade.
DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Centro_custo$$
CREATE PROCEDURE pc_Centro_custo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_centrocusto VARCHAR(255), IN cd_centrocustosuperior VARCHAR(255), IN nm_centrocusto VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Centro_custo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (cd_centrocusto IS NULL OR t.cd_centrocusto = cd_centrocusto)
    AND (cd_centrocustosuperior IS NULL OR t.cd_centrocustosuperior = cd_centrocustosuperior)
    AND (nm_centrocusto IS NULL OR t.nm_centrocusto = nm_centrocusto)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_centrocusto, t.nm_centrocusto) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.cd_centrocusto;
END$$

DROP PROCEDURE IF EXISTS pc_Conta_contabil$$
CREATE PROCEDURE pc_Conta_contabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_contacontabil VARCHAR(255), IN fl_natureza VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN cd_fonterecurso2 VARCHAR(255), IN dt_anomes VARCHAR(255), IN dt_desativacao VARCHAR(255), IN cd_bancoretencao VARCHAR(255), IN fl_dividafundadainterna VARCHAR(255), IN fl_dividafundadaexterna VARCHAR(255), IN fl_dividaflutuante VARCHAR(255), IN nm_contacontabil VARCHAR(255), IN cd_contasuperior VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN fl_incorporar VARCHAR(255), IN cd_agencia VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_agenciaretencao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN fl_retencao VARCHAR(255), IN tp_superavit VARCHAR(255), IN nu_sequencialtc VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN nu_contacorrenteretencao VARCHAR(255), IN nu_cnpjretencao VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN nu_sequencialtc2 VARCHAR(255), IN nu_sequencialrfb VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Conta_contabil t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (cd_contacontabil IS NULL OR t.cd_contacontabil = cd_contacontabil)
    AND (fl_natureza IS NULL OR t.fl_natureza = fl_natureza)
    AND (nu_contacorrente IS NULL OR t.nu_contacorrente = nu_contacorrente)
    AND (cd_fonterecurso2 IS NULL OR t.cd_fonterecurso2 = cd_fonterecurso2)
    AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (cd_bancoretencao IS NULL OR t.cd_bancoretencao = cd_bancoretencao)
    AND (fl_dividafundadainterna IS NULL OR t.fl_dividafundadainterna = ix_bit(fl_dividafundadainterna))
    AND (fl_dividafundadaexterna IS NULL OR t.fl_dividafundadaexterna = ix_bit(fl_dividafundadaexterna))
    AND (fl_dividaflutuante IS NULL OR t.fl_dividaflutuante = ix_bit(fl_dividaflutuante))
    AND (nm_contacontabil IS NULL OR t.nm_contacontabil = nm_contacontabil)
    AND (cd_contasuperior IS NULL OR t.cd_contasuperior = cd_contasuperior)
    AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc)
    AND (fl_incorporar IS NULL OR t.fl_incorporar = ix_bit(fl_incorporar))
    AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_agenciaretencao IS NULL OR t.cd_agenciaretencao = cd_agenciaretencao)
    AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (fl_retencao IS NULL OR t.fl_retencao = ix_bit(fl_retencao))
    AND (tp_superavit IS NULL OR t.tp_superavit = tp_superavit)
    AND (nu_sequencialtc IS NULL OR t.nu_sequencialtc = nu_sequencialtc)
    AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
    AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
    AND (nu_contacorrenteretencao IS NULL OR t.nu_contacorrenteretencao = nu_contacorrenteretencao)
    AND (nu_cnpjretencao IS NULL OR t.nu_cnpjretencao = nu_cnpjretencao)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (nu_sequencialtc2 IS NULL OR t.nu_sequencialtc2 = nu_sequencialtc2)
    AND (nu_sequencialrfb IS NULL OR t.nu_sequencialrfb = nu_sequencialrfb)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_contacontabil, t.nu_contacorrente, t.nm_contacontabil, t.nu_cnpjcpffornecredor, t.nu_sequencialtc, t.nu_contacorrenteretencao, t.nu_cnpjretencao, t.nu_sequencialtc2, t.nu_sequencialrfb) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pe_lancamento_item_lancamento$$
CREATE PROCEDURE pe_lancamento_item_lancamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_lancamento VARCHAR(255), IN sq_itemlancamento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR sq_lancamento IS NOT NULL OR sq_itemlancamento IS NOT NULL THEN
    DELETE t FROM Item_lancamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_lancamento IS NULL OR t.sq_lancamento = sq_lancamento)
      AND (sq_itemlancamento IS NULL OR t.sq_itemlancamento = sq_itemlancamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_lancamento_item_lancamento$$
CREATE PROCEDURE pi_lancamento_item_lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lancamento INT, IN sq_evento INT, IN vl_referencia DECIMAL(18,2), IN vl_itemlancamento DECIMAL(18,2), IN dt_vigencia DATETIME, IN qt_parcela INT, IN nu_parcelaatual INT, IN fl_fixo TINYINT(1))
BEGIN
  DECLARE v_sq_itemlancamento INT;
  SELECT IFNULL(MAX(t.sq_itemlancamento), 0) + 1 INTO v_sq_itemlancamento FROM Item_lancamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.sq_lancamento = sq_lancamento;
  INSERT INTO Item_lancamento (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento, dt_vigencia, qt_parcela, nu_parcelaatual, fl_fixo, sq_itemlancamento)
  VALUES (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_evento, vl_referencia, vl_itemlancamento, dt_vigencia, qt_parcela, nu_parcelaatual, fl_fixo, v_sq_itemlancamento);
END$$

DROP PROCEDURE IF EXISTS pa_Lancamento$$
CREATE PROCEDURE pa_Lancamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lancamento INT, IN tp_lancamento VARCHAR(255), IN ds_observacao TEXT, IN qt_diastrabalhados INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN dt_anomes VARCHAR(20), IN dt_anomesadiantamento VARCHAR(20), IN dt_anomessefip VARCHAR(20), IN dt_anomescontabil VARCHAR(20), IN dt_pagamento DATETIME, IN sq_tiporescisao INT, IN fl_calcularimpproporcionais TINYINT(1), IN qt_faltasperaquisitivo INT, IN qt_faltaspervencido INT, IN vl_remuneracaorescisao DECIMAL(18,2), IN fl_simulacao TINYINT(1), IN fl_pronta TINYINT(1), IN vl_remuneracaolicencamaternidade DECIMAL(18,2), IN dt_avisoprevio DATETIME)
BEGIN
  UPDATE Lancamento t SET
    t.tp_lancamento = tp_lancamento,
    t.ds_observacao = ds_observacao,
    t.qt_diastrabalhados = qt_diastrabalhados,
    t.dt_inicio = dt_inicio,
    t.dt_fim = dt_fim,
    t.dt_anomes = dt_anomes,
    t.dt_anomesadiantamento = dt_anomesadiantamento,
    t.dt_anomessefip = dt_anomessefip,
    t.dt_anomescontabil = dt_anomescontabil,
    t.dt_pagamento = dt_pagamento,
    t.sq_tiporescisao = sq_tiporescisao,
    t.fl_calcularimpproporcionais = fl_calcularimpproporcionais,
    t.qt_faltasperaquisitivo = qt_faltasperaquisitivo,
    t.qt_faltaspervencido = qt_faltaspervencido,
    t.vl_remuneracaorescisao = vl_remuneracaorescisao,
    t.fl_simulacao = fl_simulacao,
    t.fl_pronta = fl_pronta,
    t.vl_remuneracaolicencamaternidade = vl_remuneracaolicencamaternidade,
    t.dt_avisoprevio = dt_avisoprevio
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula AND t.sq_lancamento = sq_lancamento;
END$$

DROP PROCEDURE IF EXISTS pe_Lancamento$$
CREATE PROCEDURE pe_Lancamento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN sq_lancamento VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR sq_lancamento IS NOT NULL THEN
    DELETE c FROM Item_lancamento c
    WHERE EXISTS (SELECT 1 FROM Lancamento t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.nu_cpffunc = t.nu_cpffunc AND c.nu_matricula = t.nu_matricula AND c.sq_lancamento = t.sq_lancamento
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_lancamento IS NULL OR t.sq_lancamento = sq_lancamento));
    DELETE t FROM Lancamento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (sq_lancamento IS NULL OR t.sq_lancamento = sq_lancamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Lancamento$$
CREATE PROCEDURE pi_Lancamento(INOUT sq_lancamento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN tp_lancamento VARCHAR(255), IN ds_observacao TEXT, IN qt_diastrabalhados INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN dt_anomes VARCHAR(20), IN dt_anomesadiantamento VARCHAR(20), IN dt_anomessefip VARCHAR(20), IN dt_anomescontabil VARCHAR(20), IN dt_pagamento DATETIME, IN sq_tiporescisao INT, IN fl_calcularimpproporcionais TINYINT(1), IN qt_faltasperaquisitivo INT, IN qt_faltaspervencido INT, IN vl_remuneracaorescisao DECIMAL(18,2), IN fl_simulacao TINYINT(1), IN fl_pronta TINYINT(1), IN vl_remuneracaolicencamaternidade DECIMAL(18,2), IN dt_avisoprevio DATETIME)
BEGIN
  IF IFNULL(sq_lancamento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_lancamento), 0) + 1 INTO sq_lancamento FROM Lancamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cpffunc = nu_cpffunc AND t.nu_matricula = nu_matricula;
  END IF;
  INSERT INTO Lancamento (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, ds_observacao, qt_diastrabalhados, dt_inicio, dt_fim, dt_anomes, dt_anomesadiantamento, dt_anomessefip, dt_anomescontabil, dt_pagamento, sq_tiporescisao, fl_calcularimpproporcionais, qt_faltasperaquisitivo, qt_faltaspervencido, vl_remuneracaorescisao, fl_simulacao, fl_pronta, vl_remuneracaolicencamaternidade, dt_avisoprevio)
  VALUES (sq_lancamento, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_lancamento, ds_observacao, qt_diastrabalhados, dt_inicio, dt_fim, dt_anomes, dt_anomesadiantamento, dt_anomessefip, dt_anomescontabil, dt_pagamento, sq_tiporescisao, fl_calcularimpproporcionais, qt_faltasperaquisitivo, qt_faltaspervencido, vl_remuneracaorescisao, fl_simulacao, fl_pronta, vl_remuneracaolicencamaternidade, dt_avisoprevio);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_lancamento$$
CREATE PROCEDURE pc_Tipo_lancamento(IN busca VARCHAR(255), IN tp_lancamento VARCHAR(255), IN nm_tipolancamento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_lancamento t
  WHERE (tp_lancamento IS NULL OR t.tp_lancamento = tp_lancamento)
    AND (nm_tipolancamento IS NULL OR t.nm_tipolancamento = nm_tipolancamento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_lancamento, t.nm_tipolancamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_lancamento;
END$$

DELIMITER ;
