-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade: anulação de guia de recolhimento (frmCadAnulacaoRecolhimento, AnulacaoReceita): o resumo da guia
-- (recolhido, anulado, a anular), a consulta das anulações e o registro completo de uma anulação com a sua guia.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Valor da guia, soma das suas anulações e saldo a anular (conferido antes de gravar a anulação).
DROP PROCEDURE IF EXISTS pd_ObterResumoAnulRec$$
CREATE PROCEDURE pd_ObterResumoAnulRec(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_guiaRecolhimento INT)
BEGIN
  SELECT g.sq_guiarecolhimento AS sq_guiaRecolhimento, g.nu_processo AS nu_processoRec, g.vl_guia,
         IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_receita a WHERE a.nu_cnpj = g.nu_cnpj AND a.dt_ano = g.dt_ano
                   AND a.sq_guiarecolhimento = g.sq_guiarecolhimento), 0) AS vl_anulacao,
         IFNULL(g.vl_guia, 0) - IFNULL((SELECT SUM(a.vl_anulacao) FROM Anulacao_receita a WHERE a.nu_cnpj = g.nu_cnpj
                   AND a.dt_ano = g.dt_ano AND a.sq_guiarecolhimento = g.sq_guiarecolhimento), 0) AS vl_aAnular
  FROM Guia_recolhimento g
  WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.sq_guiarecolhimento = sq_guiaRecolhimento;
END$$

-- Anulações do ano (aba Consulta), buscadas pelo processo, pela guia, pelo contribuinte ou pelo motivo.
DROP PROCEDURE IF EXISTS pd_ConsAnulacao_Receita$$
CREATE PROCEDURE pd_ConsAnulacao_Receita(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_guiaRecolhimento INT)
BEGIN
  SELECT a.sq_anulacaorec AS sq_anulacaoRec, a.sq_anulacaorec AS sq_anulacao, a.nu_processo, a.sq_guiarecolhimento AS sq_guiaRecolhimento,
         a.dt_anulacao, a.vl_anulacao, a.ds_motivo, g.nu_processo AS nu_processoRec, f.nm_fornecredor AS nm_forneCredor, g.vl_guia
  FROM Anulacao_receita a
  LEFT JOIN Guia_recolhimento g ON g.nu_cnpj = a.nu_cnpj AND g.dt_ano = a.dt_ano AND g.sq_guiarecolhimento = a.sq_guiarecolhimento
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
    AND (sq_guiaRecolhimento IS NULL OR a.sq_guiarecolhimento = sq_guiaRecolhimento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', a.nu_processo, g.nu_processo, f.nm_fornecredor, a.ds_motivo) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_anulacao, a.sq_anulacaorec;
END$$

-- Uma anulação com a sua guia (retorno da consulta; a arrecadação dos tributos procura a da guia e da data).
DROP PROCEDURE IF EXISTS pd_ConsResumoAnulacao_Receita$$
CREATE PROCEDURE pd_ConsResumoAnulacao_Receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_anulacaoRec INT,
  IN sq_guiarecolhimento INT, IN dt_anulacao DATETIME)
BEGIN
  SELECT a.sq_guiarecolhimento AS sq_guiaRecolhimento, a.sq_anulacaorec AS sq_anulacaoRec, a.nu_processo, a.dt_anulacao,
         a.vl_anulacao, a.ds_motivo AS ds_Motivo, g.nu_processo AS nu_processoRec, g.dt_emissao,
         CONCAT_WS(' ', g.cd_itemreceita, (SELECT i.nm_itemreceita FROM Item_receita i WHERE i.nu_cnpj = g.nu_cnpj
                   AND i.dt_ano = g.dt_ano AND i.cd_itemreceita = g.cd_itemreceita LIMIT 1)) AS natureza,
         f.nm_fornecredor AS nm_forneCredor, g.nu_contacorrente AS contaCorrente, g.vl_guia,
         IFNULL(g.vl_guia, 0) - IFNULL((SELECT SUM(x.vl_anulacao) FROM Anulacao_receita x WHERE x.nu_cnpj = g.nu_cnpj
                   AND x.dt_ano = g.dt_ano AND x.sq_guiarecolhimento = g.sq_guiarecolhimento), 0) AS vl_aAnular,
         IFNULL(g.tp_arrecadacaotributo, 0) AS tp_arrecadacaoTributo
  FROM Anulacao_receita a
  LEFT JOIN Guia_recolhimento g ON g.nu_cnpj = a.nu_cnpj AND g.dt_ano = a.dt_ano AND g.sq_guiarecolhimento = a.sq_guiarecolhimento
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = g.nu_cnpj AND f.nu_cnpjcpffornecredor = g.nu_cnpjcpffornecredor
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
    AND (sq_anulacaoRec IS NULL OR a.sq_anulacaorec = sq_anulacaoRec)
    AND (sq_guiarecolhimento IS NULL OR a.sq_guiarecolhimento = sq_guiarecolhimento)
    AND (dt_anulacao IS NULL OR DATE(a.dt_anulacao) = DATE(dt_anulacao));
END$$

DELIMITER ;
