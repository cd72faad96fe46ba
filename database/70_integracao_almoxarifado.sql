-- Almoxarifado: o comparativo das notas liquidadas com o que entrou no almoxarifado (relComparaNotasLiquidacaoAlmoxarifado,
-- de frmRelatorioAlmoxarifado e frmRelatorioControleInterno_) e a ficha das modificações automáticas de estoque da
-- aquisição (relFichaModificacoesEstoque, de frmCadAquisicao).

-- As modificações automáticas de estoque (Aquisicao.AlteracoesEstoque, tabela alteracoes_estoque): cada baixa de
-- requisição que a exclusão de uma aquisição diminuiu para o estoque não ficar negativo, com a quantidade de antes e a de depois.
CREATE TABLE IF NOT EXISTS Alteracoes_estoque (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_aquisicao INT NOT NULL,
  sq_alteracao INT NOT NULL,
  sq_requisicao INT NULL,
  sq_almoxarifado INT NULL,
  sq_produto INT NULL,
  nu_lote VARCHAR(60) NULL,
  dt_baixa DATETIME NULL,
  qt_anterior DECIMAL(18,4) NULL,
  qt_atual DECIMAL(18,4) NULL,
  dt_alteracao DATETIME NULL,
  ds_alteracao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_aquisicao, sq_alteracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- As notas fiscais das liquidações do mês de empenhos de material de consumo (elementos 30 e 32, os que a liquidação
-- integra ao almoxarifado) e o valor dos itens das aquisições não canceladas do mesmo empenho e da mesma nota; a
-- diferença é o que falta dar entrada no almoxarifado.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelComparaNotasLiquidacao$$
CREATE PROCEDURE pd_Almoxarifado_RelComparaNotasLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT x.*, CAST(x.vl_notafiscal - x.vl_almoxarifado AS DECIMAL(18,2)) AS vl_diferenca FROM (
    SELECT LEFT(e.cd_itemdespesa, 6) AS cd_elemento, e.nu_empenho, IFNULL(f.nm_fornecredor, e.nu_cnpjcpffornecredor) AS nm_fornecredor,
           l.sq_liquidacao, l.dt_liquidacao, n.nu_notafiscal, n.dt_emissao, n.vl_notafiscal,
           CAST(IFNULL((SELECT SUM(IFNULL(i.vl_total, 0) + IFNULL(i.vl_ajustesistema, 0)) FROM Aquisicao a
                          JOIN Item_aquisicao i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_aquisicao = a.sq_aquisicao
                         WHERE IFNULL(a.nu_cnpjempenho, a.nu_cnpj) = e.nu_cnpj AND IFNULL(a.dt_anoempenho, a.dt_ano) = e.dt_ano
                           AND a.sq_empenho = e.sq_empenho AND a.nu_notafiscal = n.nu_notafiscal AND a.dt_anulacao IS NULL), 0) AS DECIMAL(18,2)) AS vl_almoxarifado
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    JOIN Nota_fiscal n ON n.nu_cnpj = l.nu_cnpj AND n.dt_ano = l.dt_ano AND n.sq_liquidacao = l.sq_liquidacao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
      AND SUBSTRING(e.cd_itemdespesa, 5, 2) IN ('30', '32')
  ) x
  ORDER BY x.dt_liquidacao, x.nu_empenho, x.nu_notafiscal;
END$$

-- O quanto o estoque ficaria negativo, no pior dia, se os itens da aquisição (não cancelada) saíssem dele: para cada
-- produto e lote, o menor estoque dos dias desde a aquisição menos a quantidade do item. 0: nada falta.
DROP FUNCTION IF EXISTS ix_faltaEstoqueSemAquisicao$$
CREATE FUNCTION ix_faltaEstoqueSemAquisicao(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_aquisicao INT) RETURNS DECIMAL(18,4)
READS SQL DATA
BEGIN
  RETURN GREATEST(0, IFNULL((SELECT MAX(x.qt_falta) FROM (
           SELECT i.qt_produto - (SELECT MIN(m.qt_estoque) FROM Movimentacao_produto m
                                   WHERE m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_almoxarifado = a.sq_almoxarifado
                                     AND m.nu_lote = i.nu_lote AND m.sq_produto = i.sq_produto
                                     AND m.dt_movimentacao >= DATE(a.dt_aquisicao)) AS qt_falta
             FROM Item_aquisicao i
             JOIN Aquisicao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_aquisicao = i.sq_aquisicao
            WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.sq_aquisicao = p_aquisicao AND a.dt_anulacao IS NULL
              AND IFNULL(i.qt_produto, 0) > 0) x), 0));
END$$

-- Exclui a aquisição diminuindo as baixas de requisição que consumiram o que ela deu entrada (frmCadAquisicao: "A
-- exclusão provocaria inconsistências no estoque... correção automática"): tirados os itens do estoque, enquanto o
-- estoque de um produto e lote ficar negativo num dia, a baixa mais recente até esse dia perde o que falta (a
-- quantidade volta ao estoque na data da baixa); cada baixa mudada fica em Alteracoes_estoque. Devolve as modificações
-- (a Ficha de Modificações de Estoque).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ExcluirComModificacoesAutomaticasEstoque$$
CREATE PROCEDURE pd_Almoxarifado_ExcluirComModificacoesAutomaticasEstoque(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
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

  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);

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
              CONCAT('Exclusão da aquisição ', sq_aquisicao));
      UPDATE Baixa_item_requisicao bi SET bi.qt_atendida = bi.qt_atendida - v_reduz
       WHERE bi.nu_cnpj = nu_cnpj AND bi.dt_ano = dt_ano AND bi.sq_requisicao = v_requisicao AND bi.sq_almoxarifado = v_almox
         AND bi.nu_lote = v_lote AND bi.sq_produto = v_produto;
      -- a parte tirada da baixa volta ao estoque na data dela
      CALL pd_GravarMovimentacaoProduto(nu_cnpj, dt_ano, v_produto, v_baixa, -v_reduz, NULL, 'Requisicao', v_almox, v_lote, @sq_movimentacao);
    END LOOP corrigir;
  END LOOP itens;
  CLOSE c;

  DELETE i FROM Item_aquisicao i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao;
  DELETE a FROM Aquisicao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;

  SELECT t.sq_aquisicao, t.sq_alteracao, t.sq_requisicao, t.sq_almoxarifado, al.nm_almoxarifado, t.sq_produto, p.nm_produto, t.nu_lote,
         t.dt_baixa, t.qt_anterior, t.qt_atual, CAST(t.qt_anterior - t.qt_atual AS DECIMAL(18,4)) AS qt_alterada, t.dt_alteracao, t.ds_alteracao
    FROM Alteracoes_estoque t
    LEFT JOIN Almoxarifado al ON al.nu_cnpj = t.nu_cnpj AND al.sq_almoxarifado = t.sq_almoxarifado
    LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_aquisicao = sq_aquisicao AND t.dt_alteracao = v_agora
   ORDER BY t.sq_alteracao;
END$$

DELIMITER ;
