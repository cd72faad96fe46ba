-- Aquisição (frmCadAquisicao, frmCadCancelamentoAquisicao; classe Aquisicao): a nota de aquisição, entrada direta ou
-- doação que dá entrada dos produtos no almoxarifado, com os seus itens. Cada item entra no estoque
-- (pd_GravarMovimentacaoProduto, 57_almoxarifado_patrimonio_frota.sql) na data da aquisição, pelo tipo:
-- 1 Aquisição, 2 Entrada Direta, 3 Doação; sai dele quando o item é tirado ou a nota cancelada.

CREATE TABLE IF NOT EXISTS Aquisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_aquisicao INT NOT NULL,
  sq_almoxarifado INT NULL,
  tp_aquisicao VARCHAR(5) NULL,
  dt_aquisicao DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  ds_aquisicao TEXT NULL,
  cd_centrocusto INT NULL,
  nu_notafiscal VARCHAR(60) NULL,
  nu_serie VARCHAR(20) NULL,
  sg_uf VARCHAR(2) NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NULL,
  sq_empenho INT NULL,
  nu_cnpjempenho VARCHAR(20) NULL,
  nu_empenho INT NULL,
  tp_restosapagar VARCHAR(5) NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nm_localorigemdoacao VARCHAR(255) NULL,
  nm_responsaveldoacao VARCHAR(255) NULL,
  cd_orgao VARCHAR(60) NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  sq_setor INT NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  dt_anulacao DATETIME NULL,
  ds_cancelamento TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_aquisicao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_aquisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_aquisicao INT NOT NULL,
  sq_produto INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL DEFAULT '',
  dt_validade DATETIME NULL,
  qt_produto DECIMAL(18,4) NULL,
  vl_unitario DECIMAL(18,6) NULL,
  vl_ajuste DECIMAL(18,2) NULL,
  vl_ajustesistema DECIMAL(18,4) NULL,
  vl_total DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_aquisicao, sq_produto, nu_lote)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- O movimento de estoque do tipo da aquisição
DROP FUNCTION IF EXISTS ix_tipoMovimentoAquisicao$$
CREATE FUNCTION ix_tipoMovimentoAquisicao(tp_aquisicao VARCHAR(5)) RETURNS VARCHAR(30)
DETERMINISTIC
BEGIN
  RETURN CASE tp_aquisicao WHEN '2' THEN 'EntradaDireta' WHEN '3' THEN 'Doacao' ELSE 'Aquisicao' END;
END$$

DROP FUNCTION IF EXISTS ix_nomeTipoAquisicao$$
CREATE FUNCTION ix_nomeTipoAquisicao(tp_aquisicao VARCHAR(5)) RETURNS VARCHAR(30)
DETERMINISTIC
BEGIN
  RETURN CASE tp_aquisicao WHEN '1' THEN 'Aquisição' WHEN '2' THEN 'Entrada Direta' WHEN '3' THEN 'Doação' ELSE '' END;
END$$

-- Entra (p_sinal 1) ou sai (-1) do estoque o que os itens da aquisição deram, na data e no almoxarifado dela.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_MovimentarAquisicao$$
CREATE PROCEDURE pd_Almoxarifado_MovimentarAquisicao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_aquisicao INT, IN p_produto INT, IN p_lote VARCHAR(60), IN p_sinal INT)
BEGIN
  DECLARE v_fim INT DEFAULT 0;
  DECLARE v_produto INT;
  DECLARE v_lote VARCHAR(60);
  DECLARE v_qt DECIMAL(18,4);
  DECLARE v_vl DECIMAL(18,6);
  DECLARE v_data DATETIME;
  DECLARE v_almox INT;
  DECLARE v_tipo VARCHAR(30);
  DECLARE v_mov INT;
  DECLARE c CURSOR FOR
    SELECT i.sq_produto, i.nu_lote, i.qt_produto, (IFNULL(i.vl_total, 0) + IFNULL(i.vl_ajustesistema, 0)) / NULLIF(i.qt_produto, 0),
           a.dt_aquisicao, a.sq_almoxarifado, ix_tipoMovimentoAquisicao(a.tp_aquisicao)
      FROM Item_aquisicao i
      JOIN Aquisicao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_aquisicao = i.sq_aquisicao
     WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.sq_aquisicao = p_aquisicao
       AND (p_produto IS NULL OR i.sq_produto = p_produto) AND (p_lote IS NULL OR i.nu_lote = p_lote)
       AND a.dt_anulacao IS NULL AND IFNULL(i.qt_produto, 0) <> 0;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fim = 1;
  OPEN c;
  ler: LOOP
    FETCH c INTO v_produto, v_lote, v_qt, v_vl, v_data, v_almox, v_tipo;
    IF v_fim = 1 THEN LEAVE ler; END IF;
    CALL pd_GravarMovimentacaoProduto(p_cnpj, p_ano, v_produto, v_data, p_sinal * v_qt, v_vl, v_tipo, v_almox, v_lote, v_mov);
  END LOOP;
  CLOSE c;
END$$

DROP PROCEDURE IF EXISTS pi_Aquisicao$$
CREATE PROCEDURE pi_Aquisicao(INOUT sq_aquisicao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_centrocusto INT, IN cd_orgao VARCHAR(60),
  IN cd_unidorcamentaria VARCHAR(60), IN ds_aquisicao TEXT, IN ds_cancelamento TEXT, IN dt_anoempenho VARCHAR(20), IN dt_anomes VARCHAR(20),
  IN dt_anulacao DATETIME, IN dt_emissao DATETIME, IN nm_localorigemdoacao VARCHAR(255), IN nm_responsaveldoacao VARCHAR(255),
  IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cnpjempenho VARCHAR(20), IN nu_empenho INT, IN nu_notafiscal VARCHAR(60), IN nu_serie VARCHAR(20),
  IN sg_uf VARCHAR(2), IN sq_almoxarifado INT, IN sq_empenho INT, IN sq_setor INT, IN tp_aquisicao VARCHAR(5), IN tp_restosapagar VARCHAR(5),
  IN vl_notafiscal DOUBLE, IN dt_aquisicao DATETIME)
BEGIN
  SELECT IFNULL(MAX(a.sq_aquisicao), 0) + 1 INTO sq_aquisicao FROM Aquisicao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
  INSERT INTO Aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, dt_anomes, ds_aquisicao, cd_centrocusto,
         nu_notafiscal, nu_serie, sg_uf, dt_emissao, nu_cnpjcpffornecredor, sq_empenho, nu_cnpjempenho, nu_empenho, tp_restosapagar, dt_anoempenho,
         nm_localorigemdoacao, nm_responsaveldoacao, cd_orgao, cd_unidorcamentaria, sq_setor, vl_notafiscal, dt_anulacao, ds_cancelamento)
  VALUES (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, dt_anomes, ds_aquisicao, NULLIF(cd_centrocusto, 0),
         NULLIF(nu_notafiscal, ''), NULLIF(nu_serie, ''), NULLIF(sg_uf, ''), dt_emissao, nu_cnpjcpffornecredor, NULLIF(sq_empenho, 0), nu_cnpjempenho,
         NULLIF(nu_empenho, 0), tp_restosapagar, dt_anoempenho, nm_localorigemdoacao, nm_responsaveldoacao, cd_orgao, cd_unidorcamentaria,
         NULLIF(sq_setor, 0), vl_notafiscal, dt_anulacao, ds_cancelamento);
END$$

-- Os itens saem do estoque antes (pe_aquisicao_item_aquisicao) e voltam depois (pi_aquisicao_item_aquisicao), na data nova.
DROP PROCEDURE IF EXISTS pa_Aquisicao$$
CREATE PROCEDURE pa_Aquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT, IN cd_centrocusto INT, IN cd_orgao VARCHAR(60),
  IN cd_unidorcamentaria VARCHAR(60), IN ds_aquisicao TEXT, IN ds_cancelamento TEXT, IN dt_anoempenho VARCHAR(20), IN dt_anomes VARCHAR(20),
  IN dt_anulacao DATETIME, IN dt_emissao DATETIME, IN nm_localorigemdoacao VARCHAR(255), IN nm_responsaveldoacao VARCHAR(255),
  IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cnpjempenho VARCHAR(20), IN nu_empenho INT, IN nu_notafiscal VARCHAR(60), IN nu_serie VARCHAR(20),
  IN sg_uf VARCHAR(2), IN sq_almoxarifado INT, IN sq_empenho INT, IN sq_setor INT, IN tp_aquisicao VARCHAR(5), IN tp_restosapagar VARCHAR(5),
  IN vl_notafiscal DOUBLE, IN dt_aquisicao DATETIME, IN dt_aquisicaoanterior DATETIME)
BEGIN
  -- a gravação da tela (sem a data anterior) confere o estoque dos itens que voltam (pi_aquisicao_item_aquisicao) desde a
  -- data mais antiga; o ajuste automático (AtualizarComModificacoesAutomaticasEstoque, com a data anterior) não: ele corrige
  SELECT IF(dt_aquisicaoanterior IS NULL, a.sq_aquisicao, NULL), LEAST(a.dt_aquisicao, IFNULL(dt_aquisicao, a.dt_aquisicao))
    INTO @ix_conferirAquisicao, @ix_conferirDesde FROM Aquisicao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);
  DELETE i FROM Item_aquisicao i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao;
  UPDATE Aquisicao a
     SET a.sq_almoxarifado = sq_almoxarifado, a.tp_aquisicao = tp_aquisicao, a.dt_aquisicao = IFNULL(dt_aquisicao, a.dt_aquisicao),
         a.dt_anomes = IFNULL(dt_anomes, a.dt_anomes), a.ds_aquisicao = ds_aquisicao, a.cd_centrocusto = NULLIF(cd_centrocusto, 0),
         a.nu_notafiscal = NULLIF(nu_notafiscal, ''), a.nu_serie = NULLIF(nu_serie, ''), a.sg_uf = NULLIF(sg_uf, ''), a.dt_emissao = dt_emissao,
         a.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, a.sq_empenho = NULLIF(sq_empenho, 0), a.nu_cnpjempenho = nu_cnpjempenho,
         a.nu_empenho = NULLIF(nu_empenho, 0), a.tp_restosapagar = tp_restosapagar, a.dt_anoempenho = dt_anoempenho,
         a.nm_localorigemdoacao = nm_localorigemdoacao, a.nm_responsaveldoacao = nm_responsaveldoacao, a.cd_orgao = cd_orgao,
         a.cd_unidorcamentaria = cd_unidorcamentaria, a.sq_setor = NULLIF(sq_setor, 0), a.vl_notafiscal = vl_notafiscal
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
END$$

DROP PROCEDURE IF EXISTS pe_Aquisicao$$
CREATE PROCEDURE pe_Aquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
BEGIN
  -- sem os itens, o estoque ficaria negativo (as baixas já feitas): a tela oferece o ajuste automático (70_integracao_almoxarifado.sql)
  IF ix_faltaEstoqueSemAquisicao(nu_cnpj, dt_ano, sq_aquisicao) > 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A exclusão provocaria inconsistências no estoque.';
  END IF;
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);
  DELETE i FROM Item_aquisicao i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao;
  DELETE a FROM Aquisicao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
END$$

-- Um item da nota (as colunas da grade de itens da tela, valores no formato da cultura) e a sua entrada no estoque
DROP PROCEDURE IF EXISTS pi_aquisicao_item_aquisicao$$
CREATE PROCEDURE pi_aquisicao_item_aquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT, IN sq_produto INT,
  IN nm_produto VARCHAR(255), IN sg_unidade VARCHAR(60), IN cd_grupo VARCHAR(60), IN nu_lote VARCHAR(60), IN qt_produto VARCHAR(60),
  IN vl_unitario VARCHAR(60), IN vl_total VARCHAR(60), IN dt_validade VARCHAR(40), IN vl_ajuste VARCHAR(60), IN vl_ajusteSistema VARCHAR(60))
BEGIN
  DECLARE v_lote VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_lote), ''), '0');
  INSERT INTO Item_aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_produto, nu_lote, dt_validade, qt_produto, vl_unitario, vl_ajuste, vl_ajustesistema, vl_total)
  VALUES (nu_cnpj, dt_ano, sq_aquisicao, sq_produto, v_lote, ix_data(dt_validade), ix_numero(qt_produto), ix_numero(vl_unitario),
          IFNULL(ix_numero(vl_ajuste), 0), IFNULL(ix_numero(vl_ajusteSistema), 0), ix_numero(vl_total));
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, sq_produto, v_lote, 1);
  IF @ix_conferirAquisicao = sq_aquisicao AND EXISTS (SELECT 1 FROM Movimentacao_produto m
       JOIN Aquisicao a ON a.nu_cnpj = m.nu_cnpj AND a.dt_ano = m.dt_ano AND a.sq_almoxarifado = m.sq_almoxarifado
      WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao AND m.sq_produto = sq_produto AND m.nu_lote = v_lote
        AND m.dt_movimentacao >= DATE(@ix_conferirDesde) AND m.qt_estoque < 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A alteração provocaria inconsistências no estoque.';
  END IF;
END$$

DROP PROCEDURE IF EXISTS pe_aquisicao_item_aquisicao$$
CREATE PROCEDURE pe_aquisicao_item_aquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
BEGIN
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);
  DELETE i FROM Item_aquisicao i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao;
END$$

-- A consulta da tela (busca por número, nota, credor, almoxarifado); fl_cancelada 1: só as canceladas
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsultarBasico$$
CREATE PROCEDURE pd_Almoxarifado_ConsultarBasico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao VARCHAR(20),
  IN sq_almoxarifado VARCHAR(20), IN fl_cancelada VARCHAR(20))
BEGIN
  SELECT a.sq_aquisicao, DATE_FORMAT(a.dt_aquisicao, '%d/%m/%Y') AS dt_aquisicao, a.tp_aquisicao, ix_nomeTipoAquisicao(a.tp_aquisicao) AS nm_tpaquisicao,
         DATE_FORMAT(a.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, a.ds_cancelamento, a.sq_almoxarifado, x.nm_almoxarifado, a.nu_notafiscal AS nu_notaFiscal,
         a.nu_serie, a.sg_uf, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissaoNota, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.sq_empenho,
         CAST(IFNULL(a.nu_empenho, e.nu_empenho) AS CHAR) AS nu_empenho, a.tp_restosapagar AS tp_restosApagar,
         a.nu_cnpjcpffornecredor, f.nm_fornecredor AS nm_fornecredor, f.nm_fornecredor AS nm_forneCredor, a.vl_notafiscal
    FROM Aquisicao a
    LEFT JOIN Almoxarifado x ON x.nu_cnpj = a.nu_cnpj AND x.sq_almoxarifado = a.sq_almoxarifado
    LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(a.nu_cnpjempenho, a.nu_cnpj) AND e.dt_ano = a.dt_ano AND e.sq_empenho = a.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(sq_aquisicao, '') = '' OR a.sq_aquisicao = sq_aquisicao)
     AND (IFNULL(sq_almoxarifado, '') = '' OR a.sq_almoxarifado = sq_almoxarifado)
     AND (IFNULL(fl_cancelada, '') NOT IN ('1', 'True') OR a.dt_anulacao IS NOT NULL)
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_aquisicao, a.nu_notafiscal, f.nm_fornecredor, x.nm_almoxarifado, a.ds_aquisicao) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.sq_aquisicao;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsultarCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ConsultarCompleto(IN busca VARCHAR(255), IN cd_grupo VARCHAR(255), IN nu_inicioGrupo VARCHAR(255),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT, IN sq_fornecimento INT)
BEGIN
  -- um nome, três chamadores: a nota de aquisição (Aquisicao, pela sq_aquisicao), a solicitação de fornecimento
  -- (SolicitacaoFornecimento, pela sq_fornecimento) e os grupos (Grupo, frmListGrupo,
  -- frmCadProduto: pelo código, pelo início do código, "30" = material de consumo, e pela busca no código ou no nome)
  IF sq_fornecimento IS NOT NULL THEN
  SELECT s.nu_cpffunc, f.nm_funcionario, s.nu_matricula, s.ds_observacao, s.sq_setor, t.nu_setor, t.nm_setor,
         ix_tipoEmpenho(e.tp_empenho) AS tp_empenho, e.cd_categoria, e.dt_emissao,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         c.nm_fornecredor AS nm_forneCredor, e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor
    FROM Solicitacao_fornecimento s
    LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND f.nu_matricula = s.nu_matricula
    LEFT JOIN Setor t ON t.nu_cnpj = s.nu_cnpj AND t.sq_setor = s.sq_setor
    LEFT JOIN Empenho e ON e.nu_cnpj = s.nu_cnpj AND e.dt_ano = s.dt_ano AND e.sq_empenho = s.sq_empenho
    LEFT JOIN Fornecedor_credor c ON c.nu_cnpj = e.nu_cnpj AND c.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_fornecimento = sq_fornecimento;
  ELSEIF sq_aquisicao IS NULL THEN
  SELECT g.cd_grupo, g.nm_grupo, g.dt_desativacao
  FROM Grupo g
  WHERE (cd_grupo IS NULL OR g.cd_grupo = cd_grupo)
    AND (nu_inicioGrupo IS NULL OR g.cd_grupo LIKE CONCAT(nu_inicioGrupo, '%'))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', g.cd_grupo, g.nm_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY g.cd_grupo;
  ELSE
  SELECT a.ds_aquisicao, a.nu_serie, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissaoNota, a.sg_uf, a.cd_centrocusto AS cd_centroCusto,
         c.nm_centrocusto AS nm_centroCusto, a.nu_cnpjempenho AS nu_cnpjEmpenho, a.tp_restosapagar, a.dt_anoempenho AS dt_anoEmpenhoRestos,
         a.nm_localorigemdoacao AS nm_localOrigemDoacao, a.nm_responsaveldoacao AS nm_responsavelDoacao, a.cd_orgao, o.nm_orgao,
         a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, a.sq_setor, s.nu_setor, s.nm_setor
    FROM Aquisicao a
    LEFT JOIN Centro_custo c ON c.nu_cnpj = a.nu_cnpj AND c.cd_centrocusto = a.cd_centrocusto
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Setor s ON s.nu_cnpj = a.nu_cnpj AND s.sq_setor = a.sq_setor
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
  END IF;
END$$

-- Os itens com as colunas da grade da tela (números como DOUBLE, a tela os reconhece pelo tipo)
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ObterItemAquisicaoCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ObterItemAquisicaoCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
BEGIN
  SELECT i.sq_produto, p.nm_produto, un.sg_unidade, p.cd_grupo, IF(i.nu_lote = '0', '', i.nu_lote) AS nu_lote,
         CAST(i.qt_produto AS DOUBLE) AS qt_produto, CAST(i.vl_unitario AS DOUBLE) AS vl_unitario, CAST(i.vl_total AS DOUBLE) AS vl_total,
         DATE_FORMAT(i.dt_validade, '%d/%m/%Y') AS dt_validade, CAST(i.vl_ajuste AS DOUBLE) AS vl_ajuste, CAST(i.vl_ajustesistema AS DOUBLE) AS vl_ajusteSistema
    FROM Item_aquisicao i
    JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
    LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_aquisicao = sq_aquisicao
   ORDER BY p.nm_produto, i.nu_lote;
END$$

-- 1 quando outra aquisição não cancelada do almoxarifado tem a mesma nota (número, série, UF e emissão)
DROP FUNCTION IF EXISTS pd_Almoxarifado_ConsultarNotaFiscalCadastrada$$
CREATE FUNCTION pd_Almoxarifado_ConsultarNotaFiscalCadastrada(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_almoxarifado INT, sq_aquisicao INT,
  sq_empenho INT, nu_notafiscal VARCHAR(60), nu_serie VARCHAR(20), sg_uf VARCHAR(2), dt_emissao DATETIME) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Aquisicao a
                  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_almoxarifado = sq_almoxarifado AND a.dt_anulacao IS NULL
                    AND (sq_aquisicao IS NULL OR a.sq_aquisicao <> sq_aquisicao)
                    AND a.nu_notafiscal = nu_notafiscal AND IFNULL(a.nu_serie, '') = IFNULL(nu_serie, '') AND IFNULL(a.sg_uf, '') = IFNULL(sg_uf, '')
                    AND DATE(a.dt_emissao) = DATE(dt_emissao));
END$$

-- Saldo do empenho (ou do resto a pagar: número e ano do empenho) para aquisições: o valor empenhado líquido menos as
-- notas das outras aquisições não canceladas dele.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ObterSaldoDisponivelEmpenhoAquisicao$$
CREATE PROCEDURE pd_Almoxarifado_ObterSaldoDisponivelEmpenhoAquisicao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT,
  IN sq_empenho INT, IN nu_empenho INT, IN dt_anoempenho VARCHAR(20))
BEGIN
  DECLARE v_ano VARCHAR(20) DEFAULT IFNULL(NULLIF(dt_anoempenho, ''), dt_ano);
  DECLARE v_sq INT DEFAULT NULLIF(sq_empenho, 0);
  IF v_sq IS NULL THEN
    SELECT e.sq_empenho INTO v_sq FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = v_ano AND e.nu_empenho = nu_empenho LIMIT 1;
  END IF;
  SELECT IFNULL(ix_empenhoLiquido(nu_cnpj, v_ano, v_sq, NULL), 0)
         - IFNULL((SELECT SUM(a.vl_notafiscal) FROM Aquisicao a
                    WHERE a.nu_cnpj = nu_cnpj AND a.dt_anulacao IS NULL AND IFNULL(a.dt_anoempenho, a.dt_ano) = v_ano
                      AND (a.sq_empenho = v_sq OR (a.sq_empenho IS NULL AND a.nu_empenho = nu_empenho))
                      AND (sq_aquisicao IS NULL OR sq_aquisicao = 0 OR a.sq_aquisicao <> sq_aquisicao)), 0) AS vl_saldo;
END$$

-- A lista de notas de aquisição (a tela de cancelamento escolhe nela)
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ListAquisicao$$
CREATE PROCEDURE pd_Almoxarifado_ListAquisicao(IN sq_aquisicao VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN fl_retornarItens VARCHAR(20),
  IN fl_exibirCanceladas VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT a.sq_aquisicao, a.sq_almoxarifado, x.nm_almoxarifado, ix_nomeTipoAquisicao(a.tp_aquisicao) AS nm_tpaquisicao, a.nu_notafiscal AS nu_notaFiscal,
         a.nu_serie, a.sg_uf, DATE_FORMAT(a.dt_aquisicao, '%d/%m/%Y') AS dt_aquisicao, a.nu_cnpjcpffornecredor, f.nm_fornecredor, a.vl_notafiscal,
         DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissaonota
    FROM Aquisicao a
    LEFT JOIN Almoxarifado x ON x.nu_cnpj = a.nu_cnpj AND x.sq_almoxarifado = a.sq_almoxarifado
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(sq_aquisicao, '') = '' OR a.sq_aquisicao = sq_aquisicao)
     AND (IFNULL(sq_almoxarifado, '') = '' OR a.sq_almoxarifado = sq_almoxarifado)
     AND (IFNULL(fl_exibirCanceladas, '') IN ('1', 'True') OR a.dt_anulacao IS NULL)
     AND (IFNULL(dt_anomes, '') = '' OR a.dt_anomes <= dt_anomes)
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.sq_aquisicao, a.nu_notafiscal, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
   ORDER BY a.sq_aquisicao;
END$$

-- Cancela a nota: os itens saem do estoque e a nota fica com a data e o motivo; 1 quando cancelou
DROP PROCEDURE IF EXISTS pd_Almoxarifado_CancelarAquisicao$$
DROP FUNCTION IF EXISTS pd_Almoxarifado_CancelarAquisicao$$
CREATE FUNCTION pd_Almoxarifado_CancelarAquisicao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_aquisicao INT, dt_anulacao DATETIME,
  ds_cancelamento TEXT, dt_anomes VARCHAR(20)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Aquisicao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao AND a.dt_anulacao IS NULL) THEN
    RETURN 0;
  END IF;
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);
  UPDATE Aquisicao a SET a.dt_anulacao = IFNULL(dt_anulacao, NOW()), a.ds_cancelamento = ds_cancelamento
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
  RETURN 1;
END$$

DROP PROCEDURE IF EXISTS pd_Almoxarifado_RestaurarAquisicaoCancelada$$
CREATE PROCEDURE pd_Almoxarifado_RestaurarAquisicaoCancelada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT)
BEGIN
  UPDATE Aquisicao a SET a.dt_anulacao = NULL, a.ds_cancelamento = NULL
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao AND a.dt_anulacao IS NOT NULL;
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, 1);
END$$

-- A nota muda de almoxarifado: o estoque sai do antigo e entra no novo; devolve o número da aquisição
DROP PROCEDURE IF EXISTS pd_Almoxarifado_AlterarAlmoxarifado$$
CREATE PROCEDURE pd_Almoxarifado_AlterarAlmoxarifado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_aquisicao INT, IN sq_almoxarifado INT)
BEGIN
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, -1);
  UPDATE Aquisicao a SET a.sq_almoxarifado = sq_almoxarifado WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_aquisicao = sq_aquisicao;
  CALL pd_Almoxarifado_MovimentarAquisicao(nu_cnpj, dt_ano, sq_aquisicao, NULL, NULL, 1);
  SELECT sq_aquisicao AS sq_aquisicao;
END$$

-- Os itens da nota para o mapa de entrada, o termo de entrada direta, o mapa de doação e a nota de cancelamento
-- impressos pela tela da aquisição (as mesmas colunas dos mapas do mês)
DROP PROCEDURE IF EXISTS pd_Almoxarifado_RelNotaAquisicao$$
CREATE PROCEDURE pd_Almoxarifado_RelNotaAquisicao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_aquisicao VARCHAR(20))
BEGIN
  SELECT DATE_FORMAT(a.dt_aquisicao, '%d/%m/%Y') AS dt_movimentacao, x.nm_almoxarifado,
         IF(a.dt_anulacao IS NULL, ix_nomeTipoAquisicao(a.tp_aquisicao), CONCAT('Anulação de ', LOWER(ix_nomeTipoAquisicao(a.tp_aquisicao)))) AS ds_tipo,
         p.cd_grupo, IFNULL(g.nm_grupo, 'Sem grupo') AS nm_grupo, p.nm_produto, un.sg_unidade, IF(i.nu_lote = '0', '', i.nu_lote) AS nu_lote,
         i.qt_produto AS qt_movimento, i.vl_total AS vl_movimento, a.sq_aquisicao, a.nu_notafiscal, a.nu_serie, f.nm_fornecredor,
         a.nm_localorigemdoacao, a.nm_responsaveldoacao, a.ds_cancelamento, a.vl_notafiscal
    FROM Aquisicao a
    JOIN Item_aquisicao i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_aquisicao = a.sq_aquisicao
    JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
    LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
    LEFT JOIN Unidade_medida un ON un.sq_unidade = p.sq_unidade
    LEFT JOIN Almoxarifado x ON x.nu_cnpj = a.nu_cnpj AND x.sq_almoxarifado = a.sq_almoxarifado
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
   WHERE a.nu_cnpj = p_cnpj AND a.dt_ano = p_ano AND a.sq_aquisicao = p_aquisicao
   ORDER BY p.cd_grupo, p.nm_produto;
END$$

DELIMITER ;
