-- Procedimentos genéricos (pi_/pa_/pe_/pc_/_Existe) de MovimentacaoProduto (003), pelas chaves e colunas da classe,
-- no padrão de 20_procs_*.sql. A tabela Movimentacao_produto é a de 10_tables_estoque.sql.
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Movimentacao_produto$$
CREATE PROCEDURE pi_Movimentacao_produto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN dt_movimentacao DATETIME, IN qt_inventario DECIMAL(18,4), IN qt_aquisicao DECIMAL(18,4), IN qt_entradadireta DECIMAL(18,4), IN qt_doacao DECIMAL(18,4), IN qt_requisicao DECIMAL(18,4), IN qt_estorno DECIMAL(18,4), IN qt_avaria DECIMAL(18,4), IN vl_inventario DECIMAL(18,2), IN vl_aquisicao DECIMAL(18,2), IN vl_entradadireta DECIMAL(18,2), IN vl_ajusteaquisicao DECIMAL(18,2), IN vl_ajusteentradadireta DECIMAL(18,2), IN vl_ajusteinventario DECIMAL(18,2), IN vl_doacao DECIMAL(18,2), IN vl_requisicao DECIMAL(18,2), IN vl_estorno DECIMAL(18,2), IN vl_avaria DECIMAL(18,2), IN vl_medio DECIMAL(18,6), IN qt_estoque DECIMAL(18,4), IN qt_anulacaoaquisicao DECIMAL(18,4), IN qt_anulacaoentradadireta DECIMAL(18,4), IN vl_anulacaoaquisicao DECIMAL(18,2), IN vl_anulacaoentradadireta DECIMAL(18,2), IN vl_ajustesistemaaquisicao DECIMAL(18,2), IN vl_ajustesistemaentradadireta DECIMAL(18,2))
BEGIN
  INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, qt_aquisicao, qt_entradadireta, qt_doacao, qt_requisicao, qt_estorno, qt_avaria, vl_inventario, vl_aquisicao, vl_entradadireta, vl_ajusteaquisicao, vl_ajusteentradadireta, vl_ajusteinventario, vl_doacao, vl_requisicao, vl_estorno, vl_avaria, vl_medio, qt_estoque, qt_anulacaoaquisicao, qt_anulacaoentradadireta, vl_anulacaoaquisicao, vl_anulacaoentradadireta, vl_ajustesistemaaquisicao, vl_ajustesistemaentradadireta)
  VALUES (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, qt_aquisicao, qt_entradadireta, qt_doacao, qt_requisicao, qt_estorno, qt_avaria, vl_inventario, vl_aquisicao, vl_entradadireta, vl_ajusteaquisicao, vl_ajusteentradadireta, vl_ajusteinventario, vl_doacao, vl_requisicao, vl_estorno, vl_avaria, vl_medio, qt_estoque, qt_anulacaoaquisicao, qt_anulacaoentradadireta, vl_anulacaoaquisicao, vl_anulacaoentradadireta, vl_ajustesistemaaquisicao, vl_ajustesistemaentradadireta);
END$$

DROP PROCEDURE IF EXISTS pa_Movimentacao_produto$$
CREATE PROCEDURE pa_Movimentacao_produto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN nu_lote VARCHAR(60), IN sq_produto INT, IN dt_movimentacao DATETIME, IN qt_inventario DECIMAL(18,4), IN qt_aquisicao DECIMAL(18,4), IN qt_entradadireta DECIMAL(18,4), IN qt_doacao DECIMAL(18,4), IN qt_requisicao DECIMAL(18,4), IN qt_estorno DECIMAL(18,4), IN qt_avaria DECIMAL(18,4), IN vl_inventario DECIMAL(18,2), IN vl_aquisicao DECIMAL(18,2), IN vl_entradadireta DECIMAL(18,2), IN vl_ajusteaquisicao DECIMAL(18,2), IN vl_ajusteentradadireta DECIMAL(18,2), IN vl_ajusteinventario DECIMAL(18,2), IN vl_doacao DECIMAL(18,2), IN vl_requisicao DECIMAL(18,2), IN vl_estorno DECIMAL(18,2), IN vl_avaria DECIMAL(18,2), IN vl_medio DECIMAL(18,6), IN qt_estoque DECIMAL(18,4), IN qt_anulacaoaquisicao DECIMAL(18,4), IN qt_anulacaoentradadireta DECIMAL(18,4), IN vl_anulacaoaquisicao DECIMAL(18,2), IN vl_anulacaoentradadireta DECIMAL(18,2), IN vl_ajustesistemaaquisicao DECIMAL(18,2), IN vl_ajustesistemaentradadireta DECIMAL(18,2))
BEGIN
  UPDATE Movimentacao_produto t SET
    t.qt_inventario = qt_inventario,
    t.qt_aquisicao = qt_aquisicao,
    t.qt_entradadireta = qt_entradadireta,
    t.qt_doacao = qt_doacao,
    t.qt_requisicao = qt_requisicao,
    t.qt_estorno = qt_estorno,
    t.qt_avaria = qt_avaria,
    t.vl_inventario = vl_inventario,
    t.vl_aquisicao = vl_aquisicao,
    t.vl_entradadireta = vl_entradadireta,
    t.vl_ajusteaquisicao = vl_ajusteaquisicao,
    t.vl_ajusteentradadireta = vl_ajusteentradadireta,
    t.vl_ajusteinventario = vl_ajusteinventario,
    t.vl_doacao = vl_doacao,
    t.vl_requisicao = vl_requisicao,
    t.vl_estorno = vl_estorno,
    t.vl_avaria = vl_avaria,
    t.vl_medio = vl_medio,
    t.qt_estoque = qt_estoque,
    t.qt_anulacaoaquisicao = qt_anulacaoaquisicao,
    t.qt_anulacaoentradadireta = qt_anulacaoentradadireta,
    t.vl_anulacaoaquisicao = vl_anulacaoaquisicao,
    t.vl_anulacaoentradadireta = vl_anulacaoentradadireta,
    t.vl_ajustesistemaaquisicao = vl_ajustesistemaaquisicao,
    t.vl_ajustesistemaentradadireta = vl_ajustesistemaentradadireta
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_almoxarifado = sq_almoxarifado AND t.nu_lote = nu_lote AND t.sq_produto = sq_produto AND t.dt_movimentacao = dt_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pe_Movimentacao_produto$$
CREATE PROCEDURE pe_Movimentacao_produto(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN nu_lote VARCHAR(255), IN sq_produto VARCHAR(255), IN dt_movimentacao VARCHAR(255), IN qt_inventario VARCHAR(255), IN qt_aquisicao VARCHAR(255), IN qt_entradadireta VARCHAR(255), IN qt_doacao VARCHAR(255), IN qt_requisicao VARCHAR(255), IN qt_estorno VARCHAR(255), IN qt_avaria VARCHAR(255), IN vl_inventario VARCHAR(255), IN vl_aquisicao VARCHAR(255), IN vl_entradadireta VARCHAR(255), IN vl_ajusteaquisicao VARCHAR(255), IN vl_ajusteentradadireta VARCHAR(255), IN vl_ajusteinventario VARCHAR(255), IN vl_doacao VARCHAR(255), IN vl_requisicao VARCHAR(255), IN vl_estorno VARCHAR(255), IN vl_avaria VARCHAR(255), IN vl_medio VARCHAR(255), IN qt_estoque VARCHAR(255), IN qt_anulacaoaquisicao VARCHAR(255), IN qt_anulacaoentradadireta VARCHAR(255), IN vl_anulacaoaquisicao VARCHAR(255), IN vl_anulacaoentradadireta VARCHAR(255), IN vl_ajustesistemaaquisicao VARCHAR(255), IN vl_ajustesistemaentradadireta VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_almoxarifado IS NOT NULL OR nu_lote IS NOT NULL OR sq_produto IS NOT NULL OR dt_movimentacao IS NOT NULL OR qt_inventario IS NOT NULL OR qt_aquisicao IS NOT NULL OR qt_entradadireta IS NOT NULL OR qt_doacao IS NOT NULL OR qt_requisicao IS NOT NULL OR qt_estorno IS NOT NULL OR qt_avaria IS NOT NULL OR vl_inventario IS NOT NULL OR vl_aquisicao IS NOT NULL OR vl_entradadireta IS NOT NULL OR vl_ajusteaquisicao IS NOT NULL OR vl_ajusteentradadireta IS NOT NULL OR vl_ajusteinventario IS NOT NULL OR vl_doacao IS NOT NULL OR vl_requisicao IS NOT NULL OR vl_estorno IS NOT NULL OR vl_avaria IS NOT NULL OR vl_medio IS NOT NULL OR qt_estoque IS NOT NULL OR qt_anulacaoaquisicao IS NOT NULL OR qt_anulacaoentradadireta IS NOT NULL OR vl_anulacaoaquisicao IS NOT NULL OR vl_anulacaoentradadireta IS NOT NULL OR vl_ajustesistemaaquisicao IS NOT NULL OR vl_ajustesistemaentradadireta IS NOT NULL THEN
    DELETE t FROM Movimentacao_produto t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto)
      AND (dt_movimentacao IS NULL OR t.dt_movimentacao = ix_data(dt_movimentacao))
      AND (qt_inventario IS NULL OR t.qt_inventario = qt_inventario)
      AND (qt_aquisicao IS NULL OR t.qt_aquisicao = qt_aquisicao)
      AND (qt_entradadireta IS NULL OR t.qt_entradadireta = qt_entradadireta)
      AND (qt_doacao IS NULL OR t.qt_doacao = qt_doacao)
      AND (qt_requisicao IS NULL OR t.qt_requisicao = qt_requisicao)
      AND (qt_estorno IS NULL OR t.qt_estorno = qt_estorno)
      AND (qt_avaria IS NULL OR t.qt_avaria = qt_avaria)
      AND (vl_inventario IS NULL OR t.vl_inventario = vl_inventario)
      AND (vl_aquisicao IS NULL OR t.vl_aquisicao = vl_aquisicao)
      AND (vl_entradadireta IS NULL OR t.vl_entradadireta = vl_entradadireta)
      AND (vl_ajusteaquisicao IS NULL OR t.vl_ajusteaquisicao = vl_ajusteaquisicao)
      AND (vl_ajusteentradadireta IS NULL OR t.vl_ajusteentradadireta = vl_ajusteentradadireta)
      AND (vl_ajusteinventario IS NULL OR t.vl_ajusteinventario = vl_ajusteinventario)
      AND (vl_doacao IS NULL OR t.vl_doacao = vl_doacao)
      AND (vl_requisicao IS NULL OR t.vl_requisicao = vl_requisicao)
      AND (vl_estorno IS NULL OR t.vl_estorno = vl_estorno)
      AND (vl_avaria IS NULL OR t.vl_avaria = vl_avaria)
      AND (vl_medio IS NULL OR t.vl_medio = vl_medio)
      AND (qt_estoque IS NULL OR t.qt_estoque = qt_estoque)
      AND (qt_anulacaoaquisicao IS NULL OR t.qt_anulacaoaquisicao = qt_anulacaoaquisicao)
      AND (qt_anulacaoentradadireta IS NULL OR t.qt_anulacaoentradadireta = qt_anulacaoentradadireta)
      AND (vl_anulacaoaquisicao IS NULL OR t.vl_anulacaoaquisicao = vl_anulacaoaquisicao)
      AND (vl_anulacaoentradadireta IS NULL OR t.vl_anulacaoentradadireta = vl_anulacaoentradadireta)
      AND (vl_ajustesistemaaquisicao IS NULL OR t.vl_ajustesistemaaquisicao = vl_ajustesistemaaquisicao)
      AND (vl_ajustesistemaentradadireta IS NULL OR t.vl_ajustesistemaentradadireta = vl_ajustesistemaentradadireta);
  END IF;
END$$

DROP FUNCTION IF EXISTS pc_Movimentacao_produto_Existe$$
CREATE FUNCTION pc_Movimentacao_produto_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_almoxarifado VARCHAR(255), nu_lote VARCHAR(255), sq_produto VARCHAR(255), dt_movimentacao VARCHAR(255), qt_inventario VARCHAR(255), qt_aquisicao VARCHAR(255), qt_entradadireta VARCHAR(255), qt_doacao VARCHAR(255), qt_requisicao VARCHAR(255), qt_estorno VARCHAR(255), qt_avaria VARCHAR(255), vl_inventario VARCHAR(255), vl_aquisicao VARCHAR(255), vl_entradadireta VARCHAR(255), vl_ajusteaquisicao VARCHAR(255), vl_ajusteentradadireta VARCHAR(255), vl_ajusteinventario VARCHAR(255), vl_doacao VARCHAR(255), vl_requisicao VARCHAR(255), vl_estorno VARCHAR(255), vl_avaria VARCHAR(255), vl_medio VARCHAR(255), qt_estoque VARCHAR(255), qt_anulacaoaquisicao VARCHAR(255), qt_anulacaoentradadireta VARCHAR(255), vl_anulacaoaquisicao VARCHAR(255), vl_anulacaoentradadireta VARCHAR(255), vl_ajustesistemaaquisicao VARCHAR(255), vl_ajustesistemaentradadireta VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Movimentacao_produto t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
      AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
      AND (sq_produto IS NULL OR t.sq_produto = sq_produto)
      AND (dt_movimentacao IS NULL OR t.dt_movimentacao = ix_data(dt_movimentacao))
      AND (qt_inventario IS NULL OR t.qt_inventario = qt_inventario)
      AND (qt_aquisicao IS NULL OR t.qt_aquisicao = qt_aquisicao)
      AND (qt_entradadireta IS NULL OR t.qt_entradadireta = qt_entradadireta)
      AND (qt_doacao IS NULL OR t.qt_doacao = qt_doacao)
      AND (qt_requisicao IS NULL OR t.qt_requisicao = qt_requisicao)
      AND (qt_estorno IS NULL OR t.qt_estorno = qt_estorno)
      AND (qt_avaria IS NULL OR t.qt_avaria = qt_avaria)
      AND (vl_inventario IS NULL OR t.vl_inventario = vl_inventario)
      AND (vl_aquisicao IS NULL OR t.vl_aquisicao = vl_aquisicao)
      AND (vl_entradadireta IS NULL OR t.vl_entradadireta = vl_entradadireta)
      AND (vl_ajusteaquisicao IS NULL OR t.vl_ajusteaquisicao = vl_ajusteaquisicao)
      AND (vl_ajusteentradadireta IS NULL OR t.vl_ajusteentradadireta = vl_ajusteentradadireta)
      AND (vl_ajusteinventario IS NULL OR t.vl_ajusteinventario = vl_ajusteinventario)
      AND (vl_doacao IS NULL OR t.vl_doacao = vl_doacao)
      AND (vl_requisicao IS NULL OR t.vl_requisicao = vl_requisicao)
      AND (vl_estorno IS NULL OR t.vl_estorno = vl_estorno)
      AND (vl_avaria IS NULL OR t.vl_avaria = vl_avaria)
      AND (vl_medio IS NULL OR t.vl_medio = vl_medio)
      AND (qt_estoque IS NULL OR t.qt_estoque = qt_estoque)
      AND (qt_anulacaoaquisicao IS NULL OR t.qt_anulacaoaquisicao = qt_anulacaoaquisicao)
      AND (qt_anulacaoentradadireta IS NULL OR t.qt_anulacaoentradadireta = qt_anulacaoentradadireta)
      AND (vl_anulacaoaquisicao IS NULL OR t.vl_anulacaoaquisicao = vl_anulacaoaquisicao)
      AND (vl_anulacaoentradadireta IS NULL OR t.vl_anulacaoentradadireta = vl_anulacaoentradadireta)
      AND (vl_ajustesistemaaquisicao IS NULL OR t.vl_ajustesistemaaquisicao = vl_ajustesistemaaquisicao)
      AND (vl_ajustesistemaentradadireta IS NULL OR t.vl_ajustesistemaentradadireta = vl_ajustesistemaentradadireta));
END$$

DROP PROCEDURE IF EXISTS pc_Movimentacao_produto$$
CREATE PROCEDURE pc_Movimentacao_produto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_almoxarifado VARCHAR(255), IN nu_lote VARCHAR(255), IN sq_produto VARCHAR(255), IN dt_movimentacao VARCHAR(255), IN qt_inventario VARCHAR(255), IN qt_aquisicao VARCHAR(255), IN qt_entradadireta VARCHAR(255), IN qt_doacao VARCHAR(255), IN qt_requisicao VARCHAR(255), IN qt_estorno VARCHAR(255), IN qt_avaria VARCHAR(255), IN vl_inventario VARCHAR(255), IN vl_aquisicao VARCHAR(255), IN vl_entradadireta VARCHAR(255), IN vl_ajusteaquisicao VARCHAR(255), IN vl_ajusteentradadireta VARCHAR(255), IN vl_ajusteinventario VARCHAR(255), IN vl_doacao VARCHAR(255), IN vl_requisicao VARCHAR(255), IN vl_estorno VARCHAR(255), IN vl_avaria VARCHAR(255), IN vl_medio VARCHAR(255), IN qt_estoque VARCHAR(255), IN qt_anulacaoaquisicao VARCHAR(255), IN qt_anulacaoentradadireta VARCHAR(255), IN vl_anulacaoaquisicao VARCHAR(255), IN vl_anulacaoentradadireta VARCHAR(255), IN vl_ajustesistemaaquisicao VARCHAR(255), IN vl_ajustesistemaentradadireta VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Movimentacao_produto t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_almoxarifado IS NULL OR t.sq_almoxarifado = sq_almoxarifado)
    AND (nu_lote IS NULL OR t.nu_lote = nu_lote)
    AND (sq_produto IS NULL OR t.sq_produto = sq_produto)
    AND (dt_movimentacao IS NULL OR t.dt_movimentacao = ix_data(dt_movimentacao))
    AND (qt_inventario IS NULL OR t.qt_inventario = qt_inventario)
    AND (qt_aquisicao IS NULL OR t.qt_aquisicao = qt_aquisicao)
    AND (qt_entradadireta IS NULL OR t.qt_entradadireta = qt_entradadireta)
    AND (qt_doacao IS NULL OR t.qt_doacao = qt_doacao)
    AND (qt_requisicao IS NULL OR t.qt_requisicao = qt_requisicao)
    AND (qt_estorno IS NULL OR t.qt_estorno = qt_estorno)
    AND (qt_avaria IS NULL OR t.qt_avaria = qt_avaria)
    AND (vl_inventario IS NULL OR t.vl_inventario = vl_inventario)
    AND (vl_aquisicao IS NULL OR t.vl_aquisicao = vl_aquisicao)
    AND (vl_entradadireta IS NULL OR t.vl_entradadireta = vl_entradadireta)
    AND (vl_ajusteaquisicao IS NULL OR t.vl_ajusteaquisicao = vl_ajusteaquisicao)
    AND (vl_ajusteentradadireta IS NULL OR t.vl_ajusteentradadireta = vl_ajusteentradadireta)
    AND (vl_ajusteinventario IS NULL OR t.vl_ajusteinventario = vl_ajusteinventario)
    AND (vl_doacao IS NULL OR t.vl_doacao = vl_doacao)
    AND (vl_requisicao IS NULL OR t.vl_requisicao = vl_requisicao)
    AND (vl_estorno IS NULL OR t.vl_estorno = vl_estorno)
    AND (vl_avaria IS NULL OR t.vl_avaria = vl_avaria)
    AND (vl_medio IS NULL OR t.vl_medio = vl_medio)
    AND (qt_estoque IS NULL OR t.qt_estoque = qt_estoque)
    AND (qt_anulacaoaquisicao IS NULL OR t.qt_anulacaoaquisicao = qt_anulacaoaquisicao)
    AND (qt_anulacaoentradadireta IS NULL OR t.qt_anulacaoentradadireta = qt_anulacaoentradadireta)
    AND (vl_anulacaoaquisicao IS NULL OR t.vl_anulacaoaquisicao = vl_anulacaoaquisicao)
    AND (vl_anulacaoentradadireta IS NULL OR t.vl_anulacaoentradadireta = vl_anulacaoentradadireta)
    AND (vl_ajustesistemaaquisicao IS NULL OR t.vl_ajustesistemaaquisicao = vl_ajustesistemaaquisicao)
    AND (vl_ajustesistemaentradadireta IS NULL OR t.vl_ajustesistemaentradadireta = vl_ajustesistemaentradadireta)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_lote, t.sq_produto, t.sq_almoxarifado) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_almoxarifado, t.nu_lote, t.sq_produto, t.dt_movimentacao;
END$$

DELIMITER ;
