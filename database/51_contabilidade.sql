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
  -- o SIOPS (frmExportacao) manda o bimestre: o período é o mês em que ele acaba
  IF tipo = 'SIOPS' THEN SET dt_anoMes = CONCAT(dt_ano, LPAD(CAST(dt_anoMes AS UNSIGNED) * 2, 2, '0')); END IF;
  SELECT CAST(p.dt_mesreferencia AS UNSIGNED), p.dt_fechamentodiario INTO v_mesref, v_fechado
    FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  IF tipo = 'Dia' THEN
    SET v_dia = IFNULL(DATE(v_fechado) + INTERVAL 1 DAY, MAKEDATE(dt_ano, 1) + INTERVAL (IFNULL(v_mesref, 1) - 1) MONTH);
    SET v_ini = v_dia; SET v_fim = v_dia;
  ELSEIF tipo IN ('Ano13', 'Ano14') THEN
    SET v_ini = MAKEDATE(dt_ano, 1); SET v_fim = MAKEDATE(dt_ano, 1) + INTERVAL 1 YEAR - INTERVAL 1 DAY;
  ELSE
    SET v_ini = MAKEDATE(LEFT(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 4), 1) + INTERVAL (CAST(SUBSTRING(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 5, 2) AS SIGNED) - 1) MONTH;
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
    SET v_ini = MAKEDATE(LEFT(dt_anoMes, 4), 1) + INTERVAL (CAST(SUBSTRING(dt_anoMes, 5, 2) AS SIGNED) - 1) MONTH;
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

-- ---------------------------------------------------------------------------------------------------------------
-- Plano de contas (frmCadReceitaContabil, listas de contas: ContaContabil, ElencoContaTc)
-- ---------------------------------------------------------------------------------------------------------------

-- Contas contábeis do exercício (a conta cd_contacontabil, ou as que a busca acha pelo código ou nome), ativas na data
-- dt_desativacao quando informada, com a fonte cd_fonteRecurso quando informada.
DROP PROCEDURE IF EXISTS pd_ListContaContabil$$
CREATE PROCEDURE pd_ListContaContabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20),
  IN cd_contacontabil VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN tipo VARCHAR(30), IN tipoIncorporacao VARCHAR(30),
  IN dt_desativacao VARCHAR(30))
BEGIN
  SELECT c.cd_contacontabil AS cd_ContaContabil, c.nm_contacontabil AS nm_ContaContabil, c.fl_recebelanc AS fl_recebeLanc,
         c.cd_contasuperior AS cd_contaSuperior, c.nu_sequencialtc AS nu_sequencialTc, c.cd_banco, c.cd_agencia,
         c.nu_contacorrente AS nu_contaCorrente, c.cd_fonterecurso AS cd_fonteRecurso, c.fl_natureza
    FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
     AND (IFNULL(cd_contacontabil, '') = '' OR c.cd_contacontabil = cd_contacontabil)
     AND (IFNULL(cd_fonteRecurso, '') = '' OR c.cd_fonterecurso = cd_fonteRecurso)
     AND (IFNULL(busca, '') = '' OR c.cd_contacontabil LIKE CONCAT(busca, '%') OR c.nm_contacontabil LIKE CONCAT('%', busca, '%'))
     AND (IFNULL(dt_desativacao, '') = '' OR c.dt_desativacao IS NULL OR c.dt_desativacao > STR_TO_DATE(dt_desativacao, '%d/%m/%Y'))
   ORDER BY c.cd_contacontabil;
END$$

-- Contas do elenco do TC da UF (a de nu_sequencialtc, ou as que a busca acha), ativas na data dt_desativacao.
DROP PROCEDURE IF EXISTS pd_ConsElenco_conta_tc$$
CREATE PROCEDURE pd_ConsElenco_conta_tc(IN busca VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_sequencialtc VARCHAR(60),
  IN fl_planoSTN VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contaContabil VARCHAR(60),
  IN dt_desativacao VARCHAR(30), IN tp_conta VARCHAR(20), IN cd_contaSuperior VARCHAR(60))
BEGIN
  SELECT e.nu_sequencialtc AS nu_sequencialTc, e.cd_contatc AS cd_contaTC, e.nm_contatc AS nm_contaTC,
         e.fl_recebelanc AS fl_recebeLanc, e.fl_natureza
    FROM Elenco_conta_tc e
   WHERE e.sg_uf = sg_uf
     AND (IFNULL(nu_sequencialtc, '') = '' OR e.nu_sequencialtc = nu_sequencialtc)
     AND (IFNULL(busca, '') = '' OR e.cd_contatc LIKE CONCAT(busca, '%') OR e.nm_contatc LIKE CONCAT('%', busca, '%'))
     AND (IFNULL(dt_desativacao, '') = '' OR e.dt_desativacao IS NULL OR e.dt_desativacao > STR_TO_DATE(dt_desativacao, '%d/%m/%Y'))
   ORDER BY e.cd_contatc;
END$$

-- Grava a conta de receita: na inclusão (cd_contacontabil vazio) o código é o da próxima filha da conta superior (o
-- código da superior sem os zeros finais mais dois dígitos, completado com zeros até o tamanho dela) e volta em
-- cd_contacontabil; na alteração grava nome e código TC da conta dada.
DROP PROCEDURE IF EXISTS pd_GeraReceitaContabil$$
CREATE PROCEDURE pd_GeraReceitaContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nm_contacontabil VARCHAR(255),
  IN cd_contasuperior VARCHAR(60), IN nu_sequencialtc VARCHAR(60), IN sg_uf VARCHAR(20), INOUT cd_contacontabil VARCHAR(140))
BEGIN
  DECLARE v_prefixo VARCHAR(60);
  DECLARE v_proximo INT;
  IF IFNULL(cd_contacontabil, '') = '' THEN
    SET v_prefixo = TRIM(TRAILING '0' FROM cd_contasuperior);
    SELECT IFNULL(MAX(CAST(SUBSTRING(c.cd_contacontabil, CHAR_LENGTH(v_prefixo) + 1, 2) AS UNSIGNED)), 0) + 1 INTO v_proximo
      FROM Conta_contabil c
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contasuperior = cd_contasuperior
       AND c.cd_contacontabil LIKE CONCAT(v_prefixo, '%');
    SET cd_contacontabil = RPAD(CONCAT(v_prefixo, LPAD(v_proximo, 2, '0')), CHAR_LENGTH(cd_contasuperior), '0');
    INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, sg_uf, fl_recebelanc, dt_anomes)
    VALUES (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, sg_uf, 'S', CONCAT(dt_ano, '01'));
    UPDATE Conta_contabil s SET s.fl_recebelanc = 'N'
     WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.cd_contacontabil = cd_contasuperior;
  ELSE
    UPDATE Conta_contabil c SET c.nm_contacontabil = nm_contacontabil, c.nu_sequencialtc = nu_sequencialtc
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contacontabil;
  END IF;
END$$

-- Contas de receita do exercício (as filhas de outra conta, com o código TC), com o nome da superior e do TC.
DROP PROCEDURE IF EXISTS pd_ObterReceitaContabil$$
CREATE PROCEDURE pd_ObterReceitaContabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_ContaContabil, c.nm_contacontabil AS nm_ContaContabil, c.cd_contasuperior AS cd_contaSuperior,
         c.nu_sequencialtc AS nu_sequencialTC, s.nm_contacontabil AS nm_contaSupeior, e.nm_contatc AS nm_contaTC
    FROM Conta_contabil c
    LEFT JOIN Conta_contabil s ON s.nu_cnpj = c.nu_cnpj AND s.dt_ano = c.dt_ano AND s.cd_contacontabil = c.cd_contasuperior
    LEFT JOIN Elenco_conta_tc e ON e.sg_uf = c.sg_uf AND e.nu_sequencialtc = c.nu_sequencialtc
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND IFNULL(c.cd_contasuperior, '') <> '' AND IFNULL(c.nu_sequencialtc, '') <> ''
     AND (IFNULL(busca, '') = '' OR c.cd_contacontabil LIKE CONCAT(busca, '%') OR c.nm_contacontabil LIKE CONCAT('%', busca, '%'))
   ORDER BY c.cd_contacontabil;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Movimentação contábil (frmCadMovContabil: MovimentacaoContabil.ConsultarCompleto; relCadMovContabil.frx)
-- ---------------------------------------------------------------------------------------------------------------

-- Lançamentos contábeis do exercício (os que a busca acha pelo número, documento, descrição ou conta), com os nomes
-- das contas, fontes, receita e centro de custo e o código TC de cada conta.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsMovimentacaoContabil$$
CREATE PROCEDURE pd_Contabilidade_ConsMovimentacaoContabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao, m.nu_documento, m.tp_lancamento, m.dt_movimentacao, m.dt_anomes, m.vl_movimentacao, m.ds_movimentacao,
         m.cd_contacontabildebitada AS cd_contaContabilDebitada, d.nm_contacontabil AS nm_contaContabilDebitada,
         d.nu_sequencialtc AS nu_sequencialTcDebitada,
         m.cd_contacontabilcreditada AS cd_contaContabilCreditada, c.nm_contacontabil AS nm_contaContabilCreditada,
         c.nu_sequencialtc AS nu_sequencialTcCreditada,
         m.cd_fonterecursodebito AS cd_fonteRecursoDebito, fd.nm_fonterecurso AS nm_fonteRecursoDebito,
         m.cd_fonterecursocredito AS cd_fonteRecursoCredito, fc.nm_fonterecurso AS nm_fonteRecursoCredito,
         m.cd_itemreceita AS cd_itemReceita, r.nm_itemreceita AS nm_itemReceita,
         m.cd_centrocusto AS cd_centroCusto, cc.nm_centrocusto AS nm_centroCusto
    FROM Movimentacao_contabil m
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = m.nu_cnpj AND d.dt_ano = m.dt_ano AND d.cd_contacontabil = m.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.cd_contacontabil = m.cd_contacontabilcreditada
    LEFT JOIN Fonte_recurso fd ON fd.sg_uf = m.sg_uf AND fd.cd_fonterecurso = m.cd_fonterecursodebito
    LEFT JOIN Fonte_recurso fc ON fc.sg_uf = m.sg_uf AND fc.cd_fonterecurso = m.cd_fonterecursocredito
    LEFT JOIN Item_receita r ON r.nu_cnpj = m.nu_cnpj AND r.dt_ano = m.dt_ano AND r.cd_itemreceita = m.cd_itemreceita
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = m.nu_cnpj AND cc.cd_centrocusto = m.cd_centrocusto
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR CAST(m.sq_movimentacao AS CHAR) = busca OR m.nu_documento LIKE CONCAT('%', busca, '%')
          OR m.ds_movimentacao LIKE CONCAT('%', busca, '%') OR m.cd_contacontabildebitada LIKE CONCAT(busca, '%')
          OR m.cd_contacontabilcreditada LIKE CONCAT(busca, '%'))
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Diárias (frmCadSolicitacaoDiaria: SolicitacaoDiaria.ConsultarCompleto; relSolicitacaoDiaria.frx)
-- ---------------------------------------------------------------------------------------------------------------

-- Diárias do exercício (a da solicitação sq_solicitacao, ou as que a busca acha), com a viagem e o solicitante.
DROP PROCEDURE IF EXISTS pd_Frota_ConsSolicitacaoDiaria$$
CREATE PROCEDURE pd_Frota_ConsSolicitacaoDiaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN dt_anomes VARCHAR(20), IN sq_solicitacao VARCHAR(30))
BEGIN
  SELECT d.sq_solicitacao, f.nm_funcionario AS nm_solicitante, s.nm_destino, s.ds_motivo, s.dt_solicitacao,
         IFNULL(d.dt_saida, s.dt_viagem) AS dt_saida, d.dt_retorno, d.qt_diaria, d.vl_diaria,
         ROUND(d.qt_diaria * d.vl_diaria, 2) AS vl_total
    FROM Solicitacao_diaria d
    JOIN Solicitacao s ON s.nu_cnpj = d.nu_cnpj AND s.dt_ano = d.dt_ano AND s.sq_solicitacao = d.sq_solicitacao
    LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND f.nu_matricula = s.nu_matricula
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
     AND (IFNULL(sq_solicitacao, '') = '' OR d.sq_solicitacao = sq_solicitacao)
     AND (IFNULL(busca, '') = '' OR CAST(d.sq_solicitacao AS CHAR) = busca OR f.nm_funcionario LIKE CONCAT('%', busca, '%')
          OR s.nm_destino LIKE CONCAT('%', busca, '%'))
   ORDER BY d.sq_solicitacao;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Contas a pagar de exercícios anteriores (frmCadContaApagarAnterior: ContasApagarAnterior.ConsultarCompleto)
-- ---------------------------------------------------------------------------------------------------------------

-- Contas a pagar anteriores do exercício (as que a busca acha pelo número, credor, conta ou histórico), com o valor
-- já pago pelas ordens bancárias que as pagaram e o saldo a pagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterContasApagarAnterior$$
CREATE PROCEDURE pd_Contabilidade_ObterContasApagarAnterior(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT a.sq_contasapagar AS sq_contasApagar, a.dt_emissao, a.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         f.nm_fornecredor AS nm_forneCredor, a.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil,
         a.ds_historico, a.vl_contasapagar AS vl_contasApagar, a.cd_banco, a.cd_agencia, a.nu_contacorrente, a.nu_tipooperacao,
         IFNULL(p.vl_pago, 0) AS vl_pago, a.vl_contasapagar - IFNULL(p.vl_pago, 0) AS vl_apagar
    FROM Contas_apagar_anterior a
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_ano AND c.cd_contacontabil = a.cd_contacontabil
    LEFT JOIN (SELECT i.nu_cnpj, i.dt_anocontasapagaranterior, i.sq_contasapagaranterior, SUM(i.vl_pagamento) AS vl_pago
                 FROM Item_netbanking i WHERE i.sq_contasapagaranterior IS NOT NULL
                GROUP BY i.nu_cnpj, i.dt_anocontasapagaranterior, i.sq_contasapagaranterior) p
           ON p.nu_cnpj = a.nu_cnpj AND p.dt_anocontasapagaranterior = a.dt_ano AND p.sq_contasapagaranterior = a.sq_contasapagar
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(busca, '') = '' OR CAST(a.sq_contasapagar AS CHAR) = busca OR f.nm_fornecredor LIKE CONCAT('%', busca, '%')
          OR a.nu_cnpjcpffornecredor LIKE CONCAT(busca, '%') OR a.ds_historico LIKE CONCAT('%', busca, '%'))
   ORDER BY a.sq_contasapagar;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Relatórios contábeis (frmRelatorioContabil: relPlanoContas.frx, relLivroDiario.frx)
-- ---------------------------------------------------------------------------------------------------------------

-- Plano de contas do exercício: cada conta com a superior, o código TC e se recebe lançamento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelPlanoContas$$
CREATE PROCEDURE pd_Contabilidade_RelPlanoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, c.cd_contasuperior AS cd_contaSuperior,
         c.nu_sequencialtc AS nu_sequencialTc, IF(c.fl_recebelanc = 'S', 'Sim', 'Não') AS ds_recebeLanc
    FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_desativacao IS NULL
   ORDER BY c.cd_contacontabil;
END$$

-- Livro diário do mês (dt_anoMes): os lançamentos contábeis do mês em ordem de data, com as contas debitada e creditada.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelLivroDiario$$
CREATE PROCEDURE pd_Contabilidade_RelLivroDiario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nu_documento,
         m.cd_contacontabildebitada AS cd_contaDebitada, d.nm_contacontabil AS nm_contaDebitada,
         m.cd_contacontabilcreditada AS cd_contaCreditada, c.nm_contacontabil AS nm_contaCreditada,
         m.vl_movimentacao, m.ds_movimentacao
    FROM Movimentacao_contabil m
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = m.nu_cnpj AND d.dt_ano = m.dt_ano AND d.cd_contacontabil = m.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.cd_contacontabil = m.cd_contacontabilcreditada
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

DELIMITER ;
