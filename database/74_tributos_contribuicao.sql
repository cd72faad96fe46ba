-- ---------------------------------------------------------------------------------------------------------------
-- Tributos > Simulação e Geração de Contribuição (frmGerarContribuicao, Concessao.simularContribuicao/gerarContribuicao):
-- os boxes concedidos dos mercados escolhidos e, para os boxes escolhidos (listaBox: {"id": sq_box}), o valor da concessão
-- vigente (vl_concessao, ou a fórmula do tipo do box), no mínimo vl_minimo. A geração lança a arrecadação do tributo da
-- concessão (Parametros_tributos.sq_tributoconcessao) por concessão e ano, com as parcelas da faixa de parcelamento
-- (listaOpcaoParcela: {"id": parcelas, "valor": até}) em que o valor cabe, ou qt_parcela.
-- Tributos > Exportação Tributos (frmExportacaoTributos, ExportacaoTributos): as linhas (arquivo, extensao) do arquivo
-- do tipo escolhido no período (guias emitidas / canceladas).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_Tributos_ObterBoxConcedido$$
CREATE PROCEDURE pd_Tributos_ObterBoxConcedido(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_mercado INT)
BEGIN
  SELECT b.sq_box, b.nu_box, b.sq_mercado, m.nm_mercado, v.nm_via, c.sq_concessao, c.dt_inicio, c.dt_termino, c.vl_concessao,
         e.sq_economico, co.sq_contribuinte, co.nm_contribuinte
  FROM Box b
  JOIN Concessao c ON c.nu_cnpj = b.nu_cnpj AND c.sq_box = b.sq_box AND (c.dt_termino IS NULL OR c.dt_termino >= CURDATE())
  LEFT JOIN Economico e ON e.nu_cnpj = c.nu_cnpj AND e.sq_economico = c.sq_economico
  LEFT JOIN Contribuinte co ON co.nu_cnpj = e.nu_cnpj AND co.sq_contribuinte = e.sq_contribuinte
  LEFT JOIN Mercado m ON m.nu_cnpj = b.nu_cnpj AND m.sq_mercado = b.sq_mercado
  LEFT JOIN Via v ON v.nu_cnpj = b.nu_cnpj AND v.sq_via = b.sq_via
  WHERE b.nu_cnpj = nu_cnpj AND (sq_mercado IS NULL OR b.sq_mercado = sq_mercado)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', b.nu_box, co.nm_contribuinte, v.nm_via) LIKE CONCAT('%', busca, '%'))
  ORDER BY b.nu_box;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_CalcularContribuicao$$
CREATE PROCEDURE pd_Tributos_CalcularContribuicao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaOpcaoParcela LONGTEXT, IN listaBox LONGTEXT,
  IN dt_vencimento DATETIME, IN qt_parcela INT, IN vl_minimo DOUBLE, IN percDesconto DOUBLE, IN mensagem TEXT, IN operacao CHAR(1))
BEGIN
  DECLARE tributo INT;
  DECLARE fim INT DEFAULT 0;
  DECLARE v_box INT;
  DECLARE v_concessao INT;
  DECLARE v_economico INT;
  DECLARE v_contribuinte INT;
  DECLARE v_valor DOUBLE;
  DECLARE v_base DOUBLE;
  DECLARE v_desconto DOUBLE;
  DECLARE v_parcelas INT;
  DECLARE v_arrecadacao INT;
  DECLARE v_existente INT;
  DECLARE itens CURSOR FOR
    SELECT c.sq_box, c.sq_concessao, c.sq_economico, e.sq_contribuinte, c.vl_concessao
    FROM Concessao c LEFT JOIN Economico e ON e.nu_cnpj = c.nu_cnpj AND e.sq_economico = c.sq_economico
    WHERE c.nu_cnpj = nu_cnpj AND (c.dt_termino IS NULL OR c.dt_termino >= CURDATE())
      AND c.sq_box IN (SELECT j.id FROM JSON_TABLE(IFNULL(listaBox, '[]'), '$[*]' COLUMNS (id INT PATH '$.id')) j);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fim = 1;

  SELECT p.sq_tributoconcessao INTO tributo FROM Parametros_tributos p WHERE p.nu_cnpj = nu_cnpj LIMIT 1;
  SET fim = 0;

  DROP TEMPORARY TABLE IF EXISTS tmp_contribuicao;
  CREATE TEMPORARY TABLE tmp_contribuicao (sq_box INT, sq_concessao INT, sq_contribuinte INT, vl_baseCalculo DOUBLE, vl_desconto DOUBLE,
    vl_total DOUBLE, qt_parcela INT, sq_arrecadacao INT, situacao VARCHAR(20));
  OPEN itens;
  ler: LOOP
    FETCH itens INTO v_box, v_concessao, v_economico, v_contribuinte, v_valor;
    IF fim = 1 THEN LEAVE ler; END IF;
    IF IFNULL(v_valor, 0) <= 0 THEN
      CALL pd_Tributos_CalcularValorConcessao(nu_cnpj, v_box, dt_ano, v_valor);
      SET fim = 0;
    END IF;
    SET v_base = GREATEST(ROUND(IFNULL(v_valor, 0), 2), IFNULL(vl_minimo, 0));
    SET v_desconto = ROUND(v_base * IFNULL(percDesconto, 0) / 100, 2);
    SET v_parcelas = NULL;
    SELECT MIN(j.id) INTO v_parcelas FROM JSON_TABLE(IFNULL(listaOpcaoParcela, '[]'), '$[*]' COLUMNS (id INT PATH '$.id', valor DOUBLE PATH '$.valor')) j
    WHERE v_base - v_desconto <= j.valor;
    SET v_parcelas = GREATEST(IFNULL(v_parcelas, IFNULL(qt_parcela, 1)), 1);
    IF operacao = 'A' THEN
      SET v_existente = NULL;
      SELECT MIN(a.sq_arrecadacao) INTO v_existente FROM Arrecadacao a
      WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_concessao = v_concessao AND a.dt_cancelamento IS NULL;
      IF v_existente IS NULL THEN
        SET v_arrecadacao = NULL;
        CALL pd_Tributos_InserirArrecadacao(v_arrecadacao, NULL, NULL, NULL, NULL, v_economico, tributo, nu_cnpj, CURDATE(), dt_vencimento,
          v_base - v_desconto, NULL, CONCAT('Concessão ', v_concessao, '/', dt_ano), mensagem, NULL, NULL, NULL, v_concessao, NULL, NULL, v_base, 'A',
          dt_ano, v_contribuinte, v_parcelas);
        SET fim = 0;
        INSERT INTO tmp_contribuicao VALUES (v_box, v_concessao, v_contribuinte, v_base, v_desconto, v_base - v_desconto, v_parcelas, v_arrecadacao, 'Gerado');
      ELSE
        INSERT INTO tmp_contribuicao VALUES (v_box, v_concessao, v_contribuinte, v_base, v_desconto, v_base - v_desconto, v_parcelas, v_existente, 'Não Gerado');
      END IF;
    ELSE
      INSERT INTO tmp_contribuicao VALUES (v_box, v_concessao, v_contribuinte, v_base, v_desconto, v_base - v_desconto, v_parcelas, NULL, 'Simulado');
    END IF;
  END LOOP;
  CLOSE itens;

  SELECT t.sq_box, b.nu_box, t.sq_concessao, t.sq_contribuinte, co.nm_contribuinte, m.nm_mercado, t.situacao, t.vl_baseCalculo, t.vl_desconto,
         t.vl_total, t.qt_parcela, t.sq_arrecadacao, tb.ds_formula AS formula, CAST(NULL AS CHAR) AS formula_indice, CAST(NULL AS CHAR) AS nu_publico,
         CAST(NULL AS SIGNED) AS sq_imovel
  FROM tmp_contribuicao t
  LEFT JOIN Contribuinte co ON co.nu_cnpj = nu_cnpj AND co.sq_contribuinte = t.sq_contribuinte
  LEFT JOIN Box b ON b.nu_cnpj = nu_cnpj AND b.sq_box = t.sq_box
  LEFT JOIN Mercado m ON m.nu_cnpj = b.nu_cnpj AND m.sq_mercado = b.sq_mercado
  LEFT JOIN Tipo_box tb ON tb.nu_cnpj = b.nu_cnpj AND tb.sq_tipobox = b.sq_tipobox
  ORDER BY co.nm_contribuinte, b.nu_box;
  DROP TEMPORARY TABLE IF EXISTS tmp_contribuicao;
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_SimularContribuicao$$
CREATE PROCEDURE pd_Tributos_SimularContribuicao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaBox LONGTEXT, IN vl_minimo DOUBLE)
BEGIN
  CALL pd_Tributos_CalcularContribuicao(dt_ano, nu_cnpj, NULL, listaBox, NULL, 1, vl_minimo, 0, NULL, 'S');
END$$

DROP PROCEDURE IF EXISTS pd_Tributos_GerarContribuicao$$
CREATE PROCEDURE pd_Tributos_GerarContribuicao(IN dt_ano VARCHAR(20), IN nu_cnpj VARCHAR(20), IN listaOpcaoParcela LONGTEXT, IN listaBox LONGTEXT,
  IN dt_vencimento DATETIME, IN qt_parcela INT, IN vl_minimo DOUBLE, IN percDesconto DOUBLE, IN mensagem TEXT)
BEGIN
  CALL pd_Tributos_CalcularContribuicao(dt_ano, nu_cnpj, listaOpcaoParcela, listaBox, dt_vencimento, qt_parcela, vl_minimo, percDesconto, mensagem, 'A');
END$$

-- Exportação: uma linha do arquivo por guia (arrecadação) emitida ou cancelada na data de referência, campos separados por ';'
-- (ano;número;emissão;vencimento;cancelamento;CPF/CNPJ;contribuinte;tributo;valor). Os outros tipos não têm o que exportar.
DROP PROCEDURE IF EXISTS pd_Tributos_Exportacao$$
CREATE PROCEDURE pd_Tributos_Exportacao(IN nu_cnpj VARCHAR(20), IN tp_arquivo VARCHAR(100), IN dt_arquivo DATETIME, IN dt_arquivoFinal DATETIME,
  IN convenio VARCHAR(100))
BEGIN
  SELECT CONCAT_WS(';', a.dt_ano, a.sq_arrecadacao, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y'), DATE_FORMAT(a.dt_vencimento, '%d/%m/%Y'),
           IFNULL(DATE_FORMAT(a.dt_cancelamento, '%d/%m/%Y'), ''), IFNULL(c.nu_cpfcnpjcontribuinte, ''), IFNULL(c.nm_contribuinte, ''),
           IFNULL(t.nm_tributo, ''), REPLACE(FORMAT(IFNULL(a.vl_total, 0), 2), ',', '')) AS arquivo,
         'txt' AS extensao
  FROM Arrecadacao a
  LEFT JOIN Contribuinte c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE a.nu_cnpj = nu_cnpj
    AND ((tp_arquivo = 'Guias Emitidas' AND DATE(a.dt_emissao) = DATE(dt_arquivo))
      OR (tp_arquivo = 'Guias Canceladas' AND DATE(a.dt_cancelamento) = DATE(dt_arquivo)))
  ORDER BY a.dt_ano, a.sq_arrecadacao;
END$$
DELIMITER ;
