-- Informe de pagamento (frmInformePagamento, Lancamento.ConsultarInformePagamento) e bloqueio do empenho
-- ordinário (frmBloqueioEmpOrdinario: a data guardada nos parâmetros da unidade no exercício, lida pela tela
-- principal e conferida por frmCadEmpenho.TestaBloqueio).

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_Contabilidade_BloqueioEmpOrdinario$$
CREATE PROCEDURE pd_Contabilidade_BloqueioEmpOrdinario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_bloqueioEmpOrdinario DATETIME)
BEGIN
  UPDATE Parametros p SET p.dt_bloqueioempordinario = dt_bloqueioEmpOrdinario
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

DELIMITER ;
