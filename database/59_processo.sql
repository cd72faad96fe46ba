-- Processo (protocolo): os procedimentos que as telas do protocolo em compilação alcançam e database/20_procs_protocolo.sql
-- não tem.
DELIMITER $$
-- A pesquisa dos processos (lista de frmCadCompromisso, Processo.PesquisaAvancada): os processos do ano com a última
-- tramitação; filtro 99 é todos, outro valor é o status do processo.
DROP PROCEDURE IF EXISTS pd_Processo_PesquisaAvancada$$
CREATE PROCEDURE pd_Processo_PesquisaAvancada(IN nu_cnpj VARCHAR(20), IN ds_autoComplete VARCHAR(255), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20),
  IN filtro VARCHAR(10), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_processo, p.nu_processo, CONCAT(p.nu_processo, '/', p.dt_ano) AS nu_processoAno, p.nm_assunto, p.ds_assunto, p.dt_ano, p.tp_status,
         (SELECT MAX(t.dt_tramitacao) FROM Tramitacao t WHERE t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo) AS dt_tramitacao,
         p.nm_solicitacao AS nm_acao
  FROM Processo p
  WHERE p.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR p.dt_ano = dt_ano)
    AND (filtro IS NULL OR filtro = '99' OR p.tp_status = filtro)
    AND (IFNULL(ds_autoComplete, '') = '' OR CONCAT_WS(' ', p.nu_processo, p.nm_assunto) LIKE CONCAT('%', ds_autoComplete, '%'))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', p.nu_processo, p.nm_assunto, p.ds_assunto, p.nm_solicitacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.dt_ano DESC, p.nu_processo DESC;
END$$
DELIMITER ;
