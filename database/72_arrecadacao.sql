-- ---------------------------------------------------------------------------------------------------------------
-- Tributos > Ficha financeira (frmCadFichaFinanceira), as operações numa arrecadação que as pendentes de 53_tributos não
-- fazem: estornar o pagamento (as parcelas pagas voltam a pendentes), desfazer a inscrição em dívida ativa (a inscrição sai
-- do livro), desfazer a prescrição e o cancelamento (a arrecadação volta a A), proteger o crédito e desfazer a proteção
-- (data do pedido e do cancelamento da proteção); e o cancelamento de uma certidão da ficha.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Tributos_EstornarArrecadacao$$
CREATE PROCEDURE pd_Tributos_EstornarArrecadacao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT, IN sq_dam INT)
BEGIN
  UPDATE Parcela_arrecadacao p SET p.vl_pago = NULL, p.dt_pagamento = NULL, p.dt_baixa = NULL, p.vl_juros = NULL, p.vl_multa = NULL,
    p.vl_correcaomonetaria = NULL, p.vl_desconto = NULL, p.ds_observacaobaixa = NULL
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao
    AND (sq_dam IS NULL OR p.sq_parcelaarrecadacao = sq_dam);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerInscricaoDividaAtiva$$
CREATE PROCEDURE pd_Tributos_DesfazerInscricaoDividaAtiva(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  DELETE i FROM Item_livro_divida_ativa i
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerPrescricaoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerPrescricaoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.tp_situacao = 'A', a.dt_processoprescricao = NULL, a.nu_processoprescricao = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao AND a.tp_situacao = 'P';
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerCancelamentoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerCancelamentoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Parcela_arrecadacao p SET p.dt_cancelamento = NULL, p.ds_cancelamento = NULL
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_arrecadacao = sq_arrecadacao;
  UPDATE Arrecadacao a SET a.tp_situacao = 'A', a.dt_cancelamento = NULL, a.ds_cancelamento = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_ProtegerCreditoArrecadacao$$
CREATE PROCEDURE pd_Tributos_ProtegerCreditoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.dt_pedidoprotecaocredito = CURDATE(), a.dt_cancelamentoprotecaocredito = NULL
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_DesfazerProtecaoCreditoArrecadacao$$
CREATE PROCEDURE pd_Tributos_DesfazerProtecaoCreditoArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_arrecadacao INT)
BEGIN
  UPDATE Arrecadacao a SET a.dt_pedidoprotecaocredito = NULL, a.dt_cancelamentoprotecaocredito = CURDATE()
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_arrecadacao = sq_arrecadacao AND a.dt_pedidoprotecaocredito IS NOT NULL;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CancelarCertidao$$
CREATE PROCEDURE pd_Tributos_CancelarCertidao(IN sq_certidao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Certidao c SET c.dt_cancelamento = NOW()
  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_certidao = sq_certidao AND c.dt_cancelamento IS NULL;
END$$

DELIMITER ;
