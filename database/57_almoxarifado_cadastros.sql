-- Cadastros do almoxarifado escritos com as telas que os usam: grupos de material (frmCadGrupo), catálogo de produtos
-- da unidade gestora (frmCatalogoProduto) e a importação dos saldos do exercício anterior (frmImportarSaldosAlmoxarifado);
-- a ficha da obra e medição (frmCadObraMedicao).
DELIMITER $$

-- ===================================================================================== Grupos de material (Grupo)
DROP PROCEDURE IF EXISTS pi_Grupo$$
CREATE PROCEDURE pi_Grupo(IN cd_grupo VARCHAR(60), IN nm_grupo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Grupo (cd_grupo, nm_grupo, dt_desativacao) VALUES (cd_grupo, nm_grupo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Grupo$$
CREATE PROCEDURE pa_Grupo(IN cd_grupo VARCHAR(60), IN nm_grupo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Grupo g SET g.nm_grupo = nm_grupo, g.dt_desativacao = dt_desativacao WHERE g.cd_grupo = cd_grupo;
END$$

DROP PROCEDURE IF EXISTS pe_Grupo$$
CREATE PROCEDURE pe_Grupo(IN cd_grupo VARCHAR(60))
BEGIN
  DELETE g FROM Grupo g WHERE g.cd_grupo = cd_grupo;
END$$

-- ===================================================================================== Catálogo de produtos (CatalogoProduto)
DROP PROCEDURE IF EXISTS pi_Catalogo_produto$$
CREATE PROCEDURE pi_Catalogo_produto(IN nu_cnpj VARCHAR(20), IN sq_produto INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Catalogo_produto (nu_cnpj, sq_produto, dt_desativacao) VALUES (nu_cnpj, sq_produto, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Catalogo_produto$$
CREATE PROCEDURE pa_Catalogo_produto(IN nu_cnpj VARCHAR(20), IN sq_produto INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Catalogo_produto c SET c.dt_desativacao = dt_desativacao WHERE c.nu_cnpj = nu_cnpj AND c.sq_produto = sq_produto;
END$$

-- Sem produto (Inserir com keysExclusao da unidade): o catálogo inteiro da unidade sai.
DROP PROCEDURE IF EXISTS pe_Catalogo_produto$$
CREATE PROCEDURE pe_Catalogo_produto(IN nu_cnpj VARCHAR(20), IN sq_produto VARCHAR(20))
BEGIN
  DELETE c FROM Catalogo_produto c WHERE c.nu_cnpj = nu_cnpj AND (sq_produto IS NULL OR sq_produto = '' OR c.sq_produto = sq_produto);
END$$

DROP PROCEDURE IF EXISTS pc_Catalogo_produto$$
CREATE PROCEDURE pc_Catalogo_produto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_produto VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT c.nu_cnpj, c.sq_produto, c.dt_desativacao, p.nm_produto
  FROM Catalogo_produto c
  LEFT JOIN Produto p ON p.nu_cnpj = c.nu_cnpj AND p.sq_produto = c.sq_produto
  WHERE (nu_cnpj IS NULL OR c.nu_cnpj = nu_cnpj)
    AND (sq_produto IS NULL OR c.sq_produto = sq_produto)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.sq_produto, p.nm_produto) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.nm_produto;
END$$

DROP FUNCTION IF EXISTS pc_Catalogo_produto_Existe$$
CREATE FUNCTION pc_Catalogo_produto_Existe(nu_cnpj VARCHAR(255), sq_produto VARCHAR(255), dt_desativacao VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Catalogo_produto c WHERE c.nu_cnpj = nu_cnpj AND c.sq_produto = sq_produto);
END$$

-- Os produtos ativos da unidade com o grupo e a unidade de medida; fl_catalogo diz se está no catálogo (ativo nele).
-- fl_catalogo informado = 1: só os do catálogo (a impressão da tela).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsCatalogo$$
CREATE PROCEDURE pd_Almoxarifado_ConsCatalogo(IN nu_cnpj VARCHAR(20), IN fl_catalogo VARCHAR(5))
BEGIN
  SELECT x.* FROM (
    SELECT p.sq_produto, p.nm_produto, p.cd_grupo, g.nm_grupo, IFNULL(un.sg_unidade, p.sg_unidade) AS sg_unidade,
           CAST(EXISTS(SELECT 1 FROM Catalogo_produto c WHERE c.nu_cnpj = p.nu_cnpj AND c.sq_produto = p.sq_produto
                         AND (c.dt_desativacao IS NULL OR c.dt_desativacao > NOW())) AS SIGNED) AS fl_catalogo
    FROM Produto p
    LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
    LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
    WHERE p.nu_cnpj = nu_cnpj AND (p.dt_desativacao IS NULL OR p.dt_desativacao > NOW())
  ) x
  WHERE (fl_catalogo IS NULL OR fl_catalogo = '' OR x.fl_catalogo = fl_catalogo)
  ORDER BY x.nm_produto;
END$$

-- ===================================================================================== Saldos do exercício anterior (Inventario.ImportarSaldosAlmoxarifado)
-- Cada produto e lote com saldo no fim do exercício anterior (o último dia movimentado) entra como item do inventário
-- do exercício, pelo custo médio, com a validade do inventário anterior; o item já inventariado no exercício fica
-- como está. sq_almoxarifado vazio: todos os almoxarifados da unidade.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ImportarSaldosExercicioAnterior$$
CREATE PROCEDURE pd_Almoxarifado_ImportarSaldosExercicioAnterior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_almoxarifado VARCHAR(20))
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_almox INT;
  DECLARE v_lote VARCHAR(60);
  DECLARE v_produto INT;
  DECLARE v_qt DECIMAL(18,4);
  DECLARE v_medio DECIMAL(18,6);
  DECLARE v_validade DATETIME;
  DECLARE saldos CURSOR FOR
    SELECT m.sq_almoxarifado, m.nu_lote, m.sq_produto, m.qt_estoque, m.vl_medio,
           (SELECT MAX(i.dt_validade) FROM Item_inventario i WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano
              AND i.sq_almoxarifado = m.sq_almoxarifado AND i.nu_lote = m.nu_lote AND i.sq_produto = m.sq_produto)
    FROM Movimentacao_produto m
    WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = CAST(CAST(dt_ano AS SIGNED) - 1 AS CHAR)
      AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR m.sq_almoxarifado = sq_almoxarifado)
      AND m.dt_movimentacao = (SELECT MAX(u.dt_movimentacao) FROM Movimentacao_produto u
                               WHERE u.nu_cnpj = m.nu_cnpj AND u.dt_ano = m.dt_ano AND u.sq_almoxarifado = m.sq_almoxarifado
                                 AND u.nu_lote = m.nu_lote AND u.sq_produto = m.sq_produto)
      AND m.qt_estoque > 0
      AND NOT EXISTS (SELECT 1 FROM Item_inventario j WHERE j.nu_cnpj = m.nu_cnpj AND j.dt_ano = dt_ano
                        AND j.sq_almoxarifado = m.sq_almoxarifado AND j.nu_lote = m.nu_lote AND j.sq_produto = m.sq_produto)
    ORDER BY m.sq_almoxarifado, m.sq_produto, m.nu_lote;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  OPEN saldos;
  le: LOOP
    FETCH saldos INTO v_almox, v_lote, v_produto, v_qt, v_medio, v_validade;
    IF v_fim = 1 THEN LEAVE le; END IF;
    CALL pd_Almoxarifado_InserirItemInventario(nu_cnpj, dt_ano, v_almox, v_lote, v_produto, v_qt, v_medio, NULL, v_validade);
  END LOOP;
  CLOSE saldos;
END$$

-- ===================================================================================== Ficha da obra e medição (frmCadObraMedicao)
-- A medição sq_reforma com a obra, o empenho e o credor, a nota fiscal, o bem reformado (Patrimonial) e os atestadores
-- (relFichaPatrimonialObrasMedicoes e relFichaNaoPatrimonialObrasMedicoes).
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelFichaObrasMedicoes$$
CREATE PROCEDURE pd_Patrimonio_RelFichaObrasMedicoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN sq_reforma INT)
BEGIN
  SELECT r.sq_reforma, r.nu_obra, r.nu_medicao, r.ds_reforma, r.dt_iniciomedicao, r.dt_fimmedicao, r.dt_medicao,
         IFNULL(e.nu_empenho, r.nu_empenho) AS nu_empenho, r.dt_anoempenho, IFNULL(f.nm_fornecredor, e.nu_cnpjcpffornecredor) AS nm_fornecredor,
         r.nu_notafiscal, r.nu_serie, r.dt_emissao, r.vl_notafiscal, p.nu_patrimonio, pr.nm_produto AS nm_patrimonio,
         r.nm_atestador1, r.nm_atestador2, r.nm_responsavelfiscal, r.nm_responsavelfiscal2
  FROM Reforma_patrimonio r
  LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(r.nu_cnpjempenho, r.nu_cnpj) AND e.dt_ano = r.dt_anoempenho AND e.sq_empenho = r.sq_empenho
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
  LEFT JOIN Patrimonio p ON p.nu_cnpj = r.nu_cnpj AND p.sq_patrimonio = r.sq_patrimonio
  LEFT JOIN Produto pr ON pr.nu_cnpj = p.nu_cnpj AND pr.sq_produto = p.sq_produto
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_reforma = sq_reforma;
END$$

DELIMITER ;
