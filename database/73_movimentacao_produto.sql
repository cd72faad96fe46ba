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

-- O ajuste automático de estoque ao alterar a aquisição (frmCadAquisicao, Aquisicao.AtualizarComModificacoesAutomaticasEstoque,
-- depois de gravada a aquisição com os itens novos): o mesmo de pd_Almoxarifado_ExcluirComModificacoesAutomaticasEstoque
-- (70_integracao_almoxarifado.sql) sem a exclusão: enquanto o estoque de um produto e lote dos itens ficar negativo num dia desde a aquisição,
-- a baixa mais recente até esse dia perde o que falta; cada baixa mudada fica em Alteracoes_estoque. Devolve as modificações.
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Almoxarifado_AtualizarComModificacoesAutomaticasEstoque$$
CREATE PROCEDURE pd_Almoxarifado_AtualizarComModificacoesAutomaticasEstoque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_almox, v_produto, v_requisicao, v_seq, v_voltas INT;
  DECLARE v_lote VARCHAR(60);
  DECLARE v_data, v_dia, v_baixa DATETIME;
  DECLARE v_falta, v_atendida, v_reduz DECIMAL(18,4);
  DECLARE v_agora DATETIME DEFAULT NOW();
  DECLARE c CURSOR FOR SELECT DISTINCT i.sq_produto, i.nu_lote FROM Item_aquisicao i
                        WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;

  SELECT a.sq_almoxarifado, a.dt_aquisicao INTO v_almox, v_data FROM Aquisicao a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
  SELECT IFNULL(MAX(t.sq_alteracao), 0) INTO v_seq FROM Alteracoes_estoque t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_aquisicao = sq_aquisicao;

  OPEN c;
  itens: LOOP
    SET v_fim = 0;
    FETCH c INTO v_produto, v_lote;
    IF v_fim = 1 THEN LEAVE itens; END IF;
    SET v_voltas = 0;
    corrigir: LOOP
      -- o primeiro dia, desde a aquisição, em que o estoque fica negativo
      SET v_dia = NULL, v_falta = NULL;
      SELECT m.dt_movimentacao, -m.qt_estoque INTO v_dia, v_falta FROM Movimentacao_produto m
       WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_almoxarifado = v_almox AND m.nu_lote = v_lote AND m.sq_produto = v_produto
         AND m.dt_movimentacao >= DATE(v_data) AND m.qt_estoque < 0
       ORDER BY m.dt_movimentacao LIMIT 1;
      SET v_fim = 0;
      IF v_dia IS NULL OR v_voltas >= 100 THEN LEAVE corrigir; END IF;
      -- a baixa mais recente do produto e lote até esse dia
      SET v_requisicao = NULL;
      SELECT b.sq_requisicao, b.dt_baixa, bi.qt_atendida INTO v_requisicao, v_baixa, v_atendida
        FROM Baixa_item_requisicao bi
        JOIN Baixa_requisicao b ON b.nu_cnpj = bi.nu_cnpj AND b.dt_ano = bi.dt_ano AND b.sq_requisicao = bi.sq_requisicao AND b.sq_almoxarifado = bi.sq_almoxarifado
       WHERE bi.nu_cnpj = nu_cnpj AND bi.dt_ano = dt_ano AND bi.sq_almoxarifado = v_almox AND bi.nu_lote = v_lote AND bi.sq_produto = v_produto
         AND bi.qt_atendida > 0 AND DATE(b.dt_baixa) <= v_dia
       ORDER BY b.dt_baixa DESC, b.sq_requisicao DESC LIMIT 1;
      SET v_fim = 0;
      IF v_requisicao IS NULL THEN LEAVE corrigir; END IF;
      SET v_reduz = LEAST(v_atendida, v_falta), v_seq = v_seq + 1, v_voltas = v_voltas + 1;
      INSERT INTO Alteracoes_estoque (nu_cnpj, dt_ano, sq_aquisicao, sq_alteracao, sq_requisicao, sq_almoxarifado, sq_produto, nu_lote, dt_baixa,
                                      qt_anterior, qt_atual, dt_alteracao, ds_alteracao)
      VALUES (nu_cnpj, dt_ano, sq_aquisicao, v_seq, v_requisicao, v_almox, v_produto, v_lote, v_baixa, v_atendida, v_atendida - v_reduz, v_agora,
              CONCAT('Alteração da aquisição ', sq_aquisicao));
      UPDATE Baixa_item_requisicao bi SET bi.qt_atendida = bi.qt_atendida - v_reduz
       WHERE bi.nu_cnpj = nu_cnpj AND bi.dt_ano = dt_ano AND bi.sq_requisicao = v_requisicao AND bi.sq_almoxarifado = v_almox
         AND bi.nu_lote = v_lote AND bi.sq_produto = v_produto;
      -- a parte tirada da baixa volta ao estoque na data dela
      CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, v_produto, v_baixa, -v_reduz, NULL, 'Requisicao', v_almox, v_lote, @sq_movimentacao);
    END LOOP corrigir;
  END LOOP itens;
  CLOSE c;

  SELECT t.sq_aquisicao, t.sq_alteracao, t.sq_requisicao, t.sq_almoxarifado, al.nm_almoxarifado, t.sq_produto, p.nm_produto, t.nu_lote,
         t.dt_baixa, t.qt_anterior, t.qt_atual, CAST(t.qt_anterior - t.qt_atual AS DECIMAL(18,4)) AS qt_alterada, t.dt_alteracao, t.ds_alteracao
    FROM Alteracoes_estoque t
    LEFT JOIN Almoxarifado al ON al.nu_cnpj = t.nu_cnpj AND al.sq_almoxarifado = t.sq_almoxarifado
    LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_aquisicao = sq_aquisicao AND t.dt_alteracao = v_agora
   ORDER BY t.sq_alteracao;
END$$

DELIMITER ;
