DELIMITER $$

-- Valor pago da liquidação (LiquidacaoEmpenho.VlPago, lido por frmCadLiqEmpenho ao ativar a tela em Alterar):
-- maior que zero, a tela trava a liquidação já paga.
DROP PROCEDURE IF EXISTS pd_LiquidacaoPaga$$
CREATE PROCEDURE pd_LiquidacaoPaga(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_liquidacao INT, IN sq_empenho INT)
BEGIN
  SELECT ix_liquidacaoPaga(l.nu_cnpj, l.dt_ano, l.sq_liquidacao) AS vl_pago
    FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao AND l.sq_empenho = sq_empenho;
END$$

DELIMITER ;
