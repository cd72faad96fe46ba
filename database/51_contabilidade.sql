-- Contabilidade (CTB): as pd_ que as tarefas da contabilidade chamam, as procedures genéricas que as telas usam e
-- 20_procs_*.sql não tem, e as colunas que faltam nas tabelas, deduzidas dos chamadores (o que passam e o que leem).
DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Encerramentos (frmEncerramentoDia, frmEncerramentoMes, frmEncerramentoAno13: Parametros.CheckList,
-- EncerramentoDia, EncerramentoMes; relatório relDetalheCheckList.frx)
-- ---------------------------------------------------------------------------------------------------------------

-- Itens que o encerramento verifica, com o status de cada um (acao, Status = 'OK' ou 'Falha'): tipo 'Dia' (o dia a
-- fechar, seguinte ao último dia fechado), 'FechamentoMes' (o mês dt_anoMes), 'Ano13'/'Ano14' (o exercício) e 'Mes'
-- (exportação do mês dt_anoMes); 'Orcamento' e 'PPA' vêm de pd_CheckListOrcamento (52). Os detalhes de cada falha
-- vêm de pd_RelDetalheCheckList.
DROP PROCEDURE IF EXISTS pd_CheckList$$
CREATE PROCEDURE pd_CheckList(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tipo VARCHAR(30), IN dt_anoMes VARCHAR(20),
  IN modulo INT, IN docExportacao VARCHAR(4000), IN sq_licitacao VARCHAR(30), IN nu_contrato VARCHAR(60), IN nu_licitacao VARCHAR(60))
proc: BEGIN
  DECLARE v_mesref INT;
  DECLARE v_fechado DATETIME;
  DECLARE v_dia DATE;
  DECLARE v_ini DATE;
  DECLARE v_fim DATE;
  IF tipo IN ('Orcamento', 'PPA') THEN
    CALL pd_CheckListOrcamento(nu_cnpj, dt_ano, tipo);
    LEAVE proc;
  END IF;
  SELECT CAST(p.dt_mesreferencia AS UNSIGNED), p.dt_fechamentodiario INTO v_mesref, v_fechado
    FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  IF tipo = 'Dia' THEN
    SET v_dia = IFNULL(DATE(v_fechado) + INTERVAL 1 DAY, MAKEDATE(dt_ano, 1) + INTERVAL (IFNULL(v_mesref, 1) - 1) MONTH);
    SET v_ini = v_dia; SET v_fim = v_dia;
  ELSEIF tipo IN ('Ano13', 'Ano14') THEN
    SET v_ini = MAKEDATE(dt_ano, 1); SET v_fim = MAKEDATE(dt_ano, 1) + INTERVAL 1 YEAR - INTERVAL 1 DAY;
  ELSE
    SET v_ini = MAKEDATE(LEFT(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 4), 1) + INTERVAL (CAST(SUBSTRING(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 5, 2) AS UNSIGNED) - 1) MONTH;
    SET v_fim = LAST_DAY(v_ini);
  END IF;
  SELECT 'Meses anteriores encerrados' AS acao,
         CASE WHEN tipo IN ('Ano13', 'Ano14') AND IFNULL(v_mesref, 1) < 12 THEN 'Falha'
              WHEN tipo NOT IN ('Ano13', 'Ano14') AND MONTH(v_ini) > IFNULL(v_mesref, 1) AND YEAR(v_ini) = dt_ano THEN 'Falha'
              ELSE 'OK' END AS Status
  UNION ALL
  SELECT 'Lançamentos contábeis com conta de débito e de crédito',
         CASE WHEN EXISTS (SELECT 1 FROM Movimentacao_contabil m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
                             AND DATE(m.dt_movimentacao) BETWEEN v_ini AND v_fim
                             AND (IFNULL(m.cd_contacontabildebitada, '') = '' OR IFNULL(m.cd_contacontabilcreditada, '') = ''))
              THEN 'Falha' ELSE 'OK' END
  UNION ALL
  SELECT 'Lançamentos contábeis com valor',
         CASE WHEN EXISTS (SELECT 1 FROM Movimentacao_contabil m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
                             AND DATE(m.dt_movimentacao) BETWEEN v_ini AND v_fim AND IFNULL(m.vl_movimentacao, 0) <= 0)
              THEN 'Falha' ELSE 'OK' END
  UNION ALL
  SELECT 'Movimentos bancários com conta corrente',
         CASE WHEN EXISTS (SELECT 1 FROM Movimentacao_bancaria b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
                             AND DATE(b.dt_movimentacao) BETWEEN v_ini AND v_fim AND IFNULL(b.nu_contacorrente, '') = '')
              THEN 'Falha' ELSE 'OK' END;
END$$

-- Detalhe da falha de um item do check list (acao), no período do mês dt_anoMes (ou do exercício).
DROP PROCEDURE IF EXISTS pd_RelDetalheCheckList$$
CREATE PROCEDURE pd_RelDetalheCheckList(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN acao VARCHAR(255))
BEGIN
  DECLARE v_ini DATE;
  DECLARE v_fim DATE;
  IF IFNULL(dt_anoMes, '') = '' THEN
    SET v_ini = MAKEDATE(dt_ano, 1); SET v_fim = MAKEDATE(dt_ano, 1) + INTERVAL 1 YEAR - INTERVAL 1 DAY;
  ELSE
    SET v_ini = MAKEDATE(LEFT(dt_anoMes, 4), 1) + INTERVAL (CAST(SUBSTRING(dt_anoMes, 5, 2) AS UNSIGNED) - 1) MONTH;
    SET v_fim = LAST_DAY(v_ini);
  END IF;
  IF acao LIKE 'Lançamentos contábeis%' THEN
    SELECT acao AS ds_acao, m.sq_movimentacao AS nu_registro, m.dt_movimentacao AS dt_registro,
           CONCAT('D ', IFNULL(m.cd_contacontabildebitada, '-'), ' / C ', IFNULL(m.cd_contacontabilcreditada, '-'), ' ', IFNULL(m.ds_movimentacao, '')) AS ds_registro,
           m.vl_movimentacao AS vl_registro
      FROM Movimentacao_contabil m
     WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND DATE(m.dt_movimentacao) BETWEEN v_ini AND v_fim
       AND (IFNULL(m.cd_contacontabildebitada, '') = '' OR IFNULL(m.cd_contacontabilcreditada, '') = '' OR IFNULL(m.vl_movimentacao, 0) <= 0)
     ORDER BY m.dt_movimentacao, m.sq_movimentacao;
  ELSEIF acao LIKE 'Movimentos bancários%' THEN
    SELECT acao AS ds_acao, b.sq_movimentacao AS nu_registro, b.dt_movimentacao AS dt_registro,
           IFNULL(b.ds_movimentacao, '') AS ds_registro, NULL AS vl_registro
      FROM Movimentacao_bancaria b
     WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND DATE(b.dt_movimentacao) BETWEEN v_ini AND v_fim
       AND IFNULL(b.nu_contacorrente, '') = ''
     ORDER BY b.dt_movimentacao, b.sq_movimentacao;
  ELSEIF acao NOT LIKE 'Mês%' THEN
    CALL pd_DetalheCheckList(nu_cnpj, dt_ano, dt_anoMes, acao);
  ELSE
    SELECT acao AS ds_acao, NULL AS nu_registro, NULL AS dt_registro,
           CONCAT('Mês de referência aberto: ', IFNULL(p.dt_mesreferencia, '01')) AS ds_registro, NULL AS vl_registro
      FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  END IF;
END$$

-- Fecha o dia seguinte ao último dia fechado (dt_fechamentodiario, o que a tela passa); sem dia fechado, o primeiro
-- dia do mês de referência aberto.
DROP PROCEDURE IF EXISTS pd_Contabilidade_EncerramentoDia$$
CREATE PROCEDURE pd_Contabilidade_EncerramentoDia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_fechamentodiario DATETIME)
BEGIN
  UPDATE Parametros p
     SET p.dt_fechamentodiario = IFNULL(DATE(dt_fechamentodiario) + INTERVAL 1 DAY,
                                        MAKEDATE(p.dt_ano, 1) + INTERVAL (CAST(IFNULL(p.dt_mesreferencia, '01') AS UNSIGNED) - 1) MONTH)
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Fecha o mês de referência da tela (dt_mesreferencia): o primeiro mês aberto passa a ser o seguinte (dezembro fica
-- aberto até o encerramento do exercício).
DROP PROCEDURE IF EXISTS pd_Contabilidade_EncerramentoMes$$
CREATE PROCEDURE pd_Contabilidade_EncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20), IN dt_mescompetencia VARCHAR(20))
BEGIN
  UPDATE Parametros p
     SET p.dt_mesreferencia = LPAD(LEAST(CAST(dt_mesreferencia AS UNSIGNED) + 1, 12), 2, '0')
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Folha de pagamento (frmListFolhaPagamento, aberta pela liquidação e pela conta a pagar: Lancamento.ConsultarFolhaFuncionarios)
-- ---------------------------------------------------------------------------------------------------------------

-- Eventos da folha do exercício por mês (dt_anoMes), tipo de folha (tp_lancamento) e evento, com o valor lançado
-- (vl_folha); do funcionário nu_cpfFunc quando informado.
DROP PROCEDURE IF EXISTS pd_ConsFolhaFuncionario$$
CREATE PROCEDURE pd_ConsFolhaFuncionario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20),
  IN sq_empenho INT, IN fl_contasApagar INT, IN busca VARCHAR(255))
BEGIN
  SELECT l.dt_anomes AS dt_anoMes, l.tp_lancamento AS tp_folha, 0 AS sq_regimeFolha,
         IF(IFNULL(nu_cpfFunc, '') = '', '', l.nu_cpffunc) AS nu_cpfFunc, i.sq_evento,
         CONCAT('Folha ', SUBSTRING(l.dt_anomes, 5, 2), '/', LEFT(l.dt_anomes, 4), ' ', IFNULL(l.tp_lancamento, '')) AS ds_folha,
         SUM(i.vl_itemlancamento) AS vl_folha, 0 AS vl_retencao, '' AS cd_contaContabil, '' AS nm_contaContabil,
         '' AS eventosRetencao, '' AS eventosDesconto, 1 AS chkItem
    FROM Lancamento l
    JOIN Item_lancamento i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.nu_cpffunc = l.nu_cpffunc
                          AND i.nu_matricula = l.nu_matricula AND i.sq_lancamento = l.sq_lancamento
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND IFNULL(l.dt_anomes, '') <> ''
     AND (IFNULL(nu_cpfFunc, '') = '' OR l.nu_cpffunc = nu_cpfFunc)
     AND (IFNULL(busca, '') = '' OR l.dt_anomes LIKE CONCAT('%', busca, '%') OR l.tp_lancamento LIKE CONCAT('%', busca, '%'))
   GROUP BY l.dt_anomes, l.tp_lancamento, IF(IFNULL(nu_cpfFunc, '') = '', '', l.nu_cpffunc), i.sq_evento
   ORDER BY l.dt_anomes, l.tp_lancamento, i.sq_evento;
END$$

-- Contratos do exercício da unidade gestora que compra pelo Welrovia (WelroviaCompras.ConsultarContratos, no empenho).
DROP PROCEDURE IF EXISTS pd_Welrovia_ConsContratos$$
CREATE PROCEDURE pd_Welrovia_ConsContratos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidadeTC VARCHAR(60))
BEGIN
  SELECT c.sq_contrato, c.nu_contrato, c.dt_ano, c.nu_cnpjcpffornecredor, c.ds_objeto, c.vl_total, c.dt_inicio, c.dt_fim
    FROM Contrato c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
   ORDER BY c.nu_contrato;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Consultas que as telas da contabilidade fazem ao abrir
-- ---------------------------------------------------------------------------------------------------------------

-- Movimento de abertura dos saldos do exercício (frmCadAberturaSaldos: o movimento bancário de operação 4 que a tela
-- grava em 1º de janeiro).
DROP PROCEDURE IF EXISTS pd_ConsMovimentacaoAbertura$$
CREATE PROCEDURE pd_ConsMovimentacaoAbertura(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao, m.dt_movimentacao, m.ds_movimentacao
    FROM Movimentacao_bancaria m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.tp_operacao = '4'
   ORDER BY m.sq_movimentacao
   LIMIT 1;
END$$

-- Contas do elenco do TC da UF que são de dívida ativa (frmCadMovContabil compara o nu_sequencialTc das contas do
-- lançamento com estas).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsConfigDividaAtiva$$
CREATE PROCEDURE pd_Contabilidade_ConsConfigDividaAtiva(IN sg_uf VARCHAR(20))
BEGIN
  SELECT e.nu_sequencialtc AS nu_sequencialTc, e.cd_contatc AS cd_contaTc, e.nm_contatc AS nm_contaTc
    FROM Elenco_conta_tc e
   WHERE e.sg_uf = sg_uf AND (e.nm_contatc LIKE '%dívida ativa%' OR e.nm_contatc LIKE '%divida ativa%');
END$$

-- Receitas do exercício que têm dedução (frmCadRecolhimento pede o valor da dedução quando o item recolhido começa
-- por um destes códigos de 8 dígitos): as que têm no orçamento o item de dedução de mesmo código com a classe 9.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterReceitasComDeducao$$
CREATE PROCEDURE pd_Contabilidade_ObterReceitasComDeducao(IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT DISTINCT LEFT(r.cd_itemreceita, 8) AS cd_itemReceita
    FROM Item_receita r
   WHERE r.dt_ano = dt_ano AND r.cd_itemreceita NOT LIKE '9%'
     AND EXISTS (SELECT 1 FROM Item_receita d
                  WHERE d.nu_cnpj = r.nu_cnpj AND d.dt_ano = r.dt_ano AND d.cd_itemreceita LIKE '9%'
                    AND SUBSTRING(d.cd_itemreceita, 2, 7) = SUBSTRING(r.cd_itemreceita, 2, 7));
END$$

-- Tipos de lançamento da folha em uso (frmIncluirEvento e as telas do RH: TipoLancamento.ConsultarTipoLancamento).
DROP PROCEDURE IF EXISTS pd_ConsTipolancamento$$
CREATE PROCEDURE pd_ConsTipolancamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT t.tp_lancamento AS tp_Lancamento, t.nm_tipolancamento AS nm_tipoLancamento, t.tp_lancamento AS tp_folha
    FROM Tipo_lancamento t
   WHERE t.dt_desativacao IS NULL
     AND (IFNULL(busca, '') = '' OR t.nm_tipolancamento LIKE CONCAT('%', busca, '%') OR t.tp_lancamento = busca)
   ORDER BY t.tp_lancamento;
END$$

DELIMITER ;
