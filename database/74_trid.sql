-- ---------------------------------------------------------------------------------------------------------------
-- Tributos: o valor do item do tributo pela sua fórmula (frmCadArrecadacao, aba Itens, Calcular valor), os itens de
-- receita do tributo (frmParametrizacaoTributos) e o que mais as regras do 003 chamam com "dbo." nas telas de tributos.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- O valor do item do tributo (Arrecadacao.CalculaValorItemTributo): a fórmula do item (Tributo_item.ds_formula) com
-- {U} o valor da 1ª unidade, {S} o da 2ª unidade, {A} a UFM do ano (índice dos tributos de sigla UFM, como no alvará e
-- no box), {B} a base de cálculo, {L} a alíquota e {T} o valor total da arrecadação; sem fórmula, o valor da 1ª unidade.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterValorTributoItem$$
CREATE PROCEDURE pd_Tributos_ObterValorTributoItem(OUT vl_final DOUBLE, IN ds_formula TEXT, IN vl_unidade DOUBLE, IN vl_segundaUnidade DOUBLE,
  IN nu_cnpj VARCHAR(20), IN dt_emissao DATETIME, IN dt_vencimento DATETIME, IN vl_total DOUBLE, IN nu_aliquota DOUBLE, IN sq_imovel INT,
  IN sq_contribuinte INT, IN sq_tributo INT, IN sq_economico INT, IN vl_basecalculo DOUBLE, IN dt_ano VARCHAR(20))
BEGIN
  DECLARE ufm DOUBLE;
  DECLARE f TEXT DEFAULT TRIM(IFNULL(ds_formula, ''));
  SELECT IFNULL(MAX(x.vl_indice), 0) INTO ufm FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice
  WHERE i.nu_cnpj = nu_cnpj AND i.ds_sigla = 'UFM' AND x.dt_ano = dt_ano;
  SET @valorItem = IFNULL(vl_unidade, 0);
  IF f <> '' THEN
    SET f = REPLACE(REPLACE(REPLACE(f, '{U}', IFNULL(vl_unidade, 0)), '{S}', IFNULL(vl_segundaUnidade, 0)), '{A}', ufm);
    SET f = REPLACE(REPLACE(REPLACE(f, '{B}', IFNULL(vl_basecalculo, 0)), '{L}', IFNULL(nu_aliquota, 0)), '{T}', IFNULL(vl_total, 0));
    SET @calculoItem = CONCAT('SELECT ', f, ' INTO @valorItem');
    PREPARE calculo FROM @calculoItem;
    EXECUTE calculo;
    DEALLOCATE PREPARE calculo;
  END IF;
  SET vl_final = ROUND(IFNULL(@valorItem, 0), 2);
END$$

DELIMITER ;
