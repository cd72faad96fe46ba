-- Modelos que os Relatórios Dinâmicos (frmRelatorioDinamicoNew), o almoxarifado (frmRelatorioAlmoxarifado) e a
-- contabilidade (frmRelatorioContabil) imprimem: os procedimentos que as fontes de dados deles nomeiam, com as chaves
-- que as telas passam (nu_cnpj, dt_ano e o mês dt_anoMes, AAAAMM).

DELIMITER $$

-- relRPExercicioAnterior (Movimentação de Restos a Pagar do Exercício Anterior) e relExtratoFornecedorRestosAPagar
-- (a relação de restos a pagar por credor): cada resto a pagar do exercício com o inscrito, liquidado, pago, cancelado
-- e o saldo (inscrito menos pago e cancelado); nu_cnpjCpfForneCredor, se vier, só os do credor.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRestosAPagar$$
CREATE PROCEDURE pd_Contabilidade_RelRestosAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_cnpjCpfForneCredor VARCHAR(30))
BEGIN
  SELECT x.*, x.vl_inscrito - x.vl_pago - x.vl_cancelado AS vl_saldo FROM (
  SELECT r.dt_anoempenho AS dt_anoEmpenho, r.nu_empenho, IF(r.tp_restosapagar = '1', 'Processado', 'Não processado') AS ds_tipo,
         DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao, r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor,
         r.cd_orgao, r.cd_unidorcamentaria, r.cd_itemdespesa, r.cd_fonterecurso,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_inscrito,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'LIQ') AS vl_liquidado,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG') AS vl_pago,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_cancelado
    FROM Restos_apagar r
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND (IFNULL(nu_cnpjCpfForneCredor, '') = '' OR r.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)) x
   ORDER BY x.nm_ForneCredor, x.dt_anoEmpenho, x.nu_empenho;
END$$

-- relAnexoVII e relINAnexoXVI: o movimento do almoxarifado por grupo de material no mês, em valor: saldo anterior,
-- entradas, saídas e saldo atual.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelAnexoVII$$
CREATE PROCEDURE pd_Almoxarifado_RelAnexoVII(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')) + INTERVAL 1 DAY - INTERVAL 1 SECOND;
  SELECT x.cd_grupo, x.nm_grupo, x.vl_anterior, x.vl_entrada, x.vl_saida, x.vl_anterior + x.vl_entrada - x.vl_saida AS vl_atual FROM (
    SELECT p.cd_grupo, IFNULL(g.nm_grupo, 'Sem grupo') AS nm_grupo,
           SUM(CASE WHEN m.dt_movimentacao < v_ini THEN IFNULL(m.vl_inventario, 0) + IFNULL(m.vl_aquisicao, 0) + IFNULL(m.vl_entradadireta, 0) + IFNULL(m.vl_doacao, 0)
                    + IFNULL(m.vl_estorno, 0) - IFNULL(m.vl_requisicao, 0) - IFNULL(m.vl_avaria, 0) - IFNULL(m.vl_anulacaoaquisicao, 0) - IFNULL(m.vl_anulacaoentradadireta, 0) ELSE 0 END) AS vl_anterior,
           SUM(CASE WHEN m.dt_movimentacao >= v_ini THEN IFNULL(m.vl_inventario, 0) + IFNULL(m.vl_aquisicao, 0) + IFNULL(m.vl_entradadireta, 0) + IFNULL(m.vl_doacao, 0)
                    + IFNULL(m.vl_estorno, 0) ELSE 0 END) AS vl_entrada,
           SUM(CASE WHEN m.dt_movimentacao >= v_ini THEN IFNULL(m.vl_requisicao, 0) + IFNULL(m.vl_avaria, 0) + IFNULL(m.vl_anulacaoaquisicao, 0)
                    + IFNULL(m.vl_anulacaoentradadireta, 0) ELSE 0 END) AS vl_saida
      FROM Movimentacao_produto m
      JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
      LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
     WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao <= v_fim
     GROUP BY p.cd_grupo, g.nm_grupo) x
   ORDER BY x.cd_grupo;
END$$

-- relBalanceteAlmoxarifadoSobras: os produtos que sobram em estoque no fim do mês, por almoxarifado, com o valor ao
-- custo médio.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelBalanceteSobras$$
CREATE PROCEDURE pd_Almoxarifado_RelBalanceteSobras(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')) + INTERVAL 1 DAY - INTERVAL 1 SECOND;
  SELECT x.nm_almoxarifado, x.nm_produto, x.sg_unidade, x.qt_estoque, x.vl_medio, ROUND(x.qt_estoque * IFNULL(x.vl_medio, 0), 2) AS vl_estoque FROM (
    SELECT a.nm_almoxarifado, p.nm_produto, un.sg_unidade, ix_estoque_produto(m.nu_cnpj, m.dt_ano, m.sq_almoxarifado, m.sq_produto, v_fim) AS qt_estoque,
           (SELECT m2.vl_medio FROM Movimentacao_produto m2 WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano AND m2.sq_almoxarifado = m.sq_almoxarifado
              AND m2.sq_produto = m.sq_produto AND m2.dt_movimentacao <= v_fim ORDER BY m2.dt_movimentacao DESC LIMIT 1) AS vl_medio
      FROM (SELECT DISTINCT m0.nu_cnpj, m0.dt_ano, m0.sq_almoxarifado, m0.sq_produto FROM Movimentacao_produto m0
             WHERE m0.nu_cnpj = nu_cnpj AND m0.dt_ano = dt_ano AND m0.dt_movimentacao <= v_fim) m
      JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
      LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
      LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
      LEFT JOIN Almoxarifado a ON a.nu_cnpj = m.nu_cnpj AND a.sq_almoxarifado = m.sq_almoxarifado) x
   WHERE x.qt_estoque > 0
   ORDER BY x.nm_almoxarifado, x.nm_produto;
END$$

-- relAquisicaoProdutoGrupo (produtos adquiridos por grupo), relTermoRecebimentoEntradaDireta (entradas diretas) e
-- relNotaCancelamentoAquisicao (anulações de aquisição e de entrada direta): as entradas do mês do tipo pedido
-- ('AQ' aquisição e entrada direta, 'ED' só entrada direta, 'CA' anulações), por grupo e produto.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelAquisicoes$$
CREATE PROCEDURE pd_Almoxarifado_RelAquisicoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_movimento VARCHAR(2))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')) + INTERVAL 1 DAY - INTERVAL 1 SECOND;
  SELECT DATE_FORMAT(x.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, a.nm_almoxarifado, x.ds_tipo, p.cd_grupo, IFNULL(g.nm_grupo, 'Sem grupo') AS nm_grupo,
         p.nm_produto, un.sg_unidade, IF(x.nu_lote = '0', '', x.nu_lote) AS nu_lote, x.qt_movimento, x.vl_movimento
  FROM (
    SELECT m.nu_cnpj, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Aquisição' AS ds_tipo, m.qt_aquisicao AS qt_movimento, m.vl_aquisicao AS vl_movimento
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_aquisicao, 0) <> 0 AND tp_movimento = 'AQ'
    UNION ALL
    SELECT m.nu_cnpj, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Entrada direta', m.qt_entradadireta, m.vl_entradadireta
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_entradadireta, 0) <> 0 AND tp_movimento IN ('AQ', 'ED')
    UNION ALL
    SELECT m.nu_cnpj, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Anulação de aquisição', m.qt_anulacaoaquisicao, m.vl_anulacaoaquisicao
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_anulacaoaquisicao, 0) <> 0 AND tp_movimento = 'CA'
    UNION ALL
    SELECT m.nu_cnpj, m.sq_almoxarifado, m.sq_produto, m.nu_lote, m.dt_movimentacao, 'Anulação de entrada direta', m.qt_anulacaoentradadireta, m.vl_anulacaoentradadireta
      FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_movimentacao BETWEEN v_ini AND v_fim AND IFNULL(m.qt_anulacaoentradadireta, 0) <> 0 AND tp_movimento = 'CA'
  ) x
  JOIN Produto p ON p.nu_cnpj = x.nu_cnpj AND p.sq_produto = x.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Produto_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj AND pa.sq_produto = p.sq_produto
  LEFT JOIN Unidade_medida un ON un.sq_unidade = IFNULL(pa.sq_unidade, p.sq_unidade)
  LEFT JOIN Almoxarifado a ON a.nu_cnpj = x.nu_cnpj AND a.sq_almoxarifado = x.sq_almoxarifado
  ORDER BY p.cd_grupo, p.nm_produto, x.dt_movimentacao;
END$$

-- Os modelos leem o tipo pelo nome do procedimento (as fontes só passam as chaves da tela).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelAquisicaoProdutoGrupo$$
CREATE PROCEDURE pd_Almoxarifado_RelAquisicaoProdutoGrupo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_Almoxarifado_RelAquisicoes(nu_cnpj, dt_ano, dt_anoMes, 'AQ');
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelTermoEntradaDireta$$
CREATE PROCEDURE pd_Almoxarifado_RelTermoEntradaDireta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_aquisicao VARCHAR(20))
BEGIN
  -- uma nota só (a tela da aquisição imprime a sua): os itens dela
  IF IFNULL(sq_aquisicao, '') <> '' THEN
    CALL pd_Almoxarifado_RelNotaAquisicao(nu_cnpj, dt_ano, sq_aquisicao);
  ELSE
    CALL pd_Almoxarifado_RelAquisicoes(nu_cnpj, dt_ano, dt_anoMes, 'ED');
  END IF;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelNotaCancelamentoAquisicao$$
CREATE PROCEDURE pd_Almoxarifado_RelNotaCancelamentoAquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN sq_aquisicao VARCHAR(20))
BEGIN
  -- uma nota só (a tela da aquisição imprime a sua): os itens dela
  IF IFNULL(sq_aquisicao, '') <> '' THEN
    CALL pd_Almoxarifado_RelNotaAquisicao(nu_cnpj, dt_ano, sq_aquisicao);
  ELSE
    CALL pd_Almoxarifado_RelAquisicoes(nu_cnpj, dt_ano, dt_anoMes, 'CA');
  END IF;
END$$

-- relFornecedoresXProdutos e relProdutosXFornecedores: os produtos que cada credor forneceu, dos itens dos empenhos
-- do exercício (quantidade, valor unitário e o empenho); tp_ordem 'P' ordena por produto, senão por credor.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelFornecedoresProdutos$$
CREATE PROCEDURE pd_Almoxarifado_RelFornecedoresProdutos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_ordem VARCHAR(1))
BEGIN
  SELECT e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor, i.sq_produto, IFNULL(p.nm_produto, i.nm_produto) AS nm_produto,
         IFNULL(p.sg_unidade, i.sg_unidade) AS sg_unidade, e.nu_empenho, DATE_FORMAT(e.dt_emissao, '%d/%m/%Y') AS dt_emissao, i.qt_itemempenho, i.vl_itemempenho
    FROM Item_empenho i
    JOIN Empenho e ON e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_empenho = i.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_produto IS NOT NULL
   ORDER BY IF(tp_ordem = 'P', IFNULL(p.nm_produto, i.nm_produto), f.nm_fornecredor), IF(tp_ordem = 'P', f.nm_fornecredor, IFNULL(p.nm_produto, i.nm_produto)), e.nu_empenho;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelFornecedoresXProdutos$$
CREATE PROCEDURE pd_Almoxarifado_RelFornecedoresXProdutos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_Almoxarifado_RelFornecedoresProdutos(nu_cnpj, dt_ano, 'F');
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelProdutosXFornecedores$$
CREATE PROCEDURE pd_Almoxarifado_RelProdutosXFornecedores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_Almoxarifado_RelFornecedoresProdutos(nu_cnpj, dt_ano, 'P');
END$$

-- relSaldosProdutosEmpenhadosAlmoxarifado: por produto empenhado no exercício até o mês, a quantidade empenhada, a que
-- entrou no almoxarifado (aquisições e entradas diretas menos as anulações) e o saldo a receber.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelSaldoProdutosEmpenhados$$
CREATE PROCEDURE pd_Almoxarifado_RelSaldoProdutosEmpenhados(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')) + INTERVAL 1 DAY - INTERVAL 1 SECOND;
  SELECT x.*, x.qt_empenhada - x.qt_recebida AS qt_saldo FROM (
    SELECT i.sq_produto, MAX(IFNULL(p.nm_produto, i.nm_produto)) AS nm_produto, MAX(IFNULL(p.sg_unidade, i.sg_unidade)) AS sg_unidade,
           SUM(i.qt_itemempenho) AS qt_empenhada, ROUND(SUM(i.qt_itemempenho * i.vl_itemempenho), 2) AS vl_empenhado,
           IFNULL((SELECT SUM(IFNULL(m.qt_aquisicao, 0) + IFNULL(m.qt_entradadireta, 0) - IFNULL(m.qt_anulacaoaquisicao, 0) - IFNULL(m.qt_anulacaoentradadireta, 0))
                     FROM Movimentacao_produto m WHERE m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_produto = i.sq_produto AND m.dt_movimentacao <= v_fim), 0) AS qt_recebida
      FROM Item_empenho i
      JOIN Empenho e ON e.nu_cnpj = i.nu_cnpj AND e.dt_ano = i.dt_ano AND e.sq_empenho = i.sq_empenho
      LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
     WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_produto IS NOT NULL AND e.dt_emissao <= v_fim
     GROUP BY i.nu_cnpj, i.dt_ano, i.sq_produto) x
   ORDER BY x.nm_produto;
END$$

-- relRelacaoCreditoAdicionalAnalitico e relRelacaoCreditoAdicionalAnaliticoFonte (Relatórios Dinâmicos): os créditos
-- adicionais publicados até o mês, com cada dotação alterada (ação, elemento, fonte, tipo e valor da alteração).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelCreditoAdicionalAnalitico$$
CREATE PROCEDURE pd_Contabilidade_RelCreditoAdicionalAnalitico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT c.nu_credito, DATE_FORMAT(c.dt_pubcredito, '%d/%m/%Y') AS dt_pubcredito, c.tp_fundamento, c.tp_creditofundamento,
         CONCAT(IFNULL(c.nu_leiautorizativa, ''), IF(c.dt_anolei IS NULL, '', CONCAT('/', c.dt_anolei))) AS ds_lei,
         i.cd_acao, i.cd_itemdespesa, i.cd_fonterecurso, i.tp_alteracao, i.vl_alteracao
    FROM Credito_adicional c
    JOIN Item_credito_adicional i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
     AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(c.dt_anomes, DATE_FORMAT(c.dt_pubcredito, '%Y%m')) <= dt_anoMes)
   ORDER BY c.nu_credito, i.cd_fonterecurso, i.cd_acao, i.cd_itemdespesa;
END$$

-- relEmpenhosPagos (e o por subelemento, que os Relatórios Dinâmicos imprimem nele): as notas de pagamento do mês, com o
-- empenho, o credor, o elemento e o valor pago menos o anulado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelEmpenhosPagos$$
CREATE PROCEDURE pd_Contabilidade_RelEmpenhosPagos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT np.sq_notapag, DATE_FORMAT(np.dt_pagamento, '%d/%m/%Y') AS dt_pagamento, e.nu_empenho, DATE_FORMAT(e.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         IFNULL(np.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor) AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor,
         e.cd_itemdespesa, e.cd_itemdespesaexecucao, e.cd_fonterecurso,
         ix_pagamentoNota(np.nu_cnpj, np.dt_ano, np.sq_notapag) - ix_pagamentoAnulado(np.nu_cnpj, np.dt_ano, np.sq_notapag, NULL) AS vl_pago
    FROM Nota_pagamento np
    JOIN Empenho e ON e.nu_cnpj = np.nu_cnpj AND e.dt_ano = np.dt_ano AND e.sq_empenho = np.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = IFNULL(np.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor)
   WHERE np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano
     AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(np.dt_anomes, DATE_FORMAT(np.dt_pagamento, '%Y%m')) = dt_anoMes)
   ORDER BY np.dt_pagamento, e.nu_empenho, np.sq_notapag;
END$$

-- relDemonstrativoDespFuncaoSubFuncao (e o sintético, que os Relatórios Dinâmicos imprimem nele): a despesa por função
-- e subfunção das ações: a dotação inicial e o empenhado e liquidado dos empenhos emitidos até o mês.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaFuncaoSubFuncao$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaFuncaoSubFuncao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_fim DATETIME DEFAULT IFNULL(LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d')), STR_TO_DATE(CONCAT(dt_ano, '1231'), '%Y%m%d')) + INTERVAL 1 DAY - INTERVAL 1 SECOND;
  SELECT a.cd_funcao, MAX(fu.nm_funcao) AS nm_funcao, a.cd_subfuncao, MAX(sf.nm_subfuncao) AS nm_subfuncao,
         IFNULL(SUM((SELECT SUM(d.vl_saldoinicial) FROM Dotacao d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao)), 0) AS vl_dotacao,
         IFNULL(SUM((SELECT SUM(e.vl_empenho) FROM Empenho e WHERE e.nu_cnpj = a.nu_cnpj AND e.dt_ano = a.dt_ano AND e.cd_acao = a.cd_acao AND e.dt_emissao <= v_fim)), 0) AS vl_empenhado,
         IFNULL(SUM((SELECT SUM(e.vl_liquidado) FROM Empenho e WHERE e.nu_cnpj = a.nu_cnpj AND e.dt_ano = a.dt_ano AND e.cd_acao = a.cd_acao AND e.dt_emissao <= v_fim)), 0) AS vl_liquidado
    FROM Acao a
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
   GROUP BY a.cd_funcao, a.cd_subfuncao
   ORDER BY a.cd_funcao, a.cd_subfuncao;
END$$

DELIMITER ;
