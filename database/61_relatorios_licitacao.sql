-- Relatórios da aba Licitação (frmRelatorioLicitacao): os procedimentos que os modelos rel*.frx nomeiam, com as
-- chaves que a tela passa (nu_cnpj, dt_ano e, em alguns, dt_anoMes / fl_analitico). O vencedor de um item é a
-- proposta de menor preço (como em pd_RelProposta); a proposta reformulada, quando há, vale no lugar da proposta.

DELIMITER $$

-- Solicitações de despesa do exercício até o mês (relRelacaoSolicitacaoDespesa e o seu Analítico, que lista os itens)
DROP PROCEDURE IF EXISTS pd_RelRelacaoSolicitacaoDespesa$$
CREATE PROCEDURE pd_RelRelacaoSolicitacaoDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_analitico VARCHAR(10))
BEGIN
  SELECT s.cd_solicitacao, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y') AS dt_solicitacao, s.ds_objeto, f.nm_fornecredor AS nm_forneCredor,
         s.cd_acao, s.cd_itemdespesa, s.cd_fonterecurso, CAST(s.vl_solicitacao AS DOUBLE) AS vl_solicitacao,
         CASE IFNULL(s.tp_situacao, '') WHEN '2' THEN 'Aprovada' WHEN '3' THEN 'Não aprovada' ELSE 'Em aberto' END AS ds_situacao,
         i.sq_item, i.nm_itemsolicitacao AS nm_itemSolicitacao, i.sg_unidade, CAST(i.qt_itemsolicitacao AS DOUBLE) AS qt_itemSolicitacao,
         CAST(i.vl_estimado AS DOUBLE) AS vl_estimado, CAST(ROUND(IFNULL(i.qt_itemsolicitacao, 0) * IFNULL(i.vl_estimado, 0), 2) AS DOUBLE) AS vl_totalItem
  FROM Solicitacao_despesa s
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cnpjcpffornecredor = s.nu_cnpjcpffornecredor
  LEFT JOIN Item_solicitacao_despesa i ON IFNULL(fl_analitico, '') IN ('1', 'True', 'true') AND i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_solicitacao = s.cd_solicitacao
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(s.dt_anomes, '') <= dt_anoMes)
  ORDER BY s.cd_solicitacao, i.sq_item;
END$$

-- Itens das solicitações de despesa (relItensSolicitacaoDespesa)
DROP PROCEDURE IF EXISTS pd_RelItensSolicitacaoDespesa$$
CREATE PROCEDURE pd_RelItensSolicitacaoDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.cd_solicitacao, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y') AS dt_solicitacao, i.sq_item, IFNULL(p.nm_produto, i.nm_itemsolicitacao) AS nm_itemSolicitacao,
         i.sg_unidade, CAST(i.qt_itemsolicitacao AS DOUBLE) AS qt_itemSolicitacao, CAST(i.vl_estimado AS DOUBLE) AS vl_estimado,
         CAST(ROUND(IFNULL(i.qt_itemsolicitacao, 0) * IFNULL(i.vl_estimado, 0), 2) AS DOUBLE) AS vl_total
  FROM Item_solicitacao_despesa i
  JOIN Solicitacao_despesa s ON s.nu_cnpj = i.nu_cnpj AND s.dt_ano = i.dt_ano AND s.cd_solicitacao = i.cd_solicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
  ORDER BY s.cd_solicitacao, i.sq_item;
END$$

-- Solicitações de fornecimento: as solicitações de despesa dirigidas a um fornecedor (relNotaSolicitacaoFornecimento,
-- o Analítico com os itens) e os seus itens (relItensSolicitacaoFornecimento)
DROP PROCEDURE IF EXISTS pd_RelNotaSolicitacaoFornecimento$$
CREATE PROCEDURE pd_RelNotaSolicitacaoFornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.cd_solicitacao, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y') AS dt_solicitacao, s.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         f.nm_fornecredor AS nm_forneCredor, s.ds_objeto, s.cd_acao, s.cd_itemdespesa, s.cd_fonterecurso, CAST(s.vl_solicitacao AS DOUBLE) AS vl_solicitacao
  FROM Solicitacao_despesa s
  JOIN Fornecedor_credor f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cnpjcpffornecredor = s.nu_cnpjcpffornecredor
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
  ORDER BY s.cd_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelItensSolicitacaoFornecimento$$
CREATE PROCEDURE pd_RelItensSolicitacaoFornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.cd_solicitacao, f.nm_fornecredor AS nm_forneCredor, i.sq_item, IFNULL(p.nm_produto, i.nm_itemsolicitacao) AS nm_itemSolicitacao, i.sg_unidade,
         CAST(i.qt_itemsolicitacao AS DOUBLE) AS qt_itemSolicitacao, CAST(i.vl_estimado AS DOUBLE) AS vl_estimado,
         CAST(ROUND(IFNULL(i.qt_itemsolicitacao, 0) * IFNULL(i.vl_estimado, 0), 2) AS DOUBLE) AS vl_total
  FROM Item_solicitacao_despesa i
  JOIN Solicitacao_despesa s ON s.nu_cnpj = i.nu_cnpj AND s.dt_ano = i.dt_ano AND s.cd_solicitacao = i.cd_solicitacao
  JOIN Fornecedor_credor f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cnpjcpffornecredor = s.nu_cnpjcpffornecredor
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
  ORDER BY s.cd_solicitacao, i.sq_item;
END$$

-- Itens por pedido de compra (relPedidoCompraItens): os itens das solicitações ligados a um pedido de compra
DROP PROCEDURE IF EXISTS pd_RelPedidoCompraItens$$
CREATE PROCEDURE pd_RelPedidoCompraItens(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(i.sq_pedidocompra, s.sq_pedidocompra) AS sq_pedidoCompra, s.cd_solicitacao, IFNULL(p.nm_produto, i.nm_itemsolicitacao) AS nm_itemSolicitacao,
         i.sg_unidade, CAST(i.qt_itemsolicitacao AS DOUBLE) AS qt_itemSolicitacao, CAST(i.vl_estimado AS DOUBLE) AS vl_estimado,
         CAST(ROUND(IFNULL(i.qt_itemsolicitacao, 0) * IFNULL(i.vl_estimado, 0), 2) AS DOUBLE) AS vl_total
  FROM Item_solicitacao_despesa i
  JOIN Solicitacao_despesa s ON s.nu_cnpj = i.nu_cnpj AND s.dt_ano = i.dt_ano AND s.cd_solicitacao = i.cd_solicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND IFNULL(i.sq_pedidocompra, s.sq_pedidocompra) IS NOT NULL
  ORDER BY sq_pedidoCompra, s.cd_solicitacao, i.sq_item;
END$$

-- Itens vencedores das licitações: o fornecedor de menor preço de cada item, pela proposta reformulada se houver
-- (termos de homologação/adjudicação, nota de autorização de fornecimento, relatórios finais)
DROP PROCEDURE IF EXISTS pd_RelLicitacaoItensVencedores$$
CREATE PROCEDURE pd_RelLicitacaoItensVencedores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.sq_licitacao, l.nu_licitacao, m.nm_modalidade, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y') AS dt_abertura,
         DATE_FORMAT(l.dt_homologacao, '%d/%m/%Y') AS dt_homologacao, DATE_FORMAT(l.dt_adjudicacao, '%d/%m/%Y') AS dt_adjudicacao,
         i.nu_lote, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao, IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao,
         v.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, v.ds_marca,
         CAST(v.vl_unitario AS DOUBLE) AS vl_unitario, CAST(ROUND(IFNULL(i.qt_itemlicitacao, 0) * v.vl_unitario, 2) AS DOUBLE) AS vl_total
  FROM Licitacao l
  JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao
  JOIN (SELECT pr.nu_cnpj, pr.dt_ano, pr.sq_licitacao, pr.sq_itemlicitacao, pr.nu_cnpjcpffornecredor, pr.ds_marca,
               IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = pr.nu_cnpj AND r.dt_ano = pr.dt_ano AND r.sq_licitacao = pr.sq_licitacao
                       AND r.sq_itemlicitacao = pr.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor), pr.vl_unitario) AS vl_unitario
        FROM Proposta pr WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano) v
    ON v.nu_cnpj = i.nu_cnpj AND v.dt_ano = i.dt_ano AND v.sq_licitacao = i.sq_licitacao AND v.sq_itemlicitacao = i.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = v.nu_cnpj AND f.nu_cnpjcpffornecredor = v.nu_cnpjcpffornecredor
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
    AND NOT EXISTS (SELECT 1 FROM Proposta o WHERE o.nu_cnpj = v.nu_cnpj AND o.dt_ano = v.dt_ano AND o.sq_licitacao = v.sq_licitacao
                    AND o.sq_itemlicitacao = v.sq_itemlicitacao AND o.nu_cnpjcpffornecredor <> v.nu_cnpjcpffornecredor
                    AND IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = o.nu_cnpj AND r.dt_ano = o.dt_ano AND r.sq_licitacao = o.sq_licitacao
                                AND r.sq_itemlicitacao = o.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = o.nu_cnpjcpffornecredor), o.vl_unitario) < v.vl_unitario)
  ORDER BY l.nu_licitacao, i.nu_ordem, f.nm_fornecredor;
END$$

-- Termo de homologação e adjudicação (Analítico, e o Termo de Homologação): cada item vencedor
DROP PROCEDURE IF EXISTS pd_RelTermoHomologacaoAdjudicacaoAnalitico$$
CREATE PROCEDURE pd_RelTermoHomologacaoAdjudicacaoAnalitico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelLicitacaoItensVencedores(nu_cnpj, dt_ano);
END$$

-- Termo de homologação e adjudicação (Sintético, e o Termo de Adjudicação): o total adjudicado a cada fornecedor
DROP PROCEDURE IF EXISTS pd_RelTermoHomologacaoAdjudicacao$$
CREATE PROCEDURE pd_RelTermoHomologacaoAdjudicacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_vencedores;
  CREATE TEMPORARY TABLE tmp_vencedores (sq_licitacao INT, nu_licitacao VARCHAR(60), nm_modalidade VARCHAR(255), ds_objeto TEXT, dt_abertura VARCHAR(10),
    dt_homologacao VARCHAR(10), dt_adjudicacao VARCHAR(10), nu_lote INT, nu_ordem INT, nm_itemLicitacao TEXT, sg_unidade VARCHAR(60), qt_itemLicitacao DOUBLE,
    nu_cnpjCpfForneCredor VARCHAR(20), nm_forneCredor VARCHAR(255), ds_marca VARCHAR(255), vl_unitario DOUBLE, vl_total DOUBLE);
  INSERT INTO tmp_vencedores
  SELECT l.sq_licitacao, l.nu_licitacao, m.nm_modalidade, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y'), DATE_FORMAT(l.dt_homologacao, '%d/%m/%Y'),
         DATE_FORMAT(l.dt_adjudicacao, '%d/%m/%Y'), i.nu_lote, i.nu_ordem, IFNULL((SELECT p.nm_produto FROM Produto p WHERE p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto), i.nm_itemlicitacao), IFNULL(i.sg_unidade, (SELECT p.sg_unidade FROM Produto p WHERE p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto)), i.qt_itemlicitacao, pr.nu_cnpjcpffornecredor, f.nm_fornecredor,
         pr.ds_marca, pr.vl_unitario, ROUND(IFNULL(i.qt_itemlicitacao, 0) * pr.vl_unitario, 2)
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano
    AND pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                          AND o.sq_itemlicitacao = pr.sq_itemlicitacao);
  SELECT t.nu_licitacao, t.nm_modalidade, t.ds_objeto, t.dt_abertura, t.dt_homologacao, t.dt_adjudicacao, t.nu_cnpjCpfForneCredor, t.nm_forneCredor,
         COUNT(*) AS qt_itens, CAST(SUM(t.vl_total) AS DOUBLE) AS vl_total
  FROM tmp_vencedores t
  GROUP BY t.sq_licitacao, t.nu_licitacao, t.nm_modalidade, t.ds_objeto, t.dt_abertura, t.dt_homologacao, t.dt_adjudicacao, t.nu_cnpjCpfForneCredor, t.nm_forneCredor
  ORDER BY t.nu_licitacao, t.nm_forneCredor;
  DROP TEMPORARY TABLE IF EXISTS tmp_vencedores;
END$$

-- Nota de autorização de fornecimento: os itens vencidos por fornecedor
DROP PROCEDURE IF EXISTS pd_RelNotaAutorizacaoFornecimento$$
CREATE PROCEDURE pd_RelNotaAutorizacaoFornecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelLicitacaoItensVencedores(nu_cnpj, dt_ano);
END$$

-- Relatório final por item (relLicitacaoRelatorioFinalPorItem) e total por fornecedor (relLicitacaoTotalPorFornecedor)
DROP PROCEDURE IF EXISTS pd_RelLicitacaoRelatorioFinalPorItem$$
CREATE PROCEDURE pd_RelLicitacaoRelatorioFinalPorItem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelLicitacaoItensVencedores(nu_cnpj, dt_ano);
END$$

DROP PROCEDURE IF EXISTS pd_RelLicitacaoTotalPorFornecedor$$
CREATE PROCEDURE pd_RelLicitacaoTotalPorFornecedor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelTermoHomologacaoAdjudicacao(nu_cnpj, dt_ano);
END$$

-- Quadro comparativo de preços: a proposta de cada fornecedor para cada item, o menor preço marcado
DROP PROCEDURE IF EXISTS pd_RelQuadroComparativoPrecos$$
CREATE PROCEDURE pd_RelQuadroComparativoPrecos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao, IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao,
         CAST(i.vl_estimado AS DOUBLE) AS vl_estimado, f.nm_fornecredor AS nm_forneCredor, pr.ds_marca, CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario,
         CAST(ROUND(IFNULL(i.qt_itemlicitacao, 0) * pr.vl_unitario, 2) AS DOUBLE) AS vl_total,
         IF(pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                              AND o.sq_itemlicitacao = pr.sq_itemlicitacao), 'Menor preço', '') AS ds_vencedora
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(l.dt_anomes, '') <= dt_anoMes)
  ORDER BY l.nu_licitacao, i.nu_ordem, pr.vl_unitario;
END$$

-- Propostas reformuladas por fornecedor (e por lote, pela dotação e pela unidade da solicitação de despesa da licitação)
DROP PROCEDURE IF EXISTS pd_RelLicitacaoPropostaReformuladaPorFornecedor$$
CREATE PROCEDURE pd_RelLicitacaoPropostaReformuladaPorFornecedor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, f.nm_fornecredor AS nm_forneCredor, r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, IFNULL(i.nu_lote, 1) AS nu_lote, i.nu_ordem,
         IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao, IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao,
         CAST(r.vl_unitario AS DOUBLE) AS vl_unitario, CAST(ROUND(IFNULL(i.qt_itemlicitacao, 0) * r.vl_unitario, 2) AS DOUBLE) AS vl_total,
         s.cd_acao, s.cd_itemdespesa, s.cd_fonterecurso, a.cd_unidorcamentaria AS cd_unidOrcamentaria
  FROM Proposta_reformulada r
  JOIN Licitacao l ON l.nu_cnpj = r.nu_cnpj AND l.dt_ano = r.dt_ano AND l.sq_licitacao = r.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_licitacao = r.sq_licitacao AND i.sq_itemlicitacao = r.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
  LEFT JOIN Solicitacao_despesa s ON s.nu_cnpj = l.nu_cnpj AND s.dt_ano = l.dt_ano
       AND s.cd_solicitacao = (SELECT MIN(d.cd_solicitacao) FROM Solicitacao_despesa_licitacao d WHERE d.nu_cnpj = l.nu_cnpj AND d.dt_ano = l.dt_ano
                               AND d.sq_licitacao = l.sq_licitacao AND d.dt_desativacao IS NULL)
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
  ORDER BY l.nu_licitacao, f.nm_fornecredor, i.nu_lote, i.nu_ordem;
END$$

-- Histórico do pregão: os itens com as propostas (relLicitacaoHistoricoPregao, ...Lote) e os lances (relLicitacaoHistoricoPregaoLance)
DROP PROCEDURE IF EXISTS pd_RelLicitacaoHistoricoPregao$$
CREATE PROCEDURE pd_RelLicitacaoHistoricoPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, m.nm_modalidade, l.ds_objeto, IFNULL(i.nu_lote, 1) AS nu_lote, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao,
         f.nm_fornecredor AS nm_forneCredor, CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario, DATE_FORMAT(pr.dt_proposta, '%d/%m/%Y') AS dt_proposta
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND l.tp_modalidade IN ('7', '8')
  ORDER BY l.nu_licitacao, i.nu_lote, i.nu_ordem, pr.vl_unitario;
END$$

DROP PROCEDURE IF EXISTS pd_RelLicitacaoHistoricoPregaoLance$$
CREATE PROCEDURE pd_RelLicitacaoHistoricoPregaoLance(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, la.nu_rodada, IFNULL(la.nu_lote, i.nu_lote) AS nu_lote, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao,
         f.nm_fornecredor AS nm_forneCredor, CAST(la.vl_unitario AS DOUBLE) AS vl_lance, la.ds_observacao
  FROM Lance la
  JOIN Licitacao l ON l.nu_cnpj = la.nu_cnpj AND l.dt_ano = la.dt_ano AND l.sq_licitacao = la.sq_licitacao
  LEFT JOIN Item_licitacao i ON i.nu_cnpj = la.nu_cnpj AND i.dt_ano = la.dt_ano AND i.sq_licitacao = la.sq_licitacao AND i.sq_itemlicitacao = la.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = la.nu_cnpj AND f.nu_cnpjcpffornecredor = la.nu_cnpjcpffornecredor
  WHERE la.nu_cnpj = nu_cnpj AND la.dt_ano = dt_ano
  ORDER BY l.nu_licitacao, nu_lote, i.nu_ordem, la.nu_rodada, la.vl_unitario;
END$$

-- Controle de ata de registro de preço: quantidade licitada, reservada pelas solicitações e o saldo de cada item
DROP PROCEDURE IF EXISTS pd_RelControleAtaSaldo$$
CREATE PROCEDURE pd_RelControleAtaSaldo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, l.ds_objeto, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao, IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade,
         CAST(IFNULL(i.qt_itemlicitacao, 0) AS DOUBLE) AS qt_itemLicitacao, CAST(IFNULL(i.qt_reservada, 0) AS DOUBLE) AS qt_reservada,
         CAST(IFNULL(i.qt_itemlicitacao, 0) - IFNULL(i.qt_reservada, 0) AS DOUBLE) AS qt_saldo
  FROM Item_licitacao i
  JOIN Licitacao l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_licitacao = i.sq_licitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND IFNULL(l.fl_registropreco, 0) = 1
  ORDER BY l.nu_licitacao, i.nu_ordem;
END$$

-- Ata da carta convite: as propostas de cada licitante das licitações na modalidade convite, com o total de cada um
DROP PROCEDURE IF EXISTS pd_RelAtaCartaConvite$$
CREATE PROCEDURE pd_RelAtaCartaConvite(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y') AS dt_abertura, c.nm_comissao, f.nm_fornecredor AS nm_forneCredor,
         COUNT(*) AS qt_itens, CAST(SUM(ROUND(IFNULL(i.qt_itemlicitacao, 0) * pr.vl_unitario, 2)) AS DOUBLE) AS vl_total
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  LEFT JOIN Comissao_licitacao c ON c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.sq_comissao = l.sq_comissao
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND l.tp_modalidade = '4'
  GROUP BY l.sq_licitacao, l.nu_licitacao, l.ds_objeto, l.dt_abertura, c.nm_comissao, pr.nu_cnpjcpffornecredor, f.nm_fornecredor
  ORDER BY l.nu_licitacao, vl_total;
END$$

DELIMITER ;

DELIMITER $$

-- Texto posto num atributo XML (as linhas de detalhe das atas, lidas pela tela com Funcoes.XmlToDataTable)
DROP FUNCTION IF EXISTS fn_RelLicitacaoXml$$
CREATE FUNCTION fn_RelLicitacaoXml(texto TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(IFNULL(texto, ''), '&', '&amp;'), '<', '&lt;'), '>', '&gt;'), '"', '&quot;');
END$$

-- Atas do pregão presencial (relAtaAberturaPregao, relAtaCredenciamentoPregao, relAtaAberturaPregaoDeserta): uma linha
-- por pregão; os detalhes (fornecedores, propostas, lances, proclamação, interrupções, itens adicionais da ata) vêm
-- em colunas de linhas XML que a tela separa em tabelas do mesmo nome
DROP PROCEDURE IF EXISTS pd_RelAtaPregao$$
CREATE PROCEDURE pd_RelAtaPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nm_ata VARCHAR(60), IN fl_deserta VARCHAR(5))
BEGIN
  SELECT l.nu_licitacao, m.nm_modalidade, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y') AS dt_abertura, c.nm_comissao,
         DATE_FORMAT(l.dt_encerramentopregao, '%d/%m/%Y') AS dt_encerramento,
         (SELECT GROUP_CONCAT(CONCAT('<row nu_cnpjCpfForneCredor="', fn_RelLicitacaoXml(x.nu_cnpjcpffornecredor), '" nm_forneCredor="', fn_RelLicitacaoXml(x.nm_fornecredor), '"/>') SEPARATOR '')
          FROM (SELECT DISTINCT pr.nu_cnpj, pr.dt_ano, pr.sq_licitacao, pr.nu_cnpjcpffornecredor, f.nm_fornecredor FROM Proposta pr
                LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor) x
          WHERE x.nu_cnpj = l.nu_cnpj AND x.dt_ano = l.dt_ano AND x.sq_licitacao = l.sq_licitacao) AS fornecedores,
         (SELECT GROUP_CONCAT(CONCAT('<row nu_ordem="', IFNULL(i.nu_ordem, ''), '" nm_itemLicitacao="', fn_RelLicitacaoXml(IFNULL((SELECT p.nm_produto FROM Produto p WHERE p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto), i.nm_itemlicitacao)), '" nm_forneCredor="',
                 fn_RelLicitacaoXml(f.nm_fornecredor), '" vl_unitario="', FORMAT(pr.vl_unitario, 2, 'pt_BR'), '"/>') ORDER BY i.nu_ordem, pr.vl_unitario SEPARATOR '')
          FROM Proposta pr JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
          LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
          WHERE pr.nu_cnpj = l.nu_cnpj AND pr.dt_ano = l.dt_ano AND pr.sq_licitacao = l.sq_licitacao) AS propostas,
         (SELECT GROUP_CONCAT(CONCAT('<row nu_rodada="', IFNULL(la.nu_rodada, ''), '" nm_itemLicitacao="', fn_RelLicitacaoXml(IFNULL((SELECT p.nm_produto FROM Produto p WHERE p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto), i.nm_itemlicitacao)), '" nm_forneCredor="',
                 fn_RelLicitacaoXml(f.nm_fornecredor), '" vl_lance="', IFNULL(FORMAT(la.vl_unitario, 2, 'pt_BR'), ''), '"/>') ORDER BY i.nu_ordem, la.nu_rodada SEPARATOR '')
          FROM Lance la LEFT JOIN Item_licitacao i ON i.nu_cnpj = la.nu_cnpj AND i.dt_ano = la.dt_ano AND i.sq_licitacao = la.sq_licitacao AND i.sq_itemlicitacao = la.sq_itemlicitacao
          LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = la.nu_cnpj AND f.nu_cnpjcpffornecredor = la.nu_cnpjcpffornecredor
          WHERE la.nu_cnpj = l.nu_cnpj AND la.dt_ano = l.dt_ano AND la.sq_licitacao = l.sq_licitacao) AS lances,
         (SELECT GROUP_CONCAT(CONCAT('<row nu_ordem="', IFNULL(v.nu_ordem, ''), '" nm_itemLicitacao="', fn_RelLicitacaoXml(v.nm_itemlicitacao), '" nm_forneCredor="',
                 fn_RelLicitacaoXml(f.nm_fornecredor), '" vl_unitario="', FORMAT(v.vl_unitario, 2, 'pt_BR'), '"/>') ORDER BY v.nu_ordem SEPARATOR '')
          FROM (SELECT DISTINCT pr.nu_cnpj, pr.dt_ano, pr.sq_licitacao, i.nu_ordem, IFNULL((SELECT p.nm_produto FROM Produto p WHERE p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto), i.nm_itemlicitacao) AS nm_itemlicitacao, pr.nu_cnpjcpffornecredor, pr.vl_unitario
                FROM (SELECT o.nu_cnpj, o.dt_ano, o.sq_licitacao, o.sq_itemlicitacao, o.nu_cnpjcpffornecredor, o.vl_unitario FROM Proposta o
                      UNION ALL SELECT la.nu_cnpj, la.dt_ano, la.sq_licitacao, la.sq_itemlicitacao, la.nu_cnpjcpffornecredor, la.vl_unitario FROM Lance la WHERE la.vl_unitario > 0) pr
                JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
                WHERE pr.vl_unitario = LEAST((SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                                        AND o.sq_itemlicitacao = pr.sq_itemlicitacao),
                                      IFNULL((SELECT MIN(la.vl_unitario) FROM Lance la WHERE la.nu_cnpj = pr.nu_cnpj AND la.dt_ano = pr.dt_ano AND la.sq_licitacao = pr.sq_licitacao
                                        AND la.sq_itemlicitacao = pr.sq_itemlicitacao AND la.vl_unitario > 0), 999999999999))) v
          LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = v.nu_cnpj AND f.nu_cnpjcpffornecredor = v.nu_cnpjcpffornecredor
          WHERE v.nu_cnpj = l.nu_cnpj AND v.dt_ano = l.dt_ano AND v.sq_licitacao = l.sq_licitacao) AS proclamacao,
         (SELECT GROUP_CONCAT(CONCAT('<row dt_interrupcao="', IFNULL(DATE_FORMAT(t.dt_interrupcao, '%d/%m/%Y'), ''), '" dt_retomada="', IFNULL(DATE_FORMAT(t.dt_retomada, '%d/%m/%Y'), ''),
                 '" ds_motivo="', fn_RelLicitacaoXml(t.ds_motivo), '"/>') ORDER BY t.dt_interrupcao SEPARATOR '')
          FROM Interrupcao_pregao t WHERE t.nu_cnpj = l.nu_cnpj AND t.dt_ano = l.dt_ano AND t.sq_licitacao = l.sq_licitacao) AS interrupcoes,
         (SELECT GROUP_CONCAT(CONCAT('<row nm_sessao="', fn_RelLicitacaoXml(a.nm_sessao), '" ds_item="', fn_RelLicitacaoXml(a.ds_item), '"/>') ORDER BY a.sq_item SEPARATOR '')
          FROM Item_ata_licitacao a WHERE a.nu_cnpj = l.nu_cnpj AND a.dt_ano = l.dt_ano AND a.sq_licitacao = l.sq_licitacao
            AND (IFNULL(nm_ata, '') = '' OR a.nm_ata = nm_ata)) AS itens_adicionais_ata
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Comissao_licitacao c ON c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.sq_comissao = l.sq_comissao
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.tp_modalidade = '7'
    AND (IFNULL(fl_deserta, '') = '' OR (fl_deserta = '1') = (NOT EXISTS (SELECT 1 FROM Proposta o WHERE o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.sq_licitacao = l.sq_licitacao)))
  ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelAtaAberturaPregao$$
CREATE PROCEDURE pd_RelAtaAberturaPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelAtaPregao(nu_cnpj, dt_ano, NULL, '0');
END$$

DROP PROCEDURE IF EXISTS pd_RelAtaAberturaPregaoDeserta$$
CREATE PROCEDURE pd_RelAtaAberturaPregaoDeserta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelAtaPregao(nu_cnpj, dt_ano, NULL, '1');
END$$

DROP PROCEDURE IF EXISTS pd_RelAtaCredenciamentoPregao$$
CREATE PROCEDURE pd_RelAtaCredenciamentoPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_RelAtaPregao(nu_cnpj, dt_ano, NULL, NULL);
END$$

DELIMITER ;
