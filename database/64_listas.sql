-- Listas e consultas (DataList) de telas do build que ainda não tinham procedimento: credores do recibo, recolhimentos
-- a anular, itens de receita do recolhimento, contas a pagar de empresa a baixar, suas retenções e pagamentos a anular,
-- cheques avulsos, solicitações de fornecimento, faces de quadra (imóvel) e serviços (econômico).

-- Solicitação de fornecimento (SolicitacaoFornecimento: chaves nu_cnpj, dt_ano, sq_fornecimento; colunas do pi_).
CREATE TABLE IF NOT EXISTS Solicitacao_fornecimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(4) NOT NULL,
  sq_fornecimento INT NOT NULL,
  cd_orgao VARCHAR(20),
  cd_unidorcamentaria VARCHAR(20),
  ds_observacao VARCHAR(1000),
  dt_solicitacao DATETIME,
  nu_cpffunc VARCHAR(20),
  nu_matricula VARCHAR(20),
  sq_empenho INT,
  sq_setor INT,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_fornecimento)
);

DELIMITER $$

-- Credores e fornecedores da unidade (EmissaoRecibo, FornecedorCredor), com o porte (EPP/ME ou demais).
DROP PROCEDURE IF EXISTS pd_ListFornecedorCredor$$
CREATE PROCEDURE pd_ListFornecedorCredor(IN fl_restosApagar INT, IN fl_suprimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT f.nu_cnpjcpffornecredor, f.nm_fornecredor,
         CASE WHEN IFNULL(f.fl_eppme, 0) = 1 THEN 'EPP/ME' ELSE 'Demais' END AS ds_porte
  FROM Fornecedor_credor f
  WHERE f.nu_cnpj = nu_cnpj AND f.dt_desativacao IS NULL
    AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
  ORDER BY f.nm_fornecredor;
END$$

-- Guias de recolhimento do ano com saldo a anular (frmCadAnulacaoRecolhimento, AnulacaoReceita): o anulado é a soma
-- das anulações da guia; as geradas pelos tributos só aparecem com fl_exibirRecGeradoTributos.
DROP PROCEDURE IF EXISTS pd_ListAnularRecolhimento$$
CREATE PROCEDURE pd_ListAnularRecolhimento(IN nu_processo INT, IN sq_guiaRecolhimento INT, IN fl_exibirRecGeradoTributos INT,
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_base VARCHAR(30))
BEGIN
  SELECT x.* FROM (
    SELECT g.sq_guiarecolhimento AS sq_guiaRecolhimento, g.nu_processo, g.dt_emissao, g.cd_itemreceita AS natureza,
           g.nu_contacorrente AS contaCorrente, g.vl_guia, IFNULL(g.vl_deducao, 0) AS vl_deducao, f.nm_fornecredor AS nm_forneCredor,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_receita a WHERE a.nu_cnpj = g.nu_cnpj AND a.dt_ano = g.dt_ano
                     AND a.sq_guiarecolhimento = g.sq_guiarecolhimento), 0) AS vl_anulacao,
           g.vl_guia - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_receita a WHERE a.nu_cnpj = g.nu_cnpj AND a.dt_ano = g.dt_ano
                     AND a.sq_guiarecolhimento = g.sq_guiarecolhimento), 0) AS vl_aAnular,
           CASE WHEN g.tp_arrecadacaotributo IS NULL THEN 0 ELSE 1 END AS fl_recTributos
    FROM Guia_recolhimento g
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
    WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano
      AND (nu_processo IS NULL OR g.nu_processo = nu_processo)
      AND (sq_guiaRecolhimento IS NULL OR g.sq_guiarecolhimento = sq_guiaRecolhimento)
      AND (IFNULL(dt_base, '') = '' OR g.dt_emissao <= COALESCE(STR_TO_DATE(dt_base, '%d/%m/%Y'), dt_base))
      AND (IFNULL(fl_exibirRecGeradoTributos, 0) = 1 OR g.tp_arrecadacaotributo IS NULL)
  ) x
  WHERE x.vl_aAnular > 0 OR sq_guiaRecolhimento IS NOT NULL
  ORDER BY x.nu_processo;
END$$

-- Itens de receita do ano que recebem lançamento (frmCadRecolhimento), com a marca dos que têm tributo ligado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItemReceitaRecolhimento$$
CREATE PROCEDURE pd_Contabilidade_ObterItemReceitaRecolhimento(IN fl_restituicao INT, IN fl_ISSouIRRF INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(2), IN cd_itemreceita VARCHAR(30), IN cd_fonteRecurso VARCHAR(30))
BEGIN
  SELECT i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc,
         CASE WHEN EXISTS (SELECT 1 FROM Tributo_itemreceita t WHERE t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano
                             AND t.cd_itemreceita = i.cd_itemreceita) THEN 1 ELSE 0 END AS fl_receitaTributos
  FROM Item_receita i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND IFNULL(i.fl_recebelanc, 0) = 1
    AND (IFNULL(sg_uf, '') = '' OR i.sg_uf = sg_uf)
    AND (IFNULL(cd_itemreceita, '') = '' OR i.cd_itemreceita = cd_itemreceita)
  ORDER BY i.cd_itemreceita;
END$$

-- Contas a pagar de empresa com saldo (frmCadAnulacaoContasApagar, ContasApagarDiariaEmpresa): valor real (menos as
-- anulações), pago (pagamentos menos suas anulações) e a pagar; as de anos anteriores só com fl_exibirContasAnteriores.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterContasAPagarABaixar$$
CREATE PROCEDURE pd_Contabilidade_ObterContasAPagarABaixar(IN fl_exibirContasAnteriores INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN dt_emissao VARCHAR(30), IN nu_cnpjCpfForneCredor VARCHAR(20))
BEGIN
  SELECT y.*, y.vl_RealContasApagar - y.vl_Pago AS vl_aPagar, y.vl_Pago AS vl_pagoLiq FROM (
    SELECT c.nu_contasapagar AS nu_contasApagar, c.dt_emissao,
           c.vl_contasapagar - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_contas_apagar a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_anocontasapagar = c.dt_ano AND a.sq_contasapagar = c.sq_contasapagar), 0) AS vl_RealContasApagar,
           IFNULL((SELECT SUM(p.vl_documento) FROM Nota_pagamento_empresa p WHERE p.nu_cnpj = c.nu_cnpj
                     AND p.dt_anocontasapagar = c.dt_ano AND p.sq_contasapagar = c.sq_contasapagar), 0)
           - IFNULL((SELECT SUM(ap.vl_anulacao) FROM Anulacao_pagamento_empresa ap WHERE ap.nu_cnpj = c.nu_cnpj
                     AND ap.dt_anocontasapagar = c.dt_ano AND ap.sq_contasapagar = c.sq_contasapagar), 0) AS vl_Pago,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_contas_apagar a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_anocontasapagar = c.dt_ano AND a.sq_contasapagar = c.sq_contasapagar), 0) AS vl_anulacaoContasapagar,
           f.nm_fornecredor AS nm_forneCredor, e.nm_subeventopcasp AS nm_subEventoPcasp, cc.nm_centrocusto AS nm_centroCusto,
           c.dt_ano, c.sq_contasapagar AS sq_contasApagar
    FROM Contas_apagar c
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
      AND e.cd_subeventopcasp = c.cd_subeventopcasp
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    WHERE c.nu_cnpj = nu_cnpj
      AND (c.dt_ano = dt_ano OR (IFNULL(fl_exibirContasAnteriores, 0) = 1 AND c.dt_ano < dt_ano))
      AND (IFNULL(dt_emissao, '') = '' OR c.dt_emissao <= dt_emissao)
      AND (IFNULL(nu_cnpjCpfForneCredor, '') = '' OR c.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)
  ) y
  WHERE y.vl_RealContasApagar - y.vl_Pago > 0
  ORDER BY y.dt_ano, y.nu_contasApagar;
END$$

-- Retenções de uma conta a pagar de empresa (frmCadAnulacaoRetencaoEmpresa): retido, já anulado e a anular por conta.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterContasAPagarRetencaoEmpresa$$
CREATE PROCEDURE pd_Contabilidade_ObterContasAPagarRetencaoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT,
  IN sq_retencao INT, IN fl_anulaca INT, IN busca VARCHAR(255))
BEGIN
  SELECT x.sq_retencao, x.vl_retencao - x.vl_anulado AS vl_aAnular, x.cd_contaContabil, x.nm_contaContabil, x.vl_retencao, x.vl_anulado
  FROM (
    SELECT r.sq_retencao, r.cd_contacontabil AS cd_contaContabil, cc.nm_contacontabil AS nm_contaContabil, r.vl_retencao,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = r.nu_cnpj
                     AND a.dt_anocontasapagar = r.dt_ano AND a.sq_contasapagar = r.sq_contasapagar
                     AND a.cd_contacontabil = r.cd_contacontabil), 0) AS vl_anulado
    FROM Retencao_empresa r
    LEFT JOIN Conta_contabil cc ON cc.nu_cnpj = r.nu_cnpj AND cc.dt_ano = r.dt_ano AND cc.cd_contacontabil = r.cd_contacontabil
    WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
      AND (sq_contasapagar IS NULL OR r.sq_contasapagar = sq_contasapagar)
      AND (sq_retencao IS NULL OR r.sq_retencao = sq_retencao)
      AND (IFNULL(busca, '') = '' OR r.cd_contacontabil LIKE CONCAT('%', busca, '%') OR cc.nm_contacontabil LIKE CONCAT('%', busca, '%'))
  ) x
  WHERE IFNULL(fl_anulaca, 0) = 0 OR x.vl_retencao - x.vl_anulado > 0
  ORDER BY x.cd_contaContabil;
END$$

-- Contas a pagar de empresa com retenção ainda não anulada de todo (frmCadAnulacaoRetencaoEmpresa).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterContasAPagarRetencoes$$
CREATE PROCEDURE pd_Contabilidade_ObterContasAPagarRetencoes(IN sq_contasApagar INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN busca VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT y.* FROM (
    SELECT c.sq_contasapagar AS sq_contasApagar, c.dt_ano AS dt_anoContasApagar, c.nu_contasapagar AS nu_contasApagar, c.dt_emissao,
           f.nm_fornecredor AS nm_forneCredor, c.vl_contasapagar AS vl_conta,
           IFNULL((SELECT SUM(r.vl_retencao) FROM Retencao_empresa r WHERE r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano
                     AND r.sq_contasapagar = c.sq_contasapagar), 0) AS vl_retencaoconta,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = c.nu_cnpj
                     AND a.dt_anocontasapagar = c.dt_ano AND a.sq_contasapagar = c.sq_contasapagar), 0) AS vl_retencaoAnulada,
           e.nm_subeventopcasp AS nm_subEventoPcasp, cc.nm_centrocusto AS nm_centroCusto
    FROM Contas_apagar c
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
      AND e.cd_subeventopcasp = c.cd_subeventopcasp
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano <= dt_ano
      AND (sq_contasApagar IS NULL OR c.sq_contasapagar = sq_contasApagar)
      AND (IFNULL(dt_anomes, '') = '' OR c.dt_anomes <= dt_anomes)
      AND (IFNULL(busca, '') = '' OR CAST(c.nu_contasapagar AS CHAR) LIKE CONCAT('%', busca, '%') OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
  ) y
  WHERE y.vl_retencaoconta - y.vl_retencaoAnulada > 0 OR sq_contasApagar IS NOT NULL
  ORDER BY y.dt_anoContasApagar, y.nu_contasApagar;
END$$

-- Pagamentos de contas a pagar de empresa com saldo a anular (frmCadAnulacaoPagamentoEmpresa).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterNotaPagamentoEmpresa$$
CREATE PROCEDURE pd_Contabilidade_ObterNotaPagamentoEmpresa(IN sq_contasApagar INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN busca VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT y.*, y.vl_Pagamento - y.vl_anulacao AS vl_aAnular FROM (
    SELECT p.sq_notapagamento AS sq_notaPagamento, p.sq_contasapagar AS sq_contasApagar, p.dt_anocontasapagar AS dt_anoContasApagar,
           p.sq_netbanking AS sq_netBanking, p.nu_processo, p.dt_pagamento, c.nu_contasapagar AS nu_contasApagar,
           p.vl_documento AS vl_Pagamento,
           IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_pagamento_empresa a WHERE a.nu_cnpj = p.nu_cnpj
                     AND a.dt_anopagamento = p.dt_ano AND a.sq_notapagamento = p.sq_notapagamento), 0) AS vl_anulacao,
           f.nm_fornecredor AS nm_forneCredor, e.nm_subeventopcasp AS nm_subEventoPcasp, cc.nm_centrocusto AS nm_centroCusto
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = c.nu_cnpj AND e.dt_ano = c.dt_ano AND e.cd_eventopcasp = c.cd_eventopcasp
      AND e.cd_subeventopcasp = c.cd_subeventopcasp
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
      AND (sq_contasApagar IS NULL OR p.sq_contasapagar = sq_contasApagar)
      AND (IFNULL(dt_anomes, '') = '' OR p.dt_anomes <= dt_anomes)
      AND (IFNULL(busca, '') = '' OR CAST(p.nu_processo AS CHAR) LIKE CONCAT('%', busca, '%') OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
  ) y
  WHERE y.vl_Pagamento - y.vl_anulacao > 0
  ORDER BY y.nu_processo;
END$$

-- Cheques avulsos da unidade (EmissaoRecibo): valor do cheque = bruto menos as retenções; dia e mês por extenso do recibo.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterChequeAvulso$$
CREATE PROCEDURE pd_Contabilidade_ObterChequeAvulso(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(20),
  IN cd_agencia VARCHAR(20), IN nu_contacorrente VARCHAR(30), IN nu_cheque VARCHAR(30))
BEGIN
  SELECT q.cd_banco, q.cd_agencia, q.nu_contacorrente, q.nu_cheque, q.dt_cheque, f.nm_fornecredor AS nm_forneCredor,
         IFNULL(q.vl_bruto, 0) - IFNULL(q.vl_iss, 0) - IFNULL(q.vl_inss, 0) - IFNULL(q.vl_irrf, 0) - IFNULL(q.vl_outrasret, 0) AS vl_cheque,
         q.nu_cnpjcpffornecredor, q.vl_bruto, q.vl_iss, q.vl_inss, q.vl_irrf, q.vl_outrasret AS vl_outrasRet,
         DAY(q.dt_cheque) AS dt_dia,
         ELT(MONTH(q.dt_cheque), 'Janeiro', 'Fevereiro', 'Março', 'Abril', 'Maio', 'Junho', 'Julho', 'Agosto', 'Setembro',
             'Outubro', 'Novembro', 'Dezembro') AS nm_mes,
         q.ds_observacao, q.dt_ano
  FROM Cheque_avulso q
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = q.nu_cnpj AND f.nu_cnpjcpffornecredor = q.nu_cnpjcpffornecredor
  WHERE q.nu_cnpj = nu_cnpj AND q.dt_ano = dt_ano
    AND (IFNULL(cd_banco, '') = '' OR q.cd_banco = cd_banco)
    AND (IFNULL(cd_agencia, '') = '' OR q.cd_agencia = cd_agencia)
    AND (IFNULL(nu_contacorrente, '') = '' OR q.nu_contacorrente = nu_contacorrente)
    AND (IFNULL(nu_cheque, '') = '' OR q.nu_cheque = nu_cheque)
    AND (IFNULL(busca, '') = '' OR q.nu_cheque LIKE CONCAT('%', busca, '%') OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
  ORDER BY q.dt_cheque, q.nu_cheque;
END$$

-- Solicitações de fornecimento do ano (frmCadSolicitacaoFornecimento), com o empenho, o credor, órgão e unidade;
-- orgaos e unidOrcs, quando dados, são listas separadas por vírgula dos órgãos/unidades permitidos.
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsSolicitacaoFornecimentoBasico$$
CREATE PROCEDURE pd_Licitacao_ConsSolicitacaoFornecimentoBasico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_empenho VARCHAR(30), IN orgaos VARCHAR(2000), IN unidOrcs VARCHAR(2000))
BEGIN
  SELECT s.sq_fornecimento, s.sq_fornecimento AS nu_fornecimento, e.nu_empenho, s.dt_solicitacao, s.nu_cnpj, f.nm_fornecredor, s.dt_ano, s.sq_empenho, s.cd_orgao,
         s.cd_unidorcamentaria AS cd_unidOrcamentaria, s.dt_solicitacao AS dt_cadastro, o.nm_orgao,
         CONCAT(s.cd_orgao, ' - ', IFNULL(o.nm_orgao, '')) AS orgao,
         CONCAT(s.cd_unidorcamentaria, ' - ', IFNULL(u.nm_unidorcamentaria, '')) AS unidOrc,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria, e.nu_cnpjcpffornecredor
  FROM Solicitacao_fornecimento s
  LEFT JOIN Empenho e ON e.nu_cnpj = s.nu_cnpj AND e.dt_ano = s.dt_ano AND e.sq_empenho = s.sq_empenho
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
  LEFT JOIN Orgao o ON o.nu_cnpj = s.nu_cnpj AND o.dt_ano = s.dt_ano AND o.cd_orgao = s.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = s.nu_cnpj AND u.dt_ano = s.dt_ano AND u.cd_orgao = s.cd_orgao
    AND u.cd_unidorcamentaria = s.cd_unidorcamentaria
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
    AND (IFNULL(nu_empenho, '') = '' OR e.nu_empenho = nu_empenho)
    AND (IFNULL(orgaos, '') = '' OR FIND_IN_SET(s.cd_orgao, REPLACE(orgaos, ' ', '')) > 0)
    AND (IFNULL(unidOrcs, '') = '' OR FIND_IN_SET(s.cd_unidorcamentaria, REPLACE(unidOrcs, ' ', '')) > 0)
    AND (IFNULL(busca, '') = '' OR CAST(s.sq_fornecimento AS CHAR) LIKE CONCAT('%', busca, '%') OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
  ORDER BY s.sq_fornecimento;
END$$

-- Faces de quadra (frmCadImovel): o nome é o número da face com o logradouro.
DROP PROCEDURE IF EXISTS pc_Face$$
CREATE PROCEDURE pc_Face(IN nu_cnpj VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT f.sq_face, CONCAT(IFNULL(f.nu_face, ''), ' - ', IFNULL(l.nm_logradouro, '')) AS nm_face, f.nu_face, f.sq_quadra, f.sq_logradouro, f.sq_bairro
  FROM Face f
  LEFT JOIN Logradouro l ON l.nu_cnpj = f.nu_cnpj AND l.sq_logradouro = f.sq_logradouro
  WHERE f.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CAST(f.nu_face AS CHAR) LIKE CONCAT('%', busca, '%') OR l.nm_logradouro LIKE CONCAT('%', busca, '%'))
  ORDER BY f.sq_face;
END$$

-- Serviços com alíquota da unidade (frmCadEconomico); sem tabela de nomes, o nome é o código (como em pd_Tributos_ObterServicoEconomico).
DROP PROCEDURE IF EXISTS pc_Servico$$
CREATE PROCEDURE pc_Servico(IN nu_cnpj VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT a.cd_servico, CAST(a.cd_servico AS CHAR) AS nm_servico, a.vl_aliquota
  FROM Servico_aliquota a
  WHERE a.nu_cnpj = nu_cnpj
    AND (IFNULL(busca, '') = '' OR CAST(a.cd_servico AS CHAR) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.cd_servico;
END$$

DELIMITER ;
