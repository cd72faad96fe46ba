-- Contabilidade, despesa (CTB1): o empenho e os seus filhos, a liquidação, o pagamento, os restos a pagar, as anulações,
-- a movimentação financeira, o netbanking e a prestação de contas; as tabelas que faltavam, as procedures genéricas das
-- classes (chaves e colunas do que as classes passam) e as pd_ que as telas chamam, deduzidas dos chamadores.

-- ---------------------------------------------------------------------------------------------------------------
-- Empenho (003 Empenho: chaves nu_cnpj, dt_ano, sq_empenho; filhos item_empenho) — a tabela que a licitação, o RH, o
-- planejamento, a frota e o almoxarifado também leem.
-- ---------------------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Empenho (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_empenho INT NOT NULL,
  cd_acao VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_baselegal VARCHAR(255) NULL,
  cd_categoria VARCHAR(255) NULL,
  cd_centrocusto INT NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  cd_itemdespesa VARCHAR(255) NULL,
  cd_itemdespesaexecucao VARCHAR(255) NULL,
  cd_modalidade VARCHAR(255) NULL,
  cd_obra VARCHAR(255) NULL,
  cd_solicitacao INT NULL,
  cd_unidadecontrato VARCHAR(255) NULL,
  cd_unidadeconvenio VARCHAR(255) NULL,
  cd_unidadedispensa VARCHAR(255) NULL,
  cd_unidadelicitacao VARCHAR(255) NULL,
  cd_unidadeobra VARCHAR(255) NULL,
  ds_empenho TEXT NULL,
  dt_anocontrato VARCHAR(20) NULL,
  dt_anoconvenio VARCHAR(20) NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_anoobra VARCHAR(20) NULL,
  dt_anoprocdisplicit VARCHAR(20) NULL,
  dt_anoprocessoadm VARCHAR(20) NULL,
  dt_anoproclicit VARCHAR(20) NULL,
  dt_anosolicitacao VARCHAR(20) NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  nu_cnpjorgaolicitacao VARCHAR(30) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_contrato VARCHAR(255) NULL,
  nu_convenio VARCHAR(255) NULL,
  nu_empenho INT NULL,
  nu_procdisplicit VARCHAR(255) NULL,
  nu_processoadm VARCHAR(255) NULL,
  nu_proclicit VARCHAR(255) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_empenho VARCHAR(20) NULL,
  tp_natureza VARCHAR(20) NULL,
  tp_resolucao296tce INT NULL,
  vl_empenho DECIMAL(18,2) NULL,
  vl_liquidado DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_empenho)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Itens do empenho: os produtos com quantidade e valor unitário (a grade de itens de frmCadEmpenho: sq_produto,
-- sg_Unidade, nm_produto, ds_produto, qt_ItemEmpenho, vl_ItemEmpenho e o nm_itemEmpenho que a gravação acrescenta).
CREATE TABLE IF NOT EXISTS Item_empenho (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_empenho INT NOT NULL,
  sq_itemempenho INT NOT NULL,
  sq_produto INT NULL,
  nm_itemempenho TEXT NULL,
  sg_unidade VARCHAR(255) NULL,
  nm_produto VARCHAR(255) NULL,
  ds_produto TEXT NULL,
  qt_itemempenho DECIMAL(18,4) NULL,
  vl_itemempenho DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_empenho, sq_itemempenho)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- Número que a tela manda como texto da grade (a coluna sem tipo guarda o double no formato da cultura: "25,5",
-- "1.250,40"; ou "25.5" do banco) como DECIMAL; vazio é NULL.
DROP FUNCTION IF EXISTS ix_numero$$
CREATE FUNCTION ix_numero(valor VARCHAR(60)) RETURNS DECIMAL(24,6)
DETERMINISTIC
BEGIN
  SET valor = REPLACE(TRIM(valor), 'R$', '');
  IF valor IS NULL OR TRIM(valor) = '' THEN
    RETURN NULL;
  END IF;
  IF LOCATE(',', valor) > 0 THEN
    SET valor = REPLACE(REPLACE(valor, '.', ''), ',', '.');
  END IF;
  RETURN CAST(TRIM(valor) AS DECIMAL(24,6));
END$$

-- O número do empenho (nu_empenho), quando não vem, é o seguinte da unidade gestora no exercício.
DROP PROCEDURE IF EXISTS pi_Empenho$$
CREATE PROCEDURE pi_Empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), INOUT sq_empenho INT, IN cd_acao VARCHAR(255), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_baselegal VARCHAR(255), IN cd_categoria VARCHAR(255), IN cd_centrocusto INT, IN cd_fonterecurso VARCHAR(255), IN cd_itemdespesa VARCHAR(255), IN cd_itemdespesaexecucao VARCHAR(255), IN cd_modalidade VARCHAR(255), IN cd_obra VARCHAR(255), IN cd_solicitacao INT, IN cd_unidadecontrato VARCHAR(255), IN cd_unidadeconvenio VARCHAR(255), IN cd_unidadedispensa VARCHAR(255), IN cd_unidadelicitacao VARCHAR(255), IN cd_unidadeobra VARCHAR(255), IN ds_empenho TEXT, IN dt_anocontrato VARCHAR(20), IN dt_anoconvenio VARCHAR(20), IN dt_anomes VARCHAR(20), IN dt_anoobra VARCHAR(20), IN dt_anoprocdisplicit VARCHAR(20), IN dt_anoprocessoadm VARCHAR(20), IN dt_anoproclicit VARCHAR(20), IN dt_anosolicitacao VARCHAR(20), IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cnpjorgaolicitacao VARCHAR(30), IN nu_contacorrente VARCHAR(255), IN nu_contrato VARCHAR(255), IN nu_convenio VARCHAR(255), INOUT nu_empenho VARCHAR(20), IN nu_procdisplicit VARCHAR(255), IN nu_processoadm VARCHAR(255), IN nu_proclicit VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_empenho VARCHAR(20), IN tp_natureza VARCHAR(20), IN tp_resolucao296tce INT, IN vl_empenho DECIMAL(18,2), IN vl_liquidado DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_empenho, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_empenho), 0) + 1 INTO sq_empenho FROM Empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  IF IFNULL(nu_empenho, '') = '' THEN
    SELECT IFNULL(MAX(t.nu_empenho), 0) + 1 INTO nu_empenho FROM Empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, cd_acao, cd_agencia, cd_banco, cd_baselegal, cd_categoria, cd_centrocusto, cd_fonterecurso, cd_itemdespesa, cd_itemdespesaexecucao, cd_modalidade, cd_obra, cd_solicitacao, cd_unidadecontrato, cd_unidadeconvenio, cd_unidadedispensa, cd_unidadelicitacao, cd_unidadeobra, ds_empenho, dt_anocontrato, dt_anoconvenio, dt_anomes, dt_anoobra, dt_anoprocdisplicit, dt_anoprocessoadm, dt_anoproclicit, dt_anosolicitacao, dt_emissao, nu_cnpjcpffornecredor, nu_cnpjorgaolicitacao, nu_contacorrente, nu_contrato, nu_convenio, nu_empenho, nu_procdisplicit, nu_processoadm, nu_proclicit, nu_tipooperacao, sg_uf, tp_empenho, tp_natureza, tp_resolucao296tce, vl_empenho, vl_liquidado)
  VALUES (nu_cnpj, dt_ano, sq_empenho, cd_acao, cd_agencia, cd_banco, cd_baselegal, cd_categoria, cd_centrocusto, cd_fonterecurso, cd_itemdespesa, cd_itemdespesaexecucao, cd_modalidade, cd_obra, cd_solicitacao, cd_unidadecontrato, cd_unidadeconvenio, cd_unidadedispensa, cd_unidadelicitacao, cd_unidadeobra, ds_empenho, dt_anocontrato, dt_anoconvenio, dt_anomes, dt_anoobra, dt_anoprocdisplicit, dt_anoprocessoadm, dt_anoproclicit, dt_anosolicitacao, dt_emissao, nu_cnpjcpffornecredor, nu_cnpjorgaolicitacao, nu_contacorrente, nu_contrato, nu_convenio, nu_empenho, nu_procdisplicit, nu_processoadm, nu_proclicit, nu_tipooperacao, sg_uf, tp_empenho, tp_natureza, tp_resolucao296tce, vl_empenho, vl_liquidado);
END$$

DROP PROCEDURE IF EXISTS pa_Empenho$$
CREATE PROCEDURE pa_Empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, IN cd_acao VARCHAR(255), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_baselegal VARCHAR(255), IN cd_categoria VARCHAR(255), IN cd_centrocusto INT, IN cd_fonterecurso VARCHAR(255), IN cd_itemdespesa VARCHAR(255), IN cd_itemdespesaexecucao VARCHAR(255), IN cd_modalidade VARCHAR(255), IN cd_obra VARCHAR(255), IN cd_solicitacao INT, IN cd_unidadecontrato VARCHAR(255), IN cd_unidadeconvenio VARCHAR(255), IN cd_unidadedispensa VARCHAR(255), IN cd_unidadelicitacao VARCHAR(255), IN cd_unidadeobra VARCHAR(255), IN ds_empenho TEXT, IN dt_anocontrato VARCHAR(20), IN dt_anoconvenio VARCHAR(20), IN dt_anomes VARCHAR(20), IN dt_anoobra VARCHAR(20), IN dt_anoprocdisplicit VARCHAR(20), IN dt_anoprocessoadm VARCHAR(20), IN dt_anoproclicit VARCHAR(20), IN dt_anosolicitacao VARCHAR(20), IN dt_emissao DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cnpjorgaolicitacao VARCHAR(30), IN nu_contacorrente VARCHAR(255), IN nu_contrato VARCHAR(255), IN nu_convenio VARCHAR(255), IN nu_empenho VARCHAR(20), IN nu_procdisplicit VARCHAR(255), IN nu_processoadm VARCHAR(255), IN nu_proclicit VARCHAR(255), IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_empenho VARCHAR(20), IN tp_natureza VARCHAR(20), IN tp_resolucao296tce INT, IN vl_empenho DECIMAL(18,2), IN vl_liquidado DECIMAL(18,2))
BEGIN
  UPDATE Empenho t SET
    t.cd_acao = cd_acao,
    t.cd_agencia = cd_agencia,
    t.cd_banco = cd_banco,
    t.cd_baselegal = cd_baselegal,
    t.cd_categoria = cd_categoria,
    t.cd_centrocusto = cd_centrocusto,
    t.cd_fonterecurso = cd_fonterecurso,
    t.cd_itemdespesa = cd_itemdespesa,
    t.cd_itemdespesaexecucao = cd_itemdespesaexecucao,
    t.cd_modalidade = cd_modalidade,
    t.cd_obra = cd_obra,
    t.cd_solicitacao = cd_solicitacao,
    t.cd_unidadecontrato = cd_unidadecontrato,
    t.cd_unidadeconvenio = cd_unidadeconvenio,
    t.cd_unidadedispensa = cd_unidadedispensa,
    t.cd_unidadelicitacao = cd_unidadelicitacao,
    t.cd_unidadeobra = cd_unidadeobra,
    t.ds_empenho = ds_empenho,
    t.dt_anocontrato = dt_anocontrato,
    t.dt_anoconvenio = dt_anoconvenio,
    t.dt_anomes = dt_anomes,
    t.dt_anoobra = dt_anoobra,
    t.dt_anoprocdisplicit = dt_anoprocdisplicit,
    t.dt_anoprocessoadm = dt_anoprocessoadm,
    t.dt_anoproclicit = dt_anoproclicit,
    t.dt_anosolicitacao = dt_anosolicitacao,
    t.dt_emissao = dt_emissao,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.nu_cnpjorgaolicitacao = nu_cnpjorgaolicitacao,
    t.nu_contacorrente = nu_contacorrente,
    t.nu_contrato = nu_contrato,
    t.nu_convenio = nu_convenio,
    t.nu_empenho = IFNULL(NULLIF(nu_empenho, ''), t.nu_empenho),
    t.nu_procdisplicit = nu_procdisplicit,
    t.nu_processoadm = nu_processoadm,
    t.nu_proclicit = nu_proclicit,
    t.nu_tipooperacao = nu_tipooperacao,
    t.sg_uf = sg_uf,
    t.tp_empenho = tp_empenho,
    t.tp_natureza = tp_natureza,
    t.tp_resolucao296tce = tp_resolucao296tce,
    t.vl_empenho = vl_empenho,
    t.vl_liquidado = vl_liquidado
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_empenho = sq_empenho;
END$$

DROP PROCEDURE IF EXISTS pe_Empenho$$
CREATE PROCEDURE pe_Empenho(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_empenho VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_empenho IS NOT NULL THEN
    DELETE t FROM Empenho t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Empenho$$
CREATE PROCEDURE pc_Empenho(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_empenho VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Empenho t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_empenho) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_empenho;
END$$

DROP FUNCTION IF EXISTS pc_Empenho_Existe$$
CREATE FUNCTION pc_Empenho_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_empenho VARCHAR(255), cd_acao VARCHAR(255), cd_agencia VARCHAR(255), cd_banco VARCHAR(255), cd_baselegal VARCHAR(255), cd_categoria VARCHAR(255), cd_centrocusto VARCHAR(255), cd_fonterecurso VARCHAR(255), cd_itemdespesa VARCHAR(255), cd_itemdespesaexecucao VARCHAR(255), cd_modalidade VARCHAR(255), cd_obra VARCHAR(255), cd_solicitacao VARCHAR(255), cd_unidadecontrato VARCHAR(255), cd_unidadeconvenio VARCHAR(255), cd_unidadedispensa VARCHAR(255), cd_unidadelicitacao VARCHAR(255), cd_unidadeobra VARCHAR(255), ds_empenho VARCHAR(255), dt_anocontrato VARCHAR(255), dt_anoconvenio VARCHAR(255), dt_anomes VARCHAR(255), dt_anoobra VARCHAR(255), dt_anoprocdisplicit VARCHAR(255), dt_anoprocessoadm VARCHAR(255), dt_anoproclicit VARCHAR(255), dt_anosolicitacao VARCHAR(255), dt_emissao VARCHAR(255), nu_cnpjcpffornecredor VARCHAR(255), nu_cnpjorgaolicitacao VARCHAR(255), nu_contacorrente VARCHAR(255), nu_contrato VARCHAR(255), nu_convenio VARCHAR(255), nu_empenho VARCHAR(255), nu_procdisplicit VARCHAR(255), nu_processoadm VARCHAR(255), nu_proclicit VARCHAR(255), nu_tipooperacao VARCHAR(255), sg_uf VARCHAR(255), tp_empenho VARCHAR(255), tp_natureza VARCHAR(255), tp_resolucao296tce VARCHAR(255), vl_empenho VARCHAR(255), vl_liquidado VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Empenho t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho));
END$$

-- Itens do empenho: a gravação passa cada coluna da grade de itens (as que a tela monta e as que
-- pd_Contabilidade_ObterItemEmpenhoCompleto devolve); vl_total é só a conta da grade e não é gravado.
DROP PROCEDURE IF EXISTS pi_empenho_item_empenho$$
CREATE PROCEDURE pi_empenho_item_empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, IN sq_itemempenho INT,
  IN sq_produto VARCHAR(20), IN nm_itemempenho TEXT, IN sg_unidade VARCHAR(255), IN nm_produto VARCHAR(255), IN ds_produto TEXT,
  IN qt_itemempenho VARCHAR(60), IN vl_itemempenho VARCHAR(60), IN vl_total VARCHAR(60))
BEGIN
  DECLARE v_sq INT DEFAULT sq_itemempenho;
  IF IFNULL(v_sq, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_itemempenho), 0) + 1 INTO v_sq FROM Item_empenho t
     WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_empenho = sq_empenho;
  END IF;
  INSERT INTO Item_empenho (nu_cnpj, dt_ano, sq_empenho, sq_itemempenho, sq_produto, nm_itemempenho, sg_unidade, nm_produto, ds_produto, qt_itemempenho, vl_itemempenho)
  VALUES (nu_cnpj, dt_ano, sq_empenho, v_sq, NULLIF(sq_produto, ''), IFNULL(nm_itemempenho, nm_produto), sg_unidade, nm_produto, ds_produto, ix_numero(qt_itemempenho), ix_numero(vl_itemempenho));
END$$

DROP PROCEDURE IF EXISTS pe_empenho_item_empenho$$
CREATE PROCEDURE pe_empenho_item_empenho(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_empenho VARCHAR(255), IN sq_itemempenho VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_empenho IS NOT NULL OR sq_itemempenho IS NOT NULL THEN
    DELETE t FROM Item_empenho t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (sq_itemempenho IS NULL OR t.sq_itemempenho = sq_itemempenho);
  END IF;
END$$

-- Itens do empenho como a grade de frmCadEmpenho os mostra (a tela passa fl_saldo falso: todos os itens).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItemEmpenhoCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterItemEmpenhoCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, IN fl_saldo TINYINT)
BEGIN
  SELECT i.sq_itemempenho, i.sq_produto, i.sg_unidade AS sg_Unidade, i.nm_produto, i.ds_produto, i.nm_itemempenho AS nm_itemEmpenho,
         i.qt_itemempenho AS qt_ItemEmpenho, i.vl_itemempenho AS vl_ItemEmpenho,
         ROUND(i.qt_itemempenho * i.vl_itemempenho, 3) AS vl_total
    FROM Item_empenho i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_empenho = sq_empenho
   ORDER BY i.sq_itemempenho;
END$$

DELIMITER ;
