-- Almoxarifado, Patrimônio e Frota: os procedimentos que as telas abertas pelo menu chamam e que faltavam.

DELIMITER $$

-- ===================================================================================== Obras e medições (frmCadObraMedicao)
-- A busca da tela (ReformaPatrimonio.ConsultarCompleto): as medições do ano com o que a tela lê ao voltar da grade
-- (btnRetornar): o empenho (número, emissão, dotação, valor), o credor, o bem reformado e, de restos a pagar, o número
-- do empenho gravado na medição (nuEmpenhoRestos).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsObraMedicao$$
CREATE PROCEDURE pd_Patrimonio_ConsObraMedicao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT r.*, IFNULL(e.nu_empenho, r.nu_empenho) AS nu_empenho, r.nu_empenho AS nuEmpenhoRestos, e.dt_emissao AS dt_emissaoemp,
         CONCAT_WS('.', e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS ds_dotacao, e.vl_empenho AS vl_empenhado,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor, p.nu_patrimonio, pr.nm_produto AS nm_patrimonio
  FROM Reforma_patrimonio r
  LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(r.nu_cnpjempenho, r.nu_cnpj) AND e.dt_ano = r.dt_anoempenho AND e.sq_empenho = r.sq_empenho
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
  LEFT JOIN Patrimonio p ON p.nu_cnpj = r.nu_cnpj AND p.sq_patrimonio = r.sq_patrimonio
  LEFT JOIN Produto pr ON pr.nu_cnpj = p.nu_cnpj AND pr.sq_produto = p.sq_produto
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.nu_obra, r.nu_medicao, r.ds_reforma, r.nu_notafiscal) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.sq_reforma;
END$$

DELIMITER ;
