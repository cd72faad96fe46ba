-- Relatórios do almoxarifado (frmRelatorioAlmoxarifado): os procedimentos que os modelos da tela leem, com as chaves
-- que ela passa (nu_cnpj, dt_ano e o mês dt_anoMes, AAAAMM). A movimentação do estoque está em Movimentacao_produto
-- (57_almoxarifado_patrimonio_frota.sql).

DELIMITER $$

-- relRequisicaoAtender: Requisições a atender: os itens das requisições autorizadas até o mês que faltam entregar.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelRequisicaoAtender$$
CREATE PROCEDURE pd_Almoxarifado_RelRequisicaoAtender(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT x.*, x.qt_aprovado - x.qt_atendida AS qt_restante FROM (
  SELECT r.sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, s.nm_setor, a.nm_almoxarifado, p.nm_produto, un.sg_unidade,
         IFNULL(i.qt_aprovado, i.qt_produto) AS qt_aprovado,
         (SELECT IFNULL(SUM(b.qt_atendida), 0) FROM Baixa_item_requisicao b WHERE b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_requisicao = i.sq_requisicao AND b.sq_produto = i.sq_produto)
         - (SELECT IFNULL(SUM(e.qt_estorno), 0) FROM Estorno_baixa_item_requisicao e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_requisicao = i.sq_requisicao AND e.sq_produto = i.sq_produto) AS qt_atendida
  FROM Requisicao r
  JOIN Item_requisicao i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_requisicao = r.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = r.nu_cnpj AND a.sq_almoxarifado = r.sq_almoxarifado
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.tp_situacao = '2' AND r.dt_anomes <= dt_anoMes) x
  WHERE x.qt_aprovado - x.qt_atendida > 0
  ORDER BY x.sq_requisicao, x.nm_produto;
END$$

-- relRequisicaoAtenderPorProduto: Requisições a atender por produto: o que falta entregar das requisições autorizadas até o mês, somado por produto, com o estoque.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelRequisicaoAtenderProduto$$
CREATE PROCEDURE pd_Almoxarifado_RelRequisicaoAtenderProduto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT x.nm_produto, x.sg_unidade, COUNT(*) AS nu_requisicoes, SUM(x.qt_aprovado - x.qt_atendida) AS qt_restante,
         ix_estoque_produto(nu_cnpj, dt_ano, NULL, x.sq_produto, NULL) AS qt_estoque
  FROM (
  SELECT i.sq_produto, p.nm_produto, un.sg_unidade, IFNULL(i.qt_aprovado, i.qt_produto) AS qt_aprovado,
         (SELECT IFNULL(SUM(b.qt_atendida), 0) FROM Baixa_item_requisicao b WHERE b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_requisicao = i.sq_requisicao AND b.sq_produto = i.sq_produto)
         - (SELECT IFNULL(SUM(e.qt_estorno), 0) FROM Estorno_baixa_item_requisicao e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_requisicao = i.sq_requisicao AND e.sq_produto = i.sq_produto) AS qt_atendida
  FROM Requisicao r
  JOIN Item_requisicao i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_requisicao = r.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.tp_situacao = '2' AND r.dt_anomes <= dt_anoMes) x
  WHERE x.qt_aprovado - x.qt_atendida > 0
  GROUP BY x.sq_produto, x.nm_produto, x.sg_unidade
  ORDER BY x.nm_produto;
END$$

-- relRequisicaoNaoAtendida: Requisições não atendidas: as requisições do mês não aprovadas, com os itens pedidos.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelRequisicaoNaoAtendida$$
CREATE PROCEDURE pd_Almoxarifado_RelRequisicaoNaoAtendida(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.sq_requisicao, DATE_FORMAT(r.dt_requisicao, '%d/%m/%Y') AS dt_requisicao, s.nm_setor, a.nm_almoxarifado, p.nm_produto, un.sg_unidade, i.qt_produto, r.ds_observacao
  FROM Requisicao r
  JOIN Item_requisicao i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_requisicao = r.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = r.nu_cnpj AND a.sq_almoxarifado = r.sq_almoxarifado
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.tp_situacao = '3' AND r.dt_anomes = dt_anoMes
  ORDER BY r.sq_requisicao, p.nm_produto;
END$$

-- relInventario: Inventário: os itens contados nos inventários do ano, por almoxarifado, com lote, validade e valor.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelInventario$$
CREATE PROCEDURE pd_Almoxarifado_RelInventario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.nm_almoxarifado, DATE_FORMAT(v.dt_inventario, '%d/%m/%Y') AS dt_inventario, p.nm_produto, un.sg_unidade, IF(i.nu_lote = '0', '', i.nu_lote) AS nu_lote,
         DATE_FORMAT(i.dt_validade, '%d/%m/%Y') AS dt_validade, i.qt_estoque, i.vl_unitario, ROUND(i.qt_estoque * IFNULL(i.vl_unitario, 0), 2) AS vl_total
  FROM Item_inventario i
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Inventario v ON v.nu_cnpj = i.nu_cnpj AND v.dt_ano = i.dt_ano AND v.sq_almoxarifado = i.sq_almoxarifado
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = i.nu_cnpj AND a.sq_almoxarifado = i.sq_almoxarifado
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
  ORDER BY a.nm_almoxarifado, p.nm_produto, i.nu_lote;
END$$

-- relEntradas: Mapa de entradas: as entradas do mês no estoque (inventário, aquisição, entrada direta, doação, estorno, transferência recebida).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelEntradas$$
CREATE PROCEDURE pd_Almoxarifado_RelEntradas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_aquisicao VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  -- uma nota só (a tela da aquisição imprime a sua): os itens dela
  IF IFNULL(sq_aquisicao, '') <> '' THEN
    CALL pd_Almoxarifado_RelNotaAquisicao(nu_cnpj, dt_ano, sq_aquisicao);
  ELSE
    SELECT DATE_FORMAT(x.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, a.nm_almoxarifado, x.ds_tipo, p.nm_produto, un.sg_unidade,
           IF(x.nu_lote = '0', '', x.nu_lote) AS nu_lote, x.qt_movimento, x.vl_movimento
    FROM (
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Inventário' AS ds_tipo, m.qt_inventario AS qt_movimento, m.vl_inventario AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_inventario, 0) <> 0
      UNION ALL
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Aquisição' AS ds_tipo, m.qt_aquisicao AS qt_movimento, m.vl_aquisicao AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_aquisicao, 0) <> 0
      UNION ALL
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Entrada direta' AS ds_tipo, m.qt_entradadireta AS qt_movimento, m.vl_entradadireta AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_entradadireta, 0) <> 0
      UNION ALL
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Doação' AS ds_tipo, m.qt_doacao AS qt_movimento, m.vl_doacao AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_doacao, 0) <> 0
      UNION ALL
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Estorno de baixa' AS ds_tipo, m.qt_estorno AS qt_movimento, m.vl_estorno AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_estorno, 0) <> 0
      UNION ALL
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Transferência recebida' AS ds_tipo, m.qt_transferenciaentrada AS qt_movimento, ROUND(m.qt_transferenciaentrada * IFNULL(m.vl_medio, 0), 2) AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_transferenciaentrada, 0) <> 0
    ) x
    JOIN Produto p ON p.nu_cnpj = x.nu_cnpj AND p.sq_produto = x.sq_produto
    LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
    LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
    LEFT JOIN Almoxarifado a ON a.nu_cnpj = x.nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
    ORDER BY x.dt_movimentacao, a.nm_almoxarifado, p.nm_produto;
  END IF;
END$$

-- relSaidas: Mapa de saídas: as saídas do mês do estoque (requisição, avaria, transferência enviada, anulações).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelSaidas$$
CREATE PROCEDURE pd_Almoxarifado_RelSaidas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT DATE_FORMAT(x.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, a.nm_almoxarifado, x.ds_tipo, p.nm_produto, un.sg_unidade,
         IF(x.nu_lote = '0', '', x.nu_lote) AS nu_lote, x.qt_movimento, x.vl_movimento
  FROM (
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Requisição' AS ds_tipo, m.qt_requisicao AS qt_movimento, m.vl_requisicao AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_requisicao, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Avaria' AS ds_tipo, m.qt_avaria AS qt_movimento, m.vl_avaria AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_avaria, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Transferência enviada' AS ds_tipo, m.qt_transferenciasaida AS qt_movimento, ROUND(m.qt_transferenciasaida * IFNULL(m.vl_medio, 0), 2) AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_transferenciasaida, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Anulação de aquisição' AS ds_tipo, m.qt_anulacaoaquisicao AS qt_movimento, m.vl_anulacaoaquisicao AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_anulacaoaquisicao, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Anulação de entrada direta' AS ds_tipo, m.qt_anulacaoentradadireta AS qt_movimento, m.vl_anulacaoentradadireta AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_anulacaoentradadireta, 0) <> 0
  ) x
  JOIN Produto p ON p.nu_cnpj = x.nu_cnpj AND p.sq_produto = x.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = x.nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
  ORDER BY x.dt_movimentacao, a.nm_almoxarifado, p.nm_produto;
END$$

-- relDoacao: Mapa de doações: as doações recebidas no mês.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelDoacao$$
CREATE PROCEDURE pd_Almoxarifado_RelDoacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_aquisicao VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  -- uma nota só (a tela da aquisição imprime a sua): os itens dela
  IF IFNULL(sq_aquisicao, '') <> '' THEN
    CALL pd_Almoxarifado_RelNotaAquisicao(nu_cnpj, dt_ano, sq_aquisicao);
  ELSE
    SELECT DATE_FORMAT(x.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, a.nm_almoxarifado, x.ds_tipo, p.nm_produto, un.sg_unidade,
           IF(x.nu_lote = '0', '', x.nu_lote) AS nu_lote, x.qt_movimento, x.vl_movimento
    FROM (
      SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Doação' AS ds_tipo, m.qt_doacao AS qt_movimento, m.vl_doacao AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_doacao, 0) <> 0
    ) x
    JOIN Produto p ON p.nu_cnpj = x.nu_cnpj AND p.sq_produto = x.sq_produto
    LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
    LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
    LEFT JOIN Almoxarifado a ON a.nu_cnpj = x.nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
    ORDER BY x.dt_movimentacao, p.nm_produto;
  END IF;
END$$

-- relEntradasSintetico: Mapa de entradas sintético: as entradas do mês somadas por almoxarifado e tipo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelEntradasSintetico$$
CREATE PROCEDURE pd_Almoxarifado_RelEntradasSintetico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT a.nm_almoxarifado, x.ds_tipo, COUNT(DISTINCT x.sq_produto) AS nu_produtos, SUM(x.qt_movimento) AS qt_movimento, SUM(x.vl_movimento) AS vl_movimento
  FROM (
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Inventário' AS ds_tipo, m.qt_inventario AS qt_movimento, m.vl_inventario AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_inventario, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Aquisição' AS ds_tipo, m.qt_aquisicao AS qt_movimento, m.vl_aquisicao AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_aquisicao, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Entrada direta' AS ds_tipo, m.qt_entradadireta AS qt_movimento, m.vl_entradadireta AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_entradadireta, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Doação' AS ds_tipo, m.qt_doacao AS qt_movimento, m.vl_doacao AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_doacao, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Estorno de baixa' AS ds_tipo, m.qt_estorno AS qt_movimento, m.vl_estorno AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_estorno, 0) <> 0
    UNION ALL
    SELECT m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Transferência recebida' AS ds_tipo, m.qt_transferenciaentrada AS qt_movimento, ROUND(m.qt_transferenciaentrada * IFNULL(m.vl_medio, 0), 2) AS vl_movimento
    FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_transferenciaentrada, 0) <> 0
  ) x
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = x.nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
  GROUP BY a.nm_almoxarifado, x.ds_tipo
  ORDER BY a.nm_almoxarifado, x.ds_tipo;
END$$

-- relAvaria: Mapa de avarias: as avarias do mês com os itens baixados (com sq_avaria, a avaria impressa por frmCadAvaria).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelAvaria$$
CREATE PROCEDURE pd_Almoxarifado_RelAvaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_avaria VARCHAR(20))
BEGIN
  SELECT v.sq_avaria, DATE_FORMAT(v.dt_avaria, '%d/%m/%Y') AS dt_avaria, a.nm_almoxarifado, v.ds_motivo, p.nm_produto, un.sg_unidade,
         IF(i.nu_lote = '0', '', i.nu_lote) AS nu_lote, i.qt_avaria
  FROM Avaria v
  JOIN Item_avaria i ON i.nu_cnpj = v.nu_cnpj AND i.dt_ano = v.dt_ano AND i.sq_avaria = v.sq_avaria
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = v.nu_cnpj AND a.sq_almoxarifado = IFNULL(i.sq_almoxarifado, v.sq_almoxarifado)
  WHERE v.nu_cnpj = nu_cnpj AND v.dt_ano = dt_ano AND IF(sq_avaria IS NULL OR sq_avaria = '', DATE_FORMAT(v.dt_avaria, '%Y%m') = dt_anoMes, v.sq_avaria = sq_avaria)
  ORDER BY v.sq_avaria, p.nm_produto;
END$$

-- relBalanceteAlmoxarifadoGrupoMaterial: Balancete mensal sintético por grupo de material: o valor anterior, das entradas e saídas do mês e o saldo, por grupo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelBalanceteGrupo$$
CREATE PROCEDURE pd_Almoxarifado_RelBalanceteGrupo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT g.cd_grupo, g.nm_grupo, SUM(x.vl_anterior) AS vl_anterior, SUM(x.vl_entrada) AS vl_entrada, SUM(x.vl_saida) AS vl_saida,
         SUM(x.vl_anterior + x.vl_entrada - x.vl_saida) AS vl_saldo
  FROM (
    SELECT m.sq_produto,
           SUM(IF(m.dt_movimentacao < v_ini, IFNULL(m.vl_inventario, 0) + IFNULL(m.vl_aquisicao, 0) + IFNULL(m.vl_entradadireta, 0) + IFNULL(m.vl_doacao, 0) + IFNULL(m.vl_estorno, 0)
                 - IFNULL(m.vl_requisicao, 0) - IFNULL(m.vl_avaria, 0) - IFNULL(m.vl_anulacaoaquisicao, 0) - IFNULL(m.vl_anulacaoentradadireta, 0), 0)) AS vl_anterior,
           SUM(IF(m.dt_movimentacao >= v_ini, IFNULL(m.vl_inventario, 0) + IFNULL(m.vl_aquisicao, 0) + IFNULL(m.vl_entradadireta, 0) + IFNULL(m.vl_doacao, 0) + IFNULL(m.vl_estorno, 0), 0)) AS vl_entrada,
           SUM(IF(m.dt_movimentacao >= v_ini, IFNULL(m.vl_requisicao, 0) + IFNULL(m.vl_avaria, 0) + IFNULL(m.vl_anulacaoaquisicao, 0) + IFNULL(m.vl_anulacaoentradadireta, 0), 0)) AS vl_saida
    FROM Movimentacao_produto m
    WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
    GROUP BY m.sq_produto) x
  JOIN Produto p ON p.nu_cnpj = nu_cnpj AND p.sq_produto = x.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  GROUP BY g.cd_grupo, g.nm_grupo
  ORDER BY g.cd_grupo;
END$$

-- relBalanceteCurvaABC: Curva ABC: os produtos pelo valor consumido (requisições) no ano até o mês, com o percentual acumulado e a classe (A até 80%, B até 95%, C o resto).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelCurvaABC$$
CREATE PROCEDURE pd_Almoxarifado_RelCurvaABC(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT y.nm_produto, y.sg_unidade, y.qt_consumo, y.vl_consumo, ROUND(y.pc_acumulado, 2) AS pc_acumulado,
         CASE WHEN y.pc_acumulado - y.pc_item < 80 THEN 'A' WHEN y.pc_acumulado - y.pc_item < 95 THEN 'B' ELSE 'C' END AS ds_classe
  FROM (
    SELECT x.*, 100 * x.vl_consumo / SUM(x.vl_consumo) OVER () AS pc_item,
           100 * SUM(x.vl_consumo) OVER (ORDER BY x.vl_consumo DESC, x.nm_produto ROWS UNBOUNDED PRECEDING) / SUM(x.vl_consumo) OVER () AS pc_acumulado
    FROM (
      SELECT p.nm_produto, un.sg_unidade, SUM(IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_estorno, 0)) AS qt_consumo, SUM(IFNULL(m.vl_requisicao, 0) - IFNULL(m.vl_estorno, 0)) AS vl_consumo
      FROM Movimentacao_produto m
      JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
      LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
      WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
      GROUP BY p.sq_produto, p.nm_produto, un.sg_unidade
      HAVING SUM(IFNULL(m.vl_requisicao, 0) - IFNULL(m.vl_estorno, 0)) > 0) x) y
  ORDER BY y.vl_consumo DESC, y.nm_produto;
END$$

-- relProdutos: Listagem de produtos do almoxarifado: grupo, unidade, prateleira, estoque mínimo e o estoque.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelProdutos$$
CREATE PROCEDURE pd_Almoxarifado_RelProdutos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.sq_produto, p.nm_produto, p.cd_grupo, g.nm_grupo, un.sg_unidade, pa.nu_prateleira, pa.qt_minima, ix_estoque_produto(nu_cnpj, dt_ano, NULL, p.sq_produto, NULL) AS qt_estoque
  FROM Produto p
  JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_desativacao IS NULL
  ORDER BY p.nm_produto;
END$$

-- relSetor: Listagem de setores da unidade gestora com o responsável.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelSetor$$
CREATE PROCEDURE pd_Almoxarifado_RelSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.nu_setor, s.nm_setor, f.nm_funcionario, DATE_FORMAT(s.dt_desativacao, '%d/%m/%Y') AS dt_desativacao
  FROM Setor s
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR f.nu_matricula = s.nu_matricula)
  WHERE s.nu_cnpj = nu_cnpj
  GROUP BY s.sq_setor
  ORDER BY s.nu_setor;
END$$

-- relEstoqueMinimo: Produtos no estoque em criticidade: os produtos com estoque mínimo cujo estoque chegou a ele ou abaixo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelEstoqueMinimo$$
CREATE PROCEDURE pd_Almoxarifado_RelEstoqueMinimo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT x.* FROM (
  SELECT p.nm_produto, un.sg_unidade, pa.nu_prateleira, pa.qt_minima, ix_estoque_produto(nu_cnpj, dt_ano, NULL, p.sq_produto, NULL) AS qt_estoque
  FROM Produto p
  JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_desativacao IS NULL AND IFNULL(pa.qt_minima, 0) > 0) x
  WHERE x.qt_estoque <= x.qt_minima
  ORDER BY x.nm_produto;
END$$

-- relFichaPrateleira: Ficha de prateleira: por produto e almoxarifado, cada dia movimentado no ano até o fim do mês, com as entradas, as saídas e o saldo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelFichaPrateleira$$
CREATE PROCEDURE pd_Almoxarifado_RelFichaPrateleira(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT a.nm_almoxarifado, p.nm_produto, un.sg_unidade, pa.nu_prateleira, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao,
         SUM(IFNULL(m.qt_inventario, 0) + IFNULL(m.qt_aquisicao, 0) + IFNULL(m.qt_entradadireta, 0) + IFNULL(m.qt_doacao, 0) + IFNULL(m.qt_estorno, 0) + IFNULL(m.qt_transferenciaentrada, 0)) AS qt_entrada, SUM(IFNULL(m.qt_requisicao, 0) + IFNULL(m.qt_avaria, 0) + IFNULL(m.qt_transferenciasaida, 0) + IFNULL(m.qt_anulacaoaquisicao, 0) + IFNULL(m.qt_anulacaoentradadireta, 0)) AS qt_saida, SUM(m.qt_estoque) AS qt_estoque
  FROM Movimentacao_produto m
  JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = m.nu_cnpj AND a.sq_almoxarifado = m.sq_almoxarifado
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
  GROUP BY a.nm_almoxarifado, p.nm_produto, un.sg_unidade, pa.nu_prateleira, m.dt_movimentacao
  ORDER BY a.nm_almoxarifado, p.nm_produto, m.dt_movimentacao;
END$$

-- relProdutosVencidos: Produtos vencidos: os lotes em estoque com a validade passada.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelProdutosVencidos$$
CREATE PROCEDURE pd_Almoxarifado_RelProdutosVencidos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.nm_almoxarifado, p.nm_produto, un.sg_unidade, IF(l.nu_lote = '0', '', l.nu_lote) AS nu_lote, DATE_FORMAT(l.dt_validade, '%d/%m/%Y') AS dt_validade, l.qt_estoque
  FROM (
    SELECT i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, i.sq_produto, i.nu_lote, MAX(i.dt_validade) AS dt_validade,
           (SELECT m.qt_estoque FROM Movimentacao_produto m WHERE m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_almoxarifado = i.sq_almoxarifado
              AND m.nu_lote = i.nu_lote AND m.sq_produto = i.sq_produto ORDER BY m.dt_movimentacao DESC LIMIT 1) AS qt_estoque
    FROM Item_inventario i
    WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.dt_validade IS NOT NULL
    GROUP BY i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, i.sq_produto, i.nu_lote) l
  JOIN Produto p ON p.nu_cnpj = l.nu_cnpj AND p.sq_produto = l.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = l.nu_cnpj AND a.sq_almoxarifado = l.sq_almoxarifado
  WHERE l.qt_estoque > 0 AND l.dt_validade < CURDATE()
  ORDER BY l.dt_validade, p.nm_produto;
END$$

-- relProdutosaVencer: Produtos a vencer: os lotes em estoque que vencem nos dias de aviso do produto (30, se não informados).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelProdutosaVencer$$
CREATE PROCEDURE pd_Almoxarifado_RelProdutosaVencer(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.nm_almoxarifado, p.nm_produto, un.sg_unidade, IF(l.nu_lote = '0', '', l.nu_lote) AS nu_lote, DATE_FORMAT(l.dt_validade, '%d/%m/%Y') AS dt_validade, l.qt_estoque
  FROM (
    SELECT i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, i.sq_produto, i.nu_lote, MAX(i.dt_validade) AS dt_validade,
           (SELECT m.qt_estoque FROM Movimentacao_produto m WHERE m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_almoxarifado = i.sq_almoxarifado
              AND m.nu_lote = i.nu_lote AND m.sq_produto = i.sq_produto ORDER BY m.dt_movimentacao DESC LIMIT 1) AS qt_estoque
    FROM Item_inventario i
    WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.dt_validade IS NOT NULL
    GROUP BY i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, i.sq_produto, i.nu_lote) l
  JOIN Produto p ON p.nu_cnpj = l.nu_cnpj AND p.sq_produto = l.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = l.nu_cnpj AND a.sq_almoxarifado = l.sq_almoxarifado
  WHERE l.qt_estoque > 0 AND l.dt_validade >= CURDATE() AND l.dt_validade <= DATE_ADD(CURDATE(), INTERVAL IFNULL(pa.nu_diasantesvencimento, 30) DAY)
  ORDER BY l.dt_validade, p.nm_produto;
END$$

-- relConsumoMensal: Consumo mensal: por produto, o que as requisições consumiram no mês e no ano até ele, com a média mensal.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelConsumoMensal$$
CREATE PROCEDURE pd_Almoxarifado_RelConsumoMensal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT p.nm_produto, un.sg_unidade,
         SUM(IF(m.dt_movimentacao >= v_ini, IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_estorno, 0), 0)) AS qt_mes,
         SUM(IF(m.dt_movimentacao >= v_ini, IFNULL(m.vl_requisicao, 0) - IFNULL(m.vl_estorno, 0), 0)) AS vl_mes,
         SUM(IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_estorno, 0)) AS qt_ano,
         ROUND(SUM(IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_estorno, 0)) / MONTH(v_fim), 2) AS qt_media
  FROM Movimentacao_produto m
  JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
  GROUP BY p.sq_produto, p.nm_produto, un.sg_unidade
  HAVING SUM(IFNULL(m.qt_requisicao, 0)) > 0
  ORDER BY p.nm_produto;
END$$

-- relGastoSetorDetalhado: Gasto por setor detalhado: o que cada setor recebeu no mês (as baixas das requisições), por produto, com o valor ao custo médio.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelGastoSetorDetalhado$$
CREATE PROCEDURE pd_Almoxarifado_RelGastoSetorDetalhado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT s.nu_setor, s.nm_setor, p.nm_produto, un.sg_unidade, SUM(x.qt_atendida) AS qt_atendida, SUM(x.vl_gasto) AS vl_gasto
  FROM (
    SELECT r.sq_setor, b.dt_anomes, i.sq_produto, i.qt_atendida,
           ROUND(i.qt_atendida * IFNULL((SELECT m2.vl_medio FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = i.nu_cnpj AND m2.dt_ano = i.dt_ano AND m2.sq_almoxarifado = i.sq_almoxarifado AND m2.sq_produto = i.sq_produto AND m2.dt_movimentacao <= b.dt_baixa ORDER BY m2.dt_movimentacao DESC LIMIT 1), 0), 2) AS vl_gasto
    FROM Baixa_requisicao b
    JOIN Baixa_item_requisicao i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_requisicao = b.sq_requisicao
    JOIN Requisicao r ON r.nu_cnpj = b.nu_cnpj AND r.dt_ano = b.dt_ano AND r.sq_requisicao = b.sq_requisicao
    WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.dt_anomes = dt_anoMes) x
  JOIN Produto p ON p.nu_cnpj = nu_cnpj AND p.sq_produto = x.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Setor s ON s.nu_cnpj = nu_cnpj AND s.sq_setor = x.sq_setor
  GROUP BY s.nu_setor, s.nm_setor, p.nm_produto, un.sg_unidade
  ORDER BY s.nu_setor, p.nm_produto;
END$$

-- relGastoSetorAnual: Balancete anual de despesa por setor: o valor recebido por cada setor em cada mês do ano (as baixas das requisições, ao custo médio).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelGastoSetorAnual$$
CREATE PROCEDURE pd_Almoxarifado_RelGastoSetorAnual(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.nu_setor, s.nm_setor, x.dt_anomes, SUM(x.vl_gasto) AS vl_gasto
  FROM (
    SELECT r.sq_setor, b.dt_anomes, i.sq_produto, i.qt_atendida,
           ROUND(i.qt_atendida * IFNULL((SELECT m2.vl_medio FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = i.nu_cnpj AND m2.dt_ano = i.dt_ano AND m2.sq_almoxarifado = i.sq_almoxarifado AND m2.sq_produto = i.sq_produto AND m2.dt_movimentacao <= b.dt_baixa ORDER BY m2.dt_movimentacao DESC LIMIT 1), 0), 2) AS vl_gasto
    FROM Baixa_requisicao b
    JOIN Baixa_item_requisicao i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_requisicao = b.sq_requisicao
    JOIN Requisicao r ON r.nu_cnpj = b.nu_cnpj AND r.dt_ano = b.dt_ano AND r.sq_requisicao = b.sq_requisicao
    WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano) x
  LEFT JOIN Setor s ON s.nu_cnpj = nu_cnpj AND s.sq_setor = x.sq_setor
  GROUP BY s.nu_setor, s.nm_setor, x.dt_anomes
  ORDER BY s.nu_setor, x.dt_anomes;
END$$

-- relProdutoAtendidoReprimidoSetor: Produtos consumidos x reprimidos por setor: do pedido nas requisições do mês, o que foi entregue e o que ficou reprimido.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelAtendidoReprimidoSetor$$
CREATE PROCEDURE pd_Almoxarifado_RelAtendidoReprimidoSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT x.nu_setor, x.nm_setor, x.nm_produto, x.sg_unidade, SUM(x.qt_produto) AS qt_pedido, SUM(x.qt_atendida) AS qt_atendida,
         SUM(x.qt_produto - x.qt_atendida) AS qt_reprimida
  FROM (
  SELECT s.nu_setor, s.nm_setor, p.nm_produto, un.sg_unidade, i.qt_produto,
         (SELECT IFNULL(SUM(b.qt_atendida), 0) FROM Baixa_item_requisicao b WHERE b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_requisicao = i.sq_requisicao AND b.sq_produto = i.sq_produto)
         - (SELECT IFNULL(SUM(e.qt_estorno), 0) FROM Estorno_baixa_item_requisicao e WHERE e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_requisicao = i.sq_requisicao AND e.sq_produto = i.sq_produto) AS qt_atendida
  FROM Requisicao r
  JOIN Item_requisicao i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_requisicao = r.sq_requisicao
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Setor s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anomes = dt_anoMes AND r.tp_situacao <> '4') x
  GROUP BY x.nu_setor, x.nm_setor, x.nm_produto, x.sg_unidade
  ORDER BY x.nu_setor, x.nm_produto;
END$$

-- relRessuprimentoProdutoGrupo: Ressuprimento por produto: por grupo e produto, o estoque, o mínimo, o consumo médio mensal no ano até o mês e o que comprar para voltar ao mínimo mais um mês de consumo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelRessuprimento$$
CREATE PROCEDURE pd_Almoxarifado_RelRessuprimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT x.*, GREATEST(0, ROUND(IFNULL(x.qt_minima, 0) + x.qt_media - x.qt_estoque, 2)) AS qt_sugerida FROM (
  SELECT p.cd_grupo, g.nm_grupo, p.nm_produto, un.sg_unidade, pa.qt_minima, ix_estoque_produto(nu_cnpj, dt_ano, NULL, p.sq_produto, NULL) AS qt_estoque,
         ROUND((SELECT IFNULL(SUM(IFNULL(m.qt_requisicao, 0) - IFNULL(m.qt_estorno, 0)), 0) FROM Movimentacao_produto m
                WHERE m.nu_cnpj = p.nu_cnpj AND m.dt_ano = dt_ano AND m.sq_produto = p.sq_produto AND m.dt_movimentacao <= v_fim) / MONTH(v_fim), 2) AS qt_media
  FROM Produto p
  JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_desativacao IS NULL) x
  ORDER BY x.cd_grupo, x.nm_produto;
END$$

-- relRelacaoProdutoEstoqueInconsistente: Produtos com estoque inconsistente: os lotes cujo saldo no último dia movimentado ficou negativo.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelEstoqueInconsistente$$
CREATE PROCEDURE pd_Almoxarifado_RelEstoqueInconsistente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.nm_almoxarifado, p.nm_produto, un.sg_unidade, IF(m.nu_lote = '0', '', m.nu_lote) AS nu_lote, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.qt_estoque
  FROM Movimentacao_produto m
  JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = m.nu_cnpj AND a.sq_almoxarifado = m.sq_almoxarifado
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.qt_estoque < 0
    AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano
                             AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote AND m2.sq_produto = m.sq_produto)
  ORDER BY a.nm_almoxarifado, p.nm_produto;
END$$

DELIMITER ;
