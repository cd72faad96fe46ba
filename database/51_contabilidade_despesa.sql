-- Contabilidade, despesa: o empenho e os seus filhos, a liquidação, o pagamento, os restos a pagar, as anulações,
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
    -- os itens saem com o empenho (a tela exclui o empenho sem passar os itens)
    DELETE i FROM Item_empenho i
    WHERE (nu_cnpj IS NULL OR i.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR i.dt_ano = dt_ano)
      AND (sq_empenho IS NULL OR i.sq_empenho = sq_empenho);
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
-- saídas ('C') da movimentação bancária, menos o líquido pago pelas notas de pagamento na conta (bruto menos retido).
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
  SELECT IFNULL(SUM(i.vl_documento - IFNULL(i.vl_retido, 0)), 0) INTO v_pag
    FROM Item_nota_pagamento i
    JOIN Nota_pagamento n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_notapag = i.sq_notapag
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_banco = cd_banco AND i.cd_agencia = cd_agencia
     AND i.nu_contacorrente = nu_contacorrente AND n.dt_pagamento <= dt_saldo;
  RETURN v_mov - v_pag;
END$$

-- A dotação como as telas a leem: ação.elemento-fonte (a liquidação tira o elemento da posição 5, o pagamento a
-- fonte depois do hífen).
DROP FUNCTION IF EXISTS ix_dotacao$$
CREATE FUNCTION ix_dotacao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_acao VARCHAR(60), cd_itemdespesa VARCHAR(60), cd_fonterecurso VARCHAR(60)) RETURNS VARCHAR(255)
DETERMINISTIC
BEGIN
  RETURN CONCAT(IFNULL(cd_acao, ''), '.', IFNULL(cd_itemdespesa, ''), '-', IFNULL(cd_fonterecurso, ''));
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
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', dt_anoMes) AS vl_pago,
                 a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria
            FROM Empenho e
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
            LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
            LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
            LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
           WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
             AND (sq_empenho IS NULL OR sq_empenho = 0 OR e.sq_empenho = sq_empenho)
             AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)
             AND ((sq_empenho IS NOT NULL AND sq_empenho <> 0) OR (nu_empenho IS NOT NULL AND nu_empenho <> ''))) r;
END$$

-- Movimento do empenho, linha a linha (a grade de resumo das telas de empenho, liquidação e pagamento): o empenho
-- (EMP), os reforços (REF) e as anulações (ALT, negativas), as liquidações (LIQ) e as anulações delas (ALTLIQ,
-- negativas), os pagamentos (PAG) e as anulações deles (ALTPAG, negativas), cada um com o mês (dt_anoMes), o número
-- do documento (numero) e o efeito no liquidado, no pago, no a liquidar e no a pagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoEmpenhoFornecedor$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoEmpenhoFornecedor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT)
BEGIN
  SELECT m.tipo, m.numero, m.dt_documento, m.dt_anoMes, m.valor,
         m.vl_liquidado, m.vl_pago, m.vl_aliquidar, m.vl_apagar
    FROM (
      SELECT 1 AS ordem, 'EMP' AS tipo, CAST(e.nu_empenho AS CHAR) AS numero, e.dt_emissao AS dt_documento, e.dt_anomes AS dt_anoMes, e.vl_empenho AS valor,
             0 AS vl_liquidado, 0 AS vl_pago, e.vl_empenho AS vl_aliquidar, 0 AS vl_apagar
        FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho
      UNION ALL
      SELECT 2, 'REF', r.nu_processo, r.dt_reforco, r.dt_anomes, r.vl_reforco, 0, 0, r.vl_reforco, 0
        FROM Reforco_empenho r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho
      UNION ALL
      SELECT 3, 'ALT', a.nu_processo, a.dt_anulacao, a.dt_anomes, -a.vl_anulacao, 0, 0, -a.vl_anulacao, 0
        FROM Anulacao_empenho a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_empenho = sq_empenho
      UNION ALL
      SELECT 4, 'LIQ', l.nu_processo, l.dt_liquidacao, l.dt_anomes, l.vl_liquidacao, l.vl_liquidacao, 0, -l.vl_liquidacao, l.vl_liquidacao
        FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_empenho = sq_empenho
      UNION ALL
      SELECT 5, 'ALTLIQ', l.nu_processo, al.dt_anulacao, al.dt_anomes, -al.vl_anulacao, -al.vl_anulacao, 0, al.vl_anulacao, -al.vl_anulacao
        FROM Anulacao_liquidacao al JOIN Liquidacao_empenho l ON l.nu_cnpj = al.nu_cnpj AND l.dt_ano = al.dt_ano AND l.sq_liquidacao = al.sq_liquidacao
       WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_empenho = sq_empenho
      UNION ALL
      SELECT 6, 'PAG', n.nu_processo, n.dt_pagamento, n.dt_anomes, SUM(pl.vl_pagoliq), 0, SUM(pl.vl_pagoliq), 0, -SUM(pl.vl_pagoliq)
        FROM Nota_pagamento n JOIN Pagamento_liquidacao pl ON pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag
       WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_empenho = sq_empenho
       GROUP BY n.sq_notapag, n.nu_processo, n.dt_pagamento, n.dt_anomes
      UNION ALL
      SELECT 7, 'ALTPAG', n.nu_processo, ap.dt_anulacao, ap.dt_anomes, -ap.vl_anulacao, 0, -ap.vl_anulacao, 0, ap.vl_anulacao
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

-- ---------------------------------------------------------------------------------------------------------------
-- Numeração dos documentos contábeis e eventos PCASP (liquidação, pagamento, anulações, movimentação)
-- ---------------------------------------------------------------------------------------------------------------

-- Número do documento seguinte (nu_processo): uma só numeração no exercício da unidade gestora para todos os
-- documentos da contabilidade (liquidação, pagamento, anulações, movimentação bancária, recolhimento, restituição,
-- reforço e anulação de SD), que frmRenumerarDocumento refaz pela data.
DROP FUNCTION IF EXISTS ix_ultimoDocumento$$
CREATE FUNCTION ix_ultimoDocumento(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20)) RETURNS BIGINT
READS SQL DATA
BEGIN
  DECLARE v BIGINT;
  SELECT IFNULL(MAX(x.n), 0) INTO v FROM (
    SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) AS n FROM Liquidacao_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Nota_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Reforco_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_liquidacao_restos_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Cancelamento_restos_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Movimentacao_bancaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_movimentacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_contas_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Guia_recolhimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Anulacao_receita t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(CAST(t.nu_processo AS UNSIGNED)) FROM Restituicao_receita t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(t.nu_processo) FROM Anulacao_solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
    UNION ALL SELECT MAX(t.nu_processo) FROM Reforco_solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano) x;
  RETURN v;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_GerarNumeroDocumento$$
CREATE PROCEDURE pd_Contabilidade_GerarNumeroDocumento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_movimento DATETIME,
  IN tp_processo VARCHAR(60), IN tp_operacao VARCHAR(20), IN sq_empenho INT)
BEGIN
  SELECT CAST(ix_ultimoDocumento(nu_cnpj, dt_ano) + 1 AS CHAR) AS nu_processo;
END$$

-- Subeventos de um evento PCASP (a liquidação usa o evento 4, o pagamento o seu; frmCadMovContabil, EventoPcasp.ConsultarSubevento), ativos.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsSubEventoPcasp$$
CREATE PROCEDURE pd_Contabilidade_ConsSubEventoPcasp(IN cd_subeventopcasp INT, IN fl_listagem TINYINT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN cd_eventopcasp VARCHAR(20), IN listSubEvento VARCHAR(4000), IN nu_cpfcnpjForneCredor VARCHAR(30), IN cd_categoria VARCHAR(20),
  IN cd_natureza VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT e.cd_eventopcasp, e.cd_subeventopcasp, e.nm_subeventopcasp, e.nm_eventopcasp
    FROM Evento_pcasp e
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_desativacao IS NULL
     AND (cd_eventopcasp IS NULL OR cd_eventopcasp = '' OR e.cd_eventopcasp = cd_eventopcasp)
     AND (cd_subeventopcasp IS NULL OR e.cd_subeventopcasp = cd_subeventopcasp)
     AND (listSubEvento IS NULL OR listSubEvento = '' OR FIND_IN_SET(e.cd_subeventopcasp, REPLACE(REPLACE(listSubEvento, '|', ','), ';', ',')) > 0)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', e.cd_subeventopcasp, e.nm_subeventopcasp) LIKE CONCAT('%', busca, '%'))
   ORDER BY e.cd_eventopcasp, e.cd_subeventopcasp;
END$$

-- Pares de contas (débito e crédito) de um subevento PCASP: "D - conta | C - conta" e os nomes no mesmo formato,
-- como a grade de eventos da liquidação os separa (nm_contas: os nomes que a conta a pagar lê da chave da lista).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsItemSubEventoPcasp$$
CREATE PROCEDURE pd_Contabilidade_ConsItemSubEventoPcasp(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN cd_eventopcasp VARCHAR(20), IN cd_subeventopcasp VARCHAR(20))
BEGIN
  SELECT x.* FROM (
    SELECT CONCAT('D - ', i.cd_contadebitada, ' | C - ', i.cd_contacreditada) AS ds_itemSubEvento,
           CONCAT('D - ', IFNULL(cd.nm_contacontabil, i.cd_contadebitada), ' | C - ', IFNULL(cc.nm_contacontabil, i.cd_contacreditada)) AS nm_itemSubEvento,
           CONCAT('D - ', IFNULL(cd.nm_contacontabil, i.cd_contadebitada), ' | C - ', IFNULL(cc.nm_contacontabil, i.cd_contacreditada)) AS nm_contas,
           i.cd_contadebitada AS cd_contaDebitada, i.cd_contacreditada AS cd_contaCreditada
      FROM Item_evento_pcasp i
      LEFT JOIN Conta_contabil cd ON cd.nu_cnpj = i.nu_cnpj AND cd.dt_ano = i.dt_ano AND cd.cd_contacontabil = i.cd_contadebitada
      LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = i.nu_cnpj AND cc.dt_ano = i.dt_ano AND cc.cd_contacontabil = i.cd_contacreditada
     WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
       AND (cd_eventopcasp IS NULL OR cd_eventopcasp = '' OR i.cd_eventopcasp = cd_eventopcasp)
       AND (cd_subeventopcasp IS NULL OR cd_subeventopcasp = '' OR i.cd_subeventopcasp = cd_subeventopcasp)) x
   WHERE busca IS NULL OR busca = '' OR x.ds_itemSubEvento LIKE CONCAT('%', busca, '%') OR x.nm_itemSubEvento LIKE CONCAT('%', busca, '%')
   ORDER BY x.ds_itemSubEvento;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Liquidação do empenho (frmCadLiqEmpenho: LiquidacaoEmpenho)
-- ---------------------------------------------------------------------------------------------------------------

-- Empenhos para escolher (liquidação, reforço, anulação, frota, obra): os do exercício (ou, com fl_RestosApagar, os
-- de exercícios anteriores inscritos em restos a pagar), com a dotação, o credor e os saldos.
DROP PROCEDURE IF EXISTS pd_ListEmpenho$$
CREATE PROCEDURE pd_ListEmpenho(IN nu_empenho VARCHAR(20), IN fl_NaoincluirEmpMes TINYINT, IN fl_RestosApagar TINYINT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN dt_anoEmpenho VARCHAR(20), IN elemento VARCHAR(60), IN listElemento VARCHAR(4000),
  IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000), IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_base VARCHAR(40), IN dt_Emissao VARCHAR(40),
  IN tp_restosApagar VARCHAR(20), IN ds_autoComplete VARCHAR(255))
BEGIN
  SELECT e.sq_empenho, e.nu_empenho, e.dt_emissao, e.dt_ano, e.dt_ano AS dt_anoEmpenho, CAST(NULL AS CHAR) AS tp_restosApagar,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado, e.vl_empenho,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', NULL) AS vl_anulado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
         f.nm_fornecredor AS nm_forneCredor, e.nu_cnpjcpffornecredor, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho, e.tp_empenho,
         NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.cd_acao, e.cd_itemdespesa, e.cd_itemdespesaexecucao, e.cd_fonterecurso,
         e.cd_categoria, 'False' AS fl_empenhoNaFila
    FROM Empenho e
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = IFNULL(NULLIF(dt_anoEmpenho, ''), dt_ano)
     AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)
     AND (nu_cnpjcpffornecredor IS NULL OR nu_cnpjcpffornecredor = '' OR e.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
     AND (elemento IS NULL OR elemento = '' OR e.cd_itemdespesa LIKE CONCAT(elemento, '%'))
     AND (listElemento IS NULL OR listElemento = '' OR FIND_IN_SET(SUBSTRING(e.cd_itemdespesa, 5, 2), REPLACE(listElemento, '|', ',')) > 0)
     AND (dt_anomes IS NULL OR dt_anomes = '' OR e.dt_anomes <= dt_anomes)
     AND (dt_base IS NULL OR dt_base = '' OR e.dt_emissao <= ix_data(dt_base))
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR CONCAT_WS(' ', e.nu_empenho, f.nm_fornecredor) LIKE CONCAT('%', ds_autoComplete, '%'))
   ORDER BY e.nu_empenho;
END$$

-- Grava a liquidação (LiquidacaoEmpenho.InserirCompleto, com o número já gerado).
DROP PROCEDURE IF EXISTS pd_InsLiquidacaoEmpenho$$
CREATE PROCEDURE pd_InsLiquidacaoEmpenho(OUT sq_liquidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN tp_documento VARCHAR(20), IN dt_liquidacao DATETIME, IN sq_empenho INT, IN ds_observacao TEXT, IN cd_incorporacaodebito VARCHAR(60),
  IN cd_incorporacaocredito VARCHAR(60), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN dt_anomes VARCHAR(20), IN nu_cnpjFila VARCHAR(30),
  IN sq_processo INT, IN sq_filaPagamento INT, IN vl_liquidacao DECIMAL(18,2))
BEGIN
  SELECT IFNULL(MAX(t.sq_liquidacao), 0) + 1 INTO sq_liquidacao FROM Liquidacao_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, nu_processo, tp_documento, dt_liquidacao, sq_empenho, ds_observacao,
    cd_incorporacaodebito, cd_incorporacaocredito, cd_eventopcasp, cd_subeventopcasp, dt_anomes, nu_cnpjfila, sq_processo, sq_filapagamento,
    vl_liquidacao, vl_retido)
  VALUES (sq_liquidacao, nu_cnpj, dt_ano, nu_processo, tp_documento, dt_liquidacao, sq_empenho, ds_observacao, cd_incorporacaodebito,
    cd_incorporacaocredito, cd_eventopcasp, NULLIF(cd_subeventopcasp, 0), dt_anomes, nu_cnpjFila, NULLIF(sq_processo, 0), NULLIF(sq_filaPagamento, 0),
    vl_liquidacao, 0);
END$$

-- As retenções da liquidação fazem o valor retido dela.
DROP PROCEDURE IF EXISTS ix_atualizarRetidoLiquidacao$$
CREATE PROCEDURE ix_atualizarRetidoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  UPDATE Liquidacao_empenho l
     SET l.vl_retido = IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_liquidacao r
                                WHERE r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.sq_liquidacao = l.sq_liquidacao), 0)
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao;
END$$

-- Exclui a liquidação com os seus documentos, retenções e eventos.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirLiquidacaoEmpenho$$
CREATE PROCEDURE pd_Contabilidade_ExcluirLiquidacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT,
  IN nu_cnpjFila VARCHAR(30), IN sq_processo INT, IN sq_filaPagamento INT)
BEGIN
  DELETE t FROM Bilhete_passagem t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Diaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Doc_diverso t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Evento_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Folha_pag t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Nota_fiscal t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Recibo t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Repasse_recurso t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Retencao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  DELETE t FROM Liquidacao_empenho t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
END$$

-- Liquidações do exercício (a consulta de frmCadLiqEmpenho): processo, empenho, credor, data ou dotação na busca.
DROP PROCEDURE IF EXISTS pd_ConsLiquidacaoEmpenho$$
CREATE PROCEDURE pd_ConsLiquidacaoEmpenho(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT l.sq_liquidacao, l.nu_processo, l.dt_liquidacao, l.tp_documento, l.vl_liquidacao, l.vl_retido, l.sq_empenho, e.nu_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, e.cd_itemdespesaexecucao,
         l.cd_eventopcasp AS cd_eventoPcasp, l.cd_subeventopcasp AS cd_subEventoPcasp, ev.nm_subeventopcasp AS nm_subEventoPcasp,
         e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, l.ds_observacao
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp ev ON ev.nu_cnpj = l.nu_cnpj AND ev.dt_ano = l.dt_ano AND ev.cd_eventopcasp = l.cd_eventopcasp AND ev.cd_subeventopcasp = l.cd_subeventopcasp
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.nu_processo, e.nu_empenho, f.nm_fornecredor, DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y'),
          l.ds_observacao) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(l.nu_processo AS UNSIGNED);
END$$

-- A liquidação com o empenho e os saldos, para a tela a mostrar ao retornar da consulta.
DROP PROCEDURE IF EXISTS pd_ObterResumoLiquidacaoEmp$$
CREATE PROCEDURE pd_ObterResumoLiquidacaoEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  SELECT l.ds_observacao AS ds_Observacao, l.sq_processo, l.sq_filapagamento AS sq_filaPagamento, e.dt_emissao,
         e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, ix_tipoEmpenho(e.tp_empenho) AS tp_empenho, e.cd_categoria,
         ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago,
         ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) - ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_aLiquidar,
         ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_pagoLiq,
         IF(ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) > 0, 'True', 'False') AS isPago, 'False' AS fl_empenhoNaFila,
         l.dt_anocontasapagar AS dt_anoContasApagar, l.sq_contasapagar AS sq_contasApagar, CAST(l.sq_contasapagar AS CHAR) AS nu_contasApagarDsp,
         l.tp_documento
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao;
END$$

-- Valor pago de uma liquidação (menos as anulações do pagamento, na proporção do que a nota pagou dela).
DROP FUNCTION IF EXISTS ix_liquidacaoPaga$$
CREATE FUNCTION ix_liquidacaoPaga(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_liquidacao INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(pl.vl_pagoliq - IFNULL((SELECT SUM(ap.vl_anulacao) FROM Anulacao_pagamento ap
                                            WHERE ap.nu_cnpj = pl.nu_cnpj AND ap.dt_ano = pl.dt_ano AND ap.sq_notapag = pl.sq_notapag), 0)
                   * pl.vl_pagoliq / NULLIF((SELECT SUM(p2.vl_pagoliq) FROM Pagamento_liquidacao p2
                                              WHERE p2.nu_cnpj = pl.nu_cnpj AND p2.dt_ano = pl.dt_ano AND p2.sq_notapag = pl.sq_notapag), 0)), 0) INTO v
    FROM Pagamento_liquidacao pl
   WHERE pl.nu_cnpj = nu_cnpj AND pl.dt_ano = dt_ano AND pl.sq_liquidacao = sq_liquidacao;
  RETURN v;
END$$

-- Retenções e eventos da liquidação, com os nomes das contas.
DROP PROCEDURE IF EXISTS pd_ConsRetencaoLiquidacao$$
CREATE PROCEDURE pd_ConsRetencaoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  SELECT r.sq_liquidacao, l.nu_processo, r.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, r.vl_retencao,
         c.cd_itemreceita AS cd_itemReceita
    FROM Retencao_liquidacao r
    JOIN Liquidacao_empenho l ON l.nu_cnpj = r.nu_cnpj AND l.dt_ano = r.dt_ano AND l.sq_liquidacao = r.sq_liquidacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_liquidacao = sq_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pd_ConsEventoLiquidacao$$
CREATE PROCEDURE pd_ConsEventoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT)
BEGIN
  SELECT ev.nu_cnpj, ev.dt_ano, ev.sq_liquidacao, ev.cd_eventopcasp AS cd_eventoPcasp, ev.cd_subeventopcasp AS cd_subEventoPcasp,
         ev.cd_contadebitada AS cd_contaDebitada, ev.cd_contacreditada AS cd_contaCreditada,
         cd.nm_contacontabil AS nm_contaDebitada, cc.nm_contacontabil AS nm_contaCreditada, ev.vl_evento
    FROM Evento_liquidacao ev
    LEFT JOIN Conta_contabil cd ON cd.nu_cnpj = ev.nu_cnpj AND cd.dt_ano = ev.dt_ano AND cd.cd_contacontabil = ev.cd_contadebitada
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = ev.nu_cnpj AND cc.dt_ano = ev.dt_ano AND cc.cd_contacontabil = ev.cd_contacreditada
   WHERE ev.nu_cnpj = nu_cnpj AND ev.dt_ano = dt_ano AND ev.sq_liquidacao = sq_liquidacao
   ORDER BY ev.sq_eventoliq;
END$$

-- Notas fiscais já liquidadas do credor (a liquidação avisa a nota liquidada de novo).
DROP PROCEDURE IF EXISTS pd_ConsNotasFiscais$$
CREATE PROCEDURE pd_ConsNotasFiscais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN listTipo VARCHAR(60), IN nu_notaFiscal VARCHAR(60),
  IN nu_cnpjCpfForneCredor VARCHAR(30))
BEGIN
  SELECT n.nu_notafiscal AS nu_notaFiscal, n.nu_serie, n.dt_emissao, n.vl_notafiscal AS vl_notaFiscal, SUM(n.vl_notafiscal) AS vl_liquidado
    FROM Nota_fiscal n
    JOIN Liquidacao_empenho l ON l.nu_cnpj = n.nu_cnpj AND l.dt_ano = n.dt_ano AND l.sq_liquidacao = n.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_notafiscal = nu_notaFiscal
     AND (nu_cnpjCpfForneCredor IS NULL OR nu_cnpjCpfForneCredor = '' OR e.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)
   GROUP BY n.nu_notafiscal, n.nu_serie, n.dt_emissao, n.vl_notafiscal;
END$$

-- As retenções da liquidação (gravadas uma a uma pela classe) fazem o valor retido dela (vl_retido, que a nota de
-- pagamento desconta): as genéricas de 20_procs_orcamento.sql, acertando o retido a cada retenção.
DROP PROCEDURE IF EXISTS pi_liquidacao_empenho_retencao_liquidacao$$
CREATE PROCEDURE pi_liquidacao_empenho_retencao_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN cd_contacontabil VARCHAR(255), IN vl_retencao DECIMAL(18,2))
BEGIN
  DECLARE v_sq_retencaoliq INT;
  SELECT IFNULL(MAX(t.sq_retencaoliq), 0) + 1 INTO v_sq_retencaoliq FROM Retencao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_liquidacao = sq_liquidacao;
  INSERT INTO Retencao_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_contacontabil, vl_retencao, sq_retencaoliq)
  VALUES (nu_cnpj, dt_ano, sq_liquidacao, cd_contacontabil, vl_retencao, v_sq_retencaoliq);
  CALL ix_atualizarRetidoLiquidacao(nu_cnpj, dt_ano, sq_liquidacao);
END$$

DROP PROCEDURE IF EXISTS pe_liquidacao_empenho_retencao_liquidacao$$
CREATE PROCEDURE pe_liquidacao_empenho_retencao_liquidacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN sq_retencaoliq VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_liquidacao IS NOT NULL OR sq_retencaoliq IS NOT NULL THEN
    DELETE t FROM Retencao_liquidacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao)
      AND (sq_retencaoliq IS NULL OR t.sq_retencaoliq = sq_retencaoliq);
    IF sq_liquidacao IS NOT NULL THEN
      CALL ix_atualizarRetidoLiquidacao(nu_cnpj, dt_ano, sq_liquidacao);
    END IF;
  END IF;
END$$

-- Nota de liquidação (relNotaLiquidacao.frx): a liquidação pelo número do processo, com o empenho, a dotação, o
-- credor, os documentos (uma linha por documento) e as retenções somadas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_RelNotaLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60), IN nu_empenho VARCHAR(20))
BEGIN
  SELECT l.nu_processo, l.dt_liquidacao, l.vl_liquidacao, IFNULL(l.vl_retido, 0) AS vl_retido, l.vl_liquidacao - IFNULL(l.vl_retido, 0) AS vl_liquido,
         l.ds_observacao, e.nu_empenho, e.dt_emissao, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor, d.ds_documento, d.nu_documento, d.dt_documento, d.vl_documento
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN (
      SELECT n.sq_liquidacao, 'Nota Fiscal' AS ds_documento, CONCAT_WS('-', n.nu_notafiscal, NULLIF(n.nu_serie, '')) AS nu_documento, n.dt_emissao AS dt_documento, n.vl_notafiscal AS vl_documento
        FROM Nota_fiscal n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano
      UNION ALL SELECT r.sq_liquidacao, 'Recibo', r.nu_recibo, r.dt_emissao, r.vl_recibo FROM Recibo r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
      UNION ALL SELECT o.sq_liquidacao, o.nm_documento, o.nu_documento, o.dt_emissao, o.vl_documento FROM Doc_diverso o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
      UNION ALL SELECT fp.sq_liquidacao, 'Folha de Pagamento', CONCAT(fp.dt_mesreferencia, '/', fp.dt_anoreferencia), NULL, fp.vl_folha FROM Folha_pag fp WHERE fp.nu_cnpj = nu_cnpj AND fp.dt_ano = dt_ano
      UNION ALL SELECT di.sq_liquidacao, 'Diária', di.nm_destinoviagem, di.dt_saida, di.qt_diaria * di.vl_diaria FROM Diaria di WHERE di.nu_cnpj = nu_cnpj AND di.dt_ano = dt_ano
      UNION ALL SELECT b.sq_liquidacao, 'Bilhete de Passagem', b.nu_bilhete, b.dt_emissao, b.vl_bilhete FROM Bilhete_passagem b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
      UNION ALL SELECT rr.sq_liquidacao, 'Repasse de Recursos', CONCAT_WS('/', rr.cd_banco, rr.cd_agencia, rr.nu_contacorrente), NULL, rr.vl_repasse FROM Repasse_recurso rr WHERE rr.nu_cnpj = nu_cnpj AND rr.dt_ano = dt_ano
    ) d ON d.sq_liquidacao = l.sq_liquidacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_processo = nu_processo
   ORDER BY d.dt_documento;
END$$

-- Eventos PCASP da nota de liquidação (relNotaLiquidacaoEventoPCASP.frx, a segunda fonte da nota).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaLiquidacaoEvento$$
CREATE PROCEDURE pd_Contabilidade_RelNotaLiquidacaoEvento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT ev.cd_eventopcasp, ev.cd_subeventopcasp, sub.nm_subeventopcasp, ev.cd_contadebitada, cd.nm_contacontabil AS nm_contaDebitada,
         ev.cd_contacreditada, cc.nm_contacontabil AS nm_contaCreditada, ev.vl_evento
    FROM Evento_liquidacao ev
    JOIN Liquidacao_empenho l ON l.nu_cnpj = ev.nu_cnpj AND l.dt_ano = ev.dt_ano AND l.sq_liquidacao = ev.sq_liquidacao
    LEFT JOIN Evento_pcasp sub ON sub.nu_cnpj = ev.nu_cnpj AND sub.dt_ano = ev.dt_ano AND sub.cd_eventopcasp = ev.cd_eventopcasp AND sub.cd_subeventopcasp = ev.cd_subeventopcasp
    LEFT JOIN Conta_contabil cd ON cd.nu_cnpj = ev.nu_cnpj AND cd.dt_ano = ev.dt_ano AND cd.cd_contacontabil = ev.cd_contadebitada
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = ev.nu_cnpj AND cc.dt_ano = ev.dt_ano AND cc.cd_contacontabil = ev.cd_contacreditada
   WHERE ev.nu_cnpj = nu_cnpj AND ev.dt_ano = dt_ano AND l.nu_processo = nu_processo
   ORDER BY ev.sq_eventoliq;
END$$

-- O empenho a liquidar pelo número (frmCadLiqEmpenho, na inclusão): o resumo do empenho, se ainda tem saldo a liquidar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarEmpenhoALiquidar$$
CREATE PROCEDURE pd_Contabilidade_ConsultarEmpenhoALiquidar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_empenho VARCHAR(20),
  IN sq_empenho INT, IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_empenhoALiquidar;
  CREATE TEMPORARY TABLE tmp_empenhoALiquidar AS
  SELECT r.*, r.vl_empenho + r.vl_reforcado - r.vl_anulado - r.vl_liquidado AS vl_aLiquidar, r.vl_liquidado - r.vl_pago AS vl_aPagar
    FROM (SELECT e.sq_empenho, e.nu_empenho, ix_tipoEmpenho(e.tp_empenho) AS tp_empenho, e.cd_categoria, e.dt_emissao,
                 ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
                 f.nm_fornecredor AS nm_forneCredor, e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, e.ds_empenho,
                 e.vl_empenho, e.vl_empenho AS vl_empenhado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', NULL) AS vl_anulado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago
            FROM Empenho e
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
           WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
             AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)
             AND (sq_empenho IS NULL OR sq_empenho = 0 OR e.sq_empenho = sq_empenho)) r;
  SELECT t.* FROM tmp_empenhoALiquidar t WHERE t.vl_aLiquidar > 0 ORDER BY t.nu_empenho;
  DROP TEMPORARY TABLE IF EXISTS tmp_empenhoALiquidar;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Nota de pagamento (frmCadNotaPagamento: NotaPagamento)
-- ---------------------------------------------------------------------------------------------------------------

-- Retido de uma liquidação que os pagamentos dela já descontaram.
DROP FUNCTION IF EXISTS ix_retencaoPaga$$
CREATE FUNCTION ix_retencaoPaga(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_liquidacao INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(r.vl_retencao), 0) INTO v FROM Retencao_pagamento r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_liquidacao = sq_liquidacao
     AND NOT EXISTS (SELECT 1 FROM Anulacao_pagamento a WHERE a.nu_cnpj = r.nu_cnpj AND a.dt_ano = r.dt_ano AND a.sq_notapag = r.sq_notapag);
  RETURN v;
END$$

-- Liquidações com saldo a pagar (a lista da nota de pagamento, pelo número do empenho): o saldo (vl_SaldoLiq), a
-- retenção ainda não descontada (vl_retencaoLiq) e o líquido a pagar (vl_pagoLiq).
DROP PROCEDURE IF EXISTS pd_ListLiquidacaoAPagar$$
CREATE PROCEDURE pd_ListLiquidacaoAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255), IN nu_empenho VARCHAR(20))
BEGIN
  SELECT x.*, x.vl_SaldoLiq - x.vl_retencaoLiq AS vl_pagoLiq FROM (
    SELECT e.nu_empenho, CONCAT('Liq. ', l.nu_processo, ' de ', DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y')) AS doc_liquidacao, l.dt_liquidacao,
           f.nm_fornecredor AS nm_forneCredor, l.vl_liquidacao,
           l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_SaldoLiq,
           GREATEST(IFNULL(l.vl_retido, 0) - ix_retencaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao), 0) AS vl_retencaoLiq,
           (SELECT fp.nu_fila FROM Fila_pagamento fp WHERE fp.nu_cnpj = IFNULL(l.nu_cnpjfila, l.nu_cnpj) AND fp.dt_ano = l.dt_ano
             AND fp.sq_processo = l.sq_processo AND fp.sq_filapagamento = l.sq_filapagamento) AS nu_fila, l.sq_liquidacao, l.sq_empenho, e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
           l.ds_observacao AS ds_Observacao, e.cd_fonterecurso AS cd_fonteRecurso, IFNULL(e.tp_resolucao296tce, 0) AS tp_resolucao296tce,
           l.sq_processo, l.sq_filapagamento AS sq_filaPagamento, l.nu_processo
      FROM Liquidacao_empenho l
      JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)) x
   WHERE x.vl_SaldoLiq > 0
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', x.nu_empenho, x.doc_liquidacao, x.nm_forneCredor) LIKE CONCAT('%', busca, '%'))
   ORDER BY x.nu_empenho, x.dt_liquidacao;
END$$

-- Saldo a pagar da liquidação (a nota de pagamento confere o saldo antes de gravar).
DROP PROCEDURE IF EXISTS pd_ObterValorAPagarLiq$$
CREATE PROCEDURE pd_ObterValorAPagarLiq(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, IN sq_liquidacao INT)
BEGIN
  SELECT l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_apagar
    FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao;
END$$

-- Grava a nota de pagamento (NotaPagamento.InserirCompleto, com o número já gerado).
DROP PROCEDURE IF EXISTS pd_InsNotaPagamento$$
CREATE PROCEDURE pd_InsNotaPagamento(OUT sq_notapag INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN dt_pagamento DATETIME, IN ds_observacao TEXT, IN sq_empenho INT, IN dt_anomes VARCHAR(20), IN nu_cnpjFila VARCHAR(30), IN sq_processo INT,
  IN sq_filaPagamento INT, IN ds_justificativa TEXT, IN tp_processo VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_tipooperacao VARCHAR(20), IN nu_contacorrente VARCHAR(60), IN sq_netbanking INT, IN sq_itemnetbanking INT, IN nu_cnpjcpffornecredor VARCHAR(30))
BEGIN
  SELECT IFNULL(MAX(t.sq_notapag), 0) + 1 INTO sq_notapag FROM Nota_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Nota_pagamento (sq_notapag, nu_cnpj, dt_ano, nu_processo, dt_pagamento, ds_observacao, sq_empenho, dt_anomes, sq_netbanking,
    sq_itemnetbanking, nu_cnpjfila, sq_processo, sq_filapagamento, ds_justificativa, nu_cnpjcpffornecredor, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao)
  VALUES (sq_notapag, nu_cnpj, dt_ano, nu_processo, dt_pagamento, ds_observacao, sq_empenho, dt_anomes, sq_netbanking, sq_itemnetbanking,
    nu_cnpjFila, NULLIF(sq_processo, 0), NULLIF(sq_filaPagamento, 0), ds_justificativa,
    IFNULL(nu_cnpjcpffornecredor, (SELECT e.nu_cnpjcpffornecredor FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho)),
    NULLIF(cd_banco, ''), NULLIF(cd_agencia, ''), NULLIF(nu_contacorrente, ''), nu_tipooperacao);
END$$

-- Notas de pagamento do exercício (a consulta de frmCadNotaPagamento).
DROP PROCEDURE IF EXISTS pd_ConsNotaPagamento$$
CREATE PROCEDURE pd_ConsNotaPagamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT n.sq_notapag AS sq_notaPag, n.nu_processo, n.dt_pagamento, n.sq_empenho, e.nu_empenho, e.nu_cnpjcpffornecredor,
         f.nm_fornecredor AS nm_forneCredor, n.ds_observacao, n.sq_netbanking AS sq_netBanking,
         (SELECT SUM(pl.vl_pagoliq) FROM Pagamento_liquidacao pl WHERE pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag) AS vl_pagamento,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         (SELECT GROUP_CONCAT(l.nu_processo ORDER BY l.nu_processo SEPARATOR ', ') FROM Pagamento_liquidacao pl JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj
           AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao WHERE pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag) AS nu_liquidacao,
         (SELECT GROUP_CONCAT(DISTINCT i.nu_contacorrente SEPARATOR ', ') FROM Item_nota_pagamento i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano
           AND i.sq_notapag = n.sq_notapag) AS nu_contaCorrentePagamento,
         IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_pagamento r WHERE r.nu_cnpj = n.nu_cnpj AND r.dt_ano = n.dt_ano AND r.sq_notapag = n.sq_notapag), 0) AS Retencao
    FROM Nota_pagamento n
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', n.nu_processo, e.nu_empenho, f.nm_fornecredor, DATE_FORMAT(n.dt_pagamento, '%d/%m/%Y'),
          n.ds_observacao) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(n.nu_processo AS UNSIGNED);
END$$

-- As liquidações que a nota pagou, com os saldos.
DROP PROCEDURE IF EXISTS pd_ConsNota_pagamento_Pagamento_liquidacao$$
CREATE PROCEDURE pd_ConsNota_pagamento_Pagamento_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT)
BEGIN
  SELECT pl.sq_liquidacao, l.nu_processo, l.dt_liquidacao, l.vl_liquidacao, pl.vl_pagoliq AS vl_pagoliq, pl.vl_pagoliq AS vl_pago,
         IFNULL(l.vl_retido, 0) AS vl_retencaoliq, l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) + pl.vl_pagoliq AS vl_apagar,
         l.sq_processo, l.sq_filapagamento AS sq_filaPagamento
    FROM Pagamento_liquidacao pl
    JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
   WHERE pl.nu_cnpj = nu_cnpj AND pl.dt_ano = dt_ano AND pl.sq_notapag = sq_notapag;
END$$

-- Documentos de pagamento da nota (cheque, ordem bancária...), com o nome do tipo.
DROP PROCEDURE IF EXISTS pd_ConsNota_pagamento_Item_nota_pagamento$$
CREATE PROCEDURE pd_ConsNota_pagamento_Item_nota_pagamento(IN nu_cnpj VARCHAR(20), IN sq_notapag INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT i.nu_documento, i.tp_docpagamento AS tp_docPagamento, t.nm_tipodocpagamento AS nm_tipoDocPagamento, i.vl_documento,
         i.cd_banco, i.cd_agencia, i.nu_contacorrente AS nu_contaCorrente, CAST(NULL AS CHAR) AS cd_contaContabil,
         i.vl_retido, i.vl_retidoativo AS vl_retidoAtivo
    FROM Item_nota_pagamento i
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_notapag = sq_notapag
   ORDER BY i.sq_itemnotapag;
END$$

-- Retenções da liquidação (a nota de pagamento as traz para a sua grade).
DROP PROCEDURE IF EXISTS pd_ConsNota_pagamento_Retencao_liquidacao$$
CREATE PROCEDURE pd_ConsNota_pagamento_Retencao_liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao VARCHAR(20))
BEGIN
  SELECT r.sq_liquidacao, r.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, r.vl_retencao
    FROM Retencao_liquidacao r
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_liquidacao = sq_liquidacao;
END$$

-- Retenções da nota de pagamento.
DROP PROCEDURE IF EXISTS pd_ConsRetencaoPagamento$$
CREATE PROCEDURE pd_ConsRetencaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPag INT)
BEGIN
  SELECT r.sq_liquidacao, l.nu_processo, r.cd_contacontabil AS cd_contaContabil, c.cd_itemreceita AS cd_itemReceita, c.nm_contacontabil AS nm_contaContabil,
         c.cd_fonterecurso AS cd_fonteRecurso, c.sg_uf, r.vl_retencao
    FROM Retencao_pagamento r
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = r.nu_cnpj AND l.dt_ano = r.dt_ano AND l.sq_liquidacao = r.sq_liquidacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_notapag = sq_notaPag
   ORDER BY r.sq_retencaopag;
END$$

-- Certidões apresentadas no pagamento.
DROP PROCEDURE IF EXISTS pd_ConsCertidaoPagamento$$
CREATE PROCEDURE pd_ConsCertidaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPag INT)
BEGIN
  SELECT c.nu_certidao, c.sg_uf, c.tp_certidao, t.nm_tipocertidao AS nm_tipoCertidao, c.dt_emissao, c.dt_validade
    FROM Certidao_pagamento c
    LEFT JOIN Tipo_certidao t ON t.sg_uf = c.sg_uf AND t.tp_certidao = c.tp_certidao
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_notapag = sq_notaPag;
END$$

-- A nota de pagamento com o empenho, o credor, a conta dele e os valores (ao retornar da consulta).
DROP PROCEDURE IF EXISTS pd_ObterResumoPagamento$$
CREATE PROCEDURE pd_ObterResumoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT)
BEGIN
  SELECT n.ds_observacao, e.dt_emissao, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         n.cd_banco AS cd_bancoCredor, n.cd_agencia AS cd_agenciaCredor, IFNULL(n.nu_tipooperacao, '000') AS nu_tipooperacaoCredor,
         n.nu_contacorrente AS nu_contacorrenteCredor, ix_tipoEmpenho(e.tp_empenho) AS tp_empenho, f.nm_fornecredor AS nm_forneCredor,
         ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago,
         IFNULL((SELECT SUM(pl.vl_pagoliq) FROM Pagamento_liquidacao pl WHERE pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag), 0) AS vl_pagamento,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) - ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_apagar
    FROM Nota_pagamento n
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notapag = sq_notapag;
END$$

-- Exclui a nota de pagamento com os seus filhos.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirNotapagamento$$
CREATE PROCEDURE pd_Contabilidade_ExcluirNotapagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT, IN nu_cnpjFila VARCHAR(30),
  IN sq_processo INT, IN sq_filaPagamento INT)
BEGIN
  DELETE t FROM Certidao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  DELETE t FROM Item_nota_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  DELETE t FROM Item_pagamento_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  DELETE t FROM Pagamento_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  DELETE t FROM Retencao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
  DELETE t FROM Nota_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_notapag = sq_notapag;
END$$

-- Nota de pagamento (relNotaPagamento.frx): a nota pelo processo, com o empenho, a dotação, o credor, a liquidação
-- paga e os documentos de pagamento (uma linha por documento) e o retido.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaPagamento$$
CREATE PROCEDURE pd_Contabilidade_RelNotaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT n.nu_processo, n.dt_pagamento, n.ds_observacao, e.nu_empenho, e.dt_emissao,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor,
         (SELECT GROUP_CONCAT(l.nu_processo ORDER BY l.nu_processo SEPARATOR ', ') FROM Pagamento_liquidacao pl
            JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
           WHERE pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag) AS nu_liquidacao,
         IFNULL((SELECT SUM(pl.vl_pagoliq) FROM Pagamento_liquidacao pl WHERE pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag), 0) AS vl_bruto,
         IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_pagamento r WHERE r.nu_cnpj = n.nu_cnpj AND r.dt_ano = n.dt_ano AND r.sq_notapag = n.sq_notapag), 0) AS vl_retido,
         t.nm_tipodocpagamento, i.nu_documento, CONCAT_WS('/', i.cd_banco, i.cd_agencia, i.nu_contacorrente) AS ds_conta,
         i.vl_documento - IFNULL(i.vl_retido, 0) AS vl_liquido
    FROM Nota_pagamento n
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Item_nota_pagamento i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_notapag = n.sq_notapag
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_processo = nu_processo
   ORDER BY i.sq_itemnotapag;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Anulações do empenho, da liquidação e do pagamento (frmCadAnulacaoEmpenho, frmCadAnulacaoLiquidacao,
-- frmCadAnulacaoPagamento)
-- ---------------------------------------------------------------------------------------------------------------

-- Empenhos com saldo a liquidar (a anulação do empenho, a entrega de documentos, a solicitação de fornecimento).
DROP PROCEDURE IF EXISTS pd_ConsEmpenhoALiquidar$$
CREATE PROCEDURE pd_ConsEmpenhoALiquidar(IN sq_empenho INT, IN nu_empenho VARCHAR(20), IN fl_NaoincluirEmpMes TINYINT, IN fl_EmpenhoFolha TINYINT,
  IN fl_ignorarResolucao TINYINT, IN fl_entregaDocumento TINYINT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN listElemento VARCHAR(4000), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000), IN dt_base VARCHAR(40), IN nu_cnpjForneCredor VARCHAR(30),
  IN ds_autoComplete VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT x.*, x.vl_empenhado - x.vl_liquidado AS vl_aLiquidar FROM (
    SELECT e.sq_empenho, e.nu_empenho, e.dt_ano, ix_tipoEmpenho(e.tp_empenho) AS tp_empenho, e.dt_emissao,
           ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
           ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_empenhado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago,
           f.nm_fornecredor AS nm_forneCredor, e.nu_cnpjcpffornecredor, e.ds_empenho, e.cd_categoria, e.cd_itemdespesaexecucao,
           a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria, u.nm_unidorcamentaria, NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.cd_acao
      FROM Empenho e
      LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
      LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
      LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
       AND (sq_empenho IS NULL OR sq_empenho = 0 OR e.sq_empenho = sq_empenho)
       AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho)
       AND (nu_cnpjForneCredor IS NULL OR nu_cnpjForneCredor = '' OR e.nu_cnpjcpffornecredor = nu_cnpjForneCredor)
       AND (dt_base IS NULL OR dt_base = '' OR e.dt_emissao <= ix_data(dt_base))
       AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
       AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR CONCAT_WS(' ', e.nu_empenho, f.nm_fornecredor) LIKE CONCAT('%', ds_autoComplete, '%'))) x
   WHERE x.vl_empenhado - x.vl_liquidado > 0
   ORDER BY x.nu_empenho;
END$$

-- Resumo do empenho para a anulação (sq_anulacao: a anulação em alteração não conta no anulado).
DROP PROCEDURE IF EXISTS pd_ObterResumoAnulEmp$$
CREATE PROCEDURE pd_ObterResumoAnulEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN dt_base VARCHAR(40),
  IN sq_empenho INT, IN sq_anulacao INT)
BEGIN
  SELECT r.vl_empenhado, r.vl_reforcado, r.vl_anulado, r.vl_liquidado, r.vl_pago,
         r.vl_empenhado + r.vl_reforcado - r.vl_anulado - r.vl_liquidado AS vl_aLiquidar,
         r.vl_empenhado + r.vl_reforcado - r.vl_anulado - r.vl_liquidado AS vl_aAnular
    FROM (SELECT e.vl_empenho AS vl_empenhado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
                 IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_empenho a WHERE a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.sq_empenho = e.sq_empenho
                           AND (sq_anulacao IS NULL OR a.sq_anulacao <> sq_anulacao)), 0) AS vl_anulado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado,
                 ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', NULL) AS vl_pago
            FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho) r;
END$$

-- Anulações de empenho do exercício (a consulta de frmCadAnulacaoEmpenho) e uma delas para a tela.
DROP PROCEDURE IF EXISTS pd_ConsAnulacao_empenho$$
CREATE PROCEDURE pd_ConsAnulacao_empenho(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT an.sq_anulacao, an.nu_processo, e.nu_empenho, an.dt_anulacao, an.vl_anulacao, an.sq_empenho, e.cd_acao,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, f.nm_fornecredor AS nm_forneCredor, an.ds_motivo
    FROM Anulacao_empenho an
    JOIN Empenho e ON e.nu_cnpj = an.nu_cnpj AND e.dt_ano = an.dt_ano AND e.sq_empenho = an.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', an.nu_processo, e.nu_empenho, f.nm_fornecredor, an.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(an.nu_processo AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS pd_ObterAnulacaoEmpenho$$
CREATE PROCEDURE pd_ObterAnulacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacao INT)
BEGIN
  SELECT an.sq_empenho, an.ds_motivo AS ds_Motivo, NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.dt_emissao, ix_tipoEmpenho(e.tp_empenho) AS tp_empenho
    FROM Anulacao_empenho an
    JOIN Empenho e ON e.nu_cnpj = an.nu_cnpj AND e.dt_ano = an.dt_ano AND e.sq_empenho = an.sq_empenho
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.sq_anulacao = sq_anulacao;
END$$

-- NAE, nota de alteração (anulação) de empenho (relNotaAnulacaoEmpenho.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoEmpenho$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT an.nu_processo, an.dt_anulacao, an.vl_anulacao, an.ds_motivo, e.nu_empenho, e.dt_emissao, e.vl_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor, ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_saldoEmpenho
    FROM Anulacao_empenho an
    JOIN Empenho e ON e.nu_cnpj = an.nu_cnpj AND e.dt_ano = an.dt_ano AND e.sq_empenho = an.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.nu_processo = nu_processo;
END$$

-- Valor anulado de uma liquidação (sem a anulação em alteração).
DROP FUNCTION IF EXISTS ix_liquidacaoAnulada$$
CREATE FUNCTION ix_liquidacaoAnulada(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_liquidacao INT, sq_anulacaoliq INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(a.vl_anulacao), 0) INTO v FROM Anulacao_liquidacao a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_liquidacao = sq_liquidacao AND (sq_anulacaoliq IS NULL OR a.sq_anulacaoliq <> sq_anulacaoliq);
  RETURN v;
END$$

-- Liquidações que ainda têm valor a anular (liquidado menos anulado menos pago), pelo número do processo.
DROP PROCEDURE IF EXISTS pd_ListAnularLiquidacao$$
CREATE PROCEDURE pd_ListAnularLiquidacao(IN nu_processo VARCHAR(60), IN fl_NaoincluirLiqMes TINYINT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT x.*, x.vl_liquidacao - x.vl_anulacao - x.vl_pago AS vl_AAnular FROM (
    SELECT l.sq_liquidacao, l.nu_processo, l.dt_liquidacao,
           (SELECT CONCAT('NF ', GROUP_CONCAT(n.nu_notafiscal SEPARATOR ', ')) FROM Nota_fiscal n WHERE n.nu_cnpj = l.nu_cnpj AND n.dt_ano = l.dt_ano AND n.sq_liquidacao = l.sq_liquidacao) AS Documento,
           e.nu_empenho, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, l.vl_liquidacao,
           ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, NULL) AS vl_anulacao, ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_pago,
           f.nm_fornecredor AS nm_forneCredor, l.tp_documento, l.ds_observacao, l.sq_empenho,
           (SELECT MIN(n.nu_notafiscal) FROM Nota_fiscal n WHERE n.nu_cnpj = l.nu_cnpj AND n.dt_ano = l.dt_ano AND n.sq_liquidacao = l.sq_liquidacao) AS nu_notaFiscal,
           e.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor
      FROM Liquidacao_empenho l
      JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND (nu_processo IS NULL OR nu_processo = '' OR l.nu_processo = nu_processo)) x
   WHERE x.vl_liquidacao - x.vl_anulacao - x.vl_pago > 0
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', x.nu_processo, x.nu_empenho, x.nm_forneCredor) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(x.nu_processo AS UNSIGNED);
END$$

-- Grava a anulação da liquidação (com o número já gerado).
DROP PROCEDURE IF EXISTS pd_Contabilidade_InserirAnulacaoLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_InserirAnulacaoLiquidacao(OUT sq_anulacaoliq INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN sq_liquidacao INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_anulacaoliq), 0) + 1 INTO sq_anulacaoliq FROM Anulacao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Anulacao_liquidacao (sq_anulacaoliq, nu_cnpj, dt_ano, nu_processo, sq_liquidacao, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacaoliq, nu_cnpj, dt_ano, nu_processo, sq_liquidacao, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirAnulacaoLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_ExcluirAnulacaoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoliq INT)
BEGIN
  DELETE t FROM Item_anulacao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaoliq = sq_anulacaoliq;
  DELETE t FROM Anulacao_liquidacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaoliq = sq_anulacaoliq;
END$$

-- Resumo da liquidação para a anulação.
DROP PROCEDURE IF EXISTS pd_ObterResumoAnulLiq$$
CREATE PROCEDURE pd_ObterResumoAnulLiq(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN sq_anulacaoliq INT)
BEGIN
  SELECT l.vl_liquidacao AS vl_Liquidacao, ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, sq_anulacaoliq) AS vl_anulacao,
         ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_pago,
         l.vl_liquidacao - ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, sq_anulacaoliq) - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_aAnular
    FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pd_ObterResumoAnulacaoLiq$$
CREATE PROCEDURE pd_ObterResumoAnulacaoLiq(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoLiq INT)
BEGIN
  SELECT an.ds_motivo AS ds_Motivo, l.dt_liquidacao, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         (SELECT CONCAT('NF ', GROUP_CONCAT(n.nu_notafiscal SEPARATOR ', ')) FROM Nota_fiscal n WHERE n.nu_cnpj = l.nu_cnpj AND n.dt_ano = l.dt_ano AND n.sq_liquidacao = l.sq_liquidacao) AS documento,
         l.vl_liquidacao AS vl_Liquidacao, ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, an.sq_anulacaoliq) AS vl_anuladoGeral,
         ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_pago,
         l.vl_liquidacao - ix_liquidacaoAnulada(l.nu_cnpj, l.dt_ano, l.sq_liquidacao, an.sq_anulacaoliq) - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_aAnular
    FROM Anulacao_liquidacao an
    JOIN Liquidacao_empenho l ON l.nu_cnpj = an.nu_cnpj AND l.dt_ano = an.dt_ano AND l.sq_liquidacao = an.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.sq_anulacaoliq = sq_anulacaoLiq;
END$$

DROP PROCEDURE IF EXISTS pd_ConsAnulacao_liquidacao$$
CREATE PROCEDURE pd_ConsAnulacao_liquidacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT an.sq_anulacaoliq AS sq_anulacaoLiq, an.sq_anulacaoliq AS sq_anulacao, an.sq_liquidacao, l.nu_processo AS nu_processoLiq, an.nu_processo,
         an.dt_anulacao, an.vl_anulacao, e.nu_empenho, f.nm_fornecredor AS nm_forneCredor, an.ds_motivo
    FROM Anulacao_liquidacao an
    JOIN Liquidacao_empenho l ON l.nu_cnpj = an.nu_cnpj AND l.dt_ano = an.dt_ano AND l.sq_liquidacao = an.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', an.nu_processo, l.nu_processo, e.nu_empenho, f.nm_fornecredor, an.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(an.nu_processo AS UNSIGNED);
END$$

-- Nota de anulação da liquidação (relNotaAnulacaoLiquidacao.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT an.nu_processo, an.dt_anulacao, an.vl_anulacao, an.ds_motivo, l.nu_processo AS nu_liquidacao, l.dt_liquidacao, l.vl_liquidacao,
         e.nu_empenho, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, e.nu_cnpjcpffornecredor, f.nm_fornecredor
    FROM Anulacao_liquidacao an
    JOIN Liquidacao_empenho l ON l.nu_cnpj = an.nu_cnpj AND l.dt_ano = an.dt_ano AND l.sq_liquidacao = an.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.nu_processo = nu_processo;
END$$

-- Pagamento de uma nota e o anulado dela.
DROP FUNCTION IF EXISTS ix_pagamentoNota$$
CREATE FUNCTION ix_pagamentoNota(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_notapag INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(pl.vl_pagoliq), 0) INTO v FROM Pagamento_liquidacao pl WHERE pl.nu_cnpj = nu_cnpj AND pl.dt_ano = dt_ano AND pl.sq_notapag = sq_notapag;
  RETURN v;
END$$

DROP FUNCTION IF EXISTS ix_pagamentoAnulado$$
CREATE FUNCTION ix_pagamentoAnulado(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_notapag INT, sq_anulacaopag INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(a.vl_anulacao), 0) INTO v FROM Anulacao_pagamento a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_notapag = sq_notapag AND (sq_anulacaopag IS NULL OR a.sq_anulacaopag <> sq_anulacaopag);
  RETURN v;
END$$

-- Notas de pagamento com valor a anular.
DROP PROCEDURE IF EXISTS pd_ListAnularPagamento$$
CREATE PROCEDURE pd_ListAnularPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60), IN dt_base VARCHAR(40), IN busca VARCHAR(255))
BEGIN
  SELECT x.*, x.vl_pagamento - x.vl_anulacao AS vl_AAnular FROM (
    SELECT n.sq_notapag AS sq_notaPag, n.nu_processo, n.dt_pagamento, e.nu_empenho,
           ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
           ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) AS vl_pagamento, ix_pagamentoAnulado(n.nu_cnpj, n.dt_ano, n.sq_notapag, NULL) AS vl_anulacao,
           f.nm_fornecredor AS nm_forneCredor
      FROM Nota_pagamento n
      JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano
       AND (nu_processo IS NULL OR nu_processo = '' OR n.nu_processo = nu_processo)
       AND (dt_base IS NULL OR dt_base = '' OR n.dt_pagamento <= ix_data(dt_base))) x
   WHERE x.vl_pagamento - x.vl_anulacao > 0
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', x.nu_processo, x.nu_empenho, x.nm_forneCredor) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(x.nu_processo AS UNSIGNED);
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_InserirAnulacaoPagamento$$
CREATE PROCEDURE pd_Contabilidade_InserirAnulacaoPagamento(OUT sq_anulacaopag INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN sq_notapag INT, IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_anulacaopag), 0) + 1 INTO sq_anulacaopag FROM Anulacao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Anulacao_pagamento (sq_anulacaopag, nu_cnpj, dt_ano, nu_processo, sq_notapag, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacaopag, nu_cnpj, dt_ano, nu_processo, sq_notapag, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirAnulacaoPagamento$$
CREATE PROCEDURE pd_Contabilidade_ExcluirAnulacaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaopag INT)
BEGIN
  DELETE t FROM Item_anulacao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaopag = sq_anulacaopag;
  DELETE t FROM Anulacao_pagamento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_anulacaopag = sq_anulacaopag;
END$$

-- Resumo da nota para a anulação do pagamento (sq_anulacao: a anulação em alteração não conta).
DROP PROCEDURE IF EXISTS pd_ObterResumoAnulPag$$
CREATE PROCEDURE pd_ObterResumoAnulPag(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPag INT, IN sq_anulacao INT)
BEGIN
  SELECT n.nu_processo, ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) AS vl_pagamento,
         ix_pagamentoAnulado(n.nu_cnpj, n.dt_ano, n.sq_notapag, sq_anulacao) AS vl_anulacao,
         ix_pagamentoAnulado(n.nu_cnpj, n.dt_ano, n.sq_notapag, sq_anulacao) AS vl_anulado,
         ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) - ix_pagamentoAnulado(n.nu_cnpj, n.dt_ano, n.sq_notapag, sq_anulacao) AS vl_aAnular,
         ix_empenhoValor(n.nu_cnpj, n.dt_ano, n.sq_empenho, 'LIQ', NULL) - ix_empenhoValor(n.nu_cnpj, n.dt_ano, n.sq_empenho, 'PAG', NULL) AS vl_aPagar
    FROM Nota_pagamento n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notapag = sq_notaPag;
END$$

DROP PROCEDURE IF EXISTS pd_ConsAnulacao_pagamento$$
CREATE PROCEDURE pd_ConsAnulacao_pagamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT an.sq_anulacaopag AS sq_anulacaoPag, an.sq_anulacaopag AS sq_anulacao, an.nu_processo, an.sq_notapag AS sq_notaPag, an.dt_anulacao, an.vl_anulacao,
         an.ds_motivo AS ds_Motivo, n.nu_processo AS nu_processoPag, n.dt_pagamento, e.nu_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, f.nm_fornecredor AS nm_forneCredor,
         ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) AS vl_pagamento,
         ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) - ix_pagamentoAnulado(n.nu_cnpj, n.dt_ano, n.sq_notapag, an.sq_anulacaopag) AS vl_aAnular
    FROM Anulacao_pagamento an
    JOIN Nota_pagamento n ON n.nu_cnpj = an.nu_cnpj AND n.dt_ano = an.dt_ano AND n.sq_notapag = an.sq_notapag
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', an.nu_processo, n.nu_processo, e.nu_empenho, f.nm_fornecredor, an.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(an.nu_processo AS UNSIGNED);
END$$

-- Nota de anulação do pagamento (relNotaAnulacaoPagamento.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoPagamento$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT an.nu_processo, an.dt_anulacao, an.vl_anulacao, an.ds_motivo, n.nu_processo AS nu_pagamento, n.dt_pagamento,
         ix_pagamentoNota(n.nu_cnpj, n.dt_ano, n.sq_notapag) AS vl_pagamento, e.nu_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, e.nu_cnpjcpffornecredor, f.nm_fornecredor
    FROM Anulacao_pagamento an
    JOIN Nota_pagamento n ON n.nu_cnpj = an.nu_cnpj AND n.dt_ano = an.dt_ano AND n.sq_notapag = an.sq_notapag
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.nu_processo = nu_processo;
END$$

DELIMITER ;

-- Tipos de documento de pagamento que as telas oferecem (nota de pagamento, netbanking, prestação de contas).
INSERT IGNORE INTO Tipo_doc_pagamento (tp_docpagamento, nm_tipodocpagamento) VALUES
  ('01', 'Cheque'), ('02', 'Ordem Bancária'), ('03', 'Dinheiro'), ('04', 'Débito em Conta'),
  ('05', 'Transferência Eletrônica (DOC/TED)'), ('08', 'Guia de Recolhimento'), ('99', 'Outros');
-- ---------------------------------------------------------------------------------------------------------------
-- Restos a pagar (003 RestosApagar: chaves nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar — '1'
-- processado, '2' não processado; filhos: as liquidações, retenções e documentos do processado na inscrição)
-- ---------------------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anoempenho VARCHAR(20) NOT NULL,
  nu_empenho INT NOT NULL,
  tp_restosapagar VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_baselegal VARCHAR(255) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  cd_funcao VARCHAR(255) NULL,
  cd_itemdespesa VARCHAR(255) NULL,
  cd_itemdespesaexecucao VARCHAR(255) NULL,
  cd_modalidade VARCHAR(255) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_subfuncao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  ds_historico TEXT NULL,
  dt_anocontrato VARCHAR(20) NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_contrato VARCHAR(255) NULL,
  nu_liquidacao INT NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_empenho VARCHAR(20) NULL,
  vl_restosapagar DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- Valores de um resto a pagar no exercício: 'INS' inscrito (o processado, a soma das liquidações da inscrição; o não
-- processado, vl_restosapagar), 'LIQ' liquidado (o processado, o inscrito; o não processado, as liquidações do
-- exercício menos as anuladas), 'PAG' pago (os itens de crédito das movimentações de restos a pagar) e 'CAN' cancelado.
DROP FUNCTION IF EXISTS ix_rpValor$$
CREATE FUNCTION ix_rpValor(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_anoemp VARCHAR(20), p_emp INT, p_tp VARCHAR(20), p_tipo VARCHAR(10)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2) DEFAULT 0;
  IF p_tipo = 'INS' OR (p_tipo = 'LIQ' AND p_tp = '1') THEN
    IF p_tp = '1' THEN
      SELECT IFNULL(SUM(l.vl_liquidacao), 0) INTO v FROM Liquidacao_restos_apagar l
       WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = p_ano AND l.dt_anoempenho = p_anoemp AND l.nu_empenho = p_emp AND l.tp_restosapagar = '1';
    ELSE
      SELECT IFNULL(SUM(r.vl_restosapagar), 0) INTO v FROM Restos_apagar r
       WHERE r.nu_cnpj = p_cnpj AND r.dt_ano = p_ano AND r.dt_anoempenho = p_anoemp AND r.nu_empenho = p_emp AND r.tp_restosapagar = p_tp;
    END IF;
  ELSEIF p_tipo = 'LIQ' THEN
    SELECT IFNULL(SUM(l.vl_liquidacao), 0)
           - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_liquidacao_restos_apagar a
                      WHERE a.nu_cnpj = p_cnpj AND a.dt_ano = p_ano AND a.dt_anoempenho = p_anoemp AND a.nu_empenho = p_emp AND a.tp_restosapagar = p_tp), 0)
      INTO v FROM Liquidacao_restos_apagar l
     WHERE l.nu_cnpj = p_cnpj AND l.dt_ano = p_ano AND l.dt_anoempenho = p_anoemp AND l.nu_empenho = p_emp AND l.tp_restosapagar = p_tp;
  ELSEIF p_tipo = 'PAG' THEN
    SELECT IFNULL(SUM(i.vl_movimentacao), 0) INTO v
      FROM Item_movimentacao_bancaria i
      JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
     WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND m.fl_restosapagar = 1 AND i.fl_natureza = 'C'
       AND i.dt_anoempenho = p_anoemp AND i.nu_empenho = p_emp AND i.tp_restosapagar = p_tp;
    SELECT v - IFNULL(SUM(a.vl_anulacao), 0) INTO v FROM Anulacao_movimentacao a
     WHERE a.nu_cnpj = p_cnpj AND a.dt_ano = p_ano AND a.sq_movimentacao IN (SELECT i.sq_movimentacao FROM Item_movimentacao_bancaria i
       WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.fl_natureza = 'C' AND i.dt_anoempenho = p_anoemp AND i.nu_empenho = p_emp AND i.tp_restosapagar = p_tp);
  ELSEIF p_tipo = 'CAN' THEN
    SELECT IFNULL(SUM(c.vl_cancelamento), 0) INTO v FROM Cancelamento_restos_apagar c
     WHERE c.nu_cnpj = p_cnpj AND c.dt_ano = p_ano AND c.dt_anoempenho = p_anoemp AND c.nu_empenho = p_emp AND c.tp_restosapagar = p_tp;
  END IF;
  RETURN v;
END$$

DROP PROCEDURE IF EXISTS pi_Restos_apagar$$
CREATE PROCEDURE pi_Restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT,
  IN tp_restosapagar VARCHAR(20), IN cd_acao VARCHAR(255), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_baselegal VARCHAR(255),
  IN cd_contacontabil VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_itemdespesa VARCHAR(255),
  IN cd_itemdespesaexecucao VARCHAR(255), IN cd_modalidade VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_subfuncao VARCHAR(255),
  IN cd_unidorcamentaria VARCHAR(255), IN ds_historico TEXT, IN dt_anocontrato VARCHAR(20), IN dt_emissao DATETIME,
  IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_contacorrente VARCHAR(255), IN nu_contrato VARCHAR(255), IN nu_liquidacao INT,
  IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_empenho VARCHAR(20), IN vl_restosapagar DECIMAL(18,2))
BEGIN
  IF EXISTS (SELECT 1 FROM Restos_apagar r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho
                AND r.nu_empenho = nu_empenho AND r.tp_restosapagar = tp_restosapagar) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Resto a pagar já inscrito para este empenho.';
  END IF;
  INSERT INTO Restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, cd_acao, cd_agencia, cd_banco, cd_baselegal,
         cd_contacontabil, cd_fonterecurso, cd_funcao, cd_itemdespesa, cd_itemdespesaexecucao, cd_modalidade, cd_orgao, cd_subfuncao,
         cd_unidorcamentaria, ds_historico, dt_anocontrato, dt_emissao, nu_cnpjcpffornecredor, nu_contacorrente, nu_contrato, nu_liquidacao,
         nu_tipooperacao, sg_uf, tp_empenho, vl_restosapagar)
  VALUES (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, cd_acao, cd_agencia, cd_banco, cd_baselegal,
         cd_contacontabil, cd_fonterecurso, cd_funcao, cd_itemdespesa, cd_itemdespesaexecucao, cd_modalidade, cd_orgao, cd_subfuncao,
         cd_unidorcamentaria, ds_historico, dt_anocontrato, dt_emissao, nu_cnpjcpffornecredor, nu_contacorrente, nu_contrato, nu_liquidacao,
         nu_tipooperacao, sg_uf, tp_empenho, vl_restosapagar);
END$$

DROP PROCEDURE IF EXISTS pa_Restos_apagar$$
CREATE PROCEDURE pa_Restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT,
  IN tp_restosapagar VARCHAR(20), IN cd_acao VARCHAR(255), IN cd_agencia VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_baselegal VARCHAR(255),
  IN cd_contacontabil VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN cd_funcao VARCHAR(255), IN cd_itemdespesa VARCHAR(255),
  IN cd_itemdespesaexecucao VARCHAR(255), IN cd_modalidade VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_subfuncao VARCHAR(255),
  IN cd_unidorcamentaria VARCHAR(255), IN ds_historico TEXT, IN dt_anocontrato VARCHAR(20), IN dt_emissao DATETIME,
  IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_contacorrente VARCHAR(255), IN nu_contrato VARCHAR(255), IN nu_liquidacao INT,
  IN nu_tipooperacao VARCHAR(255), IN sg_uf VARCHAR(20), IN tp_empenho VARCHAR(20), IN vl_restosapagar DECIMAL(18,2))
BEGIN
  UPDATE Restos_apagar r
     SET r.cd_acao = cd_acao, r.cd_agencia = cd_agencia, r.cd_banco = cd_banco, r.cd_baselegal = cd_baselegal, r.cd_contacontabil = cd_contacontabil,
         r.cd_fonterecurso = cd_fonterecurso, r.cd_funcao = cd_funcao, r.cd_itemdespesa = cd_itemdespesa, r.cd_itemdespesaexecucao = cd_itemdespesaexecucao,
         r.cd_modalidade = cd_modalidade, r.cd_orgao = cd_orgao, r.cd_subfuncao = cd_subfuncao, r.cd_unidorcamentaria = cd_unidorcamentaria,
         r.ds_historico = ds_historico, r.dt_anocontrato = dt_anocontrato, r.dt_emissao = dt_emissao, r.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
         r.nu_contacorrente = nu_contacorrente, r.nu_contrato = nu_contrato, r.nu_liquidacao = nu_liquidacao, r.nu_tipooperacao = nu_tipooperacao,
         r.sg_uf = sg_uf, r.tp_empenho = tp_empenho, r.vl_restosapagar = vl_restosapagar
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho AND r.nu_empenho = nu_empenho AND r.tp_restosapagar = tp_restosapagar;
END$$

DROP PROCEDURE IF EXISTS pe_Restos_apagar$$
CREATE PROCEDURE pe_Restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  DELETE r FROM Restos_apagar r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho AND r.nu_empenho = nu_empenho AND r.tp_restosapagar = tp_restosapagar;
END$$

-- Liquidações do processado na inscrição (a grade de frmCadRestosAPagar: nu_liquidacao, dt_liquidacao, vl_liquidacao e
-- as colunas que a tabela da tela também leva).
DROP PROCEDURE IF EXISTS pi_restos_apagar_liquidacao_restosapagar$$
CREATE PROCEDURE pi_restos_apagar_liquidacao_restosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN tp_restosapagar VARCHAR(20), IN nu_liquidacao INT, IN tp_documento VARCHAR(60), IN nm_documento VARCHAR(255),
  IN dt_liquidacao DATETIME, IN vl_liquidacao DECIMAL(18,2), IN nu_documento VARCHAR(255), IN dt_documento DATETIME, IN cd_eventopcasp INT,
  IN cd_subeventopcasp INT, IN dt_anoMes VARCHAR(20), IN ds_historico TEXT, IN vl_movimentacao DECIMAL(18,2))
BEGIN
  INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento,
         dt_documento, ds_historico, dt_liquidacao, vl_liquidacao, cd_eventopcasp, cd_subeventopcasp, dt_anomes)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento,
         dt_documento, ds_historico, dt_liquidacao, vl_liquidacao, cd_eventopcasp, cd_subeventopcasp, IFNULL(NULLIF(dt_anoMes, ''), DATE_FORMAT(dt_liquidacao, '%Y%m')));
END$$

DROP PROCEDURE IF EXISTS pe_restos_apagar_liquidacao_restosapagar$$
CREATE PROCEDURE pe_restos_apagar_liquidacao_restosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  DELETE l FROM Liquidacao_restos_apagar l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anoempenho = dt_anoempenho AND l.nu_empenho = nu_empenho AND l.tp_restosapagar = tp_restosapagar;
END$$

DROP PROCEDURE IF EXISTS pi_restos_apagar_documento_liquidacaorestosapagar$$
CREATE PROCEDURE pi_restos_apagar_documento_liquidacaorestosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN tp_restosapagar VARCHAR(20), IN nu_liquidacao INT, IN dt_documento DATETIME, IN tp_documento VARCHAR(60),
  IN nu_documento VARCHAR(60), IN vl_documento DECIMAL(18,2), IN nm_documento VARCHAR(255))
BEGIN
  INSERT INTO Documento_liquidacao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento,
         nu_documento, dt_documento, vl_documento, nm_documento)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento, dt_documento, vl_documento, nm_documento);
END$$

DROP PROCEDURE IF EXISTS pe_restos_apagar_documento_liquidacaorestosapagar$$
CREATE PROCEDURE pe_restos_apagar_documento_liquidacaorestosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  DELETE d FROM Documento_liquidacao_restos_apagar d
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.dt_anoempenho = dt_anoempenho AND d.nu_empenho = nu_empenho AND d.tp_restosapagar = tp_restosapagar;
END$$

DROP PROCEDURE IF EXISTS pi_restos_apagar_retencao_restosapagar$$
CREATE PROCEDURE pi_restos_apagar_retencao_restosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20),
  IN nu_empenho INT, IN tp_restosapagar VARCHAR(20), IN nu_liquidacao INT, IN cd_contaContabil VARCHAR(60), IN nm_contaContabil VARCHAR(255),
  IN vl_retencao DECIMAL(18,2))
BEGIN
  INSERT INTO Retencao_restos_apagar (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_contacontabil, vl_retencao)
  VALUES (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_contaContabil, vl_retencao);
END$$

DROP PROCEDURE IF EXISTS pe_restos_apagar_retencao_restosapagar$$
CREATE PROCEDURE pe_restos_apagar_retencao_restosapagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  DELETE t FROM Retencao_restos_apagar t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anoempenho = dt_anoempenho AND t.nu_empenho = nu_empenho AND t.tp_restosapagar = tp_restosapagar;
END$$

-- O resto a pagar com os nomes das listas da tela, o valor inscrito (vl_Rp) e o baixado (pago e cancelado).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterRestosAPagar$$
CREATE PROCEDURE pd_Contabilidade_ObterRestosAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  SELECT r.dt_anoempenho AS dt_anoEmpenho, r.nu_empenho, r.tp_restosapagar AS tp_restosApagar, DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         r.tp_empenho, r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, r.cd_orgao AS cd_Orgao, r.cd_unidorcamentaria AS cd_UnidOrcamentaria,
         r.cd_funcao, r.cd_subfuncao AS cd_SubFuncao, r.cd_acao, r.cd_itemdespesa AS cd_itemDespesa, r.cd_itemdespesaexecucao AS cd_itemDespesaExecucao,
         r.cd_fonterecurso AS cd_fonteRecurso, r.cd_contacontabil AS cd_contaContabil, r.cd_modalidade, r.cd_baselegal AS cd_baseLegal,
         r.ds_historico, r.nu_contrato, r.dt_anocontrato AS dt_anoContrato, r.cd_banco, r.cd_agencia, r.nu_tipooperacao, r.nu_contacorrente, r.sg_uf,
         f.nm_fornecredor AS nm_ForneCredor, fu.nm_funcao, sf.nm_subfuncao AS nm_SubFuncao,
         IFNULL(ie.nm_itemdespesa, iea.nm_itemdespesa) AS nm_itemDespesa, IFNULL(sx.nm_itemdespesa, sxa.nm_itemdespesa) AS nm_itemDespesaExecucao,
         fr.nm_fonterecurso AS nm_fonteRecurso, c.nm_contacontabil AS nm_contaContabil, m.nm_modalidade, b.nm_baselegal AS nm_baseLegal,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_Rp,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
         + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_Baixado
    FROM Restos_apagar r
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
    LEFT JOIN Funcao fu ON fu.cd_funcao = r.cd_funcao
    LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = r.cd_subfuncao
    LEFT JOIN Item_despesa ie ON ie.nu_cnpj = r.nu_cnpj AND ie.dt_ano = r.dt_anoempenho AND ie.cd_itemdespesa = r.cd_itemdespesa
    LEFT JOIN Item_despesa iea ON iea.nu_cnpj = r.nu_cnpj AND iea.dt_ano = r.dt_ano AND iea.cd_itemdespesa = r.cd_itemdespesa
    LEFT JOIN Item_despesa sx ON sx.nu_cnpj = r.nu_cnpj AND sx.dt_ano = r.dt_anoempenho AND sx.cd_itemdespesa = r.cd_itemdespesaexecucao
    LEFT JOIN Item_despesa sxa ON sxa.nu_cnpj = r.nu_cnpj AND sxa.dt_ano = r.dt_ano AND sxa.cd_itemdespesa = r.cd_itemdespesaexecucao
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = r.sg_uf AND fr.cd_fonterecurso = r.cd_fonterecurso
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
    LEFT JOIN Modalidade_licitacao m ON m.sg_uf = r.sg_uf AND m.cd_modalidade = r.cd_modalidade
    LEFT JOIN Base_legal b ON b.cd_baselegal = r.cd_baselegal
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho AND r.nu_empenho = nu_empenho
     AND (IFNULL(tp_restosapagar, '') = '' OR r.tp_restosapagar = tp_restosapagar);
END$$

-- Filhos do resto a pagar nas colunas das tabelas da tela (as mesmas que a gravação passa de volta).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterLiquidacaoRestosApagarCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterLiquidacaoRestosApagarCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  SELECT l.nu_liquidacao, l.tp_documento, CAST(NULL AS CHAR(255)) AS nm_documento, DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao,
         l.vl_liquidacao, l.nu_documento, DATE_FORMAT(l.dt_documento, '%d/%m/%Y') AS dt_documento, l.cd_eventopcasp, l.cd_subeventopcasp,
         l.dt_anomes AS dt_anoMes, l.ds_historico,
         (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
            JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
           WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND m.fl_restosapagar = 1 AND i.fl_natureza = 'C' AND i.dt_anoempenho = l.dt_anoempenho
             AND i.nu_empenho = l.nu_empenho AND i.tp_restosapagar = l.tp_restosapagar AND i.nu_liquidacao = l.nu_liquidacao) AS vl_movimentacao
    FROM Liquidacao_restos_apagar l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anoempenho = dt_anoempenho AND l.nu_empenho = nu_empenho AND l.tp_restosapagar = tp_restosapagar
   ORDER BY l.nu_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterDocumentoLiquidacaoRestosApagarCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterDocumentoLiquidacaoRestosApagarCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  SELECT d.nu_liquidacao, DATE_FORMAT(d.dt_documento, '%d/%m/%Y') AS dt_documento, d.tp_documento, d.nu_documento, d.vl_documento, d.nm_documento
    FROM Documento_liquidacao_restos_apagar d
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.dt_anoempenho = dt_anoempenho AND d.nu_empenho = nu_empenho AND d.tp_restosapagar = tp_restosapagar
   ORDER BY d.nu_liquidacao, d.nu_documento;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterRetencaoRestosApagarCompleto$$
CREATE PROCEDURE pd_Contabilidade_ObterRetencaoRestosApagarCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT, IN tp_restosapagar VARCHAR(20))
BEGIN
  SELECT t.nu_liquidacao, t.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, t.vl_retencao
    FROM Retencao_restos_apagar t
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabil
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.dt_anoempenho = dt_anoempenho AND t.nu_empenho = nu_empenho AND t.tp_restosapagar = tp_restosapagar
   ORDER BY t.nu_liquidacao, t.cd_contacontabil;
END$$

-- Restos a pagar do exercício com os seus valores (a consulta de frmCadRestosAPagar e as listas de frmListRestosAPagarGeral):
-- tipoConsulta 'P' os que têm saldo a pagar (o liquidado menos o pago e o cancelado); tp_restoApagar '2' os não
-- processados com saldo a liquidar; ou o resto a pagar dt_anoempenho/nu_empenho/tp_restosAPagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarRPapagar$$
CREATE PROCEDURE pd_Contabilidade_ConsultarRPapagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tipoConsulta VARCHAR(20),
  IN tp_restoApagar VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho VARCHAR(20), IN tp_restosAPagar VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT r.dt_anoempenho AS dt_anoEmpenho, r.nu_empenho, r.tp_restosapagar AS tp_restosApagar,
           IF(r.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP,
           ELT(CAST(IFNULL(NULLIF(r.tp_empenho, ''), '1') AS UNSIGNED), 'Ordinário', 'Estimativo', 'Global') AS nm_tipoEmpenho,
           DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao, r.cd_acao, r.cd_itemdespesa AS cd_itemDespesa, r.cd_fonterecurso AS cd_fonteRecurso,
           r.cd_contacontabil AS cd_contaContabil, ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_RP,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'LIQ') AS vl_liquidado,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG') AS vl_pago,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_cancelado,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
           + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_Baixado,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
           + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_Totalbaixado,
           ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS')
           - IF(r.tp_restosapagar = '1', ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS'),
                ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'LIQ'))
           - ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_aLiquidar,
           r.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, r.ds_historico
      FROM Restos_apagar r
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
     WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
       AND (IFNULL(dt_anoempenho, '') = '' OR r.dt_anoempenho = dt_anoempenho)
       AND (IFNULL(nu_empenho, '') = '' OR r.nu_empenho = nu_empenho)
       AND (IFNULL(tp_restosAPagar, '') = '' OR r.tp_restosapagar = tp_restosAPagar)
       AND (IFNULL(tp_restoApagar, '') = '' OR r.tp_restosapagar = tp_restoApagar)
       AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', r.nu_empenho, r.dt_anoempenho, r.nu_cnpjcpffornecredor, f.nm_fornecredor, r.ds_historico) LIKE CONCAT('%', busca, '%'))
  ) x
   WHERE (IFNULL(tipoConsulta, '') <> 'P' OR x.vl_liquidado - x.vl_pago - IF(x.tp_restosApagar = '1', x.vl_cancelado, 0) > 0)
     AND (IFNULL(tp_restoApagar, '') <> '2' OR x.vl_aLiquidar > 0)
   ORDER BY x.dt_anoEmpenho, x.nu_empenho, x.tp_restosApagar;
END$$

-- Nota do resto a pagar inscrito (relNotaRestosAPagar.frx): o resto a pagar, a dotação, o credor e os valores.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaRestosAPagar$$
CREATE PROCEDURE pd_Contabilidade_RelNotaRestosAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT)
BEGIN
  SELECT r.dt_anoempenho, r.nu_empenho, IF(r.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP,
         DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao, CONCAT_WS('.', r.cd_orgao, r.cd_unidorcamentaria, r.cd_funcao, r.cd_subfuncao) AS ds_programatica,
         ix_dotacao(r.nu_cnpj, r.dt_ano, r.cd_acao, r.cd_itemdespesa, r.cd_fonterecurso) AS dotacao, r.nu_cnpjcpffornecredor, f.nm_fornecredor,
         r.ds_historico, ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_rp,
         ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'PAG')
         + ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_baixado
    FROM Restos_apagar r
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho AND r.nu_empenho = nu_empenho
   ORDER BY r.tp_restosapagar;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Retenções (frmCadRetencao: ContaContabil.GravarRetencao, ConsultarRetencao, ExcluirCompleto) — a conta contábil de
-- retenção, filha de uma conta superior, com o banco, a agência e a conta corrente onde a retenção é recolhida, o
-- CNPJ do recebedor e a receita (ISS/IRRF) que ela gera.
-- ---------------------------------------------------------------------------------------------------------------

-- Grava a conta de retenção: na inclusão (cd_contacontabil vazio) o código é o da próxima filha da conta superior (o
-- código da superior sem os zeros finais mais dois dígitos, completado com zeros até o tamanho dela) e volta em
-- cd_contacontabil; na alteração grava os dados da conta dada.
DROP PROCEDURE IF EXISTS pd_GeraContaContabilRetencao$$
CREATE PROCEDURE pd_GeraContaContabilRetencao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nm_contacontabil VARCHAR(255),
  IN cd_contasuperior VARCHAR(60), IN nu_sequencialtc VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_bancoRetencao VARCHAR(60),
  IN cd_agenciaRetencao VARCHAR(60), IN nu_contaCorrenteRetencao VARCHAR(60), INOUT cd_contacontabil VARCHAR(140),
  IN nu_cnpjRetencao VARCHAR(30), IN cd_itemReceita VARCHAR(60))
BEGIN
  DECLARE v_prefixo VARCHAR(60);
  DECLARE v_proximo INT;
  IF IFNULL(cd_contacontabil, '') = '' THEN
    SET v_prefixo = TRIM(TRAILING '0' FROM cd_contasuperior);
    SELECT IFNULL(MAX(CAST(SUBSTRING(c.cd_contacontabil, CHAR_LENGTH(v_prefixo) + 1, 2) AS UNSIGNED)), 0) + 1 INTO v_proximo
      FROM Conta_contabil c
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contasuperior = cd_contasuperior
       AND c.cd_contacontabil LIKE CONCAT(v_prefixo, '%');
    SET cd_contacontabil = RPAD(CONCAT(v_prefixo, LPAD(v_proximo, 2, '0')), CHAR_LENGTH(cd_contasuperior), '0');
    INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, sg_uf, fl_recebelanc,
                                fl_retencao, cd_bancoretencao, cd_agenciaretencao, nu_contacorrenteretencao, nu_cnpjretencao, cd_itemreceita, dt_anomes)
    VALUES (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, sg_uf, 'S',
            1, NULLIF(cd_bancoRetencao, ''), NULLIF(cd_agenciaRetencao, ''), NULLIF(nu_contaCorrenteRetencao, ''), NULLIF(nu_cnpjRetencao, ''),
            NULLIF(cd_itemReceita, ''), CONCAT(dt_ano, '01'));
    UPDATE Conta_contabil s SET s.fl_recebelanc = 'N'
     WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_contacontabil = cd_contasuperior;
  ELSE
    UPDATE Conta_contabil c SET c.nm_contacontabil = nm_contacontabil, c.nu_sequencialtc = nu_sequencialtc, c.fl_retencao = 1,
           c.cd_bancoretencao = NULLIF(cd_bancoRetencao, ''), c.cd_agenciaretencao = NULLIF(cd_agenciaRetencao, ''),
           c.nu_contacorrenteretencao = NULLIF(nu_contaCorrenteRetencao, ''), c.nu_cnpjretencao = NULLIF(nu_cnpjRetencao, ''),
           c.cd_itemreceita = NULLIF(cd_itemReceita, '')
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contacontabil;
  END IF;
END$$

-- Contas de retenção do exercício (as que a busca acha pelo código ou nome), com o nome da superior, do TC, do banco,
-- da agência, da conta corrente e da receita.
DROP PROCEDURE IF EXISTS pd_ConsConta_contabil_retencao$$
CREATE PROCEDURE pd_ConsConta_contabil_retencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_ContaContabil, c.nm_contacontabil AS nm_ContaContabil, c.cd_contasuperior AS cd_contaSuperior,
         c.nu_sequencialtc AS nu_sequencialTC, s.nm_contacontabil AS nm_contaSupeior, e.nm_contatc AS nm_contaTC,
         c.cd_bancoretencao AS cd_bancoRetencao, b.nm_banco AS nm_bancoRetencao, c.cd_agenciaretencao AS cd_agenciaRetencao,
         a.nm_agencia, c.nu_contacorrenteretencao AS nu_contaCorrenteRetencao, cc.nm_conta, c.nu_cnpjretencao AS nu_cnpjRetencao,
         c.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita
    FROM Conta_contabil c
    LEFT JOIN Conta_contabil s ON s.nu_cnpj = c.nu_cnpj AND s.dt_ano = c.dt_ano AND s.cd_contacontabil = c.cd_contasuperior
    LEFT JOIN Elenco_conta_tc e ON e.sg_uf = c.sg_uf AND e.nu_sequencialtc = c.nu_sequencialtc
    LEFT JOIN Banco b ON b.cd_banco = c.cd_bancoretencao
    LEFT JOIN Agencia a ON a.nu_cnpj = c.nu_cnpj AND a.cd_banco = c.cd_bancoretencao AND a.cd_agencia = c.cd_agenciaretencao
    LEFT JOIN Conta_corrente cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_banco = c.cd_bancoretencao AND cc.cd_agencia = c.cd_agenciaretencao
                               AND cc.nu_contacorrente = c.nu_contacorrenteretencao
    LEFT JOIN Item_receita i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.cd_itemreceita = c.cd_itemreceita
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.fl_retencao = 1
     AND (IFNULL(busca, '') = '' OR c.cd_contacontabil LIKE CONCAT(busca, '%') OR c.nm_contacontabil LIKE CONCAT('%', busca, '%'))
   ORDER BY c.cd_contacontabil;
END$$

-- Exclui a conta contábil; a superior volta a receber lançamentos quando fica sem filhas.
DROP PROCEDURE IF EXISTS pd_ExcluirContaContabil$$
CREATE PROCEDURE pd_ExcluirContaContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(140))
BEGIN
  DECLARE v_superior VARCHAR(60);
  DECLARE v_filhas INT;
  SELECT c.cd_contasuperior INTO v_superior FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contacontabil;
  DELETE c FROM Conta_contabil c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contacontabil;
  SELECT COUNT(*) INTO v_filhas FROM Conta_contabil f WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano AND f.cd_contasuperior = v_superior;
  IF v_filhas = 0 THEN
    UPDATE Conta_contabil s SET s.fl_recebelanc = 'S'
     WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_contacontabil = v_superior;
  END IF;
END$$

-- Replica a conta contábil gravada nas unidades gestoras que têm esta como superior (os fundos), no mesmo exercício:
-- a cópia de cada fundo é trocada pela conta como ela está agora.
DROP PROCEDURE IF EXISTS pd_ReplicarContaContabilParaFundos$$
CREATE PROCEDURE pd_ReplicarContaContabilParaFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contaContabil VARCHAR(140),
  IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contaCorrente VARCHAR(60))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_conta_fundo;
  CREATE TEMPORARY TABLE tmp_conta_fundo AS
    SELECT u.nu_cnpj AS nu_cnpjfundo, c.* FROM Conta_contabil c
      JOIN Unid_gestora u ON u.nu_cnpjsuperior = c.nu_cnpj AND u.nu_cnpj <> c.nu_cnpj
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contaContabil;
  UPDATE tmp_conta_fundo t SET t.nu_cnpj = t.nu_cnpjfundo;
  ALTER TABLE tmp_conta_fundo DROP COLUMN nu_cnpjfundo;
  DELETE c FROM Conta_contabil c JOIN tmp_conta_fundo t ON t.nu_cnpj = c.nu_cnpj AND t.dt_ano = c.dt_ano AND t.cd_contacontabil = c.cd_contacontabil;
  INSERT INTO Conta_contabil SELECT t.* FROM tmp_conta_fundo t;
  DROP TEMPORARY TABLE tmp_conta_fundo;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Movimentação financeira (frmCadMovFinanceira, e frmCadRepasseFinanceiro pela mesma classe MovimentacaoBancaria):
-- tp_operacao 1 receita extra, 2 despesa extra, 3 transferência entre contas bancárias, 5/6 repasse concedido/recebido;
-- os itens (Item_movimentacao_bancaria) levam cada conta com a natureza D ou C.
-- ---------------------------------------------------------------------------------------------------------------

-- Grava o cabeçalho da movimentação com o próximo sq_movimentacao da unidade e do ano (volta em sq_movimentacao).
DROP PROCEDURE IF EXISTS pd_InsMovimentacaoBancaria$$
CREATE PROCEDURE pd_InsMovimentacaoBancaria(OUT sq_movimentacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN dt_movimentacao DATETIME, IN tp_operacao VARCHAR(20), IN fl_restosapagar TINYINT(1), IN ds_movimentacao TEXT, IN nu_cnpjcpffornecredor VARCHAR(30),
  IN dt_anomes VARCHAR(20), IN cd_centroCusto VARCHAR(20), IN nu_cnpjGerador VARCHAR(30), IN sq_movimentacaoGerador INT, IN vl_retido DECIMAL(18,2),
  IN vl_retidoativo DECIMAL(18,2), IN fl_pagamentoRetencaoLiquidacao DOUBLE, IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_tipooperacao VARCHAR(20), IN nu_contacorrente VARCHAR(60), IN sq_notapag INT)
BEGIN
  SELECT IFNULL(MAX(t.sq_movimentacao), 0) + 1 INTO sq_movimentacao FROM Movimentacao_bancaria t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, fl_restosapagar, ds_movimentacao,
    nu_cnpjcpffornecredor, dt_anomes, cd_centrocusto, nu_cnpjgerador, sq_movimentacaogerador, vl_retido, vl_retidoativo, fl_pagamentoretencaoliquidacao,
    cd_banco, cd_agencia, nu_tipooperacao, nu_contacorrente, sq_notapag)
  VALUES (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, IFNULL(fl_restosapagar, 0), ds_movimentacao,
    NULLIF(nu_cnpjcpffornecredor, ''), dt_anomes, CAST(NULLIF(cd_centroCusto, '') AS SIGNED), NULLIF(nu_cnpjGerador, ''), NULLIF(sq_movimentacaoGerador, 0),
    vl_retido, vl_retidoativo, fl_pagamentoRetencaoLiquidacao, NULLIF(cd_banco, ''), NULLIF(cd_agencia, ''), NULLIF(nu_tipooperacao, ''),
    NULLIF(nu_contacorrente, ''), NULLIF(sq_notapag, 0));
END$$

-- Movimentações do exercício (a consulta da tela): as de repasse (fl_repasse) ou as de receita/despesa extra e
-- transferência, achadas pelo processo, descrição ou credor, com o valor (a soma dos débitos).
DROP PROCEDURE IF EXISTS pd_ConsMovimentacao_bancaria$$
CREATE PROCEDURE pd_ConsMovimentacao_bancaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_repasse VARCHAR(10))
BEGIN
  SELECT m.sq_movimentacao AS sq_movimentacao, m.nu_processo, m.dt_movimentacao, m.tp_operacao,
         CASE m.tp_operacao WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' WHEN '3' THEN 'Transferência'
                            WHEN '5' THEN 'Repasse Concedido' WHEN '6' THEN 'Repasse Recebido' ELSE m.tp_operacao END AS nm_operacao,
         m.ds_movimentacao, m.nu_cnpjcpffornecredor, f.nm_fornecredor, m.cd_centrocusto AS cd_centroCusto, c.nm_centrocusto AS nm_centroCusto,
         m.dt_anomes, m.nu_cnpjgerador, (SELECT u.nm_unidgestora FROM Unid_gestora u WHERE u.nu_cnpj = m.nu_cnpjgerador) AS nm_unidGestoraGerador,
         m.nu_autorizacaorepasse AS nu_autorizacaoRepasse, m.nu_cnpjautorizadorrepasse AS nu_cnpjAutorizadorRepasse,
         EXISTS (SELECT 1 FROM Unid_gestora u WHERE u.nu_cnpj = m.nu_cnpjcpffornecredor) AS fl_entidadeVinculada,
         (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
           WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao AND i.fl_natureza = 'D') AS vl_movimentacao
    FROM Movimentacao_bancaria m
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
    LEFT JOIN Centro_custo c ON c.nu_cnpj = m.nu_cnpj AND c.cd_centrocusto = m.cd_centrocusto
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
     AND IF(IFNULL(fl_repasse, '') IN ('1', 'True', 'true'), m.tp_operacao IN ('5', '6'), m.tp_operacao IN ('1', '2', '3')) AND IFNULL(m.fl_restosapagar, 0) = 0
     AND (IFNULL(busca, '') = '' OR m.nu_processo LIKE CONCAT(busca, '%') OR m.ds_movimentacao LIKE CONCAT('%', busca, '%')
          OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
   ORDER BY m.dt_movimentacao, m.nu_processo;
END$$

-- Itens da movimentação, com o nome da conta, da fonte, o código TC e o banco, agência e conta corrente da conta.
DROP PROCEDURE IF EXISTS pd_ConsItemMovimentacaoBancaria$$
CREATE PROCEDURE pd_ConsItemMovimentacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT)
BEGIN
  SELECT i.sq_itemmovimentacao, i.cd_contacontabil AS cd_ContaContabil, c.nm_contacontabil AS nm_ContaContabil, c.nu_sequencialtc AS nu_sequencialTC,
         i.vl_movimentacao AS vl_Movimentacao, i.tp_docpagamento AS tp_docPagamento, i.nu_documento, i.dt_anoempenho AS dt_anoEmpenho,
         i.nu_empenho, i.tp_restosapagar AS tp_RestosApagar, i.nu_liquidacao, i.fl_natureza, i.sg_uf, i.cd_fonterecurso AS cd_fonteRecurso,
         i.cd_itemreceita AS cd_itemReceita, NULL AS sq_guiaRecolhimento, NULL AS nu_processoReceita, c.cd_banco, c.cd_agencia,
         c.nu_contacorrente AS nu_contaCorrente, fr.nm_fonterecurso AS nm_fonteRecurso, c.cd_banco AS cd_bancoBancario,
         c.cd_agencia AS cd_agenciaBancario, c.nu_contacorrente AS nu_contaCorrenteBancario
    FROM Item_movimentacao_bancaria i
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = i.sg_uf AND fr.cd_fonterecurso = i.cd_fonterecurso
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_movimentacao = sq_movimentacao
   ORDER BY i.sq_itemmovimentacao;
END$$

-- Exclui a movimentação e os seus itens.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirMovimentacaoBancariaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ExcluirMovimentacaoBancariaCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT)
BEGIN
  DELETE i FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_movimentacao = sq_movimentacao;
  DELETE m FROM Movimentacao_bancaria m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_movimentacao = sq_movimentacao;
END$$

-- Exclui os itens da movimentação (a alteração grava-os de novo).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExcluirItemMovimentacaoBancariaCompleto$$
CREATE PROCEDURE pd_Contabilidade_ExcluirItemMovimentacaoBancariaCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT)
BEGIN
  DELETE i FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_movimentacao = sq_movimentacao;
END$$

-- Saldo da conta de despesa extra (da fonte, se dada) até o mês: créditos menos débitos das movimentações.
DROP PROCEDURE IF EXISTS pd_ObterSaldoDespesaExtra$$
CREATE PROCEDURE pd_ObterSaldoDespesaExtra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN cd_contaContabil VARCHAR(140),
  IN cd_fonteRecurso VARCHAR(60))
BEGIN
  SELECT IFNULL(SUM(IF(i.fl_natureza = 'C', i.vl_movimentacao, -i.vl_movimentacao)), 0) AS vl_saldo
    FROM Item_movimentacao_bancaria i
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_contacontabil = cd_contaContabil
     AND (IFNULL(cd_fonteRecurso, '') = '' OR i.cd_fonterecurso = cd_fonteRecurso)
     AND (IFNULL(dt_anoMes, '') = '' OR m.dt_anomes <= dt_anoMes);
END$$

-- A movimentação financeira impressa (relCadMovFinanceira.frx): um registro por conta movimentada, com o cabeçalho.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelCadMovFinanceira$$
CREATE PROCEDURE pd_Contabilidade_RelCadMovFinanceira(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao,
         CASE m.tp_operacao WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' WHEN '3' THEN 'Transferência'
                            WHEN '5' THEN 'Repasse Concedido' WHEN '6' THEN 'Repasse Recebido' ELSE m.tp_operacao END AS nm_operacao,
         m.ds_movimentacao, f.nm_fornecredor, i.fl_natureza, i.cd_contacontabil, c.nm_contacontabil, i.cd_fonterecurso,
         t.nm_tipodocpagamento, i.nu_documento, i.vl_movimentacao
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.nu_processo = nu_processo
   ORDER BY i.sq_itemmovimentacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Anulação de movimentação financeira (frmCadAnulacaoMovimentacaoFinanceira: AnulacaoMovimentacao)
-- ---------------------------------------------------------------------------------------------------------------

-- Valor que resta anular da movimentação (a soma dos débitos menos o já anulado).
DROP FUNCTION IF EXISTS ix_movSaldoAnular$$
CREATE FUNCTION ix_movSaldoAnular(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_sq INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
           WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.sq_movimentacao = p_sq AND i.fl_natureza = 'D')
       - (SELECT IFNULL(SUM(a.vl_anulacao), 0) FROM Anulacao_movimentacao a
           WHERE a.nu_cnpj = p_cnpj AND a.dt_ano = p_ano AND a.sq_movimentacao = p_sq);
END$$

DROP PROCEDURE IF EXISTS pi_Anulacao_movimentacao$$
CREATE PROCEDURE pi_Anulacao_movimentacao(OUT sq_anulacaomov INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT,
  IN nu_processo VARCHAR(60), IN dt_anulacao DATETIME, IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_anulacaomov), 0) + 1 INTO sq_anulacaomov FROM Anulacao_movimentacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Anulacao_movimentacao (sq_anulacaomov, nu_cnpj, dt_ano, sq_movimentacao, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacaomov, nu_cnpj, dt_ano, sq_movimentacao, nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_movimentacao$$
CREATE PROCEDURE pe_Anulacao_movimentacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaomov INT)
BEGIN
  DELETE a FROM Anulacao_movimentacao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaomov = sq_anulacaomov;
END$$

-- Movimentações financeiras (receita extra, despesa extra, transferência) com saldo a anular, pelo processo ou descrição;
-- com fl_restosapagar = '1', os pagamentos de restos a pagar (frmCadAnulacaoMovimentacaoRestosAPagar).
DROP PROCEDURE IF EXISTS pd_ConsMovimentacaoAAnular$$
CREATE PROCEDURE pd_ConsMovimentacaoAAnular(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_restosapagar VARCHAR(10))
BEGIN
  SELECT m.sq_movimentacao, m.nu_processo, m.dt_movimentacao,
         IF(m.fl_restosapagar = 1, 'Pagamento de Restos a Pagar', CASE m.tp_operacao WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' ELSE 'Transferência' END) AS nm_operacao,
         m.ds_movimentacao, m.vl_movimentacao, m.vl_saldo
    FROM (SELECT b.*, (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
                        WHERE i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_movimentacao = b.sq_movimentacao AND i.fl_natureza = 'D') AS vl_movimentacao,
                 ix_movSaldoAnular(b.nu_cnpj, b.dt_ano, b.sq_movimentacao) AS vl_saldo
            FROM Movimentacao_bancaria b
           WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.tp_operacao IN ('1', '2', '3')
             AND IFNULL(b.fl_restosapagar, 0) = IF(IFNULL(fl_restosapagar, '') IN ('1', 'True', 'true'), 1, 0)) m
   WHERE m.vl_saldo > 0
     AND (IFNULL(busca, '') = '' OR m.nu_processo LIKE CONCAT(busca, '%') OR m.ds_movimentacao LIKE CONCAT('%', busca, '%'))
   ORDER BY m.dt_movimentacao, m.nu_processo;
END$$

-- Anulações de movimentação do exercício, com a movimentação anulada e o saldo que ela tem a anular.
DROP PROCEDURE IF EXISTS pd_ConsAnulacao_Movimentacao$$
CREATE PROCEDURE pd_ConsAnulacao_Movimentacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.sq_anulacaomov, a.nu_processo, a.dt_anulacao, a.vl_anulacao, a.ds_motivo, a.sq_movimentacao,
         m.nu_processo AS nu_processoMovimentacao, m.ds_movimentacao, m.dt_movimentacao,
         IF(m.fl_restosapagar = 1, 'Pagamento de Restos a Pagar', CASE m.tp_operacao WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' ELSE 'Transferência' END) AS nm_operacao,
         (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
           WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao AND i.fl_natureza = 'D') AS vl_movimentacao,
         ix_movSaldoAnular(m.nu_cnpj, m.dt_ano, m.sq_movimentacao) AS vl_saldo
    FROM Anulacao_movimentacao a
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = a.nu_cnpj AND m.dt_ano = a.dt_ano AND m.sq_movimentacao = a.sq_movimentacao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR a.nu_processo LIKE CONCAT(busca, '%') OR m.nu_processo LIKE CONCAT(busca, '%')
          OR a.ds_motivo LIKE CONCAT('%', busca, '%') OR m.ds_movimentacao LIKE CONCAT('%', busca, '%'))
   ORDER BY a.dt_anulacao, a.nu_processo;
END$$

-- A nota de anulação impressa (relNotaAnulacaoMovFinanceira.frx): a anulação pelo processo, com a movimentação e as contas dela.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoMovFinanceira$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoMovFinanceira(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT a.nu_processo, DATE_FORMAT(a.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, a.vl_anulacao, a.ds_motivo,
         m.nu_processo AS nu_processoMovimentacao, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.ds_movimentacao,
         IF(m.fl_restosapagar = 1, 'Pagamento de Restos a Pagar', CASE m.tp_operacao WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' ELSE 'Transferência' END) AS nm_operacao,
         i.fl_natureza, i.cd_contacontabil, c.nm_contacontabil
    FROM Anulacao_movimentacao a
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = a.nu_cnpj AND m.dt_ano = a.dt_ano AND m.sq_movimentacao = a.sq_movimentacao
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processo
   ORDER BY i.sq_itemmovimentacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Cancelamento de restos a pagar (frmCadRestosApagarCancelamento: CancelamentoRestosApagar)
-- ---------------------------------------------------------------------------------------------------------------

-- Resumo do RP a cancelar: o credor, o inscrito, o pago (o liquidado, no não processado), o já cancelado e o saldo.
DROP PROCEDURE IF EXISTS pd_ObterResumoCancelamentoRP$$
CREATE PROCEDURE pd_ObterResumoCancelamentoRP(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT,
  IN tp_restosapagar VARCHAR(20))
BEGIN
  SELECT x.nm_fornecredor, x.ds_historico, x.vl_inscrito, x.vl_pago, x.vl_cancelado, x.vl_inscrito - x.vl_pago - x.vl_cancelado AS vl_saldo
    FROM (SELECT f.nm_fornecredor, r.ds_historico,
                 ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'INS') AS vl_inscrito,
                 ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, IF(r.tp_restosapagar = '1', 'PAG', 'LIQ')) AS vl_pago,
                 ix_rpValor(r.nu_cnpj, r.dt_ano, r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar, 'CAN') AS vl_cancelado
            FROM Restos_apagar r
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
           WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anoempenho = dt_anoempenho AND r.nu_empenho = nu_empenho
             AND r.tp_restosapagar = tp_restosapagar) x;
END$$

DROP PROCEDURE IF EXISTS pi_Cancelamento_restos_apagar$$
CREATE PROCEDURE pi_Cancelamento_restos_apagar(OUT sq_cancelamentorp INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60),
  IN tp_restosapagar VARCHAR(20), IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN dt_cancelamento DATETIME,
  IN vl_cancelamento DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_cancelamentorp), 0) + 1 INTO sq_cancelamentorp FROM Cancelamento_restos_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Cancelamento_restos_apagar (sq_cancelamentorp, nu_cnpj, dt_ano, nu_processo, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao,
    dt_cancelamento, vl_cancelamento, ds_motivo, dt_anomes)
  VALUES (sq_cancelamentorp, nu_cnpj, dt_ano, nu_processo, tp_restosapagar, nu_empenho, dt_anoempenho, NULLIF(nu_liquidacao, 0),
    dt_cancelamento, vl_cancelamento, ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pe_Cancelamento_restos_apagar$$
CREATE PROCEDURE pe_Cancelamento_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_cancelamentorp INT)
BEGIN
  DELETE c FROM Cancelamento_restos_apagar c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_cancelamentorp = sq_cancelamentorp;
END$$

-- Cancelamentos de RP do exercício, achados pelo processo, empenho, credor ou motivo.
DROP PROCEDURE IF EXISTS pd_ConsCancelamentoRestosApagar$$
CREATE PROCEDURE pd_ConsCancelamentoRestosApagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.sq_cancelamentorp, c.nu_processo, c.dt_cancelamento, c.vl_cancelamento, c.ds_motivo, c.tp_restosapagar,
         IF(c.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP, c.dt_anoempenho, c.nu_empenho, f.nm_fornecredor
    FROM Cancelamento_restos_apagar c
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.dt_anoempenho = c.dt_anoempenho AND r.nu_empenho = c.nu_empenho
                             AND r.tp_restosapagar = c.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR c.nu_processo LIKE CONCAT(busca, '%') OR CAST(c.nu_empenho AS CHAR) = busca
          OR f.nm_fornecredor LIKE CONCAT('%', busca, '%') OR c.ds_motivo LIKE CONCAT('%', busca, '%'))
   ORDER BY c.dt_cancelamento, c.nu_processo;
END$$

-- A nota de cancelamento impressa (relNotaCancelamentoRestosAPagar.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaCancelamentoRP$$
CREATE PROCEDURE pd_Contabilidade_RelNotaCancelamentoRP(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT c.nu_processo, DATE_FORMAT(c.dt_cancelamento, '%d/%m/%Y') AS dt_cancelamento, c.vl_cancelamento,
         c.ds_motivo, IF(c.tp_restosapagar = '1', 'RP Processado', 'RP Não Processado') AS nm_tipoRP, c.nu_empenho, c.dt_anoempenho,
         f.nm_fornecredor, r.ds_historico, r.cd_itemdespesa, r.cd_fonterecurso
    FROM Cancelamento_restos_apagar c
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.dt_anoempenho = c.dt_anoempenho AND r.nu_empenho = c.nu_empenho
                             AND r.tp_restosapagar = c.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.nu_processo = nu_processo;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Anulação de liquidação de restos a pagar (frmCadAnulacaoLiqRestosAPagar: AnulacaoLiquidacaoRestosApagar)
-- ---------------------------------------------------------------------------------------------------------------

-- Resumo da liquidação do RP a anular: o credor, o liquidado, o pago dela, o já anulado e o saldo.
DROP PROCEDURE IF EXISTS pd_ObterResumoAnulLiqRp$$
CREATE PROCEDURE pd_ObterResumoAnulLiqRp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN nu_empenho INT,
  IN tp_restosapagar VARCHAR(20), IN nu_liquidacao INT)
BEGIN
  SELECT x.nm_fornecredor, x.vl_liquidacao, x.vl_pago, x.vl_anulado, x.vl_liquidacao - x.vl_pago - x.vl_anulado AS vl_saldo
    FROM (SELECT f.nm_fornecredor, l.vl_liquidacao,
                 ix_rpLiquidacaoPaga(l.nu_cnpj, l.dt_ano, l.dt_anoempenho, l.nu_empenho, l.tp_restosapagar, l.nu_liquidacao) AS vl_pago,
                 (SELECT IFNULL(SUM(a.vl_anulacao), 0) FROM Anulacao_liquidacao_restos_apagar a
                   WHERE a.nu_cnpj = l.nu_cnpj AND a.dt_ano = l.dt_ano AND a.dt_anoempenho = l.dt_anoempenho AND a.nu_empenho = l.nu_empenho
                     AND a.tp_restosapagar = l.tp_restosapagar AND a.nu_liquidacao = l.nu_liquidacao) AS vl_anulado
            FROM Liquidacao_restos_apagar l
            LEFT JOIN Restos_apagar r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.dt_anoempenho = l.dt_anoempenho
                                     AND r.nu_empenho = l.nu_empenho AND r.tp_restosapagar = l.tp_restosapagar
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
           WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anoempenho = dt_anoempenho AND l.nu_empenho = nu_empenho
             AND l.tp_restosapagar = tp_restosapagar AND l.nu_liquidacao = nu_liquidacao) x;
END$$

-- Grava a anulação da liquidação do RP com o próximo sq_anulacaoliq da unidade e do ano (volta em sq_anulacaoliq).
DROP PROCEDURE IF EXISTS pd_InserirAnulacaoLiquidacaoRP$$
CREATE PROCEDURE pd_InserirAnulacaoLiquidacaoRP(OUT sq_anulacaoliq INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_restosapagar VARCHAR(20),
  IN nu_empenho INT, IN dt_anoempenho VARCHAR(20), IN nu_liquidacao INT, IN nu_processo VARCHAR(60), IN dt_anulacao DATETIME,
  IN vl_anulacao DECIMAL(18,2), IN ds_motivo TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_anulacaoliq), 0) + 1 INTO sq_anulacaoliq FROM Anulacao_liquidacao_restos_apagar t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Anulacao_liquidacao_restos_apagar (sq_anulacaoliq, nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao,
    nu_processo, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes)
  VALUES (sq_anulacaoliq, nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, nu_processo, dt_anulacao, vl_anulacao,
    ds_motivo, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pe_Anulacao_liquidacao_restos_apagar$$
CREATE PROCEDURE pe_Anulacao_liquidacao_restos_apagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoliq INT)
BEGIN
  DELETE a FROM Anulacao_liquidacao_restos_apagar a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaoliq = sq_anulacaoliq;
END$$

-- Anulações de liquidação de RP do exercício, achadas pelo processo, empenho, credor ou motivo.
DROP PROCEDURE IF EXISTS pd_ConsAnulacao_liquidacao_RestosApagar$$
CREATE PROCEDURE pd_ConsAnulacao_liquidacao_RestosApagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.sq_anulacaoliq, a.nu_processo, a.dt_anulacao, a.vl_anulacao, a.ds_motivo, a.tp_restosapagar,
         IF(a.tp_restosapagar = '1', 'Processado', 'Não Processado') AS nm_tipoRP, a.dt_anoempenho, a.nu_empenho, a.nu_liquidacao, f.nm_fornecredor
    FROM Anulacao_liquidacao_restos_apagar a
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = a.nu_cnpj AND r.dt_ano = a.dt_ano AND r.dt_anoempenho = a.dt_anoempenho AND r.nu_empenho = a.nu_empenho
                             AND r.tp_restosapagar = a.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR a.nu_processo LIKE CONCAT(busca, '%') OR CAST(a.nu_empenho AS CHAR) = busca
          OR f.nm_fornecredor LIKE CONCAT('%', busca, '%') OR a.ds_motivo LIKE CONCAT('%', busca, '%'))
   ORDER BY a.dt_anulacao, a.nu_processo;
END$$

-- A nota de anulação impressa (relNotaAnulacaoLiqRestosAPagar.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoLiqRP$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoLiqRP(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT a.nu_processo, DATE_FORMAT(a.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, a.vl_anulacao, a.ds_motivo,
         IF(a.tp_restosapagar = '1', 'RP Processado', 'RP Não Processado') AS nm_tipoRP, a.nu_empenho, a.dt_anoempenho, a.nu_liquidacao,
         DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y') AS dt_liquidacao, l.vl_liquidacao, f.nm_fornecredor, r.ds_historico
    FROM Anulacao_liquidacao_restos_apagar a
    LEFT JOIN Liquidacao_restos_apagar l ON l.nu_cnpj = a.nu_cnpj AND l.dt_ano = a.dt_ano AND l.dt_anoempenho = a.dt_anoempenho
                                        AND l.nu_empenho = a.nu_empenho AND l.tp_restosapagar = a.tp_restosapagar AND l.nu_liquidacao = a.nu_liquidacao
    LEFT JOIN Restos_apagar r ON r.nu_cnpj = a.nu_cnpj AND r.dt_ano = a.dt_ano AND r.dt_anoempenho = a.dt_anoempenho AND r.nu_empenho = a.nu_empenho
                             AND r.tp_restosapagar = a.tp_restosapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processo;
END$$

-- Anulações de pagamento de restos a pagar (frmCadAnulacaoMovimentacaoRestosAPagar: AnulacaoMovimentacao.ConsultarAnulacaoRP):
-- as anulações dos movimentos de pagamento de RP, com o movimento e o saldo que ele tem a anular.
DROP PROCEDURE IF EXISTS pd_ConsAnulacaoPagamentoRP$$
CREATE PROCEDURE pd_ConsAnulacaoPagamentoRP(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.sq_anulacaomov, a.nu_processo, a.dt_anulacao, a.vl_anulacao, a.ds_motivo, a.sq_movimentacao,
         m.nu_processo AS nu_processoMovimentacao, m.ds_movimentacao, m.dt_movimentacao, 'Pagamento de Restos a Pagar' AS nm_operacao,
         (SELECT IFNULL(SUM(i.vl_movimentacao), 0) FROM Item_movimentacao_bancaria i
           WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao AND i.fl_natureza = 'D') AS vl_movimentacao,
         ix_movSaldoAnular(m.nu_cnpj, m.dt_ano, m.sq_movimentacao) AS vl_saldo
    FROM Anulacao_movimentacao a
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = a.nu_cnpj AND m.dt_ano = a.dt_ano AND m.sq_movimentacao = a.sq_movimentacao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND m.fl_restosapagar = 1
     AND (IFNULL(busca, '') = '' OR a.nu_processo LIKE CONCAT(busca, '%') OR m.nu_processo LIKE CONCAT(busca, '%')
          OR a.ds_motivo LIKE CONCAT('%', busca, '%') OR m.ds_movimentacao LIKE CONCAT('%', busca, '%'))
   ORDER BY a.dt_anulacao, a.nu_processo;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Netbanking (003 Netbanking: chaves nu_cnpj, dt_ano, sq_netbanking; filhos item_netbanking): a ordem bancária da
-- conta pagadora com os pagamentos do dia (LIQ liquidação, RET retenção, DEX despesa extra, CTP/CTA contas a pagar),
-- o arquivo de remessa (registro NTO), o processamento (a nota de pagamento de cada liquidação compensada), o
-- cancelamento e o desfazer de itens, e as remessas enviadas.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Netbanking$$
CREATE PROCEDURE pi_Netbanking(OUT sq_netbanking INT, IN dt_emissao DATETIME, IN cd_agencia VARCHAR(255), IN dt_anomes VARCHAR(20),
  IN nu_cpfalteracao VARCHAR(30), IN dt_solicitacao DATETIME, IN ds_observacaosolicitacao TEXT, IN dt_autorizacaorepasse DATETIME,
  IN dt_anonetbankingsuperior VARCHAR(20), IN sq_netbankingsuperior INT, IN dt_compensacao DATETIME, IN fl_aprovado TINYINT(1),
  IN cd_banco VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN ds_netbanking TEXT, IN nu_cpfcriacao VARCHAR(30), IN fl_remessa TINYINT(1),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_envio DATETIME, IN nu_solicitacao INT, IN fl_bloqueiosolicitacao TINYINT(1),
  IN nu_autorizacaorepasse INT)
BEGIN
  SELECT IFNULL(MAX(t.sq_netbanking), 0) + 1 INTO sq_netbanking FROM Netbanking t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Netbanking (sq_netbanking, dt_emissao, cd_agencia, dt_anomes, nu_cpfalteracao, dt_solicitacao, ds_observacaosolicitacao,
    dt_autorizacaorepasse, dt_anonetbankingsuperior, sq_netbankingsuperior, dt_compensacao, fl_aprovado, cd_banco, nu_contacorrente,
    ds_netbanking, nu_cpfcriacao, fl_remessa, nu_cnpj, dt_ano, dt_envio, nu_solicitacao, fl_bloqueiosolicitacao, nu_autorizacaorepasse)
  VALUES (sq_netbanking, dt_emissao, cd_agencia, dt_anomes, nu_cpfalteracao, dt_solicitacao, ds_observacaosolicitacao,
    dt_autorizacaorepasse, dt_anonetbankingsuperior, sq_netbankingsuperior, dt_compensacao, fl_aprovado, cd_banco, nu_contacorrente,
    ds_netbanking, nu_cpfcriacao, fl_remessa, nu_cnpj, dt_ano, dt_envio, nu_solicitacao, fl_bloqueiosolicitacao, nu_autorizacaorepasse);
END$$

DROP PROCEDURE IF EXISTS pa_Netbanking$$
CREATE PROCEDURE pa_Netbanking(IN dt_emissao DATETIME, IN cd_agencia VARCHAR(255), IN dt_anomes VARCHAR(20),
  IN nu_cpfalteracao VARCHAR(30), IN dt_solicitacao DATETIME, IN ds_observacaosolicitacao TEXT, IN dt_autorizacaorepasse DATETIME,
  IN dt_anonetbankingsuperior VARCHAR(20), IN sq_netbankingsuperior INT, IN sq_netbanking INT, IN dt_compensacao DATETIME, IN fl_aprovado TINYINT(1),
  IN cd_banco VARCHAR(255), IN nu_contacorrente VARCHAR(255), IN ds_netbanking TEXT, IN nu_cpfcriacao VARCHAR(30), IN fl_remessa TINYINT(1),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_envio DATETIME, IN nu_solicitacao INT, IN fl_bloqueiosolicitacao TINYINT(1),
  IN nu_autorizacaorepasse INT)
BEGIN
  UPDATE Netbanking t SET t.dt_emissao = dt_emissao, t.cd_agencia = cd_agencia, t.dt_anomes = dt_anomes, t.nu_cpfalteracao = nu_cpfalteracao,
    t.dt_solicitacao = dt_solicitacao, t.ds_observacaosolicitacao = ds_observacaosolicitacao, t.dt_autorizacaorepasse = dt_autorizacaorepasse,
    t.dt_anonetbankingsuperior = dt_anonetbankingsuperior, t.sq_netbankingsuperior = sq_netbankingsuperior, t.dt_compensacao = dt_compensacao,
    t.fl_aprovado = fl_aprovado, t.cd_banco = cd_banco, t.nu_contacorrente = nu_contacorrente, t.ds_netbanking = ds_netbanking,
    t.fl_remessa = fl_remessa, t.dt_envio = dt_envio, t.nu_solicitacao = nu_solicitacao,
    t.fl_bloqueiosolicitacao = fl_bloqueiosolicitacao, t.nu_autorizacaorepasse = nu_autorizacaorepasse
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
END$$

-- Exclui a ordem bancária com os seus itens.
DROP PROCEDURE IF EXISTS pe_Netbanking$$
CREATE PROCEDURE pe_Netbanking(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT)
BEGIN
  DELETE t FROM Item_netbanking t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
  DELETE t FROM Netbanking t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
END$$

DROP PROCEDURE IF EXISTS pi_netbanking_item_netbanking$$
CREATE PROCEDURE pi_netbanking_item_netbanking(IN sq_netbanking INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_itempagamento VARCHAR(255),
  IN tp_status VARCHAR(255), IN cd_bancodestino VARCHAR(255), IN cd_agenciadestino VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_rp INT,
  IN nu_liqrp INT, IN sg_uf VARCHAR(20), IN sq_contasapagar INT, IN dt_anocontasapagar VARCHAR(20), IN dt_anocontasapagaranterior VARCHAR(20),
  IN vl_desconto DECIMAL(18,2), IN nu_cnpjretencao VARCHAR(30), IN fl_autorizadosolicitacao TINYINT(1), IN sq_liquidacao INT,
  IN nu_contacorrentedestino VARCHAR(255), IN dt_anorp VARCHAR(20), IN cd_contaretencao VARCHAR(255), IN cd_fonteretencao VARCHAR(255),
  IN vl_pagamento DECIMAL(18,2), IN sq_contasapagaranterior INT, IN fl_compensado TINYINT(1), IN fl_transferir TINYINT(1),
  IN vl_juros DECIMAL(18,6), IN nu_tipooperacao VARCHAR(255))
BEGIN
  DECLARE sq INT;
  SELECT IFNULL(MAX(t.sq_itemnetbanking), 0) + 1 INTO sq FROM Item_netbanking t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
  INSERT INTO Item_netbanking (sq_netbanking, nu_cnpj, dt_ano, tp_itempagamento, tp_status, cd_bancodestino, cd_agenciadestino, tp_restosapagar,
    nu_rp, nu_liqrp, sg_uf, sq_contasapagar, dt_anocontasapagar, dt_anocontasapagaranterior, vl_desconto, nu_cnpjretencao,
    fl_autorizadosolicitacao, sq_liquidacao, nu_contacorrentedestino, dt_anorp, cd_contaretencao, cd_fonteretencao, vl_pagamento,
    sq_contasapagaranterior, fl_compensado, fl_transferir, vl_juros, nu_tipooperacao, sq_itemnetbanking)
  VALUES (sq_netbanking, nu_cnpj, dt_ano, tp_itempagamento, IFNULL(tp_status, '1'), cd_bancodestino, cd_agenciadestino, NULLIF(tp_restosapagar, ''),
    nu_rp, nu_liqrp, sg_uf, sq_contasapagar, NULLIF(dt_anocontasapagar, ''), NULLIF(dt_anocontasapagaranterior, ''), vl_desconto, NULLIF(nu_cnpjretencao, ''),
    fl_autorizadosolicitacao, sq_liquidacao, nu_contacorrentedestino, NULLIF(dt_anorp, ''), NULLIF(cd_contaretencao, ''), NULLIF(cd_fonteretencao, ''),
    vl_pagamento, sq_contasapagaranterior, fl_compensado, IFNULL(fl_transferir, 1), vl_juros, NULLIF(nu_tipooperacao, ''), sq);
END$$

DROP PROCEDURE IF EXISTS pa_netbanking_item_netbanking$$
CREATE PROCEDURE pa_netbanking_item_netbanking(IN tp_itempagamento VARCHAR(255), IN tp_status VARCHAR(255), IN cd_bancodestino VARCHAR(255),
  IN cd_agenciadestino VARCHAR(255), IN tp_restosapagar VARCHAR(255), IN nu_rp INT, IN nu_liqrp INT, IN sg_uf VARCHAR(20), IN sq_contasapagar INT,
  IN dt_anocontasapagar VARCHAR(20), IN dt_anocontasapagaranterior VARCHAR(20), IN vl_desconto DECIMAL(18,2), IN nu_cnpjretencao VARCHAR(30),
  IN fl_autorizadosolicitacao TINYINT(1), IN sq_netbanking INT, IN sq_liquidacao INT, IN nu_contacorrentedestino VARCHAR(255), IN dt_anorp VARCHAR(20),
  IN cd_contaretencao VARCHAR(255), IN cd_fonteretencao VARCHAR(255), IN vl_pagamento DECIMAL(18,2), IN sq_contasapagaranterior INT,
  IN fl_compensado TINYINT(1), IN fl_transferir TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_itemnetbanking INT,
  IN vl_juros DECIMAL(18,6), IN nu_tipooperacao VARCHAR(255))
BEGIN
  UPDATE Item_netbanking t SET t.tp_itempagamento = tp_itempagamento, t.tp_status = tp_status, t.cd_bancodestino = cd_bancodestino,
    t.cd_agenciadestino = cd_agenciadestino, t.tp_restosapagar = NULLIF(tp_restosapagar, ''), t.nu_rp = nu_rp, t.nu_liqrp = nu_liqrp, t.sg_uf = sg_uf,
    t.sq_contasapagar = sq_contasapagar, t.dt_anocontasapagar = NULLIF(dt_anocontasapagar, ''),
    t.dt_anocontasapagaranterior = NULLIF(dt_anocontasapagaranterior, ''), t.vl_desconto = vl_desconto, t.nu_cnpjretencao = NULLIF(nu_cnpjretencao, ''),
    t.fl_autorizadosolicitacao = fl_autorizadosolicitacao, t.sq_liquidacao = sq_liquidacao, t.nu_contacorrentedestino = nu_contacorrentedestino,
    t.dt_anorp = NULLIF(dt_anorp, ''), t.cd_contaretencao = NULLIF(cd_contaretencao, ''), t.cd_fonteretencao = NULLIF(cd_fonteretencao, ''),
    t.vl_pagamento = vl_pagamento, t.sq_contasapagaranterior = sq_contasapagaranterior, t.fl_compensado = fl_compensado,
    t.fl_transferir = fl_transferir, t.vl_juros = vl_juros, t.nu_tipooperacao = NULLIF(nu_tipooperacao, '')
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemnetbanking;
END$$

DROP PROCEDURE IF EXISTS pe_netbanking_item_netbanking$$
CREATE PROCEDURE pe_netbanking_item_netbanking(IN sq_netbanking INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_itemnetbanking INT)
BEGIN
  DELETE t FROM Item_netbanking t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemnetbanking;
END$$

-- Ordens bancárias do exercício (a consulta de frmNetBanking), com a conta pagadora, o total e a situação.
DROP PROCEDURE IF EXISTS pd_ConsNetbanking$$
CREATE PROCEDURE pd_ConsNetbanking(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT x.* FROM (
    SELECT n.nu_cnpj, n.dt_ano, n.sq_netbanking AS sq_netBanking, n.dt_emissao, n.dt_compensacao, n.cd_banco, n.cd_agencia,
           n.nu_contacorrente AS nu_contaCorrente, c.nm_conta, n.ds_netbanking AS ds_netBanking, IFNULL(n.fl_remessa, 0) AS fl_remessa, n.dt_envio,
           IFNULL(n.fl_bloqueiosolicitacao, 0) AS fl_bloqueioSolicitacao, n.nu_solicitacao,
           (SELECT IFNULL(SUM(i.vl_pagamento), 0) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano
               AND i.sq_netbanking = n.sq_netbanking AND IFNULL(i.tp_status, '1') <> '3') AS vl_netbanking,
           CASE WHEN EXISTS (SELECT 1 FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano
                               AND i.sq_netbanking = n.sq_netbanking AND i.tp_status = '2') THEN 'Processada'
                WHEN IFNULL(n.fl_remessa, 0) = 1 THEN 'Remessa enviada' ELSE 'Aberta' END AS ds_situacao
      FROM Netbanking n
      LEFT JOIN Conta_corrente c ON c.nu_cnpj = n.nu_cnpj AND c.cd_banco = n.cd_banco AND c.cd_agencia = n.cd_agencia
           AND c.nu_contacorrente = n.nu_contacorrente
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano) x
   WHERE busca IS NULL OR busca = '' OR CONCAT_WS(' ', x.sq_netBanking, DATE_FORMAT(x.dt_emissao, '%d/%m/%Y'), x.nu_contaCorrente, x.nm_conta,
         x.ds_netBanking, x.ds_situacao) LIKE CONCAT('%', busca, '%')
   ORDER BY x.sq_netBanking;
END$$

-- Itens da ordem bancária com o credor (do empenho da liquidação, ou da conta a pagar), o empenho, a liquidação e a
-- conta de retenção, na forma da grade da tela.
DROP PROCEDURE IF EXISTS pd_ConsNetbanking_Item_netbanking$$
CREATE PROCEDURE pd_ConsNetbanking_Item_netbanking(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_netbanking, i.sq_itemnetbanking, i.tp_itempagamento AS tp_itemPagamento, IFNULL(i.tp_status, '1') AS tp_status,
         i.cd_bancodestino AS cd_bancoDestino, i.cd_agenciadestino AS cd_agenciaDestino, i.nu_tipooperacao, i.nu_contacorrentedestino AS nu_contaCorrenteDestino,
         i.tp_restosapagar AS tp_restosApagar, i.nu_rp, i.nu_liqrp AS nu_liqRp, i.dt_anorp AS dt_anoRP, i.sg_uf, i.sq_contasapagar AS sq_contasApagar,
         i.dt_anocontasapagar AS dt_anoContasApagar, i.sq_contasapagaranterior AS sq_contasApagarAnterior,
         i.dt_anocontasapagaranterior AS dt_anoContasApagarAnterior, i.vl_desconto, i.vl_juros, i.nu_cnpjretencao AS nu_cnpjRetencao,
         i.fl_autorizadosolicitacao AS fl_autorizadoSolicitacao, i.sq_liquidacao, i.cd_contaretencao AS cd_contaRetencao,
         i.cd_fonteretencao AS cd_fonteRetencao, i.vl_pagamento, i.vl_pagamento - IFNULL(i.vl_desconto, 0) AS vl_atual, i.fl_compensado, i.fl_transferir,
         CAST(IFNULL(e.nu_empenho, i.nu_rp) AS CHAR) AS nu_empenho, COALESCE(l.nu_processo, CAST(i.nu_liqrp AS CHAR), CAST(i.sq_contasapagar AS CHAR)) AS nu_processo,
         l.dt_liquidacao, COALESCE(e.nu_cnpjcpffornecredor, '') AS nu_cnpjCpfForneCredor,
         COALESCE(f.nm_fornecredor, cc.nm_contacontabil, '') AS nm_forneCredor
    FROM Item_netbanking i
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_liquidacao = i.sq_liquidacao
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = i.nu_cnpj AND cc.dt_ano = i.dt_ano AND cc.cd_contacontabil = i.cd_contaretencao
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_netbanking = sq_netbanking
   ORDER BY i.sq_itemnetbanking;
END$$

-- Marca a remessa da ordem bancária como gerada (fl_status 1, com a data de envio) ou não.
DROP PROCEDURE IF EXISTS pd_Netbanking_AlterarStatusRemessa$$
CREATE PROCEDURE pd_Netbanking_AlterarStatusRemessa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT, IN fl_status TINYINT(1))
BEGIN
  UPDATE Netbanking t SET t.fl_remessa = fl_status, t.dt_envio = IF(fl_status = 1, NOW(), NULL)
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
END$$

DROP FUNCTION IF EXISTS pd_Netbanking_RemessaGerada$$
CREATE FUNCTION pd_Netbanking_RemessaGerada(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_netbanking INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT IFNULL(t.fl_remessa, 0) FROM Netbanking t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking), 0);
END$$

-- Arquivo de remessa (registro NTO), uma linha por registro, de 150 posições:
--   cabeçalho  1 '0' | 2-4 'NTO' | 5-18 CNPJ da UG | 19-23 ordem bancária | 24-31 emissão ddmmaaaa | 32-34 banco | 35-39 agência |
--              40-51 conta pagadora | 52-71 convênio
--   detalhe    1 '1' | 2-6 item | 7-9 banco | 10-14 agência | 15-26 conta do favorecido | 27-40 CPF/CNPJ | 41-70 nome |
--              71-85 valor em centavos | 86-88 tipo do item | 89-98 documento (liquidação)
--              (o retorno do banco devolve o detalhe com 99-100 ocorrência, '00' pago, e 101-108 data do pagamento ddmmaaaa)
--   trailer    1 '9' | 2-7 quantidade de detalhes | 8-24 total em centavos
-- Vão os itens não cancelados marcados para transferir.
DROP PROCEDURE IF EXISTS pd_Netbanking_Remessa$$
CREATE PROCEDURE pd_Netbanking_Remessa(IN nucnpj VARCHAR(20), IN dtano VARCHAR(20), IN sqnetbanking VARCHAR(20))
BEGIN
  SELECT r.registro FROM (
    SELECT 0 AS ordem, 0 AS item, RPAD(CONCAT('0NTO', LPAD(LEFT(REGEXP_REPLACE(n.nu_cnpj, '[^0-9]', ''), 14), 14, '0'), LPAD(n.sq_netbanking, 5, '0'),
             DATE_FORMAT(n.dt_emissao, '%d%m%Y'), LPAD(LEFT(IFNULL(n.cd_banco, ''), 3), 3, '0'), LPAD(LEFT(IFNULL(n.cd_agencia, ''), 5), 5, '0'),
             LPAD(LEFT(REGEXP_REPLACE(IFNULL(n.nu_contacorrente, ''), '[^0-9A-Za-z]', ''), 12), 12, '0'), RPAD(LEFT(IFNULL(c.nu_convenio, ''), 20), 20, ' ')), 150, ' ') AS registro
      FROM Netbanking n
      LEFT JOIN Conta_corrente c ON c.nu_cnpj = n.nu_cnpj AND c.cd_banco = n.cd_banco AND c.cd_agencia = n.cd_agencia AND c.nu_contacorrente = n.nu_contacorrente
     WHERE n.nu_cnpj = nucnpj AND n.dt_ano = dtano AND n.sq_netbanking = sqnetbanking
    UNION ALL
    SELECT 1, i.sq_itemnetbanking, RPAD(CONCAT('1', LPAD(i.sq_itemnetbanking, 5, '0'), LPAD(LEFT(IFNULL(i.cd_bancodestino, ''), 3), 3, '0'),
             LPAD(LEFT(IFNULL(i.cd_agenciadestino, ''), 5), 5, '0'), LPAD(LEFT(REGEXP_REPLACE(IFNULL(i.nu_contacorrentedestino, ''), '[^0-9A-Za-z]', ''), 12), 12, '0'),
             LPAD(LEFT(REGEXP_REPLACE(COALESCE(e.nu_cnpjcpffornecredor, i.nu_cnpjretencao, ''), '[^0-9]', ''), 14), 14, '0'),
             RPAD(LEFT(UPPER(COALESCE(f.nm_fornecredor, cc.nm_contacontabil, '')), 30), 30, ' '),
             LPAD(ROUND((i.vl_pagamento - IFNULL(i.vl_desconto, 0)) * 100), 15, '0'), RPAD(LEFT(IFNULL(i.tp_itempagamento, ''), 3), 3, ' '),
             RPAD(LEFT(COALESCE(l.nu_processo, CAST(i.nu_liqrp AS CHAR), CAST(i.sq_contasapagar AS CHAR), ''), 10), 10, ' ')), 150, ' ')
      FROM Item_netbanking i
      LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_liquidacao = i.sq_liquidacao
      LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
      LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = i.nu_cnpj AND cc.dt_ano = i.dt_ano AND cc.cd_contacontabil = i.cd_contaretencao
     WHERE i.nu_cnpj = nucnpj AND i.dt_ano = dtano AND i.sq_netbanking = sqnetbanking AND IFNULL(i.tp_status, '1') <> '3' AND IFNULL(i.fl_transferir, 1) = 1
    UNION ALL
    SELECT 9, 0, RPAD(CONCAT('9', LPAD(COUNT(*), 6, '0'), LPAD(IFNULL(ROUND(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)) * 100), 0), 17, '0')), 150, ' ')
      FROM Item_netbanking i
     WHERE i.nu_cnpj = nucnpj AND i.dt_ano = dtano AND i.sq_netbanking = sqnetbanking AND IFNULL(i.tp_status, '1') <> '3' AND IFNULL(i.fl_transferir, 1) = 1) r
   ORDER BY r.ordem, r.item;
END$$

-- Processa um item compensado: o item da liquidação (LIQ) vira a nota de pagamento dela (o valor do item, pago pela
-- conta da ordem bancária na data de compensação, documento 02 Ordem Bancária); sem saldo a pagar, a mensagem que
-- Netbanking.ProcessarItens lê. O item fica no status dado (2, processado) e compensado.
DROP PROCEDURE IF EXISTS pd_NetBankingProcessarItem$$
CREATE PROCEDURE pd_NetBankingProcessarItem(IN sq_netbanking INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_compensacao DATETIME,
  IN sq_itemNetBanking INT, IN tp_status VARCHAR(20))
BEGIN
  DECLARE v_tipo VARCHAR(20);
  DECLARE v_liq INT;
  DECLARE v_valor DECIMAL(18,2);
  DECLARE v_saldo DECIMAL(18,2);
  DECLARE v_emp INT;
  DECLARE v_nuemp VARCHAR(20);
  DECLARE v_proc VARCHAR(60);
  DECLARE v_nota INT;
  DECLARE v_banco VARCHAR(60);
  DECLARE v_agencia VARCHAR(60);
  DECLARE v_conta VARCHAR(60);
  DECLARE v_msg VARCHAR(255);
  DECLARE v_data DATETIME;
  DECLARE v_bancodestino, v_agenciadestino, v_operacao, v_contadestino VARCHAR(60);

  SELECT i.tp_itempagamento, i.sq_liquidacao, i.vl_pagamento - IFNULL(i.vl_desconto, 0), n.cd_banco, n.cd_agencia, n.nu_contacorrente,
         IFNULL(dt_compensacao, n.dt_emissao), i.cd_bancodestino, i.cd_agenciadestino, i.nu_tipooperacao, i.nu_contacorrentedestino
    INTO v_tipo, v_liq, v_valor, v_banco, v_agencia, v_conta, v_data, v_bancodestino, v_agenciadestino, v_operacao, v_contadestino
    FROM Item_netbanking i
    JOIN Netbanking n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_netbanking = i.sq_netbanking
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_netbanking = sq_netbanking AND i.sq_itemnetbanking = sq_itemNetBanking;

  IF v_tipo = 'LIQ' AND v_liq IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Nota_pagamento np WHERE np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano
       AND np.sq_netbanking = sq_netbanking AND np.sq_itemnetbanking = sq_itemNetBanking) THEN
    SELECT l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao), l.sq_empenho, l.nu_processo, CAST(e.nu_empenho AS CHAR)
      INTO v_saldo, v_emp, v_proc, v_nuemp
      FROM Liquidacao_empenho l
      JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = v_liq;
    IF IFNULL(v_saldo, 0) < v_valor THEN
      SET v_msg = CONCAT('Não existe Saldo a Pagar para a Liquidação: ', IFNULL(v_proc, v_liq), ', do Empenho: ', IFNULL(v_nuemp, ''), '.');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    CALL pd_InsNotaPagamento(v_nota, nu_cnpj, dt_ano, CAST(ix_ultimoDocumento(nu_cnpj, dt_ano) + 1 AS CHAR), v_data,
      CONCAT('Pagamento pela Ordem Bancária ', sq_netbanking), v_emp, DATE_FORMAT(v_data, '%Y%m'), NULL, NULL, NULL, NULL, 'PAG',
      v_bancodestino, v_agenciadestino, IFNULL(NULLIF(v_operacao, ''), '000'), v_contadestino, sq_netbanking, sq_itemNetBanking, NULL);
    INSERT INTO Pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq) VALUES (nu_cnpj, dt_ano, v_nota, v_liq, v_valor);
    -- os eventos do pagamento, na proporção dos eventos da liquidação (como a tela da nota de pagamento os grava)
    INSERT INTO Item_pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, vl_pagoliq)
    SELECT ev.nu_cnpj, ev.dt_ano, v_nota, ev.sq_liquidacao, ev.cd_eventopcasp, ev.cd_contadebitada, ev.cd_contacreditada, ev.cd_subeventopcasp,
           ROUND(v_valor * SUM(ev.vl_evento) / MAX(l.vl_liquidacao), 2)
      FROM Evento_liquidacao ev
      JOIN Liquidacao_empenho l ON l.nu_cnpj = ev.nu_cnpj AND l.dt_ano = ev.dt_ano AND l.sq_liquidacao = ev.sq_liquidacao
     WHERE ev.nu_cnpj = nu_cnpj AND ev.dt_ano = dt_ano AND ev.sq_liquidacao = v_liq AND ev.cd_eventopcasp IS NOT NULL
       AND ev.cd_subeventopcasp IS NOT NULL AND ev.cd_contadebitada IS NOT NULL AND ev.cd_contacreditada IS NOT NULL
     GROUP BY ev.nu_cnpj, ev.dt_ano, ev.sq_liquidacao, ev.cd_eventopcasp, ev.cd_contadebitada, ev.cd_contacreditada, ev.cd_subeventopcasp;
    INSERT INTO Item_nota_pagamento (nu_cnpj, dt_ano, sq_notapag, tp_docpagamento, nu_documento, cd_banco, cd_agencia, nu_contacorrente,
      vl_documento, vl_retido, vl_retidoativo, sq_itemnotapag)
    VALUES (nu_cnpj, dt_ano, v_nota, '02', CAST(sq_netbanking AS CHAR), v_banco, v_agencia, v_conta, v_valor, 0, 0, 1);
  END IF;

  UPDATE Item_netbanking t SET t.tp_status = IFNULL(tp_status, '2'), t.fl_compensado = 1, t.fl_transferir = 1
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemNetBanking;
  UPDATE Netbanking t SET t.dt_compensacao = v_data
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking;
END$$

-- Desfaz o processamento do item: exclui a nota de pagamento que ele gerou e o devolve a pendente.
DROP PROCEDURE IF EXISTS pd_NetBankingDesfazerItem$$
CREATE PROCEDURE pd_NetBankingDesfazerItem(IN sq_netbanking INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_itemNetBanking INT)
BEGIN
  DECLARE v_nota INT;
  SELECT MAX(np.sq_notapag) INTO v_nota FROM Nota_pagamento np
   WHERE np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano AND np.sq_netbanking = sq_netbanking AND np.sq_itemnetbanking = sq_itemNetBanking;
  IF v_nota IS NOT NULL THEN
    CALL pd_Contabilidade_ExcluirNotapagamento(nu_cnpj, dt_ano, v_nota, NULL, NULL, NULL);
  END IF;
  UPDATE Item_netbanking t SET t.tp_status = '1'
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemNetBanking
     AND IFNULL(t.tp_status, '1') <> '3';
  UPDATE Netbanking t SET t.dt_compensacao = NULL
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking
     AND NOT EXISTS (SELECT 1 FROM Item_netbanking i WHERE i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.sq_netbanking = t.sq_netbanking AND i.tp_status = '2');
END$$

-- Cancela o item (status 3): ele sai da remessa e do total.
DROP PROCEDURE IF EXISTS pd_NetBankingCancelarItem$$
CREATE PROCEDURE pd_NetBankingCancelarItem(IN sq_netbanking INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_itemNetBanking INT, IN tp_status VARCHAR(20))
BEGIN
  UPDATE Item_netbanking t SET t.tp_status = IFNULL(tp_status, '3')
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemNetBanking;
END$$

-- Marca ou desmarca o item como compensado (marcado, também vai para a transferência).
DROP PROCEDURE IF EXISTS pd_Netbanking_MarcarItemCompensado$$
CREATE PROCEDURE pd_Netbanking_MarcarItemCompensado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT, IN sq_itemnetbanking INT)
BEGIN
  UPDATE Item_netbanking t SET t.fl_compensado = IF(IFNULL(t.fl_compensado, 0) = 1, 0, 1),
         t.fl_transferir = IF(IFNULL(t.fl_compensado, 0) = 1, t.fl_transferir, 1)
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemnetbanking;
END$$

-- Marca ou desmarca o item para transferir (desmarcado, deixa de estar compensado).
DROP PROCEDURE IF EXISTS pd_Netbanking_MarcarItemTransferir$$
CREATE PROCEDURE pd_Netbanking_MarcarItemTransferir(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT, IN sq_itemnetbanking INT)
BEGIN
  UPDATE Item_netbanking t SET t.fl_compensado = IF(IFNULL(t.fl_transferir, 1) = 1, 0, t.fl_compensado),
         t.fl_transferir = IF(IFNULL(t.fl_transferir, 1) = 1, 0, 1)
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_netbanking = sq_netbanking AND t.sq_itemnetbanking = sq_itemnetbanking;
END$$

-- Remessas enviadas no exercício: a ordem bancária, a conta pagadora, o envio, os itens, o total e o que já foi pago.
DROP PROCEDURE IF EXISTS pd_Netbanking_ConsRemessasEnviadas$$
CREATE PROCEDURE pd_Netbanking_ConsRemessasEnviadas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT n.sq_netbanking AS sq_netBanking, n.dt_emissao, n.dt_envio, n.dt_compensacao, n.cd_banco, n.cd_agencia, n.nu_contacorrente AS nu_contaCorrente,
         c.nm_conta, n.ds_netbanking AS ds_netBanking,
         (SELECT COUNT(*) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking
             AND IFNULL(i.tp_status, '1') <> '3') AS qt_itens,
         (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano
             AND i.sq_netbanking = n.sq_netbanking AND IFNULL(i.tp_status, '1') <> '3') AS vl_netbanking,
         (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano
             AND i.sq_netbanking = n.sq_netbanking AND i.tp_status = '2') AS vl_processado
    FROM Netbanking n
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = n.nu_cnpj AND c.cd_banco = n.cd_banco AND c.cd_agencia = n.cd_agencia AND c.nu_contacorrente = n.nu_contacorrente
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND IFNULL(n.fl_remessa, 0) = 1
   ORDER BY n.dt_envio DESC, n.sq_netbanking DESC;
END$$

-- Retenções das liquidações do exercício ainda não levadas a uma ordem bancária (item RET não cancelado), com a conta
-- bancária de recolhimento da conta de retenção (a lista Retenções de frmNetBanking).
DROP PROCEDURE IF EXISTS pd_ConsRetencaoApagar$$
CREATE PROCEDURE pd_ConsRetencaoApagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fontesRecurso VARCHAR(4000))
BEGIN
  SELECT CAST(NULL AS CHAR) AS dt_anoRp, CAST(e.nu_empenho AS CHAR) AS nu_empenho, l.nu_processo, r.cd_contacontabil AS cd_contaContabil,
         c.nm_contacontabil AS nm_contaContabil, r.sq_liquidacao, CAST(NULL AS SIGNED) AS sq_contasApagar, c.nu_cnpjretencao AS nu_cnpjRetencao,
         e.cd_fonterecurso AS cd_fonteRecurso, l.dt_liquidacao, c.cd_bancoretencao AS cd_bancoRetencao, c.cd_agenciaretencao AS cd_agenciaRetencao,
         c.nu_contacorrenteretencao AS nu_contaCorrenteRetencao, f.nm_fornecredor AS nm_forneCredor, r.vl_retencao AS vl_aPagar,
         CAST(NULL AS CHAR) AS tp_restosApagar, r.dt_ano
    FROM Retencao_liquidacao r
    JOIN Liquidacao_empenho l ON l.nu_cnpj = r.nu_cnpj AND l.dt_ano = r.dt_ano AND l.sq_liquidacao = r.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND IFNULL(r.vl_retencao, 0) > 0
     AND (fontesRecurso IS NULL OR fontesRecurso = '' OR FIND_IN_SET(e.cd_fonterecurso, REPLACE(fontesRecurso, ';', ',')) > 0)
     AND NOT EXISTS (SELECT 1 FROM Item_netbanking i WHERE i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.tp_itempagamento = 'RET'
                       AND i.sq_liquidacao = r.sq_liquidacao AND i.cd_contaretencao = r.cd_contacontabil AND IFNULL(i.tp_status, '1') <> '3')
   ORDER BY e.nu_empenho, l.nu_processo;
END$$

DELIMITER ;

