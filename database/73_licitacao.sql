-- Licitação: a licitação que já tem propostas, alterada e gravada de novo (Licitacao.AtualizarCompleto),
-- as propostas vencedoras pela proposta reformulada (PropostaReformulada.ObterPropostasVencedoras, frmCadEmpenho)
-- e os itens da solicitação de despesa pela proposta reformulada da sua licitação (SolicitacaoDespesa.getItensSolicitacaoReformulada).
-- O vencedor de um item é, como em pd_RelLicitacaoItensVencedores, o fornecedor de menor preço, valendo a proposta
-- reformulada (a de menor valor) no lugar da proposta quando há.

DELIMITER $$

-- Item de uma licitação que já tem propostas: só a ordem, a quantidade reservada e a referência mudam (o produto fica)
DROP PROCEDURE IF EXISTS pd_Licitacao_AtualizarLicitacaoItemLicitacao$$
CREATE PROCEDURE pd_Licitacao_AtualizarLicitacaoItemLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_produto INT,
  IN sq_itemlicitacao INT, IN nu_ordem INT, IN qt_reservada DECIMAL(18,4), IN nu_referencia INT)
BEGIN
  UPDATE Item_licitacao t SET
    t.nu_ordem = nu_ordem,
    t.qt_reservada = qt_reservada,
    t.nu_referencia = nu_referencia
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_itemlicitacao = sq_itemlicitacao;
END$$

-- As propostas vencedoras da licitação (de um fornecedor quando ele vem), com o preço da reformulada quando há
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterPropostasVencedoras$$
CREATE PROCEDURE pd_Licitacao_ObterPropostasVencedoras(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT v.sq_licitacao, v.sq_itemlicitacao, v.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         CAST(i.sq_produto AS CHAR) AS sq_produto, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto, IFNULL(p.ds_produto, p.nm_produto) AS ds_produto,
         IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade, v.ds_marca,
         CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemSolicitacao,
         CAST(v.vl_unitario AS DOUBLE) AS vl_unitario, CAST(v.vl_unitario AS DOUBLE) AS vl_estimado
  FROM Item_licitacao i
  JOIN (SELECT pr.nu_cnpj, pr.dt_ano, pr.sq_licitacao, pr.sq_itemlicitacao, pr.nu_cnpjcpffornecredor, pr.ds_marca,
               IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = pr.nu_cnpj AND r.dt_ano = pr.dt_ano AND r.sq_licitacao = pr.sq_licitacao
                       AND r.sq_itemlicitacao = pr.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor), pr.vl_unitario) AS vl_unitario
        FROM Proposta pr WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND pr.sq_licitacao = sq_licitacao) v
    ON v.nu_cnpj = i.nu_cnpj AND v.dt_ano = i.dt_ano AND v.sq_licitacao = i.sq_licitacao AND v.sq_itemlicitacao = i.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = v.nu_cnpj AND f.nu_cnpjcpffornecredor = v.nu_cnpjcpffornecredor
  WHERE (IFNULL(nu_cnpjcpffornecredor, '') = '' OR v.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND NOT EXISTS (SELECT 1 FROM Proposta o WHERE o.nu_cnpj = v.nu_cnpj AND o.dt_ano = v.dt_ano AND o.sq_licitacao = v.sq_licitacao
                    AND o.sq_itemlicitacao = v.sq_itemlicitacao AND o.nu_cnpjcpffornecredor <> v.nu_cnpjcpffornecredor
                    AND IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = o.nu_cnpj AND r.dt_ano = o.dt_ano AND r.sq_licitacao = o.sq_licitacao
                                AND r.sq_itemlicitacao = o.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = o.nu_cnpjcpffornecredor), o.vl_unitario) < v.vl_unitario)
  ORDER BY i.nu_ordem, v.sq_itemlicitacao;
END$$

-- Itens da solicitação de despesa pela proposta reformulada da licitação a que ela pertence: cada item da solicitação
-- (pelo produto) com o fornecedor vencedor e o seu preço; vazio quando a licitação não tem proposta reformulada
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItensSolicitacaoReformulada$$
CREATE PROCEDURE pd_Contabilidade_ObterItensSolicitacaoReformulada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  SELECT l.cd_baselegal AS cd_baseLegal, bl.nm_baselegal AS nm_baseLegal, l.tp_modalidade AS cd_modalidade, m.nm_modalidade,
         l.dt_ano, l.nu_licitacao, l.sq_licitacao, l.nu_cnpj AS nu_cnpjLicitacao,
         v.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         CAST(s.sq_produto AS CHAR) AS sq_produto, IFNULL(p.nm_produto, s.nm_itemsolicitacao) AS nm_produto, IFNULL(p.ds_produto, p.nm_produto) AS ds_produto,
         s.sg_unidade, CAST(s.qt_itemsolicitacao AS DOUBLE) AS qt_itemSolicitacao, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao,
         CAST(v.vl_unitario AS DOUBLE) AS vl_unitario, CAST(v.vl_unitario AS DOUBLE) AS vl_estimado
  FROM Solicitacao_despesa_licitacao sl
  JOIN Licitacao l ON l.nu_cnpj = sl.nu_cnpj AND l.dt_ano = sl.dt_ano AND l.sq_licitacao = sl.sq_licitacao
  JOIN Item_solicitacao_despesa s ON s.nu_cnpj = sl.nu_cnpjsd AND s.dt_ano = dt_ano AND s.cd_solicitacao = sl.cd_solicitacao
  JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao AND i.sq_produto = s.sq_produto
  JOIN (SELECT pr.nu_cnpj, pr.dt_ano, pr.sq_licitacao, pr.sq_itemlicitacao, pr.nu_cnpjcpffornecredor,
               IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = pr.nu_cnpj AND r.dt_ano = pr.dt_ano AND r.sq_licitacao = pr.sq_licitacao
                       AND r.sq_itemlicitacao = pr.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor), pr.vl_unitario) AS vl_unitario
        FROM Proposta pr) v
    ON v.nu_cnpj = i.nu_cnpj AND v.dt_ano = i.dt_ano AND v.sq_licitacao = i.sq_licitacao AND v.sq_itemlicitacao = i.sq_itemlicitacao
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = l.cd_baselegal
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = v.nu_cnpj AND f.nu_cnpjcpffornecredor = v.nu_cnpjcpffornecredor
  WHERE sl.nu_cnpjsd = nu_cnpj AND sl.cd_solicitacao = cd_solicitacao AND sl.dt_desativacao IS NULL
    AND EXISTS (SELECT 1 FROM Proposta_reformulada r WHERE r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.sq_licitacao = l.sq_licitacao)
    AND NOT EXISTS (SELECT 1 FROM Proposta o WHERE o.nu_cnpj = v.nu_cnpj AND o.dt_ano = v.dt_ano AND o.sq_licitacao = v.sq_licitacao
                    AND o.sq_itemlicitacao = v.sq_itemlicitacao AND o.nu_cnpjcpffornecredor <> v.nu_cnpjcpffornecredor
                    AND IFNULL((SELECT MIN(r.vl_unitario) FROM Proposta_reformulada r WHERE r.nu_cnpj = o.nu_cnpj AND r.dt_ano = o.dt_ano AND r.sq_licitacao = o.sq_licitacao
                                AND r.sq_itemlicitacao = o.sq_itemlicitacao AND r.nu_cnpjcpffornecredor = o.nu_cnpjcpffornecredor), o.vl_unitario) < v.vl_unitario)
  ORDER BY s.sq_item, f.nm_fornecredor;
END$$

DELIMITER ;
