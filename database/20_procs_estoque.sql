-- Generic procedures (pi_/pa_/pe_/pc_/_Existe) of the business-rule classes of estoque.
DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Almoxarifado$$
CREATE PROCEDURE pc_Almoxarifado(IN busca VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_almoxarifado VARCHAR(255), IN tp_almoxarifado VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Almoxarifado t
  WHERE (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
    AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_almoxarifado IS NULL OR t.nm_almoxarifado = nm_almoxarifado)
    AND (tp_almoxarifado IS NULL OR t.tp_almoxarifado = tp_almoxarifado)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_almoxarifado, t.nm_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_almoxarifado;
END$$

DROP PROCEDURE IF EXISTS pc_Almoxarifado_Almoxarifado_grupo$$
CREATE PROCEDURE pc_Almoxarifado_Almoxarifado_grupo(IN nu_cnpj VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN busca VARCHAR(255), IN cd_grupo VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Almoxarifado_grupo t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
    AND (cd_grupo IS NULL OR t.cd_grupo = cd_grupo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_almoxarifado, t.cd_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_almoxarifado, t.cd_grupo;
END$$

DROP PROCEDURE IF EXISTS pa_Avaria$$
CREATE PROCEDURE pa_Avaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN sq_avaria INT, IN dt_avaria DATETIME, IN tp_avaria VARCHAR(255), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Avaria t SET
    t.dt_avaria = dt_avaria,
    t.tp_avaria = tp_avaria,
    t.ds_motivo = ds_motivo,
    t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado AND t.sq_avaria = sq_avaria;
END$$

DROP PROCEDURE IF EXISTS pe_Avaria$$
CREATE PROCEDURE pe_Avaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN sq_avaria VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_almoxarifado IS NOT NULL OR sq_avaria IS NOT NULL THEN
    -- os itens voltam ao estoque antes de sair
    CALL pd_Almoxarifado_DevolverItemAvaria(nu_cnpj, dt_ano, sq_avaria, sq_almoxarifado, NULL, NULL);
    DELETE c FROM Item_avaria c
    WHERE EXISTS (SELECT 1 FROM Avaria t WHERE c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.sq_almoxarifado = t.sq_almoxarifado AND c.sq_avaria = t.sq_avaria
      AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (sq_avaria IS NULL OR t.sq_avaria = sq_avaria));
    DELETE t FROM Avaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (sq_avaria IS NULL OR t.sq_avaria = sq_avaria);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Avaria$$
CREATE PROCEDURE pi_Avaria(INOUT sq_avaria INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN dt_avaria DATETIME, IN tp_avaria VARCHAR(255), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  IF IFNULL(sq_avaria, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_avaria), 0) + 1 INTO sq_avaria FROM Avaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado;
  END IF;
  INSERT INTO Avaria (sq_avaria, nu_cnpj, dt_ano, sq_almoxarifado, dt_avaria, tp_avaria, ds_motivo, dt_anomes)
  VALUES (sq_avaria, nu_cnpj, dt_ano, sq_almoxarifado, dt_avaria, tp_avaria, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pi_baixa_requisicao_baixa_item_requisicao$$
CREATE PROCEDURE pi_baixa_requisicao_baixa_item_requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN qt_atendida DECIMAL(18,4))
BEGIN
  INSERT INTO Baixa_item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto, qt_atendida)
  VALUES (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto, qt_atendida);
  -- a saída do estoque na data da baixa
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, (SELECT b.dt_baixa FROM Baixa_requisicao b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
        AND b.sq_requisicao = sq_requisicao AND b.sq_almoxarifado = sq_almoxarifado), qt_atendida, NULL, 'Requisicao', sq_almoxarifado, nu_lote, @sq_movimentacao);
END$$

DROP PROCEDURE IF EXISTS pe_Estorno_baixa_item_requisicao$$
CREATE PROCEDURE pe_Estorno_baixa_item_requisicao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_requisicao VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN nu_lote VARCHAR(255), IN sq_produto VARCHAR(255), IN dt_estorno VARCHAR(255), IN ds_motivo VARCHAR(255), IN dt_anomes VARCHAR(255), IN qt_estorno VARCHAR(255))
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_cnpj, v_ano, v_lote VARCHAR(60);
  DECLARE v_req, v_almox, v_prod INT;
  DECLARE v_data DATETIME;
  DECLARE v_qt DECIMAL(18,4);
  DECLARE c CURSOR FOR SELECT t.nu_cnpj, t.dt_ano, t.sq_requisicao, t.sq_almoxarifado, t.nu_lote, t.sq_produto, t.dt_estorno, t.qt_estorno
    FROM Estorno_baixa_item_requisicao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano) AND (sq_requisicao IS NULL OR t.sq_requisicao = sq_requisicao)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado) AND (nu_lote IS NULL OR t.nu_lote = nu_lote) AND (sq_produto IS NULL OR t.sq_produto = sq_produto);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_requisicao IS NOT NULL OR sq_almoxarifado IS NOT NULL OR nu_lote IS NOT NULL OR sq_produto IS NOT NULL OR dt_estorno IS NOT NULL OR ds_motivo IS NOT NULL OR dt_anomes IS NOT NULL OR qt_estorno IS NOT NULL THEN
    -- o estorno desfeito tira do estoque o que tinha voltado
    OPEN c;
    estornos: LOOP
      FETCH c INTO v_cnpj, v_ano, v_req, v_almox, v_lote, v_prod, v_data, v_qt;
      IF v_fim = 1 THEN LEAVE estornos; END IF;
      CALL pd_GravarMovimentacaoProduto(v_cnpj, v_ano, v_prod, v_data, -v_qt, NULL, 'Estorno', v_almox, v_lote, @sq_movimentacao);
    END LOOP;
    CLOSE c;
    DELETE t FROM Estorno_baixa_item_requisicao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_requisicao IS NULL OR t.sq_requisicao = sq_requisicao)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto)
      AND (dt_estorno IS NULL OR t.dt_estorno = ix_data(dt_estorno))
      AND (ds_motivo IS NULL OR t.ds_motivo = ds_motivo)
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (qt_estorno IS NULL OR t.qt_estorno = qt_estorno);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Estorno_baixa_item_requisicao$$
CREATE PROCEDURE pi_Estorno_baixa_item_requisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_requisicao INT, IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN dt_estorno DATETIME, IN ds_motivo TEXT, IN dt_anomes VARCHAR(20), IN qt_estorno DECIMAL(18,4))
BEGIN
  INSERT INTO Estorno_baixa_item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto, dt_estorno, ds_motivo, dt_anomes, qt_estorno)
  VALUES (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto, dt_estorno, ds_motivo, dt_anomes, qt_estorno);
  -- o que volta ao estoque na data do estorno
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, dt_estorno, qt_estorno, NULL, 'Estorno', sq_almoxarifado, nu_lote, @sq_movimentacao);
END$$

DROP PROCEDURE IF EXISTS pa_avaria_item_avaria$$
CREATE PROCEDURE pa_avaria_item_avaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_avaria INT, IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN qt_avaria DECIMAL(18,4))
BEGIN
  -- o estoque leva a diferença da quantidade
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, (SELECT a.dt_avaria FROM Avaria a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
        AND a.sq_almoxarifado = sq_almoxarifado AND a.sq_avaria = sq_avaria),
        qt_avaria - (SELECT IFNULL(SUM(i.qt_avaria), 0) FROM Item_avaria i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_avaria = sq_avaria
                     AND i.sq_almoxarifado = sq_almoxarifado AND i.nu_lote = nu_lote AND i.sq_produto = sq_produto),
        NULL, 'Avaria', sq_almoxarifado, nu_lote, @sq_movimentacao);
  UPDATE Item_avaria t SET
    t.qt_avaria = qt_avaria
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_avaria = sq_avaria AND t.sq_almoxarifado = sq_almoxarifado AND t.nu_lote = nu_lote AND t.sq_produto = sq_produto;
END$$

DROP PROCEDURE IF EXISTS pe_avaria_item_avaria$$
CREATE PROCEDURE pe_avaria_item_avaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_avaria VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN nu_lote VARCHAR(255), IN sq_produto VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_avaria IS NOT NULL OR sq_almoxarifado IS NOT NULL OR nu_lote IS NOT NULL OR sq_produto IS NOT NULL THEN
    -- o que sai da avaria volta ao estoque (uma saída de avaria negativa)
    CALL pd_Almoxarifado_DevolverItemAvaria(nu_cnpj, dt_ano, sq_avaria, sq_almoxarifado, nu_lote, sq_produto);
    DELETE t FROM Item_avaria t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_avaria IS NULL OR t.sq_avaria = sq_avaria)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_avaria_item_avaria$$
CREATE PROCEDURE pi_avaria_item_avaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_avaria INT, IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN qt_avaria DECIMAL(18,4))
BEGIN
  INSERT INTO Item_avaria (nu_cnpj, dt_ano, sq_avaria, sq_almoxarifado, nu_lote, sq_produto, qt_avaria)
  VALUES (nu_cnpj, dt_ano, sq_avaria, sq_almoxarifado, nu_lote, sq_produto, qt_avaria);
  -- a saída do estoque na data da avaria
  CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, sq_produto, (SELECT a.dt_avaria FROM Avaria a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
        AND a.sq_almoxarifado = sq_almoxarifado AND a.sq_avaria = sq_avaria), qt_avaria, NULL, 'Avaria', sq_almoxarifado, nu_lote, @sq_movimentacao);
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_almoxarifado$$
CREATE PROCEDURE pc_Parametros_almoxarifado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN fl_alertaestoqueminimo VARCHAR(255), IN fl_alertaprodutoavencer VARCHAR(255), IN fl_iteminventariozerado VARCHAR(255), IN fl_utilizarempenhosemsaldodisponivel VARCHAR(255), IN fl_requisicaofracionada VARCHAR(255), IN fl_integracaoempenho VARCHAR(255), IN ds_jsonadministradores VARCHAR(255), IN fl_exibirprodutopossuisaldoestoque VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Parametros_almoxarifado t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (fl_alertaestoqueminimo IS NULL OR t.fl_alertaestoqueminimo = ix_bit(fl_alertaestoqueminimo))
    AND (fl_alertaprodutoavencer IS NULL OR t.fl_alertaprodutoavencer = ix_bit(fl_alertaprodutoavencer))
    AND (fl_iteminventariozerado IS NULL OR t.fl_iteminventariozerado = ix_bit(fl_iteminventariozerado))
    AND (fl_utilizarempenhosemsaldodisponivel IS NULL OR t.fl_utilizarempenhosemsaldodisponivel = ix_bit(fl_utilizarempenhosemsaldodisponivel))
    AND (fl_requisicaofracionada IS NULL OR t.fl_requisicaofracionada = ix_bit(fl_requisicaofracionada))
    AND (fl_integracaoempenho IS NULL OR t.fl_integracaoempenho = ix_bit(fl_integracaoempenho))
    AND (ds_jsonadministradores IS NULL OR t.ds_jsonadministradores = ds_jsonadministradores)
    AND (fl_exibirprodutopossuisaldoestoque IS NULL OR t.fl_exibirprodutopossuisaldoestoque = ix_bit(fl_exibirprodutopossuisaldoestoque))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.ds_jsonadministradores) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pi_Produto$$
CREATE PROCEDURE pi_Produto(INOUT sq_produto INT, IN nu_cnpj VARCHAR(20), IN nm_produto VARCHAR(255), IN ds_produto TEXT, IN cd_grupo VARCHAR(255), IN sg_unidade VARCHAR(20), IN dt_alteracao DATETIME, IN dt_desativacao DATETIME, IN fl_migracao TINYINT(1), IN sq_unidade INT)
BEGIN
  IF IFNULL(sq_produto, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_produto), 0) + 1 INTO sq_produto FROM Produto t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, ds_produto, cd_grupo, sg_unidade, dt_alteracao, dt_desativacao, fl_migracao, sq_unidade)
  VALUES (sq_produto, nu_cnpj, nm_produto, ds_produto, cd_grupo, sg_unidade, dt_alteracao, dt_desativacao, fl_migracao, sq_unidade);
END$$

DROP PROCEDURE IF EXISTS pa_Produto_almoxarifado$$
CREATE PROCEDURE pa_Produto_almoxarifado(IN nu_cnpj VARCHAR(20), IN sq_produto INT, IN nu_prateleira VARCHAR(255), IN fl_perecivel TINYINT(1), IN nu_codbarras VARCHAR(255), IN qt_minima INT, IN qt_pesoliquido DECIMAL(18,4), IN qt_pesobruto DECIMAL(18,4), IN cd_externo VARCHAR(255), IN nu_diasantesvencimento INT, IN fl_enviaralerta TINYINT(1), IN sq_unidade INT, IN qt_unidadesaida DECIMAL(18,4), IN tp_financiamento VARCHAR(255), IN cd_catmat VARCHAR(255))
BEGIN
  UPDATE Produto_almoxarifado t SET
    t.nu_prateleira = nu_prateleira,
    t.fl_perecivel = fl_perecivel,
    t.nu_codbarras = nu_codbarras,
    t.qt_minima = qt_minima,
    t.qt_pesoliquido = qt_pesoliquido,
    t.qt_pesobruto = qt_pesobruto,
    t.cd_externo = cd_externo,
    t.nu_diasantesvencimento = nu_diasantesvencimento,
    t.fl_enviaralerta = fl_enviaralerta,
    t.sq_unidade = sq_unidade,
    t.qt_unidadesaida = qt_unidadesaida,
    t.tp_financiamento = tp_financiamento,
    t.cd_catmat = cd_catmat
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_produto = sq_produto;
END$$

DROP PROCEDURE IF EXISTS pe_Produto_almoxarifado$$
CREATE PROCEDURE pe_Produto_almoxarifado(IN nu_cnpj VARCHAR(255), IN sq_produto VARCHAR(255), IN nu_prateleira VARCHAR(255), IN fl_perecivel VARCHAR(255), IN nu_codbarras VARCHAR(255), IN qt_minima VARCHAR(255), IN qt_pesoliquido VARCHAR(255), IN qt_pesobruto VARCHAR(255), IN cd_externo VARCHAR(255), IN nu_diasantesvencimento VARCHAR(255), IN fl_enviaralerta VARCHAR(255), IN sq_unidade VARCHAR(255), IN qt_unidadesaida VARCHAR(255), IN tp_financiamento VARCHAR(255), IN cd_catmat VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_produto IS NOT NULL OR nu_prateleira IS NOT NULL OR fl_perecivel IS NOT NULL OR nu_codbarras IS NOT NULL OR qt_minima IS NOT NULL OR qt_pesoliquido IS NOT NULL OR qt_pesobruto IS NOT NULL OR cd_externo IS NOT NULL OR nu_diasantesvencimento IS NOT NULL OR fl_enviaralerta IS NOT NULL OR sq_unidade IS NOT NULL OR qt_unidadesaida IS NOT NULL OR tp_financiamento IS NOT NULL OR cd_catmat IS NOT NULL THEN
    DELETE t FROM Produto_almoxarifado t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto)
      AND (nu_prateleira IS NULL OR t.nu_prateleira = nu_prateleira)
      AND (fl_perecivel IS NULL OR t.fl_perecivel = ix_bit(fl_perecivel))
      AND (nu_codbarras IS NULL OR t.nu_codbarras = nu_codbarras)
      AND (qt_minima IS NULL OR t.qt_minima = qt_minima)
      AND (qt_pesoliquido IS NULL OR t.qt_pesoliquido = qt_pesoliquido)
      AND (qt_pesobruto IS NULL OR t.qt_pesobruto = qt_pesobruto)
      AND (cd_externo IS NULL OR t.cd_externo = cd_externo)
      AND (nu_diasantesvencimento IS NULL OR t.nu_diasantesvencimento = nu_diasantesvencimento)
      AND (fl_enviaralerta IS NULL OR t.fl_enviaralerta = ix_bit(fl_enviaralerta))
      AND (sq_unidade IS NULL OR t.sq_unidade = sq_unidade)
      AND (qt_unidadesaida IS NULL OR t.qt_unidadesaida = qt_unidadesaida)
      AND (tp_financiamento IS NULL OR t.tp_financiamento = tp_financiamento)
      AND (cd_catmat IS NULL OR t.cd_catmat = cd_catmat);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pi_Produto_almoxarifado$$
CREATE PROCEDURE pi_Produto_almoxarifado(IN nu_cnpj VARCHAR(20), IN sq_produto INT, IN nu_prateleira VARCHAR(255), IN fl_perecivel TINYINT(1), IN nu_codbarras VARCHAR(255), IN qt_minima INT, IN qt_pesoliquido DECIMAL(18,4), IN qt_pesobruto DECIMAL(18,4), IN cd_externo VARCHAR(255), IN nu_diasantesvencimento INT, IN fl_enviaralerta TINYINT(1), IN sq_unidade INT, IN qt_unidadesaida DECIMAL(18,4), IN tp_financiamento VARCHAR(255), IN cd_catmat VARCHAR(255))
BEGIN
  INSERT INTO Produto_almoxarifado (nu_cnpj, sq_produto, nu_prateleira, fl_perecivel, nu_codbarras, qt_minima, qt_pesoliquido, qt_pesobruto, cd_externo, nu_diasantesvencimento, fl_enviaralerta, sq_unidade, qt_unidadesaida, tp_financiamento, cd_catmat)
  VALUES (nu_cnpj, sq_produto, nu_prateleira, fl_perecivel, nu_codbarras, qt_minima, qt_pesoliquido, qt_pesobruto, cd_externo, nu_diasantesvencimento, fl_enviaralerta, sq_unidade, qt_unidadesaida, tp_financiamento, cd_catmat);
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_entrada$$
CREATE PROCEDURE pc_Tipo_entrada(IN busca VARCHAR(255), IN tp_entrada VARCHAR(255), IN dt_desativacao VARCHAR(255), IN nm_tipoentrada VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_entrada t
  WHERE (tp_entrada IS NULL OR t.tp_entrada = tp_entrada)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (nm_tipoentrada IS NULL OR t.nm_tipoentrada = nm_tipoentrada)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.tp_entrada, t.nm_tipoentrada) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_entrada;
END$$

DROP PROCEDURE IF EXISTS pc_Unidade_medida$$
CREATE PROCEDURE pc_Unidade_medida(IN busca VARCHAR(255), IN sq_unidade VARCHAR(255), IN nm_unidade VARCHAR(255), IN sg_unidade VARCHAR(255), IN fl_divisivel VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Unidade_medida t
  WHERE (sq_unidade IS NULL OR t.sq_unidade = sq_unidade)
    AND (nm_unidade IS NULL OR t.nm_unidade = nm_unidade)
    AND (sg_unidade IS NULL OR t.sg_unidade = sg_unidade)
    AND (fl_divisivel IS NULL OR t.fl_divisivel = ix_bit(fl_divisivel))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_unidade, t.nm_unidade) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_unidade;
END$$

DELIMITER ;
