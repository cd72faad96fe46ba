-- ---------------------------------------------------------------------------------------------------------------
-- Tesouraria (Contabilidade I): a entrega de documentos do fornecedor (frmCadEntrega, classe FilaPagamento), que abre
-- um processo e o põe na fila de pagamento (ordem cronológica), a ordem cronológica e a sua justificativa, as contas a
-- pagar e a conta corrente.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Entrega de documentos (FilaPagamento.InserirProcessoNaFila): abre o processo do fornecedor e põe o documento na fila
-- de pagamento da unidade gestora no ano (o próximo número da fila); o e-mail do fornecedor fica no seu cadastro. O
-- e-mail de aviso (body_email) não é enviado: não há servidor de e-mail.
DROP PROCEDURE IF EXISTS pd_municipioOnline_Fornecedor_InserirProcesso$$
CREATE PROCEDURE pd_municipioOnline_Fornecedor_InserirProcesso(OUT sq_processo INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_cnpjEmpenho VARCHAR(30), IN tp_documento VARCHAR(20), IN nu_documento VARCHAR(255), IN dt_emissao DATETIME, IN vl_documento DECIMAL(18,2),
  IN sq_empenho INT, IN nm_documento VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_serie VARCHAR(255), IN dt_validade DATETIME,
  IN nu_cnpjCpfForneCredor VARCHAR(30), IN nu_cpf VARCHAR(30), IN nu_cpfcadastro VARCHAR(30), IN sq_grupoEmpresa INT, IN body_email LONGTEXT,
  IN ds_email TEXT, IN ds_linkPortal VARCHAR(255), IN nm_beneficiario VARCHAR(255), IN nm_destinoviagem VARCHAR(255),
  IN nu_cpfbeneficiario VARCHAR(30), IN dt_saida DATETIME, IN dt_chegada DATETIME)
BEGIN
  DECLARE v_numero INT;
  DECLARE v_fila INT;
  SELECT GREATEST(IFNULL(MAX(p.sq_processo), 0), IFNULL((SELECT MAX(f.sq_processo) FROM Fila_pagamento f WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano), 0)) + 1
    INTO sq_processo FROM Processo p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT IFNULL(MAX(CAST(p.nu_processo AS UNSIGNED)), 0) + 1 INTO v_numero FROM Processo p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT IFNULL(MAX(f.nu_fila), 0) + 1 INTO v_fila FROM Fila_pagamento f WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano;
  INSERT INTO Processo (sq_processo, nu_cnpj, dt_ano, nu_processo, tp_processo, dt_processo, nm_solicitacao, nm_assunto, tp_status, nu_cpffunc)
  VALUES (sq_processo, nu_cnpj, dt_ano, CAST(v_numero AS CHAR), '1', NOW(), 'Entrega de documentos', 'Entrega de documentos', '2', nu_cpfcadastro);
  INSERT INTO Fila_pagamento (sq_filapagamento, nu_cnpj, nu_fila, nu_cnpjempenho, sq_empenho, tp_documento, nm_documento, nu_cpfbeneficiario,
    dt_saida, dt_chegada, dt_ano, sq_processo, nu_documento, dt_emissao, sg_uf, dt_validade, nu_cnpjcpffornecredor, nu_cpf, nu_cpfcadastro,
    sq_grupoempresa, fl_transacao, nm_beneficiario, nm_destinoviagem, nu_empenho, vl_documento, nu_serie)
  SELECT 1, nu_cnpj, v_fila, nu_cnpjEmpenho, sq_empenho, tp_documento, nm_documento, nu_cpfbeneficiario, dt_saida, dt_chegada, dt_ano,
         sq_processo, nu_documento, dt_emissao, sg_uf, dt_validade, nu_cnpjCpfForneCredor, nu_cpf, nu_cpfcadastro, sq_grupoEmpresa, 0,
         nm_beneficiario, nm_destinoviagem, (SELECT e.nu_empenho FROM Empenho e WHERE e.nu_cnpj = IFNULL(nu_cnpjEmpenho, nu_cnpj) AND e.dt_ano = dt_ano AND e.sq_empenho = sq_empenho),
         vl_documento, nu_serie;
  IF IFNULL(ds_email, '') <> '' THEN
    UPDATE Fornecedor_credor f SET f.ds_email = ds_email WHERE f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor;
  END IF;
END$$

-- O documento entregue alterado (FilaPagamento.AtualizarCompleto), e o e-mail do fornecedor.
DROP PROCEDURE IF EXISTS pd_Processo_AtualizarFilaPagamento$$
CREATE PROCEDURE pd_Processo_AtualizarFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN sq_filapagamento INT,
  IN tp_documento VARCHAR(20), IN nu_documento VARCHAR(255), IN dt_emissao DATETIME, IN vl_documento DECIMAL(18,2), IN nm_documento VARCHAR(255),
  IN sg_uf VARCHAR(20), IN nu_serie VARCHAR(255), IN dt_validade DATETIME, IN nu_cnpjcpffornecredor VARCHAR(30), IN ds_email TEXT,
  IN nm_beneficiario VARCHAR(255), IN nm_destinoviagem VARCHAR(255), IN nu_cpfbeneficiario VARCHAR(30), IN dt_saida DATETIME, IN dt_chegada DATETIME)
BEGIN
  UPDATE Fila_pagamento f SET f.tp_documento = tp_documento, f.nu_documento = nu_documento, f.dt_emissao = dt_emissao,
         f.vl_documento = vl_documento, f.nm_documento = nm_documento, f.sg_uf = sg_uf, f.nu_serie = nu_serie, f.dt_validade = dt_validade,
         f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, f.nm_beneficiario = nm_beneficiario, f.nm_destinoviagem = nm_destinoviagem,
         f.nu_cpfbeneficiario = nu_cpfbeneficiario, f.dt_saida = dt_saida, f.dt_chegada = dt_chegada
   WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano AND f.sq_processo = sq_processo AND f.sq_filapagamento = sq_filapagamento;
  IF IFNULL(ds_email, '') <> '' THEN
    UPDATE Fornecedor_credor fc SET fc.ds_email = ds_email WHERE fc.nu_cnpj = nu_cnpj AND fc.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  END IF;
END$$

-- A consulta da entrega de documentos (FilaPagamento.ConsultarDocumentoEntrega): o documento, o fornecedor, o empenho e a
-- situação do processo na fila (liquidado quando uma liquidação o aponta).
DROP PROCEDURE IF EXISTS pd_Processo_ConsultarDocumentoEntrega$$
CREATE PROCEDURE pd_Processo_ConsultarDocumentoEntrega(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT fp.sq_processo, fp.sq_filapagamento AS sq_filaPagamento, fp.nu_fila, p.nu_processo AS nu_extProcesso,
         DATE_FORMAT(p.dt_processo, '%d/%m/%Y') AS dt_cadastroDoc, fp.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         f.nm_fornecredor AS nm_fornecedor, f.ds_email, fp.sq_empenho, e.nu_empenho, e.tp_empenho,
         DATE_FORMAT(e.dt_emissao, '%d/%m/%Y') AS dt_emissaoEmpenho, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         fp.tp_documento, fp.nu_documento, fp.nu_serie, fp.sg_uf, fp.nm_documento, fp.vl_documento,
         DATE_FORMAT(fp.dt_emissao, '%d/%m/%Y') AS dt_emissao, DATE_FORMAT(fp.dt_validade, '%d/%m/%Y') AS dt_validade,
         DATE_FORMAT(fp.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(fp.dt_chegada, '%d/%m/%Y') AS dt_chegada,
         fp.nu_cpfbeneficiario, fp.nm_beneficiario, fp.nm_destinoviagem,
         DATE_FORMAT(p.dt_processo, '%m/%Y') AS mesResolucao,
         IF(l.sq_liquidacao IS NULL, 'Aguardando liquidação', 'Liquidado') AS Situacao,
         DATE_FORMAT(IFNULL(l.dt_liquidacao, p.dt_processo), '%d/%m/%Y') AS dtResolucao
    FROM Fila_pagamento fp
    LEFT JOIN Processo p ON p.nu_cnpj = fp.nu_cnpj AND p.dt_ano = fp.dt_ano AND p.sq_processo = fp.sq_processo
    LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(fp.nu_cnpjempenho, fp.nu_cnpj) AND e.dt_ano = fp.dt_ano AND e.sq_empenho = fp.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = fp.nu_cnpj AND f.nu_cnpjcpffornecredor = fp.nu_cnpjcpffornecredor
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = fp.nu_cnpj AND l.dt_ano = fp.dt_ano AND l.sq_processo = fp.sq_processo
         AND l.sq_filapagamento = fp.sq_filapagamento
   WHERE fp.nu_cnpj = nu_cnpj AND fp.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', e.nu_empenho, f.nm_fornecredor, fp.nu_documento, p.nu_processo) LIKE CONCAT('%', busca, '%'))
   ORDER BY fp.nu_fila;
END$$

DELIMITER ;
