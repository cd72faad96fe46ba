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

-- Lançamentos da folha do mês e a data em que foram pagos.
DROP PROCEDURE IF EXISTS pd_ConsInformePagamento$$
CREATE PROCEDURE pd_ConsInformePagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT f.nu_cpffunc, f.nu_matricula, f.sq_lancamento, f.dt_anomes, f.dt_pagamento
    FROM Folha f
   WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano AND f.dt_anomes = dt_anomes
   ORDER BY f.nu_cpffunc, f.nu_matricula, f.sq_lancamento;
END$$

DROP PROCEDURE IF EXISTS pa_Folha$$
CREATE PROCEDURE pa_Folha(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60),
                          IN sq_lancamento INT, IN dt_pagamento DATETIME, IN dt_anomes VARCHAR(20))
BEGIN
  UPDATE Folha f SET f.dt_pagamento = dt_pagamento, f.dt_anomes = dt_anomes
   WHERE f.nu_cnpj = nu_cnpj AND f.dt_ano = dt_ano AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula
     AND f.sq_lancamento = sq_lancamento;
END$$

DELIMITER ;
