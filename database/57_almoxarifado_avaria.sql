-- Avaria (frmCadAvaria, Avaria) e, no fim, os parâmetros do almoxarifado (frmParametrosAlmoxarifado): as consultas que a classe chama (pd_Almoxarifado_ConsAvaria, ..ConsItemAvaria) e a
-- devolução ao estoque do que sai de uma avaria (os itens de avaria tiram o estoque na data da avaria:
-- pi/pa/pe_avaria_item_avaria e pe_Avaria em 20_procs_estoque.sql).

DELIMITER $$

-- Os itens da avaria que casam com as chaves informadas (NULL: qualquer) voltam ao estoque: uma saída de avaria com a
-- quantidade negativa, na data da avaria.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_DevolverItemAvaria$$
CREATE PROCEDURE pd_Almoxarifado_DevolverItemAvaria(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_avaria VARCHAR(255), IN sq_almoxarifado VARCHAR(255),
                                                    IN nu_lote VARCHAR(255), IN sq_produto VARCHAR(255))
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_cnpj, v_ano, v_lote VARCHAR(60);
  DECLARE v_almox, v_prod INT;
  DECLARE v_data DATETIME;
  DECLARE v_qt DECIMAL(18,4);
  DECLARE c CURSOR FOR SELECT x.nu_cnpj, x.dt_ano, x.sq_almoxarifado, x.nu_lote, x.sq_produto, x.dt_avaria, x.qt_avaria FROM tmp_devolver_avaria x;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  DROP TEMPORARY TABLE IF EXISTS tmp_devolver_avaria;
  CREATE TEMPORARY TABLE tmp_devolver_avaria AS
    SELECT i.nu_cnpj, i.dt_ano, i.sq_almoxarifado, i.nu_lote, i.sq_produto, a.dt_avaria, i.qt_avaria
    FROM Item_avaria i
    JOIN Avaria a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_almoxarifado = i.sq_almoxarifado AND a.sq_avaria = i.sq_avaria
    WHERE (nu_cnpj IS NULL OR i.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR i.dt_ano = dt_ano) AND (sq_avaria IS NULL OR i.sq_avaria = sq_avaria)
      AND (sq_almoxarifado IS NULL OR i.sq_almoxarifado = sq_almoxarifado) AND (nu_lote IS NULL OR i.nu_lote = nu_lote) AND (sq_produto IS NULL OR i.sq_produto = sq_produto);
  OPEN c;
  laco: LOOP
    FETCH c INTO v_cnpj, v_ano, v_almox, v_lote, v_prod, v_data, v_qt;
    IF v_fim = 1 THEN LEAVE laco; END IF;
    CALL pd_GravarMovimentacaoProduto(v_cnpj, v_ano, v_prod, v_data, -v_qt, NULL, 'Avaria', v_almox, v_lote, @sq_movimentacao);
  END LOOP;
  CLOSE c;
  DROP TEMPORARY TABLE IF EXISTS tmp_devolver_avaria;
END$$

-- As avarias do exercício com o almoxarifado e o tipo (o índice da lista da tela).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsAvaria$$
CREATE PROCEDURE pd_Almoxarifado_ConsAvaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN sq_avaria VARCHAR(20))
BEGIN
  SELECT a.sq_avaria, a.nu_cnpj, a.dt_ano, a.sq_almoxarifado, x.nm_almoxarifado, DATE_FORMAT(a.dt_avaria, '%d/%m/%Y') AS dt_avaria, a.tp_avaria,
         CASE a.tp_avaria WHEN '1' THEN 'Deteriorização' WHEN '2' THEN 'Erros Administrativos' WHEN '3' THEN 'Fraude de Fornecedor' WHEN '4' THEN 'Furto Externo'
              WHEN '5' THEN 'Furto Interno' WHEN '6' THEN 'Quebras Operacionais' WHEN '7' THEN 'Vencimento' ELSE a.tp_avaria END AS ds_tipo,
         a.ds_motivo, a.dt_anomes
  FROM Avaria a
  LEFT JOIN Almoxarifado x ON x.nu_cnpj = a.nu_cnpj AND x.sq_almoxarifado = a.sq_almoxarifado
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
    AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR a.sq_almoxarifado = sq_almoxarifado)
    AND (sq_avaria IS NULL OR sq_avaria = '' OR a.sq_avaria = sq_avaria)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.sq_avaria, a.ds_motivo, x.nm_almoxarifado,
         (SELECT GROUP_CONCAT(p.nm_produto) FROM Item_avaria i JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
           WHERE i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_almoxarifado = a.sq_almoxarifado AND i.sq_avaria = a.sq_avaria)) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_avaria DESC, a.sq_avaria DESC;
END$$

-- Os itens da avaria com o produto, o grupo e o lote (as chaves do item para a comparação ao alterar).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsItemAvaria$$
CREATE PROCEDURE pd_Almoxarifado_ConsItemAvaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado INT, IN sq_avaria INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_avaria, i.sq_almoxarifado, i.nu_lote, i.sq_produto, p.nm_produto, p.cd_grupo, i.qt_avaria
  FROM Item_avaria i
  JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_almoxarifado = sq_almoxarifado AND i.sq_avaria = sq_avaria
  ORDER BY p.nm_produto, i.nu_lote;
END$$

DELIMITER ;

DELIMITER $$

-- Os parâmetros do almoxarifado da unidade (frmParametrosAlmoxarifado): gravados, ou criados na primeira vez.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_AlterarParametros$$
CREATE PROCEDURE pd_Almoxarifado_AlterarParametros(IN nu_cnpj VARCHAR(20), IN fl_utilizarempenhosemsaldodisponivel TINYINT(1), IN fl_exibirProdutoPossuiSaldoEstoque TINYINT(1),
                                                   IN fl_requisicaoFracionada TINYINT(1), IN fl_itemInventarioZerado TINYINT(1), IN fl_integracaoempenho TINYINT(1))
BEGIN
  INSERT INTO Parametros_almoxarifado (nu_cnpj, fl_utilizarempenhosemsaldodisponivel, fl_exibirprodutopossuisaldoestoque, fl_requisicaofracionada, fl_iteminventariozerado, fl_integracaoempenho)
  VALUES (nu_cnpj, fl_utilizarempenhosemsaldodisponivel, fl_exibirProdutoPossuiSaldoEstoque, fl_requisicaoFracionada, fl_itemInventarioZerado, fl_integracaoempenho)
  ON DUPLICATE KEY UPDATE fl_utilizarempenhosemsaldodisponivel = VALUES(fl_utilizarempenhosemsaldodisponivel),
    fl_exibirprodutopossuisaldoestoque = VALUES(fl_exibirprodutopossuisaldoestoque), fl_requisicaofracionada = VALUES(fl_requisicaofracionada),
    fl_iteminventariozerado = VALUES(fl_iteminventariozerado), fl_integracaoempenho = VALUES(fl_integracaoempenho);
END$$

DELIMITER ;
