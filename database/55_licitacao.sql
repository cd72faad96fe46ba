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
  SELECT b.cd_baselegal, b.nm_baselegal, b.ds_baselegal AS ds_baseLegal, b.tp_modalidade, 'S' AS fl_validarProcesso
  FROM Base_legal b
  WHERE b.dt_desativacao IS NULL
    AND (cd_baselegal IS NULL OR cd_baselegal = '' OR b.cd_baselegal = cd_baselegal)
    AND (IFNULL(tpModalidade, '') = '' OR b.tp_modalidade IS NULL OR b.tp_modalidade = tpModalidade)
    AND (ix_bit(fl_dispensaInexibilidade) IS NULL OR (ix_bit(fl_dispensaInexibilidade) = 1) = IFNULL(b.tp_modalidade IN ('2', '3'), 0))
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
         c.nu_cpfresponsavel AS nu_cpfResponsavel, (SELECT fu.nm_funcionario FROM Funcionario fu WHERE fu.nu_cnpj = c.nu_cnpj AND fu.nu_cpffunc = c.nu_cpfresponsavel AND fu.nu_matricula = c.nu_matricularesponsavel LIMIT 1) AS nm_Funcionario, c.nu_matricularesponsavel AS nu_matricula,
         c.fl_chamadapublica AS fl_chamadaPublica, c.tp_fonterecurso AS tp_fonteRecurso, c.tp_regimeexecucao AS tp_regimeExecucao,
         (SELECT l.nm_lista FROM Contrato_lista l WHERE l.tp_lista = 'REGIME' AND l.cd_lista = c.tp_regimeexecucao) AS nm_regimeExecucao, c.tp_garantia, (SELECT l.nm_lista FROM Contrato_lista l WHERE l.tp_lista = 'GARANTIA' AND l.cd_lista = c.tp_garantia) AS nm_garantia, c.fl_execucaoobra, c.tp_obra, (SELECT l.nm_lista FROM Contrato_lista l WHERE l.tp_lista = 'OBRA' AND l.cd_lista = c.tp_obra) AS nm_obra,
         c.tp_multa, (SELECT l.nm_lista FROM Contrato_lista l WHERE l.tp_lista = 'MULTA' AND l.cd_lista = c.tp_multa) AS nm_multa, c.ds_motivomulta AS ds_motivoMulta, c.fl_previsaosubcontratacao AS fl_previsaoSubcontratacao,
         c.fl_ataregistropreco AS fl_ataRegistroPreco, c.tp_natureza, c.nu_parecer, c.dt_parecer, c.nm_respparecer,
         c.tp_origem, (SELECT l.nm_lista FROM Contrato_lista l WHERE l.tp_lista = 'ORIGEM' AND l.cd_lista = c.tp_origem) AS nm_origem, c.dt_anoorigem, c.vl_totalorigem AS vl_totalOrigem, c.ds_objetoorigem AS ds_objetoOrigem,
         c.nu_cnpjentidaderesp AS nu_cnpjEntidadeResp, c.cd_unidadetc,
         IFNULL((SELECT SUM(a.vl_total) FROM Ajuste_contrato a WHERE a.nu_cnpj = c.nu_cnpj AND a.dt_anocontrato = c.dt_ano AND a.sq_contrato = c.sq_contrato AND a.tp_natureza = '1'), 0) AS acrescimo,
         IFNULL((SELECT SUM(a.vl_total) FROM Ajuste_contrato a WHERE a.nu_cnpj = c.nu_cnpj AND a.dt_anocontrato = c.dt_ano AND a.sq_contrato = c.sq_contrato AND a.tp_natureza = '2'), 0) AS supressao,
         IFNULL((SELECT SUM(e.vl_empenho) FROM Empenho e WHERE e.nu_cnpj = c.nu_cnpj AND e.nu_contrato = c.nu_contrato AND e.dt_anocontrato = c.dt_anocontrato), 0) AS empenhado,
         k.dt_cancelamento, k.ds_motivo,
         DATEDIFF(c.dt_fim, CURDATE()) AS nu_diasAVencer,
         CASE WHEN k.dt_cancelamento IS NOT NULL THEN '4' WHEN c.dt_fim < CURDATE() THEN '2' WHEN DATEDIFF(c.dt_fim, CURDATE()) <= 30 THEN '3' ELSE '' END AS tp_alerta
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
    AND (IFNULL(tp_modalidade, '') = '' OR l.tp_modalidade = tp_modalidade
         OR (tp_modalidade = '1' AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')));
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
  -- frmCadCancelamentoContrato.Excluir não informa o ano do contrato (põe o ano dele em DtAnocancelamento)
  DELETE p FROM Contrato_publicacao p WHERE p.nu_cnpj = nu_cnpj AND (dt_anocontrato IS NULL OR p.dt_anocontrato = dt_anocontrato) AND p.sq_contrato = sq_contrato AND p.sq_cancelamento = sq_cancelamento;
  DELETE k FROM Cancelamento_contrato k WHERE k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano AND (dt_anocontrato IS NULL OR k.dt_anocontrato = dt_anocontrato) AND k.sq_contrato = sq_contrato AND k.sq_cancelamento = sq_cancelamento;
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
         l.sq_comissao,
         -- membros da comissão (XML que o pregão lê; qualificação no código do pregão: 4 o pregoeiro, presente o que a licitação nomeia)
         (SELECT GROUP_CONCAT(CONCAT('<row tp_qualificacao="', CASE ml.tp_qualificacao WHEN 'P' THEN '1' WHEN 'M' THEN '2' WHEN 'S' THEN '3' WHEN 'G' THEN '4' WHEN 'A' THEN '5' ELSE IFNULL(ml.tp_qualificacao, '') END,
                 '" qualificacao="', CASE ml.tp_qualificacao WHEN 'P' THEN 'Presidente' WHEN 'M' THEN 'Membro' WHEN 'S' THEN 'Secretário' WHEN 'G' THEN 'Pregoeiro' WHEN 'A' THEN 'Equipe de Apoio' ELSE IFNULL(ml.tp_qualificacao, '') END,
                 '" nu_cpfFunc="', ml.nu_cpffunc, '" nu_matricula="', ml.nu_matricula, '" nm_funcionario="', REPLACE(REPLACE(IFNULL(fu.nm_funcionario, ''), '&', '&amp;'), '"', '&quot;'),
                 '" fl_presenteNoPregao="', IF(ml.nu_cpffunc = l.nu_cpffunc AND ml.nu_matricula = l.nu_matricula, '1', '0'), '"/>') ORDER BY ml.tp_qualificacao, fu.nm_funcionario SEPARATOR '')
            FROM Membro_licitacao ml LEFT JOIN Funcionario fu ON fu.nu_cnpj = ml.nu_cnpj AND fu.nu_cpffunc = ml.nu_cpffunc AND fu.nu_matricula = ml.nu_matricula
            WHERE ml.nu_cnpj = l.nu_cnpj AND ml.dt_ano = l.dt_ano AND ml.sq_comissao = l.sq_comissao) AS comissao,
         IFNULL(l.nu_lote, 0) AS nu_lote, l.tp_classificacao, l.tp_julgamento, tj.nm_tipojulgamento AS nm_tipoJulgamento,
         l.dt_encerramentopregao AS dt_encerramentoPregao, l.fl_registropreco AS fl_registroPreco, l.fl_entregaparcelada AS fl_entregaParcelada,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         (SELECT GROUP_CONCAT(CONCAT('<row sq_itemLicitacao="', i.sq_itemlicitacao, '" sq_produto="', IFNULL(i.sq_produto, ''), '" nm_itemLicitacao="', REPLACE(REPLACE(IFNULL(i.nm_itemlicitacao, ''), '&', '&amp;'), '"', '&quot;'),
                 '" qt_itemLicitacao="', FORMAT(IFNULL(i.qt_itemlicitacao, 0), 4, 'pt_BR'), '" vl_estimado="', FORMAT(IFNULL(i.vl_estimado, 0), 2, 'pt_BR'), '" nu_lote="', IFNULL(i.nu_lote, ''), '" nu_ordem="', IFNULL(i.nu_ordem, ''),
                 '" nm_produto="', REPLACE(REPLACE(IFNULL(pr.nm_produto, IFNULL(i.nm_itemlicitacao, '')), '&', '&amp;'), '"', '&quot;'), '" fl_reservadoEppMe="0" fl_suspenso="', IFNULL(i.fl_suspenso, 0), '"/>') ORDER BY i.nu_ordem, i.sq_itemlicitacao SEPARATOR '')
            FROM Item_licitacao i LEFT JOIN Produto pr ON pr.nu_cnpj = i.nu_cnpj AND pr.sq_produto = i.sq_produto WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao) AS itensLicitacao,
         l.sq_licitacao AS sq_dispensa, l.nu_licitacao AS nu_dispensa, l.tp_modalidade AS cd_modalidade,
         IFNULL(k.dt_cancelamento, kl.dt_cancelamento) AS dt_cancelamento, IFNULL(k.ds_motivo, kl.ds_motivo) AS ds_motivo,
         IFNULL(k.dt_publicacao, kl.dt_publicacao) AS dt_publicacao, IFNULL(k.tp_publicacao, kl.tp_publicacao) AS tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = l.cd_baselegal
  LEFT JOIN Comissao_licitacao cm ON cm.nu_cnpj = l.nu_cnpj AND cm.dt_ano = l.dt_ano AND cm.sq_comissao = l.sq_comissao
  LEFT JOIN Tipo_julgamento tj ON tj.tp_julgamento = l.tp_julgamento
  LEFT JOIN Cancelamento_dispensa k ON k.nu_cnpj = l.nu_cnpj AND k.dt_ano = l.dt_ano AND k.cd_modalidade = l.tp_modalidade AND k.sq_dispensa = l.sq_licitacao
  LEFT JOIN Cancelamento_licitacao kl ON kl.nu_cnpj = l.nu_cnpj AND kl.dt_ano = l.dt_ano AND kl.sq_licitacao = l.sq_licitacao
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = IFNULL(k.tp_publicacao, kl.tp_publicacao)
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

-- O documento da solicitação é o escolhido (sq_documento), como o passam SolicitacaoProcesso.Inserir e Atualizar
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
CREATE PROCEDURE pd_RelResumoContrato(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN sq_contrato VARCHAR(255))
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
    AND (IFNULL(sq_contrato, '') = '' OR c.sq_contrato = sq_contrato)
  ORDER BY c.dt_anocontrato, c.nu_contrato;
END$$

DROP PROCEDURE IF EXISTS pd_RelResumoConvenio$$
CREATE PROCEDURE pd_RelResumoConvenio(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN sq_convenio VARCHAR(255))
BEGIN
  SELECT c.nu_convenio, t.nm_tipoconvenio AS nm_tipoConvenio, c.ds_objeto, DATE_FORMAT(c.dt_inicio, '%d/%m/%Y') AS dt_inicio,
         DATE_FORMAT(c.dt_fim, '%d/%m/%Y') AS dt_fim, c.vl_total, DATE_FORMAT(k.dt_cancelamento, '%d/%m/%Y') AS dt_cancelamento, k.ds_motivo
  FROM Convenio c
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_convenio k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_convenio = c.tp_convenio AND k.sg_uf = c.sg_uf AND k.sq_convenio = c.sq_convenio
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(c.dt_anomes, '') <= dt_anoMes)
    AND (IFNULL(sq_convenio, '') = '' OR c.sq_convenio = sq_convenio)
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
CREATE PROCEDURE pd_RelResumoLicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN nu_licitacao VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, m.nm_modalidade, l.ds_objeto, DATE_FORMAT(l.dt_abertura, '%d/%m/%Y') AS dt_abertura, IFNULL(l.nu_lote, 1) AS nu_lote,
         DATE_FORMAT(l.dt_homologacao, '%d/%m/%Y') AS dt_homologacao,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = 'SE' AND m.cd_modalidade = l.tp_modalidade
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')
    AND (IFNULL(dt_anoMes, '') = '' OR IFNULL(l.dt_anomes, '') <= dt_anoMes)
    AND (IFNULL(nu_licitacao, '') = '' OR l.nu_licitacao = nu_licitacao)
  ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_RelItensLicitacao$$
CREATE PROCEDURE pd_RelItensLicitacao(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_itemLicitacao, IFNULL(i.sg_unidade, p.sg_unidade) AS sg_unidade, i.qt_itemlicitacao AS qt_itemLicitacao,
         i.vl_estimado, IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0) AS vl_total
  FROM Item_licitacao i
  JOIN Licitacao l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.sq_licitacao = i.sq_licitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
    AND (IFNULL(sq_licitacao, '') = '' OR i.sq_licitacao = sq_licitacao)
  ORDER BY l.nu_licitacao, i.nu_ordem;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Importação da proposta do fornecedor (frmImportarProposta: arquivo do fornecedor, Proposta.Importar)
-- ---------------------------------------------------------------------------------------------------------------

-- O fornecedor do arquivo: cadastrado, ou com os dados do arquivo se já havia
DROP PROCEDURE IF EXISTS pd_ImportarFornecedor$$
CREATE PROCEDURE pd_ImportarFornecedor(IN nu_cnpj VARCHAR(255), IN nu_cnpjCpfForneCredor VARCHAR(255), IN nm_forneCredor VARCHAR(255), IN ds_endereco TEXT,
  IN nu_endereco VARCHAR(255), IN ds_complemento TEXT, IN nm_bairro VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_municipio VARCHAR(255), IN nu_cep VARCHAR(255),
  IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN nu_ie VARCHAR(255), IN nu_im VARCHAR(255), IN nm_responsavel VARCHAR(255), IN nu_cpfResp VARCHAR(255),
  IN fl_simples VARCHAR(255), IN fl_eppMe VARCHAR(255))
BEGIN
  INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, ds_endereco, nu_endereco, ds_complemento, nm_bairro, sg_uf, cd_municipio,
                                 nu_cep, nu_telefone, nu_fax, nu_ie, nu_im, nm_responsavel, nu_cpfresp, fl_simples, fl_eppme)
  VALUES (nu_cnpj, nu_cnpjCpfForneCredor, nm_forneCredor, ds_endereco, nu_endereco, ds_complemento, nm_bairro, sg_uf, cd_municipio,
          nu_cep, nu_telefone, nu_fax, nu_ie, nu_im, nm_responsavel, nu_cpfResp, ix_bit(fl_simples), ix_bit(fl_eppMe))
  ON DUPLICATE KEY UPDATE nm_fornecredor = VALUES(nm_fornecredor), ds_endereco = VALUES(ds_endereco), nu_endereco = VALUES(nu_endereco),
    ds_complemento = VALUES(ds_complemento), nm_bairro = VALUES(nm_bairro), sg_uf = VALUES(sg_uf), cd_municipio = VALUES(cd_municipio), nu_cep = VALUES(nu_cep),
    nu_telefone = VALUES(nu_telefone), nu_fax = VALUES(nu_fax), nu_ie = VALUES(nu_ie), nu_im = VALUES(nu_im), nm_responsavel = VALUES(nm_responsavel),
    nu_cpfresp = VALUES(nu_cpfresp), fl_simples = VALUES(fl_simples), fl_eppme = VALUES(fl_eppme);
END$$

-- A proposta do fornecedor para os itens da licitação com o produto (na cota reservada a EPP/ME ou na ampla);
-- importada de novo, a proposta anterior do fornecedor para o item é substituída
DROP PROCEDURE IF EXISTS pd_ImportarProposta$$
CREATE PROCEDURE pd_ImportarProposta(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_licitacao VARCHAR(255), IN sq_produto VARCHAR(255),
  IN nu_cnpjCpfForneCredor VARCHAR(255), IN fl_reservadoeppme VARCHAR(255), IN vl_unitario VARCHAR(255), IN ds_marca TEXT)
BEGIN
  DELETE p FROM Proposta p
  JOIN Item_licitacao i ON i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_licitacao = p.sq_licitacao AND i.sq_itemlicitacao = p.sq_itemlicitacao
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao AND i.sq_produto = sq_produto
    AND p.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor AND p.fl_reservadoeppme = IFNULL(ix_bit(fl_reservadoeppme), 0);
  INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, dt_proposta, ds_marca, fl_reservadoeppme)
  SELECT IFNULL((SELECT MAX(x.sq_proposta) FROM Proposta x WHERE x.nu_cnpj = i.nu_cnpj AND x.dt_ano = i.dt_ano AND x.sq_licitacao = i.sq_licitacao AND x.sq_itemlicitacao = i.sq_itemlicitacao), 0) + 1,
         i.nu_cnpj, i.dt_ano, i.sq_licitacao, i.sq_itemlicitacao, nu_cnpjCpfForneCredor, CAST(REPLACE(vl_unitario, ',', '.') AS DECIMAL(18,6)), NOW(), ds_marca,
         IFNULL(ix_bit(fl_reservadoeppme), 0)
  FROM Item_licitacao i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao AND i.sq_produto = sq_produto;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Exportação dos itens da licitação homologada para o SAGRES (frmExportacaoLicitacao, Exportacao.ExportarXlSX)
-- ---------------------------------------------------------------------------------------------------------------

-- Licitações homologadas do exercício que a exportação oferece
DROP PROCEDURE IF EXISTS pd_Exportacao_ObterLicitacaoComHomologacao$$
CREATE PROCEDURE pd_Exportacao_ObterLicitacaoComHomologacao(IN cd_baselegal VARCHAR(255), IN fl_noAnoMes VARCHAR(255), IN fl_entregaParcelada VARCHAR(255),
  IN fl_possuiPendenciaEntrega VARCHAR(255), IN fl_dispensaInexigibilidade VARCHAR(255), IN fl_outraEntidade VARCHAR(255), IN fl_possuiProposta VARCHAR(255),
  IN fl_possuiItemEppMe VARCHAR(255), IN busca VARCHAR(255), IN dt_anomes VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sg_uf VARCHAR(255),
  IN nu_licitacao VARCHAR(255), IN cd_grupo VARCHAR(255), IN tp_modalidade VARCHAR(255), IN cd_modalidade VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, l.dt_ano, IFNULL(m.nm_modalidade, '') AS nm_modalidade, IFNULL(m.nm_modalidade, '') AS ds_tipoLicitacao,
         tj.nm_tipojulgamento AS ds_classificacao, l.ds_objeto, l.sq_licitacao, l.dt_abertura, l.dt_homologacao
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Tipo_julgamento tj ON tj.tp_julgamento = l.tp_julgamento
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_homologacao IS NOT NULL
    AND (IFNULL(nu_licitacao, '') = '' OR l.nu_licitacao = nu_licitacao)
    AND (IFNULL(tp_modalidade, '') = '' OR l.tp_modalidade = tp_modalidade)
    AND (IFNULL(cd_baselegal, '') = '' OR l.cd_baselegal = cd_baselegal)
    AND (ix_bit(fl_noAnoMes) IS NULL OR ix_bit(fl_noAnoMes) = 0 OR l.dt_anomes <= dt_anomes)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, m.nm_modalidade) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nu_licitacao;
END$$

-- Itens da licitação para a planilha do SAGRES
DROP PROCEDURE IF EXISTS pr_ExportacaoItensLicitacaoSagres$$
CREATE PROCEDURE pr_ExportacaoItensLicitacaoSagres(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_licitacao VARCHAR(255))
BEGIN
  SELECT l.nu_licitacao, l.dt_ano, IFNULL(i.nu_ordem, i.sq_itemlicitacao) AS nu_item, i.nm_itemlicitacao AS ds_item, i.sg_unidade,
         i.qt_itemlicitacao AS qt_item, i.vl_estimado AS vl_unitario, IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0) AS vl_total
  FROM Licitacao l
  JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_licitacao = nu_licitacao
  ORDER BY nu_item;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Documentos exigidos (frmCadDocumentoExigido: DocumentoExigido), no padrão dos genéricos de 20_procs_compras
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Documento_exigido$$
CREATE PROCEDURE pi_Documento_exigido(INOUT sq_documento INT, IN nu_cnpj VARCHAR(20), IN ds_documento TEXT, IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_documento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_documento), 0) + 1 INTO sq_documento FROM Documento_exigido t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Documento_exigido (sq_documento, nu_cnpj, ds_documento, dt_desativacao)
  VALUES (sq_documento, nu_cnpj, ds_documento, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Documento_exigido$$
CREATE PROCEDURE pa_Documento_exigido(IN nu_cnpj VARCHAR(20), IN sq_documento INT, IN ds_documento TEXT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Documento_exigido t SET
    t.ds_documento = ds_documento,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_documento = sq_documento;
END$$

DROP PROCEDURE IF EXISTS pe_Documento_exigido$$
CREATE PROCEDURE pe_Documento_exigido(IN nu_cnpj VARCHAR(255), IN sq_documento VARCHAR(255), IN ds_documento VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_documento IS NOT NULL OR ds_documento IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Documento_exigido t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_documento IS NULL OR t.sq_documento = sq_documento)
      AND (ds_documento IS NULL OR t.ds_documento = ds_documento)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Tipos de processo (frmCadTipoProcesso: TipoProcesso), no padrão dos genéricos de 20_procs_protocolo
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Tipo_processo$$
CREATE PROCEDURE pi_Tipo_processo(INOUT sq_tipoprocesso INT, IN ds_tipoprocesso TEXT, IN dt_desativacao DATETIME)
BEGIN
  IF IFNULL(sq_tipoprocesso, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_tipoprocesso), 0) + 1 INTO sq_tipoprocesso FROM Tipo_processo t;
  END IF;
  INSERT INTO Tipo_processo (sq_tipoprocesso, ds_tipoprocesso, dt_desativacao)
  VALUES (sq_tipoprocesso, ds_tipoprocesso, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Tipo_processo$$
CREATE PROCEDURE pa_Tipo_processo(IN sq_tipoprocesso INT, IN ds_tipoprocesso TEXT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Tipo_processo t SET
    t.ds_tipoprocesso = ds_tipoprocesso,
    t.dt_desativacao = dt_desativacao
  WHERE t.sq_tipoprocesso = sq_tipoprocesso;
END$$

DROP PROCEDURE IF EXISTS pe_Tipo_processo$$
CREATE PROCEDURE pe_Tipo_processo(IN sq_tipoprocesso VARCHAR(255), IN ds_tipoprocesso VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  IF sq_tipoprocesso IS NOT NULL OR ds_tipoprocesso IS NOT NULL OR dt_desativacao IS NOT NULL THEN
    DELETE t FROM Tipo_processo t
    WHERE (sq_tipoprocesso IS NULL OR t.sq_tipoprocesso = sq_tipoprocesso)
      AND (ds_tipoprocesso IS NULL OR t.ds_tipoprocesso = ds_tipoprocesso)
      AND (dt_desativacao IS NULL OR t.dt_desativacao = ix_data(dt_desativacao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Tipo_processo$$
CREATE PROCEDURE pc_Tipo_processo(IN busca VARCHAR(255), IN sq_tipoprocesso VARCHAR(255), IN ds_tipoprocesso VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Tipo_processo t
  WHERE (sq_tipoprocesso IS NULL OR t.sq_tipoprocesso = sq_tipoprocesso)
    AND (ds_tipoprocesso IS NULL OR t.ds_tipoprocesso = ds_tipoprocesso)
    AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_tipoprocesso, t.ds_tipoprocesso) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_tipoprocesso;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Parâmetros do protocolo (frmParametrosProcesso: ParametrosProcesso.AlterarParametros)
-- ---------------------------------------------------------------------------------------------------------------

-- Os parâmetros da unidade gestora no exercício, gravados ou alterados (o número inicial e o fim de semana ficam como estão)
DROP PROCEDURE IF EXISTS pd_Processo_AlterarParametros$$
CREATE PROCEDURE pd_Processo_AlterarParametros(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_dataHora VARCHAR(10), IN fl_roteiro VARCHAR(10), IN fl_numeracaoDiaria VARCHAR(10))
BEGIN
  INSERT INTO Parametros_processo (nu_cnpj, dt_ano, fl_datahora, fl_roteiro, fl_numeracaodiaria)
  VALUES (nu_cnpj, dt_ano, ix_bit(fl_dataHora), ix_bit(fl_roteiro), ix_bit(fl_numeracaoDiaria))
  ON DUPLICATE KEY UPDATE fl_datahora = VALUES(fl_datahora), fl_roteiro = VALUES(fl_roteiro), fl_numeracaodiaria = VALUES(fl_numeracaodiaria);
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
  ('01', 'Lei 8.666/93', NULL, 'Licitação - Lei 8.666/93'), ('02', 'Lei 10.520/02', NULL, 'Pregão - Lei 10.520/02'),
  ('03', 'Lei 14.133/21', NULL, 'Licitação - Lei 14.133/21'),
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

-- ---------------------------------------------------------------------------------------------------------------
-- Solicitação de despesa (frmCadSolicitacaoDespesaPed, frmAprovacaoSD, reforço e anulação): a solicitação com a
-- dotação que reserva e os seus itens. tp_situacao: 1 em análise, 2 aprovada, 3 não aprovada, 4 rascunho,
-- 5 em ocorrência (devolvida ao solicitante).
-- ---------------------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS Solicitacao_despesa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_solicitacao INT NOT NULL,
  dt_solicitacao DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  ds_objeto TEXT NULL,
  ds_justificativa TEXT NULL,
  sq_pedidocompra INT NULL,
  cd_centrocusto INT NULL,
  nu_procadmin VARCHAR(60) NULL,
  dt_anoprocadmin VARCHAR(20) NULL,
  nu_cpffunc VARCHAR(20) NULL,
  nu_matricula VARCHAR(60) NULL,
  sq_lotacao INT NULL,
  vl_solicitacao DECIMAL(18,2) NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NULL,
  fl_registropreco TINYINT(1) NULL,
  cd_acao VARCHAR(60) NULL,
  cd_itemdespesa VARCHAR(60) NULL,
  cd_itemdespesaexecucao VARCHAR(60) NULL,
  cd_fonterecurso VARCHAR(60) NULL,
  cd_baselegal VARCHAR(60) NULL,
  tp_situacao VARCHAR(20) NULL,
  nu_cpfinclusao VARCHAR(20) NULL,
  nu_cpfaprovacao VARCHAR(20) NULL,
  dt_aprovacao DATETIME NULL,
  nu_cpfnaoaprovacao VARCHAR(20) NULL,
  ds_motivo TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_solicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_solicitacao_despesa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_solicitacao INT NOT NULL,
  sq_item INT NOT NULL,
  sq_produto INT NULL,
  nm_itemsolicitacao TEXT NULL,
  sg_unidade VARCHAR(60) NULL,
  qt_itemsolicitacao DECIMAL(18,4) NULL,
  vl_estimado DECIMAL(18,4) NULL,
  sq_pedidocompra INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_solicitacao, sq_item)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Solicitacao_despesa$$
CREATE PROCEDURE pi_Solicitacao_despesa(INOUT cd_solicitacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_solicitacao DATETIME,
  IN dt_anomes VARCHAR(20), IN sg_uf VARCHAR(20), IN ds_objeto TEXT, IN ds_justificativa TEXT, IN sq_pedidocompra INT, IN cd_centrocusto INT,
  IN nu_procadmin VARCHAR(60), IN dt_anoprocadmin VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lotacao INT,
  IN vl_solicitacao DECIMAL(18,2), IN nu_cnpjcpffornecredor VARCHAR(20), IN fl_registropreco TINYINT(1), IN cd_acao VARCHAR(60),
  IN cd_itemdespesa VARCHAR(60), IN cd_itemdespesaexecucao VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN cd_baselegal VARCHAR(60),
  IN tp_situacao VARCHAR(20), IN nu_cpfinclusao VARCHAR(20), IN nu_cpfaprovacao VARCHAR(20), IN dt_aprovacao DATETIME,
  IN nu_cpfnaoaprovacao VARCHAR(20), IN ds_motivo TEXT)
BEGIN
  SELECT IFNULL(MAX(t.cd_solicitacao), 0) + 1 INTO cd_solicitacao FROM Solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, dt_solicitacao, dt_anomes, sg_uf, ds_objeto, ds_justificativa, sq_pedidocompra,
    cd_centrocusto, nu_procadmin, dt_anoprocadmin, nu_cpffunc, nu_matricula, sq_lotacao, vl_solicitacao, nu_cnpjcpffornecredor, fl_registropreco,
    cd_acao, cd_itemdespesa, cd_itemdespesaexecucao, cd_fonterecurso, cd_baselegal, tp_situacao, nu_cpfinclusao, nu_cpfaprovacao, dt_aprovacao,
    nu_cpfnaoaprovacao, ds_motivo)
  VALUES (nu_cnpj, dt_ano, cd_solicitacao, dt_solicitacao, IFNULL(dt_anomes, DATE_FORMAT(dt_solicitacao, '%Y%m')), sg_uf, ds_objeto, ds_justificativa,
    sq_pedidocompra, cd_centrocusto, nu_procadmin, dt_anoprocadmin, nu_cpffunc, nu_matricula, sq_lotacao, vl_solicitacao, nu_cnpjcpffornecredor,
    fl_registropreco, cd_acao, cd_itemdespesa, cd_itemdespesaexecucao, cd_fonterecurso, cd_baselegal, tp_situacao, nu_cpfinclusao, nu_cpfaprovacao,
    dt_aprovacao, nu_cpfnaoaprovacao, ds_motivo);
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao_despesa$$
CREATE PROCEDURE pa_Solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT, IN dt_solicitacao DATETIME,
  IN dt_anomes VARCHAR(20), IN sg_uf VARCHAR(20), IN ds_objeto TEXT, IN ds_justificativa TEXT, IN sq_pedidocompra INT, IN cd_centrocusto INT,
  IN nu_procadmin VARCHAR(60), IN dt_anoprocadmin VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60), IN sq_lotacao INT,
  IN vl_solicitacao DECIMAL(18,2), IN nu_cnpjcpffornecredor VARCHAR(20), IN fl_registropreco TINYINT(1), IN cd_acao VARCHAR(60),
  IN cd_itemdespesa VARCHAR(60), IN cd_itemdespesaexecucao VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN cd_baselegal VARCHAR(60),
  IN tp_situacao VARCHAR(20), IN nu_cpfinclusao VARCHAR(20), IN nu_cpfaprovacao VARCHAR(20), IN dt_aprovacao DATETIME,
  IN nu_cpfnaoaprovacao VARCHAR(20), IN ds_motivo TEXT)
BEGIN
  UPDATE Solicitacao_despesa t SET
    t.dt_solicitacao = dt_solicitacao, t.dt_anomes = IFNULL(dt_anomes, DATE_FORMAT(dt_solicitacao, '%Y%m')), t.sg_uf = sg_uf, t.ds_objeto = ds_objeto,
    t.ds_justificativa = ds_justificativa, t.sq_pedidocompra = sq_pedidocompra, t.cd_centrocusto = cd_centrocusto, t.nu_procadmin = nu_procadmin,
    t.dt_anoprocadmin = dt_anoprocadmin, t.nu_cpffunc = nu_cpffunc, t.nu_matricula = nu_matricula, t.sq_lotacao = sq_lotacao,
    t.vl_solicitacao = vl_solicitacao, t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, t.fl_registropreco = fl_registropreco, t.cd_acao = cd_acao,
    t.cd_itemdespesa = cd_itemdespesa, t.cd_itemdespesaexecucao = cd_itemdespesaexecucao, t.cd_fonterecurso = cd_fonterecurso,
    t.cd_baselegal = cd_baselegal, t.tp_situacao = tp_situacao, t.nu_cpfinclusao = nu_cpfinclusao, t.nu_cpfaprovacao = nu_cpfaprovacao,
    t.dt_aprovacao = dt_aprovacao, t.nu_cpfnaoaprovacao = nu_cpfnaoaprovacao, t.ds_motivo = ds_motivo
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_solicitacao = cd_solicitacao;
END$$

-- Exclui a solicitação com os seus itens e ocorrências
DROP PROCEDURE IF EXISTS pe_Solicitacao_despesa$$
CREATE PROCEDURE pe_Solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  DELETE i FROM Item_solicitacao_despesa i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_solicitacao = cd_solicitacao;
  DELETE o FROM Ocorrencia_solicitacao_despesa o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_solicitacao = cd_solicitacao;
  DELETE t FROM Solicitacao_despesa t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_solicitacao = cd_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pi_solicitacao_despesa_item_solicitacao_despesa$$
CREATE PROCEDURE pi_solicitacao_despesa_item_solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT,
  IN sq_produto VARCHAR(20), IN nm_itemsolicitacao TEXT, IN sg_unidade VARCHAR(60), IN qt_itemsolicitacao DECIMAL(18,4), IN vl_estimado DECIMAL(18,4),
  IN sq_pedidocompra VARCHAR(20))
BEGIN
  DECLARE proximo INT;
  SELECT IFNULL(MAX(i.sq_item), 0) + 1 INTO proximo FROM Item_solicitacao_despesa i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_solicitacao = cd_solicitacao;
  INSERT INTO Item_solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, sq_item, sq_produto, nm_itemsolicitacao, sg_unidade, qt_itemsolicitacao, vl_estimado, sq_pedidocompra)
  VALUES (nu_cnpj, dt_ano, cd_solicitacao, proximo, NULLIF(sq_produto, ''), nm_itemsolicitacao, sg_unidade, qt_itemsolicitacao, vl_estimado, NULLIF(sq_pedidocompra, ''));
END$$

DROP PROCEDURE IF EXISTS pe_solicitacao_despesa_item_solicitacao_despesa$$
CREATE PROCEDURE pe_solicitacao_despesa_item_solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  DELETE i FROM Item_solicitacao_despesa i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_solicitacao = cd_solicitacao;
END$$

-- Ocorrência de uma solicitação (devolvida ao solicitante com o motivo e os campos a corrigir; fl_retificada quando corrigida)
DROP PROCEDURE IF EXISTS pi_Ocorrencia_solicitacao_despesa$$
CREATE PROCEDURE pi_Ocorrencia_solicitacao_despesa(INOUT sq_ocorrencia INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT,
  IN dt_ocorrencia DATETIME, IN ds_ocorrencia TEXT, IN nm_campoocorrencia VARCHAR(255), IN nu_cpfocorrencia VARCHAR(30), IN fl_retificada TINYINT(1))
BEGIN
  SELECT IFNULL(MAX(o.sq_ocorrencia), 0) + 1 INTO sq_ocorrencia FROM Ocorrencia_solicitacao_despesa o
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_solicitacao = cd_solicitacao;
  INSERT INTO Ocorrencia_solicitacao_despesa (sq_ocorrencia, nu_cnpj, dt_ano, cd_solicitacao, dt_ocorrencia, ds_ocorrencia, nm_campoocorrencia, nu_cpfocorrencia, fl_retificada)
  VALUES (sq_ocorrencia, nu_cnpj, dt_ano, cd_solicitacao, IFNULL(dt_ocorrencia, NOW()), ds_ocorrencia, nm_campoocorrencia, nu_cpfocorrencia, IFNULL(fl_retificada, 0));
END$$

DROP PROCEDURE IF EXISTS pe_Ocorrencia_solicitacao_despesa$$
CREATE PROCEDURE pe_Ocorrencia_solicitacao_despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(20), IN sq_ocorrencia VARCHAR(20))
BEGIN
  DELETE o FROM Ocorrencia_solicitacao_despesa o
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_solicitacao = cd_solicitacao AND (sq_ocorrencia IS NULL OR o.sq_ocorrencia = sq_ocorrencia);
END$$

-- Valores de uma solicitação: reforçado, anulado, empenhado (os empenhos da SD, quando a tabela de empenhos existe)
DROP FUNCTION IF EXISTS ix_sd_reforco$$
CREATE FUNCTION ix_sd_reforco(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_solicitacao INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(r.vl_reforco), 0) FROM Reforco_solicitacao_despesa r
          WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.cd_solicitacao = cd_solicitacao);
END$$

DROP FUNCTION IF EXISTS ix_sd_anulacao$$
CREATE FUNCTION ix_sd_anulacao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_solicitacao INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(SUM(a.vl_anulacao), 0) FROM Anulacao_solicitacao_despesa a
          WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_solicitacao = cd_solicitacao);
END$$

DROP FUNCTION IF EXISTS ix_sd_empenhado$$
CREATE FUNCTION ix_sd_empenhado(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_solicitacao INT) RETURNS DECIMAL(18,2)
READS SQL DATA
BEGIN
  DECLARE total DECIMAL(18,2) DEFAULT 0;
  DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET total = 0;
  IF EXISTS (SELECT 1 FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = 'Empenho' AND c.COLUMN_NAME = 'cd_solicitacao') THEN
    SELECT IFNULL(SUM(e.vl_empenho), 0) INTO total FROM Empenho e
    WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_solicitacao = cd_solicitacao;
  END IF;
  RETURN total;
END$$

-- Fontes de recurso com dotação na ação e no elemento
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsFonteDotacao$$
CREATE PROCEDURE pd_Contabilidade_ConsFonteDotacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20),
  IN cd_acao VARCHAR(60), IN cd_itemdespesa VARCHAR(60))
BEGIN
  SELECT DISTINCT f.cd_fonterecurso, f.nm_fonterecurso
  FROM Dotacao d
  JOIN Fonte_recurso f ON f.cd_fonterecurso = d.cd_fonterecurso AND f.sg_uf = IFNULL(d.sg_uf, sg_uf)
  WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
    AND (cd_acao IS NULL OR cd_acao = '' OR d.cd_acao = cd_acao)
    AND (cd_itemdespesa IS NULL OR cd_itemdespesa = '' OR d.cd_itemdespesa = cd_itemdespesa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', f.cd_fonterecurso, f.nm_fonterecurso) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.cd_fonterecurso;
END$$

-- Subelementos (elementos de despesa do tribunal) do elemento escolhido
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsElementoExecucao$$
CREATE PROCEDURE pd_Contabilidade_ConsElementoExecucao(IN busca VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_itemdespesa VARCHAR(60))
BEGIN
  SELECT t.cd_itemdespesatc, t.nm_itemdespesatc
  FROM Item_despesa_tc t
  WHERE t.sg_uf = sg_uf AND t.dt_desativacao IS NULL
    AND (cd_itemdespesa IS NULL OR cd_itemdespesa = '' OR t.cd_itemdespesatc LIKE CONCAT(LEFT(cd_itemdespesa, 6), '%'))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemdespesatc, t.nm_itemdespesatc) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.cd_itemdespesatc;
END$$

-- Funcionários lotados na unidade gestora como responsáveis por solicitações de despesa, na data dada: a chave
-- cpf|matrícula|órgãos|unidades (órgãos e unidades das suas lotações, separados por vírgula) e a lotação
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResponsavelSD$$
CREATE PROCEDURE pd_Contabilidade_ObterResponsavelSD(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN data VARCHAR(40), IN nu_cpfFunc VARCHAR(20))
BEGIN
  SELECT f.nu_cpffunc AS nu_cpfFunc, f.nm_funcionario, f.nm_funcionario AS nm_responsavel, f.nu_matricula, MIN(l.sq_lotacao) AS sq_lotacao,
         CONCAT(f.nu_cpffunc, '|', f.nu_matricula, '|', GROUP_CONCAT(DISTINCT IFNULL(l.cd_orgao, '')), '|', GROUP_CONCAT(DISTINCT IFNULL(l.cd_unidorcamentaria, ''))) AS chaveResponsavel
  FROM Lotacao l
  JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.fl_responsavelsd, 0) = 1
    AND (data IS NULL OR data = '' OR ((l.dt_iniciolotacao IS NULL OR l.dt_iniciolotacao <= ix_data(data)) AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= ix_data(data))))
    AND (nu_cpfFunc IS NULL OR nu_cpfFunc = '' OR f.nu_cpffunc = nu_cpfFunc)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  GROUP BY f.nu_cpffunc, f.nm_funcionario, f.nu_matricula
  ORDER BY f.nm_funcionario;
END$$

-- Produtos que a solicitação pede, com o valor da pesquisa de mercado
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsProdutoPesquisaMercado$$
CREATE PROCEDURE pd_Licitacao_ConsProdutoPesquisaMercado(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_produto VARCHAR(20))
BEGIN
  SELECT p.sq_produto, p.nm_produto, p.ds_produto, IFNULL(u.sg_unidade, p.sg_unidade) AS sg_unidade, IFNULL(m.vl_itempesquisa, 0) AS vl_itemPesquisa
  FROM Produto p
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  LEFT JOIN Pesquisa_mercado m ON m.nu_cnpj = p.nu_cnpj AND m.sq_produto = p.sq_produto
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_desativacao IS NULL
    AND (sq_produto IS NULL OR sq_produto = '' OR p.sq_produto = sq_produto)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', p.sq_produto, p.nm_produto) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.nm_produto;
END$$

-- Solicitações de despesa: tp_consulta 1 a lista da consulta (com o responsável, a ocorrência aberta e o empenhado),
-- 2 os dados da solicitação (dotação com nomes, saldos e valores); outros filtros: situação, código (o número da caixa
-- SD da licitação chega com os brancos da máscara, '_' sob o Mono), órgãos e unidades, registro de preço, data base;
-- com a dotação e os itens em XML que a licitação lê
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsSolicitacaoDespesa$$
CREATE PROCEDURE pd_Contabilidade_ConsSolicitacaoDespesa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN cd_solicitacao VARCHAR(1000), IN tp_consulta VARCHAR(10), IN tp_situacaoSD VARCHAR(10), IN orgaos VARCHAR(1000), IN unidOrcs VARCHAR(1000),
  IN fl_registroPreco VARCHAR(10), IN dataBase VARCHAR(40))
BEGIN
  SELECT s.nu_cnpj, s.dt_ano, s.cd_solicitacao, s.dt_solicitacao, s.tp_situacao,
         CASE s.tp_situacao WHEN '1' THEN 'Em Análise' WHEN '2' THEN 'Aprovada' WHEN '3' THEN 'Não Aprovada' WHEN '4' THEN 'Rascunho' WHEN '5' THEN 'Em Ocorrência' END AS situacao,
         s.cd_acao, s.cd_acao AS cd_acaoDsp, a.nm_acao, s.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa,
         s.cd_itemdespesaexecucao AS cd_itemDespesaExecucao, tc.nm_itemdespesatc AS nm_itemDespesaTC,
         s.cd_fonterecurso AS cd_fonteRecurso, s.cd_fonterecurso, fr.nm_fonterecurso,
         a.cd_orgao, o.nm_orgao, a.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         a.cd_funcao, fu.nm_funcao, a.cd_subfuncao, sf.nm_subfuncao, a.cd_programa, p.nm_programa,
         s.vl_solicitacao, s.vl_solicitacao AS vl_estimadoLicitacao, IF(s.fl_registropreco, 'True', 'False') AS fl_registroPreco,
         IF(s.fl_registropreco, 'Sim', 'Não') AS fl_ComRegistroPreco,
         s.ds_objeto, s.ds_justificativa, s.sq_pedidocompra AS sq_pedidoCompra, s.cd_centrocusto AS cd_CentroCusto, cc.nm_centrocusto AS nm_CentroCusto,
         s.nu_procadmin AS nu_procAdmin, s.dt_anoprocadmin AS dt_anoProcAdmin, s.nu_cpffunc AS nu_cpfFunc, s.nu_matricula, fn.nm_funcionario AS nm_responsavel,
         CONCAT(IFNULL(s.nu_cpffunc, ''), '|', IFNULL(s.nu_matricula, ''), '|',
                IFNULL((SELECT GROUP_CONCAT(DISTINCT IFNULL(l.cd_orgao, '')) FROM Lotacao l WHERE l.nu_cnpj = s.nu_cnpj AND l.dt_ano = s.dt_ano AND l.nu_cpffunc = s.nu_cpffunc AND l.nu_matricula = s.nu_matricula), ''), '|',
                IFNULL((SELECT GROUP_CONCAT(DISTINCT IFNULL(l.cd_unidorcamentaria, '')) FROM Lotacao l WHERE l.nu_cnpj = s.nu_cnpj AND l.dt_ano = s.dt_ano AND l.nu_cpffunc = s.nu_cpffunc AND l.nu_matricula = s.nu_matricula), '')) AS chaveResponsavel,
         IFNULL(s.sq_lotacao, 0) AS sq_lotacao, s.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, fc.nm_fornecredor AS nm_forneCredor,
         s.cd_baselegal AS cd_baseLegal, bl.nm_baselegal AS nm_baseLegal,
         s.nu_cpfinclusao AS nu_CpfInclusao, s.nu_cpfaprovacao AS nu_cpfAprovacao, s.dt_aprovacao, s.nu_cpfnaoaprovacao AS nu_cpfNaoAprovacao, s.ds_motivo,
         oc.sq_ocorrencia, oc.dt_ocorrencia, oc.ds_ocorrencia, oc.nm_campoocorrencia AS nm_campoOcorrencia, oc.nu_cpfocorrencia AS nu_Cpfocorrencia,
         IF(EXISTS (SELECT 1 FROM Ocorrencia_solicitacao_despesa o3 WHERE o3.nu_cnpj = s.nu_cnpj AND o3.dt_ano = s.dt_ano AND o3.cd_solicitacao = s.cd_solicitacao
                    AND o3.fl_retificada = 1 AND o3.sq_ocorrencia > IFNULL(oc.sq_ocorrencia, 0)), 'True', 'False') AS fl_retificada,
         ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcoSD,
         ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado,
         ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_empenhado,
         ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_utilizado,
         0 AS vl_saldoDia, 0 AS vl_saldoAtual, 0 AS vl_saldoMes,
         ug.nm_unidgestora AS nm_unidGestora, CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao,
         (SELECT GROUP_CONCAT(CONCAT('<item><sq_produto>', IFNULL(i.sq_produto, ''), '</sq_produto><nm_produto>',
                   REPLACE(REPLACE(REPLACE(IFNULL(p.nm_produto, i.nm_itemsolicitacao), '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
                   '</nm_produto><sg_unidade>', IFNULL(i.sg_unidade, ''), '</sg_unidade><cd_grupo>', IFNULL(p.cd_grupo, ''),
                   '</cd_grupo><nm_grupo>', REPLACE(IFNULL(g.nm_grupo, ''), '&', '&amp;'), '</nm_grupo><qt_itemsolicitacao>',
                   REPLACE(CAST(i.qt_itemsolicitacao AS CHAR), '.', ','), '</qt_itemsolicitacao><vl_estimado>',
                   REPLACE(CAST(i.vl_estimado AS CHAR), '.', ','), '</vl_estimado></item>') ORDER BY i.sq_item SEPARATOR '')
          FROM Item_solicitacao_despesa i
          LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
          LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
          WHERE i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_solicitacao = s.cd_solicitacao) AS itemsolicitacaodespesa
  FROM Solicitacao_despesa s
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  LEFT JOIN Orgao o ON o.nu_cnpj = a.nu_cnpj AND o.dt_ano = a.dt_ano AND o.cd_orgao = a.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = a.nu_cnpj AND u.dt_ano = a.dt_ano AND u.cd_unidorcamentaria = a.cd_unidorcamentaria
  LEFT JOIN Funcao fu ON fu.cd_funcao = a.cd_funcao
  LEFT JOIN Subfuncao sf ON sf.cd_subfuncao = a.cd_subfuncao
  LEFT JOIN Programa p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.cd_programa = a.cd_programa
  LEFT JOIN Item_despesa i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_itemdespesa = s.cd_itemdespesa
  LEFT JOIN Item_despesa_tc tc ON tc.sg_uf = s.sg_uf AND tc.cd_itemdespesatc = s.cd_itemdespesaexecucao
  LEFT JOIN Fonte_recurso fr ON fr.sg_uf = s.sg_uf AND fr.cd_fonterecurso = s.cd_fonterecurso
  LEFT JOIN Centro_custo cc ON cc.nu_cnpj = s.nu_cnpj AND cc.cd_centrocusto = s.cd_centrocusto
  LEFT JOIN Funcionario fn ON fn.nu_cnpj = s.nu_cnpj AND fn.nu_cpffunc = s.nu_cpffunc AND fn.nu_matricula = s.nu_matricula
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = s.nu_cnpj AND fc.nu_cnpjcpffornecredor = s.nu_cnpjcpffornecredor
  LEFT JOIN Base_legal bl ON bl.cd_baselegal = s.cd_baselegal
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = s.nu_cnpj
  LEFT JOIN Ocorrencia_solicitacao_despesa oc ON oc.nu_cnpj = s.nu_cnpj AND oc.dt_ano = s.dt_ano AND oc.cd_solicitacao = s.cd_solicitacao
        AND oc.sq_ocorrencia = (SELECT MAX(o2.sq_ocorrencia) FROM Ocorrencia_solicitacao_despesa o2
                                WHERE o2.nu_cnpj = s.nu_cnpj AND o2.dt_ano = s.dt_ano AND o2.cd_solicitacao = s.cd_solicitacao AND IFNULL(o2.fl_retificada, 0) = 0)
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
    AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR FIND_IN_SET(s.cd_solicitacao, REPLACE(REPLACE(REPLACE(cd_solicitacao, ';', ','), ' ', ''), '_', '')) > 0)
    AND (tp_situacaoSD IS NULL OR tp_situacaoSD = '' OR s.tp_situacao = tp_situacaoSD)
    AND (orgaos IS NULL OR orgaos = '' OR FIND_IN_SET(a.cd_orgao, REPLACE(orgaos, '|', ',')) > 0)
    AND (unidOrcs IS NULL OR unidOrcs = '' OR FIND_IN_SET(a.cd_unidorcamentaria, REPLACE(unidOrcs, '|', ',')) > 0)
    AND (fl_registroPreco IS NULL OR fl_registroPreco = '' OR IFNULL(s.fl_registropreco, 0) = ix_bit(fl_registroPreco))
    AND (dataBase IS NULL OR dataBase = '' OR s.dt_solicitacao <= ix_data(dataBase))
    AND (busca IS NULL OR busca = '' OR IFNULL(tp_consulta, '1') <> '1'
         OR CONCAT_WS(' ', s.cd_solicitacao, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y'), s.ds_objeto, fn.nm_funcionario, s.cd_acao) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.cd_solicitacao;
END$$

-- Itens da solicitação (ou das solicitações da lista separada por ';'), com o valor total de cada um
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterItensSolicitacaoDespesa$$
CREATE PROCEDURE pd_Contabilidade_ObterItensSolicitacaoDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(1000))
BEGIN
  SELECT i.cd_solicitacao, CAST(i.sq_produto AS CHAR) AS sq_produto, i.nm_itemsolicitacao, p.nm_produto AS ds_produto, p.nm_produto, i.sg_unidade,
         CAST(i.qt_itemsolicitacao AS DOUBLE) AS qt_itemsolicitacao, CAST(i.sq_pedidocompra AS CHAR) AS sq_pedidoCompra,
         CAST(i.vl_estimado AS DOUBLE) AS vl_estimado, CAST(ROUND(i.qt_itemsolicitacao * i.vl_estimado, 3) AS DOUBLE) AS vl_total, i.sq_item
  FROM Item_solicitacao_despesa i
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND (IFNULL(cd_solicitacao, '') = '' OR FIND_IN_SET(i.cd_solicitacao, REPLACE(cd_solicitacao, ';', ',')) > 0)
  ORDER BY i.cd_solicitacao, i.sq_item;
END$$

-- Resumo da solicitação e dos seus empenhos: a linha da SD (tipo 'SD') e, quando há empenhos, uma por empenho
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterResumoEmpenhoSD$$
CREATE PROCEDURE pd_Contabilidade_ObterResumoEmpenhoSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  SELECT 'SD' AS tipo, CAST(s.cd_solicitacao AS CHAR) AS nu_empenho, s.dt_solicitacao AS dt_emissao,
         CAST(s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS DOUBLE) AS vl_empenho,
         s.ds_objeto AS ds_observacao, CAST(0 AS DOUBLE) AS vl_liquidado, CAST(0 AS DOUBLE) AS vl_pago,
         CAST(0 AS DOUBLE) AS vl_aliquidar, CAST(0 AS DOUBLE) AS vl_apagar
  FROM Solicitacao_despesa s
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_solicitacao = cd_solicitacao;
END$$

-- 1 quando a situação gravada impede a alteração da solicitação (não aprovada); 0 as demais
DROP FUNCTION IF EXISTS pd_Contabilidade_VerificarStatusSD$$
CREATE FUNCTION pd_Contabilidade_VerificarStatusSD(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_solicitacao INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN IF(EXISTS (SELECT 1 FROM Solicitacao_despesa s WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_solicitacao = cd_solicitacao
                    AND s.tp_situacao = '3'), 1, 0);
END$$

-- Nova situação da solicitação (frmAprovacaoSD): aprovada (quem e quando), não aprovada (quem e o motivo), em análise
-- (sem aprovação e sem as ocorrências abertas) ou em ocorrência
DROP PROCEDURE IF EXISTS pd_Contabilidade_AlterarSituacaoSD$$
CREATE PROCEDURE pd_Contabilidade_AlterarSituacaoSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT, IN tp_situacao VARCHAR(20),
  IN nu_cpfaprovacao VARCHAR(20), IN dt_aprovacao DATETIME, IN nu_cpfnaoaprovacao VARCHAR(20), IN ds_motivo TEXT)
BEGIN
  UPDATE Solicitacao_despesa s SET
    s.tp_situacao = tp_situacao,
    s.nu_cpfaprovacao = IF(tp_situacao = '2', nu_cpfaprovacao, NULL),
    s.dt_aprovacao = IF(tp_situacao = '2', IFNULL(dt_aprovacao, NOW()), NULL),
    s.nu_cpfnaoaprovacao = IF(tp_situacao = '3', nu_cpfnaoaprovacao, NULL),
    s.ds_motivo = IF(tp_situacao IN ('2', '3'), ds_motivo, s.ds_motivo)
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_solicitacao = cd_solicitacao;
  IF tp_situacao = '1' THEN
    DELETE o FROM Ocorrencia_solicitacao_despesa o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_solicitacao = cd_solicitacao;
  END IF;
END$$

-- Reforços e anulações de uma solicitação
DROP PROCEDURE IF EXISTS pd_Contabilidade_ExisteReforcoAnulacaoSD$$
CREATE PROCEDURE pd_Contabilidade_ExisteReforcoAnulacaoSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  SELECT ix_sd_reforco(nu_cnpj, dt_ano, cd_solicitacao) AS vl_reforcoSD, ix_sd_anulacao(nu_cnpj, dt_ano, cd_solicitacao) AS vl_anulado;
END$$

-- Empenhos das solicitações (da dada ou de todas da unidade), quando a tabela de empenhos existe
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterEmpenhosSD$$
CREATE PROCEDURE pd_Contabilidade_ObterEmpenhosSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(20))
BEGIN
  IF EXISTS (SELECT 1 FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = 'Empenho' AND c.COLUMN_NAME = 'cd_solicitacao') THEN
    SELECT CAST(e.cd_solicitacao AS CHAR) AS cd_solicitacao, CAST(e.nu_empenho AS CHAR) AS nu_empenho, e.dt_emissao,
           CONCAT_WS(' / ', e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, e.tp_empenho, f.nm_fornecredor AS nm_forneCredor, e.vl_empenho AS vl_Empenhado
    FROM Empenho e
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
    WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_solicitacao IS NOT NULL
      AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR e.cd_solicitacao = cd_solicitacao)
    ORDER BY e.cd_solicitacao, e.nu_empenho;
  ELSE
    SELECT CAST(NULL AS CHAR) AS cd_solicitacao, CAST(NULL AS CHAR) AS nu_empenho, CAST(NULL AS DATETIME) AS dt_emissao, CAST(NULL AS CHAR) AS dotacao,
           CAST(NULL AS CHAR) AS tp_empenho, CAST(NULL AS CHAR) AS nm_forneCredor, CAST(NULL AS DECIMAL(18,2)) AS vl_Empenhado FROM DUAL WHERE 1 = 0;
  END IF;
END$$

-- Solicitações aprovadas com o seu saldo (valor + reforços - anulações - empenhado), para o reforço, a anulação e as listas
DROP PROCEDURE IF EXISTS pd_Contabilidade_ListSD$$
CREATE PROCEDURE pd_Contabilidade_ListSD(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(20),
  IN fl_anulacao VARCHAR(10), IN fl_reforco VARCHAR(10), IN dt_anomes VARCHAR(20), IN tp_situacaoSD VARCHAR(10))
BEGIN
  SELECT x.*, x.vl_solicitacao + x.vl_reforcoSD - x.vl_anulado - x.vl_empenhado AS vl_saldo,
         IF(x.vl_anulado > 0 AND x.vl_anulado >= x.vl_solicitacao + x.vl_reforcoSD, '1', '0') AS fl_anulada,
         x.vl_solicitacao + x.vl_reforcoSD - x.vl_anulado - x.vl_empenhado AS vl_aAnular
  FROM (
    SELECT s.cd_solicitacao, s.dt_solicitacao, s.ds_objeto, s.vl_solicitacao, s.cd_acao, s.cd_itemdespesa AS cd_itemDespesa, s.cd_fonterecurso AS cd_fonteRecurso,
           CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao, s.tp_situacao, IF(s.fl_registropreco, 'True', 'False') AS fl_registroPreco,
           fn.nm_funcionario AS nm_responsavel,
           ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcoSD, ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcado,
           ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado, ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anuladoGeral,
           ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_empenhado, CAST(0 AS DECIMAL(18,2)) AS vl_licitado
    FROM Solicitacao_despesa s
    LEFT JOIN Funcionario fn ON fn.nu_cnpj = s.nu_cnpj AND fn.nu_cpffunc = s.nu_cpffunc AND fn.nu_matricula = s.nu_matricula
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.tp_situacao = IFNULL(NULLIF(tp_situacaoSD, ''), '2')
      AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR s.cd_solicitacao = cd_solicitacao)
      AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.cd_solicitacao, s.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ) x
  ORDER BY x.cd_solicitacao;
END$$

-- Declaração sobre a estimativa do impacto orçamentário e financeiro das solicitações aprovadas (lista separada por ';'):
-- a dotação de cada uma, o valor fixado, o que ela compromete e o saldo que resta
DROP PROCEDURE IF EXISTS pd_RelDeclaracaoOrcamentoImpacto$$
CREATE PROCEDURE pd_RelDeclaracaoOrcamentoImpacto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(1000))
BEGIN
  SELECT s.cd_solicitacao, s.dt_solicitacao, s.ds_objeto, s.cd_acao, a.nm_acao, s.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa,
         s.cd_fonterecurso AS cd_fonteRecurso, s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_solicitacao,
         IFNULL((SELECT SUM(d.vl_saldoinicial) FROM Dotacao d WHERE d.nu_cnpj = s.nu_cnpj AND d.dt_ano = s.dt_ano AND d.cd_acao = s.cd_acao
                 AND d.cd_itemdespesa = s.cd_itemdespesa AND d.cd_fonterecurso = s.cd_fonterecurso), 0) AS vl_dotacao,
         ix_saldoDotacao(s.nu_cnpj, s.dt_ano, s.cd_acao, s.cd_itemdespesa, s.cd_fonterecurso, NULL, NULL) AS vl_saldo
  FROM Solicitacao_despesa s
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  LEFT JOIN Item_despesa i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_itemdespesa = s.cd_itemdespesa
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND (IFNULL(cd_solicitacao, '') = '' OR FIND_IN_SET(s.cd_solicitacao, REPLACE(cd_solicitacao, ';', ',')) > 0)
  ORDER BY s.cd_solicitacao;
END$$

-- Solicitações aprovadas para o reforço e a anulação (a lista dlSD): a dotação (ação/elemento-fonte), os valores e o saldo
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsSolicitacaoDespesa$$
CREATE PROCEDURE pd_Licitacao_ConsSolicitacaoDespesa(IN cd_solicitacao VARCHAR(20), IN fl_anulacao VARCHAR(10), IN fl_reforco VARCHAR(10), IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN orgaos VARCHAR(1000), IN unidOrcs VARCHAR(1000), IN tp_situacaoSD VARCHAR(10))
BEGIN
  SELECT x.*, x.vl_solicitacao + x.vl_reforcado - x.vl_anulado - x.vl_empenhado AS vl_saldoSolicitacao,
         x.vl_solicitacao + x.vl_reforcado - x.vl_anulado - x.vl_empenhado AS vl_aAnular, x.vl_anulado AS vl_anuladoGeral
  FROM (
    SELECT s.cd_solicitacao, s.dt_solicitacao, s.cd_acao AS cd_acaoDsp, s.cd_acao, s.cd_itemdespesa, s.cd_fonterecurso, s.nu_procadmin AS nu_procAdmin,
           s.vl_solicitacao, s.ds_justificativa, CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao, s.ds_objeto,
           ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_empenhado, ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado,
           ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcado, CAST(0 AS DECIMAL(18,2)) AS vl_licitado
    FROM Solicitacao_despesa s
    LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.tp_situacao = IFNULL(NULLIF(tp_situacaoSD, ''), '2')
      AND IFNULL(s.fl_registropreco, 0) = 0
      AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR s.cd_solicitacao = cd_solicitacao)
      AND (orgaos IS NULL OR orgaos = '' OR FIND_IN_SET(a.cd_orgao, REPLACE(orgaos, '|', ',')) > 0)
      AND (unidOrcs IS NULL OR unidOrcs = '' OR FIND_IN_SET(a.cd_unidorcamentaria, REPLACE(unidOrcs, '|', ',')) > 0)
  ) x
  ORDER BY x.cd_solicitacao;
END$$

-- Reforços das solicitações, com a solicitação e os seus valores
DROP PROCEDURE IF EXISTS pd_ConsReforco_solicitacao_despesa$$
CREATE PROCEDURE pd_ConsReforco_solicitacao_despesa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(20),
  IN fl_anulacao VARCHAR(10), IN tp_SituacaoSD VARCHAR(10), IN sq_reforco VARCHAR(20))
BEGIN
  SELECT r.sq_reforco, r.nu_processo, r.cd_solicitacao, r.dt_reforco, r.vl_reforco, r.ds_motivo, s.cd_acao,
         CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao, s.dt_solicitacao, s.ds_objeto, s.vl_solicitacao,
         ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_empenhado, ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado,
         ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcado
  FROM Reforco_solicitacao_despesa r
  JOIN Solicitacao_despesa s ON s.nu_cnpj = r.nu_cnpj AND s.dt_ano = r.dt_ano AND s.cd_solicitacao = r.cd_solicitacao
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
    AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR r.cd_solicitacao = cd_solicitacao)
    AND (sq_reforco IS NULL OR sq_reforco = '' OR r.sq_reforco = sq_reforco)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_processo, r.cd_solicitacao, r.ds_motivo, s.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.nu_processo;
END$$

-- Anulações das solicitações (tp_consulta 2: a anulação dada, com o quanto a solicitação ainda pode anular sem ela)
DROP PROCEDURE IF EXISTS pd_ConsAnulacao_solicitacao_despesa$$
CREATE PROCEDURE pd_ConsAnulacao_solicitacao_despesa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_consulta VARCHAR(10),
  IN sq_anulacao VARCHAR(20), IN cd_solicitacao VARCHAR(20))
BEGIN
  SELECT a.sq_anulacao, a.nu_processo, a.cd_solicitacao, a.dt_anulacao, a.vl_anulacao, a.ds_motivo, s.cd_acao, s.tp_situacao,
         CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao, s.dt_solicitacao, s.ds_objeto, s.vl_solicitacao,
         ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_empenhado,
         s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao)
           - ix_sd_empenhado(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) + a.vl_anulacao AS vl_aAnular,
         ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anuladoGeral, CAST(0 AS DECIMAL(18,2)) AS vl_licitado
  FROM Anulacao_solicitacao_despesa a
  JOIN Solicitacao_despesa s ON s.nu_cnpj = a.nu_cnpj AND s.dt_ano = a.dt_ano AND s.cd_solicitacao = a.cd_solicitacao
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
    AND (sq_anulacao IS NULL OR sq_anulacao = '' OR a.sq_anulacao = sq_anulacao)
    AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR a.cd_solicitacao = cd_solicitacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.nu_processo, a.cd_solicitacao, a.ds_motivo, s.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.nu_processo;
END$$

-- Próximo número de processo dos reforços e das anulações de solicitação no exercício
DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoReforcoSolicDespesa$$
CREATE PROCEDURE pd_geraNumeroProcessoReforcoSolicDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(r.nu_processo), 0) + 1 FROM Reforco_solicitacao_despesa r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoAnulSolicDespesa$$
CREATE PROCEDURE pd_geraNumeroProcessoAnulSolicDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(a.nu_processo), 0) + 1 FROM Anulacao_solicitacao_despesa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pd_excluirAnulacoesSdBySd$$
CREATE PROCEDURE pd_excluirAnulacoesSdBySd(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao INT)
BEGIN
  DELETE a FROM Anulacao_solicitacao_despesa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_solicitacao = cd_solicitacao;
END$$

-- Troca o número de processo de um registro (o sequencial vem em sq_empenho), se o novo número não está em uso no
-- exercício; tp_processo diz a tabela: aqui os da solicitação de despesa (ReforcoSD, AnulacaoSD) — os demais tipos
-- que as classes passam (empenho, liquidação, pagamento...) entram como novos ramos
DROP PROCEDURE IF EXISTS pd_AlterarProcesso$$
CREATE PROCEDURE pd_AlterarProcesso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_empenho INT, OUT fl_alterado TINYINT(1),
  IN nu_processoAnterior VARCHAR(20), IN nu_processoNovo VARCHAR(20), IN tp_processo VARCHAR(40), IN nu_sequencialProcesso VARCHAR(20))
BEGIN
  SET fl_alterado = 0;
  IF tp_processo = 'ReforcoSD' AND NOT EXISTS (SELECT 1 FROM Reforco_solicitacao_despesa r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processoNovo) THEN
    UPDATE Reforco_solicitacao_despesa r SET r.nu_processo = nu_processoNovo WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_reforco = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoSD' AND NOT EXISTS (SELECT 1 FROM Anulacao_solicitacao_despesa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_solicitacao_despesa a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacao = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'ReforcoEmpenho' AND NOT EXISTS (SELECT 1 FROM Reforco_empenho r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processoNovo) THEN
    UPDATE Reforco_empenho r SET r.nu_processo = nu_processoNovo WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho AND r.nu_processo = nu_processoAnterior;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoRetencaoEmpresa' AND NOT EXISTS (SELECT 1 FROM Anulacao_retencao_empresa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_retencao_empresa a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaoretencao = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoEmpenho' AND NOT EXISTS (SELECT 1 FROM Anulacao_empenho a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_empenho a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacao = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'Liquidacao' AND NOT EXISTS (SELECT 1 FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_processo = nu_processoNovo) THEN
    UPDATE Liquidacao_empenho l SET l.nu_processo = nu_processoNovo WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = nu_sequencialProcesso;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoLiquidacao' AND NOT EXISTS (SELECT 1 FROM Anulacao_liquidacao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_liquidacao a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaoliq = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'PagamentoEmpenho' AND NOT EXISTS (SELECT 1 FROM Nota_pagamento n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.nu_processo = nu_processoNovo) THEN
    UPDATE Nota_pagamento n SET n.nu_processo = nu_processoNovo WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.sq_notapag = nu_sequencialProcesso;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoPagamento' AND NOT EXISTS (SELECT 1 FROM Anulacao_pagamento a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_pagamento a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaopag = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoContasAPagar' AND NOT EXISTS (SELECT 1 FROM Anulacao_contas_apagar a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo)
         AND NOT EXISTS (SELECT 1 FROM Anulacao_pagamento_empresa a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    -- AnulacaoContasApagar e AnulacaoPagamentoEmpresa passam este tipo (a primeira sem a chave): a anulação é a do número anterior (único na UG e no ano)
    UPDATE Anulacao_contas_apagar a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoAnterior;
    UPDATE Anulacao_pagamento_empresa a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoAnterior;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'MovimentacaoBancaria' AND NOT EXISTS (SELECT 1 FROM Movimentacao_bancaria m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.nu_processo = nu_processoNovo) THEN
    UPDATE Movimentacao_bancaria m SET m.nu_processo = nu_processoNovo WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_movimentacao = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'Recolhimento' AND NOT EXISTS (SELECT 1 FROM Guia_recolhimento g WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.nu_processo = nu_processoNovo) THEN
    UPDATE Guia_recolhimento g SET g.nu_processo = nu_processoNovo WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.sq_guiarecolhimento = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'AnulacaoReceita' AND NOT EXISTS (SELECT 1 FROM Anulacao_receita a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_processo = nu_processoNovo) THEN
    UPDATE Anulacao_receita a SET a.nu_processo = nu_processoNovo WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_anulacaorec = sq_empenho;
    SET fl_alterado = 1;
  ELSEIF tp_processo = 'RestituicaoReceita' AND NOT EXISTS (SELECT 1 FROM Restituicao_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processoNovo) THEN
    UPDATE Restituicao_receita r SET r.nu_processo = nu_processoNovo WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_restituicao = sq_empenho;
    SET fl_alterado = 1;
  END IF;
END$$

-- Nota de reforço de solicitação de despesa: o reforço (processo) com a solicitação e a dotação
DROP PROCEDURE IF EXISTS pd_RelNotaReforcoSolicitacaoDespesa$$
CREATE PROCEDURE pd_RelNotaReforcoSolicitacaoDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_solicitacao VARCHAR(20), IN nu_processo VARCHAR(20))
BEGIN
  SELECT r.nu_processo, r.dt_reforco, r.vl_reforco, r.ds_motivo, s.cd_solicitacao, s.dt_solicitacao, s.ds_objeto, s.vl_solicitacao,
         s.cd_acao, a.nm_acao, s.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa, s.cd_fonterecurso AS cd_fonteRecurso,
         ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcado, ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado
  FROM Reforco_solicitacao_despesa r
  JOIN Solicitacao_despesa s ON s.nu_cnpj = r.nu_cnpj AND s.dt_ano = r.dt_ano AND s.cd_solicitacao = r.cd_solicitacao
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  LEFT JOIN Item_despesa i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_itemdespesa = s.cd_itemdespesa
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processo
    AND (cd_solicitacao IS NULL OR cd_solicitacao = '' OR r.cd_solicitacao = cd_solicitacao);
END$$

-- Nota de anulação de solicitação de despesa: a anulação (processo) com a solicitação e a dotação
DROP PROCEDURE IF EXISTS pd_RelNotaAnulacaoSD$$
CREATE PROCEDURE pd_RelNotaAnulacaoSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(20))
BEGIN
  SELECT n.nu_processo, n.dt_anulacao, n.vl_anulacao, n.ds_motivo, s.cd_solicitacao, s.dt_solicitacao, s.ds_objeto, s.vl_solicitacao,
         s.cd_acao, a.nm_acao, s.cd_itemdespesa AS cd_itemDespesa, i.nm_itemdespesa AS nm_itemDespesa, s.cd_fonterecurso AS cd_fonteRecurso,
         ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_reforcado, ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_anulado
  FROM Anulacao_solicitacao_despesa n
  JOIN Solicitacao_despesa s ON s.nu_cnpj = n.nu_cnpj AND s.dt_ano = n.dt_ano AND s.cd_solicitacao = n.cd_solicitacao
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  LEFT JOIN Item_despesa i ON i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_itemdespesa = s.cd_itemdespesa
  WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND (IFNULL(nu_processo, '') = '' OR n.nu_processo = nu_processo);
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Licitação e dispensa: as solicitações que importam, as comissões
-- ---------------------------------------------------------------------------------------------------------------

-- Solicitações aprovadas (de registro de preço ou não) para a licitação e a dispensa, com os itens em XML
DROP PROCEDURE IF EXISTS pd_Licitacao_ListSolicitacaoDespesa$$
CREATE PROCEDURE pd_Licitacao_ListSolicitacaoDespesa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_situacaoSD VARCHAR(10),
  IN fl_registroPreco VARCHAR(10), IN dt_base VARCHAR(40))
BEGIN
  SELECT s.nu_cnpj, ug.nm_unidgestora AS nm_unidGestora, s.cd_solicitacao, s.dt_solicitacao, s.ds_objeto, s.cd_acao, a.cd_orgao,
         a.cd_unidorcamentaria AS cd_unidOrcamentaria, a.cd_funcao, a.cd_subfuncao, a.cd_programa, s.cd_itemdespesa AS cd_itemDespesa,
         s.cd_fonterecurso, CONCAT(s.cd_acao, '/', s.cd_itemdespesa, '-', s.cd_fonterecurso) AS dotacao,
         s.vl_solicitacao + ix_sd_reforco(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) - ix_sd_anulacao(s.nu_cnpj, s.dt_ano, s.cd_solicitacao) AS vl_solicitacao,
         (SELECT GROUP_CONCAT(CONCAT('<item><sq_produto>', IFNULL(i.sq_produto, ''), '</sq_produto><nm_produto>',
                   REPLACE(REPLACE(REPLACE(IFNULL(p.nm_produto, i.nm_itemsolicitacao), '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
                   '</nm_produto><sg_unidade>', IFNULL(i.sg_unidade, ''), '</sg_unidade><cd_grupo>', IFNULL(p.cd_grupo, ''),
                   '</cd_grupo><nm_grupo>', REPLACE(IFNULL(g.nm_grupo, ''), '&', '&amp;'), '</nm_grupo><qt_itemsolicitacao>',
                   REPLACE(CAST(i.qt_itemsolicitacao AS CHAR), '.', ','), '</qt_itemsolicitacao><vl_estimado>',
                   REPLACE(CAST(i.vl_estimado AS CHAR), '.', ','), '</vl_estimado></item>') ORDER BY i.sq_item SEPARATOR '')
          FROM Item_solicitacao_despesa i
          LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
          LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
          WHERE i.nu_cnpj = s.nu_cnpj AND i.dt_ano = s.dt_ano AND i.cd_solicitacao = s.cd_solicitacao) AS itemsolicitacaodespesa
  FROM Solicitacao_despesa s
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = s.nu_cnpj
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.tp_situacao = IFNULL(NULLIF(tp_situacaoSD, ''), '2')
    AND IFNULL(s.fl_registropreco, 0) = ix_bit(IFNULL(fl_registroPreco, '0'))
    AND (dt_base IS NULL OR dt_base = '' OR s.dt_solicitacao <= ix_data(dt_base))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.cd_solicitacao, s.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.cd_solicitacao;
END$$

-- Comissões de licitação do exercício, com o tipo e o fundamento por extenso
DROP PROCEDURE IF EXISTS pd_ObterComissaoLicitacao$$
CREATE PROCEDURE pd_ObterComissaoLicitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_comissao VARCHAR(20), IN sq_comissao VARCHAR(20))
BEGIN
  SELECT c.sq_comissao, c.nu_cnpj, c.dt_ano, c.nu_comissao, c.tp_comissao, c.tp_fundamento, c.nm_comissao, c.dt_inicio, c.dt_fim,
         CASE c.tp_comissao WHEN 'P' THEN 'Permanente' WHEN 'E' THEN 'Especial' WHEN 'G' THEN 'Pregoeiro' WHEN 'L' THEN 'Leiloeiro' ELSE c.tp_comissao END AS ds_tpComissao,
         CASE c.tp_fundamento WHEN '1' THEN 'Portaria' WHEN '2' THEN 'Decreto' WHEN '3' THEN 'Ato' WHEN '4' THEN 'Resolução' ELSE c.tp_fundamento END AS nm_tipofundamento
  FROM Comissao_licitacao c
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
    AND (nu_comissao IS NULL OR nu_comissao = '' OR c.nu_comissao = nu_comissao)
    AND (sq_comissao IS NULL OR sq_comissao = '' OR c.sq_comissao = sq_comissao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.nu_comissao, c.nm_comissao) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_comissao;
END$$

-- Membros da comissão, com o nome do funcionário e a qualificação por extenso
DROP PROCEDURE IF EXISTS pd_ObterMembroLicitacao$$
CREATE PROCEDURE pd_ObterMembroLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT)
BEGIN
  SELECT m.nu_cnpj, m.dt_ano, m.sq_comissao, m.nu_cpffunc, m.nu_matricula, f.nm_funcionario, m.tp_qualificacao,
         CASE m.tp_qualificacao WHEN 'P' THEN 'Presidente' WHEN 'M' THEN 'Membro' WHEN 'S' THEN 'Secretário' WHEN 'G' THEN 'Pregoeiro' WHEN 'A' THEN 'Equipe de Apoio' ELSE m.tp_qualificacao END AS ds_qualificacao
  FROM Membro_licitacao m
  LEFT JOIN Funcionario f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cpffunc = m.nu_cpffunc AND f.nu_matricula = m.nu_matricula
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_comissao = sq_comissao
  ORDER BY m.tp_qualificacao, f.nm_funcionario;
END$$

-- Licitações (fl_dispensaInexibilidade: as dispensas e inexigibilidades, modalidades 2 e 3; senão as demais) com a
-- modalidade, a base legal, a comissão e o valor dos itens; filtros por número, modalidade e sequencial
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsLicitacao$$
CREATE PROCEDURE pd_Licitacao_ConsLicitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20),
  IN nu_licitacao VARCHAR(60), IN fl_dispensaInexibilidade VARCHAR(10), IN tp_modalidade VARCHAR(10), IN sq_licitacao VARCHAR(20),
  IN fl_noAnoMes VARCHAR(10), IN fl_entregaParcelada VARCHAR(10), IN fl_possuiPendenciaEntrega VARCHAR(10), IN fl_outraEntidade VARCHAR(10),
  IN fl_possuiCredenciados VARCHAR(10), IN dt_anomes VARCHAR(20), IN cd_grupo VARCHAR(60))
BEGIN
  SELECT l.sq_licitacao, l.nu_cnpj, l.nu_licitacao, l.dt_ano, l.tp_modalidade, m.nm_modalidade,
         CASE l.tp_classificacao WHEN '1' THEN 'Global' WHEN '2' THEN 'Lote' WHEN '3' THEN 'Item' ELSE '' END AS ds_tipoLicitacao, l.cd_baselegal, b.nm_baselegal AS nm_baseLegal,
         l.ds_objeto, l.dt_autorizacao, l.sq_comissao, c.nu_comissao,
         CASE c.tp_comissao WHEN 'P' THEN 'Permanente' WHEN 'E' THEN 'Especial' WHEN 'G' THEN 'Pregoeiro' WHEN 'L' THEN 'Leiloeiro' ELSE c.tp_comissao END AS ds_tpComissao,
         CASE c.tp_fundamento WHEN '1' THEN 'Portaria' WHEN '2' THEN 'Decreto' WHEN '3' THEN 'Ato' WHEN '4' THEN 'Resolução' ELSE c.tp_fundamento END AS nm_tipofundamento,
         l.nu_parecer, l.dt_parecer, l.nm_respparecer, l.dt_abertura, l.dt_julgamento, l.dt_adjudicacao, l.dt_homologacao, l.tp_julgamento,
         l.dt_pubjulgamento AS dt_pubJulgamento, l.tp_pubjulgamento AS tp_pubJulgamento, l.tp_classificacao, l.nu_lote, l.nu_edital, l.tp_naturezaobra,
         l.nu_cpffunc, l.nu_matricula, l.dt_encerramentopregao,
         IF(l.fl_obra, 'True', 'False') AS fl_obra, IF(l.fl_entregaparcelada, 'True', 'False') AS fl_entregaparcelada,
         IF(l.fl_recconvenio, 'True', 'False') AS fl_recConvenio, IF(l.fl_registropreco, 'True', 'False') AS fl_registroPreco,
         IF(l.fl_chamadapublica, 'True', 'False') AS fl_chamadaPublica, IFNULL(l.vl_complementar, 0) AS vl_complementar,
         IFNULL((SELECT SUM(i.qt_itemlicitacao * i.vl_estimado) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         l.dt_licitariliberacao AS dt_licitariLiberacao, l.nu_cpffunc AS nu_cpfFunc,
         IF(EXISTS (SELECT 1 FROM Proposta pr WHERE pr.nu_cnpj = l.nu_cnpj AND pr.dt_ano = l.dt_ano AND pr.sq_licitacao = l.sq_licitacao), 'True', 'False') AS fl_possuiProposta,
         IF(EXISTS (SELECT 1 FROM Solicitacao_despesa_item_eppme se WHERE se.nu_cnpj = l.nu_cnpj AND se.dt_ano = l.dt_ano AND se.sq_licitacao = l.sq_licitacao), 'True', 'False') AS fl_possuiDivisaoItensEppMeSD
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Base_legal b ON b.cd_baselegal = l.cd_baselegal
  LEFT JOIN Comissao_licitacao c ON c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.sq_comissao = l.sq_comissao
  WHERE l.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR dt_ano = '' OR l.dt_ano = dt_ano)
    AND (fl_entregaParcelada IS NULL OR fl_entregaParcelada = '' OR ix_bit(fl_entregaParcelada) = 0 OR l.fl_entregaparcelada = 1)
    AND (dt_anomes IS NULL OR dt_anomes = '' OR fl_noAnoMes IS NULL OR fl_noAnoMes = '' OR ix_bit(fl_noAnoMes) = 0 OR l.dt_anomes <= dt_anomes)
    AND (cd_grupo IS NULL OR cd_grupo = '' OR EXISTS (SELECT 1 FROM Item_licitacao gi JOIN Produto gp ON gp.nu_cnpj = gi.nu_cnpj AND gp.sq_produto = gi.sq_produto
                                                      WHERE gi.nu_cnpj = l.nu_cnpj AND gi.dt_ano = l.dt_ano AND gi.sq_licitacao = l.sq_licitacao AND gp.cd_grupo = cd_grupo))
    AND (fl_dispensaInexibilidade IS NULL OR fl_dispensaInexibilidade = ''
         OR (ix_bit(fl_dispensaInexibilidade) = 1 AND l.tp_modalidade IN ('2', '3'))
         OR (ix_bit(fl_dispensaInexibilidade) = 0 AND l.tp_modalidade NOT IN ('2', '3')))
    AND (nu_licitacao IS NULL OR nu_licitacao = '' OR l.nu_licitacao = nu_licitacao)
    AND (tp_modalidade IS NULL OR tp_modalidade = '' OR l.tp_modalidade = tp_modalidade)
    AND (sq_licitacao IS NULL OR sq_licitacao = '' OR l.sq_licitacao = sq_licitacao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, m.nm_modalidade) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.tp_modalidade, l.nu_licitacao;
END$$

-- Itens da licitação com o produto, a unidade, o grupo e o valor total
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterItemLicitacao$$
CREATE PROCEDURE pd_Licitacao_ObterItemLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT CAST(i.sq_produto AS CHAR) AS sq_produto, CAST(i.sq_itemlicitacao AS CHAR) AS sq_itemlicitacao, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto,
         IFNULL(u.sg_unidade, IFNULL(p.sg_unidade, i.sg_unidade)) AS sg_unidade, CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao,
         CAST(i.nu_lote AS CHAR) AS nu_lote, IF(i.fl_suspenso, 'True', 'False') AS fl_suspenso, p.cd_grupo, g.nm_grupo, i.nu_ordem,
         CAST(i.qt_reservada AS CHAR) AS qt_reservada, CAST(i.nu_referencia AS CHAR) AS nu_referencia, IF(i.fl_reservasuspensa, 'True', 'False') AS fl_reservasuspensa,
         CAST(i.vl_estimado AS DOUBLE) AS vl_estimado, CAST(ROUND(i.qt_itemlicitacao * i.vl_estimado, 2) AS DOUBLE) AS vl_total
  FROM Item_licitacao i
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao
  ORDER BY i.nu_ordem, i.sq_itemlicitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ObterParticipanteLicitacao$$
CREATE PROCEDURE pd_Licitacao_ObterParticipanteLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT p.nu_cnpjcpffornecredor AS nu_cnpjcpfforneCredor, f.nm_fornecredor AS nm_forneCredor, CAST(NULL AS CHAR) AS tp_certidao,
         p.nu_cpfresponsavel, p.nu_rgresponsavel, p.nm_responsavel, p.sg_orgexped, IF(p.fl_aptopregao, 'True', 'False') AS fl_aptoPregao
  FROM Participante p
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cnpjcpffornecredor = p.nu_cnpjcpffornecredor
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_licitacao = sq_licitacao
  ORDER BY f.nm_fornecredor;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ObterConvenio$$
CREATE PROCEDURE pd_Licitacao_ObterConvenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT c.dt_ano, c.tp_convenio, c.sg_uf, c.sq_convenio, c.nu_convenio, t.nm_tipoconvenio AS nm_tipoConvenio, c.ds_objeto, c.vl_total, cl.dt_desativacao
  FROM Convenio_licitacao cl
  JOIN Convenio c ON c.nu_cnpj = cl.nu_cnpj AND c.tp_convenio = cl.tp_convenio AND c.sg_uf = cl.sg_uf AND c.sq_convenio = cl.sq_convenio
  LEFT JOIN Tipo_convenio t ON t.tp_convenio = c.tp_convenio AND t.sg_uf = c.sg_uf
  WHERE cl.nu_cnpj = nu_cnpj AND cl.dt_ano = dt_ano AND cl.sq_licitacao = sq_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ObterSD$$
CREATE PROCEDURE pd_Licitacao_ObterSD(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT sl.nu_cnpjsd AS nu_cnpjSd, ug.nm_unidgestora AS nm_unidGestora, CAST(sl.cd_solicitacao AS CHAR) AS cd_solicitacao, s.cd_acao, a.cd_orgao,
         a.cd_unidorcamentaria AS cd_unidOrcamentaria, a.cd_funcao, a.cd_subfuncao, a.cd_programa, s.cd_itemdespesa AS cd_itemDespesa, s.cd_fonterecurso,
         sl.dt_desativacao, CAST(s.vl_solicitacao AS DOUBLE) AS vl_total
  FROM Solicitacao_despesa_licitacao sl
  JOIN Solicitacao_despesa s ON s.nu_cnpj = sl.nu_cnpjsd AND s.dt_ano = sl.dt_ano AND s.cd_solicitacao = sl.cd_solicitacao
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = sl.nu_cnpjsd
  LEFT JOIN Acao a ON a.nu_cnpj = s.nu_cnpj AND a.dt_ano = s.dt_ano AND a.cd_acao = s.cd_acao
  WHERE sl.nu_cnpj = nu_cnpj AND sl.dt_ano = dt_ano AND sl.sq_licitacao = sq_licitacao
  ORDER BY sl.cd_solicitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ObterVeiculo$$
CREATE PROCEDURE pd_Licitacao_ObterVeiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT v.sq_veiculo, v.tp_publicacao, t.nm_tipopublicacao AS nm_tipoPublicacao, DATE_FORMAT(v.dt_publicacao, '%d/%m/%Y') AS dt_publicacao
  FROM Veiculo_publicacao_licitacao v
  LEFT JOIN Tipo_publicacao t ON t.tp_publicacao = v.tp_publicacao
  WHERE v.nu_cnpj = nu_cnpj AND v.dt_ano = dt_ano AND v.sq_licitacao = sq_licitacao
  ORDER BY v.sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ObterDocumento$$
CREATE PROCEDURE pd_Licitacao_ObterDocumento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT d.nu_cnpj, CAST(d.sq_documento AS CHAR) AS sq_documento, e.ds_documento, d.dt_desativacao
  FROM Documento_exigido_licitacao d
  LEFT JOIN Documento_exigido e ON e.nu_cnpj = d.nu_cnpj AND e.sq_documento = d.sq_documento
  WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.sq_licitacao = sq_licitacao;
END$$

-- Comissão de licitação e os seus membros (ComissaoLicitacao: Inserir, Atualizar, Excluir)
DROP PROCEDURE IF EXISTS pi_Comissao_licitacao$$
CREATE PROCEDURE pi_Comissao_licitacao(INOUT sq_comissao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_fundamento VARCHAR(255), IN nu_comissao INT,
  IN dt_inicio DATETIME, IN dt_fim DATETIME, IN tp_comissao VARCHAR(20), IN nm_comissao VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(c.sq_comissao), 0) + 1 INTO sq_comissao FROM Comissao_licitacao c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano;
  INSERT INTO Comissao_licitacao (sq_comissao, nu_cnpj, dt_ano, tp_fundamento, nu_comissao, dt_inicio, dt_fim, tp_comissao, nm_comissao)
  VALUES (sq_comissao, nu_cnpj, dt_ano, tp_fundamento, nu_comissao, dt_inicio, dt_fim, tp_comissao, nm_comissao);
END$$

DROP PROCEDURE IF EXISTS pa_Comissao_licitacao$$
CREATE PROCEDURE pa_Comissao_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT, IN tp_fundamento VARCHAR(255), IN nu_comissao INT,
  IN dt_inicio DATETIME, IN dt_fim DATETIME, IN tp_comissao VARCHAR(20), IN nm_comissao VARCHAR(255))
BEGIN
  UPDATE Comissao_licitacao c SET c.tp_fundamento = tp_fundamento, c.nu_comissao = nu_comissao, c.dt_inicio = dt_inicio, c.dt_fim = dt_fim,
    c.tp_comissao = tp_comissao, c.nm_comissao = nm_comissao
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_comissao = sq_comissao;
END$$

DROP PROCEDURE IF EXISTS pe_Comissao_licitacao$$
CREATE PROCEDURE pe_Comissao_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT)
BEGIN
  DELETE m FROM Membro_licitacao m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_comissao = sq_comissao;
  DELETE c FROM Comissao_licitacao c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_comissao = sq_comissao;
END$$

DROP PROCEDURE IF EXISTS pi_comissao_licitacao_membro_licitacao$$
CREATE PROCEDURE pi_comissao_licitacao_membro_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT, IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN tp_qualificacao VARCHAR(20))
BEGIN
  INSERT INTO Membro_licitacao (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula, tp_qualificacao)
  VALUES (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula, tp_qualificacao);
END$$

DROP PROCEDURE IF EXISTS pa_comissao_licitacao_membro_licitacao$$
CREATE PROCEDURE pa_comissao_licitacao_membro_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT, IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN tp_qualificacao VARCHAR(20))
BEGIN
  UPDATE Membro_licitacao m SET m.tp_qualificacao = tp_qualificacao
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_comissao = sq_comissao AND m.nu_cpffunc = nu_cpffunc AND m.nu_matricula = nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pe_comissao_licitacao_membro_licitacao$$
CREATE PROCEDURE pe_comissao_licitacao_membro_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_comissao INT, IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  DELETE m FROM Membro_licitacao m
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_comissao = sq_comissao AND m.nu_cpffunc = nu_cpffunc AND m.nu_matricula = nu_matricula;
END$$


-- ---------------------------------------------------------------------------------------------------------------
-- Licitação (frmCadLicitacao): naturezas da obra e a divisão, entre as SDs, das cotas reservadas a ME/EPP
-- ---------------------------------------------------------------------------------------------------------------

-- Naturezas da obra que a licitação de obra escolhe (dlTipoNaturezaObra; não há tabela delas no banco)
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsTipoNaturezaObra$$
CREATE PROCEDURE pd_Licitacao_ConsTipoNaturezaObra(IN busca VARCHAR(255))
BEGIN
  SELECT n.tp_naturezaObra, n.nm_naturezaObra
  FROM (SELECT '1' AS tp_naturezaObra, 'Construção' AS nm_naturezaObra UNION ALL SELECT '2', 'Reforma' UNION ALL SELECT '3', 'Ampliação'
        UNION ALL SELECT '4', 'Recuperação' UNION ALL SELECT '5', 'Manutenção' UNION ALL SELECT '6', 'Demolição' UNION ALL SELECT '7', 'Serviço de engenharia') n
  WHERE busca IS NULL OR busca = '' OR CONCAT_WS(' ', n.tp_naturezaObra, n.nm_naturezaObra) LIKE CONCAT('%', busca, '%')
  ORDER BY n.tp_naturezaObra;
END$$

-- Itens da licitação com quantidade reservada a ME/EPP, por SD da licitação que os pede. fl_todos: todas as linhas, e
-- qt_reservada é a cota da SD (a tela de divisão a reparte); sem ele, só os itens já divididos, e qt_reservada é o total
-- dividido do item (o cadastro da licitação não deixa a reserva do item mudar depois da divisão).
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterItensEPPMEPorSDTotal$$
CREATE PROCEDURE pd_Licitacao_ObterItensEPPMEPorSDTotal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN fl_todos VARCHAR(10))
BEGIN
  SELECT sl.nu_cnpjsd AS nu_cnpjSd, sl.cd_solicitacao, i.sq_itemlicitacao, i.sq_produto, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto,
         CAST(SUM(si.qt_itemsolicitacao) AS DOUBLE) AS qt_itemsolicitacao, CAST(i.qt_reservada AS DOUBLE) AS qt_reservadaItem,
         CAST(se.qt_reservada AS DOUBLE) AS qt_reservadaSD,
         CAST(IF(IFNULL(ix_bit(fl_todos), 0) = 1, se.qt_reservada,
                 (SELECT SUM(t.qt_reservada) FROM Solicitacao_despesa_item_eppme t
                   WHERE t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano AND t.sq_licitacao = i.sq_licitacao AND t.sq_itemlicitacao = i.sq_itemlicitacao)) AS DOUBLE) AS qt_reservada
  FROM Item_licitacao i
  JOIN Solicitacao_despesa_licitacao sl ON sl.nu_cnpj = i.nu_cnpj AND sl.dt_ano = i.dt_ano AND sl.sq_licitacao = i.sq_licitacao
  JOIN Item_solicitacao_despesa si ON si.nu_cnpj = sl.nu_cnpjsd AND si.dt_ano = sl.dt_ano AND si.cd_solicitacao = sl.cd_solicitacao AND si.sq_produto = i.sq_produto
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Solicitacao_despesa_item_eppme se ON se.nu_cnpj = i.nu_cnpj AND se.dt_ano = i.dt_ano AND se.sq_licitacao = i.sq_licitacao
        AND se.nu_cnpjsd = sl.nu_cnpjsd AND se.cd_solicitacao = sl.cd_solicitacao AND se.sq_itemlicitacao = i.sq_itemlicitacao
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao AND IFNULL(i.qt_reservada, 0) > 0
    AND (IFNULL(ix_bit(fl_todos), 0) = 1 OR EXISTS (SELECT 1 FROM Solicitacao_despesa_item_eppme t WHERE t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano
                                                   AND t.sq_licitacao = i.sq_licitacao AND t.sq_itemlicitacao = i.sq_itemlicitacao))
  GROUP BY sl.nu_cnpjsd, sl.cd_solicitacao, i.sq_itemlicitacao, i.sq_produto, i.nu_ordem, p.nm_produto, i.nm_itemlicitacao, i.qt_reservada, se.qt_reservada
  ORDER BY i.nu_ordem, sl.cd_solicitacao;
END$$

-- Há divisão das cotas ME/EPP na licitação (no item dado, ou em qualquer um)?
DROP FUNCTION IF EXISTS pd_Licitacao_ExisteDivisaoEppMe$$
CREATE FUNCTION pd_Licitacao_ExisteDivisaoEppMe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_licitacao INT, sq_itemLicitacao VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN IF(EXISTS (SELECT 1 FROM Solicitacao_despesa_item_eppme t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao
                    AND (sq_itemLicitacao IS NULL OR sq_itemLicitacao = '' OR t.sq_itemlicitacao = CAST(sq_itemLicitacao AS SIGNED))), 1, 0);
END$$

DROP PROCEDURE IF EXISTS pi_Solicitacao_despesa_item_eppme$$
CREATE PROCEDURE pi_Solicitacao_despesa_item_eppme(IN nu_cnpj VARCHAR(20), IN nu_cnpjsd VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT,
  IN cd_solicitacao INT, IN sq_itemlicitacao INT, IN qt_reservada DOUBLE, IN nu_referencia INT)
BEGIN
  INSERT INTO Solicitacao_despesa_item_eppme (nu_cnpj, nu_cnpjsd, dt_ano, sq_licitacao, cd_solicitacao, sq_itemlicitacao, qt_reservada, nu_referencia)
  VALUES (nu_cnpj, nu_cnpjsd, dt_ano, sq_licitacao, cd_solicitacao, sq_itemlicitacao, qt_reservada, nu_referencia)
  ON DUPLICATE KEY UPDATE qt_reservada = VALUES(qt_reservada), nu_referencia = VALUES(nu_referencia);
END$$

DROP PROCEDURE IF EXISTS pa_Solicitacao_despesa_item_eppme$$
CREATE PROCEDURE pa_Solicitacao_despesa_item_eppme(IN nu_cnpj VARCHAR(20), IN nu_cnpjsd VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT,
  IN cd_solicitacao INT, IN sq_itemlicitacao INT, IN qt_reservada DOUBLE, IN nu_referencia INT)
BEGIN
  UPDATE Solicitacao_despesa_item_eppme t SET t.qt_reservada = qt_reservada, t.nu_referencia = nu_referencia
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjsd = nu_cnpjsd AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao
    AND t.cd_solicitacao = cd_solicitacao AND t.sq_itemlicitacao = sq_itemlicitacao;
END$$

-- Exclusão de uma cota, ou de todas as da licitação (a gravação em lista apaga as da licitação antes de inserir)
DROP PROCEDURE IF EXISTS pe_Solicitacao_despesa_item_eppme$$
CREATE PROCEDURE pe_Solicitacao_despesa_item_eppme(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjsd VARCHAR(20),
  IN cd_solicitacao INT, IN sq_itemlicitacao INT)
BEGIN
  DELETE t FROM Solicitacao_despesa_item_eppme t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao
    AND (nu_cnpjsd IS NULL OR nu_cnpjsd = '' OR t.nu_cnpjsd = nu_cnpjsd)
    AND (cd_solicitacao IS NULL OR t.cd_solicitacao = cd_solicitacao)
    AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao);
END$$


-- ---------------------------------------------------------------------------------------------------------------
-- Contrato (frmCadContrato): as listas do complemento e da origem, as entidades da origem
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER ;

-- Listas de códigos do contrato (ORIGEM do processo, REGIME de execução, GARANTIA, tipo de OBRA, tipo de MULTA)
CREATE TABLE IF NOT EXISTS Contrato_lista (
  tp_lista VARCHAR(20) NOT NULL,
  cd_lista VARCHAR(20) NOT NULL,
  nm_lista VARCHAR(255) NOT NULL,
  PRIMARY KEY (tp_lista, cd_lista)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT IGNORE INTO Contrato_lista (tp_lista, cd_lista, nm_lista) VALUES
  ('ORIGEM', '1', 'Licitação da própria entidade'), ('ORIGEM', '2', 'Processo de unidade jurisdicionada ao Tribunal'),
  ('ORIGEM', '3', 'Processo de outra entidade (adesão)'),
  ('REGIME', '1', 'Empreitada por preço global'), ('REGIME', '2', 'Empreitada por preço unitário'), ('REGIME', '3', 'Tarefa'),
  ('REGIME', '4', 'Empreitada integral'), ('REGIME', '5', 'Contratação integrada'), ('REGIME', '6', 'Contratação semi-integrada'),
  ('REGIME', '7', 'Fornecimento e prestação de serviço associado'),
  ('GARANTIA', '1', 'Caução em dinheiro'), ('GARANTIA', '2', 'Títulos da dívida pública'), ('GARANTIA', '3', 'Seguro-garantia'),
  ('GARANTIA', '4', 'Fiança bancária'), ('GARANTIA', '5', 'Sem garantia'),
  ('OBRA', '1', 'Construção'), ('OBRA', '2', 'Reforma'), ('OBRA', '3', 'Ampliação'), ('OBRA', '4', 'Recuperação'), ('OBRA', '5', 'Manutenção'),
  ('MULTA', '1', 'Moratória'), ('MULTA', '2', 'Compensatória'), ('MULTA', '3', 'Moratória e compensatória'), ('MULTA', '4', 'Sem multa');

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Contrato_ConsLista$$
CREATE PROCEDURE pd_Contrato_ConsLista(IN busca VARCHAR(255), IN tp_lista VARCHAR(20))
BEGIN
  SELECT l.cd_lista, l.nm_lista
  FROM Contrato_lista l
  WHERE l.tp_lista = tp_lista
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.cd_lista, l.nm_lista) LIKE CONCAT('%', busca, '%'))
  ORDER BY CAST(l.cd_lista AS UNSIGNED);
END$$

-- Entidades (unidades gestoras cadastradas) que podem ter feito o processo de origem do contrato
DROP PROCEDURE IF EXISTS pd_Contrato_ConsEntidade$$
CREATE PROCEDURE pd_Contrato_ConsEntidade(IN busca VARCHAR(255))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora AS nm_unidGestora
  FROM Unid_gestora u
  WHERE IFNULL(busca, '') = '' OR CONCAT_WS(' ', u.nu_cnpj, u.nm_unidgestora) LIKE CONCAT('%', busca, '%')
  ORDER BY u.nm_unidgestora;
END$$


-- ---------------------------------------------------------------------------------------------------------------
-- Convênio (frmCadConvenio, frmCadAjusteConvenio, frmCadRepasseConvenio, frmConvenioRendimentos): o convênio com os
-- participantes, as categorias e a localização; os ajustes, os repasses e os rendimentos
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER ;

CREATE TABLE IF NOT EXISTS Categoria_convenio (
  tp_categoria INT NOT NULL,
  nm_categoria VARCHAR(255) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_categoria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT IGNORE INTO Categoria_convenio (tp_categoria, nm_categoria) VALUES
  (1, 'Saúde'), (2, 'Educação'), (3, 'Assistência social'), (4, 'Infraestrutura urbana'), (5, 'Saneamento'), (6, 'Habitação'),
  (7, 'Agricultura'), (8, 'Cultura, esporte e lazer'), (9, 'Segurança pública'), (10, 'Meio ambiente'), (99, 'Outras');

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Convenio_ConsCategoria$$
CREATE PROCEDURE pd_Convenio_ConsCategoria(IN busca VARCHAR(255))
BEGIN
  SELECT c.tp_categoria, c.nm_categoria, c.dt_desativacao
  FROM Categoria_convenio c
  WHERE c.dt_desativacao IS NULL AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.tp_categoria, c.nm_categoria) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.tp_categoria;
END$$

DROP PROCEDURE IF EXISTS pi_Convenio$$
CREATE PROCEDURE pi_Convenio(INOUT sq_convenio INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20),
  IN nu_convenio VARCHAR(255), IN ds_objeto TEXT, IN fl_execucaoobra TINYINT(1), IN vl_total DECIMAL(18,2), IN dt_convenio DATETIME,
  IN dt_inicio DATETIME, IN dt_fim DATETIME, IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255),
  IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255),
  IN nu_contacorrente VARCHAR(255), IN dt_anoreferencia VARCHAR(20), IN dt_anovinculado VARCHAR(20), IN tp_conveniovinculado VARCHAR(255),
  IN sq_conveniovinculado INT)
BEGIN
  SELECT IFNULL(MAX(t.sq_convenio), 0) + 1 INTO sq_convenio FROM Convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Convenio (sq_convenio, nu_cnpj, dt_ano, tp_convenio, sg_uf, nu_convenio, ds_objeto, fl_execucaoobra, vl_total, dt_convenio, dt_inicio,
    dt_fim, nu_parecer, dt_parecer, nm_respparecer, dt_publicacao, tp_publicacao, dt_anomes, cd_banco, cd_agencia, nu_contacorrente,
    dt_anoreferencia, dt_anovinculado, tp_conveniovinculado, sq_conveniovinculado)
  VALUES (sq_convenio, nu_cnpj, dt_ano, tp_convenio, sg_uf, nu_convenio, ds_objeto, fl_execucaoobra, vl_total, dt_convenio, dt_inicio,
    dt_fim, nu_parecer, dt_parecer, nm_respparecer, dt_publicacao, tp_publicacao, dt_anomes, NULLIF(cd_banco, ''), NULLIF(cd_agencia, ''),
    NULLIF(nu_contacorrente, ''), dt_anoreferencia, dt_anovinculado, tp_conveniovinculado, sq_conveniovinculado);
END$$

DROP PROCEDURE IF EXISTS pa_Convenio$$
CREATE PROCEDURE pa_Convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nu_convenio VARCHAR(255), IN ds_objeto TEXT, IN fl_execucaoobra TINYINT(1), IN vl_total DECIMAL(18,2),
  IN dt_convenio DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255),
  IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255),
  IN nu_contacorrente VARCHAR(255), IN dt_anoreferencia VARCHAR(20), IN dt_anovinculado VARCHAR(20), IN tp_conveniovinculado VARCHAR(255),
  IN sq_conveniovinculado INT)
BEGIN
  UPDATE Convenio t SET t.nu_convenio = nu_convenio, t.ds_objeto = ds_objeto, t.fl_execucaoobra = fl_execucaoobra, t.vl_total = vl_total,
         t.dt_convenio = dt_convenio, t.dt_inicio = dt_inicio, t.dt_fim = dt_fim, t.nu_parecer = nu_parecer, t.dt_parecer = dt_parecer,
         t.nm_respparecer = nm_respparecer, t.dt_publicacao = dt_publicacao, t.tp_publicacao = tp_publicacao, t.dt_anomes = dt_anomes,
         t.cd_banco = NULLIF(cd_banco, ''), t.cd_agencia = NULLIF(cd_agencia, ''), t.nu_contacorrente = NULLIF(nu_contacorrente, ''),
         t.dt_anoreferencia = dt_anoreferencia, t.dt_anovinculado = dt_anovinculado, t.tp_conveniovinculado = tp_conveniovinculado,
         t.sq_conveniovinculado = sq_conveniovinculado
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
END$$

-- O convênio e tudo o que é dele
DROP PROCEDURE IF EXISTS pe_Convenio$$
CREATE PROCEDURE pe_Convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  DELETE t FROM Participante_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Tipo_categoria_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Localizacao_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Ajuste_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Repasse_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Convenio_rendimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  DELETE t FROM Convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
END$$

-- Convênios do exercício com o tipo e o cancelamento (a consulta do cadastro)
DROP PROCEDURE IF EXISTS pc_Convenio$$
CREATE PROCEDURE pc_Convenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_convenio VARCHAR(60),
  IN sq_convenio VARCHAR(20), IN nu_convenio VARCHAR(255))
BEGIN
  SELECT c.sq_convenio, c.nu_cnpj, c.dt_ano, c.tp_convenio, tc.nm_tipoconvenio AS nm_tipoConvenio, c.sg_uf, c.nu_convenio, c.ds_objeto,
         IF(c.fl_execucaoobra, 'True', 'False') AS fl_execucaoobra, CAST(c.vl_total AS DOUBLE) AS vl_total, c.dt_convenio, c.dt_inicio, c.dt_fim,
         c.nu_parecer, c.dt_parecer, c.nm_respparecer, c.dt_publicacao, c.tp_publicacao, c.dt_anomes, c.cd_banco, c.cd_agencia,
         c.nu_contacorrente, c.dt_anoreferencia, c.dt_anovinculado, c.tp_conveniovinculado, c.sq_conveniovinculado, k.dt_cancelamento
  FROM Convenio c
  LEFT JOIN Tipo_convenio tc ON tc.tp_convenio = c.tp_convenio AND tc.sg_uf = c.sg_uf
  LEFT JOIN Cancelamento_convenio k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_convenio = c.tp_convenio AND k.sg_uf = c.sg_uf AND k.sq_convenio = c.sq_convenio
  WHERE (IFNULL(nu_cnpj, '') = '' OR c.nu_cnpj = nu_cnpj) AND (IFNULL(dt_ano, '') = '' OR c.dt_ano = dt_ano)
    AND (IFNULL(sg_uf, '') = '' OR c.sg_uf = sg_uf) AND (IFNULL(tp_convenio, '') = '' OR c.tp_convenio = tp_convenio)
    AND (IFNULL(sq_convenio, '') = '' OR c.sq_convenio = sq_convenio) AND (IFNULL(nu_convenio, '') = '' OR c.nu_convenio = nu_convenio)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, c.ds_objeto, tc.nm_tipoconvenio) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.dt_ano, c.nu_convenio;
END$$

DROP FUNCTION IF EXISTS pc_Convenio_Existe$$
CREATE FUNCTION pc_Convenio_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), tp_convenio VARCHAR(60), sg_uf VARCHAR(20), nu_convenio VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN IF(EXISTS (SELECT 1 FROM Convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (IFNULL(tp_convenio, '') = '' OR t.tp_convenio = tp_convenio)
                    AND (IFNULL(sg_uf, '') = '' OR t.sg_uf = sg_uf) AND t.nu_convenio = nu_convenio), 1, 0);
END$$

DROP PROCEDURE IF EXISTS pi_convenio_participante_convenio$$
CREATE PROCEDURE pi_convenio_participante_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN tp_participante INT, IN vl_participacao DECIMAL(18,2))
BEGIN
  INSERT INTO Participante_convenio (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nu_cnpjcpffornecredor, tp_participante, vl_participacao)
  VALUES (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nu_cnpjcpffornecredor, tp_participante, vl_participacao);
END$$

DROP PROCEDURE IF EXISTS pa_convenio_participante_convenio$$
CREATE PROCEDURE pa_convenio_participante_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN vl_participacao DECIMAL(18,2), IN tp_participante INT)
BEGIN
  UPDATE Participante_convenio t SET t.vl_participacao = vl_participacao
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.tp_participante = tp_participante;
END$$

DROP PROCEDURE IF EXISTS pe_convenio_participante_convenio$$
CREATE PROCEDURE pe_convenio_participante_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN tp_participante INT)
BEGIN
  DELETE t FROM Participante_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.tp_participante = tp_participante;
END$$

-- Participantes com o nome e o tipo (a grade e o cache da alteração: com as chaves)
DROP PROCEDURE IF EXISTS pc_Convenio_Participante_convenio$$
CREATE PROCEDURE pc_Convenio_Participante_convenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, t.nu_cnpjcpffornecredor AS nu_cnpjcpfforneCredor, f.nm_fornecredor AS nm_forneCredor,
         CAST(t.tp_participante AS CHAR) AS tp_participante, tp.nm_tipoparticipante, CAST(t.vl_participacao AS DOUBLE) AS vl_participacao
  FROM Participante_convenio t
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = t.nu_cnpj AND f.nu_cnpjcpffornecredor = t.nu_cnpjcpffornecredor
  LEFT JOIN Tipo_participante_convenio tp ON tp.tp_participante = t.tp_participante
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (IFNULL(busca, '') = '' OR f.nm_fornecredor LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_participante, f.nm_fornecredor;
END$$

DROP PROCEDURE IF EXISTS pd_ObterParticipanteConvenio$$
CREATE PROCEDURE pd_ObterParticipanteConvenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_convenio VARCHAR(60), IN sq_convenio INT)
BEGIN
  CALL pc_Convenio_Participante_convenio(NULL, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio);
END$$

DROP PROCEDURE IF EXISTS pi_convenio_tipo_categoria_convenio$$
CREATE PROCEDURE pi_convenio_tipo_categoria_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN tp_categoria INT, IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Tipo_categoria_convenio (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, tp_categoria, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, tp_categoria, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_convenio_tipo_categoria_convenio$$
CREATE PROCEDURE pa_convenio_tipo_categoria_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN tp_categoria INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Tipo_categoria_convenio t SET t.dt_desativacao = dt_desativacao WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.tp_categoria = tp_categoria;
END$$

DROP PROCEDURE IF EXISTS pe_convenio_tipo_categoria_convenio$$
CREATE PROCEDURE pe_convenio_tipo_categoria_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN tp_categoria INT)
BEGIN
  DELETE t FROM Tipo_categoria_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.tp_categoria = tp_categoria;
END$$

DROP PROCEDURE IF EXISTS pc_Convenio_Tipo_categoria_convenio$$
CREATE PROCEDURE pc_Convenio_Tipo_categoria_convenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, CAST(t.tp_categoria AS CHAR) AS tp_categoria, c.nm_categoria, t.dt_desativacao
  FROM Tipo_categoria_convenio t
  LEFT JOIN Categoria_convenio c ON c.tp_categoria = t.tp_categoria
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (IFNULL(busca, '') = '' OR c.nm_categoria LIKE CONCAT('%', busca, '%'))
  ORDER BY t.tp_categoria;
END$$

DROP PROCEDURE IF EXISTS pd_Convenio_ObterTipoCategoriaConvenioCompleto$$
CREATE PROCEDURE pd_Convenio_ObterTipoCategoriaConvenioCompleto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  CALL pc_Convenio_Tipo_categoria_convenio(NULL, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio);
END$$

DROP PROCEDURE IF EXISTS pi_convenio_localizacao_convenio$$
CREATE PROCEDURE pi_convenio_localizacao_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nm_localizacao VARCHAR(255))
BEGIN
  DECLARE v_sq INT;
  SELECT IFNULL(MAX(t.sq_localizacao), 0) + 1 INTO v_sq FROM Localizacao_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  INSERT INTO Localizacao_convenio (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nm_localizacao, sq_localizacao)
  VALUES (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nm_localizacao, v_sq);
END$$

DROP PROCEDURE IF EXISTS pa_convenio_localizacao_convenio$$
CREATE PROCEDURE pa_convenio_localizacao_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_localizacao INT, IN nm_localizacao VARCHAR(255))
BEGIN
  UPDATE Localizacao_convenio t SET t.nm_localizacao = nm_localizacao WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.sq_localizacao = sq_localizacao;
END$$

DROP PROCEDURE IF EXISTS pe_convenio_localizacao_convenio$$
CREATE PROCEDURE pe_convenio_localizacao_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_localizacao INT)
BEGIN
  DELETE t FROM Localizacao_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.sq_localizacao = sq_localizacao;
END$$

DROP PROCEDURE IF EXISTS pc_Convenio_Localizacao_convenio$$
CREATE PROCEDURE pc_Convenio_Localizacao_convenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, CAST(t.sq_localizacao AS CHAR) AS sq_localizacao, t.nm_localizacao
  FROM Localizacao_convenio t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (IFNULL(busca, '') = '' OR t.nm_localizacao LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_localizacao;
END$$

-- Ajustes (natureza 1 acréscimo, 2 supressão; tipo 1 aditivo, 2 apostilamento, 3 rescisão)
DROP PROCEDURE IF EXISTS pi_Ajuste_convenio$$
CREATE PROCEDURE pi_Ajuste_convenio(INOUT sq_ajuste INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN nu_ajuste VARCHAR(255), IN tp_ajuste VARCHAR(255), IN tp_natureza VARCHAR(255),
  IN ds_objeto TEXT, IN dt_ajuste DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN dt_autorizacao DATETIME, IN ds_justificativa TEXT,
  IN nm_autoridade VARCHAR(255), IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN dt_publicacao DATETIME,
  IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20), IN vl_total DECIMAL(18,2))
BEGIN
  SELECT IFNULL(MAX(t.sq_ajuste), 0) + 1 INTO sq_ajuste FROM Ajuste_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  INSERT INTO Ajuste_convenio (sq_ajuste, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nu_ajuste, tp_ajuste, tp_natureza, ds_objeto, dt_ajuste,
    dt_inicio, dt_fim, dt_autorizacao, ds_justificativa, nm_autoridade, nu_parecer, dt_parecer, nm_respparecer, dt_publicacao, tp_publicacao, dt_anomes, vl_total)
  VALUES (sq_ajuste, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nu_ajuste, tp_ajuste, tp_natureza, ds_objeto, dt_ajuste,
    dt_inicio, dt_fim, dt_autorizacao, ds_justificativa, nm_autoridade, nu_parecer, dt_parecer, nm_respparecer, dt_publicacao, tp_publicacao, dt_anomes, vl_total);
END$$

DROP PROCEDURE IF EXISTS pa_Ajuste_convenio$$
CREATE PROCEDURE pa_Ajuste_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_ajuste INT, IN nu_ajuste VARCHAR(255), IN tp_ajuste VARCHAR(255), IN tp_natureza VARCHAR(255),
  IN ds_objeto TEXT, IN dt_ajuste DATETIME, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN dt_autorizacao DATETIME, IN ds_justificativa TEXT,
  IN nm_autoridade VARCHAR(255), IN nu_parecer VARCHAR(255), IN dt_parecer DATETIME, IN nm_respparecer VARCHAR(255), IN dt_publicacao DATETIME,
  IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20), IN vl_total DECIMAL(18,2))
BEGIN
  UPDATE Ajuste_convenio t SET t.nu_ajuste = nu_ajuste, t.tp_ajuste = tp_ajuste, t.tp_natureza = tp_natureza, t.ds_objeto = ds_objeto,
         t.dt_ajuste = dt_ajuste, t.dt_inicio = dt_inicio, t.dt_fim = dt_fim, t.dt_autorizacao = dt_autorizacao, t.ds_justificativa = ds_justificativa,
         t.nm_autoridade = nm_autoridade, t.nu_parecer = nu_parecer, t.dt_parecer = dt_parecer, t.nm_respparecer = nm_respparecer,
         t.dt_publicacao = dt_publicacao, t.tp_publicacao = tp_publicacao, t.dt_anomes = dt_anomes, t.vl_total = vl_total
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.sq_ajuste = sq_ajuste;
END$$

DROP PROCEDURE IF EXISTS pe_Ajuste_convenio$$
CREATE PROCEDURE pe_Ajuste_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_ajuste INT)
BEGIN
  DELETE t FROM Ajuste_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (sq_ajuste IS NULL OR t.sq_ajuste = sq_ajuste);
END$$

-- Ajustes dos convênios com os nomes, o convênio e o valor com o sinal da natureza
DROP PROCEDURE IF EXISTS pd_ObterAjusteConvenio$$
CREATE PROCEDURE pd_ObterAjusteConvenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20),
  IN sq_convenio VARCHAR(20), IN sq_ajuste VARCHAR(20))
BEGIN
  SELECT t.sq_ajuste, t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, c.nu_convenio, c.ds_objeto AS ds_objetoConvenio, t.nu_ajuste,
         t.tp_ajuste, CASE t.tp_ajuste WHEN '1' THEN 'Termo aditivo' WHEN '2' THEN 'Apostilamento' WHEN '3' THEN 'Rescisão' ELSE t.tp_ajuste END AS nm_tipoAjuste,
         t.tp_natureza, CASE t.tp_natureza WHEN '1' THEN 'Acréscimo' WHEN '2' THEN 'Supressão' ELSE t.tp_natureza END AS nm_tipoNatureza,
         t.ds_objeto AS ds_objetoAjuste, t.ds_objeto, t.dt_ajuste, t.dt_inicio, t.dt_fim, t.dt_autorizacao, t.ds_justificativa, t.nm_autoridade,
         t.nu_parecer, t.dt_parecer, t.nm_respparecer, t.dt_publicacao, t.tp_publicacao, t.dt_anomes, CAST(t.vl_total AS DOUBLE) AS vl_total,
         CAST(IF(t.tp_natureza = '2', -t.vl_total, t.vl_total) AS DOUBLE) AS vl_ajuste
  FROM Ajuste_convenio t
  JOIN Convenio c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.tp_convenio = t.tp_convenio AND c.sg_uf = t.sg_uf AND c.sq_convenio = t.sq_convenio
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (IFNULL(tp_convenio, '') = '' OR t.tp_convenio = tp_convenio)
    AND (IFNULL(sg_uf, '') = '' OR t.sg_uf = sg_uf) AND (IFNULL(sq_convenio, '') = '' OR t.sq_convenio = sq_convenio)
    AND (IFNULL(sq_ajuste, '') = '' OR t.sq_ajuste = sq_ajuste)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, t.nu_ajuste, t.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_convenio, t.dt_ajuste;
END$$

-- Repasses recebidos
DROP PROCEDURE IF EXISTS pi_Repasse_convenio$$
CREATE PROCEDURE pi_Repasse_convenio(INOUT sq_repasse INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_repasse DATETIME, IN vl_repasse DECIMAL(18,2), IN ds_repasse TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_repasse), 0) + 1 INTO sq_repasse FROM Repasse_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  INSERT INTO Repasse_convenio (sq_repasse, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_repasse, vl_repasse, ds_repasse, dt_anomes)
  VALUES (sq_repasse, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_repasse, vl_repasse, ds_repasse, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Repasse_convenio$$
CREATE PROCEDURE pa_Repasse_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_repasse INT, IN dt_repasse DATETIME, IN vl_repasse DECIMAL(18,2), IN ds_repasse TEXT, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Repasse_convenio t SET t.dt_repasse = dt_repasse, t.vl_repasse = vl_repasse, t.ds_repasse = ds_repasse, t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.sq_repasse = sq_repasse;
END$$

DROP PROCEDURE IF EXISTS pe_Repasse_convenio$$
CREATE PROCEDURE pe_Repasse_convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_repasse INT)
BEGIN
  DELETE t FROM Repasse_convenio t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (sq_repasse IS NULL OR t.sq_repasse = sq_repasse);
END$$

DROP PROCEDURE IF EXISTS pd_ObterRepasseConvenio$$
CREATE PROCEDURE pd_ObterRepasseConvenio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20),
  IN sq_convenio VARCHAR(20), IN sq_repasse VARCHAR(20))
BEGIN
  SELECT t.sq_repasse, t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, c.nu_convenio, c.ds_objeto AS ds_objetoConvenio,
         t.dt_repasse, CAST(t.vl_repasse AS DOUBLE) AS vl_repasse, t.ds_repasse, t.dt_anomes
  FROM Repasse_convenio t
  JOIN Convenio c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.tp_convenio = t.tp_convenio AND c.sg_uf = t.sg_uf AND c.sq_convenio = t.sq_convenio
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND (IFNULL(tp_convenio, '') = '' OR t.tp_convenio = tp_convenio)
    AND (IFNULL(sg_uf, '') = '' OR t.sg_uf = sg_uf) AND (IFNULL(sq_convenio, '') = '' OR t.sq_convenio = sq_convenio)
    AND (IFNULL(sq_repasse, '') = '' OR t.sq_repasse = sq_repasse)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, t.ds_repasse) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_convenio, t.dt_repasse;
END$$

-- Rendimentos da aplicação dos recursos
DROP PROCEDURE IF EXISTS pi_Convenio_rendimento$$
CREATE PROCEDURE pi_Convenio_rendimento(INOUT sq_conveniorendimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN dt_rendimento DATETIME, IN ds_rendimento TEXT, IN vl_rendimento DECIMAL(18,2))
BEGIN
  SELECT IFNULL(MAX(t.sq_conveniorendimento), 0) + 1 INTO sq_conveniorendimento FROM Convenio_rendimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio;
  INSERT INTO Convenio_rendimento (sq_conveniorendimento, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_rendimento, ds_rendimento, vl_rendimento)
  VALUES (sq_conveniorendimento, nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, dt_rendimento, ds_rendimento, vl_rendimento);
END$$

DROP PROCEDURE IF EXISTS pa_Convenio_rendimento$$
CREATE PROCEDURE pa_Convenio_rendimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_conveniorendimento INT, IN dt_rendimento DATETIME, IN ds_rendimento TEXT, IN vl_rendimento DECIMAL(18,2))
BEGIN
  UPDATE Convenio_rendimento t SET t.dt_rendimento = dt_rendimento, t.ds_rendimento = ds_rendimento, t.vl_rendimento = vl_rendimento
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND t.sq_conveniorendimento = sq_conveniorendimento;
END$$

DROP PROCEDURE IF EXISTS pe_Convenio_rendimento$$
CREATE PROCEDURE pe_Convenio_rendimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT, IN sq_conveniorendimento INT)
BEGIN
  DELETE t FROM Convenio_rendimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio AND (sq_conveniorendimento IS NULL OR t.sq_conveniorendimento = sq_conveniorendimento);
END$$

DROP PROCEDURE IF EXISTS pd_convenio_obterRendimentos$$
CREATE PROCEDURE pd_convenio_obterRendimentos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_convenio VARCHAR(60), IN sg_uf VARCHAR(20), IN sq_convenio INT)
BEGIN
  SELECT t.sq_conveniorendimento, t.nu_cnpj, t.dt_ano, t.tp_convenio, t.sg_uf, t.sq_convenio, t.dt_rendimento, t.ds_rendimento,
         CAST(t.vl_rendimento AS DOUBLE) AS vl_rendimento
  FROM Convenio_rendimento t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_convenio = tp_convenio AND t.sg_uf = sg_uf AND t.sq_convenio = sq_convenio
  ORDER BY t.dt_rendimento, t.sq_conveniorendimento;
END$$

-- Convênios para escolher (a tela de rendimentos)
DROP PROCEDURE IF EXISTS pd_convenio_buscarConvenios$$
CREATE PROCEDURE pd_convenio_buscarConvenios(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.sq_convenio, c.nu_cnpj, c.dt_ano, c.tp_convenio, c.sg_uf, c.nu_convenio, tc.nm_tipoconvenio AS nm_tipoConvenio, c.ds_objeto,
         CAST(c.vl_total AS DOUBLE) AS vl_total
  FROM Convenio c
  LEFT JOIN Tipo_convenio tc ON tc.tp_convenio = c.tp_convenio AND tc.sg_uf = c.sg_uf
  WHERE (IFNULL(nu_cnpj, '') = '' OR c.nu_cnpj = nu_cnpj) AND (IFNULL(dt_ano, '') = '' OR c.dt_ano = dt_ano)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_convenio, c.ds_objeto) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.nu_convenio;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Cancelamento de licitação (frmCadCancelamentoLicitacao)
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Cancelamento_licitacao$$
CREATE PROCEDURE pi_Cancelamento_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT,
  IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  INSERT INTO Cancelamento_licitacao (nu_cnpj, dt_ano, sq_licitacao, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, dt_cancelamento, ds_motivo, dt_publicacao, tp_publicacao, dt_anomes);
END$$

DROP PROCEDURE IF EXISTS pa_Cancelamento_licitacao$$
CREATE PROCEDURE pa_Cancelamento_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN dt_cancelamento DATETIME, IN ds_motivo TEXT,
  IN dt_publicacao DATETIME, IN tp_publicacao VARCHAR(255), IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Cancelamento_licitacao t SET t.dt_cancelamento = dt_cancelamento, t.ds_motivo = ds_motivo, t.dt_publicacao = dt_publicacao,
         t.tp_publicacao = tp_publicacao, t.dt_anomes = dt_anomes
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
END$$

DROP PROCEDURE IF EXISTS pe_Cancelamento_licitacao$$
CREATE PROCEDURE pe_Cancelamento_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  DELETE t FROM Cancelamento_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
END$$

DROP PROCEDURE IF EXISTS pc_Cancelamento_licitacao$$
CREATE PROCEDURE pc_Cancelamento_licitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao VARCHAR(20))
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_licitacao, t.dt_cancelamento, t.ds_motivo, t.dt_publicacao, t.tp_publicacao, t.dt_anomes
  FROM Cancelamento_licitacao t
  WHERE (IFNULL(nu_cnpj, '') = '' OR t.nu_cnpj = nu_cnpj) AND (IFNULL(dt_ano, '') = '' OR t.dt_ano = dt_ano)
    AND (IFNULL(sq_licitacao, '') = '' OR t.sq_licitacao = sq_licitacao) AND (IFNULL(busca, '') = '' OR t.ds_motivo LIKE CONCAT('%', busca, '%'));
END$$

DROP FUNCTION IF EXISTS pc_Cancelamento_licitacao_Existe$$
CREATE FUNCTION pc_Cancelamento_licitacao_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_licitacao VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN IF(EXISTS (SELECT 1 FROM Cancelamento_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao), 1, 0);
END$$

-- Licitações (fora as dispensas e inexigibilidades) com o cancelamento; sem nu_licitacao, só as canceladas
DROP PROCEDURE IF EXISTS pd_ObterCancelamentoLicitacao$$
CREATE PROCEDURE pd_ObterCancelamentoLicitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN dt_anoMes VARCHAR(255), IN sg_uf VARCHAR(255), IN nu_licitacao VARCHAR(255))
BEGIN
  SELECT l.sq_licitacao, l.nu_licitacao, l.dt_ano, l.tp_modalidade AS cd_modalidade, IFNULL(m.nm_modalidade, '') AS nm_modalidade, l.ds_objeto,
         IFNULL((SELECT SUM(IFNULL(i.qt_itemlicitacao, 0) * IFNULL(i.vl_estimado, 0)) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS vl_total,
         k.dt_cancelamento, k.ds_motivo, k.dt_publicacao, k.tp_publicacao, tp.nm_tipopublicacao AS nm_tipoPublicacao, k.dt_anomes
  FROM Licitacao l
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Cancelamento_licitacao k ON k.nu_cnpj = l.nu_cnpj AND k.dt_ano = l.dt_ano AND k.sq_licitacao = l.sq_licitacao
  LEFT JOIN Tipo_publicacao tp ON tp.tp_publicacao = k.tp_publicacao
  WHERE l.nu_cnpj = nu_cnpj
    AND l.dt_ano = dt_ano
    AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')
    AND (CASE WHEN IFNULL(nu_licitacao, '') = '' THEN k.sq_licitacao IS NOT NULL ELSE l.nu_licitacao = nu_licitacao END)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, k.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nu_licitacao;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Pesquisa de mercado (frmCadPesquisa): o preço de mercado de cada produto, que a solicitação de despesa traz
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Produtos ativos da unidade gestora com o último preço pesquisado
DROP PROCEDURE IF EXISTS pd_ConsPesquisaMercado$$
CREATE PROCEDURE pd_ConsPesquisaMercado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_produto, p.nm_produto, IFNULL(u.sg_unidade, p.sg_unidade) AS sg_unidade, CAST(m.vl_itempesquisa AS DOUBLE) AS vl_itemPesquisa,
         m.dt_itempesquisa AS dt_itemPesquisa
  FROM Produto p
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  LEFT JOIN Pesquisa_mercado m ON m.nu_cnpj = p.nu_cnpj AND m.sq_produto = p.sq_produto
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_desativacao IS NULL
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', p.sq_produto, p.nm_produto) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.nm_produto;
END$$

-- O preço pesquisado do produto, com a data de hoje
DROP PROCEDURE IF EXISTS pd_SalvarPesquisaMercado$$
CREATE PROCEDURE pd_SalvarPesquisaMercado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto INT, IN vl_itemPesquisa DECIMAL(18,2))
BEGIN
  INSERT INTO Pesquisa_mercado (nu_cnpj, sq_produto, vl_itempesquisa, dt_itempesquisa)
  VALUES (nu_cnpj, sq_produto, vl_itemPesquisa, NOW())
  ON DUPLICATE KEY UPDATE vl_itempesquisa = VALUES(vl_itempesquisa), dt_itempesquisa = VALUES(dt_itempesquisa);
END$$

-- A pesquisa de mercado impressa: os produtos com preço pesquisado
DROP PROCEDURE IF EXISTS pd_RelPesquisaMercado$$
CREATE PROCEDURE pd_RelPesquisaMercado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT p.sq_produto, p.nm_produto, IFNULL(u.sg_unidade, p.sg_unidade) AS sg_unidade, CAST(m.vl_itempesquisa AS DOUBLE) AS vl_itemPesquisa,
         DATE_FORMAT(m.dt_itempesquisa, '%d/%m/%Y') AS dt_itemPesquisa
  FROM Pesquisa_mercado m
  JOIN Produto p ON p.nu_cnpj = m.nu_cnpj AND p.sq_produto = m.sq_produto
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  WHERE m.nu_cnpj = nu_cnpj
  ORDER BY p.nm_produto;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Propostas dos fornecedores (frmCadProposta): o preço de cada item da licitação; vence o menor preço do item
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Proposta$$
CREATE PROCEDURE pi_Proposta(INOUT sq_proposta INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_itemlicitacao INT,
  IN nu_cnpjcpffornecredor VARCHAR(20), IN vl_unitario DECIMAL(18,6), IN tp_situacao VARCHAR(255), IN dt_proposta DATETIME, IN ds_observacao TEXT,
  IN ds_marca TEXT, IN fl_reservadoeppme TINYINT(1))
BEGIN
  SELECT IFNULL(MAX(t.sq_proposta), 0) + 1 INTO sq_proposta FROM Proposta t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
  INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, tp_situacao, dt_proposta,
    ds_observacao, ds_marca, fl_reservadoeppme)
  VALUES (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, tp_situacao, dt_proposta,
    ds_observacao, ds_marca, IFNULL(fl_reservadoeppme, 0));
END$$

DROP PROCEDURE IF EXISTS pa_Proposta$$
CREATE PROCEDURE pa_Proposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_itemlicitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20),
  IN sq_proposta INT, IN vl_unitario DECIMAL(18,6), IN tp_situacao VARCHAR(255), IN dt_proposta DATETIME, IN ds_observacao TEXT, IN ds_marca TEXT, IN fl_reservadoeppme TINYINT(1))
BEGIN
  UPDATE Proposta t SET t.vl_unitario = vl_unitario, t.tp_situacao = tp_situacao, t.dt_proposta = dt_proposta, t.ds_observacao = ds_observacao, t.ds_marca = ds_marca
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_itemlicitacao = sq_itemlicitacao
    AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.sq_proposta = sq_proposta;
END$$

-- As propostas da licitação; o que vier (fornecedor, item, proposta) restringe
DROP PROCEDURE IF EXISTS pe_Proposta$$
CREATE PROCEDURE pe_Proposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_itemlicitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20),
  IN sq_proposta INT, IN fl_reservadoeppme VARCHAR(10), IN vl_unitario VARCHAR(30))
BEGIN
  DELETE t FROM Proposta t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao
    AND (sq_itemlicitacao IS NULL OR t.sq_itemlicitacao = sq_itemlicitacao)
    AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (sq_proposta IS NULL OR t.sq_proposta = sq_proposta);
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_ExcluirProposta$$
CREATE PROCEDURE pd_Licitacao_ExcluirProposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  DELETE t FROM Proposta t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
END$$

-- Os itens da licitação com a proposta do fornecedor (preço e marca) e se ela é a de menor preço do item
DROP PROCEDURE IF EXISTS pd_ObterPropostaLicitacao$$
CREATE PROCEDURE pd_ObterPropostaLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT i.sq_itemlicitacao, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto, IFNULL(p.sg_unidade, i.sg_unidade) AS sg_unidade,
         CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao, CAST(i.vl_estimado AS DOUBLE) AS vl_estimado,
         CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario, pr.ds_marca, pr.dt_proposta,
         CAST(ROUND(i.qt_itemlicitacao * pr.vl_unitario, 2) AS DOUBLE) AS vl_totalProposta,
         IF(pr.vl_unitario IS NOT NULL AND pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = i.nu_cnpj AND o.dt_ano = i.dt_ano
              AND o.sq_licitacao = i.sq_licitacao AND o.sq_itemlicitacao = i.sq_itemlicitacao), 'True', 'False') AS fl_vencedora
  FROM Item_licitacao i
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Proposta pr ON pr.nu_cnpj = i.nu_cnpj AND pr.dt_ano = i.dt_ano AND pr.sq_licitacao = i.sq_licitacao AND pr.sq_itemlicitacao = i.sq_itemlicitacao
        AND pr.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao
  ORDER BY i.nu_ordem, i.sq_itemlicitacao;
END$$

-- As propostas vencedoras da licitação (o menor preço de cada item), do fornecedor quando ele vem
DROP PROCEDURE IF EXISTS pd_ObterPropostaVencedoras$$
CREATE PROCEDURE pd_ObterPropostaVencedoras(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT pr.sq_proposta, pr.sq_licitacao, pr.sq_itemlicitacao, pr.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario, pr.ds_marca, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto,
         CAST(i.qt_itemlicitacao AS DOUBLE) AS qt_itemLicitacao
  FROM Proposta pr
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND pr.sq_licitacao = sq_licitacao
    AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR pr.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                           AND o.sq_itemlicitacao = pr.sq_itemlicitacao)
  ORDER BY i.nu_ordem, pr.sq_itemlicitacao;
END$$

-- As propostas do exercício: uma linha por licitação e fornecedor, com o total e os itens que ele vence
DROP PROCEDURE IF EXISTS pd_ConsProposta$$
CREATE PROCEDURE pd_ConsProposta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN sq_licitacao VARCHAR(20))
BEGIN
  SELECT pr.sq_licitacao, l.nu_licitacao, l.tp_modalidade, IFNULL(m.nm_modalidade, '') AS nm_modalidade, l.ds_objeto,
         pr.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor, MAX(pr.dt_proposta) AS dt_proposta,
         CAST(SUM(ROUND(i.qt_itemlicitacao * pr.vl_unitario, 2)) AS DOUBLE) AS vl_total,
         SUM(pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                               AND o.sq_itemlicitacao = pr.sq_itemlicitacao)) AS qt_itensVencedores
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND (IFNULL(sq_licitacao, '') = '' OR pr.sq_licitacao = sq_licitacao)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  GROUP BY pr.sq_licitacao, l.nu_licitacao, l.tp_modalidade, m.nm_modalidade, l.ds_objeto, pr.nu_cnpjcpffornecredor, f.nm_fornecredor
  ORDER BY l.nu_licitacao, f.nm_fornecredor;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Itens da ata da licitação (frmCadItemAtaLicitacao): o que cada sessão registra na ata
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Item_ata_licitacao$$
CREATE PROCEDURE pi_Item_ata_licitacao(INOUT sq_item INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nm_ata VARCHAR(255),
  IN ds_item TEXT, IN nm_sessao VARCHAR(255), IN nu_cpfcadastro VARCHAR(30))
BEGIN
  SELECT IFNULL(MAX(t.sq_item), 0) + 1 INTO sq_item FROM Item_ata_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao;
  INSERT INTO Item_ata_licitacao (sq_item, nu_cnpj, dt_ano, sq_licitacao, nm_ata, ds_item, nm_sessao, nu_cpfcadastro)
  VALUES (sq_item, nu_cnpj, dt_ano, sq_licitacao, nm_ata, ds_item, nm_sessao, nu_cpfcadastro);
END$$

DROP PROCEDURE IF EXISTS pa_Item_ata_licitacao$$
CREATE PROCEDURE pa_Item_ata_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_item INT, IN nm_ata VARCHAR(255),
  IN ds_item TEXT, IN nm_sessao VARCHAR(255), IN nu_cpfcadastro VARCHAR(30))
BEGIN
  UPDATE Item_ata_licitacao t SET t.nm_ata = nm_ata, t.ds_item = ds_item, t.nm_sessao = nm_sessao, t.nu_cpfcadastro = nu_cpfcadastro
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND t.sq_item = sq_item;
END$$

DROP PROCEDURE IF EXISTS pe_Item_ata_licitacao$$
CREATE PROCEDURE pe_Item_ata_licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN sq_item INT)
BEGIN
  DELETE t FROM Item_ata_licitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao AND (sq_item IS NULL OR t.sq_item = sq_item);
END$$

DROP PROCEDURE IF EXISTS pc_Item_ata_licitacao$$
CREATE PROCEDURE pc_Item_ata_licitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao VARCHAR(20))
BEGIN
  SELECT t.sq_item, t.nu_cnpj, t.dt_ano, t.sq_licitacao, t.nm_ata, t.ds_item, t.nm_sessao, t.nu_cpfcadastro
  FROM Item_ata_licitacao t
  WHERE (IFNULL(nu_cnpj, '') = '' OR t.nu_cnpj = nu_cnpj) AND (IFNULL(dt_ano, '') = '' OR t.dt_ano = dt_ano)
    AND (IFNULL(sq_licitacao, '') = '' OR t.sq_licitacao = sq_licitacao) AND (IFNULL(busca, '') = '' OR t.ds_item LIKE CONCAT('%', busca, '%'))
  ORDER BY t.sq_licitacao, t.sq_item;
END$$

-- Um item da ata: inclui (sem sq_item), altera ou, com fl_excluir, exclui
DROP PROCEDURE IF EXISTS pd_Licitacao_SalvarItemAtaLicitacao$$
CREATE PROCEDURE pd_Licitacao_SalvarItemAtaLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nm_ata VARCHAR(255), IN ds_item TEXT,
  IN nm_sessao VARCHAR(255), IN nu_cpfcadastro VARCHAR(30), IN fl_excluir VARCHAR(10), IN sq_item INT)
BEGIN
  DECLARE v_sq INT;
  IF sq_item IS NULL THEN
    IF IFNULL(ix_bit(fl_excluir), 0) = 0 THEN
      CALL pi_Item_ata_licitacao(v_sq, nu_cnpj, dt_ano, sq_licitacao, nm_ata, ds_item, nm_sessao, nu_cpfcadastro);
    END IF;
  ELSEIF IFNULL(ix_bit(fl_excluir), 0) = 1 THEN
    CALL pe_Item_ata_licitacao(nu_cnpj, dt_ano, sq_licitacao, sq_item);
  ELSE
    CALL pa_Item_ata_licitacao(nu_cnpj, dt_ano, sq_licitacao, sq_item, nm_ata, ds_item, nm_sessao, nu_cpfcadastro);
  END IF;
END$$

-- Com a licitação: os itens da ata; sem ela: as licitações com ata, com o número de itens
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsultarItemAtaLicitacao$$
CREATE PROCEDURE pd_Licitacao_ConsultarItemAtaLicitacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN sq_licitacao VARCHAR(20))
BEGIN
  IF IFNULL(sq_licitacao, '') <> '' THEN
    SELECT t.nu_cnpj, t.dt_ano, t.sq_licitacao, CAST(t.sq_item AS CHAR) AS sq_item, t.nm_ata, t.ds_item, t.nm_sessao, t.nu_cpfcadastro, 'False' AS excluir
    FROM Item_ata_licitacao t
    WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_licitacao = sq_licitacao
    ORDER BY t.sq_item;
  ELSE
    SELECT l.sq_licitacao, l.nu_licitacao, l.dt_ano, IFNULL(m.nm_modalidade, '') AS nm_modalidade, l.ds_objeto, COUNT(*) AS qt_itens
    FROM Item_ata_licitacao t
    JOIN Licitacao l ON l.nu_cnpj = t.nu_cnpj AND l.dt_ano = t.dt_ano AND l.sq_licitacao = t.sq_licitacao
    LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
    WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, t.nm_ata, t.ds_item) LIKE CONCAT('%', busca, '%'))
    GROUP BY l.sq_licitacao, l.nu_licitacao, l.dt_ano, m.nm_modalidade, l.ds_objeto
    ORDER BY l.nu_licitacao;
  END IF;
END$$

DELIMITER ;

DELIMITER $$

-- As propostas impressas (relProposta): cada item de cada fornecedor, com o vencedor (menor preço) marcado
DROP PROCEDURE IF EXISTS pd_RelProposta$$
CREATE PROCEDURE pd_RelProposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_licitacao VARCHAR(60))
BEGIN
  SELECT l.nu_licitacao, i.nu_ordem, IFNULL(p.nm_produto, i.nm_itemlicitacao) AS nm_produto, f.nm_fornecredor AS nm_forneCredor, pr.ds_marca,
         CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario, CAST(ROUND(i.qt_itemlicitacao * pr.vl_unitario, 2) AS DOUBLE) AS vl_total,
         IF(pr.vl_unitario = (SELECT MIN(o.vl_unitario) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
                              AND o.sq_itemlicitacao = pr.sq_itemlicitacao), 'Sim', '') AS ds_vencedora
  FROM Proposta pr
  JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
  JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
  LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
  WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND (IFNULL(nu_licitacao, '') = '' OR l.nu_licitacao = nu_licitacao)
  ORDER BY l.nu_licitacao, i.nu_ordem, pr.sq_itemlicitacao, pr.vl_unitario;
END$$

DELIMITER ;
