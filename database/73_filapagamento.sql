-- ---------------------------------------------------------------------------------------------------------------
-- Fila de pagamento em ordem cronológica (Resolução 296 do TCE-SE; classe FilaPagamento): a fila das liquidações por
-- lista (tp_resolucao296tce do empenho) e fonte de recurso (frmOrdemCronologica), a sua justificativa, e a consulta da
-- nota de pagamento (frmCadNotaPagamento) que acha processos anteriores da fila ainda a pagar: pagar fora da ordem
-- pede uma justificativa.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- A fila (FilaPagamento.OrdemCronologica): as liquidações do exercício cujo empenho é da lista e da fonte, e as
-- liquidações de restos a pagar do exercício (tp_restosApagar e o ano do empenho, que a justificativa da tela passa;
-- o pagamento é a movimentação bancária de restos a pagar e a fila é a da entrega do resto a pagar), na ordem da fila de
-- pagamento (e da liquidação), com o pagamento (a última nota ou movimentação) e a justificativa; fl_apagar = 1 só as a pagar.
DROP PROCEDURE IF EXISTS pd_contabilidade_obterFilaPagamento$$
CREATE PROCEDURE pd_contabilidade_obterFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_resolucao296tce VARCHAR(20),
  IN cd_fonteRecurso VARCHAR(60), IN fl_apagar VARCHAR(5))
BEGIN
  SELECT x.*, COALESCE(np.ds_justificativa, mb.ds_justificativa, x.ds_justificativaLiq) AS ds_justificativa,
         DATE_FORMAT(IFNULL(np.dt_pagamento, mb.dt_movimentacao), '%d/%m/%Y') AS dtPagamento
    FROM (
    SELECT IFNULL(p.nu_processo, l.nu_processo) AS nu_processo, fp.nu_fila, e.nu_empenho, f.nm_fornecredor AS nm_forneCredor,
           IFNULL(fp.vl_documento, l.vl_liquidacao) AS vl_documento,
           CONCAT('Liq. ', l.nu_processo, ' de ', DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y')) AS doc_liquidacao,
           DATE_FORMAT(fp.dt_validade, '%d/%m/%Y') AS dt_vencimento, l.sq_liquidacao, l.dt_liquidacao,
           (SELECT MAX(pl.sq_notapag) FROM Pagamento_liquidacao pl
             WHERE pl.nu_cnpj = l.nu_cnpj AND pl.dt_ano = l.dt_ano AND pl.sq_liquidacao = l.sq_liquidacao) AS sq_notaPag,
           l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_saldo,
           CAST(NULL AS CHAR) AS tp_restosApagar, l.dt_ano AS dt_anoEmpenho, l.ds_justificativa AS ds_justificativaLiq
      FROM Liquidacao_empenho l
      JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
      LEFT JOIN Fila_pagamento fp ON fp.nu_cnpj = IFNULL(l.nu_cnpjfila, l.nu_cnpj) AND fp.dt_ano = l.dt_ano
           AND fp.sq_processo = l.sq_processo AND fp.sq_filapagamento = l.sq_filapagamento
      LEFT JOIN Processo p ON p.nu_cnpj = fp.nu_cnpj AND p.dt_ano = fp.dt_ano AND p.sq_processo = fp.sq_processo
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND IFNULL(e.tp_resolucao296tce, 0) = CAST(tp_resolucao296tce AS SIGNED)
       AND (IFNULL(cd_fonteRecurso, '') = '' OR e.cd_fonterecurso = cd_fonteRecurso)
    UNION ALL
    SELECT p.nu_processo, fp.nu_fila, l.nu_empenho, f.nm_fornecredor,
           l.vl_liquidacao, CONCAT('Liq. RP ', l.nu_liquidacao, ' de ', DATE_FORMAT(l.dt_liquidacao, '%d/%m/%Y')),
           DATE_FORMAT(fp.dt_validade, '%d/%m/%Y'), l.nu_liquidacao, l.dt_liquidacao,
           (SELECT MAX(i.sq_movimentacao) FROM Item_movimentacao_bancaria i
              JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
             WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND m.fl_restosapagar = 1 AND i.fl_natureza = 'C' AND i.dt_anoempenho = l.dt_anoempenho
               AND i.nu_empenho = l.nu_empenho AND i.tp_restosapagar = l.tp_restosapagar AND i.nu_liquidacao = l.nu_liquidacao),
           l.vl_liquidacao - ix_rpLiquidacaoPaga(l.nu_cnpj, l.dt_ano, l.dt_anoempenho, l.nu_empenho, l.tp_restosapagar, l.nu_liquidacao)
           - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_liquidacao_restos_apagar a WHERE a.nu_cnpj = l.nu_cnpj AND a.dt_ano = l.dt_ano
               AND a.dt_anoempenho = l.dt_anoempenho AND a.nu_empenho = l.nu_empenho AND a.tp_restosapagar = l.tp_restosapagar
               AND a.nu_liquidacao = l.nu_liquidacao), 0),
           l.tp_restosapagar, l.dt_anoempenho, CAST(NULL AS CHAR)
      FROM Liquidacao_restos_apagar l
      JOIN Restos_apagar r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.dt_anoempenho = l.dt_anoempenho AND r.nu_empenho = l.nu_empenho
           AND r.tp_restosapagar = l.tp_restosapagar
      LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_anoempenho AND e.nu_empenho = l.nu_empenho
      LEFT JOIN Fila_pagamento fp ON fp.nu_cnpj = l.nu_cnpj AND fp.dt_ano = l.dt_ano AND fp.tp_restosapagar = l.tp_restosapagar
           AND fp.nu_empenho = l.nu_empenho AND fp.dt_anorp = l.dt_anoempenho
           AND fp.nu_fila = (SELECT MIN(q.nu_fila) FROM Fila_pagamento q WHERE q.nu_cnpj = l.nu_cnpj AND q.dt_ano = l.dt_ano
                AND q.tp_restosapagar = l.tp_restosapagar AND q.nu_empenho = l.nu_empenho AND q.dt_anorp = l.dt_anoempenho)
      LEFT JOIN Processo p ON p.nu_cnpj = fp.nu_cnpj AND p.dt_ano = fp.dt_ano AND p.sq_processo = fp.sq_processo
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
       AND IFNULL(e.tp_resolucao296tce, 0) = CAST(tp_resolucao296tce AS SIGNED)
       AND (IFNULL(cd_fonteRecurso, '') = '' OR r.cd_fonterecurso = cd_fonteRecurso)) x
    LEFT JOIN Nota_pagamento np ON np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano AND np.sq_notapag = x.sq_notaPag AND x.tp_restosApagar IS NULL
    LEFT JOIN Movimentacao_bancaria mb ON mb.nu_cnpj = nu_cnpj AND mb.dt_ano = dt_ano AND mb.sq_movimentacao = x.sq_notaPag AND x.tp_restosApagar IS NOT NULL
   WHERE IFNULL(fl_apagar, '0') IN ('0', 'False') OR x.vl_saldo > 0
   ORDER BY x.nu_fila IS NULL, x.nu_fila, x.dt_liquidacao, x.sq_liquidacao;
END$$

-- Processos anteriores da fila ainda a pagar (FilaPagamento.ConsultarOrdemPagamento, frmCadNotaPagamento): as
-- liquidações da mesma lista e fonte cujo número na fila é menor que o do processo que se paga e que têm saldo a pagar.
-- Sem número na fila, nada a conferir.
DROP PROCEDURE IF EXISTS pd_contabilidade_obterOrdemPagamento$$
CREATE PROCEDURE pd_contabilidade_obterOrdemPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_fonteRecurso VARCHAR(60),
  IN tp_resolucao296tce VARCHAR(20), IN nu_fila VARCHAR(20))
BEGIN
  SELECT fp.nu_fila, l.sq_liquidacao, e.nu_empenho, l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_saldo
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    JOIN Fila_pagamento fp ON fp.nu_cnpj = IFNULL(l.nu_cnpjfila, l.nu_cnpj) AND fp.dt_ano = l.dt_ano
         AND fp.sq_processo = l.sq_processo AND fp.sq_filapagamento = l.sq_filapagamento
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(nu_fila, '') <> ''
     AND fp.nu_fila < CAST(nu_fila AS SIGNED)
     AND IFNULL(e.tp_resolucao296tce, 0) = CAST(tp_resolucao296tce AS SIGNED)
     AND e.cd_fonterecurso = cd_fonteRecurso
     AND l.vl_liquidacao - ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) > 0
   ORDER BY fp.nu_fila;
END$$

-- A justificativa do pagamento fora da ordem (FilaPagamento.JustificarPagamento, frmOrdemCronologica): na nota de
-- pagamento quando o processo já foi pago, senão na liquidação que espera o pagamento; a do resto a pagar (tp_restosApagar),
-- na movimentação bancária que o pagou (a liquidação de restos a pagar não guarda justificativa).
DROP PROCEDURE IF EXISTS pd_Contabilidade_GravarJustificativaFilaPagamento$$
CREATE PROCEDURE pd_Contabilidade_GravarJustificativaFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao VARCHAR(20),
  IN sq_notaPag VARCHAR(20), IN nu_empenho VARCHAR(20), IN ds_justificativa TEXT, IN tp_restosApagar VARCHAR(20), IN dt_anoEmpenho VARCHAR(20))
BEGIN
  IF IFNULL(tp_restosApagar, '') <> '' THEN
    UPDATE Movimentacao_bancaria m SET m.ds_justificativa = ds_justificativa
     WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_movimentacao = CAST(NULLIF(sq_notaPag, '') AS SIGNED);
  ELSEIF IFNULL(sq_notaPag, '') <> '' THEN
    UPDATE Nota_pagamento np SET np.ds_justificativa = ds_justificativa
     WHERE np.nu_cnpj = nu_cnpj AND np.dt_ano = dt_ano AND np.sq_notapag = CAST(sq_notaPag AS SIGNED);
  ELSE
    UPDATE Liquidacao_empenho l SET l.ds_justificativa = ds_justificativa
     WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = IFNULL(NULLIF(dt_anoEmpenho, ''), dt_ano) AND l.sq_liquidacao = CAST(sq_liquidacao AS SIGNED);
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Contas a pagar (frmCadContaAPagar, classe ContasApagar): o número seguinte, a consulta com o pago, o anulado e o saldo
-- a pagar, e os itens da conta (diárias, eventos contábeis, repasses) que a tela e a liquidação trazem de volta.
-- ---------------------------------------------------------------------------------------------------------------

-- O número seguinte da conta a pagar na unidade gestora e no exercício (ContasApagar.GerarNumeroContasAPagar).
DROP PROCEDURE IF EXISTS pd_geraNumeroContasAPagar$$
CREATE PROCEDURE pd_geraNumeroContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(a.nu_contasapagar), 0) + 1 AS nu_contasapagar FROM Contas_apagar a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
END$$

-- As contas a pagar do exercício (ContasApagar.ConsultarCompleto: a consulta da tela e a situação de uma conta): o
-- credor, o centro de custo, o subevento, o valor, a retenção, o pago, o anulado e o saldo a pagar.
DROP PROCEDURE IF EXISTS pd_ObterContasAPagar$$
CREATE PROCEDURE pd_ObterContasAPagar(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasApagar VARCHAR(20))
BEGIN
  SELECT s.*, s.vl_conta - s.vl_pago - s.vl_anulacaoContasapagar AS vl_apagar
    FROM (SELECT a.sq_contasapagar AS sq_contasApagar, a.nu_contasapagar AS nu_contasApagar, a.dt_ano,
                 DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissaoconta,
                 a.cd_centrocusto AS cd_centroCusto, cc.nm_centrocusto AS nm_centroCusto,
                 CONCAT(a.cd_centrocusto, ' - ', IFNULL(cc.nm_centrocusto, '')) AS nm_centroCustoCompleto,
                 a.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, a.ds_historico, a.tp_documento,
                 a.cd_eventopcasp AS cd_eventoPcasp, a.cd_subeventopcasp AS cd_subEventoPcasp, ev.nm_subeventopcasp AS nm_subEventoPcasp,
                 a.cd_banco, a.cd_agencia, a.nu_tipooperacao, a.nu_contacorrente,
                 a.cd_baselegal, bl.nm_baselegal AS nm_baseLegal, a.cd_modalidade, m.nm_modalidade,
                 a.nu_contrato, a.dt_anocontrato AS dt_anoContrato, a.cd_unidadecontrato AS cd_unidadeContrato,
                 a.nu_convenio, a.dt_anoconvenio AS dt_anoConvenio, a.cd_unidadeconvenio AS cd_unidadeConvenio,
                 a.nu_proclicit AS nu_procLicit, a.dt_anoproclicit AS dt_anoProcLicit, a.cd_unidadelicitacao AS cd_unidadeLicitacao,
                 a.nu_procdisplicit AS nu_procDispLicit, a.dt_anoprocdisplicit AS dt_anoProcDispLicit, a.cd_unidadedispensa AS cd_unidadeDispensa,
                 a.cd_obra, a.dt_anoobra AS dt_anoObra, a.cd_unidadeobra AS cd_unidadeObra,
                 CAST(NULL AS CHAR) AS nm_unidGestoraTcContrato, CAST(NULL AS CHAR) AS nm_unidGestoraTcConvenio, CAST(NULL AS CHAR) AS nm_unidGestoraTcLicitacao,
                 CAST(NULL AS CHAR) AS nm_unidGestoraTcDispensa, CAST(NULL AS CHAR) AS nm_unidGestoraTcObra,
                 IFNULL(a.vl_contasapagar, 0) AS vl_conta, IFNULL(a.vl_retido, 0) AS vl_retencaoconta,
                 (SELECT IFNULL(SUM(p.vl_documento), 0) FROM Nota_pagamento_empresa p
                   WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_anocontasapagar = a.dt_ano AND p.sq_contasapagar = a.sq_contasapagar) AS vl_pago,
                 (SELECT IFNULL(SUM(n.vl_anulacao), 0) FROM Anulacao_contas_apagar n
                   WHERE n.nu_cnpj = a.nu_cnpj AND n.dt_anocontasapagar = a.dt_ano AND n.sq_contasapagar = a.sq_contasapagar) AS vl_anulacaoContasapagar
            FROM Contas_apagar a
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
            LEFT JOIN Centro_custo cc ON cc.nu_cnpj = a.nu_cnpj AND cc.cd_centrocusto = a.cd_centrocusto
            LEFT JOIN Base_legal bl ON bl.cd_baselegal = a.cd_baselegal
            LEFT JOIN Modalidade_licitacao m ON m.sg_uf = a.sg_uf AND m.cd_modalidade = a.cd_modalidade
            LEFT JOIN Evento_pcasp ev ON ev.nu_cnpj = a.nu_cnpj AND ev.dt_ano = a.dt_ano AND ev.cd_eventopcasp = a.cd_eventopcasp
                 AND ev.cd_subeventopcasp = a.cd_subeventopcasp
           WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
             AND (IFNULL(sq_contasApagar, '') = '' OR a.sq_contasapagar = CAST(sq_contasApagar AS SIGNED))
             AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.nu_contasapagar, f.nm_fornecredor, a.ds_historico) LIKE CONCAT('%', busca, '%'))) s
   ORDER BY s.nu_contasApagar;
END$$

-- As diárias da conta a pagar, com o nome do funcionário (ContasApagar.getDiariaEmpresaCompleto).
DROP PROCEDURE IF EXISTS pd_ObterContasAPagarDiariaEmpresa$$
CREATE PROCEDURE pd_ObterContasAPagarDiariaEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  SELECT d.sq_diaria, d.nu_cpffunc AS nu_cpfFunc, d.nu_matricula, fu.nm_funcionario, d.nm_destinoviagem AS nm_destinoViagem,
         DATE_FORMAT(d.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(d.dt_retorno, '%d/%m/%Y') AS dt_retorno, d.qt_diaria, d.vl_diaria,
         IFNULL(d.qt_diaria, 0) * IFNULL(d.vl_diaria, 0) AS vl_total
    FROM Diaria_empresa d
    LEFT JOIN Funcionario fu ON fu.nu_cnpj = d.nu_cnpj AND fu.nu_cpffunc = d.nu_cpffunc AND fu.nu_matricula = d.nu_matricula
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.sq_contasapagar = sq_contasapagar
   ORDER BY d.sq_diaria;
END$$

-- Os eventos contábeis da conta a pagar, com os nomes das contas (ContasApagar.getEventoContasApagarCompleto).
DROP PROCEDURE IF EXISTS pd_ObterContasAPagarEventoContasAPagar$$
CREATE PROCEDURE pd_ObterContasAPagarEventoContasAPagar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  SELECT ev.sq_evento, ev.cd_eventopcasp AS cd_eventoPcasp, ev.cd_subeventopcasp AS cd_subEventoPcasp,
         ev.cd_contadebitada AS cd_contaDebitada, cd.nm_contacontabil AS nm_contaDebitada,
         ev.cd_contacreditada AS cd_contaCreditada, cc.nm_contacontabil AS nm_contaCreditada, ev.vl_evento
    FROM Evento_contas_apagar ev
    LEFT JOIN Conta_contabil cd ON cd.nu_cnpj = ev.nu_cnpj AND cd.dt_ano = ev.dt_ano AND cd.cd_contacontabil = ev.cd_contadebitada
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = ev.nu_cnpj AND cc.dt_ano = ev.dt_ano AND cc.cd_contacontabil = ev.cd_contacreditada
   WHERE ev.nu_cnpj = nu_cnpj AND ev.dt_ano = dt_ano AND ev.sq_contasapagar = sq_contasapagar
   ORDER BY ev.sq_evento;
END$$

-- Os repasses de recurso da conta a pagar (ContasApagar.getRepasseRecursoEmpresaCompleto).
DROP PROCEDURE IF EXISTS pd_ObterContasAPagarRepasseRecursoEmpresa$$
CREATE PROCEDURE pd_ObterContasAPagarRepasseRecursoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  SELECT r.sq_repasse, r.cd_banco, r.cd_agencia, r.nu_contacorrente AS nu_contaCorrente, r.vl_repasse
    FROM Repasse_recurso_empresa r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_contasapagar = sq_contasapagar
   ORDER BY r.sq_repasse;
END$$

DELIMITER ;
