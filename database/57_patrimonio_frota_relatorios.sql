-- Patrimônio e Frota: os procedimentos dos termos (frmCadPatrimonio, frmCadBaixaPatrimonio, frmCadManutencao) e dos
-- relatórios das telas frmRelatorioPatrimonio e frmRelatorioFrota (chaves nu_cnpj, dt_ano e o mês dt_anoMes, AAAAMM).

DELIMITER $$

-- relTermoResponsabilidadePat (frmCadPatrimonio): Termo de responsabilidade do bem: o bem, onde está lotado e o responsável pelo setor, que assina.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelTermoResponsabilidade$$
CREATE PROCEDURE pd_Patrimonio_RelTermoResponsabilidade(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_patrimonio VARCHAR(4000))
BEGIN
  SELECT t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, g.nm_grupo, t.ds_marca, t.ds_modelo, t.nu_serie, DATE_FORMAT(t.dt_tombo, '%d/%m/%Y') AS dt_tombo,
         CASE t.tp_estado WHEN '0' THEN 'Novo' WHEN '1' THEN 'Bom' WHEN '2' THEN 'Regular' WHEN '3' THEN 'Ruim' ELSE t.tp_estado END AS ds_estado, t.vl_patrimonio, t.ds_localfisico, o.nm_orgao, u.nm_unidorcamentaria, s.nu_setor, s.nm_setor, f.nm_funcionario AS nm_responsavel
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_orgao = l.cd_orgao AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR f.nu_matricula = s.nu_matricula)
  WHERE t.nu_cnpj = nu_cnpj AND FIND_IN_SET(t.sq_patrimonio, REPLACE(REPLACE(sq_patrimonio, ' ', ''), ';', ',')) > 0
  GROUP BY t.sq_patrimonio
  ORDER BY t.nu_patrimonio;
END$$

-- relTermoBaixaPat (frmCadBaixaPatrimonio): Termo de baixa de bens: a baixa (pelo número, sq_baixa) ou a do bem (sq_patrimonio), com o motivo e os bens baixados.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelTermoBaixa$$
CREATE PROCEDURE pd_Patrimonio_RelTermoBaixa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa VARCHAR(20), IN sq_patrimonio VARCHAR(20))
BEGIN
  SELECT b.sq_baixa, DATE_FORMAT(b.dt_baixa, '%d/%m/%Y') AS dt_baixa, b.tp_baixa, b.ds_motivo, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, g.nm_grupo, t.vl_patrimonio, s.nm_setor
  FROM Baixa_patrimonio b
  JOIN Item_baixa_patrimonio ib ON ib.nu_cnpj = b.nu_cnpj AND ib.dt_ano = b.dt_ano AND ib.sq_baixa = b.sq_baixa
  JOIN Patrimonio t ON t.nu_cnpj = ib.nu_cnpj AND t.sq_patrimonio = ib.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE b.nu_cnpj = nu_cnpj
    AND IF(sq_baixa IS NULL OR sq_baixa = '', ib.sq_patrimonio = sq_patrimonio, b.dt_ano = dt_ano AND b.sq_baixa = sq_baixa)
  ORDER BY b.sq_baixa, t.nu_patrimonio;
END$$

-- relTermoManutencaoPat (frmCadManutencao): Termo de manutenção do bem: a saída do bem para a manutenção, a oficina, o motivo, o orçado e o retorno.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelTermoManutencao$$
CREATE PROCEDURE pd_Patrimonio_RelTermoManutencao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_manutencao VARCHAR(20))
BEGIN
  SELECT m.sq_manutencao, DATE_FORMAT(m.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(m.dt_entrega, '%d/%m/%Y') AS dt_entrega, DATE_FORMAT(m.dt_retorno, '%d/%m/%Y') AS dt_retorno,
         m.ds_motivosaida, m.ds_servico, m.vl_orcado, m.nu_notafiscal, m.vl_notafiscal, fc.nm_fornecredor, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, s.nm_setor
  FROM Manutencao m
  JOIN Patrimonio t ON t.nu_cnpj = m.nu_cnpj AND t.sq_patrimonio = m.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = m.nu_cnpj AND fc.nu_cnpjcpffornecredor = m.nu_cnpjcpfforncredor
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_manutencao = sq_manutencao;
END$$

-- relBensSetorPatrimonio (frmRelatorioPatrimonio): Bens por setor: os bens em uso no fim do mês (tombados e não baixados), pelo setor em que estão lotados.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelBensSetor$$
CREATE PROCEDURE pd_Patrimonio_RelBensSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT s.nu_setor, s.nm_setor, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, g.nm_grupo, DATE_FORMAT(t.dt_tombo, '%d/%m/%Y') AS dt_tombo, CASE t.tp_estado WHEN '0' THEN 'Novo' WHEN '1' THEN 'Bom' WHEN '2' THEN 'Regular' WHEN '3' THEN 'Ruim' ELSE t.tp_estado END AS ds_estado, t.vl_patrimonio
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio AND l.dt_desativacao IS NULL
  LEFT JOIN Setor s ON s.nu_cnpj = t.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE t.nu_cnpj = nu_cnpj AND IFNULL(t.dt_tombo, t.dt_entrega) <= v_fim
    AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio ib JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                    WHERE ib.nu_cnpj = t.nu_cnpj AND ib.sq_patrimonio = t.sq_patrimonio AND b.dt_baixa <= v_fim)
  ORDER BY s.nu_setor, t.nu_patrimonio;
END$$

-- relBensGrupoPatrimonio (frmRelatorioPatrimonio): Bens por grupo (sintético): a quantidade e o valor dos bens em uso no fim do mês, por grupo.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelBensGrupo$$
CREATE PROCEDURE pd_Patrimonio_RelBensGrupo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT p.cd_grupo, g.nm_grupo, COUNT(*) AS qt_bens, SUM(IFNULL(t.vl_patrimonio, 0)) AS vl_total
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  WHERE t.nu_cnpj = nu_cnpj AND IFNULL(t.dt_tombo, t.dt_entrega) <= v_fim
    AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio ib JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                    WHERE ib.nu_cnpj = t.nu_cnpj AND ib.sq_patrimonio = t.sq_patrimonio AND b.dt_baixa <= v_fim)
  GROUP BY p.cd_grupo, g.nm_grupo
  ORDER BY p.cd_grupo;
END$$

-- relDepreciacaoPatrimonio (frmRelatorioPatrimonio): Depreciação dos bens: pelo percentual anual do grupo na unidade (frmCadDepreciacaoGrupo), linear por mês cheio desde o mês do tombo até o mês escolhido, sobre o valor menos o residual; o valor líquido.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelDepreciacao$$
CREATE PROCEDURE pd_Patrimonio_RelDepreciacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT x.*, ROUND(LEAST(x.vl_depreciavel, x.vl_depreciavel * x.nu_percdepreciacao / 100 / 12 * x.qt_meses), 2) AS vl_depreciado,
         ROUND(x.vl_patrimonio - LEAST(x.vl_depreciavel, x.vl_depreciavel * x.nu_percdepreciacao / 100 / 12 * x.qt_meses), 2) AS vl_liquido
  FROM (
  SELECT t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, g.nm_grupo, DATE_FORMAT(t.dt_tombo, '%d/%m/%Y') AS dt_tombo, t.vl_patrimonio, d.nu_percdepreciacao,
         GREATEST(0, PERIOD_DIFF(dt_anoMes, DATE_FORMAT(IFNULL(t.dt_tombo, t.dt_entrega), '%Y%m'))) AS qt_meses,
         IFNULL(t.vl_patrimonio, 0) * (1 - IFNULL(d.nu_percvalorresidual, 0) / 100) AS vl_depreciavel
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  JOIN Grupo_depreciacao_unid_gestora d ON d.nu_cnpj = t.nu_cnpj AND d.cd_grupo = p.cd_grupo
  WHERE t.nu_cnpj = nu_cnpj AND IFNULL(t.dt_tombo, t.dt_entrega) <= v_fim
    AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio ib JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                    WHERE ib.nu_cnpj = t.nu_cnpj AND ib.sq_patrimonio = t.sq_patrimonio AND b.dt_baixa <= v_fim)) x
  ORDER BY x.nu_patrimonio;
END$$

-- relBaixasPatrimonio (frmRelatorioPatrimonio): Bens baixados no mês: as baixas do mês com o motivo e os bens.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelBaixas$$
CREATE PROCEDURE pd_Patrimonio_RelBaixas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT b.sq_baixa, DATE_FORMAT(b.dt_baixa, '%d/%m/%Y') AS dt_baixa, b.ds_motivo, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, t.vl_patrimonio
  FROM Baixa_patrimonio b
  JOIN Item_baixa_patrimonio ib ON ib.nu_cnpj = b.nu_cnpj AND ib.dt_ano = b.dt_ano AND ib.sq_baixa = b.sq_baixa
  JOIN Patrimonio t ON t.nu_cnpj = ib.nu_cnpj AND t.sq_patrimonio = ib.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND DATE_FORMAT(b.dt_baixa, '%Y%m') = dt_anoMes
  ORDER BY b.sq_baixa, t.nu_patrimonio;
END$$

-- relTransferenciasPatrimonio (frmRelatorioPatrimonio): Transferências de bens no mês: de que setor para que setor foi cada bem.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelTransferencias$$
CREATE PROCEDURE pd_Patrimonio_RelTransferencias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT tr.nu_transferencia, DATE_FORMAT(tr.dt_transferencia, '%d/%m/%Y') AS dt_transferencia, so.nm_setor AS nm_setorOrigem, sd.nm_setor AS nm_setorDestino,
         t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, tr.ds_motivo
  FROM Transferencia tr
  JOIN Item_transferencia it ON it.nu_cnpj = tr.nu_cnpj AND it.dt_ano = tr.dt_ano AND it.sq_transferencia = tr.sq_transferencia
  JOIN Patrimonio t ON t.nu_cnpj = it.nu_cnpj AND t.sq_patrimonio = it.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Setor so ON so.nu_cnpj = tr.nu_cnpj AND so.sq_setor = tr.sq_setororigem
  LEFT JOIN Setor sd ON sd.nu_cnpj = tr.nu_cnpj AND sd.sq_setor = tr.sq_setordestino
  WHERE tr.nu_cnpj = nu_cnpj AND tr.dt_ano = dt_ano AND DATE_FORMAT(tr.dt_transferencia, '%Y%m') = dt_anoMes
  ORDER BY tr.nu_transferencia, t.nu_patrimonio;
END$$

-- relBensSeguradosPatrimonio (frmRelatorioPatrimonio): Bens segurados: os bens com apólice, a seguradora e a vigência (vigente ou vencida no fim do mês).
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelBensSegurados$$
CREATE PROCEDURE pd_Patrimonio_RelBensSegurados(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_ini DATETIME DEFAULT STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d');
  DECLARE v_fim DATETIME DEFAULT LAST_DAY(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d'));
  SELECT t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, t.vl_patrimonio, sg.nm_seguradora, a.nu_apolice, DATE_FORMAT(a.dt_inicio, '%d/%m/%Y') AS dt_inicio, DATE_FORMAT(a.dt_fim, '%d/%m/%Y') AS dt_fim,
         IF(a.dt_fim < v_fim, 'Vencida', 'Vigente') AS ds_vigencia
  FROM Patrimonio t
  JOIN Apolice_seguro a ON a.nu_cnpj = t.nu_cnpj AND a.sq_apolice = t.sq_apolice
  LEFT JOIN Seguradora sg ON sg.nu_cnpj = a.nu_cnpj AND sg.nu_cnpjseguradora = a.nu_cnpjseguradora
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  WHERE t.nu_cnpj = nu_cnpj AND IFNULL(t.dt_tombo, t.dt_entrega) <= v_fim
    AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio ib JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                    WHERE ib.nu_cnpj = t.nu_cnpj AND ib.sq_patrimonio = t.sq_patrimonio AND b.dt_baixa <= v_fim)
  ORDER BY t.nu_patrimonio;
END$$

-- relManutencoesPatrimonio (frmRelatorioPatrimonio): Manutenções de bens no mês: as saídas para manutenção do mês, a oficina, o orçado e o retorno.
DROP PROCEDURE IF EXISTS pd_Patrimonio_RelManutencoes$$
CREATE PROCEDURE pd_Patrimonio_RelManutencoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.sq_manutencao, DATE_FORMAT(m.dt_saida, '%d/%m/%Y') AS dt_saida, t.nu_patrimonio, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio, fc.nm_fornecredor, m.vl_orcado,
         DATE_FORMAT(m.dt_retorno, '%d/%m/%Y') AS dt_retorno, m.vl_notafiscal
  FROM Manutencao m
  JOIN Patrimonio t ON t.nu_cnpj = m.nu_cnpj AND t.sq_patrimonio = m.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = m.nu_cnpj AND fc.nu_cnpjcpffornecredor = m.nu_cnpjcpfforncredor
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND DATE_FORMAT(m.dt_saida, '%Y%m') = dt_anoMes
  ORDER BY m.dt_saida, t.nu_patrimonio;
END$$

-- relVeiculosFrota (frmRelatorioFrota): Relação de veículos: placa, modelo, marca, tipo, ano, combustível, centro de custo e situação.
DROP PROCEDURE IF EXISTS pd_Frota_RelVeiculos$$
CREATE PROCEDURE pd_Frota_RelVeiculos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT v.nu_placa, v.nm_modelo, tm.nm_tipomarca, tv.nm_tipoveiculo, CONCAT_WS('/', v.dt_anofabricacao, v.dt_anomodelo) AS ds_ano, v.tp_combustivel, c.nm_centrocusto,
         IF(v.dt_desativacao IS NULL, 'Ativo', 'Desativado') AS ds_situacao
  FROM Veiculo v
  LEFT JOIN Tipo_marca tm ON tm.tp_marca = v.tp_marca
  LEFT JOIN Tipo_veiculo tv ON tv.tp_veiculo = v.tp_veiculo
  LEFT JOIN Centro_custo c ON c.nu_cnpj = v.nu_cnpj AND c.cd_centrocusto = v.cd_centrocusto
  WHERE v.nu_cnpj = nu_cnpj
  ORDER BY v.nu_placa;
END$$

-- relAbastecimentosFrota (frmRelatorioFrota): Abastecimentos do mês: cada ordem de abastecimento com o veículo, o km, os litros e o valor.
DROP PROCEDURE IF EXISTS pd_Frota_RelAbastecimentos$$
CREATE PROCEDURE pd_Frota_RelAbastecimentos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT a.sq_abastecimento, DATE_FORMAT(a.dt_abastecimento, '%d/%m/%Y') AS dt_abastecimento, v.nu_placa, v.nm_modelo, a.tp_combustivel, a.km_atual, a.qt_abastecimento, a.vl_unitario,
         ROUND(IFNULL(a.qt_abastecimento, 0) * IFNULL(a.vl_unitario, 0) + IFNULL(a.vl_ajuste, 0), 2) AS vl_total
  FROM Abastecimento a
  JOIN Veiculo v ON v.nu_cnpj = a.nu_cnpj AND v.sq_veiculo = a.sq_veiculo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND DATE_FORMAT(a.dt_abastecimento, '%Y%m') = dt_anoMes
  ORDER BY a.dt_abastecimento, v.nu_placa;
END$$

-- relConsumoVeiculoFrota (frmRelatorioFrota): Consumo por veículo no mês: os litros e o valor abastecidos, o km rodado (do menor ao maior km informado) e o km por litro.
DROP PROCEDURE IF EXISTS pd_Frota_RelConsumoVeiculo$$
CREATE PROCEDURE pd_Frota_RelConsumoVeiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT v.nu_placa, v.nm_modelo, COUNT(*) AS qt_abastecimentos, SUM(IFNULL(a.qt_abastecimento, 0)) AS qt_litros,
         ROUND(SUM(IFNULL(a.qt_abastecimento, 0) * IFNULL(a.vl_unitario, 0) + IFNULL(a.vl_ajuste, 0)), 2) AS vl_total,
         MAX(a.km_atual) - MIN(a.km_atual) AS km_rodado,
         ROUND((MAX(a.km_atual) - MIN(a.km_atual)) / NULLIF(SUM(IFNULL(a.qt_abastecimento, 0)) - MAX(IF(a.km_atual = (SELECT MIN(a2.km_atual) FROM Abastecimento a2 WHERE a2.nu_cnpj = a.nu_cnpj AND a2.dt_ano = a.dt_ano AND a2.sq_veiculo = a.sq_veiculo AND DATE_FORMAT(a2.dt_abastecimento, '%Y%m') = dt_anoMes), a.qt_abastecimento, 0)), 0), 2) AS km_litro
  FROM Abastecimento a
  JOIN Veiculo v ON v.nu_cnpj = a.nu_cnpj AND v.sq_veiculo = a.sq_veiculo
  WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND DATE_FORMAT(a.dt_abastecimento, '%Y%m') = dt_anoMes
  GROUP BY v.sq_veiculo, v.nu_placa, v.nm_modelo
  ORDER BY v.nu_placa;
END$$

-- relManutencoesFrota (frmRelatorioFrota): Manutenções de veículos no mês: as saídas para a oficina do mês, o motivo, o orçado, o retorno e a nota.
DROP PROCEDURE IF EXISTS pd_Frota_RelManutencoes$$
CREATE PROCEDURE pd_Frota_RelManutencoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.sq_manutencao, DATE_FORMAT(m.dt_saida, '%d/%m/%Y') AS dt_saida, v.nu_placa, v.nm_modelo, fc.nm_fornecredor, m.ds_motivo, m.vl_orcado,
         DATE_FORMAT(m.dt_retorno, '%d/%m/%Y') AS dt_retorno, m.vl_notafiscal
  FROM Manutencao_veiculo m
  JOIN Veiculo v ON v.nu_cnpj = m.nu_cnpj AND v.sq_veiculo = m.sq_veiculo
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = m.nu_cnpj AND fc.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND DATE_FORMAT(m.dt_saida, '%Y%m') = dt_anoMes
  ORDER BY m.dt_saida, v.nu_placa;
END$$

-- relViagensFrota (frmRelatorioFrota): Viagens do mês: as saídas autorizadas com o veículo, o condutor, a chegada e o km rodado.
DROP PROCEDURE IF EXISTS pd_Frota_RelViagens$$
CREATE PROCEDURE pd_Frota_RelViagens(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT vg.sq_viagem, DATE_FORMAT(vg.dt_saida, '%d/%m/%Y %H:%i') AS dt_saida, DATE_FORMAT(vg.dt_chegada, '%d/%m/%Y %H:%i') AS dt_chegada, v.nu_placa, v.nm_modelo,
         f.nm_funcionario, vg.km_saida, vg.km_chegada, vg.km_chegada - vg.km_saida AS km_rodado
  FROM Viagem vg
  LEFT JOIN Veiculo v ON v.nu_cnpj = vg.nu_cnpj AND v.sq_veiculo = vg.sq_veiculo
  LEFT JOIN Funcionario f ON f.nu_cnpj = vg.nu_cnpj AND f.nu_cpffunc = vg.nu_cpffunc AND (vg.nu_matricula IS NULL OR f.nu_matricula = vg.nu_matricula)
  WHERE vg.nu_cnpj = nu_cnpj AND vg.dt_ano = dt_ano AND DATE_FORMAT(vg.dt_saida, '%Y%m') = dt_anoMes
  GROUP BY vg.sq_viagem
  ORDER BY vg.dt_saida;
END$$

-- relPneusFrota (frmRelatorioFrota): Pneus por veículo: os pneus comprados, o veículo em que estão, o estado, a vida útil e o valor.
DROP PROCEDURE IF EXISTS pd_Frota_RelPneus$$
CREATE PROCEDURE pd_Frota_RelPneus(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT v.nu_placa, v.nm_modelo, pn.nm_fabricante, pn.nm_modelo AS nm_modeloPneu, pn.nu_serie, DATE_FORMAT(pn.dt_compra, '%d/%m/%Y') AS dt_compra, pn.qt_pneu, pn.km_vidautil, pn.vl_pneu
  FROM Pneu pn
  LEFT JOIN Veiculo v ON v.nu_cnpj = pn.nu_cnpj AND v.sq_veiculo = pn.sq_veiculo
  WHERE pn.nu_cnpj = nu_cnpj
  ORDER BY v.nu_placa, pn.dt_compra;
END$$

DELIMITER ;
