-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade: as notas impressas da guia de recolhimento (boletim diário de arrecadação), da anulação da
-- guia, da anulação do pagamento da empresa e do termo de entrega de documentos; a importação da receita
-- orçamentária da unidade superior; e o repasse financeiro pedido pela unidade inferior (frmNetBankingPedidoRepasse)
-- e autorizado pela superior (frmNetbankingAprovacaoRepasse), com as contas pagadoras do repasse.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Boletim diário de arrecadação (relBoletimArrecadacao.frx, frmCadRecolhimento): as guias do dia na conta bancária,
-- com as receitas e fontes recolhidas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelBoletimArrecadacao$$
CREATE PROCEDURE pd_Contabilidade_RelBoletimArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN nu_contaCorrente VARCHAR(60), IN cd_agencia VARCHAR(60), IN cd_banco VARCHAR(60), IN dt_emissao DATETIME)
BEGIN
  SELECT g.nu_processo, DATE_FORMAT(g.dt_emissao, '%d/%m/%Y') AS dt_emissao, g.cd_banco, g.cd_agencia, g.nu_contacorrente, c.nm_conta,
         g.nu_cnpjcpffornecredor, f.nm_fornecredor, g.ds_observacao, i.cd_itemreceita, ir.nm_itemreceita, i.cd_fonterecurso,
         fr.nm_fonterecurso, i.vl_recolhimento
    FROM Guia_recolhimento g
    JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
    LEFT JOIN Item_receita ir ON ir.nu_cnpj = g.nu_cnpj AND ir.dt_ano = g.dt_ano AND ir.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = i.sg_uf AND fr.cd_fonterecurso = i.cd_fonterecurso
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = g.nu_cnpj AND c.cd_banco = g.cd_banco AND c.cd_agencia = g.cd_agencia AND c.nu_contacorrente = g.nu_contacorrente
   WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano
     AND (dt_emissao IS NULL OR DATE(g.dt_emissao) = DATE(dt_emissao))
     AND (dt_anoMes IS NULL OR dt_anoMes = '' OR g.dt_anomes = dt_anoMes)
     AND (nu_contaCorrente IS NULL OR nu_contaCorrente = '' OR g.nu_contacorrente = nu_contaCorrente)
     AND (cd_agencia IS NULL OR cd_agencia = '' OR g.cd_agencia = cd_agencia)
     AND (cd_banco IS NULL OR cd_banco = '' OR g.cd_banco = cd_banco)
   ORDER BY CAST(g.nu_processo AS UNSIGNED), i.cd_itemreceita, i.cd_fonterecurso;
END$$

-- Nota de anulação da guia de recolhimento (relNotaAnulacaoGuiaRecolhimento.frx, frmCadAnulacaoRecolhimento): a
-- anulação pelo processo, com a guia anulada e as receitas e fontes devolvidas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoGuiaRecolhimento$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoGuiaRecolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT an.nu_processo, DATE_FORMAT(an.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, an.vl_anulacao AS vl_total, an.ds_motivo,
         g.nu_processo AS nu_guia, DATE_FORMAT(g.dt_emissao, '%d/%m/%Y') AS dt_emissao, g.cd_banco, g.cd_agencia, g.nu_contacorrente,
         g.nu_cnpjcpffornecredor, f.nm_fornecredor, i.cd_itemreceita, ir.nm_itemreceita, i.cd_fonterecurso, fr.nm_fonterecurso, i.vl_anulacao
    FROM Anulacao_receita an
    LEFT JOIN Guia_recolhimento g ON g.nu_cnpj = an.nu_cnpj AND g.dt_ano = an.dt_ano AND g.sq_guiarecolhimento = an.sq_guiarecolhimento
    LEFT JOIN Item_anulacao_receita i ON i.nu_cnpj = an.nu_cnpj AND i.dt_ano = an.dt_ano AND i.sq_anulacaorec = an.sq_anulacaorec
    LEFT JOIN Item_receita ir ON ir.nu_cnpj = an.nu_cnpj AND ir.dt_ano = an.dt_ano AND ir.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = i.sg_uf AND fr.cd_fonterecurso = i.cd_fonterecurso
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.nu_processo = nu_processo
   ORDER BY i.cd_itemreceita, i.cd_fonterecurso;
END$$

-- Nota de anulação do pagamento da empresa (relNotaAnulacaoPagamentoEmpresa.frx, frmCadAnulacaoPagamentoEmpresa): a
-- anulação pelo processo, com o pagamento e a conta a pagar de que ele saiu.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaAnulacaoPagamentoEmpresa$$
CREATE PROCEDURE pd_Contabilidade_RelNotaAnulacaoPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT an.nu_processo, DATE_FORMAT(an.dt_anulacao, '%d/%m/%Y') AS dt_anulacao, an.vl_anulacao, an.ds_motivo,
         n.nu_processo AS nu_pagamento, DATE_FORMAT(n.dt_pagamento, '%d/%m/%Y') AS dt_pagamento, n.vl_documento AS vl_pagamento,
         n.nu_documento, ca.nu_contasapagar, ca.ds_historico, ca.nu_cnpjcpffornecredor, f.nm_fornecredor
    FROM Anulacao_pagamento_empresa an
    LEFT JOIN Nota_pagamento_empresa n ON n.nu_cnpj = an.nu_cnpj AND n.dt_ano = IFNULL(an.dt_anopagamento, an.dt_ano) AND n.sq_notapagamento = an.sq_notapagamento
    LEFT JOIN Contas_apagar ca ON ca.nu_cnpj = an.nu_cnpj AND ca.dt_ano = IFNULL(an.dt_anocontasapagar, an.dt_ano) AND ca.sq_contasapagar = an.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = ca.nu_cnpj AND f.nu_cnpjcpffornecredor = ca.nu_cnpjcpffornecredor
   WHERE an.nu_cnpj = nu_cnpj AND an.dt_ano = dt_ano AND an.nu_processo = nu_processo;
END$$

-- Termo de entrega de documentos (relTermoEntrega.frx, frmCadEntrega): os documentos que o fornecedor entregou no
-- processo da fila de pagamento, com o empenho.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelTermoEntrega$$
CREATE PROCEDURE pd_Contabilidade_RelTermoEntrega(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT)
BEGIN
  SELECT fp.sq_processo, fp.nu_fila, fp.nu_cnpjcpffornecredor, f.nm_fornecredor, e.nu_empenho,
         CASE fp.tp_documento WHEN '05' THEN 'Nota Fiscal' WHEN '02' THEN 'Recibo' WHEN '04' THEN 'Bilhete de Passagem' ELSE IFNULL(fp.nm_documento, 'Documento') END AS nm_tipodocumento,
         fp.nu_documento, fp.nu_serie, DATE_FORMAT(fp.dt_emissao, '%d/%m/%Y') AS dt_emissao, fp.vl_documento
    FROM Fila_pagamento fp
    LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(fp.nu_cnpjempenho, fp.nu_cnpj) AND e.dt_ano = fp.dt_ano AND e.sq_empenho = fp.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = fp.nu_cnpj AND f.nu_cnpjcpffornecredor = fp.nu_cnpjcpffornecredor
   WHERE fp.nu_cnpj = nu_cnpj AND fp.dt_ano = dt_ano AND fp.sq_processo = sq_processo
   ORDER BY fp.sq_filapagamento;
END$$

-- Importação da receita orçamentária (ReceitaOrcamentaria.Importar): a previsão do elemento e fonte da unidade
-- superior copiada para a unidade, com o seu cronograma.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ImportarReceitaOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_ImportarReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjSuperior VARCHAR(20),
  IN cd_itemReceita VARCHAR(60), IN cd_fonteRecurso VARCHAR(60))
BEGIN
  INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao, dt_anomes)
  SELECT nu_cnpj, r.dt_ano, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, r.vl_previsto, r.nu_percexecucao, r.dt_anomes
    FROM Receita_orcamentaria r
   WHERE r.nu_cnpj = nu_cnpjSuperior AND r.dt_ano = dt_ano AND r.cd_itemreceita = cd_itemReceita
     AND (cd_fonteRecurso IS NULL OR cd_fonteRecurso = '' OR r.cd_fonterecurso = cd_fonteRecurso)
  ON DUPLICATE KEY UPDATE vl_previsto = VALUES(vl_previsto), nu_percexecucao = VALUES(nu_percexecucao), dt_anomes = VALUES(dt_anomes);
  INSERT INTO Receita_orcamentaria_cronograma (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes, vl_previsto, nu_percprevisto)
  SELECT nu_cnpj, c.dt_ano, c.cd_itemreceita, c.sg_uf, c.cd_fonterecurso, c.dt_anomes, c.vl_previsto, c.nu_percprevisto
    FROM Receita_orcamentaria_cronograma c
   WHERE c.nu_cnpj = nu_cnpjSuperior AND c.dt_ano = dt_ano AND c.cd_itemreceita = cd_itemReceita
     AND (cd_fonteRecurso IS NULL OR cd_fonteRecurso = '' OR c.cd_fonterecurso = cd_fonteRecurso)
  ON DUPLICATE KEY UPDATE vl_previsto = VALUES(vl_previsto), nu_percprevisto = VALUES(nu_percprevisto);
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Pedido de repasse financeiro (unidade inferior): as ordens bancárias (Netbanking) ainda não pedidas entram numa
-- solicitação (nu_solicitacao), bloqueada (fl_bloqueiosolicitacao = 1) até a superior finalizar a autorização.
-- ---------------------------------------------------------------------------------------------------------------

-- Ordens bancárias da unidade que ainda não estão numa solicitação (dlNetbanking).
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_netbanking$$
CREATE PROCEDURE pd_contabilidade_consultar_netbanking(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT n.sq_netbanking AS sq_netBanking, n.cd_banco, n.cd_agencia, n.nu_contacorrente AS nu_contaCorrente, b.nm_banco, a.nm_agencia, c.nm_conta,
         n.nu_cnpj, n.dt_ano, n.dt_emissao, n.ds_netbanking AS ds_netBanking,
         CONCAT_WS(' - ', n.cd_banco, n.cd_agencia, n.nu_contacorrente, c.nm_conta) AS dsConta,
         (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i
           WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking) AS vl_netbanking
    FROM Netbanking n
    LEFT JOIN Banco b ON b.cd_banco = n.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = n.nu_cnpj AND a.cd_banco = n.cd_banco AND a.cd_agencia = n.cd_agencia
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = n.nu_cnpj AND c.cd_banco = n.cd_banco AND c.cd_agencia = n.cd_agencia AND c.nu_contacorrente = n.nu_contacorrente
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao IS NULL
   ORDER BY n.sq_netbanking;
END$$

-- Grava a solicitação com as ordens bancárias da lista ('1|2|').
DROP PROCEDURE IF EXISTS pd_Contabilidade_Inserir_PedidoRepasseFinanceiro$$
CREATE PROCEDURE pd_Contabilidade_Inserir_PedidoRepasseFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking TEXT,
  OUT nu_solicitacao INT, IN ds_observacaosolicitacao TEXT)
BEGIN
  SELECT IFNULL(MAX(n.nu_solicitacao), 0) + 1 INTO nu_solicitacao FROM Netbanking n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano;
  UPDATE Netbanking n SET n.nu_solicitacao = nu_solicitacao, n.dt_solicitacao = NOW(), n.ds_observacaosolicitacao = ds_observacaosolicitacao,
         n.fl_bloqueiosolicitacao = 1, n.nu_autorizacaorepasse = NULL, n.dt_autorizacaorepasse = NULL
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao IS NULL
     AND FIND_IN_SET(n.sq_netbanking, REPLACE(sq_netbanking, '|', ',')) > 0;
END$$

-- Solicitações da unidade com os valores pedidos, aceitos e rejeitados e a autorização (consulta da tela).
DROP PROCEDURE IF EXISTS pd_Contabilidade_Consultar_SolicitacaoRepasse$$
CREATE PROCEDURE pd_Contabilidade_Consultar_SolicitacaoRepasse(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.nu_cnpj, s.dt_ano, s.nu_solicitacao, s.fl_bloqueioSolicitacao, s.dt_solicitacao, s.vl_solicitado, s.vl_Aceito, s.vl_Rejeitado,
         s.nu_autorizacaorepasse, s.dt_autorizacaorepasse,
         CASE WHEN s.nu_autorizacaorepasse IS NULL THEN 0 WHEN s.vl_Aceito = s.vl_solicitado THEN 1 WHEN s.vl_Aceito > 0 THEN 2 ELSE 3 END AS tp_statusAutorizacao
    FROM (SELECT n.nu_cnpj, n.dt_ano, n.nu_solicitacao, IF(MAX(IFNULL(n.fl_bloqueiosolicitacao, 0)) = 1, 'True', 'False') AS fl_bloqueioSolicitacao,
                 DATE_FORMAT(MIN(n.dt_solicitacao), '%d/%m/%Y') AS dt_solicitacao,
                 IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) AS vl_solicitado,
                 IFNULL(SUM(IF(i.fl_autorizadosolicitacao = 1, i.vl_pagamento - IFNULL(i.vl_desconto, 0), 0)), 0) AS vl_Aceito,
                 IFNULL(SUM(IF(i.fl_autorizadosolicitacao = 0, i.vl_pagamento - IFNULL(i.vl_desconto, 0), 0)), 0) AS vl_Rejeitado,
                 MAX(n.nu_autorizacaorepasse) AS nu_autorizacaorepasse, DATE_FORMAT(MAX(n.dt_autorizacaorepasse), '%d/%m/%Y') AS dt_autorizacaorepasse
            FROM Netbanking n
            LEFT JOIN Item_netbanking i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking
           WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao IS NOT NULL
           GROUP BY n.nu_cnpj, n.dt_ano, n.nu_solicitacao) s
   WHERE busca IS NULL OR busca = '' OR CAST(s.nu_solicitacao AS CHAR) LIKE CONCAT('%', busca, '%')
   ORDER BY s.nu_solicitacao;
END$$

-- Ordens bancárias de uma solicitação (a grade da tela ao achar a solicitação de novo).
DROP PROCEDURE IF EXISTS pd_Contabilidade_Consultar_ItensSolicitacaoRepasse$$
CREATE PROCEDURE pd_Contabilidade_Consultar_ItensSolicitacaoRepasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_solicitacao INT)
BEGIN
  SELECT IF(IFNULL(n.fl_bloqueiosolicitacao, 0) = 1, 'True', 'False') AS fl_bloqueiosolicitacao, n.sq_netbanking AS sq_netBanking, n.dt_emissao,
         CONCAT_WS(' - ', n.cd_banco, n.cd_agencia, n.nu_contacorrente, c.nm_conta) AS dsConta, n.ds_netbanking AS ds_netBanking,
         (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i
           WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking) AS vl_netbanking
    FROM Netbanking n
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = n.nu_cnpj AND c.cd_banco = n.cd_banco AND c.cd_agencia = n.cd_agencia AND c.nu_contacorrente = n.nu_contacorrente
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao = nu_solicitacao
   ORDER BY n.sq_netbanking;
END$$

-- Desfaz a solicitação: as ordens bancárias voltam a ficar livres para outro pedido.
DROP PROCEDURE IF EXISTS pd_Contabilidade_Excluir_PedidoRepasseFinanceiro$$
CREATE PROCEDURE pd_Contabilidade_Excluir_PedidoRepasseFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_solicitacao INT)
BEGIN
  UPDATE Item_netbanking i JOIN Netbanking n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_netbanking = i.sq_netbanking
     SET i.fl_autorizadosolicitacao = NULL
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao = nu_solicitacao;
  UPDATE Netbanking n SET n.nu_solicitacao = NULL, n.dt_solicitacao = NULL, n.ds_observacaosolicitacao = NULL, n.fl_bloqueiosolicitacao = NULL
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao = nu_solicitacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Autorização do repasse (unidade superior): escolhe a unidade inferior e a sua solicitação pendente, aceita ou
-- rejeita cada pagamento, informa as contas pagadoras e grava (o número da autorização é da superior); depois
-- finaliza (desbloqueia a solicitação) ou desfaz a finalização.
-- ---------------------------------------------------------------------------------------------------------------

-- Unidades subordinadas à unidade (dlOrgao).
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_OrgaoUgSuperior$$
CREATE PROCEDURE pd_contabilidade_consultar_OrgaoUgSuperior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora
    FROM Unid_gestora u
   WHERE u.nu_cnpjsuperior = nu_cnpj
   ORDER BY u.nm_unidgestora;
END$$

-- Solicitações da unidade inferior ainda não autorizadas (dlSolicitacao).
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_SolicitacaoUgInferior$$
CREATE PROCEDURE pd_contabilidade_consultar_SolicitacaoUgInferior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT n.nu_cnpj, n.dt_ano, n.nu_solicitacao, DATE_FORMAT(MIN(n.dt_solicitacao), '%d/%m/%Y') AS dt_solicitacao,
         CONCAT('Solicitação ', n.nu_solicitacao, ' de ', DATE_FORMAT(MIN(n.dt_solicitacao), '%d/%m/%Y')) AS dsSolicitacao,
         (SELECT IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) FROM Item_netbanking i JOIN Netbanking x
             ON x.nu_cnpj = i.nu_cnpj AND x.dt_ano = i.dt_ano AND x.sq_netbanking = i.sq_netbanking
           WHERE x.nu_cnpj = n.nu_cnpj AND x.dt_ano = n.dt_ano AND x.nu_solicitacao = n.nu_solicitacao) AS vl_solicitado
    FROM Netbanking n
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao IS NOT NULL AND n.nu_autorizacaorepasse IS NULL
   GROUP BY n.nu_cnpj, n.dt_ano, n.nu_solicitacao
   ORDER BY n.nu_solicitacao;
END$$

-- Ordens bancárias da solicitação da unidade inferior.
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_OrdemBancariaSolicitacaoUgInferior$$
CREATE PROCEDURE pd_contabilidade_consultar_OrdemBancariaSolicitacaoUgInferior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_solicitacao INT)
BEGIN
  SELECT n.nu_cnpj, n.dt_ano, n.sq_netbanking
    FROM Netbanking n
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_solicitacao = nu_solicitacao
   ORDER BY n.sq_netbanking;
END$$

-- Pagamentos de uma ordem bancária da solicitação, com o credor e a unidade, para aceitar ou rejeitar (o nome que o
-- código dá, cortado nos 64 caracteres que o MariaDB aceita, como clsAcessoDados o corta).
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_OrdemBancariaSolicitacaoItensUgInferi$$
CREATE PROCEDURE pd_contabilidade_consultar_OrdemBancariaSolicitacaoItensUgInferi(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_solicitacao VARCHAR(20), IN sq_netbanking VARCHAR(20))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_netbanking, i.sq_itemnetbanking, i.tp_itempagamento, i.vl_pagamento - IFNULL(i.vl_desconto, 0) AS vl_pagamento,
         IFNULL(i.tp_status, '1') AS tp_status, COALESCE(f.nm_fornecredor, cc.nm_contacontabil, '') AS nm_fornecredor,
         IFNULL(e.nu_cnpjcpffornecredor, '') AS nu_cnpjcpffornecredor, n.nu_solicitacao,
         CONCAT_WS(' ', 'Empenho', e.nu_empenho, '-', IFNULL(l.nu_processo, ''), IFNULL(n.ds_netbanking, '')) AS ds_finalidade,
         u.nm_unidgestora, u.nu_cnpj AS nu_cnpjorgao,
         CASE i.fl_autorizadosolicitacao WHEN 1 THEN 'True' WHEN 0 THEN 'False' ELSE NULL END AS fl_autorizadoSolicitacao
    FROM Item_netbanking i
    JOIN Netbanking n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_netbanking = i.sq_netbanking
    LEFT JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
    LEFT JOIN Liquidacao_empenho l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_liquidacao = i.sq_liquidacao
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = i.nu_cnpj AND cc.dt_ano = i.dt_ano AND cc.cd_contacontabil = i.cd_contaretencao
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND n.nu_solicitacao = nu_solicitacao AND i.sq_netbanking = sq_netbanking
   ORDER BY i.sq_itemnetbanking;
END$$

-- Número e data da nova autorização de repasse da unidade superior.
DROP PROCEDURE IF EXISTS pd_Contabilidade_GerarChaveAutorizacaoRepasse$$
CREATE PROCEDURE pd_Contabilidade_GerarChaveAutorizacaoRepasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), OUT dt_autorizacaoRepasse DATETIME,
  OUT nu_autorizacaoRepasse INT)
BEGIN
  SELECT GREATEST(
           IFNULL((SELECT MAX(n.nu_autorizacaorepasse) FROM Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
                    WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano), 0),
           IFNULL((SELECT MAX(c.nu_autorizacaorepasse) FROM Conta_corrente_autorizacao_repasse c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano), 0)) + 1
    INTO nu_autorizacaoRepasse;
  SET dt_autorizacaoRepasse = CURDATE();
END$$

-- Aceite (fl_autorizadoSolicitacao verdadeiro) ou rejeição de um pagamento da solicitação, sob a autorização.
DROP PROCEDURE IF EXISTS pd_Contabilidade_AutorizarSolicitacaoOrdemBancaria$$
CREATE PROCEDURE pd_Contabilidade_AutorizarSolicitacaoOrdemBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_netbanking INT,
  IN nu_solicitacao INT, IN sq_itemnetbanking INT, IN fl_autorizadoSolicitacao VARCHAR(10), IN nu_autorizacaoRepasse INT, IN dt_autorizacaoRepasse DATETIME)
BEGIN
  DECLARE aceito TINYINT DEFAULT IF(fl_autorizadoSolicitacao IN ('1', 'True', 'true'), 1, 0);
  UPDATE Item_netbanking i SET i.fl_autorizadosolicitacao = aceito, i.tp_status = IF(aceito = 1, IFNULL(i.tp_status, '1'), '3')
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_netbanking = sq_netbanking AND i.sq_itemnetbanking = sq_itemnetbanking;
  UPDATE Netbanking n SET n.nu_autorizacaorepasse = nu_autorizacaoRepasse, n.dt_autorizacaorepasse = dt_autorizacaoRepasse, n.fl_bloqueiosolicitacao = 1
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_netbanking = sq_netbanking AND n.nu_solicitacao = nu_solicitacao;
END$$

-- Conta pagadora do repasse (a conta da superior e o valor que sai dela).
DROP PROCEDURE IF EXISTS pd_Contabilidade_Inserir_Conta_corrente_autorizacao_repasse$$
CREATE PROCEDURE pd_Contabilidade_Inserir_Conta_corrente_autorizacao_repasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60),
  IN cd_Agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nu_autorizacaorepasse INT, IN vl_repasse DECIMAL(18,2))
BEGIN
  REPLACE INTO Conta_corrente_autorizacao_repasse (cd_banco, cd_agencia, nu_contacorrente, vl_repasse, nu_cnpj, nu_autorizacaorepasse, dt_ano)
  VALUES (cd_banco, cd_Agencia, nu_contacorrente, vl_repasse, nu_cnpj, nu_autorizacaorepasse, dt_ano);
END$$

-- Contas pagadoras de uma autorização.
DROP PROCEDURE IF EXISTS pd_Contabilidade_Consultar_Conta_corrente_autorizacao_repasse$$
CREATE PROCEDURE pd_Contabilidade_Consultar_Conta_corrente_autorizacao_repasse(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_autorizacaoRepasse INT)
BEGIN
  SELECT r.cd_banco, r.cd_agencia, r.nu_contacorrente, c.nu_convenio,
         (SELECT GROUP_CONCAT(DISTINCT cc.cd_fonterecurso) FROM Conta_contabil cc WHERE cc.nu_cnpj = r.nu_cnpj AND cc.dt_ano = r.dt_ano
             AND cc.cd_banco = r.cd_banco AND cc.cd_agencia = r.cd_agencia AND cc.nu_contacorrente = r.nu_contacorrente) AS ds_fonterecurso,
         r.vl_repasse, c.nm_conta, b.nm_banco, a.nm_agencia
    FROM Conta_corrente_autorizacao_repasse r
    LEFT JOIN Conta_corrente c ON c.nu_cnpj = r.nu_cnpj AND c.cd_banco = r.cd_banco AND c.cd_agencia = r.cd_agencia AND c.nu_contacorrente = r.nu_contacorrente
    LEFT JOIN Banco b ON b.cd_banco = r.cd_banco
    LEFT JOIN Agencia a ON a.nu_cnpj = r.nu_cnpj AND a.cd_banco = r.cd_banco AND a.cd_agencia = r.cd_agencia
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_autorizacaorepasse = nu_autorizacaoRepasse
   ORDER BY r.cd_banco, r.cd_agencia, r.nu_contacorrente;
END$$

-- Autorizações da unidade superior (consulta da tela), com a unidade, a solicitação e os valores.
DROP PROCEDURE IF EXISTS pd_contabilidade_consultar_OrdemBancariaSolicitacaoProcessada$$
CREATE PROCEDURE pd_contabilidade_consultar_OrdemBancariaSolicitacaoProcessada(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.*, (SELECT IFNULL(SUM(r.vl_repasse), 0) FROM Conta_corrente_autorizacao_repasse r
                WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_autorizacaorepasse = s.nu_autorizacaoRepasse) AS vl_repasse
    FROM (SELECT n.nu_cnpj, u.nm_unidgestora, n.nu_solicitacao, n.nu_autorizacaorepasse AS nu_autorizacaoRepasse,
                 DATE_FORMAT(MAX(n.dt_autorizacaorepasse), '%d/%m/%Y') AS dt_autorizacaoRepasse,
                 IFNULL(SUM(i.vl_pagamento - IFNULL(i.vl_desconto, 0)), 0) AS vl_pagamento,
                 IFNULL(SUM(IF(i.fl_autorizadosolicitacao = 1, i.vl_pagamento - IFNULL(i.vl_desconto, 0), 0)), 0) AS vl_Aceito,
                 IFNULL(SUM(IF(i.fl_autorizadosolicitacao = 0, i.vl_pagamento - IFNULL(i.vl_desconto, 0), 0)), 0) AS vl_Rejeitado,
                 IF(MAX(IFNULL(n.fl_bloqueiosolicitacao, 0)) = 1, 'True', 'False') AS fl_bloqueioSolicitacao
            FROM Netbanking n
            JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
            LEFT JOIN Item_netbanking i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_netbanking = n.sq_netbanking
           WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_autorizacaorepasse IS NOT NULL
           GROUP BY n.nu_cnpj, u.nm_unidgestora, n.nu_solicitacao, n.nu_autorizacaorepasse) s
   WHERE busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.nu_autorizacaoRepasse, s.nu_solicitacao, s.nm_unidgestora) LIKE CONCAT('%', busca, '%')
   ORDER BY s.nu_autorizacaoRepasse;
END$$

-- Finaliza a autorização: a solicitação da unidade inferior deixa de aguardar (desbloqueada).
DROP PROCEDURE IF EXISTS pd_Contabilidade_Finalizar_Autorizacao_Repasse$$
CREATE PROCEDURE pd_Contabilidade_Finalizar_Autorizacao_Repasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_autorizacaoRepasse INT)
BEGIN
  UPDATE Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj SET n.fl_bloqueiosolicitacao = 0
   WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_autorizacaorepasse = nu_autorizacaoRepasse;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_DesfazerFinalizacao_Autorizacao_Repasse$$
CREATE PROCEDURE pd_Contabilidade_DesfazerFinalizacao_Autorizacao_Repasse(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_autorizacaoRepasse INT)
BEGIN
  UPDATE Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj SET n.fl_bloqueiosolicitacao = 1
   WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_autorizacaorepasse = nu_autorizacaoRepasse;
END$$

-- Exclui a autorização: a solicitação volta a aguardar autorização e as contas pagadoras saem.
DROP PROCEDURE IF EXISTS pd_Contabilidade_Excluir_AutorizacaoRepasseFinanceiro$$
CREATE PROCEDURE pd_Contabilidade_Excluir_AutorizacaoRepasseFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_autorizacao INT)
BEGIN
  UPDATE Item_netbanking i
    JOIN Netbanking n ON n.nu_cnpj = i.nu_cnpj AND n.dt_ano = i.dt_ano AND n.sq_netbanking = i.sq_netbanking
    JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
     SET i.fl_autorizadosolicitacao = NULL, i.tp_status = IF(i.tp_status = '3', '1', i.tp_status)
   WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_autorizacaorepasse = nu_autorizacao;
  UPDATE Netbanking n JOIN Unid_gestora u ON u.nu_cnpj = n.nu_cnpj
     SET n.nu_autorizacaorepasse = NULL, n.dt_autorizacaorepasse = NULL, n.fl_bloqueiosolicitacao = 1
   WHERE u.nu_cnpjsuperior = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_autorizacaorepasse = nu_autorizacao;
  DELETE r FROM Conta_corrente_autorizacao_repasse r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_autorizacaorepasse = nu_autorizacao;
END$$

DELIMITER ;
