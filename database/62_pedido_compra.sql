-- Pedido de compra (intenção de compra) de uma unidade gestora com os seus itens (frmCadPedidoCompra) e a consolidação
-- dos pedidos de várias unidades (frmCadConsolidacaoPedidoCompra, tabela Consolidacao_pedido_compra de 10_tables_compras).
CREATE TABLE IF NOT EXISTS Pedido_compra (
  sq_pedidocompra INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_pedidocompra DATETIME NULL,
  ds_pedidocompra TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_pedidocompra)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_pedido_compra (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_pedidocompra INT NOT NULL,
  sq_item INT NOT NULL,
  sq_produto INT NULL,
  qt_item DECIMAL(18,6) NULL,
  vl_estimado DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_pedidocompra, sq_item)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Pedido_compra$$
CREATE PROCEDURE pi_Pedido_compra(INOUT sq_pedidocompra INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_pedidocompra DATETIME, IN ds_pedidocompra TEXT)
BEGIN
  IF IFNULL(sq_pedidocompra, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_pedidocompra), 0) + 1 INTO sq_pedidocompra FROM Pedido_compra t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Pedido_compra (sq_pedidocompra, nu_cnpj, dt_ano, dt_pedidocompra, ds_pedidocompra)
  VALUES (sq_pedidocompra, nu_cnpj, dt_ano, dt_pedidocompra, ds_pedidocompra);
END$$

DROP PROCEDURE IF EXISTS pa_Pedido_compra$$
CREATE PROCEDURE pa_Pedido_compra(IN sq_pedidocompra INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_pedidocompra DATETIME, IN ds_pedidocompra TEXT)
BEGIN
  UPDATE Pedido_compra t SET t.dt_pedidocompra = dt_pedidocompra, t.ds_pedidocompra = ds_pedidocompra
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_pedidocompra = sq_pedidocompra;
END$$

DROP PROCEDURE IF EXISTS pe_Pedido_compra$$
CREATE PROCEDURE pe_Pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT)
BEGIN
  DELETE i FROM Item_pedido_compra i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_pedidocompra = sq_pedidocompra;
  DELETE t FROM Pedido_compra t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_pedidocompra = sq_pedidocompra;
END$$

DROP PROCEDURE IF EXISTS pc_Pedido_compra$$
CREATE PROCEDURE pc_Pedido_compra(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.sq_pedidocompra, t.nu_cnpj, t.dt_ano, t.dt_pedidocompra, t.ds_pedidocompra
  FROM Pedido_compra t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    AND (IFNULL(busca, '') = '' OR t.ds_pedidocompra LIKE CONCAT('%', busca, '%') OR CAST(t.sq_pedidocompra AS CHAR) = busca)
  ORDER BY t.sq_pedidocompra;
END$$

-- Itens: gravados de novo a cada gravação do pedido (pe_ apaga os itens, pi_ insere cada um)
DROP PROCEDURE IF EXISTS pi_pedido_compra_item_pedido_compra$$
CREATE PROCEDURE pi_pedido_compra_item_pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT, IN sq_produto INT, IN qt_item DECIMAL(18,6), IN vl_estimado DECIMAL(18,2))
BEGIN
  DECLARE proximo INT;
  SELECT IFNULL(MAX(i.sq_item), 0) + 1 INTO proximo FROM Item_pedido_compra i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_pedidocompra = sq_pedidocompra;
  INSERT INTO Item_pedido_compra (nu_cnpj, dt_ano, sq_pedidocompra, sq_item, sq_produto, qt_item, vl_estimado)
  VALUES (nu_cnpj, dt_ano, sq_pedidocompra, proximo, sq_produto, qt_item, vl_estimado);
END$$

DROP PROCEDURE IF EXISTS pe_pedido_compra_item_pedido_compra$$
CREATE PROCEDURE pe_pedido_compra_item_pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT)
BEGIN
  DELETE i FROM Item_pedido_compra i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_pedidocompra = sq_pedidocompra;
END$$

DROP PROCEDURE IF EXISTS pc_Pedido_compra_Item_pedido_compra$$
CREATE PROCEDURE pc_Pedido_compra_Item_pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT)
BEGIN
  SELECT i.sq_item, i.sq_produto, p.nm_produto, p.sg_unidade, CAST(i.qt_item AS DOUBLE) AS qt_item, CAST(i.vl_estimado AS DOUBLE) AS vl_estimado
  FROM Item_pedido_compra i
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_pedidocompra = sq_pedidocompra
  ORDER BY i.sq_item;
END$$

-- Lista dos pedidos de compra (dlPedidoCompra da solicitação de despesa; pedidos a consolidar): sem unidade, os de todas
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsPedidoCompra$$
CREATE PROCEDURE pd_Licitacao_ConsPedidoCompra(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra VARCHAR(20))
BEGIN
  SELECT t.sq_pedidocompra, t.nu_cnpj AS nu_cnpjentidade, u.nm_unidgestora, t.dt_pedidocompra, t.ds_pedidocompra
  FROM Pedido_compra t
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = t.nu_cnpj
  WHERE (IFNULL(nu_cnpj, '') = '' OR t.nu_cnpj = nu_cnpj) AND t.dt_ano = dt_ano
    AND (IFNULL(sq_pedidocompra, '') = '' OR t.sq_pedidocompra = sq_pedidocompra)
    AND (IFNULL(busca, '') = '' OR t.sq_pedidocompra = busca OR t.ds_pedidocompra LIKE CONCAT('%', busca, '%') OR u.nm_unidgestora LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_pedidocompra;
END$$

-- Itens de um pedido de compra que a solicitação de despesa importa (PedidoCompra.ObterItensPedidoCompraCompleto):
-- o valor do item vem da pesquisa de mercado do produto; sem pesquisa, o valor estimado do pedido (item não cotado)
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterItensPedidoCompra$$
CREATE PROCEDURE pd_Licitacao_ObterItensPedidoCompra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT, IN fl_pesquisaMercado TINYINT(1))
BEGIN
  SELECT 0 AS chkItem, i.sq_produto, p.nm_produto, p.nm_produto AS nm_itemsolicitacao, p.ds_produto, p.sg_unidade,
         CAST(i.qt_item AS DOUBLE) AS qt_itemsolicitacao, CAST(IFNULL(pm.vl_itempesquisa, i.vl_estimado) AS DOUBLE) AS vl_estimado,
         CAST(i.qt_item * IFNULL(pm.vl_itempesquisa, i.vl_estimado) AS DOUBLE) AS vl_total,
         CASE WHEN IFNULL(pm.vl_itempesquisa, 0) > 0 THEN 1 ELSE 0 END AS fl_itemCotado, i.sq_pedidocompra AS sq_pedidoCompra
  FROM Item_pedido_compra i
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Pesquisa_mercado pm ON pm.nu_cnpj = i.nu_cnpj AND pm.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_pedidocompra = sq_pedidocompra
  ORDER BY i.sq_item;
END$$

-- Consolidação dos pedidos de compra
DROP PROCEDURE IF EXISTS pi_Consolidacao_pedido_compra$$
CREATE PROCEDURE pi_Consolidacao_pedido_compra(INOUT sq_consolidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  IF IFNULL(sq_consolidacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_consolidacao), 0) + 1 INTO sq_consolidacao FROM Consolidacao_pedido_compra t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Consolidacao_pedido_compra (sq_consolidacao, nu_cnpj, dt_ano) VALUES (sq_consolidacao, nu_cnpj, dt_ano);
END$$

DROP PROCEDURE IF EXISTS pa_Consolidacao_pedido_compra$$
CREATE PROCEDURE pa_Consolidacao_pedido_compra(IN sq_consolidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  -- a consolidação só tem as chaves: nada a mudar além dos pedidos (tabela subordinada)
  SELECT t.sq_consolidacao FROM Consolidacao_pedido_compra t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_consolidacao = sq_consolidacao;
END$$

DROP PROCEDURE IF EXISTS pe_Consolidacao_pedido_compra$$
CREATE PROCEDURE pe_Consolidacao_pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao INT)
BEGIN
  DELETE i FROM Item_consolidacao_pedido_compra i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao;
  DELETE t FROM Consolidacao_pedido_compra t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_consolidacao = sq_consolidacao;
END$$

DROP PROCEDURE IF EXISTS pc_Consolidacao_pedido_compra$$
CREATE PROCEDURE pc_Consolidacao_pedido_compra(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao VARCHAR(20))
BEGIN
  SELECT t.sq_consolidacao, t.nu_cnpj, t.dt_ano FROM Consolidacao_pedido_compra t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (IFNULL(sq_consolidacao, '') = '' OR t.sq_consolidacao = sq_consolidacao)
    AND (IFNULL(busca, '') = '' OR CAST(t.sq_consolidacao AS CHAR) = busca)
  ORDER BY t.sq_consolidacao;
END$$

DROP FUNCTION IF EXISTS pc_Consolidacao_pedido_compra_Existe$$
CREATE FUNCTION pc_Consolidacao_pedido_compra_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_consolidacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Consolidacao_pedido_compra t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_consolidacao IS NULL OR t.sq_consolidacao = sq_consolidacao));
END$$

DROP PROCEDURE IF EXISTS pi_consolidacao_pedido_compra_item_consolidacao_pedido_compra$$
CREATE PROCEDURE pi_consolidacao_pedido_compra_item_consolidacao_pedido_compra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao INT, IN nu_cnpjentidade VARCHAR(30), IN sq_pedidocompra INT)
BEGIN
  DECLARE proximo INT;
  SELECT IFNULL(MAX(i.sq_itemconsolidacao), 0) + 1 INTO proximo FROM Item_consolidacao_pedido_compra i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao;
  INSERT INTO Item_consolidacao_pedido_compra (nu_cnpj, dt_ano, sq_consolidacao, nu_cnpjentidade, sq_pedidocompra, sq_itemconsolidacao)
  VALUES (nu_cnpj, dt_ano, sq_consolidacao, nu_cnpjentidade, sq_pedidocompra, proximo);
END$$

DROP PROCEDURE IF EXISTS pa_consolidacao_pedido_compra_item_consolidacao_pedido_compra$$
CREATE PROCEDURE pa_consolidacao_pedido_compra_item_consolidacao_pedido_compra(IN sq_itemconsolidacao INT, IN nu_cnpj VARCHAR(20), IN nu_cnpjentidade VARCHAR(30), IN dt_ano VARCHAR(20), IN sq_pedidocompra INT, IN sq_consolidacao INT)
BEGIN
  UPDATE Item_consolidacao_pedido_compra i SET i.nu_cnpjentidade = nu_cnpjentidade, i.sq_pedidocompra = sq_pedidocompra
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao AND i.sq_itemconsolidacao = sq_itemconsolidacao;
END$$

DROP PROCEDURE IF EXISTS pe_consolidacao_pedido_compra_item_consolidacao_pedido_compra$$
CREATE PROCEDURE pe_consolidacao_pedido_compra_item_consolidacao_pedido_compra(IN sq_itemconsolidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao INT)
BEGIN
  DELETE i FROM Item_consolidacao_pedido_compra i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao AND i.sq_itemconsolidacao = sq_itemconsolidacao;
END$$

DROP PROCEDURE IF EXISTS pc_Consolidacao_pedido_compra_Item_consolidacao_pedido_compra$$
CREATE PROCEDURE pc_Consolidacao_pedido_compra_Item_consolidacao_pedido_compra(IN sq_consolidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_consolidacao, i.sq_itemconsolidacao, i.nu_cnpjentidade, i.sq_pedidocompra
  FROM Item_consolidacao_pedido_compra i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao
  ORDER BY i.sq_itemconsolidacao;
END$$

-- Consolidações da unidade com a quantidade de pedidos (consulta da tela)
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterConsolidacaoPedido$$
CREATE PROCEDURE pd_Licitacao_ObterConsolidacaoPedido(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.sq_consolidacao, t.nu_cnpj, t.dt_ano, COUNT(i.sq_itemconsolidacao) AS qt_pedidos
  FROM Consolidacao_pedido_compra t
  LEFT JOIN Item_consolidacao_pedido_compra i ON i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_consolidacao = t.sq_consolidacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
  GROUP BY t.sq_consolidacao, t.nu_cnpj, t.dt_ano
  ORDER BY t.sq_consolidacao;
END$$

-- Pedidos de uma consolidação, com a unidade e a descrição do pedido
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterPedidoConsolidacao$$
CREATE PROCEDURE pd_Licitacao_ObterPedidoConsolidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_consolidacao, i.sq_itemconsolidacao, i.nu_cnpjentidade, u.nm_unidgestora, i.sq_pedidocompra,
         p.dt_pedidocompra, p.ds_pedidocompra
  FROM Item_consolidacao_pedido_compra i
  LEFT JOIN Pedido_compra p ON p.nu_cnpj = i.nu_cnpjentidade AND p.dt_ano = i.dt_ano AND p.sq_pedidocompra = i.sq_pedidocompra
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = i.nu_cnpjentidade
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao
  ORDER BY i.sq_itemconsolidacao;
END$$

-- Itens da consolidação: a soma das quantidades de cada produto nos pedidos consolidados
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterItensConsolidacaoPedido$$
CREATE PROCEDURE pd_Licitacao_ObterItensConsolidacaoPedido(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_consolidacao INT)
BEGIN
  SELECT ip.sq_produto, MAX(pr.nm_produto) AS nm_produto, MAX(pr.sg_unidade) AS sg_unidade,
         CAST(SUM(ip.qt_item) AS DOUBLE) AS qt_item, CAST(SUM(ip.qt_item * ip.vl_estimado) AS DOUBLE) AS vl_total
  FROM Item_consolidacao_pedido_compra i
  JOIN Item_pedido_compra ip ON ip.nu_cnpj = i.nu_cnpjentidade AND ip.dt_ano = i.dt_ano AND ip.sq_pedidocompra = i.sq_pedidocompra
  LEFT JOIN Produto pr ON pr.nu_cnpj = ip.nu_cnpj AND pr.sq_produto = ip.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_consolidacao = sq_consolidacao
  GROUP BY ip.sq_produto
  ORDER BY nm_produto;
END$$

DELIMITER ;
