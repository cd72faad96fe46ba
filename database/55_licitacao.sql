-- Licitação e contratos (LIC) e Processo/protocolo (PRO): procedimentos pd_ das telas, procedimentos genéricos que
-- faltam em 20_procs_*.sql, colunas que faltam às tabelas e a carga das tabelas de apoio que os cadastros leem.
-- Partes envolvidas (interessados) dos processos: um órgão e unidade, um fornecedor/credor ou um funcionário
CREATE TABLE IF NOT EXISTS Interessado (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_interessado INT NOT NULL,
  dt_ano VARCHAR(20) NULL,
  cd_orgao VARCHAR(60) NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  fl_orgao TINYINT(1) NULL,
  nm_fornecredor VARCHAR(255) NULL,
  nm_orgao VARCHAR(255) NULL,
  nm_unidorcamentaria VARCHAR(255) NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_interessado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Tabelas de apoio
-- ---------------------------------------------------------------------------------------------------------------

-- Base legal das licitações, dispensas e contratos (tp_modalidade: 2 dispensa, 3 inexigibilidade, nulo as demais)
DROP PROCEDURE IF EXISTS pd_ConsBase_legal$$
CREATE PROCEDURE pd_ConsBase_legal(IN busca VARCHAR(255), IN fl_dispensaInexibilidade VARCHAR(255), IN cd_baselegal VARCHAR(255), IN tpModalidade VARCHAR(255), IN nu_cnpj VARCHAR(255))
BEGIN
  SELECT b.cd_baselegal, b.nm_baselegal, b.ds_baselegal AS ds_baseLegal, b.tp_modalidade
  FROM Base_legal b
  WHERE b.dt_desativacao IS NULL
    AND (cd_baselegal IS NULL OR cd_baselegal = '' OR b.cd_baselegal = cd_baselegal)
    AND (IFNULL(tpModalidade, '') = '' OR b.tp_modalidade = tpModalidade)
    AND (ix_bit(fl_dispensaInexibilidade) IS NULL OR (ix_bit(fl_dispensaInexibilidade) = 1) = (b.tp_modalidade IN ('2', '3')))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', b.cd_baselegal, b.nm_baselegal) LIKE CONCAT('%', busca, '%'))
  ORDER BY b.cd_baselegal;
END$$

-- Fornecedores e credores da unidade gestora (tp_pessoa: F com CPF, J com CNPJ)
DROP PROCEDURE IF EXISTS pd_Fornecedor_credor$$
CREATE PROCEDURE pd_Fornecedor_credor(IN nu_cnpj VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN tp_pessoa VARCHAR(255), IN fl_restosApagar VARCHAR(255), IN fl_suprimento VARCHAR(255), IN fl_usuarioFornecedor VARCHAR(255), IN dt_ano VARCHAR(255), IN ds_autoComplete VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT f.nu_cnpjcpffornecredor, f.nm_fornecredor, f.ds_email,
         CASE WHEN f.fl_eppme = 1 THEN 'ME/EPP' ELSE 'Demais' END AS ds_porte, f.fl_eppme
  FROM Fornecedor_credor f
  WHERE f.nu_cnpj = nu_cnpj
    AND f.dt_desativacao IS NULL
    AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (IFNULL(tp_pessoa, '') = '' OR (tp_pessoa = 'F' AND LENGTH(f.nu_cnpjcpffornecredor) = 11) OR (tp_pessoa = 'J' AND LENGTH(f.nu_cnpjcpffornecredor) = 14))
    AND (IFNULL(ds_autoComplete, '') = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', ds_autoComplete, '%'))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_fornecredor;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Contratos (frmCadContrato, frmCadContratoAnterior, frmCadAjusteContrato, frmCadCancelamentoContrato)
-- ---------------------------------------------------------------------------------------------------------------

-- Contratos com o resumo dos ajustes (acréscimo: natureza 1, supressão: natureza 2) e o cancelamento.
-- fl_todosAnos: contratos de todos os exercícios até dt_ano; fl_anosAnteriores: os do exercício de contratos de anos anteriores.
DROP PROCEDURE IF EXISTS pd_ObterContrato$$
CREATE PROCEDURE pd_ObterContrato(IN busca VARCHAR(255), IN sq_contrato VARCHAR(255), IN fl_anosAnteriores VARCHAR(255), IN fl_todosAnos VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anomes VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_contrato VARCHAR(255), IN tp_contrato VARCHAR(255), IN dt_anoContrato VARCHAR(255))
BEGIN
  SELECT c.sq_contrato, c.nu_contrato, c.dt_ano, c.dt_anocontrato AS dt_anoContrato, c.dt_anomes AS dt_anoMes,
         c.tp_contrato, tc.nm_tipocontrato AS nm_tipoContrato, tc.tp_subtipo, c.ds_objeto, c.vl_total,
         c.dt_assinatura, c.dt_inicio, c.dt_fim, c.tp_modalidade,
         CASE c.tp_modalidade WHEN '1' THEN 'Licitação' WHEN '2' THEN 'Dispensa' WHEN '3' THEN 'Inexigibilidade' WHEN '9' THEN 'Outros' ELSE '' END AS nm_modalidade,
         c.cd_baselegal AS cd_baseLegal, bl.nm_baselegal AS nm_baseLegal, c.sq_licitacao, c.nu_licitacaodispensa AS nu_licitacaoDispensa,
         c.nu_licitacaodispensa AS nu_licitacao,
         c.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         c.nu_cpfresponsavel AS nu_cpfResponsavel, NULL AS nm_Funcionario, c.nu_matricularesponsavel AS nu_matricula,
         c.fl_chamadapublica AS fl_chamadaPublica, c.tp_fonterecurso AS tp_fonteRecurso, c.tp_regimeexecucao AS tp_regimeExecucao,
         NULL AS nm_regimeExecucao, c.tp_garantia, NULL AS nm_garantia, c.fl_execucaoobra, c.tp_obra, NULL AS nm_obra,
         c.tp_multa, NULL AS nm_multa, c.ds_motivomulta AS ds_motivoMulta, c.fl_previsaosubcontratacao AS fl_previsaoSubcontratacao,
         c.fl_ataregistropreco AS fl_ataRegistroPreco, c.tp_natureza, c.nu_parecer, c.dt_parecer, c.nm_respparecer,
         c.tp_origem, NULL AS nm_origem, c.dt_anoorigem, c.vl_totalorigem AS vl_totalOrigem, c.ds_objetoorigem AS ds_objetoOrigem,
         c.nu_cnpjentidaderesp AS nu_cnpjEntidadeResp, c.cd_unidadetc,
         IFNULL((SELECT SUM(a.vl_total) FROM Ajuste_contrato a WHERE a.nu_cnpj = c.nu_cnpj AND a.dt_anocontrato = c.dt_ano AND a.sq_contrato = c.sq_contrato AND a.tp_natureza = '1'), 0) AS acrescimo,
         IFNULL((SELECT SUM(a.vl_total) FROM Ajuste_contrato a WHERE a.nu_cnpj = c.nu_cnpj AND a.dt_anocontrato = c.dt_ano AND a.sq_contrato = c.sq_contrato AND a.tp_natureza = '2'), 0) AS supressao,
         0 AS empenhado,
         k.dt_cancelamento, k.ds_motivo,
         DATEDIFF(c.dt_fim, CURDATE()) AS nu_diasAVencer,
         CASE WHEN k.dt_cancelamento IS NOT NULL THEN 'C' WHEN c.dt_fim < CURDATE() THEN 'V' WHEN DATEDIFF(c.dt_fim, CURDATE()) <= 30 THEN 'A' ELSE '' END AS tp_alerta
  FROM Contrato c
  LEFT JOIN Tipo_contrato tc ON tc.tp_contrato = c.tp_contrato AND tc.sg_uf = c.sg_uf
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = c.cd_baselegal
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
  LEFT JOIN Cancelamento_contrato k ON k.nu_cnpj = c.nu_cnpj AND k.dt_anocontrato = c.dt_ano AND k.sq_contrato = c.sq_contrato
  WHERE c.nu_cnpj = nu_cnpj
    AND (CASE WHEN ix_bit(fl_todosAnos) = 1 THEN c.dt_ano <= dt_ano ELSE c.dt_ano = dt_ano END)
    AND (ix_bit(fl_anosAnteriores) IS NULL OR ix_bit(fl_todosAnos) = 1 OR (ix_bit(fl_anosAnteriores) = 1) = (c.dt_anocontrato < c.dt_ano))
    AND (IFNULL(sq_contrato, '') = '' OR c.sq_contrato = sq_contrato)
    AND (IFNULL(nu_contrato, '') = '' OR c.nu_contrato = nu_contrato)
    AND (IFNULL(tp_contrato, '') = '' OR c.tp_contrato = tp_contrato)
    AND (IFNULL(dt_anoContrato, '') = '' OR c.dt_anocontrato = dt_anoContrato)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_contrato, c.dt_anocontrato, c.ds_objeto, f.nm_fornecredor, tc.nm_tipocontrato) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.dt_ano, c.dt_anocontrato, c.nu_contrato;
END$$

-- Publicações do contrato, de um ajuste (sq_ajuste) ou do cancelamento (sq_cancelamento)
DROP PROCEDURE IF EXISTS pd_Contrato_ObterPublicacoes$$
CREATE PROCEDURE pd_Contrato_ObterPublicacoes(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoContrato VARCHAR(255), IN sq_contrato VARCHAR(255), IN sq_ajuste VARCHAR(255), IN sq_cancelamento VARCHAR(255))
BEGIN
  SELECT p.nu_cnpj, p.dt_ano, p.dt_anocontrato AS dt_anoContrato, p.sq_contrato, p.sq_publicacao, p.sq_ajuste, p.sq_cancelamento,
         p.dt_publicacao, p.tp_publicacao, t.nm_tipopublicacao AS nm_tipoPublicacao, p.ds_publicacao, 1 AS fl_publicar
  FROM Contrato_publicacao p
  LEFT JOIN Tipo_publicacao t ON t.tp_publicacao = p.tp_publicacao
  WHERE p.nu_cnpj = nu_cnpj
    AND p.sq_contrato = sq_contrato
    AND p.dt_anocontrato = IFNULL(NULLIF(dt_anoContrato, ''), dt_ano)
    AND (CASE WHEN IFNULL(sq_ajuste, '') = '' THEN p.sq_ajuste IS NULL ELSE p.sq_ajuste = sq_ajuste END)
    AND (CASE WHEN IFNULL(sq_cancelamento, '') = '' THEN p.sq_cancelamento IS NULL ELSE p.sq_cancelamento = sq_cancelamento END)
  ORDER BY p.dt_publicacao, p.sq_publicacao;
END$$

DROP PROCEDURE IF EXISTS pd_Contrato_ObterCertidoes$$
CREATE PROCEDURE pd_Contrato_ObterCertidoes(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoContrato VARCHAR(255), IN sq_contrato VARCHAR(255))
BEGIN
  SELECT c.nu_cnpj, c.dt_ano, c.sq_contrato, c.sq_certidao, c.nu_certidao, c.dt_emissao, c.dt_validade, c.sg_uf,
         c.tp_certidao, t.nm_tipocertidao AS nm_tipoCertidao
  FROM Certidao_contrato c
  LEFT JOIN Tipo_certidao t ON t.tp_certidao = c.tp_certidao AND t.sg_uf = c.sg_uf
  WHERE c.nu_cnpj = nu_cnpj
    AND c.dt_ano = IFNULL(NULLIF(dt_anoContrato, ''), dt_ano)
    AND c.sq_contrato = sq_contrato
  ORDER BY c.sq_certidao;
END$$

-- Excluir o contrato com as publicações e certidões dele
DROP PROCEDURE IF EXISTS pd_contrato_ExcluirContrato$$
CREATE PROCEDURE pd_contrato_ExcluirContrato(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contrato INT)
BEGIN
  DELETE p FROM Contrato_publicacao p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anocontrato = dt_ano AND p.sq_contrato = sq_contrato AND p.sq_ajuste IS NULL AND p.sq_cancelamento IS NULL;
  DELETE c FROM Certidao_contrato c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_contrato = sq_contrato;
  DELETE t FROM Contrato t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_contrato = sq_contrato;
END$$

-- sq_licitacao da licitação ou dispensa de número e modalidade informados
DROP PROCEDURE IF EXISTS pd_Contrato_ObterLicitacao$$
CREATE PROCEDURE pd_Contrato_ObterLicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_modalidade VARCHAR(255), IN nu_licitacao VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(l.sq_licitacao), 0) AS sq_licitacao
  FROM Licitacao l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_licitacao = nu_licitacao
    AND (IFNULL(tp_modalidade, '') = '' OR l.tp_modalidade = tp_modalidade);
END$$

-- Ajustes (aditivos) dos contratos, com os dados do contrato; dt_anoContrato é o exercício (dt_ano) do contrato
DROP PROCEDURE IF EXISTS pd_ObterAjusteContrato$$
CREATE PROCEDURE pd_ObterAjusteContrato(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_ajuste VARCHAR(255), IN dt_anoAjuste VARCHAR(255), IN dt_anoContrato VARCHAR(255), IN sq_contrato VARCHAR(255), IN sq_ajuste VARCHAR(255), IN dt_anomes VARCHAR(255))
BEGIN
  SELECT a.nu_cnpj, a.dt_ano, a.sq_ajuste, a.nu_ajuste, a.dt_anoajuste AS dt_anoAjuste, a.ds_objeto, a.vl_total,
         a.dt_assinatura, a.dt_assinatura AS dt_ajuste, a.dt_inicio, a.dt_fim, DATE_FORMAT(a.dt_assinatura, '%Y%m') AS dt_anomes,
         a.tp_ajuste, CASE a.tp_ajuste WHEN '1' THEN 'Aditivo' WHEN '2' THEN 'Rerratificação' WHEN '3' THEN 'Apostiliamento' ELSE '' END AS nm_tipoAjuste,
         a.tp_natureza, CASE a.tp_natureza WHEN '1' THEN 'Acréscimo de Valor' WHEN '2' THEN 'Supressão de Valor' WHEN '3' THEN 'Prorrogação de Prazo'
                          WHEN '4' THEN 'Reequilíbrio Econômico-Financeiro' WHEN '5' THEN 'Alteração Qualitativa' WHEN '9' THEN 'Outros' ELSE '' END AS nm_tipoNatureza,
         a.sq_contrato, a.dt_anocontrato AS dt_anoContrato, c.nu_contrato, c.tp_contrato, tc.nm_tipocontrato AS nm_tipoContrato,
         c.ds_objeto AS ds_objetoContrato, c.vl_total AS vl_totalContrato, c.dt_assinatura AS dt_assinaturaContrato,
         k.dt_cancelamento,
         (SELECT p.ds_publicacao FROM Contrato_publicacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_anocontrato = a.dt_anocontrato AND p.sq_contrato = a.sq_contrato AND p.sq_ajuste = a.sq_ajuste ORDER BY p.sq_publicacao LIMIT 1) AS ds_publicacao
  FROM Ajuste_contrato a
  JOIN Contrato c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_anocontrato AND c.sq_contrato = a.sq_contrato
  LEFT JOIN Tipo_contrato tc ON tc.tp_contrato = c.tp_contrato AND tc.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_contrato k ON k.nu_cnpj = c.nu_cnpj AND k.dt_anocontrato = c.dt_ano AND k.sq_contrato = c.sq_contrato
  WHERE a.nu_cnpj = nu_cnpj
    AND a.dt_ano = dt_ano
    AND (IFNULL(nu_ajuste, '') = '' OR a.nu_ajuste = nu_ajuste)
    AND (IFNULL(dt_anoAjuste, '') = '' OR a.dt_anoajuste = dt_anoAjuste)
    AND (IFNULL(dt_anoContrato, '') = '' OR a.dt_anocontrato = dt_anoContrato)
    AND (IFNULL(sq_contrato, '') = '' OR a.sq_contrato = sq_contrato)
    AND (IFNULL(sq_ajuste, '') = '' OR a.sq_ajuste = sq_ajuste)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.nu_ajuste, a.dt_anoajuste, a.ds_objeto, c.nu_contrato, c.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_contrato, a.dt_anoajuste, a.nu_ajuste;
END$$

-- Excluir o ajuste com as publicações dele
DROP PROCEDURE IF EXISTS pd_AjusteContrato_ExcluirAjuste$$
CREATE PROCEDURE pd_AjusteContrato_ExcluirAjuste(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anocontrato VARCHAR(20), IN sq_contrato INT, IN sq_ajuste INT)
BEGIN
  DELETE p FROM Contrato_publicacao p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anocontrato = dt_anocontrato AND p.sq_contrato = sq_contrato AND p.sq_ajuste = sq_ajuste;
  DELETE a FROM Ajuste_contrato a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anocontrato = dt_anocontrato AND a.sq_contrato = sq_contrato AND a.sq_ajuste = sq_ajuste;
END$$

-- Cancelamentos dos contratos, com os dados do contrato; dt_anoContrato é o exercício (dt_ano) do contrato
DROP PROCEDURE IF EXISTS pd_ObterCancelamentoContrato$$
CREATE PROCEDURE pd_ObterCancelamentoContrato(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN dt_anoContrato VARCHAR(255), IN sq_contrato VARCHAR(255), IN sq_cancelamento VARCHAR(255))
BEGIN
  SELECT k.nu_cnpj, k.dt_ano, k.sq_cancelamento, k.dt_anocancelamento AS dt_anoCancelamento, k.dt_cancelamento, k.ds_motivo,
         k.vl_multa, k.vl_indenizacao, k.dt_termo, k.dt_validade, DATE_FORMAT(k.dt_cancelamento, '%Y%m') AS dt_anomes,
         k.sq_contrato, k.dt_anocontrato AS dt_anoContrato, c.nu_contrato, c.tp_contrato, tc.nm_tipocontrato AS nm_tipoContrato,
         c.ds_objeto, c.vl_total, c.dt_assinatura
  FROM Cancelamento_contrato k
  JOIN Contrato c ON c.nu_cnpj = k.nu_cnpj AND c.dt_ano = k.dt_anocontrato AND c.sq_contrato = k.sq_contrato
  LEFT JOIN Tipo_contrato tc ON tc.tp_contrato = c.tp_contrato AND tc.sg_uf = c.sg_uf
  WHERE k.nu_cnpj = nu_cnpj
    AND k.dt_ano = dt_ano
    AND (IFNULL(dt_anoContrato, '') = '' OR k.dt_anocontrato = dt_anoContrato)
    AND (IFNULL(sq_contrato, '') = '' OR k.sq_contrato = sq_contrato)
    AND (IFNULL(sq_cancelamento, '') = '' OR k.sq_cancelamento = sq_cancelamento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_contrato, c.dt_anocontrato, c.ds_objeto, k.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY k.dt_cancelamento, c.nu_contrato;
END$$

-- Excluir o cancelamento com as publicações dele
DROP PROCEDURE IF EXISTS pd_CancelamentoContrato_Excluir$$
CREATE PROCEDURE pd_CancelamentoContrato_Excluir(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anocontrato VARCHAR(20), IN sq_contrato INT, IN sq_cancelamento INT)
BEGIN
  DELETE p FROM Contrato_publicacao p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anocontrato = dt_anocontrato AND p.sq_contrato = sq_contrato AND p.sq_cancelamento = sq_cancelamento;
  DELETE k FROM Cancelamento_contrato k WHERE k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano AND k.dt_anocontrato = dt_anocontrato AND k.sq_contrato = sq_contrato AND k.sq_cancelamento = sq_cancelamento;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Licitações, dispensas e inexigibilidades
-- ---------------------------------------------------------------------------------------------------------------

-- Licitações (ou, com fl_dispensaInexigibilidade, as dispensas e inexigibilidades: modalidades 2 e 3) da unidade gestora,
-- com o valor estimado dos itens, a comissão, o julgamento, os itens em XML e o cancelamento da dispensa
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterLicitacao$$
CREATE PROCEDURE pd_Licitacao_ObterLicitacao(IN busca VARCHAR(255), IN cd_baselegal VARCHAR(255), IN fl_noAnoMes VARCHAR(255), IN fl_entregaParcelada VARCHAR(255), IN fl_possuiPendenciaEntrega VARCHAR(255), IN fl_dispensaInexigibilidade VARCHAR(255), IN fl_outraEntidade VARCHAR(255), IN fl_possuiProposta VARCHAR(255), IN fl_possuiItemEppMe VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_licitacao VARCHAR(255), IN cd_grupo VARCHAR(255), IN tp_modalidade VARCHAR(255), IN cd_modalidade VARCHAR(255), IN sq_licitacao VARCHAR(255), IN tp_consulta VARCHAR(255))
BEGIN
  SELECT l.nu_cnpj, l.dt_ano, l.sq_licitacao, l.nu_licitacao, l.tp_modalidade, IFNULL(m.nm_modalidade, '') AS nm_modalidade,
         l.cd_baselegal, bl.nm_baselegal AS nm_baseLegal, l.ds_objeto, l.dt_autorizacao, l.dt_abertura, l.dt_homologacao,
         l.sq_comissao, CONCAT_WS(' - ', cm.nu_comissao, cm.nm_comissao) AS comissao,
         IFNULL(l.nu_lote, 0) AS nu_lote, l.tp_classificacao, l.tp_julgamento, tj.nm_tipojulgamento AS nm_tipoJulgamento,
         l.dt_encerramentopregao AS dt_encerramentoPregao, l.fl_registropreco AS fl_registroPreco, l.fl_entregaparcelada AS fl_entregaParcelada,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         (SELECT GROUP_CONCAT(CONCAT('<row sq_itemLicitacao="', i.sq_itemlicitacao, '" sq_produto="', IFNULL(i.sq_produto, ''), '" nm_itemLicitacao="', REPLACE(REPLACE(IFNULL(i.nm_itemlicitacao, ''), '&', '&amp;'), '"', '&quot;'),
                 '" qt_itemLicitacao="', IFNULL(i.qt_itemlicitacao, 0), '" vl_estimado="', IFNULL(i.vl_estimado, 0), '" nu_lote="', IFNULL(i.nu_lote, ''), '" nu_ordem="', IFNULL(i.nu_ordem, ''), '"/>') ORDER BY i.nu_ordem, i.sq_itemlicitacao SEPARATOR '')
            FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao) AS itensLicitacao,
         l.sq_licitacao AS sq_dispensa, l.nu_licitacao AS nu_dispensa, l.tp_modalidade AS cd_modalidade,
         k.dt_cancelamento, k.ds_motivo, k.dt_publicacao, k.tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = l.cd_baselegal
  LEFT JOIN Comissao_licitacao cm ON cm.nu_cnpj = l.nu_cnpj AND cm.dt_ano = l.dt_ano AND cm.sq_comissao = l.sq_comissao
  LEFT JOIN Tipo_julgamento tj ON tj.tp_julgamento = l.tp_julgamento
  LEFT JOIN Cancelamento_dispensa k ON k.nu_cnpj = l.nu_cnpj AND k.dt_ano = l.dt_ano AND k.cd_modalidade = l.tp_modalidade AND k.sq_dispensa = l.sq_licitacao
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = k.tp_publicacao
  WHERE l.nu_cnpj = nu_cnpj
    AND l.dt_ano = dt_ano
    AND (ix_bit(fl_dispensaInexigibilidade) IS NULL OR (ix_bit(fl_dispensaInexigibilidade) = 1) = (IFNULL(l.tp_modalidade, '') IN ('2', '3')))
    AND (IFNULL(tp_modalidade, '') = '' OR l.tp_modalidade = tp_modalidade)
    AND (IFNULL(cd_modalidade, '') = '' OR l.tp_modalidade = cd_modalidade)
    AND (IFNULL(cd_baselegal, '') = '' OR l.cd_baselegal = cd_baselegal)
    AND (IFNULL(nu_licitacao, '') = '' OR l.nu_licitacao = nu_licitacao)
    AND (IFNULL(sq_licitacao, '') = '' OR l.sq_licitacao = sq_licitacao)
    AND (ix_bit(fl_noAnoMes) IS NULL OR ix_bit(fl_noAnoMes) = 0 OR l.dt_anomes = dt_anomes)
    AND (ix_bit(fl_entregaParcelada) IS NULL OR IFNULL(l.fl_entregaparcelada, 0) = ix_bit(fl_entregaParcelada))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, m.nm_modalidade) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.dt_ano, l.nu_licitacao;
END$$

-- Dispensas e inexigibilidades com o cancelamento; sem nu_dispensa, só as canceladas
DROP PROCEDURE IF EXISTS pd_ObterCancelamentoDispensa$$
CREATE PROCEDURE pd_ObterCancelamentoDispensa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_dispensa VARCHAR(255))
BEGIN
  SELECT l.sq_licitacao AS sq_dispensa, l.nu_licitacao AS nu_dispensa, l.dt_ano, l.tp_modalidade AS cd_modalidade,
         IFNULL(m.nm_modalidade, '') AS nm_modalidade, IFNULL(m.nm_modalidade, '') AS ds_tipoDispensa, l.ds_objeto,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         k.dt_cancelamento, k.ds_motivo, k.dt_publicacao, k.tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao, k.dt_anomes
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Cancelamento_dispensa k ON k.nu_cnpj = l.nu_cnpj AND k.dt_ano = l.dt_ano AND k.cd_modalidade = l.tp_modalidade AND k.sq_dispensa = l.sq_licitacao
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = k.tp_publicacao
  WHERE l.nu_cnpj = nu_cnpj
    AND l.dt_ano = dt_ano
    AND l.tp_modalidade IN ('2', '3')
    AND (CASE WHEN IFNULL(nu_dispensa, '') = '' THEN k.sq_dispensa IS NOT NULL ELSE l.nu_licitacao = nu_dispensa END)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, k.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nu_licitacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Convênios
-- ---------------------------------------------------------------------------------------------------------------

-- Convênios com o tipo e o cancelamento (fl_ativo: só os não cancelados)
DROP PROCEDURE IF EXISTS pd_convenio_ObterConvenio$$
CREATE PROCEDURE pd_convenio_ObterConvenio(IN busca VARCHAR(255), IN fl_ativo VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_convenio VARCHAR(255), IN tp_convenio VARCHAR(255))
BEGIN
  SELECT c.nu_cnpj, c.dt_ano, c.sq_convenio, c.nu_convenio, c.tp_convenio, t.nm_tipoconvenio AS nm_tipoConvenio, c.sg_uf,
         c.ds_objeto, c.vl_total, c.dt_convenio, c.dt_inicio, c.dt_fim, c.dt_anoreferencia AS dt_anoReferencia,
         k.dt_cancelamento, k.ds_motivo, k.dt_publicacao, k.tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao
  FROM Convenio c
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_convenio k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_convenio = c.tp_convenio AND k.sg_uf = c.sg_uf AND k.sq_convenio = c.sq_convenio
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = k.tp_publicacao
  WHERE c.nu_cnpj = nu_cnpj
    AND c.dt_ano = dt_ano
    AND (IFNULL(sg_uf, '') = '' OR c.sg_uf = sg_uf)
    AND (IFNULL(nu_convenio, '') = '' OR c.nu_convenio = nu_convenio)
    AND (IFNULL(tp_convenio, '') = '' OR c.tp_convenio = tp_convenio)
    AND (ix_bit(fl_ativo) IS NULL OR ix_bit(fl_ativo) = 0 OR k.sq_convenio IS NULL)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, c.ds_objeto, t.nm_tipoconvenio) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_convenio;
END$$

-- Cancelamentos dos convênios, com os dados do convênio
DROP PROCEDURE IF EXISTS pd_ObterCancelamentoConvenio$$
CREATE PROCEDURE pd_ObterCancelamentoConvenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN tp_convenio VARCHAR(255), IN sq_convenio VARCHAR(255))
BEGIN
  SELECT c.nu_cnpj, c.dt_ano, c.sq_convenio, c.nu_convenio, c.tp_convenio, t.nm_tipoconvenio AS nm_tipoConvenio, c.ds_objeto, c.vl_total,
         k.dt_cancelamento, k.ds_motivo, k.dt_publicacao, k.tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao, k.dt_anomes
  FROM Cancelamento_convenio k
  JOIN Convenio c ON c.nu_cnpj = k.nu_cnpj AND c.dt_ano = k.dt_ano AND c.tp_convenio = k.tp_convenio AND c.sg_uf = k.sg_uf AND c.sq_convenio = k.sq_convenio
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = k.tp_publicacao
  WHERE k.nu_cnpj = nu_cnpj
    AND k.dt_ano = dt_ano
    AND (IFNULL(tp_convenio, '') = '' OR k.tp_convenio = tp_convenio)
    AND (IFNULL(sq_convenio, '') = '' OR k.sq_convenio = sq_convenio)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, c.ds_objeto, k.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_convenio;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Processo/protocolo: solicitações de processo (tipo, roteiro de setores, documentos exigidos)
-- ---------------------------------------------------------------------------------------------------------------

-- O documento da solicitação é o escolhido (sq_documento); o procedimento de 20_procs_compras.sql numerava em sequência
DROP PROCEDURE IF EXISTS pi_solicitacao_processo_documentos_solicitacao_processo$$
CREATE PROCEDURE pi_solicitacao_processo_documentos_solicitacao_processo(IN sq_solicitacao INT, IN nu_cnpj VARCHAR(20), IN sq_documento INT, IN fl_obrigatorio TINYINT(1))
BEGIN
  IF IFNULL(sq_documento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO sq_documento FROM Documentos_solicitacao_processo t WHERE t.nu_cnpj = nu_cnpj AND t.sq_solicitacao = sq_solicitacao;
  END IF;
  INSERT INTO Documentos_solicitacao_processo (sq_solicitacao, nu_cnpj, fl_obrigatorio, sq_documento)
  VALUES (sq_solicitacao, nu_cnpj, fl_obrigatorio, sq_documento);
END$$

-- Solicitações de processo com o tipo; fl_utilizado quando algum processo já foi aberto por ela
DROP PROCEDURE IF EXISTS pd_Processo_Solicitacao_Processo$$
CREATE PROCEDURE pd_Processo_Solicitacao_Processo(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_solicitacao VARCHAR(255), IN sq_tiposolicitacao VARCHAR(255))
BEGIN
  SELECT s.nu_cnpj, s.sq_solicitacao, s.nm_solicitacao, s.sq_tiposolicitacao AS sq_tipoSolicitacao, t.nm_tiposolicitacao AS nm_tipoSolicitacao,
         s.dt_desativacao,
         CASE WHEN EXISTS (SELECT 1 FROM Processo p WHERE p.nu_cnpj = s.nu_cnpj AND p.sq_solicitacao = s.sq_solicitacao) THEN 1 ELSE 0 END AS fl_utilizado
  FROM Solicitacao_processo s
  LEFT JOIN Tipo_solicitacao t ON t.sq_tiposolicitacao = s.sq_tiposolicitacao
  WHERE s.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_solicitacao, '') = '' OR s.sq_solicitacao = sq_solicitacao)
    AND (IFNULL(sq_tiposolicitacao, '') = '' OR s.sq_tiposolicitacao = sq_tiposolicitacao)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', s.nm_solicitacao, t.nm_tiposolicitacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.nm_solicitacao;
END$$

-- Roteiro da solicitação: os setores (no órgão e unidade do exercício) por onde o processo passa, na ordem
DROP PROCEDURE IF EXISTS pd_Processo_ObterRoteiroSolicitacao$$
CREATE PROCEDURE pd_Processo_ObterRoteiroSolicitacao(IN nu_cnpj VARCHAR(255), IN sq_solicitacao VARCHAR(255))
BEGIN
  SELECT r.nu_cnpj, r.sq_solicitacao, r.sq_roteiro, r.dt_ano, r.cd_orgao, o.nm_orgao, r.cd_unidorcamentaria AS cd_unidOrcamentaria,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria, r.sq_setor, st.nu_setor, st.nm_setor, r.nu_prazo, r.nu_ordem
  FROM Roteiro_solicitacao_processo r
  LEFT JOIN Orgao o ON o.nu_cnpj = r.nu_cnpj AND o.dt_ano = r.dt_ano AND o.cd_orgao = r.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = r.nu_cnpj AND u.dt_ano = r.dt_ano AND u.cd_unidorcamentaria = r.cd_unidorcamentaria
  LEFT JOIN Setor st ON st.nu_cnpj = r.nu_cnpj AND st.sq_setor = r.sq_setor
  WHERE r.nu_cnpj = nu_cnpj AND r.sq_solicitacao = sq_solicitacao
  ORDER BY r.nu_ordem;
END$$

-- Documentos exigidos pela solicitação
DROP PROCEDURE IF EXISTS pd_Processo_ObterDocumentosSolicitacao$$
CREATE PROCEDURE pd_Processo_ObterDocumentosSolicitacao(IN nu_cnpj VARCHAR(255), IN sq_solicitacao VARCHAR(255))
BEGIN
  SELECT d.nu_cnpj, d.sq_solicitacao, d.sq_documento, e.ds_documento AS nm_documento, d.fl_obrigatorio
  FROM Documentos_solicitacao_processo d
  LEFT JOIN Documento_exigido e ON e.nu_cnpj = d.nu_cnpj AND e.sq_documento = d.sq_documento
  WHERE d.nu_cnpj = nu_cnpj AND d.sq_solicitacao = sq_solicitacao
  ORDER BY d.sq_documento;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Processo/protocolo: partes envolvidas
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Interessado$$
CREATE PROCEDURE pi_Interessado(INOUT sq_interessado INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN fl_orgao TINYINT(1), IN nm_fornecredor VARCHAR(255), IN nm_orgao VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  IF IFNULL(sq_interessado, 0) <= 0 THEN
    SELECT IFNULL(MAX(t.sq_interessado), 0) + 1 INTO sq_interessado FROM Interessado t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Interessado (sq_interessado, nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, fl_orgao, nm_fornecredor, nm_orgao, nm_unidorcamentaria, nu_cnpjcpffornecredor, nu_cpffunc, nu_matricula)
  VALUES (sq_interessado, nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, fl_orgao, nm_fornecredor, nm_orgao, nm_unidorcamentaria, nu_cnpjcpffornecredor, nu_cpffunc, nu_matricula);
END$$

DROP PROCEDURE IF EXISTS pa_Interessado$$
CREATE PROCEDURE pa_Interessado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_interessado INT, IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN fl_orgao TINYINT(1), IN nm_fornecredor VARCHAR(255), IN nm_orgao VARCHAR(255), IN nm_unidorcamentaria VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  UPDATE Interessado t SET
    t.dt_ano = dt_ano,
    t.cd_orgao = cd_orgao,
    t.cd_unidorcamentaria = cd_unidorcamentaria,
    t.fl_orgao = fl_orgao,
    t.nm_fornecredor = nm_fornecredor,
    t.nm_orgao = nm_orgao,
    t.nm_unidorcamentaria = nm_unidorcamentaria,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_interessado = sq_interessado;
END$$

DROP PROCEDURE IF EXISTS pe_Interessado$$
CREATE PROCEDURE pe_Interessado(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_interessado VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL AND sq_interessado IS NOT NULL THEN
    DELETE t FROM Interessado t WHERE t.nu_cnpj = nu_cnpj AND t.sq_interessado = sq_interessado;
  END IF;
END$$

-- Partes envolvidas com o nome (o do órgão, do fornecedor ou do funcionário, gravado com elas)
DROP PROCEDURE IF EXISTS pd_Processo_ConsultarInteressados$$
CREATE PROCEDURE pd_Processo_ConsultarInteressados(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_interessado VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT i.nu_cnpj, i.sq_interessado, i.dt_ano, IFNULL(i.fl_orgao, 0) + 0 AS fl_orgao,
         IFNULL(i.nu_cnpjcpffornecredor, i.nu_cpffunc) AS nu_cnpjcpffornecredor,
         CASE WHEN i.fl_orgao = 1 THEN CONCAT_WS(' - ', i.nm_orgao, i.nm_unidorcamentaria) ELSE i.nm_fornecredor END AS nm_forneCredor,
         i.cd_orgao, i.nm_orgao, i.cd_unidorcamentaria, i.nm_unidorcamentaria AS nm_unidOrcamentaria, i.nu_cpffunc, i.nu_matricula
  FROM Interessado i
  WHERE i.nu_cnpj = nu_cnpj
    AND (IFNULL(sq_interessado, '') IN ('', '0', '-1') OR i.sq_interessado = sq_interessado)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', i.nu_cnpjcpffornecredor, i.nu_cpffunc, i.nm_fornecredor, i.nm_orgao, i.nm_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY nm_forneCredor;
END$$

-- A parte (funcionário, fornecedor ou órgão e unidade) já está cadastrada
DROP FUNCTION IF EXISTS pd_Processo_ExisteFornecedor$$
CREATE FUNCTION pd_Processo_ExisteFornecedor(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_interessado VARCHAR(255), nu_cpfFunc VARCHAR(255), nu_matricula VARCHAR(255), nu_cnpjCpfForneCredor VARCHAR(255), cd_orgao VARCHAR(255), cd_unidOrcamentaria VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Interessado i
                 WHERE i.nu_cnpj = nu_cnpj
                   AND (IFNULL(sq_interessado, '') IN ('', '0', '-1') OR i.sq_interessado <> sq_interessado)
                   AND (IFNULL(nu_cpfFunc, '') = '' OR (i.nu_cpffunc = nu_cpfFunc AND IFNULL(i.nu_matricula, '') = IFNULL(nu_matricula, '')))
                   AND (IFNULL(nu_cnpjCpfForneCredor, '') = '' OR i.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)
                   AND (IFNULL(cd_orgao, '') = '' OR (i.cd_orgao = cd_orgao AND IFNULL(i.cd_unidorcamentaria, '') = IFNULL(cd_unidOrcamentaria, '')))
                   AND (IFNULL(nu_cpfFunc, '') <> '' OR IFNULL(nu_cnpjCpfForneCredor, '') <> '' OR IFNULL(cd_orgao, '') <> ''));
END$$

-- Fornecedores e credores que podem ser parte envolvida
DROP PROCEDURE IF EXISTS pd_processo_obterParteEnvolvida$$
CREATE PROCEDURE pd_processo_obterParteEnvolvida(IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT f.nu_cnpjcpffornecredor, f.nm_fornecredor
  FROM Fornecedor_credor f
  WHERE f.nu_cnpj = nu_cnpj AND f.dt_desativacao IS NULL
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_fornecredor;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Processo/protocolo: setores de atendimento (1 ao cidadão / e-SIC, 2 ao fornecedor)
-- ---------------------------------------------------------------------------------------------------------------

-- Setor pelo número, com o órgão e a unidade da estrutura mais recente e o responsável
DROP PROCEDURE IF EXISTS pd_Global_ObterSetor$$
CREATE PROCEDURE pd_Global_ObterSetor(IN nu_setor VARCHAR(255), IN nu_cnpj VARCHAR(255), IN busca VARCHAR(255))
BEGIN
  SELECT s.sq_setor, s.nu_setor, s.nm_setor, e.cd_orgao, o.nm_orgao, e.cd_unidorcamentaria AS cd_unidOrcamentaria,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria, s.nu_cpffunc IS NOT NULL AS fl_responsavelSetor, s.nu_cpffunc, s.nu_matricula,
         NULL AS nm_funcionario
  FROM Setor s
  LEFT JOIN Setor_orgao_unid_orcamentaria e ON e.nu_cnpj = s.nu_cnpj AND e.sq_setor = s.sq_setor
        AND e.dt_ano = (SELECT MAX(x.dt_ano) FROM Setor_orgao_unid_orcamentaria x WHERE x.nu_cnpj = s.nu_cnpj AND x.sq_setor = s.sq_setor)
  LEFT JOIN Orgao o ON o.nu_cnpj = e.nu_cnpj AND o.dt_ano = e.dt_ano AND o.cd_orgao = e.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = e.nu_cnpj AND u.dt_ano = e.dt_ano AND u.cd_unidorcamentaria = e.cd_unidorcamentaria
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_desativacao IS NULL
    AND (IFNULL(nu_setor, '') = '' OR s.nu_setor = nu_setor)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', s.nu_setor, s.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.nu_setor;
END$$

-- Os setores de atendimento da unidade gestora, com os dados do setor
DROP PROCEDURE IF EXISTS pd_Global_ObterSetorAtendimento$$
CREATE PROCEDURE pd_Global_ObterSetorAtendimento(IN nu_cnpj VARCHAR(255))
BEGIN
  SELECT a.nu_cnpj, a.sq_tipoatendimento, a.sq_setor, s.nu_setor, s.nm_setor, e.cd_orgao, o.nm_orgao,
         e.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, a.dt_desativacao
  FROM Setor_atendimento a
  JOIN Setor s ON s.nu_cnpj = a.nu_cnpj AND s.sq_setor = a.sq_setor
  LEFT JOIN Setor_orgao_unid_orcamentaria e ON e.nu_cnpj = s.nu_cnpj AND e.sq_setor = s.sq_setor
        AND e.dt_ano = (SELECT MAX(x.dt_ano) FROM Setor_orgao_unid_orcamentaria x WHERE x.nu_cnpj = s.nu_cnpj AND x.sq_setor = s.sq_setor)
  LEFT JOIN Orgao o ON o.nu_cnpj = e.nu_cnpj AND o.dt_ano = e.dt_ano AND o.cd_orgao = e.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = e.nu_cnpj AND u.dt_ano = e.dt_ano AND u.cd_unidorcamentaria = e.cd_unidorcamentaria
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_desativacao IS NULL
  ORDER BY a.sq_tipoatendimento;
END$$

DROP PROCEDURE IF EXISTS pd_Global_ExcluirSetorAtendimento$$
CREATE PROCEDURE pd_Global_ExcluirSetorAtendimento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  DELETE a FROM Setor_atendimento a WHERE a.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pd_Global_InserirSetorAtendimento$$
CREATE PROCEDURE pd_Global_InserirSetorAtendimento(IN nu_cnpj VARCHAR(255), IN sq_setor VARCHAR(255), IN sq_tipoatendimento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  INSERT INTO Setor_atendimento (nu_cnpj, sq_setor, sq_tipoatendimento, dt_desativacao)
  VALUES (nu_cnpj, sq_setor, sq_tipoatendimento, ix_data(dt_desativacao));
END$$

-- O setor tem responsável (uma linha quando tem)
DROP PROCEDURE IF EXISTS pd_Global_ExisteResponsavel$$
CREATE PROCEDURE pd_Global_ExisteResponsavel(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_setor VARCHAR(255), IN cd_orgao VARCHAR(255), IN cd_unidOrcamentaria VARCHAR(255))
BEGIN
  SELECT s.sq_setor, s.nu_cpffunc, s.nu_matricula
  FROM Setor s
  WHERE s.nu_cnpj = nu_cnpj AND s.sq_setor = sq_setor AND IFNULL(s.nu_cpffunc, '') <> '';
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Relatórios de licitação, contratos e convênios (frmRelatorioLicitacao; dt_anoMes: o mês escolhido na tela)
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pd_RelResumoContrato$$
CREATE PROCEDURE pd_RelResumoContrato(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255))
BEGIN
  SELECT c.nu_contrato, c.dt_anocontrato AS dt_anoContrato, f.nm_fornecredor AS nm_forneCredor, c.ds_objeto,
         DATE_FORMAT(c.dt_inicio, '%d/%m/%Y') AS dt_inicio, DATE_FORMAT(c.dt_fim, '%d/%m/%Y') AS dt_fim,
         c.vl_total, IFNULL(a.vl_acrescimo, 0) AS vl_acrescimo, IFNULL(a.vl_supressao, 0) AS vl_supressao,
         c.vl_total + IFNULL(a.vl_acrescimo, 0) - IFNULL(a.vl_supressao, 0) AS vl_saldo,
         CASE WHEN k.dt_cancelamento IS NOT NULL THEN 'Cancelado' WHEN c.dt_fim < CURDATE() THEN 'Encerrado' ELSE 'Vigente' END AS ds_situacao
  FROM Contrato c
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
  LEFT JOIN (SELECT x.nu_cnpj, x.dt_anocontrato, x.sq_contrato,
                    SUM(CASE WHEN x.tp_natureza = '1' THEN x.vl_total ELSE 0 END) AS vl_acrescimo,
                    SUM(CASE WHEN x.tp_natureza = '2' THEN x.vl_total ELSE 0 END) AS vl_supressao
             FROM Ajuste_contrato x
             WHERE x.dt_ano <= dt_ano AND (IFNULL(dt_anoMes, '') = '' OR DATE_FORMAT(x.dt_assinatura, '%Y%m') <= dt_anoMes)
             GROUP BY x.nu_cnpj, x.dt_anocontrato, x.sq_contrato) a
         ON a.nu_cnpj = c.nu_cnpj AND a.dt_anocontrato = c.dt_ano AND a.sq_contrato = c.sq_contrato
  LEFT JOIN Cancelamento_contrato k ON k.nu_cnpj = c.nu_cnpj AND k.dt_anocontrato = c.dt_ano AND k.sq_contrato = c.sq_contrato
        AND (IFNULL(dt_anoMes, '') = '' OR DATE_FORMAT(k.dt_cancelamento, '%Y%m') <= dt_anoMes)
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(c.dt_anomes, '') <= dt_anoMes)
  ORDER BY c.dt_anocontrato, c.nu_contrato;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoConvenio$$
CREATE PROCEDURE pd_RelResumoConvenio(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255))
BEGIN
  SELECT c.nu_convenio, t.nm_tipoconvenio AS nm_tipoConvenio, c.ds_objeto, DATE_FORMAT(c.dt_inicio, '%d/%m/%Y') AS dt_inicio,
         DATE_FORMAT(c.dt_fim, '%d/%m/%Y') AS dt_fim, c.vl_total, DATE_FORMAT(k.dt_cancelamento, '%d/%m/%Y') AS dt_cancelamento, k.ds_motivo
  FROM Convenio c
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_convenio k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_convenio = c.tp_convenio AND k.sg_uf = c.sg_uf AND k.sq_convenio = c.sq_convenio
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(c.dt_anomes, '') <= dt_anoMes)
  ORDER BY c.nu_convenio;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoConvenioSintetico$$
CREATE PROCEDURE pd_RelResumoConvenioSintetico(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255))
BEGIN
  SELECT t.nm_tipoconvenio AS nm_tipoConvenio, COUNT(*) AS qt_convenio, COUNT(k.sq_convenio) AS qt_cancelado, SUM(c.vl_total) AS vl_total
  FROM Convenio c
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_convenio k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_convenio = c.tp_convenio AND k.sg_uf = c.sg_uf AND k.sq_convenio = c.sq_convenio
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(c.dt_anomes, '') <= dt_anoMes)
  GROUP BY t.nm_tipoconvenio
  ORDER BY t.nm_tipoconvenio;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoDispensa$$
CREATE PROCEDURE pd_RelResumoDispensa(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao AS nu_dispensa, m.nm_modalidade, bl.nm_baselegal AS nm_baseLegal, l.ds_objeto,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         DATE_FORMAT(k.dt_cancelamento, '%d/%m/%Y') AS dt_cancelamento
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = l.cd_baselegal
  LEFT JOIN Cancelamento_dispensa k ON k.nu_cnpj = l.nu_cnpj AND k.dt_ano = l.dt_ano AND k.cd_modalidade = l.tp_modalidade AND k.sq_dispensa = l.sq_licitacao
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.tp_modalidade IN ('2', '3')
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(l.dt_anomes, '') <= dt_anoMes)
  ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoLicitacao$$
CREATE PROCEDURE pd_RelResumoLicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, m.nm_modalidade, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y') AS dt_abertura,
         DATE_FORMAT(l.dt_homologacao, '%d/%m/%Y') AS dt_homologacao,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(l.dt_anomes, '') <= dt_anoMes)
  ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelItensLicitacao$$
CREATE PROCEDURE pd_RelItensLicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, i.nu_ordem, i.nm_itemlicitacao AS nm_itemLicitacao, i.sg_unidade, i.qt_itemlicitacao AS qt_itemLicitacao,
         i.vl_estimado, IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0) AS vl_total
  FROM Item_licitacao i
  JOIN Licitacao l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_licitacao = i.sq_licitacao
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
    AND (IFNULL(sq_licitacao, '') = '' OR i.sq_licitacao = sq_licitacao)
  ORDER BY l.nu_licitacao, i.nu_ordem;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Carga das tabelas de apoio (tipos que os cadastros de licitação, contratos e convênios oferecem)
-- ---------------------------------------------------------------------------------------------------------------
INSERT IGNORE INTO Tipo_publicacao (tp_publicacao, nm_tipopublicacao) VALUES
  ('01', 'Diário Oficial da União'), ('02', 'Diário Oficial do Estado'), ('03', 'Diário Oficial do Município'),
  ('04', 'Jornal de Grande Circulação'), ('05', 'Quadro de Avisos'), ('06', 'Sítio Eletrônico Oficial');
INSERT IGNORE INTO Tipo_contrato (tp_contrato, sg_uf, nm_tipocontrato, tp_subtipo) VALUES
  ('1', 'SE', 'Compras', 1), ('2', 'SE', 'Serviços', 2), ('3', 'SE', 'Obras e Serviços de Engenharia', 3),
  ('4', 'SE', 'Locação', 4), ('5', 'SE', 'Concessão', 5), ('9', 'SE', 'Outros', 9);
INSERT IGNORE INTO Tipo_certidao (sg_uf, tp_certidao, nm_tipocertidao) VALUES
  ('SE', '1', 'Certidão Negativa de Débitos Federais'), ('SE', '2', 'Certidão de Regularidade do FGTS'),
  ('SE', '3', 'Certidão Negativa de Débitos Trabalhistas'), ('SE', '4', 'Certidão Negativa de Débitos Estaduais'),
  ('SE', '5', 'Certidão Negativa de Débitos Municipais');
INSERT IGNORE INTO Base_legal (cd_baselegal, nm_baselegal, tp_modalidade, ds_baselegal) VALUES
  ('1', 'Lei 8.666/93', NULL, 'Licitação - Lei 8.666/93'), ('2', 'Lei 10.520/02', NULL, 'Pregão - Lei 10.520/02'),
  ('3', 'Lei 14.133/21', NULL, 'Licitação - Lei 14.133/21'),
  ('24', 'Art. 24 da Lei 8.666/93', '2', 'Dispensa de licitação'), ('25', 'Art. 25 da Lei 8.666/93', '3', 'Inexigibilidade de licitação'),
  ('75', 'Art. 75 da Lei 14.133/21', '2', 'Dispensa de licitação'), ('74', 'Art. 74 da Lei 14.133/21', '3', 'Inexigibilidade de licitação');
INSERT IGNORE INTO Tipo_julgamento (tp_julgamento, nm_tipojulgamento) VALUES
  ('0', 'Não se aplica'), ('1', 'Maior Lance ou Oferta'), ('2', 'Menor Preço'), ('3', 'Melhor Técnica'),
  ('4', 'Técnica e Preço'), ('5', 'Maior Desconto'), ('10', 'Melhor Trabalho Técnico, Científico ou Artístico');
INSERT IGNORE INTO Modalidade_licitacao (sg_uf, cd_modalidade, nm_modalidade) VALUES
  ('SE', '1', 'Leilão'), ('SE', '2', 'Dispensa'), ('SE', '3', 'Inexigibilidade'), ('SE', '4', 'Convite'),
  ('SE', '5', 'Tomada de Preço'), ('SE', '6', 'Concorrência'), ('SE', '7', 'Pregão Presencial'),
  ('SE', '8', 'Pregão Eletrônico'), ('SE', '9', 'Concurso'), ('SE', '10', 'Chamada Pública');
INSERT IGNORE INTO Tipo_convenio (tp_convenio, sg_uf, nm_tipoconvenio) VALUES
  ('1', 'SE', 'Convênio'), ('2', 'SE', 'Contrato de Repasse'), ('3', 'SE', 'Termo de Parceria'), ('4', 'SE', 'Termo de Cooperação Técnica');
INSERT IGNORE INTO Tipo_participante_convenio (tp_participante, nm_tipoparticipante) VALUES
  (1, 'Concedente'), (2, 'Convenente'), (3, 'Interveniente'), (4, 'Executor');
INSERT IGNORE INTO Tipo_solicitacao (sq_tiposolicitacao, nm_tiposolicitacao) VALUES
  (1, 'Requerimento'), (2, 'Ofício'), (3, 'Memorando'), (4, 'Denúncia'), (5, 'Reclamação');
