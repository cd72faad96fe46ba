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

-- Os itens de receita do tributo no exercício (frmParametrizacaoTributos, tributo interno): a receita, a da dívida
-- ativa e as de multa e juros de cada uma, uma linha por tributo e ano.
DROP PROCEDURE IF EXISTS pd_Tributos_InserirItemReceita$$
CREATE PROCEDURE pd_Tributos_InserirItemReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT, IN cd_itemreceita VARCHAR(255),
  IN cd_itemreceitadividaativa VARCHAR(255), IN cd_itemreceitamultajuros VARCHAR(255), IN cd_itemreceitadividaativamultajuros VARCHAR(255))
BEGIN
  INSERT INTO Tributo_itemreceita (nu_cnpj, dt_ano, sq_tributo, cd_itemreceita, cd_itemreceitadividaativa, cd_itemreceitamultajuros, cd_itemreceitadividaativamultajuros)
  VALUES (nu_cnpj, dt_ano, sq_tributo, cd_itemreceita, cd_itemreceitadividaativa, cd_itemreceitamultajuros, cd_itemreceitadividaativamultajuros);
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_AtualizarItemReceita$$
CREATE PROCEDURE pd_Tributos_AtualizarItemReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT, IN cd_itemreceita VARCHAR(255),
  IN cd_itemreceitadividaativa VARCHAR(255), IN cd_itemreceitamultajuros VARCHAR(255), IN cd_itemreceitadividaativamultajuros VARCHAR(255))
BEGIN
  UPDATE Tributo_itemreceita t SET t.cd_itemreceita = cd_itemreceita, t.cd_itemreceitadividaativa = cd_itemreceitadividaativa,
    t.cd_itemreceitamultajuros = cd_itemreceitamultajuros, t.cd_itemreceitadividaativamultajuros = cd_itemreceitadividaativamultajuros
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_tributo = sq_tributo;
END$$

-- Os tributos com os seus itens de receita do ano e os nomes deles (consulta de frmParametrizacaoTributos e a carga do
-- tributo escolhido): fl_interno True os tributos, False os externos, vazio ambos (volta como o texto que a tela lê com
-- Convert.ToBoolean); fl_existeItemReceita só os que já os têm.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterTributoItemReceitaCompleto$$
CREATE PROCEDURE pd_Tributos_ObterTributoItemReceitaCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_tributo INT,
  IN fl_interno VARCHAR(10), IN fl_existeItemReceita VARCHAR(10))
BEGIN
  SELECT x.*, r1.nm_itemreceita AS nm_itemReceita, r2.nm_itemreceita AS nm_itemReceitaDividaAtiva, r3.nm_itemreceita AS nm_itemReceitaMultaJuros,
         r4.nm_itemreceita AS nm_itemReceitaDividaAtivaMultaJuros
  FROM (SELECT t.sq_tributo, t.nm_tributo, t.ds_sigla, t.tp_tributo, 'True' AS fl_interno, i.cd_itemreceita, i.cd_itemreceitadividaativa AS cd_itemreceitaDividaAtiva,
               i.cd_itemreceitamultajuros AS cd_itemReceitaMultaJuros, i.cd_itemreceitadividaativamultajuros AS cd_itemReceitaDividaAtivaMultaJuros
        FROM Tributo t LEFT JOIN Tributo_itemreceita i ON i.nu_cnpj = t.nu_cnpj AND i.sq_tributo = t.sq_tributo AND i.dt_ano = dt_ano
        WHERE t.nu_cnpj = nu_cnpj AND IFNULL(fl_interno, '') NOT IN ('0', 'False', 'false')
          AND (IFNULL(fl_existeItemReceita, '') NOT IN ('1', 'True', 'true') OR i.sq_tributo IS NOT NULL)
        UNION ALL
        SELECT t.sq_tributoexterno, t.nm_tributoexterno, NULL, NULL, 'False', i.cd_itemreceita, i.cd_itemreceitadividaativa, i.cd_itemreceitamultajuros,
               i.cd_itemreceitadividaativamultajuros
        FROM Tributo_externo t LEFT JOIN Tributo_externo_item_receita i ON i.nu_cnpj = t.nu_cnpj AND i.sq_tributoexterno = t.sq_tributoexterno AND i.dt_ano = dt_ano
        WHERE t.nu_cnpj = nu_cnpj AND IFNULL(fl_interno, '') NOT IN ('1', 'True', 'true')
          AND (IFNULL(fl_existeItemReceita, '') NOT IN ('1', 'True', 'true') OR i.sq_tributoexterno IS NOT NULL)) x
  LEFT JOIN Item_receita r1 ON r1.nu_cnpj = nu_cnpj AND r1.dt_ano = dt_ano AND r1.cd_itemreceita = x.cd_itemreceita
  LEFT JOIN Item_receita r2 ON r2.nu_cnpj = nu_cnpj AND r2.dt_ano = dt_ano AND r2.cd_itemreceita = x.cd_itemreceitaDividaAtiva
  LEFT JOIN Item_receita r3 ON r3.nu_cnpj = nu_cnpj AND r3.dt_ano = dt_ano AND r3.cd_itemreceita = x.cd_itemReceitaMultaJuros
  LEFT JOIN Item_receita r4 ON r4.nu_cnpj = nu_cnpj AND r4.dt_ano = dt_ano AND r4.cd_itemreceita = x.cd_itemReceitaDividaAtivaMultaJuros
  WHERE (sq_tributo IS NULL OR x.sq_tributo = sq_tributo)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', x.sq_tributo, x.nm_tributo, x.ds_sigla) LIKE CONCAT('%', busca, '%'))
  ORDER BY x.nm_tributo;
END$$

-- Os bairros do logradouro com o CEP de cada trecho (frmCadImovel, o CEP da correspondência).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterLogradouroBairroLogradouro$$
CREATE PROCEDURE pd_Tributos_ObterLogradouroBairroLogradouro(IN sq_logradouro INT, IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT bl.sq_bairro, bl.sq_logradouro, bl.nu_cnpj, bl.nu_cep, bl.vl_metroconstruido, bl.vl_metroterreno, b.nm_bairro
  FROM Bairro_logradouro bl
  LEFT JOIN Bairro b ON b.nu_cnpj = bl.nu_cnpj AND b.sq_bairro = bl.sq_bairro
  WHERE bl.nu_cnpj = nu_cnpj AND bl.sq_logradouro = sq_logradouro
  ORDER BY bl.sq_bairro;
END$$

DELIMITER ;
