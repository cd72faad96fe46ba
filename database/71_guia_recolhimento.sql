-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade > Movimentação > Guia de Recolhimento (frmCadRecolhimento, classe GuiaRecolhimento): as guias de uma
-- conta corrente num dia (por contribuinte e crédito a receber), o resumo do cabeçalho, os itens, o número do processo,
-- as consultas genéricas pc_ e a alteração do item da guia.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pa_guia_recolhimento_item_guia_recolhimento$$
CREATE PROCEDURE pa_guia_recolhimento_item_guia_recolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_guiarecolhimento INT, IN cd_itemreceita VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN vl_recolhimento DECIMAL(18,2))
BEGIN
  UPDATE Item_guia_recolhimento t SET
    t.vl_recolhimento = vl_recolhimento
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_guiarecolhimento = sq_guiarecolhimento
    AND t.cd_itemreceita = cd_itemreceita AND t.sg_uf = sg_uf AND t.cd_fonterecurso = cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pc_Guia_recolhimento$$
CREATE PROCEDURE pc_Guia_recolhimento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_guiarecolhimento VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Guia_recolhimento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_guiarecolhimento, t.nu_processo, t.ds_observacao, t.cd_itemreceita, t.nu_contacorrente) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_guiarecolhimento;
END$$

DROP FUNCTION IF EXISTS pc_Guia_recolhimento_Existe$$
CREATE FUNCTION pc_Guia_recolhimento_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_guiarecolhimento VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Guia_recolhimento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento));
END$$

DROP PROCEDURE IF EXISTS pc_Guia_recolhimento_Item_guia_recolhimento$$
CREATE PROCEDURE pc_Guia_recolhimento_Item_guia_recolhimento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_guiarecolhimento VARCHAR(255), IN busca VARCHAR(255), IN cd_itemreceita VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_fonterecurso VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Item_guia_recolhimento t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_guiarecolhimento IS NULL OR t.sq_guiarecolhimento = sq_guiarecolhimento)
    AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita)
    AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
    AND (cd_fonterecurso IS NULL OR t.cd_fonterecurso = cd_fonterecurso)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_guiarecolhimento, t.cd_itemreceita, t.sg_uf, t.cd_fonterecurso;
END$$

-- Guias pelas chaves que a integração com os tributos usa.
DROP PROCEDURE IF EXISTS pd_ConsGuia_recolhimento$$
CREATE PROCEDURE pd_ConsGuia_recolhimento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255),
  IN nu_contaCorrente VARCHAR(255), IN cd_itemReceita VARCHAR(255), IN tp_arrecadacaoTributo VARCHAR(20), IN dt_anomes VARCHAR(20), IN dt_emissao VARCHAR(40))
BEGIN
  SELECT g.*
  FROM Guia_recolhimento g
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano
    AND (cd_banco IS NULL OR g.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR g.cd_agencia = cd_agencia)
    AND (nu_contaCorrente IS NULL OR g.nu_contacorrente = nu_contaCorrente)
    AND (cd_itemReceita IS NULL OR g.cd_itemreceita = cd_itemReceita)
    AND (tp_arrecadacaoTributo IS NULL OR g.tp_arrecadacaotributo = tp_arrecadacaoTributo)
    AND (dt_anomes IS NULL OR g.dt_anomes = dt_anomes)
    AND (dt_emissao IS NULL OR DATE(g.dt_emissao) = DATE(ix_data(dt_emissao)))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', g.sq_guiarecolhimento, g.nu_processo, g.cd_itemreceita) LIKE CONCAT('%', busca, '%'))
  ORDER BY g.sq_guiarecolhimento;
END$$

-- Lista da consulta: uma linha por conta, dia, contribuinte e crédito a receber, com os totais das guias.
DROP PROCEDURE IF EXISTS pd_ConsGuiaRecolhimentoPorConta$$
CREATE PROCEDURE pd_ConsGuiaRecolhimentoPorConta(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT g.dt_emissao, g.cd_banco, g.cd_agencia, g.nu_contacorrente AS nu_contaCorrente, c.nm_conta,
         IFNULL(g.nu_cnpjcpffornecredor, '') AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         IFNULL(g.sq_creditoareceber, 0) AS sq_creditoAReceber, IFNULL(g.dt_anocredito, '') AS dt_anoCredito,
         CASE WHEN IFNULL(g.sq_creditoareceber, 0) > 0 THEN CONCAT(g.sq_creditoareceber, '/', g.dt_anocredito) ELSE '' END AS sq_creditoAReceberDsp,
         SUM(g.vl_guia) AS vl_guiaTotal, SUM(IFNULL(g.vl_deducao, 0)) AS vl_deducaoTotal
  FROM Guia_recolhimento g
  LEFT JOIN Conta_corrente c ON c.nu_cnpj = g.nu_cnpj AND c.cd_banco = g.cd_banco AND c.cd_agencia = g.cd_agencia AND c.nu_contacorrente = g.nu_contacorrente
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', DATE_FORMAT(g.dt_emissao, '%d/%m/%Y'), g.nu_contacorrente, c.nm_conta, g.nu_cnpjcpffornecredor, f.nm_fornecredor, g.nu_processo) LIKE CONCAT('%', busca, '%'))
  GROUP BY g.dt_emissao, g.cd_banco, g.cd_agencia, g.nu_contacorrente, c.nm_conta, IFNULL(g.nu_cnpjcpffornecredor, ''), f.nm_fornecredor, IFNULL(g.sq_creditoareceber, 0), IFNULL(g.dt_anocredito, '')
  ORDER BY g.dt_emissao DESC, g.nu_contacorrente;
END$$

-- Cabeçalho da guia escolhida na consulta.
DROP PROCEDURE IF EXISTS pd_ConsResumoGuiaRecolhimento$$
CREATE PROCEDURE pd_ConsResumoGuiaRecolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255), IN nu_contaCorrente VARCHAR(255),
  IN dt_emissao VARCHAR(40), IN nu_cnpjCpfForneCredor VARCHAR(30), IN sq_creditoareceber VARCHAR(20), IN dt_anoCredito VARCHAR(20))
BEGIN
  SELECT g.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_ForneCredor, g.nu_contacorrente AS nu_ContaCorrente, c.nm_conta AS nm_Conta,
         g.cd_banco, b.nm_banco, g.cd_agencia AS cd_Agencia, a.nm_agencia AS nm_Agencia, g.dt_emissao, c.tp_conta AS tp_aplicacao
  FROM Guia_recolhimento g
  LEFT JOIN Conta_corrente c ON c.nu_cnpj = g.nu_cnpj AND c.cd_banco = g.cd_banco AND c.cd_agencia = g.cd_agencia AND c.nu_contacorrente = g.nu_contacorrente
  LEFT JOIN Banco b ON b.cd_banco = g.cd_banco
  LEFT JOIN Agencia a ON a.nu_cnpj = g.nu_cnpj AND a.cd_banco = g.cd_banco AND a.cd_agencia = g.cd_agencia
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.cd_banco = cd_banco AND g.cd_agencia = cd_agencia AND g.nu_contacorrente = nu_contaCorrente
    AND DATE(g.dt_emissao) = DATE(ix_data(dt_emissao))
    AND (IFNULL(nu_cnpjCpfForneCredor, '') = '' OR g.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)
    AND (IFNULL(sq_creditoareceber, '') = '' OR sq_creditoareceber = '0' OR (g.sq_creditoareceber = sq_creditoareceber AND g.dt_anocredito = dt_anoCredito))
  LIMIT 1;
END$$

-- Itens (guias) do recolhimento de uma conta num dia.
DROP PROCEDURE IF EXISTS pd_ConsItensGuiaRecolhimento$$
CREATE PROCEDURE pd_ConsItensGuiaRecolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_emissao DATETIME, IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255),
  IN nu_contacorrente VARCHAR(255), IN sq_creditoareceber INT, IN dt_anocredito VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(30))
BEGIN
  SELECT g.sq_guiarecolhimento AS sq_guiaRecolhimento, g.sq_movimentacao, g.nu_processo, g.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita,
         g.ds_observacao, g.vl_guia, g.vl_deducao, g.vl_guia - IFNULL(g.vl_deducao, 0) AS vl_total, g.sq_creditoareceber AS sq_CreditoAreceber,
         g.sq_itemcreditoareceber AS sq_ItemCreditoAreceber, g.dt_anocredito AS dt_anoCredito, ic.nu_parcela, g.tp_aplicacao,
         IFNULL(g.tp_arrecadacaotributo, 0) AS tp_arrecadacaoTributo
  FROM Guia_recolhimento g
  LEFT JOIN Item_receita i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.cd_itemreceita = g.cd_itemreceita
  LEFT JOIN Item_credito_areceber ic ON ic.nu_cnpj = g.nu_cnpj AND ic.dt_ano = g.dt_anocredito AND ic.sq_creditoareceber = g.sq_creditoareceber AND ic.sq_itemcreditoareceber = g.sq_itemcreditoareceber
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND DATE(g.dt_emissao) = DATE(dt_emissao)
    AND g.cd_banco = cd_banco AND g.cd_agencia = cd_agencia AND g.nu_contacorrente = nu_contacorrente
    AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR g.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
    AND (IFNULL(sq_creditoareceber, 0) = 0 OR (g.sq_creditoareceber = sq_creditoareceber AND g.dt_anocredito = dt_anocredito))
  ORDER BY g.sq_guiarecolhimento;
END$$

-- Próximo número de processo das guias da unidade no ano.
DROP PROCEDURE IF EXISTS pd_geraNumeroProcessoGuia$$
CREATE PROCEDURE pd_geraNumeroProcessoGuia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(CAST(g.nu_processo AS UNSIGNED)), 0) + 1 AS nu_processo
  FROM Guia_recolhimento g
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano;
END$$

DELIMITER ;
