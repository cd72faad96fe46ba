-- Prestação de contas (frmCadPrestacaoContas, regra PrestacaoContas): o pagamento de um empenho de suprimento ou
-- adiantamento com os comprovantes do que se gastou (Item_prestacao_contas) e a devolução do saldo à conta.

DELIMITER $$

-- O pagamento (nota de pagamento com as liquidações pagas) como a lista e a consulta o mostram: o empenho, a
-- liquidação, a dotação, a categoria, o credor e o valor pago.
DROP PROCEDURE IF EXISTS pd_ListPagamentoPrestacaoContas$$
CREATE PROCEDURE pd_ListPagamentoPrestacaoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_unidGestora VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT n.nu_processo, DATE_FORMAT(n.dt_pagamento, '%d/%m/%Y') AS dt_pagamento, n.sq_notapag AS sq_notaPag,
         MIN(l.sq_liquidacao) AS sq_liquidacao, DATE_FORMAT(MIN(l.dt_liquidacao), '%d/%m/%Y') AS dt_liquidacao,
         e.nu_empenho, DATE_FORMAT(e.dt_emissao, '%d/%m/%Y') AS dt_empenho,
         CONCAT_WS('.', e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, c.nm_categoria AS nm_categoriaEmp,
         f.nm_fornecredor AS nm_forneCredorEmp, SUM(pl.vl_pagoliq) AS vl_PagoLiq,
         MIN(l.sq_contasapagar) AS nu_contasAPagar, MIN(l.dt_anocontasapagar) AS dt_anoContasAPagar
    FROM Nota_pagamento n
    JOIN Pagamento_liquidacao pl ON pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag
    JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
    JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Categoria_empenho c ON c.cd_categoria = e.cd_categoria
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano
     AND NOT EXISTS (SELECT 1 FROM Prestacao_contas p WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', n.nu_processo, e.nu_empenho, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
   GROUP BY n.sq_notapag
   ORDER BY n.dt_pagamento, n.nu_processo;
END$$

-- As prestações gravadas com o pagamento, o valor comprovado (vl_utilizado), a devolução e a conta dela.
DROP PROCEDURE IF EXISTS pd_consPrestacaoContas$$
CREATE PROCEDURE pd_consPrestacaoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_prestacaocontas, p.dt_prestacao, p.sq_notapag AS sq_notaPag, n.nu_processo, n.dt_pagamento,
         MIN(l.sq_liquidacao) AS sq_liquidacao, MIN(l.dt_liquidacao) AS dt_liquidacao, e.nu_empenho, e.dt_emissao AS dt_empenho,
         CONCAT_WS('.', e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, c.nm_categoria AS nm_categoriaEmp,
         c.nm_categoria AS tp_pag, f.nm_fornecredor AS nm_forneCredorEmp, f.nm_fornecredor AS nm_forneCredor,
         (SELECT SUM(x.vl_pagoliq) FROM Pagamento_liquidacao x WHERE x.nu_cnpj = n.nu_cnpj AND x.dt_ano = n.dt_ano AND x.sq_notapag = n.sq_notapag) AS vl_pagoLiq,
         (SELECT IFNULL(SUM(i.vl_documento), 0) FROM Item_prestacao_contas i WHERE i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_prestacaocontas = p.sq_prestacaocontas) AS vl_utilizado,
         IFNULL(p.vl_devolucao, 0) AS vl_devolvido, p.vl_devolucao, p.dt_devolucao, p.cd_banco, p.cd_agencia, p.nu_contacorrente,
         p.nu_documento, p.ds_observacao, cc.nm_conta, b.nm_banco, a.nm_agencia
    FROM Prestacao_contas p
    LEFT JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj AND n.dt_ano = p.dt_anopagamento AND n.sq_notapag = p.sq_notapag
    LEFT JOIN Pagamento_liquidacao pl ON pl.nu_cnpj = n.nu_cnpj AND pl.dt_ano = n.dt_ano AND pl.sq_notapag = n.sq_notapag
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Categoria_empenho c ON c.cd_categoria = e.cd_categoria
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Conta_corrente cc ON cc.nu_cnpj = p.nu_cnpj AND cc.cd_banco = p.cd_banco AND cc.cd_agencia = p.cd_agencia AND cc.nu_contacorrente = p.nu_contacorrente
    LEFT JOIN Banco b ON b.cd_banco = p.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = p.nu_cnpj AND a.cd_banco = p.cd_banco AND a.cd_agencia = p.cd_agencia
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', n.nu_processo, e.nu_empenho, f.nm_fornecredor, p.nu_documento) LIKE CONCAT('%', busca, '%'))
   GROUP BY p.sq_prestacaocontas
   ORDER BY p.dt_prestacao, p.sq_prestacaocontas;
END$$

-- Os comprovantes de uma prestação, com o nome do credor e do tipo de documento (as colunas da grade da tela).
DROP PROCEDURE IF EXISTS pd_consItemPrestacao$$
CREATE PROCEDURE pd_consItemPrestacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_prestacaocontas, i.sq_itemprestacao, i.nu_cnpjcpffornecredor, f.nm_fornecredor AS nm_forneCredor,
         i.tp_docpagamento, t.nm_tipodocpagamento AS nm_tipoDocPagamento, i.nu_documento, i.vl_documento, i.ds_documento,
         i.dt_documento, i.dt_pagamento, i.ds_docpagamento, i.nu_docpagamento, i.cd_eventopcasp, i.cd_contadebitada,
         i.cd_contacreditada, i.cd_subeventopcasp, CAST(NULL AS CHAR) AS nu_processo, CAST(NULL AS SIGNED) AS sq_notaPag
    FROM Item_prestacao_contas i
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = i.nu_cnpj AND f.nu_cnpjcpffornecredor = i.nu_cnpjcpffornecredor
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_prestacaocontas = sq_prestacaocontas
   ORDER BY i.sq_itemprestacao;
END$$

DROP PROCEDURE IF EXISTS pi_Prestacao_contas$$
CREATE PROCEDURE pi_Prestacao_contas(OUT sq_prestacaocontas INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notapag INT,
  IN dt_anopagamento VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN sq_notapagamento INT, IN dt_prestacao DATETIME,
  IN dt_devolucao DATETIME, IN vl_devolucao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255),
  IN nu_documento VARCHAR(255), IN ds_observacao TEXT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN tp_situacao VARCHAR(255),
  IN nu_cpfaprovacao VARCHAR(30), IN dt_aprovacao DATETIME, IN ds_justificativa TEXT)
BEGIN
  SELECT IFNULL(MAX(p.sq_prestacaocontas), 0) + 1 INTO sq_prestacaocontas FROM Prestacao_contas p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  INSERT INTO Prestacao_contas (sq_prestacaocontas, nu_cnpj, dt_ano, sq_notapag, dt_anopagamento, dt_anocontasapagar, sq_contasapagar,
         sq_notapagamento, dt_prestacao, dt_devolucao, vl_devolucao, cd_banco, cd_agencia, nu_contacorrente, nu_documento, ds_observacao,
         cd_eventopcasp, cd_subeventopcasp, tp_situacao, nu_cpfaprovacao, dt_aprovacao, ds_justificativa)
  VALUES (sq_prestacaocontas, nu_cnpj, dt_ano, sq_notapag, dt_anopagamento, dt_anocontasapagar, sq_contasapagar, sq_notapagamento,
         dt_prestacao, dt_devolucao, vl_devolucao, cd_banco, cd_agencia, nu_contacorrente, nu_documento, ds_observacao, cd_eventopcasp,
         cd_subeventopcasp, tp_situacao, nu_cpfaprovacao, dt_aprovacao, ds_justificativa);
END$$

DROP PROCEDURE IF EXISTS pa_Prestacao_contas$$
CREATE PROCEDURE pa_Prestacao_contas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT, IN sq_notapag INT,
  IN dt_anopagamento VARCHAR(20), IN dt_anocontasapagar VARCHAR(20), IN sq_contasapagar INT, IN sq_notapagamento INT, IN dt_prestacao DATETIME,
  IN dt_devolucao DATETIME, IN vl_devolucao DECIMAL(18,2), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contacorrente VARCHAR(255),
  IN nu_documento VARCHAR(255), IN ds_observacao TEXT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN tp_situacao VARCHAR(255),
  IN nu_cpfaprovacao VARCHAR(30), IN dt_aprovacao DATETIME, IN ds_justificativa TEXT)
BEGIN
  UPDATE Prestacao_contas p
     SET p.sq_notapag = sq_notapag, p.dt_anopagamento = dt_anopagamento, p.dt_anocontasapagar = dt_anocontasapagar,
         p.sq_contasapagar = sq_contasapagar, p.sq_notapagamento = sq_notapagamento, p.dt_prestacao = dt_prestacao,
         p.dt_devolucao = dt_devolucao, p.vl_devolucao = vl_devolucao, p.cd_banco = cd_banco, p.cd_agencia = cd_agencia,
         p.nu_contacorrente = nu_contacorrente, p.nu_documento = nu_documento, p.ds_observacao = ds_observacao,
         p.cd_eventopcasp = cd_eventopcasp, p.cd_subeventopcasp = cd_subeventopcasp, p.tp_situacao = tp_situacao,
         p.nu_cpfaprovacao = nu_cpfaprovacao, p.dt_aprovacao = dt_aprovacao, p.ds_justificativa = ds_justificativa
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_prestacaocontas = sq_prestacaocontas;
END$$

-- A prestação sai com os seus comprovantes.
DROP PROCEDURE IF EXISTS pe_Prestacao_contas$$
CREATE PROCEDURE pe_Prestacao_contas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT)
BEGIN
  DELETE i FROM Item_prestacao_contas i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_prestacaocontas = sq_prestacaocontas;
  DELETE p FROM Prestacao_contas p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_prestacaocontas = sq_prestacaocontas;
END$$

DROP PROCEDURE IF EXISTS pi_prestacao_contas_item_prestacao_contas$$
CREATE PROCEDURE pi_prestacao_contas_item_prestacao_contas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT,
  IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_documento DATETIME, IN tp_docpagamento VARCHAR(255), IN nu_documento VARCHAR(255),
  IN vl_documento DECIMAL(18,2), IN ds_documento TEXT, IN dt_pagamento DATETIME, IN ds_docpagamento TEXT, IN nu_docpagamento VARCHAR(255),
  IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp INT)
BEGIN
  DECLARE v_item INT;
  SELECT IFNULL(MAX(i.sq_itemprestacao), 0) + 1 INTO v_item FROM Item_prestacao_contas i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_prestacaocontas = sq_prestacaocontas;
  INSERT INTO Item_prestacao_contas (nu_cnpj, dt_ano, sq_prestacaocontas, sq_itemprestacao, nu_cnpjcpffornecredor, dt_documento,
         tp_docpagamento, nu_documento, vl_documento, ds_documento, dt_pagamento, ds_docpagamento, nu_docpagamento, cd_eventopcasp,
         cd_contadebitada, cd_contacreditada, cd_subeventopcasp)
  VALUES (nu_cnpj, dt_ano, sq_prestacaocontas, v_item, nu_cnpjcpffornecredor, dt_documento, tp_docpagamento, nu_documento, vl_documento,
         ds_documento, dt_pagamento, ds_docpagamento, nu_docpagamento, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp);
END$$

DROP PROCEDURE IF EXISTS pa_prestacao_contas_item_prestacao_contas$$
CREATE PROCEDURE pa_prestacao_contas_item_prestacao_contas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT,
  IN sq_itemprestacao INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN dt_documento DATETIME, IN tp_docpagamento VARCHAR(255),
  IN nu_documento VARCHAR(255), IN vl_documento DECIMAL(18,2), IN ds_documento TEXT, IN dt_pagamento DATETIME, IN ds_docpagamento TEXT,
  IN nu_docpagamento VARCHAR(255), IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp INT)
BEGIN
  UPDATE Item_prestacao_contas i
     SET i.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, i.dt_documento = dt_documento, i.tp_docpagamento = tp_docpagamento,
         i.nu_documento = nu_documento, i.vl_documento = vl_documento, i.ds_documento = ds_documento, i.dt_pagamento = dt_pagamento,
         i.ds_docpagamento = ds_docpagamento, i.nu_docpagamento = nu_docpagamento, i.cd_eventopcasp = cd_eventopcasp,
         i.cd_contadebitada = cd_contadebitada, i.cd_contacreditada = cd_contacreditada, i.cd_subeventopcasp = cd_subeventopcasp
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_prestacaocontas = sq_prestacaocontas AND i.sq_itemprestacao = sq_itemprestacao;
END$$

DROP PROCEDURE IF EXISTS pe_prestacao_contas_item_prestacao_contas$$
CREATE PROCEDURE pe_prestacao_contas_item_prestacao_contas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_prestacaocontas INT, IN sq_itemprestacao INT)
BEGIN
  DELETE i FROM Item_prestacao_contas i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_prestacaocontas = sq_prestacaocontas AND i.sq_itemprestacao = sq_itemprestacao;
END$$

-- relPrestacaoContas: a prestação do pagamento (rel) e os seus comprovantes (rel2).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelPrestacaoContas$$
CREATE PROCEDURE pd_Contabilidade_RelPrestacaoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPag INT)
BEGIN
  SELECT p.sq_prestacaocontas, DATE_FORMAT(p.dt_prestacao, '%d/%m/%Y') AS dt_prestacao, n.nu_processo, DATE_FORMAT(n.dt_pagamento, '%d/%m/%Y') AS dt_pagamento,
         e.nu_empenho, f.nm_fornecredor, c.nm_categoria,
         (SELECT SUM(x.vl_pagoliq) FROM Pagamento_liquidacao x WHERE x.nu_cnpj = n.nu_cnpj AND x.dt_ano = n.dt_ano AND x.sq_notapag = n.sq_notapag) AS vl_pago,
         (SELECT IFNULL(SUM(i.vl_documento), 0) FROM Item_prestacao_contas i WHERE i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_prestacaocontas = p.sq_prestacaocontas) AS vl_utilizado,
         IFNULL(p.vl_devolucao, 0) AS vl_devolucao, DATE_FORMAT(p.dt_devolucao, '%d/%m/%Y') AS dt_devolucao,
         CONCAT_WS('/', p.cd_banco, p.cd_agencia, p.nu_contacorrente) AS ds_conta, p.nu_documento, p.ds_observacao
    FROM Prestacao_contas p
    JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj AND n.dt_ano = p.dt_anopagamento AND n.sq_notapag = p.sq_notapag
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
    LEFT JOIN Categoria_empenho c ON c.cd_categoria = e.cd_categoria
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_notapag = sq_notaPag;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_RelItemPrestacaoContas$$
CREATE PROCEDURE pd_Contabilidade_RelItemPrestacaoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_notaPag INT)
BEGIN
  SELECT i.sq_itemprestacao, t.nm_tipodocpagamento, i.nu_documento, DATE_FORMAT(i.dt_documento, '%d/%m/%Y') AS dt_documento,
         i.nu_cnpjcpffornecredor, f.nm_fornecredor, i.ds_documento, i.vl_documento AS vl_documento
    FROM Prestacao_contas p
    JOIN Item_prestacao_contas i ON i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_prestacaocontas = p.sq_prestacaocontas
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = i.nu_cnpj AND f.nu_cnpjcpffornecredor = i.nu_cnpjcpffornecredor
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_notapag = sq_notaPag
   ORDER BY i.sq_itemprestacao;
END$$

DELIMITER ;
