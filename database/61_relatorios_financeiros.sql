-- Relatórios Financeiros (frmRelatorioFinanceiro, aba Contabilidade): os procedimentos das fontes de dados dos
-- modelos rel*.frx da tela. A tela passa nu_cnpj, dt_ano e dt_anoMes (o ano e o mês escolhidos); as contas bancárias
-- são as contas contábeis das disponibilidades (111...) movimentadas na movimentação financeira.
DELIMITER $$

-- Nome da operação da movimentação financeira (tp_operacao), como na nota da movimentação.
DROP FUNCTION IF EXISTS ix_finNomeOperacao$$
CREATE FUNCTION ix_finNomeOperacao(p_tp VARCHAR(20)) RETURNS VARCHAR(60)
DETERMINISTIC
BEGIN
  RETURN CASE p_tp WHEN '1' THEN 'Receita Extra' WHEN '2' THEN 'Despesa Extra' WHEN '3' THEN 'Transferência'
                   WHEN '5' THEN 'Repasse Concedido' WHEN '6' THEN 'Repasse Recebido' ELSE p_tp END;
END$$

-- Saldo da conta bancária (débitos menos créditos) antes do mês dado, no exercício.
DROP FUNCTION IF EXISTS ix_finSaldoAnterior$$
CREATE FUNCTION ix_finSaldoAnterior(p_cnpj VARCHAR(20), p_ano VARCHAR(20), p_conta VARCHAR(60), p_fonte VARCHAR(60), p_anoMes VARCHAR(20)) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(CASE i.fl_natureza WHEN 'D' THEN i.vl_movimentacao ELSE -i.vl_movimentacao END), 0)
            FROM Item_movimentacao_bancaria i
            JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
           WHERE i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.cd_contacontabil = p_conta AND m.dt_anomes < p_anoMes
             AND (p_fonte IS NULL OR IFNULL(i.cd_fonterecurso, '') = p_fonte));
END$$

-- Extrato de conta corrente: os lançamentos do mês em cada conta bancária, com o saldo anterior da conta
-- (relExtratoContaCorrente, relExtratoContaCorrenteSintetica, relLivroRazaoFinanceiro, relRelacaoBancaria).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ExtratoContaCorrente$$
CREATE PROCEDURE pd_RelFinanceiro_ExtratoContaCorrente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT i.cd_contacontabil, c.nm_contacontabil, i.cd_fonterecurso, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao,
         m.nu_processo, ix_finNomeOperacao(m.tp_operacao) AS nm_operacao, m.ds_movimentacao, f.nm_fornecredor,
         t.nm_tipodocpagamento, i.nu_documento,
         ix_finSaldoAnterior(i.nu_cnpj, i.dt_ano, i.cd_contacontabil, NULL, dt_anoMes) AS vl_saldoAnterior,
         CASE i.fl_natureza WHEN 'D' THEN i.vl_movimentacao ELSE 0 END AS vl_debito,
         CASE i.fl_natureza WHEN 'C' THEN i.vl_movimentacao ELSE 0 END AS vl_credito
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND i.cd_contacontabil LIKE '111%'
   ORDER BY i.cd_contacontabil, m.dt_movimentacao, m.sq_movimentacao, i.sq_itemmovimentacao;
END$$

-- Saldo de cada conta bancária e fonte de recurso: anterior, débitos e créditos do mês e atual
-- (relContaBanco, relContaBancoFonteRecurso, relContaBancoAnaliticoFonteRecurso, relAplicacaoFinanceira).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_SaldoContaBancaria$$
CREATE PROCEDURE pd_RelFinanceiro_SaldoContaBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT s.cd_contacontabil, c.nm_contacontabil, s.cd_fonterecurso, r.nm_fonterecurso, s.vl_saldoAnterior, s.vl_debito, s.vl_credito,
         s.vl_saldoAnterior + s.vl_debito - s.vl_credito AS vl_saldoAtual
    FROM (SELECT i.cd_contacontabil, IFNULL(i.cd_fonterecurso, '') AS cd_fonterecurso,
                 SUM(CASE WHEN m.dt_anomes < dt_anoMes THEN (CASE i.fl_natureza WHEN 'D' THEN i.vl_movimentacao ELSE -i.vl_movimentacao END) ELSE 0 END) AS vl_saldoAnterior,
                 SUM(CASE WHEN m.dt_anomes = dt_anoMes AND i.fl_natureza = 'D' THEN i.vl_movimentacao ELSE 0 END) AS vl_debito,
                 SUM(CASE WHEN m.dt_anomes = dt_anoMes AND i.fl_natureza = 'C' THEN i.vl_movimentacao ELSE 0 END) AS vl_credito
            FROM Movimentacao_bancaria m
            JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
           WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes <= dt_anoMes AND i.cd_contacontabil LIKE '111%'
           GROUP BY i.cd_contacontabil, IFNULL(i.cd_fonterecurso, '')) s
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = s.cd_contacontabil
    LEFT JOIN Fonte_recurso r ON r.cd_fonterecurso = s.cd_fonterecurso AND r.sg_uf = c.sg_uf
   ORDER BY s.cd_contacontabil, s.cd_fonterecurso;
END$$

-- Conciliação bancária do mês: os documentos conciliados de cada conta com o saldo contábil da conta no fim do mês
-- (relConciliacaoBancaria, relDemonstrativoConciliacaoBancaria).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ConciliacaoBancaria$$
CREATE PROCEDURE pd_RelFinanceiro_ConciliacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT i.cd_contacontabil, c.nm_contacontabil, DATE_FORMAT(k.dt_saldoextrato, '%d/%m/%Y') AS dt_saldoextrato,
         t.nm_tipodocpagamento, i.nu_documento, i.ds_documento, DATE_FORMAT(i.dt_documento, '%d/%m/%Y') AS dt_documento,
         i.tp_conciliacao, i.vl_documento,
         ix_finSaldoAnterior(i.nu_cnpj, i.dt_ano, i.cd_contacontabil, NULL, CONCAT(dt_anoMes, 'Z')) AS vl_saldoContabil
    FROM Item_conciliacao i
    LEFT JOIN Conciliacao k ON k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil AND k.dt_mesreferencia = i.dt_mesreferencia
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND (i.dt_mesreferencia = dt_anoMes OR i.dt_mesreferencia = RIGHT(dt_anoMes, 2))
   ORDER BY i.cd_contacontabil, i.dt_documento, i.sq_itemconciliacao;
END$$

-- Unidade gestora (a declaração de conciliação bancária, quando o mês não tem conciliação, e a de crédito).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_Logomarca$$
CREATE PROCEDURE pd_RelFinanceiro_Logomarca(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
END$$

-- Movimentações financeiras de uma operação no mês, com as suas contas (as notas de repasse e de transferência).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaMovimentacao$$
CREATE PROCEDURE pd_RelFinanceiro_NotaMovimentacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN tp_operacao VARCHAR(20))
BEGIN
  SELECT m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, ix_finNomeOperacao(m.tp_operacao) AS nm_operacao,
         m.ds_movimentacao, f.nm_fornecredor, i.fl_natureza, i.cd_contacontabil, c.nm_contacontabil, i.cd_fonterecurso,
         t.nm_tipodocpagamento, i.nu_documento, i.vl_movimentacao
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = i.tp_docpagamento
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND m.tp_operacao = tp_operacao
   ORDER BY m.dt_movimentacao, m.sq_movimentacao, i.sq_itemmovimentacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaTransferencia$$
CREATE PROCEDURE pd_RelFinanceiro_NotaTransferencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_RelFinanceiro_NotaMovimentacao(nu_cnpj, dt_ano, dt_anoMes, '3');
END$$

DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaRepasseConcedido$$
CREATE PROCEDURE pd_RelFinanceiro_NotaRepasseConcedido(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_RelFinanceiro_NotaMovimentacao(nu_cnpj, dt_ano, dt_anoMes, '5');
END$$

DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaRepasseRecebido$$
CREATE PROCEDURE pd_RelFinanceiro_NotaRepasseRecebido(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_RelFinanceiro_NotaMovimentacao(nu_cnpj, dt_ano, dt_anoMes, '6');
END$$

-- Repasses financeiros (concedidos e recebidos) do exercício até o mês: cada repasse com o valor que saiu ou entrou
-- nas contas bancárias (relRepassesFinanceiros: os do mês; relRepasseFinanceiroAnual: todos, mês a mês).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_RepassesFinanceiros$$
CREATE PROCEDURE pd_RelFinanceiro_RepassesFinanceiros(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.dt_anomes, m.nu_processo, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, ix_finNomeOperacao(m.tp_operacao) AS nm_operacao,
         m.ds_movimentacao, f.nm_fornecredor,
         SUM(CASE WHEN m.tp_operacao = '5' AND i.fl_natureza = 'C' THEN i.vl_movimentacao ELSE 0 END) AS vl_concedido,
         SUM(CASE WHEN m.tp_operacao = '6' AND i.fl_natureza = 'D' THEN i.vl_movimentacao ELSE 0 END) AS vl_recebido
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND m.tp_operacao IN ('5', '6') AND i.cd_contacontabil LIKE '111%'
   GROUP BY m.sq_movimentacao, m.dt_anomes, m.nu_processo, m.dt_movimentacao, m.tp_operacao, m.ds_movimentacao, f.nm_fornecredor
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelFinanceiro_RepasseFinanceiroAnual$$
CREATE PROCEDURE pd_RelFinanceiro_RepasseFinanceiroAnual(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT RIGHT(m.dt_anomes, 2) AS dt_mes,
         SUM(CASE WHEN m.tp_operacao = '5' AND i.fl_natureza = 'C' THEN i.vl_movimentacao ELSE 0 END) AS vl_concedido,
         SUM(CASE WHEN m.tp_operacao = '6' AND i.fl_natureza = 'D' THEN i.vl_movimentacao ELSE 0 END) AS vl_recebido
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes <= dt_anoMes AND m.tp_operacao IN ('5', '6') AND i.cd_contacontabil LIKE '111%'
   GROUP BY m.dt_anomes
   ORDER BY m.dt_anomes;
END$$

-- Autorizações de repasse do exercício com as contas correntes e valores (relBorderoPedidoRepasse, relBorderoAutorizacaoRepasse).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_AutorizacaoRepasse$$
CREATE PROCEDURE pd_RelFinanceiro_AutorizacaoRepasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.nu_autorizacaorepasse, a.cd_banco, b.nm_banco, a.cd_agencia, a.nu_contacorrente, k.nm_conta, a.vl_repasse
    FROM Conta_corrente_autorizacao_repasse a
    LEFT JOIN Banco b ON b.cd_banco = a.cd_banco
    LEFT JOIN Conta_corrente k ON k.nu_cnpj = a.nu_cnpj AND k.cd_banco = a.cd_banco AND k.cd_agencia = a.cd_agencia AND k.nu_contacorrente = a.nu_contacorrente
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
   ORDER BY a.nu_autorizacaorepasse, a.cd_banco, a.cd_agencia, a.nu_contacorrente;
END$$

-- Contas a pagar emitidas no exercício até o mês, com o pago e o anulado até o mês e o saldo a pagar
-- (relContasAPagar e as suas variantes por fornecedor, centro de custo e razão; relNotaContasApagar: as do mês).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ContasAPagar$$
CREATE PROCEDURE pd_RelFinanceiro_ContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT s.*, s.vl_contasapagar - s.vl_pago - s.vl_anulado AS vl_saldo
    FROM (SELECT a.dt_ano, a.sq_contasapagar, a.nu_contasapagar, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.dt_anomes,
                 a.nu_cnpjcpffornecredor, f.nm_fornecredor, a.cd_centrocusto, cc.nm_centrocusto, a.ds_historico,
                 IFNULL(a.vl_contasapagar, 0) AS vl_contasapagar,
                 (SELECT IFNULL(SUM(p.vl_documento), 0) FROM Nota_pagamento_empresa p
                   WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_anocontasapagar = a.dt_ano AND p.sq_contasapagar = a.sq_contasapagar AND p.dt_anomes <= dt_anoMes) AS vl_pago,
                 (SELECT IFNULL(SUM(n.vl_anulacao), 0) FROM Anulacao_contas_apagar n
                   WHERE n.nu_cnpj = a.nu_cnpj AND n.dt_anocontasapagar = a.dt_ano AND n.sq_contasapagar = a.sq_contasapagar AND n.dt_anomes <= dt_anoMes) AS vl_anulado
            FROM Contas_apagar a
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
            LEFT JOIN Centro_custo cc ON cc.nu_cnpj = a.nu_cnpj AND cc.cd_centrocusto = a.cd_centrocusto
           WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes <= dt_anoMes) s
   ORDER BY s.nm_fornecredor, s.nu_contasapagar;
END$$

-- Nota das contas a pagar emitidas no mês.
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaContasAPagar$$
CREATE PROCEDURE pd_RelFinanceiro_NotaContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT a.sq_contasapagar, a.nu_contasapagar, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.nu_cnpjcpffornecredor, f.nm_fornecredor,
         cc.nm_centrocusto, a.ds_historico, a.vl_contasapagar, a.vl_retido
    FROM Contas_apagar a
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = a.nu_cnpj AND cc.cd_centrocusto = a.cd_centrocusto
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = dt_anoMes
   ORDER BY a.nu_contasapagar;
END$$

-- Eventos contábeis das contas a pagar do mês (relNotaContasAPagarEvento, a segunda fonte da nota).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_NotaContasAPagarEvento$$
CREATE PROCEDURE pd_RelFinanceiro_NotaContasAPagarEvento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT e.sq_contasapagar, a.nu_contasapagar, e.cd_eventopcasp, e.cd_contadebitada, e.cd_contacreditada, e.vl_evento
    FROM Evento_contas_apagar e
    JOIN Contas_apagar a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.sq_contasapagar = e.sq_contasapagar
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = dt_anoMes
   ORDER BY a.nu_contasapagar, e.sq_evento;
END$$

-- Pagamentos das contas a pagar feitos no mês, com o credor e a conta bancária (relNotaPagamentoEmpresa,
-- relExtratoPagamentoFornecedor).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_PagamentoEmpresa$$
CREATE PROCEDURE pd_RelFinanceiro_PagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT p.nu_processo, DATE_FORMAT(p.dt_pagamento, '%d/%m/%Y') AS dt_pagamento, a.nu_contasapagar, a.nu_cnpjcpffornecredor, f.nm_fornecredor,
         t.nm_tipodocpagamento, p.nu_documento, p.cd_banco, b.nm_banco, p.cd_agencia, p.nu_contacorrente, p.ds_historico,
         p.vl_documento, IFNULL(p.vl_desconto, 0) AS vl_desconto, IFNULL(p.vl_retido, 0) AS vl_retido,
         p.vl_documento - IFNULL(p.vl_desconto, 0) - IFNULL(p.vl_retido, 0) AS vl_liquido
    FROM Nota_pagamento_empresa p
    LEFT JOIN Contas_apagar a ON a.nu_cnpj = p.nu_cnpj AND a.dt_ano = p.dt_anocontasapagar AND a.sq_contasapagar = p.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = p.tp_docpagamento
    LEFT JOIN Banco b ON b.cd_banco = p.cd_banco
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = dt_anoMes
   ORDER BY p.dt_pagamento, p.nu_processo;
END$$

-- Anulações de contas a pagar do mês (relNotaAnulacaoContasAPagar).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_AnulacaoContasAPagar$$
CREATE PROCEDURE pd_RelFinanceiro_AnulacaoContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT n.nu_processo, DATE_FORMAT(n.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, a.nu_contasapagar, f.nm_fornecredor, a.vl_contasapagar,
         n.vl_anulacao, n.ds_motivo
    FROM Anulacao_contas_apagar n
    LEFT JOIN Contas_apagar a ON a.nu_cnpj = n.nu_cnpj AND a.dt_ano = n.dt_anocontasapagar AND a.sq_contasapagar = n.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = dt_anoMes
   ORDER BY n.dt_anulacao, n.nu_processo;
END$$

-- Extrato de fornecedor: as movimentações financeiras de cada credor no exercício até o mês, o que ele recebeu
-- (saída das contas bancárias) e devolveu (relExtratoFornecedor, relExtratoFornecedorSintetico).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ExtratoFornecedor$$
CREATE PROCEDURE pd_RelFinanceiro_ExtratoFornecedor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.nu_cnpjcpffornecredor, f.nm_fornecredor, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nu_processo,
         ix_finNomeOperacao(m.tp_operacao) AS nm_operacao, m.ds_movimentacao,
         SUM(CASE i.fl_natureza WHEN 'C' THEN i.vl_movimentacao ELSE 0 END) AS vl_pago,
         SUM(CASE i.fl_natureza WHEN 'D' THEN i.vl_movimentacao ELSE 0 END) AS vl_recebido
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes <= dt_anoMes AND m.nu_cnpjcpffornecredor IS NOT NULL AND m.nu_cnpjcpffornecredor <> ''
     AND i.cd_contacontabil LIKE '111%'
   GROUP BY m.sq_movimentacao, m.nu_cnpjcpffornecredor, f.nm_fornecredor, m.dt_movimentacao, m.nu_processo, m.tp_operacao, m.ds_movimentacao
   ORDER BY f.nm_fornecredor, m.dt_movimentacao, m.sq_movimentacao;
END$$

-- Cheques avulsos emitidos no mês (relChequeAvulsoEmitido).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ChequeAvulso$$
CREATE PROCEDURE pd_RelFinanceiro_ChequeAvulso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT q.cd_banco, q.cd_agencia, q.nu_contacorrente, q.nu_cheque, DATE_FORMAT(q.dt_cheque, '%d/%m/%Y') AS dt_cheque, f.nm_fornecredor,
         q.vl_bruto, IFNULL(q.vl_iss, 0) + IFNULL(q.vl_inss, 0) + IFNULL(q.vl_irrf, 0) + IFNULL(q.vl_outrasret, 0) AS vl_retido,
         q.vl_bruto - IFNULL(q.vl_iss, 0) - IFNULL(q.vl_inss, 0) - IFNULL(q.vl_irrf, 0) - IFNULL(q.vl_outrasret, 0) AS vl_liquido, q.ds_observacao
    FROM Cheque_avulso q
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = q.nu_cnpj AND f.nu_cnpjcpffornecredor = q.nu_cnpjcpffornecredor
   WHERE q.nu_cnpj = nu_cnpj AND q.dt_ano = dt_ano AND DATE_FORMAT(q.dt_cheque, '%Y%m') = dt_anoMes
   ORDER BY q.dt_cheque, q.nu_cheque;
END$$

-- Recibos das contas a pagar emitidos no mês (relChequeEmitido: Relação de Recibos Emitidos; relNotaRecibo: a cópia).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_ReciboEmitido$$
CREATE PROCEDURE pd_RelFinanceiro_ReciboEmitido(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT r.nu_recibo, DATE_FORMAT(r.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.nu_contasapagar, a.nu_cnpjcpffornecredor, f.nm_fornecredor,
         a.ds_historico, r.vl_recibo
    FROM Recibo_empresa r
    JOIN Contas_apagar a ON a.nu_cnpj = r.nu_cnpj AND a.dt_ano = r.dt_ano AND a.sq_contasapagar = r.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND DATE_FORMAT(r.dt_emissao, '%Y%m') = dt_anoMes
   ORDER BY r.dt_emissao, r.nu_recibo;
END$$

-- Documentos compensados nas contas correntes no exercício (relCompensacaoBancaria).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_CompensacaoBancaria$$
CREATE PROCEDURE pd_RelFinanceiro_CompensacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT d.cd_banco, d.cd_agencia, d.nu_contacorrente, k.nm_conta, t.nm_tipodocpagamento, d.nu_documento,
         DATE_FORMAT(d.dt_documento, '%d/%m/%Y') AS dt_documento, DATE_FORMAT(d.dt_compensacao, '%d/%m/%Y') AS dt_compensacao, d.vl_documento
    FROM Documento_compensado d
    LEFT JOIN Conta_corrente k ON k.nu_cnpj = d.nu_cnpj AND k.cd_banco = d.cd_banco AND k.cd_agencia = d.cd_agencia AND k.nu_contacorrente = d.nu_contacorrente
    LEFT JOIN Tipo_doc_pagamento t ON t.tp_docpagamento = d.tp_docpagamento
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   ORDER BY d.cd_banco, d.cd_agencia, d.nu_contacorrente, d.dt_compensacao;
END$$

-- Créditos a receber lançados no exercício até o mês, com as parcelas (relCreditosAReceber).
DROP PROCEDURE IF EXISTS pd_RelFinanceiro_CreditosAReceber$$
CREATE PROCEDURE pd_RelFinanceiro_CreditosAReceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_administracaoDireta TINYINT(1))
BEGIN
  SELECT k.sq_creditoareceber, k.nu_contrato, DATE_FORMAT(k.dt_contrato, '%d/%m/%Y') AS dt_contrato, f.nm_fornecredor, k.ds_historico,
         k.vl_contrato, i.nu_parcela, i.nu_documento, DATE_FORMAT(i.dt_vencimento, '%d/%m/%Y') AS dt_vencimento, i.vl_documento
    FROM Credito_areceber k
    LEFT JOIN Item_credito_areceber i ON i.nu_cnpj = k.nu_cnpj AND i.dt_ano = k.dt_ano AND i.sq_creditoareceber = k.sq_creditoareceber
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = k.nu_cnpj AND f.nu_cnpjcpffornecredor = k.nu_cnpjcpffornecredor
   WHERE k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano AND k.dt_anomes <= dt_anoMes
   ORDER BY k.sq_creditoareceber, i.nu_parcela;
END$$

DELIMITER ;
