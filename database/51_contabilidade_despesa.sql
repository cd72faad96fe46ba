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


-- ---------------------------------------------------------------------------------------------------------------
-- Saldos do empenho e da dotação (as telas de empenho, liquidação, pagamento e anulações os mostram e conferem)
-- ---------------------------------------------------------------------------------------------------------------

-- Valor do empenho até o mês dt_anomes (NULL: todo o exercício), pelo tipo: 'EMP' emitido, 'REF' reforçado,
-- 'ANU' anulado, 'LIQ' liquidado (menos as anulações da liquidação), 'PAG' pago (menos as anulações do pagamento).
DROP FUNCTION IF EXISTS ix_empenhoValor$$
CREATE FUNCTION ix_empenhoValor(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_empenho INT, tipo VARCHAR(3), dt_anomes VARCHAR(20)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2) DEFAULT 0;
  IF dt_anomes = '' THEN SET dt_anomes = NULL; END IF;
  IF tipo = 'EMP' THEN
    SELECT IFNULL(SUM(e.vl_empenho), 0) INTO v FROM Empenho e
     WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho AND (dt_anomes IS NULL OR e.dt_anomes <= dt_anomes);
  ELSEIF tipo = 'REF' THEN
    SELECT IFNULL(SUM(r.vl_reforco), 0) INTO v FROM Reforco_empenho r
     WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho AND (dt_anomes IS NULL OR r.dt_anomes <= dt_anomes);
  ELSEIF tipo = 'ANU' THEN
    SELECT IFNULL(SUM(a.vl_anulacao), 0) INTO v FROM Anulacao_empenho a
     WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_empenho = sq_empenho AND (dt_anomes IS NULL OR a.dt_anomes <= dt_anomes);
  ELSEIF tipo = 'LIQ' THEN
    SELECT IFNULL(SUM(l.vl_liquidacao), 0)
           - IFNULL((SELECT SUM(al.vl_anulacao) FROM Anulacao_liquidacao al JOIN Liquidacao_empenho l2
                       ON l2.nu_cnpj = al.nu_cnpj AND l2.dt_ano = al.dt_ano AND l2.sq_liquidacao = al.sq_liquidacao
                      WHERE l2.nu_cnpj = nu_cnpj AND l2.dt_ano = dt_ano AND l2.sq_empenho = sq_empenho
                        AND (dt_anomes IS NULL OR al.dt_anomes <= dt_anomes)), 0) INTO v
      FROM Liquidacao_empenho l
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_empenho = sq_empenho AND (dt_anomes IS NULL OR l.dt_anomes <= dt_anomes);
  ELSEIF tipo = 'PAG' THEN
    SELECT IFNULL(SUM(pl.vl_pagoliq), 0)
           - IFNULL((SELECT SUM(ap.vl_anulacao) FROM Anulacao_pagamento ap JOIN Nota_pagamento n2
                       ON n2.nu_cnpj = ap.nu_cnpj AND n2.dt_ano = ap.dt_ano AND n2.sq_notapag = ap.sq_notapag
                      WHERE n2.nu_cnpj = nu_cnpj AND n2.dt_ano = dt_ano AND n2.sq_empenho = sq_empenho
                        AND (dt_anomes IS NULL OR ap.dt_anomes <= dt_anomes)), 0) INTO v
      FROM Pagamento_liquidacao pl
      JOIN Nota_pagamento n ON n.nu_cnpj = pl.nu_cnpj AND n.dt_ano = pl.dt_ano AND n.sq_notapag = pl.sq_notapag
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_empenho = sq_empenho AND (dt_anomes IS NULL OR n.dt_anomes <= dt_anomes);
  END IF;
  RETURN v;
END$$

-- Valor empenhado (emitido + reforçado - anulado) até o mês.
DROP FUNCTION IF EXISTS ix_empenhoLiquido$$
CREATE FUNCTION ix_empenhoLiquido(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_empenho INT, dt_anomes VARCHAR(20)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN ix_empenhoValor(nu_cnpj, dt_ano, sq_empenho, 'EMP', dt_anomes) + ix_empenhoValor(nu_cnpj, dt_ano, sq_empenho, 'REF', dt_anomes)
         - ix_empenhoValor(nu_cnpj, dt_ano, sq_empenho, 'ANU', dt_anomes);
END$$

-- Saldo da conta corrente até a data (NULL: hoje): as entradas (natureza 'D', débito na conta do banco) menos as
-- saídas ('C') da movimentação bancária, menos o pago pelas notas de pagamento na conta.
DROP FUNCTION IF EXISTS ix_saldoContaCorrente$$
CREATE FUNCTION ix_saldoContaCorrente(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_banco VARCHAR(60), cd_agencia VARCHAR(60),
  nu_contacorrente VARCHAR(60), dt_saldo DATETIME) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v_mov DECIMAL(18,2) DEFAULT 0;
  DECLARE v_pag DECIMAL(18,2) DEFAULT 0;
  SET dt_saldo = IFNULL(dt_saldo, NOW());
  SELECT IFNULL(SUM(CASE WHEN i.fl_natureza = 'C' THEN -i.vl_movimentacao ELSE i.vl_movimentacao END), 0) INTO v_mov
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.cd_banco = cd_banco AND m.cd_agencia = cd_agencia
     AND m.nu_contacorrente = nu_contacorrente AND m.dt_movimentacao <= dt_saldo;
  SELECT IFNULL(SUM(i.vl_documento), 0) INTO v_pag
    FROM Item_nota_pagamento i
    JOIN Nota_pagamento n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_notapag = i.sq_notapag
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_banco = cd_banco AND i.cd_agencia = cd_agencia
     AND i.nu_contacorrente = nu_contacorrente AND n.dt_pagamento <= dt_saldo;
  RETURN v_mov - v_pag;
END$$

-- A dotação por extenso: órgão.unidade.função.subfunção.programa.ação.elemento.fonte.
DROP FUNCTION IF EXISTS ix_dotacao$$
CREATE FUNCTION ix_dotacao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_acao VARCHAR(60), cd_itemdespesa VARCHAR(60), cd_fonterecurso VARCHAR(60)) RETURNS VARCHAR(255)
READS SQL DATA
BEGIN
  DECLARE v VARCHAR(255);
  SELECT CONCAT_WS('.', NULLIF(a.cd_orgao, ''), NULLIF(a.cd_unidorcamentaria, ''), NULLIF(a.cd_funcao, ''), NULLIF(a.cd_subfuncao, ''),
                   NULLIF(a.cd_programa, ''), a.cd_acao, cd_itemdespesa, cd_fonterecurso) INTO v
    FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_acao = cd_acao;
  RETURN IFNULL(v, CONCAT_WS('.', cd_acao, cd_itemdespesa, cd_fonterecurso));
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Listas da tela de empenho (dotação, elemento, contas correntes)
-- ---------------------------------------------------------------------------------------------------------------

-- Contas correntes da unidade gestora (com o banco e a agência), ativas na data de desativação dada; todasContas traz
-- também as desativadas.
DROP PROCEDURE IF EXISTS pd_ListContaCorrente$$
CREATE PROCEDURE pd_ListContaCorrente(IN todasContas TINYINT, IN conveniada TINYINT, IN fl_comFonteRecurso TINYINT, IN fl_consultaSaldo TINYINT,
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_contacorrente VARCHAR(60), IN cd_agencia VARCHAR(60), IN cd_banco VARCHAR(60),
  IN cd_fonteRecurso VARCHAR(60), IN dt_desativacao VARCHAR(40), IN dt_anomes VARCHAR(20), IN fl_comContaContabil TINYINT, IN busca VARCHAR(255))
BEGIN
  SELECT c.cd_banco, c.cd_agencia, c.nu_contacorrente AS nu_contaCorrente, c.nm_conta, b.nm_banco, a.nm_agencia, c.tp_conta AS tp_aplicacao,
         cc.cd_fonterecurso AS cd_fonteRecurso, cc.cd_fonterecurso AS fontesRecurso, cc.cd_fonterecurso AS fontesRecurso2,
         CONCAT_WS(' - ', cc.cd_fonterecurso, fr.nm_fonterecurso) AS fontesRecursoCompleta, c.nu_convenio, c.nu_seqfebraban AS nu_seqFebraban,
         cc.cd_contacontabil, ix_saldoContaCorrente(c.nu_cnpj, dt_ano, c.cd_banco, c.cd_agencia, c.nu_contacorrente, NULL) AS SaldoAtual
    FROM Conta_corrente c
    LEFT JOIN Banco b ON b.cd_banco = c.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = c.nu_cnpj AND a.cd_banco = c.cd_banco AND a.cd_agencia = c.cd_agencia
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = c.nu_cnpj AND cc.dt_ano = dt_ano AND cc.cd_banco = c.cd_banco AND cc.cd_agencia = c.cd_agencia
         AND cc.nu_contacorrente = c.nu_contacorrente AND IFNULL(cc.fl_retencao, 0) = 0
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = cc.sg_uf AND fr.cd_fonterecurso = cc.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj
     AND (nu_contacorrente IS NULL OR nu_contacorrente = '' OR c.nu_contacorrente = nu_contacorrente)
     AND (cd_agencia IS NULL OR cd_agencia = '' OR c.cd_agencia = cd_agencia)
     AND (cd_banco IS NULL OR cd_banco = '' OR c.cd_banco = cd_banco)
     AND (cd_fonteRecurso IS NULL OR cd_fonteRecurso = '' OR cc.cd_fonterecurso = cd_fonteRecurso)
     AND (IFNULL(conveniada, 0) = 0 OR IFNULL(c.nu_convenio, '') <> '')
     AND (IFNULL(todasContas, 0) = 1 OR c.dt_desativacao IS NULL OR c.dt_desativacao > IFNULL(ix_data(dt_desativacao), NOW()))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.nu_contacorrente, c.nm_conta, c.cd_banco, c.cd_agencia) LIKE CONCAT('%', busca, '%'))
   GROUP BY c.cd_banco, c.cd_agencia, c.nu_contacorrente
   ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Consulta, resumo e nota do empenho (frmCadEmpenho, e as telas que escolhem um empenho)
-- ---------------------------------------------------------------------------------------------------------------

-- Nome do tipo do empenho (tp_empenho: 1 ordinário, 2 estimativo, 3 global).
DROP FUNCTION IF EXISTS ix_tipoEmpenho$$
CREATE FUNCTION ix_tipoEmpenho(tp_empenho VARCHAR(20)) RETURNS VARCHAR(20)
DETERMINISTIC
BEGIN
  RETURN CASE tp_empenho WHEN '1' THEN 'Ordinário' WHEN '2' THEN 'Estimativo' WHEN '3' THEN 'Global' ELSE tp_empenho END;
END$$

-- Empenhos do exercício (a consulta de frmCadEmpenho): número, data, credor, histórico ou dotação na busca.
-- RestosApagar.ConsultarCompleto chama o mesmo nome com as mesmas chaves: os empenhos do exercício.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarCompleto$$
CREATE PROCEDURE pd_Contabilidade_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT,
  IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT e.sq_empenho, e.nu_empenho, e.dt_emissao, e.tp_empenho, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho,
         e.cd_acao, e.cd_acao AS cd_acaoDsp, e.cd_fonterecurso AS cd_fonteRecurso, e.cd_itemdespesa AS cd_itemDespesa,
         ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado, e.vl_empenho,
         e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor, e.ds_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao
    FROM Empenho e
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
     AND (sq_empenho IS NULL OR sq_empenho = 0 OR e.sq_empenho = sq_empenho)
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', e.nu_empenho, DATE_FORMAT(e.dt_emissao, '%d/%m/%Y'), f.nm_fornecredor,
          e.nu_cnpjcpffornecredor, e.ds_empenho, e.cd_acao, e.cd_itemdespesa) LIKE CONCAT('%', busca, '%'))
   ORDER BY e.nu_empenho;
END$$

-- O empenho com a dotação, o credor, as origens (licitação, contrato, convênio) e os saldos, para a tela o mostrar
-- (frmCadEmpenho ao retornar da consulta; a solicitação de fornecimento).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoEmpenhoDotacao$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoEmpenhoDotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT)
BEGIN
  SELECT e.sq_empenho, e.nu_empenho, e.tp_empenho, e.tp_natureza, e.cd_categoria, e.ds_empenho, e.dt_emissao,
         e.vl_empenho AS vl_empenhado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', NULL) AS vl_anulado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
         ix_saldoDotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso, NULL, e.dt_anomes) AS vl_disponivel,
         ix_saldoDotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso, NULL, e.dt_anomes)
           + ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, e.dt_anomes) AS vl_saldoAnt,
         CAST(NULL AS SIGNED) AS sq_empenhoComp,
         NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.dt_anosolicitacao AS dt_anoSolicitacao, CAST(NULL AS DATETIME) AS dt_solicitacao,
         'False' AS fl_registroPreco, '0' AS fl_obrigarSd,
         CASE WHEN ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) > 0 THEN 'True' ELSE 'False' END AS isLiquidado,
         e.cd_baselegal AS cd_baseLegal, bl.nm_baselegal AS nm_baseLegal,
         e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         e.cd_banco, e.cd_agencia, IFNULL(e.nu_tipooperacao, '000') AS nu_tipooperacao, e.nu_contacorrente,
         NULLIF(e.cd_centrocusto, 0) AS cd_CentroCusto, cc.nm_centrocusto AS nm_CentroCusto,
         e.dt_anocontrato AS dt_anoContrato, e.nu_contrato, e.nu_convenio, e.dt_anoconvenio AS dt_anoConvenio,
         e.cd_modalidade, m.nm_modalidade, e.dt_anoproclicit AS dt_anoProcLicit, e.nu_proclicit AS nu_procLicit,
         e.dt_anoprocdisplicit AS dt_anoProcDispLicit, e.nu_procdisplicit AS nu_procDispLicit, e.cd_obra, e.dt_anoobra AS dt_anoObra,
         e.dt_anoprocessoadm AS dt_anoProcessoAdm, e.nu_processoadm AS nu_processoAdm,
         e.cd_acao, e.cd_acao AS cd_acaoDsp, a.nm_acao, e.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa,
         e.cd_itemdespesaexecucao AS cd_itemDespesaexecucao, it.nm_itemdespesatc AS nm_itemDespesatc,
         e.cd_fonterecurso, fr.nm_fonterecurso,
         a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         a.cd_funcao, fu.nm_funcao, a.cd_subfuncao, sf.nm_subfuncao, a.cd_programa, p.nm_programa,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         e.cd_unidadecontrato AS cd_unidadeContrato, e.cd_unidadeconvenio AS cd_unidadeConvenio, e.cd_unidadelicitacao AS cd_unidadeLicitacao,
         e.cd_unidadedispensa AS cd_unidadeDispensa, e.cd_unidadeobra AS cd_unidadeObra,
         CAST(NULL AS CHAR) AS nm_unidGestoraTcContrato, CAST(NULL AS CHAR) AS nm_unidGestoraTcConvenio, CAST(NULL AS CHAR) AS nm_unidGestoraTcLicitacao,
         CAST(NULL AS CHAR) AS nm_unidGestoraTcDispensa, CAST(NULL AS CHAR) AS nm_unidGestoraTcObra,
         e.nu_cnpjorgaolicitacao AS nu_cnpjCpfForneCredorOrigem, fo.nm_fornecredor AS nm_forneCredorOrigem,
         NULLIF(e.tp_resolucao296tce, 0) AS tp_resolucao296Tce, 'False' AS fl_filaGerada
    FROM Empenho e
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
    LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
    LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
    LEFT JOIN Item_despesa i ON i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano AND i.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Item_despesa_tc it ON it.sg_uf = e.sg_uf AND it.cd_itemdespesatc = e.cd_itemdespesaexecucao
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = e.sg_uf AND fr.cd_fonterecurso = e.cd_fonterecurso
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Fornecedor_credor fo ON fo.nu_cnpj = e.nu_cnpj AND fo.nu_cnpjcpffornecredor = e.nu_cnpjorgaolicitacao
    LEFT JOIN Base_legal bl ON bl.cd_baselegal = e.cd_baselegal
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = e.nu_cnpj AND cc.cd_centrocusto = e.cd_centrocusto
    LEFT JOIN Modalidade_licitacao m ON m.sg_uf = e.sg_uf AND m.cd_modalidade = e.cd_modalidade
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho;
END$$

-- Resumo do empenho (pelo sq_empenho ou pelo número nu_empenho, até o mês dt_anoMes): a dotação, o credor e os
-- valores empenhado, anulado, reforçado, liquidado, pago, a liquidar e a pagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoEmpenho$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, IN nu_empenho VARCHAR(20),
  IN dt_anoMes VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT r.*, r.vl_empenho + r.vl_reforcado - r.vl_anulado - r.vl_liquidado AS vl_aLiquidar,
         r.vl_liquidado - r.vl_pago AS vl_aPagar,
         r.vl_empenho + r.vl_reforcado - r.vl_anulado - r.vl_liquidado AS vl_aliquidar, r.vl_liquidado - r.vl_pago AS vl_apagar
    FROM (SELECT e.sq_empenho, e.nu_empenho, e.tp_empenho, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho, e.dt_emissao,
                 ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
                 e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso, e.cd_categoria, NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao,
                 e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, e.ds_empenho,
                 e.vl_empenho, e.vl_empenho AS vl_empenhado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', dt_anoMes) AS vl_anulado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', dt_anoMes) AS vl_reforcado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', dt_anoMes) AS vl_liquidado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', dt_anoMes) AS vl_pago
            FROM Empenho e
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
           WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
             AND (sq_empenho IS NULL OR sq_empenho = 0 OR e.sq_empenho = sq_empenho)
             AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)
             AND ((sq_empenho IS NOT NULL AND sq_empenho <> 0) OR (nu_empenho IS NOT NULL AND nu_empenho <> ''))) r;
END$$

-- Movimento do empenho, linha a linha (a grade de resumo das telas de empenho, liquidação e pagamento): o empenho
-- (EMP), os reforços (REF) e as anulações (ALT, negativas), as liquidações (LIQ) e as anulações delas (ALQ), os
-- pagamentos (PAG) e as anulações deles (APG), com o efeito de cada um no liquidado, no pago, no a liquidar e no a pagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoEmpenhoFornecedor$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoEmpenhoFornecedor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT)
BEGIN
  SELECT m.tipo, m.nu_documento, m.dt_documento, m.valor,
         m.vl_liquidado, m.vl_pago, m.vl_aliquidar, m.vl_apagar
    FROM (
      SELECT 1 AS ordem, 'EMP' AS tipo, CAST(e.nu_empenho AS CHAR) AS nu_documento, e.dt_emissao AS dt_documento, e.vl_empenho AS valor,
             0 AS vl_liquidado, 0 AS vl_pago, e.vl_empenho AS vl_aliquidar, 0 AS vl_apagar
        FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho
      UNION ALL
      SELECT 2, 'REF', r.nu_processo, r.dt_reforco, r.vl_reforco, 0, 0, r.vl_reforco, 0
        FROM Reforco_empenho r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho
      UNION ALL
      SELECT 3, 'ALT', a.nu_processo, a.dt_anulacao, -a.vl_anulacao, 0, 0, -a.vl_anulacao, 0
        FROM Anulacao_empenho a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_empenho = sq_empenho
      UNION ALL
      SELECT 4, 'LIQ', l.nu_processo, l.dt_liquidacao, l.vl_liquidacao, l.vl_liquidacao, 0, -l.vl_liquidacao, l.vl_liquidacao
        FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_empenho = sq_empenho
      UNION ALL
      SELECT 5, 'ALQ', al.nu_processo, al.dt_anulacao, -al.vl_anulacao, -al.vl_anulacao, 0, al.vl_anulacao, -al.vl_anulacao
        FROM Anulacao_liquidacao al JOIN Liquidacao_empenho l ON l.nu_cnpj = al.nu_cnpj AND l.dt_ano = al.dt_ano AND l.sq_liquidacao = al.sq_liquidacao
       WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_empenho = sq_empenho
      UNION ALL
      SELECT 6, 'PAG', n.nu_processo, n.dt_pagamento, SUM(pl.vl_pagoliq), 0, SUM(pl.vl_pagoliq), 0, -SUM(pl.vl_pagoliq)
        FROM Nota_pagamento n JOIN Pagamento_liquidacao pl ON pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag
       WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_empenho = sq_empenho
       GROUP BY n.sq_notapag, n.nu_processo, n.dt_pagamento
      UNION ALL
      SELECT 7, 'APG', ap.nu_processo, ap.dt_anulacao, -ap.vl_anulacao, 0, -ap.vl_anulacao, 0, ap.vl_anulacao
        FROM Anulacao_pagamento ap JOIN Nota_pagamento n ON n.nu_cnpj = ap.nu_cnpj AND n.dt_ano = ap.dt_ano AND n.sq_notapag = ap.sq_notapag
       WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_empenho = sq_empenho
    ) m
   ORDER BY m.dt_documento, m.ordem;
END$$

-- Nota de empenho (relNotaEmpenho.frx): o empenho pelo número, com a dotação, o credor e os itens (uma linha por item).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaEmpenho$$
CREATE PROCEDURE pd_Contabilidade_RelNotaEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_empenho VARCHAR(20))
BEGIN
  SELECT e.nu_empenho, e.dt_emissao, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho, ce.nm_categoria, e.ds_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         a.nm_acao, i.nm_itemdespesa, fr.nm_fonterecurso,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor, CONCAT_WS(', ', f.ds_endereco, f.nu_endereco, f.nm_bairro) AS ds_enderecoCredor,
         bl.nm_baselegal, e.vl_empenho,
         ie.sq_itemempenho, IFNULL(ie.nm_produto, ie.nm_itemempenho) AS nm_produto, ie.sg_unidade, ie.qt_itemempenho, ie.vl_itemempenho,
         ROUND(ie.qt_itemempenho * ie.vl_itemempenho, 2) AS vl_totalItem
    FROM Empenho e
    LEFT JOIN Item_empenho ie ON ie.nu_cnpj = e.nu_cnpj AND ie.dt_ano = e.dt_ano AND ie.sq_empenho = e.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano AND i.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = e.sg_uf AND fr.cd_fonterecurso = e.cd_fonterecurso
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Categoria_empenho ce ON ce.cd_categoria = e.cd_categoria
    LEFT JOIN Base_legal bl ON bl.cd_baselegal = e.cd_baselegal
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.nu_empenho = nu_empenho
   ORDER BY ie.sq_itemempenho;
END$$

-- Subelementos do Tribunal de Contas do elemento cd_itemDespesa (o elemento com o subelemento "00"): os que recebem
-- lançamento, abaixo dele (frmCadEmpenho torna o subelemento obrigatório quando há algum).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsAteElemento$$
CREATE PROCEDURE pd_Contabilidade_ConsAteElemento(IN sg_uf VARCHAR(20), IN dt_anoMes VARCHAR(20), IN cd_itemDespesa VARCHAR(60))
BEGIN
  SELECT tc.cd_itemdespesatc, tc.nm_itemdespesatc, tc.fl_recebelanc
    FROM Item_despesa_tc tc
   WHERE tc.sg_uf = sg_uf AND tc.dt_desativacao IS NULL
     AND tc.cd_itemdespesatc LIKE CONCAT(LEFT(cd_itemDespesa, LENGTH(cd_itemDespesa) - 2), '%')
     AND tc.cd_itemdespesatc <> cd_itemDespesa
   ORDER BY tc.cd_itemdespesatc;
END$$

DELIMITER ;
