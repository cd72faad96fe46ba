-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade, despesa e receita (issue 12): reforço de empenho (frmCadReforcoEmpenho), saldo da cota do
-- cronograma de desembolso, crédito a receber e as suas parcelas e baixas (frmCadCreditoAreceber), restituição de
-- receita (frmCadRestituicaoReceita), prestação de contas e o resumo da liquidação.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- Reforços de empenho do exercício (a consulta de frmCadReforcoEmpenho).
DROP PROCEDURE IF EXISTS pd_ConsReforco_empenho$$
CREATE PROCEDURE pd_ConsReforco_empenho(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT r.sq_reforco, r.nu_processo, e.nu_empenho, r.dt_reforco, r.vl_reforco, r.sq_empenho, e.cd_acao,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao, f.nm_fornecredor AS nm_forneCredor, r.ds_motivo
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
     AND ix_naLista(orgaos, a.cd_orgao) AND ix_naLista(unidOrcs, a.cd_unidorcamentaria)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_processo, e.nu_empenho, f.nm_fornecredor, r.ds_motivo) LIKE CONCAT('%', busca, '%'))
   ORDER BY CAST(r.nu_processo AS UNSIGNED);
END$$

-- Um reforço com o seu empenho e os saldos dele (a tela ao retornar da consulta).
DROP PROCEDURE IF EXISTS pd_ObterReforcoEmpenho$$
CREATE PROCEDURE pd_ObterReforcoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_reforco INT)
BEGIN
  SELECT r.ds_motivo AS ds_Motivo, e.dt_emissao, ix_tipoEmpenho(e.tp_empenho) AS nm_tipoEmpenho, r.sq_empenho,
         NULLIF(e.cd_solicitacao, 0) AS cd_solicitacao, e.vl_empenho AS vl_empenhado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', NULL) AS vl_reforcado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', NULL) AS vl_anulado,
         CASE WHEN ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) > 0 THEN 'True' ELSE 'False' END AS isLiquidado,
         ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', NULL) AS vl_liquidado
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_reforco = sq_reforco;
END$$

-- Reforços de um empenho (a grade de reforços da tela).
DROP PROCEDURE IF EXISTS pd_ConsEmpenho_Reforcos$$
CREATE PROCEDURE pd_ConsEmpenho_Reforcos(IN nu_cnpj VARCHAR(20), IN sq_empenho INT, IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.sq_reforco, r.nu_processo AS nu_processoEmp, r.dt_reforco AS dt_reforcoEmp, r.vl_reforco AS vl_reforcoEmp, r.ds_motivo
    FROM Reforco_empenho r
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.sq_empenho = sq_empenho
   ORDER BY r.dt_reforco, r.sq_reforco;
END$$

DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoReforcoEmp$$
CREATE PROCEDURE pd_geraNumeroProcessoReforcoEmp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(CAST(r.nu_processo AS UNSIGNED)), 0) + 1 FROM Reforco_empenho r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
END$$

-- Saldo da cota do cronograma de desembolso (tp_cronograma "O" orçamentário) da dotação até o mês dt_anoMes: o
-- programado até o mês menos o empenhado (empenhos, reforços, menos anulações) até o mês.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarSaldoCronograma$$
CREATE PROCEDURE pd_Contabilidade_ConsultarSaldoCronograma(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_acao VARCHAR(60),
  IN cd_itemDespesa VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN dt_anoMes VARCHAR(20), IN tp_cronograma VARCHAR(10))
BEGIN
  SELECT x.vl_cronograma, x.vl_empenhado, x.vl_cronograma - x.vl_empenhado AS vl_saldo FROM (
    SELECT IFNULL((SELECT SUM(c.vl_cronograma) FROM Dotacao_cronograma c
                    WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_acao = cd_acao AND c.cd_itemdespesa = cd_itemDespesa
                      AND c.cd_fonterecurso = cd_fonteRecurso AND c.tp_cronograma = IFNULL(tp_cronograma, 'O')
                      AND (dt_anoMes IS NULL OR c.dt_anomes <= dt_anoMes)), 0) AS vl_cronograma,
           IFNULL((SELECT SUM(e.vl_empenho + ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'REF', dt_anoMes)
                              - ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'ANU', dt_anoMes)) FROM Empenho e
                    WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_acao = cd_acao AND e.cd_itemdespesa = cd_itemDespesa
                      AND e.cd_fonterecurso = cd_fonteRecurso AND (dt_anoMes IS NULL OR e.dt_anomes <= dt_anoMes)), 0) AS vl_empenhado) x;
END$$

DELIMITER ;
