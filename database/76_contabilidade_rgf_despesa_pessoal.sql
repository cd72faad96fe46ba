-- Contabilidade II: o que as telas da aba Contabilidade pedem e o banco ainda não tinha.
DELIMITER $$

-- RGF, anexo I (frmRelatorioFiscal, relRGFDespesaPessoal.frx): a despesa com pessoal (liquidações de empenhos dos
-- elementos 3.1) e a receita corrente líquida (como pd_Contabilidade_RelReceitaCorrenteLiquida) de cada um dos doze
-- meses até o mês escolhido, e a linha Total com o percentual da despesa sobre a RCL.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRGFDespesaPessoal$$
CREATE PROCEDURE pd_Contabilidade_RelRGFDespesaPessoal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_inicio VARCHAR(6) DEFAULT DATE_FORMAT(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d') - INTERVAL 12 MONTH, '%Y%m');
  DROP TEMPORARY TABLE IF EXISTS tmp_rgf_pessoal;
  CREATE TEMPORARY TABLE tmp_rgf_pessoal AS
  SELECT l.dt_anomes AS dt_anoMes, SUM(l.vl_liquidacao) AS vl_pessoal, 0.00 AS vl_rcl
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND LEFT(e.cd_itemdespesa, 2) = '31' AND l.dt_anomes <= dt_anoMes AND l.dt_anomes > v_inicio
   GROUP BY l.dt_anomes
  UNION ALL
  SELECT b.dt_anomes, 0.00, SUM(IF(LEFT(im.cd_itemreceita, 1) = '1', im.vl_movimentacao, 0)) - SUM(IF(LEFT(im.cd_itemreceita, 1) = '9', im.vl_movimentacao, 0))
    FROM Item_movimentacao_bancaria im
    JOIN Movimentacao_bancaria b ON b.nu_cnpj = im.nu_cnpj AND b.dt_ano = im.dt_ano AND b.sq_movimentacao = im.sq_movimentacao
   WHERE im.nu_cnpj = nu_cnpj AND b.tp_operacao <> '4' AND IFNULL(im.cd_itemreceita, '') <> '' AND b.dt_anomes <= dt_anoMes AND b.dt_anomes > v_inicio
   GROUP BY b.dt_anomes;
  SELECT x.ds_periodo, x.vl_despesaPessoal, x.vl_rcl, IF(x.vl_rcl > 0, ROUND(x.vl_despesaPessoal * 100 / x.vl_rcl, 2), 0) AS pc_rcl
    FROM (SELECT r.dt_anoMes AS ds_periodo, SUM(r.vl_pessoal) AS vl_despesaPessoal, SUM(r.vl_rcl) AS vl_rcl, 0 AS nu_ordem
            FROM tmp_rgf_pessoal r GROUP BY r.dt_anoMes
          UNION ALL
          SELECT 'Total', SUM(r.vl_pessoal), SUM(r.vl_rcl), 1 FROM tmp_rgf_pessoal r HAVING COUNT(*) > 0) x
   ORDER BY x.nu_ordem, x.ds_periodo;
  DROP TEMPORARY TABLE IF EXISTS tmp_rgf_pessoal;
END$$

DELIMITER ;
