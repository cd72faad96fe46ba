-- Fontes de dados dos relatórios (*.frx em 002_Contabilis/Reports), lidas por _ixvivex.Report.Relatorio.getSource.

-- relIsencao.frx: Pedido de Isenção (frmCadIsencao)
DROP PROCEDURE IF EXISTS pd_RelIsencao;
DELIMITER //
CREATE PROCEDURE pd_RelIsencao(IN nu_cnpj VARCHAR(20), IN sq_isencao INT)
BEGIN
  SELECT i.sq_isencao, i.ds_observacao, i.dt_pedido, i.dt_resposta, i.dt_inicial, i.dt_termino, i.fl_situacao,
         c.nm_contribuinte, c.nu_cpfcnpjcontribuinte, t.nm_tributo, m.nm_motivo
    FROM Isencao i
    LEFT JOIN Contribuinte c ON c.nu_cnpj = i.nu_cnpj AND c.sq_contribuinte = i.sq_contribuinte
    LEFT JOIN Tributo t ON t.nu_cnpj = i.nu_cnpj AND t.sq_tributo = i.sq_tributo
    LEFT JOIN Motivo_isencao m ON m.nu_cnpj = i.nu_cnpj AND m.sq_motivoisencao = i.sq_motivoisencao
   WHERE i.nu_cnpj = nu_cnpj AND i.sq_isencao = sq_isencao;
END //
DELIMITER ;
