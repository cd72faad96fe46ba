-- Procedures of first-commit screens that no first-commit handler opened: Parametrização Eventos
-- (frmParametrizarRetencaoRH), Atualização do Valor Venal (frmAtualizarVenal) and Unificação de contribuintes
-- (frmUnificarContribuinte).

DELIMITER $$

-- Parametrização Eventos (frmParametrizarRetencaoRH, IntegracaoRhEventoFinanceiroRetencao.ConsultarCompleto): as contas de
-- retenção de cada evento do RH no ano, com o nome do evento e da conta; a consulta (tp_busca 'B') procura pelo evento ou
-- pela conta, a escolha de um evento (sq_evento) traz as suas contas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterRhEventoFinanceiroIntegracaoRetencao$$
CREATE PROCEDURE pd_Contabilidade_ObterRhEventoFinanceiroIntegracaoRetencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_evento VARCHAR(20), IN tp_busca VARCHAR(20))
BEGIN
  SELECT r.nu_cnpj, r.sq_evento, r.sq_evento AS nu_evento, e.nm_evento, r.dt_ano, r.cd_contacontabil AS cd_contaContabil,
         c.nm_contacontabil AS nm_contaContabil, r.dt_desativacao
  FROM Integracao_rh_evento_financeiro_retencao r
  LEFT JOIN Evento_financeiro e ON e.nu_cnpj = r.nu_cnpj AND e.sq_evento = r.sq_evento
  LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
  WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
    AND (IFNULL(sq_evento, '') = '' OR r.sq_evento = sq_evento)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', r.sq_evento, e.nm_evento, r.cd_contacontabil, c.nm_contacontabil) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.sq_evento, r.cd_contacontabil;
END$$

-- Atualização do Valor Venal (frmAtualizarVenal, Imovel.AtualizaValorVenal): grava no ano o valor venal de cada imóvel
-- (ou só o de sq_imovel) que a prévia pd_Tributos_SimularValorVenal mostra: tp_atualizacao 1 o valor do ano anterior,
-- 2 mais o percentual nu_aliquotaValor, 3 mais o valor nu_aliquotaValor, 4 a área do terreno e construída vezes o valor
-- do metro nu_aliquotaValor.
DROP PROCEDURE IF EXISTS pd_Tributos_AtualizaValorVenal$$
CREATE PROCEDURE pd_Tributos_AtualizaValorVenal(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN dt_ano VARCHAR(20), IN tp_atualizacao INT,
  IN nu_aliquotaValor DOUBLE)
BEGIN
  INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, nu_percentualatualizacao, vl_imovel)
  SELECT g.nu_cnpj, g.sq_imovel, dt_ano, CASE WHEN tp_atualizacao = 2 THEN nu_aliquotaValor END,
         CASE tp_atualizacao WHEN 2 THEN ROUND(g.vl_atual * (1 + IFNULL(nu_aliquotaValor, 0) / 100), 2)
                             WHEN 3 THEN ROUND(g.vl_atual + IFNULL(nu_aliquotaValor, 0), 2)
                             WHEN 4 THEN ROUND((g.qt_areaTerreno + g.qt_areaConstruida) * IFNULL(nu_aliquotaValor, 0), 2)
                             ELSE g.vl_atual END
  FROM (
    SELECT i.nu_cnpj, i.sq_imovel,
           IFNULL((SELECT v.vl_imovel FROM Valor_imovel v WHERE v.nu_cnpj = i.nu_cnpj AND v.sq_imovel = i.sq_imovel AND v.dt_ano < dt_ano ORDER BY v.dt_ano DESC LIMIT 1), 0) AS vl_atual,
           IFNULL((SELECT SUM((a.vl_frenteterreno + a.vl_fundoterreno) / 2 * (a.vl_ladodireitoterreno + a.vl_ladoesquerdoterreno) / 2) FROM Area_imovel a
                   WHERE a.nu_cnpj = i.nu_cnpj AND a.sq_imovel = i.sq_imovel), 0) AS qt_areaTerreno,
           IFNULL((SELECT SUM((a.vl_frenteconstrucao + a.vl_fundoconstrucao) / 2 * (a.vl_ladodireitoconstrucao + a.vl_ladoesquerdoconstrucao) / 2) FROM Area_imovel a
                   WHERE a.nu_cnpj = i.nu_cnpj AND a.sq_imovel = i.sq_imovel), 0) AS qt_areaConstruida
    FROM Imovel i
    WHERE i.nu_cnpj = nu_cnpj AND (IFNULL(sq_imovel, 0) = 0 OR i.sq_imovel = sq_imovel)
  ) g
  ON DUPLICATE KEY UPDATE vl_imovel = VALUES(vl_imovel), nu_percentualatualizacao = VALUES(nu_percentualatualizacao);
END$$

-- Unificação de contribuintes (frmUnificarContribuinte, Contribuinte.UnificarCadastro): os contribuintes da lista
-- (listaContribuintes, JSON de {id}) passam os seus imóveis, econômicos, arrecadações, certidões e demais registros ao
-- contribuinte sq_contribuinte, que fica, e são excluídos.
DROP PROCEDURE IF EXISTS pd_Tributos_UnificarContribuinte$$
CREATE PROCEDURE pd_Tributos_UnificarContribuinte(IN listaContribuintes LONGTEXT, IN nu_cnpj VARCHAR(20), IN sq_contribuinte INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_unificar_contribuinte;
  CREATE TEMPORARY TABLE tmp_unificar_contribuinte (id INT PRIMARY KEY);
  INSERT IGNORE INTO tmp_unificar_contribuinte (id)
  SELECT j.id FROM JSON_TABLE(IFNULL(listaContribuintes, '[]'), '$[*]' COLUMNS (id INT PATH '$.id')) j
  WHERE j.id IS NOT NULL AND j.id <> sq_contribuinte;

  UPDATE Alvara t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Arrecadacao t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Certidao t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Certidao_divida_ativa t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Construcao t SET t.sq_contribuintetecnico = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintetecnico IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Construcao t SET t.sq_contribuinteconstrutora = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinteconstrutora IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Contribuinte_recadastramento t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Desif t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Economico t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Habitese t SET t.sq_contribuintetecnico = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintetecnico IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Imovel t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Imovel t SET t.sq_contribuinteresponsavel = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinteresponsavel IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Imovel_recadastramento t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Isencao t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Ordem_servico t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Refis t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Socio t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Tomador t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Transferencia_imovel t SET t.sq_contribuintevendedor = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintevendedor IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Transferencia_imovel t SET t.sq_contribuintecomprador = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintecomprador IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Veiculo_economico t SET t.sq_contribuintecondutoraux = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintecondutoraux IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE Dependente_financeiro t SET t.sq_contribuintedependente = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuintedependente IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  -- nas tabelas cuja chave tem o contribuinte, a linha que o que fica já tem não se repete
  UPDATE IGNORE Proprietario t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  DELETE t FROM Proprietario t WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  UPDATE IGNORE Dependente_financeiro t SET t.sq_contribuinte = sq_contribuinte WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  DELETE t FROM Dependente_financeiro t WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);

  DELETE t FROM Contribuinte t WHERE t.nu_cnpj = nu_cnpj AND t.sq_contribuinte IN (SELECT u.id FROM tmp_unificar_contribuinte u);
  DROP TEMPORARY TABLE IF EXISTS tmp_unificar_contribuinte;
END$$

DELIMITER ;
