-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of tributos.
DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Tipo_credito_fundamento$$
CREATE PROCEDURE pc_Tipo_credito_fundamento(IN busca VARCHAR(255), IN sg_uf VARCHAR(255), IN tp_creditofundamento VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipocreditofundamento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_credito_fundamento t
  WHERE (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (tp_creditofundamento IS NULL OR t.tp_creditofundamento = tp_creditofundamento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipocreditofundamento IS NULL OR t.nm_tipocreditofundamento = nm_tipocreditofundamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_creditofundamento, t.nm_tipocreditofundamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sg_uf, t.tp_creditofundamento;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_fundamento_legal$$
CREATE PROCEDURE pc_Tipo_fundamento_legal(IN busca VARCHAR(255), IN tp_fundamento VARCHAR(255), IN nm_tipofundamento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_fundamento_legal t
  WHERE (tp_fundamento IS NULL OR t.tp_fundamento = tp_fundamento)
    AND (nm_tipofundamento IS NULL OR t.nm_tipofundamento = nm_tipofundamento)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_fundamento, t.nm_tipofundamento) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_fundamento;
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_imovel$$
CREATE PROCEDURE pa_Tipo_imovel(IN nu_cnpj VARCHAR(20), IN sq_tipoimovel INT, IN nu_aliquota DECIMAL(18,6), IN nm_tipoimovel VARCHAR(255), IN ds_formulaiptu TEXT, IN fl_rural VARCHAR(20))
BEGIN
  UPDATE Tipo_imovel t SET
    t.nu_aliquota = nu_aliquota,
    t.nm_tipoimovel = nm_tipoimovel,
    t.ds_formulaiptu = ds_formulaiptu,
    t.fl_rural = fl_rural
  WHERE t.sq_tipoimovel = sq_tipoimovel AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_imovel$$
CREATE PROCEDURE pc_Tipo_imovel(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_tipoimovel VARCHAR(255), IN nu_aliquota VARCHAR(255), IN nm_tipoimovel VARCHAR(255), IN ds_formulaiptu VARCHAR(255), IN fl_rural VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_imovel t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
    AND (nu_aliquota IS NULL OR t.nu_aliquota = nu_aliquota)
    AND (nm_tipoimovel IS NULL OR t.nm_tipoimovel = nm_tipoimovel)
    AND (ds_formulaiptu IS NULL OR t.ds_formulaiptu = ds_formulaiptu)
    AND (fl_rural IS NULL OR t.fl_rural = fl_rural)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipoimovel, t.nu_aliquota, t.nm_tipoimovel, t.ds_formulaiptu) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipoimovel, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_imovel$$
CREATE PROCEDURE pe_Tipo_imovel(IN sq_tipoimovel VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_aliquota VARCHAR(255), IN nm_tipoimovel VARCHAR(255), IN ds_formulaiptu VARCHAR(255), IN fl_rural VARCHAR(255))
BEGIN
  IF sq_tipoimovel IS NOT NULL OR nu_cnpj IS NOT NULL OR nu_aliquota IS NOT NULL OR nm_tipoimovel IS NOT NULL OR ds_formulaiptu IS NOT NULL OR fl_rural IS NOT NULL THEN
    DELETE t FROM Tipo_imovel t
    WHERE (sq_tipoimovel IS NULL OR t.sq_tipoimovel = sq_tipoimovel)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (nu_aliquota IS NULL OR t.nu_aliquota = nu_aliquota)
      AND (nm_tipoimovel IS NULL OR t.nm_tipoimovel = nm_tipoimovel)
      AND (ds_formulaiptu IS NULL OR t.ds_formulaiptu = ds_formulaiptu)
      AND (fl_rural IS NULL OR t.fl_rural = fl_rural);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_imovel$$
CREATE PROCEDURE pi_Tipo_imovel(INOUT sq_tipoimovel INT, IN nu_cnpj VARCHAR(20), IN nu_aliquota DECIMAL(18,6), IN nm_tipoimovel VARCHAR(255), IN ds_formulaiptu TEXT, IN fl_rural VARCHAR(20))
BEGIN
  IF IFNULL(sq_tipoimovel, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipoimovel), 0) + 1 INTO sq_tipoimovel FROM Tipo_imovel t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nu_aliquota, nm_tipoimovel, ds_formulaiptu, fl_rural)
  VALUES (sq_tipoimovel, nu_cnpj, nu_aliquota, nm_tipoimovel, ds_formulaiptu, fl_rural);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_refis$$
CREATE PROCEDURE pa_Tipo_refis(IN sq_tiporefis INT, IN nm_tiporefis VARCHAR(255), IN dt_inicial DATETIME, IN dt_final DATETIME, IN nu_percminimoentrada DECIMAL(18,6), IN nu_maximoparcela INT, IN ds_mensagem TEXT, IN nu_cnpj VARCHAR(20), IN vl_minimoparcelafisica DECIMAL(18,2), IN vl_minimoparcelajuridica DECIMAL(18,2), IN dt_emissaoarrecadacao DATETIME, IN vl_minimoentrada DECIMAL(18,2), IN nu_percjurosparcela DECIMAL(18,6), IN qt_diasvencimentoparcela INT, IN vl_minimoparcelaeppme DECIMAL(18,2), IN vl_minimoparcelamei DECIMAL(18,2), IN fl_tiporefis VARCHAR(20))
BEGIN
  -- a blank date box of the screen arrives as the least date (DateTime.MinValue, 0001-01-01): stored blank (NULL)
  SET dt_inicial = NULLIF(dt_inicial, '0001-01-01'), dt_final = NULLIF(dt_final, '0001-01-01'), dt_emissaoarrecadacao = NULLIF(dt_emissaoarrecadacao, '0001-01-01');
  UPDATE Tipo_refis t SET
    t.nm_tiporefis = nm_tiporefis,
    t.dt_inicial = dt_inicial,
    t.dt_final = dt_final,
    t.nu_percminimoentrada = nu_percminimoentrada,
    t.nu_maximoparcela = nu_maximoparcela,
    t.ds_mensagem = ds_mensagem,
    t.vl_minimoparcelafisica = vl_minimoparcelafisica,
    t.vl_minimoparcelajuridica = vl_minimoparcelajuridica,
    t.dt_emissaoarrecadacao = dt_emissaoarrecadacao,
    t.vl_minimoentrada = vl_minimoentrada,
    t.nu_percjurosparcela = nu_percjurosparcela,
    t.qt_diasvencimentoparcela = qt_diasvencimentoparcela,
    t.vl_minimoparcelaeppme = vl_minimoparcelaeppme,
    t.vl_minimoparcelamei = vl_minimoparcelamei,
    t.fl_tiporefis = fl_tiporefis
  WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_refis$$
CREATE PROCEDURE pc_Tipo_refis(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_tiporefis VARCHAR(255), IN nm_tiporefis VARCHAR(255), IN dt_inicial VARCHAR(255), IN dt_final VARCHAR(255), IN nu_percminimoentrada VARCHAR(255), IN nu_maximoparcela VARCHAR(255), IN ds_mensagem VARCHAR(255), IN vl_minimoparcelafisica VARCHAR(255), IN vl_minimoparcelajuridica VARCHAR(255), IN dt_emissaoarrecadacao VARCHAR(255), IN vl_minimoentrada VARCHAR(255), IN nu_percjurosparcela VARCHAR(255), IN qt_diasvencimentoparcela VARCHAR(255), IN vl_minimoparcelaeppme VARCHAR(255), IN vl_minimoparcelamei VARCHAR(255), IN fl_tiporefis VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_refis t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
    AND (nm_tiporefis IS NULL OR t.nm_tiporefis = nm_tiporefis)
    AND (dt_inicial IS NULL OR t.dt_inicial = ix_data(dt_inicial))
    AND (dt_final IS NULL OR t.dt_final = ix_data(dt_final))
    AND (nu_percminimoentrada IS NULL OR t.nu_percminimoentrada = nu_percminimoentrada)
    AND (nu_maximoparcela IS NULL OR t.nu_maximoparcela = nu_maximoparcela)
    AND (ds_mensagem IS NULL OR t.ds_mensagem = ds_mensagem)
    AND (vl_minimoparcelafisica IS NULL OR t.vl_minimoparcelafisica = vl_minimoparcelafisica)
    AND (vl_minimoparcelajuridica IS NULL OR t.vl_minimoparcelajuridica = vl_minimoparcelajuridica)
    AND (dt_emissaoarrecadacao IS NULL OR t.dt_emissaoarrecadacao = ix_data(dt_emissaoarrecadacao))
    AND (vl_minimoentrada IS NULL OR t.vl_minimoentrada = vl_minimoentrada)
    AND (nu_percjurosparcela IS NULL OR t.nu_percjurosparcela = nu_percjurosparcela)
    AND (qt_diasvencimentoparcela IS NULL OR t.qt_diasvencimentoparcela = qt_diasvencimentoparcela)
    AND (vl_minimoparcelaeppme IS NULL OR t.vl_minimoparcelaeppme = vl_minimoparcelaeppme)
    AND (vl_minimoparcelamei IS NULL OR t.vl_minimoparcelamei = vl_minimoparcelamei)
    AND (fl_tiporefis IS NULL OR t.fl_tiporefis = fl_tiporefis)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tiporefis, t.nm_tiporefis, t.nu_percminimoentrada, t.nu_maximoparcela, t.ds_mensagem, t.nu_percjurosparcela) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tiporefis, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_refis$$
CREATE PROCEDURE pe_Tipo_refis(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  IF sq_tiporefis IS NOT NULL OR nu_cnpj IS NOT NULL THEN
    DELETE c FROM Tipo_refis_item_desconto c
    WHERE EXISTS (SELECT 1 FROM Tipo_refis t WHERE c.sq_tiporefis = t.sq_tiporefis AND c.nu_cnpj = t.nu_cnpj
      AND (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE c FROM Tipo_refis_item_parcela c
    WHERE EXISTS (SELECT 1 FROM Tipo_refis t WHERE c.sq_tiporefis = t.sq_tiporefis AND c.nu_cnpj = t.nu_cnpj
      AND (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE c FROM Tipo_refis_juros_parcelamento c
    WHERE EXISTS (SELECT 1 FROM Tipo_refis t WHERE c.sq_tiporefis = t.sq_tiporefis AND c.nu_cnpj = t.nu_cnpj
      AND (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE c FROM Tipo_refis_parcela_fixa c
    WHERE EXISTS (SELECT 1 FROM Tipo_refis t WHERE c.sq_tiporefis = t.sq_tiporefis AND c.nu_cnpj = t.nu_cnpj
      AND (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj));
    DELETE t FROM Tipo_refis t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Tipo_refis$$
CREATE PROCEDURE pi_Tipo_refis(INOUT sq_tiporefis INT, IN nm_tiporefis VARCHAR(255), IN dt_inicial DATETIME, IN dt_final DATETIME, IN nu_percminimoentrada DECIMAL(18,6), IN nu_maximoparcela INT, IN ds_mensagem TEXT, IN nu_cnpj VARCHAR(20), IN vl_minimoparcelafisica DECIMAL(18,2), IN vl_minimoparcelajuridica DECIMAL(18,2), IN dt_emissaoarrecadacao DATETIME, IN vl_minimoentrada DECIMAL(18,2), IN nu_percjurosparcela DECIMAL(18,6), IN qt_diasvencimentoparcela INT, IN vl_minimoparcelaeppme DECIMAL(18,2), IN vl_minimoparcelamei DECIMAL(18,2), IN fl_tiporefis VARCHAR(20))
BEGIN
  -- a blank date box of the screen arrives as the least date (DateTime.MinValue, 0001-01-01): stored blank (NULL)
  SET dt_inicial = NULLIF(dt_inicial, '0001-01-01'), dt_final = NULLIF(dt_final, '0001-01-01'), dt_emissaoarrecadacao = NULLIF(dt_emissaoarrecadacao, '0001-01-01');
  IF IFNULL(sq_tiporefis, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tiporefis), 0) + 1 INTO sq_tiporefis FROM Tipo_refis t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Tipo_refis (sq_tiporefis, nm_tiporefis, dt_inicial, dt_final, nu_percminimoentrada, nu_maximoparcela, ds_mensagem, nu_cnpj, vl_minimoparcelafisica, vl_minimoparcelajuridica, dt_emissaoarrecadacao, vl_minimoentrada, nu_percjurosparcela, qt_diasvencimentoparcela, vl_minimoparcelaeppme, vl_minimoparcelamei, fl_tiporefis)
  VALUES (sq_tiporefis, nm_tiporefis, dt_inicial, dt_final, nu_percminimoentrada, nu_maximoparcela, ds_mensagem, nu_cnpj, vl_minimoparcelafisica, vl_minimoparcelajuridica, dt_emissaoarrecadacao, vl_minimoentrada, nu_percjurosparcela, qt_diasvencimentoparcela, vl_minimoparcelaeppme, vl_minimoparcelamei, fl_tiporefis);
END$$

DROP PROCEDURE IF EXISTS pa_tipo_refis_tipo_refis_item_desconto$$
CREATE PROCEDURE pa_tipo_refis_tipo_refis_item_desconto(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_percentual DECIMAL(18,6), IN sq_itemdesconto INT)
BEGIN
  UPDATE Tipo_refis_item_desconto t SET
    t.qt_parcela = qt_parcela,
    t.nu_percentual = nu_percentual
  WHERE t.sq_itemdesconto = sq_itemdesconto AND t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_refis_Tipo_refis_item_desconto$$
CREATE PROCEDURE pc_Tipo_refis_Tipo_refis_item_desconto(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_itemdesconto VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_refis_item_desconto t
  WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_itemdesconto IS NULL OR t.sq_itemdesconto = sq_itemdesconto)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_itemdesconto, t.sq_tiporefis, t.nu_percentual) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_itemdesconto, t.sq_tiporefis, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_tipo_refis_tipo_refis_item_desconto$$
CREATE PROCEDURE pe_tipo_refis_tipo_refis_item_desconto(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_itemdesconto VARCHAR(255))
BEGIN
  IF sq_tiporefis IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_itemdesconto IS NOT NULL THEN
    DELETE t FROM Tipo_refis_item_desconto t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_itemdesconto IS NULL OR t.sq_itemdesconto = sq_itemdesconto);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_tipo_refis_tipo_refis_item_desconto$$
CREATE PROCEDURE pi_tipo_refis_tipo_refis_item_desconto(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_percentual DECIMAL(18,6))
BEGIN
  DECLARE v_sq_itemdesconto INT;
  SELECT IFNULL(MAX(t.sq_itemdesconto), 0) + 1 INTO v_sq_itemdesconto FROM Tipo_refis_item_desconto t WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Tipo_refis_item_desconto (sq_tiporefis, nu_cnpj, qt_parcela, nu_percentual, sq_itemdesconto)
  VALUES (sq_tiporefis, nu_cnpj, qt_parcela, nu_percentual, v_sq_itemdesconto);
END$$

DROP PROCEDURE IF EXISTS pa_tipo_refis_tipo_refis_item_parcela$$
CREATE PROCEDURE pa_tipo_refis_tipo_refis_item_parcela(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_valor DECIMAL(18,6), IN sq_itemparcela INT)
BEGIN
  UPDATE Tipo_refis_item_parcela t SET
    t.qt_parcela = qt_parcela,
    t.nu_valor = nu_valor
  WHERE t.sq_itemparcela = sq_itemparcela AND t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_refis_Tipo_refis_item_parcela$$
CREATE PROCEDURE pc_Tipo_refis_Tipo_refis_item_parcela(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_itemparcela VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_refis_item_parcela t
  WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_itemparcela IS NULL OR t.sq_itemparcela = sq_itemparcela)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_itemparcela, t.sq_tiporefis, t.nu_valor) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_itemparcela, t.sq_tiporefis, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_tipo_refis_tipo_refis_item_parcela$$
CREATE PROCEDURE pe_tipo_refis_tipo_refis_item_parcela(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_itemparcela VARCHAR(255))
BEGIN
  IF sq_tiporefis IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_itemparcela IS NOT NULL THEN
    DELETE t FROM Tipo_refis_item_parcela t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_itemparcela IS NULL OR t.sq_itemparcela = sq_itemparcela);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_tipo_refis_tipo_refis_item_parcela$$
CREATE PROCEDURE pi_tipo_refis_tipo_refis_item_parcela(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_valor DECIMAL(18,6))
BEGIN
  DECLARE v_sq_itemparcela INT;
  SELECT IFNULL(MAX(t.sq_itemparcela), 0) + 1 INTO v_sq_itemparcela FROM Tipo_refis_item_parcela t WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Tipo_refis_item_parcela (sq_tiporefis, nu_cnpj, qt_parcela, nu_valor, sq_itemparcela)
  VALUES (sq_tiporefis, nu_cnpj, qt_parcela, nu_valor, v_sq_itemparcela);
END$$

DROP PROCEDURE IF EXISTS pa_tipo_refis_tipo_refis_juros_parcelamento$$
CREATE PROCEDURE pa_tipo_refis_tipo_refis_juros_parcelamento(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_percentualjuros VARCHAR(255), IN sq_jurosparcelamento INT)
BEGIN
  UPDATE Tipo_refis_juros_parcelamento t SET
    t.qt_parcela = qt_parcela,
    t.nu_percentualjuros = nu_percentualjuros
  WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj AND t.sq_jurosparcelamento = sq_jurosparcelamento;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_refis_Tipo_refis_juros_parcelamento$$
CREATE PROCEDURE pc_Tipo_refis_Tipo_refis_juros_parcelamento(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_jurosparcelamento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_refis_juros_parcelamento t
  WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_jurosparcelamento IS NULL OR t.sq_jurosparcelamento = sq_jurosparcelamento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tiporefis, t.sq_jurosparcelamento, t.nu_percentualjuros) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tiporefis, t.nu_cnpj, t.sq_jurosparcelamento;
END$$

DROP PROCEDURE IF EXISTS pe_tipo_refis_tipo_refis_juros_parcelamento$$
CREATE PROCEDURE pe_tipo_refis_tipo_refis_juros_parcelamento(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_jurosparcelamento VARCHAR(255))
BEGIN
  IF sq_tiporefis IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_jurosparcelamento IS NOT NULL THEN
    DELETE t FROM Tipo_refis_juros_parcelamento t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_jurosparcelamento IS NULL OR t.sq_jurosparcelamento = sq_jurosparcelamento);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_tipo_refis_tipo_refis_juros_parcelamento$$
CREATE PROCEDURE pi_tipo_refis_tipo_refis_juros_parcelamento(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN qt_parcela INT, IN nu_percentualjuros VARCHAR(255))
BEGIN
  DECLARE v_sq_jurosparcelamento INT;
  SELECT IFNULL(MAX(t.sq_jurosparcelamento), 0) + 1 INTO v_sq_jurosparcelamento FROM Tipo_refis_juros_parcelamento t WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Tipo_refis_juros_parcelamento (sq_tiporefis, nu_cnpj, qt_parcela, nu_percentualjuros, sq_jurosparcelamento)
  VALUES (sq_tiporefis, nu_cnpj, qt_parcela, nu_percentualjuros, v_sq_jurosparcelamento);
END$$

DROP PROCEDURE IF EXISTS pa_tipo_refis_tipo_refis_parcela_fixa$$
CREATE PROCEDURE pa_tipo_refis_tipo_refis_parcela_fixa(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN dt_parcelafixa DATETIME, IN sq_parcelafixa INT)
BEGIN
  UPDATE Tipo_refis_parcela_fixa t SET
    t.dt_parcelafixa = dt_parcelafixa
  WHERE t.sq_parcelafixa = sq_parcelafixa AND t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_refis_Tipo_refis_parcela_fixa$$
CREATE PROCEDURE pc_Tipo_refis_Tipo_refis_parcela_fixa(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255), IN sq_parcelafixa VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_refis_parcela_fixa t
  WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_parcelafixa IS NULL OR t.sq_parcelafixa = sq_parcelafixa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_parcelafixa, t.sq_tiporefis) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_parcelafixa, t.sq_tiporefis, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_tipo_refis_tipo_refis_parcela_fixa$$
CREATE PROCEDURE pe_tipo_refis_tipo_refis_parcela_fixa(IN sq_tiporefis VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_parcelafixa VARCHAR(255))
BEGIN
  IF sq_tiporefis IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_parcelafixa IS NOT NULL THEN
    DELETE t FROM Tipo_refis_parcela_fixa t
    WHERE (sq_tiporefis IS NULL OR t.sq_tiporefis = sq_tiporefis)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_parcelafixa IS NULL OR t.sq_parcelafixa = sq_parcelafixa);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_tipo_refis_tipo_refis_parcela_fixa$$
CREATE PROCEDURE pi_tipo_refis_tipo_refis_parcela_fixa(IN sq_tiporefis INT, IN nu_cnpj VARCHAR(20), IN dt_parcelafixa DATETIME)
BEGIN
  DECLARE v_sq_parcelafixa INT;
  SELECT IFNULL(MAX(t.sq_parcelafixa), 0) + 1 INTO v_sq_parcelafixa FROM Tipo_refis_parcela_fixa t WHERE t.sq_tiporefis = sq_tiporefis AND t.nu_cnpj = nu_cnpj;
  INSERT INTO Tipo_refis_parcela_fixa (sq_tiporefis, nu_cnpj, dt_parcelafixa, sq_parcelafixa)
  VALUES (sq_tiporefis, nu_cnpj, dt_parcelafixa, v_sq_parcelafixa);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_servico$$
CREATE PROCEDURE pc_Tipo_servico(IN busca VARCHAR(255), IN tp_servico VARCHAR(255), IN nm_tiposervico VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_servico t
  WHERE (tp_servico IS NULL OR t.tp_servico = tp_servico)
    AND (nm_tiposervico IS NULL OR t.nm_tiposervico = nm_tiposervico)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_servico, t.nm_tiposervico) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_servico;
END$$

DROP PROCEDURE IF EXISTS pc_Tributo$$
CREATE PROCEDURE pc_Tributo(IN busca VARCHAR(255), IN sq_tributo VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nm_tributo VARCHAR(255), IN ds_sigla VARCHAR(255), IN tp_tributo VARCHAR(255), IN fl_tributo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tributo t
  WHERE (sq_tributo IS NULL OR t.sq_tributo = sq_tributo)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (nm_tributo IS NULL OR t.nm_tributo = nm_tributo)
    AND (ds_sigla IS NULL OR t.ds_sigla = ds_sigla)
    AND (tp_tributo IS NULL OR t.tp_tributo = tp_tributo)
    AND (fl_tributo IS NULL OR t.fl_tributo = fl_tributo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tributo, t.nm_tributo, t.ds_sigla) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tributo, t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pa_tributo_externo_tributo_externo_item_receita$$
CREATE PROCEDURE pa_tributo_externo_tributo_externo_item_receita(IN cd_itemreceita VARCHAR(255), IN cd_itemreceitadividaativa VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceitadividaativamultajuros VARCHAR(255), IN cd_itemreceitamultajuros VARCHAR(255), IN sq_tributoexterno INT)
BEGIN
  UPDATE Tributo_externo_item_receita t SET
    t.cd_itemreceita = cd_itemreceita,
    t.cd_itemreceitadividaativa = cd_itemreceitadividaativa,
    t.cd_itemreceitadividaativamultajuros = cd_itemreceitadividaativamultajuros,
    t.cd_itemreceitamultajuros = cd_itemreceitamultajuros
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_tributoexterno = sq_tributoexterno;
END$$

DROP PROCEDURE IF EXISTS pi_tributo_externo_tributo_externo_item_receita$$
CREATE PROCEDURE pi_tributo_externo_tributo_externo_item_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributoexterno INT, IN cd_itemreceita VARCHAR(255), IN cd_itemreceitadividaativa VARCHAR(255), IN cd_itemreceitadividaativamultajuros VARCHAR(255), IN cd_itemreceitamultajuros VARCHAR(255))
BEGIN
  INSERT INTO Tributo_externo_item_receita (nu_cnpj, dt_ano, sq_tributoexterno, cd_itemreceita, cd_itemreceitadividaativa, cd_itemreceitadividaativamultajuros, cd_itemreceitamultajuros)
  VALUES (nu_cnpj, dt_ano, sq_tributoexterno, cd_itemreceita, cd_itemreceitadividaativa, cd_itemreceitadividaativamultajuros, cd_itemreceitamultajuros);
END$$

DROP PROCEDURE IF EXISTS pa_economico_veiculo_economico$$
CREATE PROCEDURE pa_economico_veiculo_economico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN sq_veiculo INT, IN nu_placa VARCHAR(255), IN ds_cor TEXT, IN nu_chassi VARCHAR(255), IN nu_cnpjcooperativa VARCHAR(30), IN tp_transporte INT, IN nu_renavam VARCHAR(255), IN dt_anofabricacao INT, IN dt_anomodelo INT, IN nm_modelo VARCHAR(255), IN tp_marca VARCHAR(255), IN sq_contribuintecondutoraux INT, IN ds_observacao TEXT, IN ds_veiculo TEXT, IN nu_autorizacaomunicipio VARCHAR(255), IN nu_autorizacaodetran VARCHAR(255), IN fl_combustivel VARCHAR(20))
BEGIN
  UPDATE Veiculo_economico t SET
    t.nu_placa = nu_placa,
    t.ds_cor = ds_cor,
    t.nu_chassi = nu_chassi,
    t.nu_cnpjcooperativa = nu_cnpjcooperativa,
    t.tp_transporte = tp_transporte,
    t.nu_renavam = nu_renavam,
    t.dt_anofabricacao = dt_anofabricacao,
    t.dt_anomodelo = dt_anomodelo,
    t.nm_modelo = nm_modelo,
    t.tp_marca = tp_marca,
    t.sq_contribuintecondutoraux = sq_contribuintecondutoraux,
    t.ds_observacao = ds_observacao,
    t.ds_veiculo = ds_veiculo,
    t.nu_autorizacaomunicipio = nu_autorizacaomunicipio,
    t.nu_autorizacaodetran = nu_autorizacaodetran,
    t.fl_combustivel = fl_combustivel
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_veiculo = sq_veiculo AND t.sq_economico = sq_economico;
END$$

DROP PROCEDURE IF EXISTS pe_economico_veiculo_economico$$
CREATE PROCEDURE pe_economico_veiculo_economico(IN sq_economico VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_veiculo VARCHAR(255))
BEGIN
  IF sq_economico IS NOT NULL OR nu_cnpj IS NOT NULL OR sq_veiculo IS NOT NULL THEN
    DELETE t FROM Veiculo_economico t
    WHERE (sq_economico IS NULL OR t.sq_economico = sq_economico)
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_economico_veiculo_economico$$
CREATE PROCEDURE pi_economico_veiculo_economico(IN sq_economico INT, IN nu_cnpj VARCHAR(20), IN nu_placa VARCHAR(255), IN ds_cor TEXT, IN nu_chassi VARCHAR(255), IN nu_cnpjcooperativa VARCHAR(30), IN tp_transporte INT, IN nu_renavam VARCHAR(255), IN dt_anofabricacao INT, IN dt_anomodelo INT, IN nm_modelo VARCHAR(255), IN tp_marca VARCHAR(255), IN sq_contribuintecondutoraux INT, IN ds_observacao TEXT, IN ds_veiculo TEXT, IN nu_autorizacaomunicipio VARCHAR(255), IN nu_autorizacaodetran VARCHAR(255), IN fl_combustivel VARCHAR(20))
BEGIN
  DECLARE v_sq_veiculo INT;
  SELECT IFNULL(MAX(t.sq_veiculo), 0) + 1 INTO v_sq_veiculo FROM Veiculo_economico t WHERE t.nu_cnpj = nu_cnpj AND t.sq_economico = sq_economico;
  INSERT INTO Veiculo_economico (sq_economico, nu_cnpj, nu_placa, ds_cor, nu_chassi, nu_cnpjcooperativa, tp_transporte, nu_renavam, dt_anofabricacao, dt_anomodelo, nm_modelo, tp_marca, sq_contribuintecondutoraux, ds_observacao, ds_veiculo, nu_autorizacaomunicipio, nu_autorizacaodetran, fl_combustivel, sq_veiculo)
  VALUES (sq_economico, nu_cnpj, nu_placa, ds_cor, nu_chassi, nu_cnpjcooperativa, tp_transporte, nu_renavam, dt_anofabricacao, dt_anomodelo, nm_modelo, tp_marca, sq_contribuintecondutoraux, ds_observacao, ds_veiculo, nu_autorizacaomunicipio, nu_autorizacaodetran, fl_combustivel, v_sq_veiculo);
END$$

DELIMITER ;
