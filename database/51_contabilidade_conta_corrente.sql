-- Contabilidade: procedimentos da tela de contas bancárias (frmCadContaCorrente) que faltavam.

DELIMITER $$

-- As contas do elenco do TC da UF (listas "TC" da conta bancária: movimento, liquidez imediata, títulos públicos,
-- poupança, fundos de investimento, CDB): a de nu_sequencialtc, ou as que a busca acha, ainda ativas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsElencoContaTc$$
CREATE PROCEDURE pd_Contabilidade_ConsElencoContaTc(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sg_uf VARCHAR(20), IN nu_sequencialtc VARCHAR(60))
BEGIN
  SELECT e.nu_sequencialtc, e.cd_contatc AS cd_contaTC, e.nm_contatc AS nm_contaTC
    FROM Elenco_conta_tc e
   WHERE e.sg_uf = sg_uf
     AND (IFNULL(nu_sequencialtc, '') = '' OR e.nu_sequencialtc = nu_sequencialtc)
     AND (IFNULL(busca, '') = '' OR e.cd_contatc LIKE CONCAT(busca, '%') OR e.nm_contatc LIKE CONCAT('%', busca, '%'))
     AND (e.dt_desativacao IS NULL OR e.dt_desativacao > NOW())
   ORDER BY e.cd_contatc;
END$$

DELIMITER ;
