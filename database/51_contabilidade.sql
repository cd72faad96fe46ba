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
  -- os tipos do RH (frmExportacaoRH, frmEncerramentoMesRH) vão ao check list do RH; o mensal da contabilidade (frmCheckList)
  -- e o do Sagres também mandam o módulo 5
  IF modulo = 5 AND tipo IN ('FechamentoMes', 'Sefip', 'ESocial', 'Rais', 'Siprev', 'Banco', 'Dirf', 'Contracheque', 'Margem', 'Siope') THEN
    CALL pd_CheckListRH(nu_cnpj, dt_ano, dt_anoMes, tipo);
    LEAVE proc;
  END IF;
  -- o fechamento e a exportação do patrimônio (frmEncerramentoMesPatrimonio, frmExportaPatrimonio) mandam o módulo 8
  IF modulo = 8 THEN
    CALL pd_CheckListPatrimonio(nu_cnpj, dt_ano, dt_anoMes);
    LEAVE proc;
  END IF;
  SELECT CAST(p.dt_mesreferencia AS UNSIGNED), p.dt_fechamentodiario INTO v_mesref, v_fechado
    FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  IF tipo = 'Dia' THEN
    SET v_dia = IFNULL(DATE(v_fechado) + INTERVAL 1 DAY, MAKEDATE(dt_ano, 1) + INTERVAL (IFNULL(v_mesref, 1) - 1) MONTH);
    SET v_ini = v_dia; SET v_fim = v_dia;
  ELSEIF tipo IN ('Ano', 'Ano13', 'Ano14') THEN
    SET v_ini = MAKEDATE(dt_ano, 1); SET v_fim = MAKEDATE(dt_ano, 1) + INTERVAL 1 YEAR - INTERVAL 1 DAY;
  ELSE
    SET v_ini = MAKEDATE(LEFT(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 4), 1) + INTERVAL (CAST(SUBSTRING(IFNULL(dt_anoMes, CONCAT(dt_ano, '01')), 5, 2) AS SIGNED) - 1) MONTH;
    SET v_fim = LAST_DAY(v_ini);
  END IF;
  SELECT 'Meses anteriores encerrados' AS acao,
         CASE WHEN tipo IN ('Ano', 'Ano13', 'Ano14') AND IFNULL(v_mesref, 1) < 12 THEN 'Falha'
              WHEN tipo NOT IN ('Ano', 'Ano13', 'Ano14') AND MONTH(v_ini) > IFNULL(v_mesref, 1) AND YEAR(v_ini) = dt_ano THEN 'Falha'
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
                             AND DATE(b.dt_movimentacao) BETWEEN v_ini AND v_fim AND IFNULL(b.nu_contacorrente, '') = ''
                             AND IFNULL(b.tp_operacao, '') <> '4')
              THEN 'Falha' ELSE 'OK' END
  UNION ALL
  SELECT 'Conta de resultado do exercício (2.3.7.1.1) no plano de contas',
         CASE WHEN EXISTS (SELECT 1 FROM Conta_contabil c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
                             AND c.cd_contacontabil LIKE '23711%' AND c.fl_recebelanc = 'S') THEN 'OK' ELSE 'Falha' END
    FROM DUAL WHERE tipo = 'Ano';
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
-- aberto até o encerramento do exercício). O movimento 14 de frmEncerramentoAno13 (Sergipe) gera os lançamentos de
-- encerramento do exercício (pd_GerarLancEncerramento, que o deixa encerrado).
DROP PROCEDURE IF EXISTS pd_Contabilidade_EncerramentoMes$$
CREATE PROCEDURE pd_Contabilidade_EncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20), IN dt_mescompetencia VARCHAR(20))
BEGIN
  IF dt_mesreferencia = '14' THEN CALL pd_GerarLancEncerramento(nu_cnpj, dt_ano); END IF;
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
         c.nu_contacorrente AS nu_contaCorrente, c.cd_fonterecurso AS cd_fonteRecurso, c.fl_natureza,
         c.cd_itemreceita AS cd_itemReceita, c.nu_cnpjretencao AS nu_cnpjRetencao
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

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Elementos de receita (frmCadElementoReceita, frmListElementoReceita): as procedures genéricas de Item_receita e
-- a consulta genérica de Item_despesa (frmListElementoDespesa), que 20_procs_*.sql não tem.
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Item_receita$$
CREATE PROCEDURE pi_Item_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN nm_itemreceita VARCHAR(255),
  IN fl_recebelanc VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemreceitatc VARCHAR(255), IN nu_versao VARCHAR(255),
  IN cd_itemreceitasiops VARCHAR(255), IN dt_anocriacaosiops VARCHAR(20))
BEGIN
  INSERT INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao, cd_itemreceitasiops, dt_anocriacaosiops)
  VALUES (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao, cd_itemreceitasiops, dt_anocriacaosiops);
END$$

DROP PROCEDURE IF EXISTS pa_Item_receita$$
CREATE PROCEDURE pa_Item_receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN nm_itemreceita VARCHAR(255),
  IN fl_recebelanc VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_itemreceitatc VARCHAR(255), IN nu_versao VARCHAR(255),
  IN cd_itemreceitasiops VARCHAR(255), IN dt_anocriacaosiops VARCHAR(20))
BEGIN
  UPDATE Item_receita t SET t.nm_itemreceita = nm_itemreceita, t.fl_recebelanc = fl_recebelanc, t.sg_uf = sg_uf,
         t.cd_itemreceitatc = cd_itemreceitatc, t.nu_versao = nu_versao, t.cd_itemreceitasiops = cd_itemreceitasiops,
         t.dt_anocriacaosiops = IFNULL(dt_anocriacaosiops, t.dt_anocriacaosiops)
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_itemreceita = cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pe_Item_receita$$
CREATE PROCEDURE pe_Item_receita(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_itemreceita VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_itemreceita IS NOT NULL THEN
    DELETE t FROM Item_receita t
     WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
       AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Item_receita$$
CREATE PROCEDURE pc_Item_receita(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_itemreceita VARCHAR(255),
  IN nm_itemreceita VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_itemreceitatc VARCHAR(255), IN nu_versao VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Item_receita t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (cd_itemreceita IS NULL OR t.cd_itemreceita = cd_itemreceita) AND (nm_itemreceita IS NULL OR t.nm_itemreceita = nm_itemreceita)
     AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc) AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
     AND (cd_itemreceitatc IS NULL OR t.cd_itemreceitatc = cd_itemreceitatc) AND (nu_versao IS NULL OR t.nu_versao = nu_versao)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_ano, t.cd_itemreceita;
END$$

DROP FUNCTION IF EXISTS pc_Item_receita_Existe$$
CREATE FUNCTION pc_Item_receita_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_itemreceita VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Item_receita t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_itemreceita = cd_itemreceita);
END$$

DROP PROCEDURE IF EXISTS pc_Item_despesa$$
CREATE PROCEDURE pc_Item_despesa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_itemdespesa VARCHAR(255),
  IN nm_itemdespesa VARCHAR(255), IN fl_recebelanc VARCHAR(255), IN sg_uf VARCHAR(255), IN cd_itemdespesatc VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Item_despesa t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (cd_itemdespesa IS NULL OR t.cd_itemdespesa = cd_itemdespesa) AND (nm_itemdespesa IS NULL OR t.nm_itemdespesa = nm_itemdespesa)
     AND (fl_recebelanc IS NULL OR t.fl_recebelanc = fl_recebelanc) AND (sg_uf IS NULL OR t.sg_uf = sg_uf)
     AND (cd_itemdespesatc IS NULL OR t.cd_itemdespesatc = cd_itemdespesatc)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemdespesa, t.nm_itemdespesa) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_ano, t.cd_itemdespesa;
END$$

-- Elementos de receita que estão na previsão do orçamento do exercício (a lista das retenções, ConsOrcamento, e a
-- de frmParametrizacaoTributos): fl_ISSouIRRF restringe aos do ISS e do imposto de renda retido na fonte.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsReceitaNoOrcamento$$
CREATE PROCEDURE pd_Contabilidade_ConsReceitaNoOrcamento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sg_uf VARCHAR(20), IN cd_itemreceita VARCHAR(60), IN cd_fonteRecurso VARCHAR(60), IN fl_restituicao TINYINT(1), IN fl_ISSouIRRF TINYINT(1))
BEGIN
  SELECT i.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, i.fl_recebelanc AS fl_recebeLanc,
         i.cd_itemreceitatc AS cd_itemReceitaTc, SUM(IFNULL(r.vl_previsto, 0)) AS vl_previsto
    FROM Item_receita i
    JOIN Receita_orcamentaria r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND (IFNULL(sg_uf, '') = '' OR r.sg_uf = sg_uf)
     AND (IFNULL(cd_itemreceita, '') = '' OR i.cd_itemreceita = cd_itemreceita)
     AND (IFNULL(cd_fonteRecurso, '') = '' OR r.cd_fonterecurso = cd_fonteRecurso)
     AND (IFNULL(fl_ISSouIRRF, 0) = 0 OR i.nm_itemreceita LIKE '%ISS%' OR i.nm_itemreceita LIKE '%Serviços%'
          OR i.nm_itemreceita LIKE '%IRRF%' OR i.nm_itemreceita LIKE '%Retido%')
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.cd_itemreceita, i.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
   GROUP BY i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc, i.cd_itemreceitatc
   ORDER BY i.cd_itemreceita;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Plano de contas (frmCadContaContabil: ContaContabil.Inserir/Atualizar/Excluir/ConsultarCompleto/InserirContaSuperior)
-- ---------------------------------------------------------------------------------------------------------------

-- Conta superior de uma conta do plano: os níveis do código são os dígitos 1 a 5 e, depois, cada par (máscara
-- x.x.x.x.x.xx.xx de ContaContabil.MascaraPlanoSTN); a superior é a conta com o último nível significativo zerado.
DROP FUNCTION IF EXISTS ix_contaSuperior$$
CREATE FUNCTION ix_contaSuperior(cd VARCHAR(60)) RETURNS VARCHAR(60)
DETERMINISTIC
BEGIN
  DECLARE tamanho INT DEFAULT CHAR_LENGTH(cd);
  DECLARE s INT DEFAULT CHAR_LENGTH(TRIM(TRAILING '0' FROM IFNULL(cd, '')));
  DECLARE anterior INT;
  IF s <= 1 THEN RETURN NULL; END IF;
  IF s <= 5 THEN
    SET anterior = s - 1;
  ELSE
    SET anterior = 5 + 2 * CEIL((s - 5) / 2) - 2;
  END IF;
  RETURN CONCAT(LEFT(cd, anterior), REPEAT('0', tamanho - anterior));
END$$

DROP PROCEDURE IF EXISTS pi_Conta_contabil$$
CREATE PROCEDURE pi_Conta_contabil(IN cd_contacontabil VARCHAR(60), IN fl_natureza VARCHAR(20), IN nu_contacorrente VARCHAR(255),
  IN cd_fonterecurso2 VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_desativacao DATETIME, IN cd_bancoretencao VARCHAR(255),
  IN fl_dividafundadainterna TINYINT(1), IN fl_dividafundadaexterna TINYINT(1), IN fl_dividaflutuante TINYINT(1),
  IN nm_contacontabil VARCHAR(255), IN cd_contasuperior VARCHAR(255), IN fl_recebelanc VARCHAR(20), IN fl_incorporar TINYINT(1),
  IN cd_agencia VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_agenciaretencao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(30),
  IN fl_retencao TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_superavit VARCHAR(255), IN nu_sequencialtc VARCHAR(255),
  IN cd_banco VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN nu_contacorrenteretencao VARCHAR(255), IN nu_cnpjretencao VARCHAR(30),
  IN cd_itemreceita VARCHAR(255), IN nu_sequencialtc2 VARCHAR(255), IN nu_sequencialrfb INT)
BEGIN
  INSERT INTO Conta_contabil (cd_contacontabil, fl_natureza, nu_contacorrente, cd_fonterecurso2, dt_anomes, dt_desativacao, cd_bancoretencao,
    fl_dividafundadainterna, fl_dividafundadaexterna, fl_dividaflutuante, nm_contacontabil, cd_contasuperior, fl_recebelanc, fl_incorporar,
    cd_agencia, sg_uf, cd_agenciaretencao, nu_cnpjcpffornecredor, fl_retencao, nu_cnpj, dt_ano, tp_superavit, nu_sequencialtc, cd_banco,
    cd_fonterecurso, nu_contacorrenteretencao, nu_cnpjretencao, cd_itemreceita, nu_sequencialtc2, nu_sequencialrfb)
  VALUES (cd_contacontabil, fl_natureza, nu_contacorrente, cd_fonterecurso2, dt_anomes, dt_desativacao, cd_bancoretencao,
    fl_dividafundadainterna, fl_dividafundadaexterna, fl_dividaflutuante, nm_contacontabil, IFNULL(NULLIF(cd_contasuperior, ''), ix_contaSuperior(cd_contacontabil)),
    fl_recebelanc, fl_incorporar, cd_agencia, sg_uf, cd_agenciaretencao, nu_cnpjcpffornecredor, fl_retencao, nu_cnpj, dt_ano, tp_superavit,
    nu_sequencialtc, cd_banco, cd_fonterecurso, nu_contacorrenteretencao, nu_cnpjretencao, cd_itemreceita, nu_sequencialtc2, nu_sequencialrfb);
END$$

DROP PROCEDURE IF EXISTS pa_Conta_contabil$$
CREATE PROCEDURE pa_Conta_contabil(IN cd_contacontabil VARCHAR(60), IN fl_natureza VARCHAR(20), IN nu_contacorrente VARCHAR(255),
  IN cd_fonterecurso2 VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_desativacao DATETIME, IN cd_bancoretencao VARCHAR(255),
  IN fl_dividafundadainterna TINYINT(1), IN fl_dividafundadaexterna TINYINT(1), IN fl_dividaflutuante TINYINT(1),
  IN nm_contacontabil VARCHAR(255), IN cd_contasuperior VARCHAR(255), IN fl_recebelanc VARCHAR(20), IN fl_incorporar TINYINT(1),
  IN cd_agencia VARCHAR(255), IN sg_uf VARCHAR(20), IN cd_agenciaretencao VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(30),
  IN fl_retencao TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_superavit VARCHAR(255), IN nu_sequencialtc VARCHAR(255),
  IN cd_banco VARCHAR(255), IN cd_fonterecurso VARCHAR(255), IN nu_contacorrenteretencao VARCHAR(255), IN nu_cnpjretencao VARCHAR(30),
  IN cd_itemreceita VARCHAR(255), IN nu_sequencialtc2 VARCHAR(255), IN nu_sequencialrfb INT)
BEGIN
  UPDATE Conta_contabil t SET t.fl_natureza = fl_natureza, t.nu_contacorrente = nu_contacorrente, t.cd_fonterecurso2 = cd_fonterecurso2,
         t.dt_anomes = dt_anomes, t.dt_desativacao = dt_desativacao, t.cd_bancoretencao = cd_bancoretencao,
         t.fl_dividafundadainterna = fl_dividafundadainterna, t.fl_dividafundadaexterna = fl_dividafundadaexterna,
         t.fl_dividaflutuante = fl_dividaflutuante, t.nm_contacontabil = nm_contacontabil,
         t.cd_contasuperior = IFNULL(NULLIF(cd_contasuperior, ''), t.cd_contasuperior), t.fl_recebelanc = fl_recebelanc,
         t.fl_incorporar = fl_incorporar, t.cd_agencia = cd_agencia, t.sg_uf = sg_uf, t.cd_agenciaretencao = cd_agenciaretencao,
         t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor, t.fl_retencao = fl_retencao, t.tp_superavit = tp_superavit,
         t.nu_sequencialtc = nu_sequencialtc, t.cd_banco = cd_banco, t.cd_fonterecurso = cd_fonterecurso,
         t.nu_contacorrenteretencao = nu_contacorrenteretencao, t.nu_cnpjretencao = nu_cnpjretencao, t.cd_itemreceita = cd_itemreceita,
         t.nu_sequencialtc2 = nu_sequencialtc2, t.nu_sequencialrfb = nu_sequencialrfb
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pe_Conta_contabil$$
CREATE PROCEDURE pe_Conta_contabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60))
BEGIN
  DELETE e FROM Evento_contabil e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_contacontabil = cd_contacontabil;
  DELETE t FROM Conta_contabil t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contacontabil;
END$$

DROP FUNCTION IF EXISTS pc_Conta_contabil_Existe$$
CREATE FUNCTION pc_Conta_contabil_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_contaContabil VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Conta_contabil t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contaContabil);
END$$

-- A conta tem lançamento contábil no exercício (não pode ser excluída).
DROP FUNCTION IF EXISTS pd_ContaContabilEmUso$$
CREATE FUNCTION pd_ContaContabilEmUso(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_contacontabil VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Movimentacao_contabil m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
                    AND (m.cd_contacontabildebitada = cd_contacontabil OR m.cd_contacontabilcreditada = cd_contacontabil));
END$$

-- Contas do plano do exercício com o nome da superior e o da conta TC (consulta de frmCadContaContabil e das telas
-- que procuram a conta de uma conta bancária: cd_banco, cd_agencia, nu_contaCorrente).
DROP PROCEDURE IF EXISTS pd_ConsConta_contabil$$
CREATE PROCEDURE pd_ConsConta_contabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(20),
  IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN tp_conta VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, c.cd_contasuperior AS cd_contaSuperior,
         s.nm_contacontabil AS nm_contaSuperior, c.fl_recebelanc AS fl_recebeLanc, c.fl_natureza, c.tp_superavit, c.fl_incorporar,
         c.nu_sequencialtc AS nu_sequencialTC, e.nm_contatc AS nm_contaTC, c.nu_sequencialtc2 AS nu_sequencialTC2,
         c.nu_sequencialrfb AS nu_sequencialRFB, c.cd_banco, c.cd_agencia, c.nu_contacorrente AS nu_contaCorrente,
         c.fl_dividafundadainterna AS fl_dividaFundadaInterna, c.fl_dividafundadaexterna AS fl_dividaFundadaExterna, c.sg_uf
    FROM Conta_contabil c
    LEFT JOIN Conta_contabil s ON s.nu_cnpj = c.nu_cnpj AND s.dt_ano = c.dt_ano AND s.cd_contacontabil = c.cd_contasuperior
    LEFT JOIN Elenco_conta_tc e ON e.sg_uf = c.sg_uf AND e.nu_sequencialtc = c.nu_sequencialtc
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
     AND (IFNULL(cd_banco, '') = '' OR c.cd_banco = cd_banco)
     AND (IFNULL(cd_agencia, '') = '' OR c.cd_agencia = cd_agencia)
     AND (IFNULL(nu_contaCorrente, '') = '' OR c.nu_contacorrente = nu_contaCorrente)
     AND (IFNULL(busca, '') = '' OR c.cd_contacontabil LIKE CONCAT(busca, '%') OR c.nm_contacontabil LIKE CONCAT('%', busca, '%'))
   ORDER BY c.cd_contacontabil;
END$$

-- A superior da conta: a gravada no plano, ou a do código.
DROP PROCEDURE IF EXISTS pd_ObterContaSuperior$$
CREATE PROCEDURE pd_ObterContaSuperior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contaContabil VARCHAR(60))
BEGIN
  SELECT IFNULL((SELECT c.cd_contasuperior FROM Conta_contabil c
                  WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contaContabil), ix_contaSuperior(cd_contaContabil)) AS cd_contaSuperior;
END$$

-- Cria no plano do exercício as contas superiores da conta que ainda não existem (nome e código TC da conta do elenco
-- do TC de mesmo código, sem receber lançamento), marca as que existem como sintéticas (não recebem lançamento) e
-- devolve a superior imediata.
DROP PROCEDURE IF EXISTS pd_InserirContaSuperior$$
CREATE PROCEDURE pd_InserirContaSuperior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contaContabil VARCHAR(60))
BEGIN
  DECLARE v_uf VARCHAR(20);
  DECLARE v_conta VARCHAR(60) DEFAULT ix_contaSuperior(cd_contaContabil);
  DECLARE v_imediata VARCHAR(60) DEFAULT v_conta;
  SELECT u.sg_uf INTO v_uf FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
  WHILE v_conta IS NOT NULL DO
    IF EXISTS (SELECT 1 FROM Conta_contabil c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = v_conta) THEN
      UPDATE Conta_contabil c SET c.fl_recebelanc = 'N' WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = v_conta;
    ELSE
      INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, fl_recebelanc, sg_uf, nu_sequencialtc, dt_anomes)
      SELECT v_conta, nu_cnpj, dt_ano,
             IFNULL((SELECT e.nm_contatc FROM Elenco_conta_tc e WHERE e.sg_uf = v_uf
                        AND TRIM(TRAILING '0' FROM REPLACE(e.cd_contatc, '.', '')) = TRIM(TRAILING '0' FROM v_conta) LIMIT 1), CONCAT('Conta ', v_conta)),
             ix_contaSuperior(v_conta), 'N', v_uf,
             (SELECT e.nu_sequencialtc FROM Elenco_conta_tc e WHERE e.sg_uf = v_uf
                 AND TRIM(TRAILING '0' FROM REPLACE(e.cd_contatc, '.', '')) = TRIM(TRAILING '0' FROM v_conta) LIMIT 1),
             CONCAT(dt_ano, '01');
    END IF;
    SET v_conta = ix_contaSuperior(v_conta);
  END WHILE;
  SELECT v_imediata AS cd_contaSuperior;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Eventos do PCASP (frmCadEventoPCASP: EventoPcasp e ItemEventoPcasp; relEventosPcasp.frx; a lista de sub-eventos de
-- frmCadMovContabil)
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Evento_pcasp$$
CREATE PROCEDURE pi_Evento_pcasp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_eventopcasp INT, IN cd_subeventopcasp INT,
  IN nm_eventopcasp VARCHAR(255), IN nm_subeventopcasp VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp, dt_desativacao)
  VALUES (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Evento_pcasp$$
CREATE PROCEDURE pa_Evento_pcasp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_eventopcasp INT, IN cd_subeventopcasp INT,
  IN nm_eventopcasp VARCHAR(255), IN nm_subeventopcasp VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Evento_pcasp t SET t.nm_eventopcasp = nm_eventopcasp, t.nm_subeventopcasp = nm_subeventopcasp, t.dt_desativacao = dt_desativacao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_eventopcasp = cd_eventopcasp AND t.cd_subeventopcasp = cd_subeventopcasp;
END$$

DROP PROCEDURE IF EXISTS pe_Evento_pcasp$$
CREATE PROCEDURE pe_Evento_pcasp(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_eventopcasp IS NOT NULL OR cd_subeventopcasp IS NOT NULL THEN
    DELETE t FROM Evento_pcasp t
     WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
       AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp) AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Evento_pcasp$$
CREATE PROCEDURE pc_Evento_pcasp(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_eventopcasp VARCHAR(255),
  IN cd_subeventopcasp VARCHAR(255), IN nm_eventopcasp VARCHAR(255), IN nm_subeventopcasp VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Evento_pcasp t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp) AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp)
     AND (nm_eventopcasp IS NULL OR t.nm_eventopcasp = nm_eventopcasp) AND (nm_subeventopcasp IS NULL OR t.nm_subeventopcasp = nm_subeventopcasp)
     AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_eventopcasp, t.nm_eventopcasp, t.cd_subeventopcasp, t.nm_subeventopcasp) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_ano, t.cd_eventopcasp, t.cd_subeventopcasp;
END$$

DROP FUNCTION IF EXISTS pc_Evento_pcasp_Existe$$
CREATE FUNCTION pc_Evento_pcasp_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), cd_eventopcasp INT, cd_subeventopcasp INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Evento_pcasp t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
                    AND t.cd_eventopcasp = cd_eventopcasp AND t.cd_subeventopcasp = cd_subeventopcasp);
END$$

-- Eventos e sub-eventos do exercício (consulta de frmCadEventoPCASP).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsEventoPcasp$$
CREATE PROCEDURE pd_Contabilidade_ConsEventoPcasp(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_eventopcasp VARCHAR(20))
BEGIN
  SELECT e.cd_eventopcasp AS cd_eventoPcasp, e.nm_eventopcasp AS nm_eventoPcasp, e.cd_subeventopcasp AS cd_subEventoPcasp,
         e.nm_subeventopcasp AS nm_subEventoPcasp, e.dt_desativacao,
         (SELECT COUNT(*) FROM Item_evento_pcasp i WHERE i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano
             AND i.cd_eventopcasp = e.cd_eventopcasp AND i.cd_subeventopcasp = e.cd_subeventopcasp) AS qt_itens
    FROM Evento_pcasp e
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
     AND (IFNULL(cd_eventopcasp, '') = '' OR e.cd_eventopcasp = cd_eventopcasp)
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', e.cd_eventopcasp, e.nm_eventopcasp, e.nm_subeventopcasp) LIKE CONCAT('%', busca, '%'))
   ORDER BY e.cd_eventopcasp, e.cd_subeventopcasp;
END$$

DROP PROCEDURE IF EXISTS pi_Item_evento_pcasp$$
CREATE PROCEDURE pi_Item_evento_pcasp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(60),
  IN cd_contacreditada VARCHAR(60), IN cd_subeventopcasp INT, IN nu_controle VARCHAR(255), IN nu_controle2 VARCHAR(255), IN nu_controle3 VARCHAR(255),
  IN nu_controlereduzido VARCHAR(255), IN nu_controlereduzido2 VARCHAR(255), IN nu_controlereduzido3 VARCHAR(255))
BEGIN
  INSERT INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, nu_controle, nu_controle2,
    nu_controle3, nu_controlereduzido, nu_controlereduzido2, nu_controlereduzido3)
  VALUES (nu_cnpj, dt_ano, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, NULLIF(nu_controle, ''), NULLIF(nu_controle2, ''),
    NULLIF(nu_controle3, ''), NULLIF(nu_controlereduzido, ''), NULLIF(nu_controlereduzido2, ''), NULLIF(nu_controlereduzido3, ''));
END$$

DROP PROCEDURE IF EXISTS pa_Item_evento_pcasp$$
CREATE PROCEDURE pa_Item_evento_pcasp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_eventopcasp INT, IN cd_contadebitada VARCHAR(60),
  IN cd_contacreditada VARCHAR(60), IN cd_subeventopcasp INT, IN nu_controle VARCHAR(255), IN nu_controle2 VARCHAR(255), IN nu_controle3 VARCHAR(255),
  IN nu_controlereduzido VARCHAR(255), IN nu_controlereduzido2 VARCHAR(255), IN nu_controlereduzido3 VARCHAR(255))
BEGIN
  UPDATE Item_evento_pcasp t SET t.nu_controle = nu_controle, t.nu_controle2 = nu_controle2, t.nu_controle3 = nu_controle3,
         t.nu_controlereduzido = nu_controlereduzido, t.nu_controlereduzido2 = nu_controlereduzido2, t.nu_controlereduzido3 = nu_controlereduzido3
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_eventopcasp = cd_eventopcasp AND t.cd_subeventopcasp = cd_subeventopcasp
     AND t.cd_contadebitada = cd_contadebitada AND t.cd_contacreditada = cd_contacreditada;
END$$

DROP PROCEDURE IF EXISTS pe_Item_evento_pcasp$$
CREATE PROCEDURE pe_Item_evento_pcasp(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_contadebitada VARCHAR(255),
  IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR cd_eventopcasp IS NOT NULL OR cd_subeventopcasp IS NOT NULL THEN
    DELETE t FROM Item_evento_pcasp t
     WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
       AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp) AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp)
       AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada) AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada);
  END IF;
END$$

-- Itens do evento com os nomes das contas (ItemEventoPcasp.Consultar: frmCadEventoPCASP, frmListItemSubEventoPcasp).
DROP PROCEDURE IF EXISTS pc_Item_evento_pcasp$$
CREATE PROCEDURE pc_Item_evento_pcasp(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN cd_eventopcasp VARCHAR(255),
  IN cd_contadebitada VARCHAR(255), IN cd_contacreditada VARCHAR(255), IN cd_subeventopcasp VARCHAR(255), IN nu_controle VARCHAR(255))
BEGIN
  SELECT t.*, d.nm_contacontabil AS nm_contadebitada, c.nm_contacontabil AS nm_contacreditada
    FROM Item_evento_pcasp t
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.cd_contacontabil = t.cd_contadebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacreditada
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp) AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp)
     AND (cd_contadebitada IS NULL OR t.cd_contadebitada = cd_contadebitada) AND (cd_contacreditada IS NULL OR t.cd_contacreditada = cd_contacreditada)
     AND (nu_controle IS NULL OR t.nu_controle = nu_controle)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_contadebitada, t.cd_contacreditada, d.nm_contacontabil, c.nm_contacontabil) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.cd_eventopcasp, t.cd_subeventopcasp, t.cd_contadebitada, t.cd_contacreditada;
END$$

-- Relação dos eventos do PCASP com os seus itens (relEventosPcasp.frx: frmCadEventoPCASP e frmRelatorioContabil).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelEventosPcasp$$
CREATE PROCEDURE pd_Contabilidade_RelEventosPcasp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT e.cd_eventopcasp AS cd_eventoPcasp, e.nm_eventopcasp AS nm_eventoPcasp, e.cd_subeventopcasp AS cd_subEventoPcasp,
         e.nm_subeventopcasp AS nm_subEventoPcasp, i.cd_contadebitada AS cd_contaDebitada, d.nm_contacontabil AS nm_contaDebitada,
         i.cd_contacreditada AS cd_contaCreditada, c.nm_contacontabil AS nm_contaCreditada, i.nu_controle AS nu_controle
    FROM Evento_pcasp e
    LEFT JOIN Item_evento_pcasp i ON i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano AND i.cd_eventopcasp = e.cd_eventopcasp AND i.cd_subeventopcasp = e.cd_subeventopcasp
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_contacontabil = i.cd_contadebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacreditada
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano
   ORDER BY e.cd_eventopcasp, e.cd_subeventopcasp, i.cd_contadebitada, i.cd_contacreditada;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Parametrização contábil (frmParametrizacaoContabil: eventos contábeis, conta x elemento de receita/despesa) e do
-- plano com o elenco do TC (frmParametrizacaoTC)
-- ---------------------------------------------------------------------------------------------------------------

-- Eventos contábeis do exercício: cada conta com o elemento de receita ou de despesa a que está ligada.
DROP PROCEDURE IF EXISTS pd_ConsEventoContabil$$
CREATE PROCEDURE pd_ConsEventoContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60))
BEGIN
  SELECT e.nu_cnpj, e.dt_ano, e.cd_contacontabil, c.nm_contacontabil, e.cd_itemreceita, e.cd_itemdespesa, e.sq_eventocontabil
    FROM Evento_contabil e
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = e.nu_cnpj AND c.dt_ano = e.dt_ano AND c.cd_contacontabil = e.cd_contacontabil
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND (IFNULL(cd_contacontabil, '') = '' OR e.cd_contacontabil = cd_contacontabil)
   ORDER BY e.cd_contacontabil, e.sq_eventocontabil;
END$$

DROP PROCEDURE IF EXISTS pd_ExcluirEventoContabil$$
CREATE PROCEDURE pd_ExcluirEventoContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DELETE e FROM Evento_contabil e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano;
END$$

-- Liga a conta ao elemento (o sequencial é o próximo da conta).
DROP PROCEDURE IF EXISTS pd_InsContaContabilEventoContabil$$
CREATE PROCEDURE pd_InsContaContabilEventoContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60),
  IN cd_itemdespesa VARCHAR(60), IN cd_itemreceita VARCHAR(60))
BEGIN
  INSERT INTO Evento_contabil (nu_cnpj, dt_ano, cd_contacontabil, cd_itemreceita, cd_itemdespesa, sq_eventocontabil)
  SELECT nu_cnpj, dt_ano, cd_contacontabil, NULLIF(cd_itemreceita, ''), NULLIF(cd_itemdespesa, ''), IFNULL(MAX(e.sq_eventocontabil), 0) + 1
    FROM Evento_contabil e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.cd_contacontabil = cd_contacontabil;
END$$

-- Contas do plano que recebem lançamento com a conta do TC a que estão ligadas (todas, ou as sem conta do TC).
DROP PROCEDURE IF EXISTS pd_ConsPlanoContaVinculado$$
CREATE PROCEDURE pd_ConsPlanoContaVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, c.nu_sequencialtc AS nu_sequencialTC, e.nm_contatc AS nm_contaTC
    FROM Conta_contabil c
    LEFT JOIN Elenco_conta_tc e ON e.sg_uf = IFNULL(sg_uf, c.sg_uf) AND e.nu_sequencialtc = c.nu_sequencialtc
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_desativacao IS NULL
   ORDER BY c.cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pd_ConsPlanoContaNaoVinculado$$
CREATE PROCEDURE pd_ConsPlanoContaNaoVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, c.nu_sequencialtc AS nu_sequencialTC, CAST(NULL AS CHAR(255)) AS nm_contaTC
    FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_desativacao IS NULL AND IFNULL(c.nu_sequencialtc, '') = ''
   ORDER BY c.cd_contacontabil;
END$$

-- Desfaz a ligação com o TC das contas da lista (as da grade), antes de gravar as ligações de novo.
DROP PROCEDURE IF EXISTS pd_ExcPlanoContaVinculado$$
CREATE PROCEDURE pd_ExcPlanoContaVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN listContas TEXT)
BEGIN
  UPDATE Conta_contabil c SET c.nu_sequencialtc = NULL
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND (listContas IS NULL OR FIND_IN_SET(c.cd_contacontabil, listContas) > 0);
END$$

DROP PROCEDURE IF EXISTS pd_InsPlanoContaVinculado$$
CREATE PROCEDURE pd_InsPlanoContaVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contaContabil VARCHAR(60), IN nu_sequencialTC VARCHAR(60), IN sg_uf VARCHAR(20))
BEGIN
  UPDATE Conta_contabil c SET c.nu_sequencialtc = nu_sequencialTC, c.sg_uf = IFNULL(sg_uf, c.sg_uf)
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = cd_contaContabil;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Recalcular lançamentos (frmRecalcularLancamentos: as liquidações do mês e LiquidacaoEmpenho.RecalcularEventosLiquidacao)
-- ---------------------------------------------------------------------------------------------------------------

-- Consulta genérica das liquidações (LiquidacaoEmpenho.Consultar).
DROP PROCEDURE IF EXISTS pc_Liquidacao_empenho$$
CREATE PROCEDURE pc_Liquidacao_empenho(IN busca VARCHAR(255), IN sq_liquidacao VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255),
  IN nu_processo VARCHAR(255), IN tp_documento VARCHAR(255), IN dt_liquidacao VARCHAR(255), IN sq_empenho VARCHAR(255), IN ds_observacao VARCHAR(255),
  IN cd_incorporacaodebito VARCHAR(255), IN cd_incorporacaocredito VARCHAR(255), IN cd_eventopcasp VARCHAR(255), IN cd_subeventopcasp VARCHAR(255),
  IN dt_anomes VARCHAR(255), IN nu_cnpjfila VARCHAR(255), IN sq_processo VARCHAR(255), IN sq_filapagamento VARCHAR(255), IN vl_liquidacao VARCHAR(255),
  IN vl_retido VARCHAR(255), IN ds_justificativa VARCHAR(255), IN sq_contasapagar VARCHAR(255), IN dt_anocontasapagar VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Liquidacao_empenho t
   WHERE (sq_liquidacao IS NULL OR t.sq_liquidacao = sq_liquidacao) AND (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (nu_processo IS NULL OR t.nu_processo = nu_processo) AND (tp_documento IS NULL OR t.tp_documento = tp_documento)
     AND (dt_liquidacao IS NULL OR t.dt_liquidacao = ix_data(dt_liquidacao)) AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
     AND (ds_observacao IS NULL OR t.ds_observacao = ds_observacao) AND (cd_incorporacaodebito IS NULL OR t.cd_incorporacaodebito = cd_incorporacaodebito)
     AND (cd_incorporacaocredito IS NULL OR t.cd_incorporacaocredito = cd_incorporacaocredito) AND (cd_eventopcasp IS NULL OR t.cd_eventopcasp = cd_eventopcasp)
     AND (cd_subeventopcasp IS NULL OR t.cd_subeventopcasp = cd_subeventopcasp) AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
     AND (nu_cnpjfila IS NULL OR t.nu_cnpjfila = nu_cnpjfila) AND (sq_processo IS NULL OR t.sq_processo = sq_processo)
     AND (sq_filapagamento IS NULL OR t.sq_filapagamento = sq_filapagamento) AND (vl_liquidacao IS NULL OR t.vl_liquidacao = vl_liquidacao)
     AND (vl_retido IS NULL OR t.vl_retido = vl_retido) AND (ds_justificativa IS NULL OR t.ds_justificativa = ds_justificativa)
     AND (sq_contasapagar IS NULL OR t.sq_contasapagar = sq_contasapagar) AND (dt_anocontasapagar IS NULL OR t.dt_anocontasapagar = dt_anocontasapagar)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_liquidacao, t.nu_processo, t.ds_observacao) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_ano, t.sq_liquidacao;
END$$

-- Gera de novo os eventos contábeis da liquidação: um para cada item (débito/crédito) do seu evento do PCASP, no
-- valor da liquidação.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RecalcularEventosLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_RecalcularEventosLiquidacao(IN sq_liquidacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DELETE e FROM Evento_liquidacao e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.sq_liquidacao = sq_liquidacao;
  SET @ctb2_sq = 0;
  INSERT INTO Evento_liquidacao (nu_cnpj, dt_ano, sq_liquidacao, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada, vl_evento, sq_eventoliq)
  SELECT l.nu_cnpj, l.dt_ano, l.sq_liquidacao, i.cd_eventopcasp, i.cd_subeventopcasp, i.cd_contadebitada, i.cd_contacreditada, l.vl_liquidacao,
         (@ctb2_sq := @ctb2_sq + 1)
    FROM Liquidacao_empenho l
    JOIN Item_evento_pcasp i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.cd_eventopcasp = l.cd_eventopcasp AND i.cd_subeventopcasp = l.cd_subeventopcasp
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_liquidacao = sq_liquidacao
   ORDER BY i.cd_contadebitada, i.cd_contacreditada;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Encerramento do exercício (frmEncerramentoAno: MovimentacaoContabil.GerarLancEncerramento/CheckLancEncerramento) e
-- abertura do seguinte (frmImportarSaldos: MovimentacaoBancaria.ImportarSaldos)
-- ---------------------------------------------------------------------------------------------------------------

-- Saldo de cada conta no exercício (devedor positivo): a abertura (movimento bancário de operação 4) mais os
-- lançamentos contábeis não cancelados. Deixa o resultado na tabela temporária ctb2_saldo.
DROP PROCEDURE IF EXISTS ix_SaldoContas$$
CREATE PROCEDURE ix_SaldoContas(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS ctb2_saldo;
  CREATE TEMPORARY TABLE ctb2_saldo (cd_contacontabil VARCHAR(60) PRIMARY KEY, vl_saldo DECIMAL(18,2));
  INSERT INTO ctb2_saldo (cd_contacontabil, vl_saldo)
  SELECT x.conta, SUM(x.valor)
    FROM (SELECT m.cd_contacontabildebitada AS conta, m.vl_movimentacao AS valor FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = p_cnpj AND m.dt_ano = p_ano AND IFNULL(m.fl_cancelamento, 0) = 0
          UNION ALL
          SELECT m.cd_contacontabilcreditada, -m.vl_movimentacao FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = p_cnpj AND m.dt_ano = p_ano AND IFNULL(m.fl_cancelamento, 0) = 0
          UNION ALL
          SELECT i.cd_contacontabil, IF(i.fl_natureza = 'C', -i.vl_movimentacao, i.vl_movimentacao)
            FROM Item_movimentacao_bancaria i
            JOIN Movimentacao_bancaria b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_movimentacao = i.sq_movimentacao
           WHERE b.nu_cnpj = p_cnpj AND b.dt_ano = p_ano AND b.tp_operacao = '4') x
   WHERE x.conta IS NOT NULL
   GROUP BY x.conta;
END$$

-- Lançamentos de encerramento (tipo 4, documento ENC<ano>, em 31/12): o saldo de cada conta das variações
-- patrimoniais (classes 3 e 4) vai para a conta de resultado do exercício (2.3.7.1.1); o exercício fica encerrado.
DROP PROCEDURE IF EXISTS pd_GerarLancEncerramento$$
CREATE PROCEDURE pd_GerarLancEncerramento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE v_resultado VARCHAR(60);
  DECLARE v_seq INT;
  DECLARE v_uf VARCHAR(20);
  SELECT c.cd_contacontabil INTO v_resultado FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil LIKE '23711%' AND c.fl_recebelanc = 'S'
   ORDER BY c.cd_contacontabil LIMIT 1;
  IF v_resultado IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A conta de resultado do exercício (2.3.7.1.1) não está no plano de contas.';
  END IF;
  SELECT u.sg_uf INTO v_uf FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
  DELETE m FROM Movimentacao_contabil m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.tp_lancamento = '4' AND m.nu_documento = CONCAT('ENC', dt_ano);
  CALL ix_SaldoContas(nu_cnpj, dt_ano);
  SELECT IFNULL(MAX(m.sq_movimentacao), 0) INTO v_seq FROM Movimentacao_contabil m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano;
  SET @ctb2_seq = v_seq;
  INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada,
    vl_movimentacao, nu_documento, ds_movimentacao, fl_cancelamento, tp_lancamento, dt_anomes, sg_uf)
  SELECT (@ctb2_seq := @ctb2_seq + 1), nu_cnpj, dt_ano, CONCAT(dt_ano, '-12-31'),
         IF(s.vl_saldo > 0, v_resultado, s.cd_contacontabil), IF(s.vl_saldo > 0, s.cd_contacontabil, v_resultado),
         ABS(s.vl_saldo), CONCAT('ENC', dt_ano), CONCAT('Encerramento do exercício: ', c.nm_contacontabil), 0, '4', CONCAT(dt_ano, '12'), v_uf
    FROM ctb2_saldo s
    JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = s.cd_contacontabil
   WHERE LEFT(s.cd_contacontabil, 1) IN ('3', '4') AND s.vl_saldo <> 0
   ORDER BY s.cd_contacontabil;
  UPDATE Parametros p SET p.fl_anoencerrado = 1 WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  DROP TEMPORARY TABLE IF EXISTS ctb2_saldo;
END$$

-- Os lançamentos de encerramento do exercício, para conferência.
DROP PROCEDURE IF EXISTS pd_CheckLancEncerramento$$
CREATE PROCEDURE pd_CheckLancEncerramento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao AS Sequencial, m.cd_contacontabildebitada AS Debito, d.nm_contacontabil AS NomeDebito,
         m.cd_contacontabilcreditada AS Credito, c.nm_contacontabil AS NomeCredito, m.vl_movimentacao AS Valor
    FROM Movimentacao_contabil m
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = m.nu_cnpj AND d.dt_ano = m.dt_ano AND d.cd_contacontabil = m.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.cd_contacontabil = m.cd_contacontabilcreditada
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.tp_lancamento = '4' AND m.nu_documento = CONCAT('ENC', dt_ano)
   ORDER BY m.sq_movimentacao;
END$$

-- Abertura do exercício com os saldos do anterior (encerrado): o plano de contas do anterior é trazido (as contas
-- que faltam) e o movimento de abertura (operação 4, em 1º de janeiro) é refeito com o saldo de cada conta
-- patrimonial (classes 1 e 2), devedor (D) ou credor (C).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ImportarSaldos$$
CREATE PROCEDURE pd_Contabilidade_ImportarSaldos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE v_anterior VARCHAR(20) DEFAULT CAST(CAST(dt_ano AS UNSIGNED) - 1 AS CHAR);
  DECLARE v_seq INT;
  DECLARE v_uf VARCHAR(20);
  IF NOT EXISTS (SELECT 1 FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = v_anterior AND IFNULL(p.fl_anoencerrado, 0) = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O exercício anterior não está encerrado.';
  END IF;
  SELECT u.sg_uf INTO v_uf FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
  INSERT INTO Conta_contabil (cd_contacontabil, fl_natureza, nu_contacorrente, cd_fonterecurso2, dt_anomes, dt_desativacao, cd_bancoretencao,
    fl_dividafundadainterna, fl_dividafundadaexterna, fl_dividaflutuante, nm_contacontabil, cd_contasuperior, fl_recebelanc, fl_incorporar,
    cd_agencia, sg_uf, cd_agenciaretencao, nu_cnpjcpffornecredor, fl_retencao, nu_cnpj, dt_ano, tp_superavit, nu_sequencialtc, cd_banco,
    cd_fonterecurso, nu_contacorrenteretencao, nu_cnpjretencao, cd_itemreceita, nu_sequencialtc2, nu_sequencialrfb)
  SELECT a.cd_contacontabil, a.fl_natureza, a.nu_contacorrente, a.cd_fonterecurso2, CONCAT(dt_ano, '01'), a.dt_desativacao, a.cd_bancoretencao,
         a.fl_dividafundadainterna, a.fl_dividafundadaexterna, a.fl_dividaflutuante, a.nm_contacontabil, a.cd_contasuperior, a.fl_recebelanc, a.fl_incorporar,
         a.cd_agencia, a.sg_uf, a.cd_agenciaretencao, a.nu_cnpjcpffornecredor, a.fl_retencao, a.nu_cnpj, dt_ano, a.tp_superavit, a.nu_sequencialtc, a.cd_banco,
         a.cd_fonterecurso, a.nu_contacorrenteretencao, a.nu_cnpjretencao, a.cd_itemreceita, a.nu_sequencialtc2, a.nu_sequencialrfb
    FROM Conta_contabil a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = v_anterior AND a.dt_desativacao IS NULL
     AND NOT EXISTS (SELECT 1 FROM Conta_contabil c WHERE c.nu_cnpj = a.nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = a.cd_contacontabil);
  DELETE i FROM Item_movimentacao_bancaria i
    JOIN Movimentacao_bancaria b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_movimentacao = i.sq_movimentacao
   WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.tp_operacao = '4';
  DELETE b FROM Movimentacao_bancaria b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.tp_operacao = '4';
  SELECT IFNULL(MAX(b.sq_movimentacao), 0) + 1 INTO v_seq FROM Movimentacao_bancaria b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano;
  INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, tp_operacao, ds_movimentacao, dt_anomes)
  VALUES (v_seq, nu_cnpj, dt_ano, CONCAT(dt_ano, '-01-01'), '4', 'Abertura dos Saldos Contábeis do Exercício Anterior', CONCAT(dt_ano, '01'));
  CALL ix_SaldoContas(nu_cnpj, v_anterior);
  SET @ctb2_item = 0;
  INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, fl_natureza, vl_movimentacao, sg_uf, cd_contacontabil, sq_itemmovimentacao)
  SELECT nu_cnpj, dt_ano, v_seq, IF(s.vl_saldo > 0, 'D', 'C'), ABS(s.vl_saldo), v_uf, s.cd_contacontabil, (@ctb2_item := @ctb2_item + 1)
    FROM ctb2_saldo s
   WHERE LEFT(s.cd_contacontabil, 1) IN ('1', '2') AND s.vl_saldo <> 0
   ORDER BY s.cd_contacontabil;
  DROP TEMPORARY TABLE IF EXISTS ctb2_saldo;
END$$

DELIMITER ;

DELIMITER $$

-- Importação da conciliação bancária do exercício anterior (frmImportarConciliacao: Conciliacao.ImportarConciliacoes):
-- a conciliação de dezembro de cada conta passa para janeiro deste exercício com os seus documentos pendentes (as
-- contas que já têm a conciliação de janeiro ficam como estão).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ImportarConciliacao$$
CREATE PROCEDURE pd_Contabilidade_ImportarConciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE v_anterior VARCHAR(20) DEFAULT CAST(CAST(dt_ano AS UNSIGNED) - 1 AS CHAR);
  DROP TEMPORARY TABLE IF EXISTS ctb2_conciliacao;
  CREATE TEMPORARY TABLE ctb2_conciliacao AS
    SELECT c.cd_contacontabil FROM Conciliacao c
     WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = v_anterior AND c.dt_mesreferencia = '12'
       AND NOT EXISTS (SELECT 1 FROM Conciliacao j WHERE j.nu_cnpj = c.nu_cnpj AND j.dt_ano = dt_ano
                         AND j.cd_contacontabil = c.cd_contacontabil AND j.dt_mesreferencia = '01');
  INSERT INTO Conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, dt_saldoextrato, dt_anomes)
  SELECT nu_cnpj, dt_ano, t.cd_contacontabil, '01', CONCAT(dt_ano, '-01-31'), CONCAT(dt_ano, '01') FROM ctb2_conciliacao t;
  INSERT INTO Item_conciliacao (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, tp_docpagamento, nu_documento, ds_documento,
    dt_documento, tp_conciliacao, vl_documento, sq_itemconciliacao)
  SELECT nu_cnpj, dt_ano, i.cd_contacontabil, '01', i.tp_docpagamento, i.nu_documento, i.ds_documento, i.dt_documento, i.tp_conciliacao,
         i.vl_documento, i.sq_itemconciliacao
    FROM Item_conciliacao i
    JOIN ctb2_conciliacao t ON t.cd_contacontabil = i.cd_contacontabil
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = v_anterior AND i.dt_mesreferencia = '12';
  DROP TEMPORARY TABLE IF EXISTS ctb2_conciliacao;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Relatórios fiscais, da execução, do balanço anual e das provisões (frmRelatorioFiscal, frmRelatorioExecucao,
-- frmRelatorioBalancoAnual, frmRelatorioProvisoes; relBalanceteVerificacao e relanexoXIIBalancoOrcamentario também
-- em frmRelatorioContabil)
-- ---------------------------------------------------------------------------------------------------------------

-- Movimento de cada conta até o mês dt_anoMes (saldo devedor positivo): o saldo anterior ao mês (abertura e meses
-- anteriores), os débitos e os créditos do mês. Deixa o resultado na tabela temporária ctb2_movimento.
-- fl_semEncerramento deixa de fora os lançamentos de encerramento do exercício.
DROP PROCEDURE IF EXISTS ix_MovimentoContas$$
CREATE PROCEDURE ix_MovimentoContas(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_anomes VARCHAR(20), IN p_semEncerramento TINYINT(1))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
  CREATE TEMPORARY TABLE ctb2_movimento (cd_contacontabil VARCHAR(60) PRIMARY KEY, vl_anterior DECIMAL(18,2), vl_debito DECIMAL(18,2), vl_credito DECIMAL(18,2));
  INSERT INTO ctb2_movimento (cd_contacontabil, vl_anterior, vl_debito, vl_credito)
  SELECT x.conta, SUM(IF(x.anomes < p_anomes, x.debito - x.credito, 0)), SUM(IF(x.anomes = p_anomes, x.debito, 0)), SUM(IF(x.anomes = p_anomes, x.credito, 0))
    FROM (SELECT m.cd_contacontabildebitada AS conta, m.dt_anomes AS anomes, m.vl_movimentacao AS debito, 0 AS credito FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = p_cnpj AND m.dt_ano = p_ano AND IFNULL(m.fl_cancelamento, 0) = 0 AND m.dt_anomes <= p_anomes
             AND NOT (IFNULL(p_semEncerramento, 0) = 1 AND m.tp_lancamento = '4' AND m.nu_documento = CONCAT('ENC', p_ano))
          UNION ALL
          SELECT m.cd_contacontabilcreditada, m.dt_anomes, 0, m.vl_movimentacao FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = p_cnpj AND m.dt_ano = p_ano AND IFNULL(m.fl_cancelamento, 0) = 0 AND m.dt_anomes <= p_anomes
             AND NOT (IFNULL(p_semEncerramento, 0) = 1 AND m.tp_lancamento = '4' AND m.nu_documento = CONCAT('ENC', p_ano))
          UNION ALL
          SELECT i.cd_contacontabil, '000000', IF(i.fl_natureza = 'C', 0, i.vl_movimentacao), IF(i.fl_natureza = 'C', i.vl_movimentacao, 0)
            FROM Item_movimentacao_bancaria i
            JOIN Movimentacao_bancaria b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_movimentacao = i.sq_movimentacao
           WHERE b.nu_cnpj = p_cnpj AND b.dt_ano = p_ano AND b.tp_operacao = '4') x
   WHERE x.conta IS NOT NULL
   GROUP BY x.conta;
END$$

-- Balancete de verificação do mês: saldo anterior, débitos, créditos e saldo atual de cada conta com movimento
-- (fl_sintetico: somados nas contas de até cinco dígitos significativos).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelBalanceteVerificacao$$
CREATE PROCEDURE pd_Contabilidade_RelBalanceteVerificacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_sintetico TINYINT(1))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 0);
  SELECT IF(IFNULL(fl_sintetico, 0) = 1, RPAD(LEFT(m.cd_contacontabil, 5), 9, '0'), m.cd_contacontabil) AS cd_contaContabil,
         IFNULL(c.nm_contacontabil, '') AS nm_contaContabil,
         SUM(m.vl_anterior) AS vl_saldoAnterior, SUM(m.vl_debito) AS vl_debito, SUM(m.vl_credito) AS vl_credito,
         SUM(m.vl_anterior + m.vl_debito - m.vl_credito) AS vl_saldoAtual
    FROM ctb2_movimento m
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
         AND c.cd_contacontabil = IF(IFNULL(fl_sintetico, 0) = 1, RPAD(LEFT(m.cd_contacontabil, 5), 9, '0'), m.cd_contacontabil)
   GROUP BY 1, 2
   ORDER BY 1;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Provisões do mês: o movimento das contas de provisões do passivo (2.1.7 a curto e 2.2.7 a longo prazo).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelProvisoes$$
CREATE PROCEDURE pd_Contabilidade_RelProvisoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 0);
  SELECT m.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, IF(LEFT(m.cd_contacontabil, 2) = '21', 'Curto Prazo', 'Longo Prazo') AS ds_prazo,
         -m.vl_anterior AS vl_saldoAnterior, m.vl_credito AS vl_constituicao, m.vl_debito AS vl_reversao,
         -(m.vl_anterior + m.vl_debito - m.vl_credito) AS vl_saldoAtual
    FROM ctb2_movimento m
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = m.cd_contacontabil
   WHERE LEFT(m.cd_contacontabil, 3) IN ('217', '227')
   ORDER BY m.cd_contacontabil;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Balanço patrimonial no fim do mês (no balanço anual, dezembro): o saldo das contas do ativo (1) e do passivo e
-- patrimônio líquido (2).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelBalancoPatrimonial$$
CREATE PROCEDURE pd_Contabilidade_RelBalancoPatrimonial(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 0);
  SELECT IF(LEFT(m.cd_contacontabil, 1) = '1', 'Ativo', 'Passivo e Patrimônio Líquido') AS ds_grupo, m.cd_contacontabil AS cd_contaContabil,
         c.nm_contacontabil AS nm_contaContabil,
         IF(LEFT(m.cd_contacontabil, 1) = '1', 1, -1) * (m.vl_anterior + m.vl_debito - m.vl_credito) AS vl_saldo
    FROM ctb2_movimento m
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = m.cd_contacontabil
   WHERE LEFT(m.cd_contacontabil, 1) IN ('1', '2') AND (m.vl_anterior + m.vl_debito - m.vl_credito) <> 0
   ORDER BY m.cd_contacontabil;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Demonstração das variações patrimoniais do exercício até o mês: as variações diminutivas (3) e aumentativas (4)
-- antes do encerramento, e o resultado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelVariacoesPatrimoniais$$
CREATE PROCEDURE pd_Contabilidade_RelVariacoesPatrimoniais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 1);
  SELECT IF(LEFT(m.cd_contacontabil, 1) = '4', 'Variações Patrimoniais Aumentativas', 'Variações Patrimoniais Diminutivas') AS ds_grupo,
         m.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil,
         ABS(m.vl_anterior + m.vl_debito - m.vl_credito) AS vl_variacao,
         (SELECT SUM(-(t.vl_anterior + t.vl_debito - t.vl_credito)) FROM ctb2_movimento t WHERE LEFT(t.cd_contacontabil, 1) IN ('3', '4')) AS vl_resultado
    FROM ctb2_movimento m
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = m.cd_contacontabil
   WHERE LEFT(m.cd_contacontabil, 1) IN ('3', '4') AND (m.vl_anterior + m.vl_debito - m.vl_credito) <> 0
   ORDER BY LEFT(m.cd_contacontabil, 1) DESC, m.cd_contacontabil;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Execução da receita até o mês por elemento: a previsão do orçamento, o arrecadado no mês e até o mês (itens de
-- receita dos movimentos bancários, sem a abertura) e o que falta arrecadar. É também o balanço orçamentário da
-- receita (relanexoXIIBalancoOrcamentario, RREO anexo I: fl_balanco).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelExecucaoReceita$$
CREATE PROCEDURE pd_Contabilidade_RelExecucaoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_balanco TINYINT(1))
BEGIN
  SELECT x.cd_itemreceita AS cd_itemReceita, i.nm_itemreceita AS nm_itemReceita, SUM(x.previsto) AS vl_previsto,
         SUM(x.mes) AS vl_arrecadadoMes, SUM(x.acumulado) AS vl_arrecadado, SUM(x.previsto) - SUM(x.acumulado) AS vl_aArrecadar
    FROM (SELECT r.cd_itemreceita, r.vl_previsto AS previsto, 0 AS mes, 0 AS acumulado FROM Receita_orcamentaria r
           WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
          UNION ALL
          SELECT im.cd_itemreceita, 0, IF(b.dt_anomes = dt_anoMes, im.vl_movimentacao, 0), im.vl_movimentacao
            FROM Item_movimentacao_bancaria im
            JOIN Movimentacao_bancaria b ON b.nu_cnpj = im.nu_cnpj AND b.dt_ano = im.dt_ano AND b.sq_movimentacao = im.sq_movimentacao
           WHERE im.nu_cnpj = nu_cnpj AND im.dt_ano = dt_ano AND IFNULL(im.cd_itemreceita, '') <> '' AND b.tp_operacao <> '4' AND b.dt_anomes <= dt_anoMes) x
    LEFT JOIN Item_receita i ON i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemreceita = x.cd_itemreceita
   GROUP BY x.cd_itemreceita, i.nm_itemreceita
   ORDER BY x.cd_itemreceita;
END$$

-- Receita corrente líquida dos doze meses até o mês: o arrecadado em cada mês nas receitas correntes (categoria 1)
-- menos as deduções (categoria 9).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelReceitaCorrenteLiquida$$
CREATE PROCEDURE pd_Contabilidade_RelReceitaCorrenteLiquida(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT b.dt_anomes AS dt_anoMes,
         SUM(IF(LEFT(im.cd_itemreceita, 1) = '1', im.vl_movimentacao, 0)) AS vl_receitaCorrente,
         SUM(IF(LEFT(im.cd_itemreceita, 1) = '9', im.vl_movimentacao, 0)) AS vl_deducoes,
         SUM(IF(LEFT(im.cd_itemreceita, 1) = '1', im.vl_movimentacao, 0)) - SUM(IF(LEFT(im.cd_itemreceita, 1) = '9', im.vl_movimentacao, 0)) AS vl_rcl
    FROM Item_movimentacao_bancaria im
    JOIN Movimentacao_bancaria b ON b.nu_cnpj = im.nu_cnpj AND b.dt_ano = im.dt_ano AND b.sq_movimentacao = im.sq_movimentacao
   WHERE im.nu_cnpj = nu_cnpj AND b.tp_operacao <> '4' AND IFNULL(im.cd_itemreceita, '') <> ''
     AND b.dt_anomes <= dt_anoMes AND b.dt_anomes > DATE_FORMAT(STR_TO_DATE(CONCAT(dt_anoMes, '01'), '%Y%m%d') - INTERVAL 12 MONTH, '%Y%m')
   GROUP BY b.dt_anomes
   ORDER BY b.dt_anomes;
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Cadastros da contabilidade: base legal (frmCadBaseLegal), responsável contábil (frmCadRespContabil: Contador),
-- conversão do plano de contas entre exercícios (frmConversaoContaContabil) e unidade gestora (frmCadUnidGestora)
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pi_Base_legal$$
CREATE PROCEDURE pi_Base_legal(IN cd_baselegal VARCHAR(60), IN nm_baselegal VARCHAR(255), IN dt_desativacao DATETIME, IN tp_modalidade VARCHAR(255), IN ds_baselegal TEXT)
BEGIN
  INSERT INTO Base_legal (cd_baselegal, nm_baselegal, dt_desativacao, tp_modalidade, ds_baselegal)
  VALUES (cd_baselegal, nm_baselegal, dt_desativacao, tp_modalidade, ds_baselegal);
END$$

DROP PROCEDURE IF EXISTS pa_Base_legal$$
CREATE PROCEDURE pa_Base_legal(IN cd_baselegal VARCHAR(60), IN nm_baselegal VARCHAR(255), IN dt_desativacao DATETIME, IN tp_modalidade VARCHAR(255), IN ds_baselegal TEXT)
BEGIN
  UPDATE Base_legal t SET t.nm_baselegal = nm_baselegal, t.dt_desativacao = dt_desativacao, t.tp_modalidade = tp_modalidade, t.ds_baselegal = ds_baselegal
   WHERE t.cd_baselegal = cd_baselegal;
END$$

DROP PROCEDURE IF EXISTS pe_Base_legal$$
CREATE PROCEDURE pe_Base_legal(IN cd_baselegal VARCHAR(255))
BEGIN
  IF cd_baselegal IS NOT NULL THEN
    DELETE t FROM Base_legal t
     WHERE (cd_baselegal IS NULL OR t.cd_baselegal = cd_baselegal);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Base_legal$$
CREATE PROCEDURE pc_Base_legal(IN busca VARCHAR(255), IN cd_baselegal VARCHAR(255), IN nm_baselegal VARCHAR(255), IN dt_desativacao VARCHAR(255), IN tp_modalidade VARCHAR(255), IN ds_baselegal VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Base_legal t
   WHERE (cd_baselegal IS NULL OR t.cd_baselegal = cd_baselegal)
     AND (nm_baselegal IS NULL OR t.nm_baselegal = nm_baselegal)
     AND (tp_modalidade IS NULL OR t.tp_modalidade = tp_modalidade)
     AND (ds_baselegal IS NULL OR t.ds_baselegal = ds_baselegal)
     AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_baselegal, t.nm_baselegal) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.cd_baselegal;
END$$

DROP FUNCTION IF EXISTS pc_Base_legal_Existe$$
CREATE FUNCTION pc_Base_legal_Existe(cd_baselegal VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Base_legal t WHERE t.cd_baselegal = cd_baselegal);
END$$

DROP PROCEDURE IF EXISTS pi_Contador$$
CREATE PROCEDURE pi_Contador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpfresponsavel VARCHAR(20), IN dt_iniciogestao DATETIME, IN dt_fimgestao DATETIME, IN nm_responsavel VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255), IN im_assinatura LONGBLOB, IN fl_tipo VARCHAR(255))
BEGIN
  INSERT INTO Contador (nu_cnpj, dt_ano, nu_cnpjcpffornecredor, nu_cpfresponsavel, dt_iniciogestao, dt_fimgestao, nm_responsavel, nu_crc, uf_crc, im_assinatura, fl_tipo)
  VALUES (nu_cnpj, dt_ano, nu_cnpjcpffornecredor, nu_cpfresponsavel, dt_iniciogestao, dt_fimgestao, nm_responsavel, nu_crc, uf_crc, im_assinatura, fl_tipo);
END$$

DROP PROCEDURE IF EXISTS pa_Contador$$
CREATE PROCEDURE pa_Contador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20), IN nu_cpfresponsavel VARCHAR(20), IN dt_iniciogestao DATETIME, IN dt_fimgestao DATETIME, IN nm_responsavel VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255), IN im_assinatura LONGBLOB, IN fl_tipo VARCHAR(255))
BEGIN
  UPDATE Contador t SET t.dt_fimgestao = dt_fimgestao, t.nm_responsavel = nm_responsavel, t.nu_crc = nu_crc, t.uf_crc = uf_crc, t.im_assinatura = im_assinatura, t.fl_tipo = fl_tipo
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.nu_cpfresponsavel = nu_cpfresponsavel AND t.dt_iniciogestao = dt_iniciogestao;
END$$

DROP PROCEDURE IF EXISTS pe_Contador$$
CREATE PROCEDURE pe_Contador(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN nu_cpfresponsavel VARCHAR(255), IN dt_iniciogestao VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR nu_cpfresponsavel IS NOT NULL OR dt_iniciogestao IS NOT NULL THEN
    DELETE t FROM Contador t
     WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
       AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
       AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
       AND (nu_cpfresponsavel IS NULL OR t.nu_cpfresponsavel = nu_cpfresponsavel)
       AND (dt_iniciogestao IS NULL OR t.dt_iniciogestao = ix_data(dt_iniciogestao));
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Contador$$
CREATE PROCEDURE pc_Contador(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN nu_cpfresponsavel VARCHAR(255), IN dt_iniciogestao VARCHAR(255), IN dt_fimgestao VARCHAR(255), IN nm_responsavel VARCHAR(255), IN nu_crc VARCHAR(255), IN uf_crc VARCHAR(255), IN fl_tipo VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Contador t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
     AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
     AND (nu_cpfresponsavel IS NULL OR t.nu_cpfresponsavel = nu_cpfresponsavel)
     AND (dt_iniciogestao IS NULL OR t.dt_iniciogestao = ix_data(dt_iniciogestao))
     AND (dt_fimgestao IS NULL OR t.dt_fimgestao = ix_data(dt_fimgestao))
     AND (nm_responsavel IS NULL OR t.nm_responsavel = nm_responsavel)
     AND (nu_crc IS NULL OR t.nu_crc = nu_crc)
     AND (uf_crc IS NULL OR t.uf_crc = uf_crc)
     AND (fl_tipo IS NULL OR t.fl_tipo = fl_tipo)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpfresponsavel, t.nm_responsavel, t.nu_crc) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_ano, t.nu_cnpjcpffornecredor, t.nu_cpfresponsavel, t.dt_iniciogestao;
END$$

DROP FUNCTION IF EXISTS pc_Contador_Existe$$
CREATE FUNCTION pc_Contador_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), nu_cnpjcpffornecredor VARCHAR(20), nu_cpfresponsavel VARCHAR(20), dt_iniciogestao DATETIME) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Contador t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND t.nu_cpfresponsavel = nu_cpfresponsavel AND t.dt_iniciogestao = dt_iniciogestao);
END$$

DROP PROCEDURE IF EXISTS pi_Conversao_conta_contabil$$
CREATE PROCEDURE pi_Conversao_conta_contabil(IN nu_cnpj VARCHAR(20), IN dt_anoanterior VARCHAR(20), IN cd_contaanoanterior VARCHAR(60), IN dt_anoatual VARCHAR(20), IN cd_contaanoatual VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Conversao_conta_contabil (nu_cnpj, dt_anoanterior, cd_contaanoanterior, dt_anoatual, cd_contaanoatual, dt_desativacao)
  VALUES (nu_cnpj, dt_anoanterior, cd_contaanoanterior, dt_anoatual, cd_contaanoatual, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Conversao_conta_contabil$$
CREATE PROCEDURE pa_Conversao_conta_contabil(IN nu_cnpj VARCHAR(20), IN dt_anoanterior VARCHAR(20), IN cd_contaanoanterior VARCHAR(60), IN dt_anoatual VARCHAR(20), IN cd_contaanoatual VARCHAR(60), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Conversao_conta_contabil t SET t.dt_desativacao = dt_desativacao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoanterior = dt_anoanterior AND t.cd_contaanoanterior = cd_contaanoanterior AND t.dt_anoatual = dt_anoatual AND t.cd_contaanoatual = cd_contaanoatual;
END$$

DROP PROCEDURE IF EXISTS pe_Conversao_conta_contabil$$
CREATE PROCEDURE pe_Conversao_conta_contabil(IN nu_cnpj VARCHAR(255), IN dt_anoanterior VARCHAR(255), IN cd_contaanoanterior VARCHAR(255), IN dt_anoatual VARCHAR(255), IN cd_contaanoatual VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_anoanterior IS NOT NULL OR cd_contaanoanterior IS NOT NULL OR dt_anoatual IS NOT NULL OR cd_contaanoatual IS NOT NULL THEN
    DELETE t FROM Conversao_conta_contabil t
     WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
       AND (dt_anoanterior IS NULL OR t.dt_anoanterior = dt_anoanterior)
       AND (cd_contaanoanterior IS NULL OR t.cd_contaanoanterior = cd_contaanoanterior)
       AND (dt_anoatual IS NULL OR t.dt_anoatual = dt_anoatual)
       AND (cd_contaanoatual IS NULL OR t.cd_contaanoatual = cd_contaanoatual);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Conversao_conta_contabil$$
CREATE PROCEDURE pc_Conversao_conta_contabil(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_anoanterior VARCHAR(255), IN cd_contaanoanterior VARCHAR(255), IN dt_anoatual VARCHAR(255), IN cd_contaanoatual VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT t.*
    FROM Conversao_conta_contabil t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
     AND (dt_anoanterior IS NULL OR t.dt_anoanterior = dt_anoanterior)
     AND (cd_contaanoanterior IS NULL OR t.cd_contaanoanterior = cd_contaanoanterior)
     AND (dt_anoatual IS NULL OR t.dt_anoatual = dt_anoatual)
     AND (cd_contaanoatual IS NULL OR t.cd_contaanoatual = cd_contaanoatual)
     AND (dt_desativacao IS NULL OR t.dt_desativacao IS NULL OR t.dt_desativacao > ix_data(dt_desativacao))
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_contaanoanterior, t.cd_contaanoatual) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.nu_cnpj, t.dt_anoanterior, t.cd_contaanoanterior, t.dt_anoatual, t.cd_contaanoatual;
END$$

DROP FUNCTION IF EXISTS pc_Conversao_conta_contabil_Existe$$
CREATE FUNCTION pc_Conversao_conta_contabil_Existe(nu_cnpj VARCHAR(20), dt_anoanterior VARCHAR(20), cd_contaanoanterior VARCHAR(60), dt_anoatual VARCHAR(20), cd_contaanoatual VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Conversao_conta_contabil t WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoanterior = dt_anoanterior AND t.cd_contaanoanterior = cd_contaanoanterior AND t.dt_anoatual = dt_anoatual AND t.cd_contaanoatual = cd_contaanoatual);
END$$

DELIMITER ;

DELIMITER $$

-- Unidade gestora (frmCadUnidGestora: UnidGestora.InserirCompleto/Atualizar/ExcluirCompleto).
DROP PROCEDURE IF EXISTS pa_Unid_gestora$$
CREATE PROCEDURE pa_Unid_gestora(IN nu_cnpj VARCHAR(20), IN nm_unidgestora VARCHAR(255), IN im_logomarca LONGBLOB, IN tp_unidgestora VARCHAR(60),
  IN tp_subtipo VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_municipio VARCHAR(20), IN ds_endereco VARCHAR(255), IN nu_endereco VARCHAR(20),
  IN ds_complemento VARCHAR(255), IN nm_bairro VARCHAR(255), IN nu_telefone VARCHAR(60), IN nu_fax VARCHAR(60), IN ds_email VARCHAR(255),
  IN ds_homepage VARCHAR(255), IN nu_cep VARCHAR(20), IN tp_esfera VARCHAR(20), IN cd_unidadetc VARCHAR(60), IN nu_cnpjsuperior VARCHAR(20),
  IN fl_previdencia TINYINT(1), IN sg_unidgestora VARCHAR(60), IN cd_cnae VARCHAR(60), IN tp_consolidacao INT, IN cd_cnes VARCHAR(60))
BEGIN
  UPDATE Unid_gestora t SET t.nm_unidgestora = nm_unidgestora, t.im_logomarca = IFNULL(im_logomarca, t.im_logomarca), t.tp_unidgestora = tp_unidgestora,
         t.tp_subtipo = tp_subtipo, t.sg_uf = sg_uf, t.cd_municipio = cd_municipio, t.ds_endereco = ds_endereco, t.nu_endereco = nu_endereco,
         t.ds_complemento = ds_complemento, t.nm_bairro = nm_bairro, t.nu_telefone = nu_telefone, t.nu_fax = nu_fax, t.ds_email = ds_email,
         t.ds_homepage = ds_homepage, t.nu_cep = nu_cep, t.tp_esfera = tp_esfera, t.cd_unidadetc = cd_unidadetc, t.nu_cnpjsuperior = NULLIF(nu_cnpjsuperior, ''),
         t.fl_previdencia = fl_previdencia, t.sg_unidgestora = sg_unidgestora, t.cd_cnae = cd_cnae, t.tp_consolidacao = tp_consolidacao, t.cd_cnes = cd_cnes
   WHERE t.nu_cnpj = nu_cnpj;
END$$

DROP FUNCTION IF EXISTS pc_Unid_gestora_Existe$$
CREATE FUNCTION pc_Unid_gestora_Existe(nu_cnpj VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Unid_gestora t WHERE t.nu_cnpj = nu_cnpj);
END$$

-- Inclui a unidade gestora com os parâmetros do exercício (a contabilidade aberta em janeiro, a competência no mês
-- corrente), para que possa ser escolhida na entrada do sistema.
DROP PROCEDURE IF EXISTS pd_InsUnid_gestora$$
CREATE PROCEDURE pd_InsUnid_gestora(IN nu_cnpj VARCHAR(20), IN nm_unidgestora VARCHAR(255), IN sg_unidgestora VARCHAR(60), IN im_logomarca LONGBLOB,
  IN tp_unidgestora VARCHAR(60), IN tp_subtipo VARCHAR(20), IN ds_endereco VARCHAR(255), IN ds_complemento VARCHAR(255), IN nu_endereco VARCHAR(20),
  IN nm_bairro VARCHAR(255), IN cd_municipio VARCHAR(20), IN nu_telefone VARCHAR(60), IN nu_fax VARCHAR(60), IN ds_email VARCHAR(255),
  IN ds_homePage VARCHAR(255), IN nu_cep VARCHAR(20), IN sg_uf VARCHAR(20), IN tp_esfera VARCHAR(20), IN cd_unidadetc VARCHAR(60),
  IN nu_cnpjSuperior VARCHAR(20), IN fl_previdencia VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_cnae VARCHAR(60))
BEGIN
  INSERT INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_unidgestora, im_logomarca, tp_unidgestora, tp_subtipo, ds_endereco, ds_complemento, nu_endereco,
    nm_bairro, cd_municipio, nu_telefone, nu_fax, ds_email, ds_homepage, nu_cep, sg_uf, tp_esfera, cd_unidadetc, nu_cnpjsuperior, fl_previdencia, cd_cnae)
  VALUES (nu_cnpj, nm_unidgestora, sg_unidgestora, im_logomarca, tp_unidgestora, tp_subtipo, ds_endereco, ds_complemento, nu_endereco,
    nm_bairro, cd_municipio, nu_telefone, nu_fax, ds_email, ds_homePage, nu_cep, sg_uf, tp_esfera, cd_unidadetc, NULLIF(nu_cnpjSuperior, ''),
    IF(fl_previdencia IN ('1', 'True', 'true'), 1, 0), cd_cnae);
  INSERT INTO Parametros (nu_cnpj, dt_ano, dt_mesreferencia, dt_mescompetencia, fl_anoencerrado)
  SELECT nu_cnpj, dt_ano, '01', LPAD(MONTH(CURDATE()), 2, '0'), 0 FROM DUAL
   WHERE NOT EXISTS (SELECT 1 FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano);
END$$

-- Exclui a unidade gestora e os seus parâmetros.
DROP PROCEDURE IF EXISTS pd_ExcUnid_gestora$$
CREATE PROCEDURE pd_ExcUnid_gestora(IN nu_cnpj VARCHAR(20))
BEGIN
  DELETE p FROM Parametros p WHERE p.nu_cnpj = nu_cnpj;
  DELETE t FROM Unid_gestora t WHERE t.nu_cnpj = nu_cnpj;
END$$

-- O elemento de receita da unidade gestora vale também para os fundos dela (ItemReceita.ReplicarItemReceitaParaFundos).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ReplicarItemReceitaParaFundos$$
CREATE PROCEDURE pd_Contabilidade_ReplicarItemReceitaParaFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  CALL pd_Contabilidade_ReplicarEventoContabilParaFundos(nu_cnpj, dt_ano, cd_itemReceita);
END$$

DELIMITER ;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Relatórios contábeis de frmRelatorioContabil (balancete contábil, razão, livro razão e por centro de custo, livro
-- caixa, termo de conferência de caixa, balancete financeiro, demonstrativos do resultado e do fluxo de caixa) e o
-- resumo dos informes mensais (frmEncerramentoMes)
-- ---------------------------------------------------------------------------------------------------------------

-- Balancete contábil espelho: o balancete de verificação somado nas contas de até cinco dígitos.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelBalanceteContabilSintetico$$
CREATE PROCEDURE pd_Contabilidade_RelBalanceteContabilSintetico(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL pd_Contabilidade_RelBalanceteVerificacao(nu_cnpj, dt_ano, dt_anoMes, 1);
END$$

-- Razão do mês: os lançamentos de cada conta (débito e crédito) com o saldo anterior da conta; fl_sintetico: só o
-- total de cada conta.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRazao$$
CREATE PROCEDURE pd_Contabilidade_RelRazao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_sintetico TINYINT(1))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 0);
  SELECT x.cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, s.vl_anterior AS vl_saldoAnterior,
         x.dt_movimentacao, x.nu_documento, x.ds_movimentacao, x.vl_debito, x.vl_credito
    FROM (SELECT m.cd_contacontabildebitada AS cd_contaContabil, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nu_documento,
                 m.ds_movimentacao, m.vl_movimentacao AS vl_debito, 0 AS vl_credito, m.dt_movimentacao AS dt_ordem, m.sq_movimentacao
            FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0
          UNION ALL
          SELECT m.cd_contacontabilcreditada, DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y'), m.nu_documento, m.ds_movimentacao, 0, m.vl_movimentacao,
                 m.dt_movimentacao, m.sq_movimentacao
            FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0) x
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = x.cd_contaContabil
    LEFT JOIN ctb2_movimento s ON s.cd_contacontabil = x.cd_contaContabil
   WHERE IFNULL(fl_sintetico, 0) = 0
  UNION ALL
  SELECT s.cd_contacontabil, c.nm_contacontabil, s.vl_anterior, NULL, NULL, 'Movimento do mês', s.vl_debito, s.vl_credito
    FROM ctb2_movimento s
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = s.cd_contacontabil
   WHERE IFNULL(fl_sintetico, 0) = 1 AND (s.vl_debito <> 0 OR s.vl_credito <> 0)
   ORDER BY 1, 4;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Livro razão por centro de custo: os lançamentos do mês de cada centro de custo.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelLivroRazaoCentroCusto$$
CREATE PROCEDURE pd_Contabilidade_RelLivroRazaoCentroCusto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT m.cd_centrocusto AS cd_centroCusto, IFNULL(cc.nm_centrocusto, 'Sem centro de custo') AS nm_centroCusto,
         DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nu_documento, m.cd_contacontabildebitada AS cd_contaDebitada,
         m.cd_contacontabilcreditada AS cd_contaCreditada, m.vl_movimentacao, m.ds_movimentacao
    FROM Movimentacao_contabil m
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = m.nu_cnpj AND cc.cd_centrocusto = m.cd_centrocusto
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0
   ORDER BY m.cd_centrocusto, m.dt_movimentacao, m.sq_movimentacao;
END$$

-- Livro caixa do mês: as entradas e saídas das disponibilidades (1.1.1.1) com a conta de contrapartida.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelLivroCaixa$$
CREATE PROCEDURE pd_Contabilidade_RelLivroCaixa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nu_documento, m.ds_movimentacao,
         IF(m.cd_contacontabildebitada LIKE '1111%', m.cd_contacontabildebitada, m.cd_contacontabilcreditada) AS cd_contaCaixa,
         IF(m.cd_contacontabildebitada LIKE '1111%', m.cd_contacontabilcreditada, m.cd_contacontabildebitada) AS cd_contrapartida,
         IF(m.cd_contacontabildebitada LIKE '1111%', m.vl_movimentacao, 0) AS vl_entrada,
         IF(m.cd_contacontabilcreditada LIKE '1111%', m.vl_movimentacao, 0) AS vl_saida
    FROM Movimentacao_contabil m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0
     AND (m.cd_contacontabildebitada LIKE '1111%' OR m.cd_contacontabilcreditada LIKE '1111%')
     AND NOT (m.cd_contacontabildebitada LIKE '1111%' AND m.cd_contacontabilcreditada LIKE '1111%')
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

-- Termo de conferência de caixa: o saldo de cada conta de disponibilidade (1.1.1.1) no fim do mês.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelTermoConferenciaCaixa$$
CREATE PROCEDURE pd_Contabilidade_RelTermoConferenciaCaixa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, dt_anoMes, 0);
  SELECT s.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil, c.cd_banco, c.cd_agencia, c.nu_contacorrente AS nu_contaCorrente,
         s.vl_anterior + s.vl_debito - s.vl_credito AS vl_saldo
    FROM ctb2_movimento s
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = s.cd_contacontabil
   WHERE s.cd_contacontabil LIKE '1111%'
   ORDER BY s.cd_contacontabil;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- Balancete financeiro do mês: os ingressos e os dispêndios das disponibilidades (1.1.1.1) somados pela conta de
-- contrapartida.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelBalanceteFinanceiro$$
CREATE PROCEDURE pd_Contabilidade_RelBalanceteFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT IF(m.cd_contacontabildebitada LIKE '1111%', 'Ingressos', 'Dispêndios') AS ds_grupo,
         IF(m.cd_contacontabildebitada LIKE '1111%', m.cd_contacontabilcreditada, m.cd_contacontabildebitada) AS cd_contaContabil,
         c.nm_contacontabil AS nm_contaContabil, SUM(m.vl_movimentacao) AS vl_movimento
    FROM Movimentacao_contabil m
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano
         AND c.cd_contacontabil = IF(m.cd_contacontabildebitada LIKE '1111%', m.cd_contacontabilcreditada, m.cd_contacontabildebitada)
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0
     AND (m.cd_contacontabildebitada LIKE '1111%' OR m.cd_contacontabilcreditada LIKE '1111%')
     AND NOT (m.cd_contacontabildebitada LIKE '1111%' AND m.cd_contacontabilcreditada LIKE '1111%')
   GROUP BY 1, 2, 3
   ORDER BY 1 DESC, 2;
END$$

-- Demonstração do resultado do exercício: as variações patrimoniais do ano inteiro, antes do encerramento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDemonstrativoResultado$$
CREATE PROCEDURE pd_Contabilidade_RelDemonstrativoResultado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL pd_Contabilidade_RelVariacoesPatrimoniais(nu_cnpj, dt_ano, CONCAT(dt_ano, '12'));
END$$

-- Demonstração dos fluxos de caixa do exercício: os ingressos e desembolsos das disponibilidades (1.1.1.1) somados
-- pela classe da contrapartida, com o saldo inicial (abertura) e o final.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDemonstrativoFluxoCaixa$$
CREATE PROCEDURE pd_Contabilidade_RelDemonstrativoFluxoCaixa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL ix_MovimentoContas(nu_cnpj, dt_ano, CONCAT(dt_ano, '12'), 1);
  SELECT IF(m.cd_contacontabildebitada LIKE '1111%', 'Ingressos', 'Desembolsos') AS ds_fluxo,
         CASE LEFT(IF(m.cd_contacontabildebitada LIKE '1111%', m.cd_contacontabilcreditada, m.cd_contacontabildebitada), 1)
              WHEN '4' THEN 'Variações aumentativas' WHEN '3' THEN 'Variações diminutivas' WHEN '2' THEN 'Passivo'
              WHEN '1' THEN 'Ativo' ELSE 'Outros' END AS ds_origem,
         SUM(m.vl_movimentacao) AS vl_fluxo,
         (SELECT SUM(t.vl_anterior) FROM ctb2_movimento t WHERE t.cd_contacontabil LIKE '1111%') AS vl_saldoInicial,
         (SELECT SUM(t.vl_anterior + t.vl_debito - t.vl_credito) FROM ctb2_movimento t WHERE t.cd_contacontabil LIKE '1111%') AS vl_saldoFinal
    FROM Movimentacao_contabil m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND IFNULL(m.fl_cancelamento, 0) = 0
     AND (m.cd_contacontabildebitada LIKE '1111%' OR m.cd_contacontabilcreditada LIKE '1111%')
     AND NOT (m.cd_contacontabildebitada LIKE '1111%' AND m.cd_contacontabilcreditada LIKE '1111%')
   GROUP BY 1, 2
   ORDER BY 1 DESC, 2;
  DROP TEMPORARY TABLE IF EXISTS ctb2_movimento;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- DIRF da contabilidade (frmExportacao, DIRF: ExportacaoDIRF do módulo 2 grava DIRF-aaaa.txt com pd_DIRF_Exportar)
-- ---------------------------------------------------------------------------------------------------------------

-- DIRF do ano-calendário (leiaute de registros separados por '|', como a do RH): o declarante (frmCadDirf ou a unidade
-- gestora) e o responsável; depois, por código de receita (0588 pessoas físicas, 1708 pessoas jurídicas), cada
-- credor pago no ano com imposto de renda retido: os rendimentos pagos (RTRT) e o IRRF (RTIRF) de cada mês. A
-- retenção de imposto de renda é a da conta de retenção ligada à receita do IR (1113...) ou assim chamada.
DROP PROCEDURE IF EXISTS pd_DIRF_Exportar$$
CREATE PROCEDURE pd_DIRF_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(10))
BEGIN
  DECLARE v_resp VARCHAR(30);
  DECLARE v_nat VARCHAR(10);
  SELECT d.nu_cpfresponsavel, d.tp_natureza INTO v_resp, v_nat FROM Dirf d WHERE d.nu_cnpj = nu_cnpj AND d.dt_anocalendario = dt_ano LIMIT 1;
  DROP TEMPORARY TABLE IF EXISTS ctb_dirf_pag;
  CREATE TEMPORARY TABLE ctb_dirf_pag AS
    SELECT n.nu_cnpjcpffornecredor AS nu_doc, CAST(RIGHT(n.dt_anomes, 2) AS UNSIGNED) AS n,
           (SELECT IFNULL(SUM(p.vl_pagoliq), 0) FROM Item_pagamento_liquidacao p
             WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag) AS vl_rend,
           (SELECT IFNULL(SUM(r.vl_retencao), 0) FROM Retencao_pagamento r
              JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
             WHERE r.nu_cnpj = n.nu_cnpj AND r.dt_ano = n.dt_ano AND r.sq_notapag = n.sq_notapag
               AND (IFNULL(c.cd_itemreceita, '') LIKE '1113%' OR UPPER(c.nm_contacontabil) LIKE '%IRRF%'
                    OR UPPER(c.nm_contacontabil) LIKE '%IMPOSTO DE RENDA%' OR UPPER(c.nm_contacontabil) LIKE '%IMPOSTO SOBRE A RENDA%')) AS vl_irrf
      FROM Nota_pagamento n
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND LEFT(IFNULL(n.dt_anomes, ''), 4) = dt_ano AND IFNULL(n.nu_cnpjcpffornecredor, '') <> '';
  DROP TEMPORARY TABLE IF EXISTS ctb_dirf;
  CREATE TEMPORARY TABLE ctb_dirf AS
    SELECT REGEXP_REPLACE(d.nu_doc, '[^0-9]', '') AS nu_doc, fn_ExpPessoa(d.nu_doc) AS tp_pessoa,
           IFNULL((SELECT MIN(f.nm_fornecredor) FROM Fornecedor_credor f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = d.nu_doc), '') AS nm_credor,
           k.n, IFNULL(SUM(IF(d.n = k.n, d.vl_rend, 0)), 0) AS vl_rend, IFNULL(SUM(IF(d.n = k.n, d.vl_irrf, 0)), 0) AS vl_irrf
      FROM ctb_dirf_pag d
      JOIN (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
            UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) k
     WHERE d.nu_doc IN (SELECT t.nu_doc FROM ctb_dirf_pag t GROUP BY t.nu_doc HAVING SUM(t.vl_irrf) > 0)
     GROUP BY d.nu_doc, k.n;
  SELECT x.registro FROM (
    SELECT 1 AS ordem, '' AS chave, 0 AS sub, CONCAT('Dirf|', dt_ano + 1, '|', dt_ano, '|N||T17BS45|') AS registro
    UNION ALL
    SELECT 2, '', 0, CONCAT('RESPO|', rh_N(IFNULL(v_resp, ''), 11), '|', rh_Ascii(IFNULL((SELECT MIN(o.nm_funcionario) FROM Funcionario o
      WHERE o.nu_cnpj = nu_cnpj AND o.nu_cpffunc = v_resp), u.nm_unidgestora)), '|', LEFT(rh_N(u.nu_telefone, 10), 2), '|',
      SUBSTRING(rh_N(u.nu_telefone, 10), 3), '||||', LOWER(IFNULL(u.ds_email, '')), '|')
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 3, '', 0, CONCAT('DECPJ|', rh_N(u.nu_cnpj, 14), '|', UPPER(rh_Ascii(u.nm_unidgestora)), '|', IFNULL(NULLIF(v_nat, ''), '2'), '|',
      rh_N(IFNULL(v_resp, ''), 11), '|N|N|N|N|N|N|N||N|')
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
    UNION ALL
    SELECT 4, '', 0, 'IDREC|0588|' FROM DUAL WHERE EXISTS (SELECT 1 FROM ctb_dirf d WHERE d.tp_pessoa = 'F')
    UNION ALL
    SELECT 5, d.nu_doc, 1, CONCAT('BPFDEC|', d.nu_doc, '|', UPPER(rh_Ascii(MIN(d.nm_credor))), '||N|N|')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'F' GROUP BY d.nu_doc
    UNION ALL
    SELECT 5, d.nu_doc, 2, CONCAT('RTRT|', GROUP_CONCAT(IF(d.vl_rend > 0, CAST(ROUND(d.vl_rend * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'F' GROUP BY d.nu_doc
    UNION ALL
    SELECT 5, d.nu_doc, 3, CONCAT('RTIRF|', GROUP_CONCAT(IF(d.vl_irrf > 0, CAST(ROUND(d.vl_irrf * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'F' GROUP BY d.nu_doc
    UNION ALL
    SELECT 6, '', 0, 'IDREC|1708|' FROM DUAL WHERE EXISTS (SELECT 1 FROM ctb_dirf d WHERE d.tp_pessoa = 'J')
    UNION ALL
    SELECT 7, d.nu_doc, 1, CONCAT('BPJDEC|', d.nu_doc, '|', UPPER(rh_Ascii(MIN(d.nm_credor))), '|')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'J' GROUP BY d.nu_doc
    UNION ALL
    SELECT 7, d.nu_doc, 2, CONCAT('RTRT|', GROUP_CONCAT(IF(d.vl_rend > 0, CAST(ROUND(d.vl_rend * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'J' GROUP BY d.nu_doc
    UNION ALL
    SELECT 7, d.nu_doc, 3, CONCAT('RTIRF|', GROUP_CONCAT(IF(d.vl_irrf > 0, CAST(ROUND(d.vl_irrf * 100) AS CHAR), '') ORDER BY d.n SEPARATOR '|'), '||')
    FROM ctb_dirf d WHERE d.tp_pessoa = 'J' GROUP BY d.nu_doc
    UNION ALL
    SELECT 9, '', 0, 'FIMDirf|'
  ) x
  ORDER BY x.ordem, x.chave, x.sub;
  DROP TEMPORARY TABLE IF EXISTS ctb_dirf;
  DROP TEMPORARY TABLE IF EXISTS ctb_dirf_pag;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Relatórios do controle interno (frmRelatorioControleInterno, botão Relatórios Controle Interno): a despesa do
-- exercício até o mês escolhido (dt_anoMes) pelos empenhos e as suas dotações.
-- ---------------------------------------------------------------------------------------------------------------

-- A despesa até o mês em ctb2_despesa: de cada empenho, a classificação da ação, o elemento e o subelemento, a fonte,
-- o credor e o empenhado, liquidado e pago (ix_empenhoValor, como as telas da despesa); e as dotações iniciais das
-- ações (sq_empenho nulo), para a coluna da dotação.
DROP PROCEDURE IF EXISTS ctb2_Despesa$$
CREATE PROCEDURE ctb2_Despesa(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_anomes VARCHAR(20))
BEGIN
  DECLARE v_anomes VARCHAR(20) DEFAULT IFNULL(NULLIF(p_anomes, ''), CONCAT(p_ano, '14'));
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
  CREATE TEMPORARY TABLE ctb2_despesa AS
    SELECT e.sq_empenho, e.nu_empenho, e.dt_emissao, e.dt_anomes, e.cd_acao, a.cd_orgao, a.cd_unidorcamentaria, a.cd_funcao, a.cd_subfuncao,
           e.cd_itemdespesa, IFNULL(NULLIF(e.cd_itemdespesaexecucao, ''), e.cd_itemdespesa) AS cd_subelemento, e.cd_fonterecurso,
           e.nu_cnpjcpffornecredor, CAST(0 AS DECIMAL(18,2)) AS vl_dotacao,
           ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, v_anomes) AS vl_empenhado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'LIQ', v_anomes) AS vl_liquidado,
           ix_empenhoValor(e.nu_cnpj, e.dt_ano, e.sq_empenho, 'PAG', v_anomes) AS vl_pago
      FROM Empenho e
      LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
     WHERE e.nu_cnpj = p_cnpj AND e.dt_ano = p_ano AND e.dt_anomes <= v_anomes
    UNION ALL
    SELECT NULL, NULL, NULL, NULL, d.cd_acao, a.cd_orgao, a.cd_unidorcamentaria, a.cd_funcao, a.cd_subfuncao, d.cd_itemdespesa, d.cd_itemdespesa,
           d.cd_fonterecurso, NULL, IFNULL(d.vl_saldoinicial, 0), 0, 0, 0
      FROM Dotacao d
      LEFT JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
     WHERE d.nu_cnpj = p_cnpj AND d.dt_ano = p_ano;
END$$

-- Grupo de natureza da despesa do elemento (os dois primeiros dígitos).
DROP FUNCTION IF EXISTS ctb2_grupoDespesa$$
CREATE FUNCTION ctb2_grupoDespesa(cd VARCHAR(60)) RETURNS VARCHAR(60) DETERMINISTIC
  RETURN CASE LEFT(IFNULL(cd, ''), 2)
    WHEN '31' THEN 'Pessoal e Encargos Sociais' WHEN '32' THEN 'Juros e Encargos da Dívida'
    WHEN '33' THEN 'Outras Despesas Correntes (Custeio)' WHEN '44' THEN 'Investimentos'
    WHEN '45' THEN 'Inversões Financeiras' WHEN '46' THEN 'Amortização da Dívida' ELSE 'Outras' END$$

-- Despesa de pessoal, custeio e investimento (relDemonstrativoDespesaOrcPorTipo; fl_agruparUnidOrc: por unidade
-- orçamentária; fl_resumo: só os grupos, sem os elementos).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaOrcPorTipo$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaOrcPorTipo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN fl_agruparUnidOrc TINYINT(1), IN fl_resumo TINYINT(1))
BEGIN
  CALL ctb2_Despesa(nu_cnpj, dt_ano, dt_anoMes);
  SELECT IF(IFNULL(fl_agruparUnidOrc, 0) = 1, d.cd_unidorcamentaria, '') AS cd_unidorcamentaria,
         IF(IFNULL(fl_agruparUnidOrc, 0) = 1, IFNULL(MIN(u.nm_unidorcamentaria), ''), '') AS nm_unidorcamentaria,
         ctb2_grupoDespesa(d.cd_itemdespesa) AS nm_tipo,
         IF(IFNULL(fl_resumo, 0) = 1, '', LEFT(d.cd_itemdespesa, 6)) AS cd_elemento,
         IF(IFNULL(fl_resumo, 0) = 1, '', IFNULL(MIN(i.nm_itemdespesa), '')) AS nm_elemento,
         SUM(d.vl_dotacao) AS vl_dotacao, SUM(d.vl_empenhado) AS vl_empenhado, SUM(d.vl_liquidado) AS vl_liquidado, SUM(d.vl_pago) AS vl_pago
    FROM ctb2_despesa d
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = d.cd_unidorcamentaria
    LEFT JOIN Item_despesa i ON i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
   GROUP BY 1, 3, 4
  HAVING SUM(d.vl_dotacao) <> 0 OR SUM(d.vl_empenhado) <> 0
   ORDER BY 1, LEFT(MIN(d.cd_itemdespesa), 2), 4;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Despesa por subelemento (relDemonstrativoDespSubElemento; fl_resumo: o total de cada subelemento, sem os empenhos).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaSubElemento$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaSubElemento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN fl_resumo TINYINT(1))
BEGIN
  CALL ctb2_Despesa(nu_cnpj, dt_ano, dt_anoMes);
  SELECT d.cd_subelemento, IFNULL(MIN(i.nm_itemdespesa), '') AS nm_subelemento,
         IF(IFNULL(fl_resumo, 0) = 1, '', d.nu_empenho) AS nu_empenho,
         IF(IFNULL(fl_resumo, 0) = 1, '', IFNULL(MIN(f.nm_fornecredor), MIN(d.nu_cnpjcpffornecredor))) AS nm_fornecredor,
         SUM(d.vl_empenhado) AS vl_empenhado, SUM(d.vl_liquidado) AS vl_liquidado, SUM(d.vl_pago) AS vl_pago
    FROM ctb2_despesa d
    LEFT JOIN Item_despesa i ON i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_itemdespesa = d.cd_subelemento
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = d.nu_cnpjcpffornecredor
   WHERE d.sq_empenho IS NOT NULL
   GROUP BY d.cd_subelemento, 3
   ORDER BY d.cd_subelemento, 3;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Despesa orçamentária por categoria econômica (relDemonstrativoDespCategoriaAnalitico: a categoria, o grupo e o
-- elemento; ...Resumo: a categoria e o grupo).
DROP PROCEDURE IF EXISTS ctb2_DespesaCategoria$$
CREATE PROCEDURE ctb2_DespesaCategoria(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_anomes VARCHAR(20), IN p_analitico TINYINT(1))
BEGIN
  CALL ctb2_Despesa(p_cnpj, p_ano, p_anomes);
  SELECT IF(LEFT(d.cd_itemdespesa, 1) = '4', 'Despesas de Capital', 'Despesas Correntes') AS nm_categoria,
         ctb2_grupoDespesa(d.cd_itemdespesa) AS nm_grupo,
         IF(p_analitico = 1, LEFT(d.cd_itemdespesa, 6), '') AS cd_elemento,
         IF(p_analitico = 1, IFNULL(MIN(i.nm_itemdespesa), ''), '') AS nm_elemento,
         SUM(d.vl_dotacao) AS vl_dotacao, SUM(d.vl_empenhado) AS vl_empenhado, SUM(d.vl_liquidado) AS vl_liquidado, SUM(d.vl_pago) AS vl_pago
    FROM ctb2_despesa d
    LEFT JOIN Item_despesa i ON i.nu_cnpj = p_cnpj AND i.dt_ano = p_ano AND i.cd_itemdespesa = d.cd_itemdespesa
   GROUP BY 1, 2, 3
  HAVING SUM(d.vl_dotacao) <> 0 OR SUM(d.vl_empenhado) <> 0
   ORDER BY LEFT(MIN(d.cd_itemdespesa), 1), LEFT(MIN(d.cd_itemdespesa), 2), 3;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaCategoria$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaCategoria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_DespesaCategoria(nu_cnpj, dt_ano, dt_anoMes, 1);
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaCategoriaResumo$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaCategoriaResumo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_DespesaCategoria(nu_cnpj, dt_ano, dt_anoMes, 0);
END$$

-- Aplicação dos recursos do FUNDEB (relAplicacaoFundeb): a despesa das dotações marcadas do FUNDEB (tp_fundeb) ou
-- das fontes do FUNDEB, separada em remuneração dos profissionais (pessoal, grupo 31) e outras despesas, por
-- subfunção, com a parte de cada linha no pago.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelAplicacaoFundeb$$
CREATE PROCEDURE pd_Contabilidade_RelAplicacaoFundeb(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  DECLARE v_total DECIMAL(18,2);
  CALL ctb2_Despesa(nu_cnpj, dt_ano, dt_anoMes);
  DROP TEMPORARY TABLE IF EXISTS ctb2_fundeb;
  CREATE TEMPORARY TABLE ctb2_fundeb AS
    SELECT IF(LEFT(d.cd_itemdespesa, 2) = '31', 'Remuneração dos Profissionais da Educação Básica', 'Outras Despesas') AS nm_aplicacao,
           IFNULL(d.cd_subfuncao, '') AS cd_subfuncao, SUM(d.vl_dotacao) AS vl_dotacao, SUM(d.vl_empenhado) AS vl_empenhado,
           SUM(d.vl_liquidado) AS vl_liquidado, SUM(d.vl_pago) AS vl_pago
      FROM ctb2_despesa d
      LEFT JOIN Fonte_recurso f ON f.cd_fonterecurso = d.cd_fonterecurso
     WHERE EXISTS (SELECT 1 FROM Dotacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_acao = d.cd_acao AND t.cd_itemdespesa = d.cd_itemdespesa
                      AND t.cd_fonterecurso = d.cd_fonterecurso AND IFNULL(t.tp_fundeb, '') NOT IN ('', '0'))
        OR UPPER(IFNULL(f.nm_fonterecurso, '')) LIKE '%FUNDEB%'
     GROUP BY 1, 2;
  SELECT IFNULL(SUM(t.vl_pago), 0) INTO v_total FROM ctb2_fundeb t;
  SELECT t.nm_aplicacao, t.cd_subfuncao, t.vl_dotacao, t.vl_empenhado, t.vl_liquidado, t.vl_pago,
         CAST(IF(v_total = 0, 0, ROUND(t.vl_pago * 100 / v_total, 2)) AS DECIMAL(18,2)) AS pc_pago
    FROM ctb2_fundeb t
   ORDER BY t.nm_aplicacao DESC, t.cd_subfuncao;
  DROP TEMPORARY TABLE IF EXISTS ctb2_fundeb;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Ficha diária de dotação (relFichaDotacao): de cada dotação, a inicial e os empenhos até o mês, dia a dia, com o
-- saldo depois de cada um.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelFichaDotacao$$
CREATE PROCEDURE pd_Contabilidade_RelFichaDotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_Despesa(nu_cnpj, dt_ano, dt_anoMes);
  SELECT CONCAT_WS('.', d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso) AS ds_dotacao, d.dt_emissao AS dt_movimento,
         IF(d.sq_empenho IS NULL, 'Dotação inicial', CONCAT('Empenho ', d.nu_empenho, ' - ', IFNULL(f.nm_fornecredor, d.nu_cnpjcpffornecredor))) AS ds_movimento,
         d.vl_dotacao AS vl_credito, d.vl_empenhado AS vl_debito,
         CAST(SUM(d.vl_dotacao - d.vl_empenhado) OVER (PARTITION BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso
              ORDER BY d.sq_empenho IS NOT NULL, d.dt_emissao, d.sq_empenho ROWS UNBOUNDED PRECEDING) AS DECIMAL(18,2)) AS vl_saldo
    FROM ctb2_despesa d
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = d.nu_cnpjcpffornecredor
   ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso, d.sq_empenho IS NOT NULL, d.dt_emissao, d.sq_empenho;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Empenhos liquidados no mês de bens móveis e imóveis e de material de consumo (relRelacaoEmpenhoLiquidacao):
-- elementos 449051, 449052, 449061 e 339030, dos órgãos e unidades do usuário quando ele os tem.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRelacaoEmpenhoLiquidacao$$
CREATE PROCEDURE pd_Contabilidade_RelRelacaoEmpenhoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT LEFT(e.cd_itemdespesa, 6) AS cd_elemento, IFNULL(i.nm_itemdespesa, '') AS nm_elemento, e.nu_empenho,
         IFNULL(f.nm_fornecredor, e.nu_cnpjcpffornecredor) AS nm_fornecredor, l.sq_liquidacao, l.dt_liquidacao, l.vl_liquidacao
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano AND i.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
     AND LEFT(e.cd_itemdespesa, 6) IN ('449051', '449052', '449061', '339030')
     AND (IFNULL(orgaos, '') = '' OR FIND_IN_SET(a.cd_orgao, REPLACE(orgaos, ';', ',')) > 0)
     AND (IFNULL(unidOrcs, '') = '' OR FIND_IN_SET(a.cd_unidorcamentaria, REPLACE(unidOrcs, ';', ',')) > 0)
   ORDER BY 1, l.dt_liquidacao, e.nu_empenho;
END$$

-- Pagamentos em ordem cronológica (relFilaPagamento): as liquidações até o mês na ordem das suas datas, por fonte, com
-- o pago, a data do último pagamento e o que falta pagar.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelFilaPagamento$$
CREATE PROCEDURE pd_Contabilidade_RelFilaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT x.cd_fonterecurso, x.nm_fonterecurso, x.dt_liquidacao, x.nu_empenho, x.nm_fornecredor, x.vl_liquidacao, x.vl_pago,
         x.dt_pagamento, CAST(x.vl_liquidacao - x.vl_pago AS DECIMAL(18,2)) AS vl_apagar
    FROM (SELECT e.cd_fonterecurso, IFNULL(fr.nm_fonterecurso, '') AS nm_fonterecurso, l.dt_liquidacao, e.nu_empenho, l.sq_liquidacao,
                 IFNULL(f.nm_fornecredor, e.nu_cnpjcpffornecredor) AS nm_fornecredor, l.vl_liquidacao,
                 CAST(IFNULL((SELECT SUM(p.vl_pagoliq) FROM Item_pagamento_liquidacao p JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj
                          AND n.dt_ano = p.dt_ano AND n.sq_notapag = p.sq_notapag
                        WHERE p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_liquidacao = l.sq_liquidacao AND n.dt_anomes <= dt_anoMes), 0) AS DECIMAL(18,2)) AS vl_pago,
                 (SELECT MAX(n.dt_pagamento) FROM Item_pagamento_liquidacao p JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj
                          AND n.dt_ano = p.dt_ano AND n.sq_notapag = p.sq_notapag
                   WHERE p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_liquidacao = l.sq_liquidacao AND n.dt_anomes <= dt_anoMes) AS dt_pagamento
            FROM Liquidacao_empenho l
            JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
            LEFT JOIN Fonte_recurso fr ON fr.cd_fonterecurso = e.cd_fonterecurso AND fr.sg_uf = e.sg_uf
            LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
           WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes <= dt_anoMes) x
   ORDER BY x.cd_fonterecurso, x.dt_liquidacao, x.sq_liquidacao;
END$$

-- Certificado do controle interno (relCertificadoControleInterno): a unidade, o período e os totais que o certificado
-- cita: a receita arrecadada e a despesa empenhada, liquidada e paga até o mês.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelCertificadoControleInterno$$
CREATE PROCEDURE pd_Contabilidade_RelCertificadoControleInterno(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_Despesa(nu_cnpj, dt_ano, dt_anoMes);
  SELECT u.nm_unidgestora, u.nu_cnpj, dt_ano AS dt_ano,
         CAST(IFNULL((SELECT SUM(g.vl_guia) FROM Guia_recolhimento g WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.dt_anomes <= dt_anoMes), 0) AS DECIMAL(18,2)) AS vl_receita,
         CAST(IFNULL((SELECT SUM(d.vl_empenhado) FROM ctb2_despesa d), 0) AS DECIMAL(18,2)) AS vl_empenhado,
         CAST(IFNULL((SELECT SUM(d.vl_liquidado) FROM ctb2_despesa d), 0) AS DECIMAL(18,2)) AS vl_liquidado,
         CAST(IFNULL((SELECT SUM(d.vl_pago) FROM ctb2_despesa d), 0) AS DECIMAL(18,2)) AS vl_pago
    FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Despesa anual com entidades sem fins lucrativos (relDemonsDespONGAnalitico e ...PorMes): os empenhos do ano a
-- credores marcados como OSCIP/ONG ou na modalidade 50, com o mês, o empenhado, o liquidado e o pago.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelDespesaONG$$
CREATE PROCEDURE pd_Contabilidade_RelDespesaONG(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  CALL ctb2_Despesa(nu_cnpj, dt_ano, NULL);
  SELECT d.nu_cnpjcpffornecredor, IFNULL(f.nm_fornecredor, '') AS nm_fornecredor, RIGHT(d.dt_anomes, 2) AS dt_mes, d.nu_empenho,
         LEFT(d.cd_itemdespesa, 6) AS cd_elemento, d.vl_empenhado, d.vl_liquidado, d.vl_pago
    FROM ctb2_despesa d
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = d.nu_cnpjcpffornecredor
   WHERE d.sq_empenho IS NOT NULL AND (IFNULL(f.fl_oscipong, 0) = 1 OR SUBSTRING(d.cd_itemdespesa, 3, 2) = '50')
   ORDER BY 2, d.dt_anomes, d.nu_empenho;
  DROP TEMPORARY TABLE IF EXISTS ctb2_despesa;
END$$

-- Movimentação da dívida ativa no exercício (relDemonstrativoMovDividaAtiva): cada livro emitido no ano com as
-- inscrições, o principal, os juros, a multa, a correção e o total inscrito, e os cancelados.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelMovDividaAtiva$$
CREATE PROCEDURE pd_Contabilidade_RelMovDividaAtiva(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT l.nu_livro, l.dt_emissao, l.dt_cancelamento, COUNT(i.sq_itemlivrodividaativa) AS qt_inscricao,
         CAST(IFNULL(SUM(i.vl_arrecadacao), 0) AS DECIMAL(18,2)) AS vl_principal, CAST(IFNULL(SUM(i.vl_juros), 0) AS DECIMAL(18,2)) AS vl_juros,
         CAST(IFNULL(SUM(i.vl_multa), 0) AS DECIMAL(18,2)) AS vl_multa, CAST(IFNULL(SUM(i.vl_correcaomonetaria), 0) AS DECIMAL(18,2)) AS vl_correcao,
         CAST(IFNULL(SUM(IFNULL(i.vl_arrecadacao, 0) + IFNULL(i.vl_juros, 0) + IFNULL(i.vl_multa, 0) + IFNULL(i.vl_correcaomonetaria, 0)), 0) AS DECIMAL(18,2)) AS vl_total
    FROM Livro_divida_ativa l
    LEFT JOIN Item_livro_divida_ativa i ON i.nu_cnpj = l.nu_cnpj AND i.sq_livrodividaativa = l.sq_livrodividaativa
   WHERE l.nu_cnpj = nu_cnpj AND YEAR(l.dt_emissao) = dt_ano
   GROUP BY l.sq_livrodividaativa, l.nu_livro, l.dt_emissao, l.dt_cancelamento
   ORDER BY l.dt_emissao, l.nu_livro;
END$$

-- Controle da movimentação dos bens patrimoniais no exercício (relControleMovBensPatrimoniais): mês a mês, o valor dos
-- bens tombados e o dos baixados, com o saldo dos bens desde o início do exercício.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelControleMovBensPatrimoniais$$
CREATE PROCEDURE pd_Contabilidade_RelControleMovBensPatrimoniais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE v_anterior DECIMAL(18,2);
  SELECT IFNULL(SUM(p.vl_patrimonio), 0) INTO v_anterior FROM Patrimonio p
   WHERE p.nu_cnpj = nu_cnpj AND YEAR(p.dt_tombo) < dt_ano
     AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio ib JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                      WHERE ib.nu_cnpj = p.nu_cnpj AND ib.sq_patrimonio = p.sq_patrimonio AND YEAR(b.dt_baixa) < dt_ano);
  SELECT m.n AS nu_mes, v_anterior AS vl_anterior,
         CAST(IFNULL((SELECT SUM(p.vl_patrimonio) FROM Patrimonio p WHERE p.nu_cnpj = nu_cnpj AND YEAR(p.dt_tombo) = dt_ano AND MONTH(p.dt_tombo) = m.n), 0) AS DECIMAL(18,2)) AS vl_incorporado,
         CAST(IFNULL((SELECT SUM(p.vl_patrimonio) FROM Item_baixa_patrimonio ib
                        JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                        JOIN Patrimonio p ON p.nu_cnpj = ib.nu_cnpj AND p.sq_patrimonio = ib.sq_patrimonio
                       WHERE ib.nu_cnpj = nu_cnpj AND YEAR(b.dt_baixa) = dt_ano AND MONTH(b.dt_baixa) = m.n), 0) AS DECIMAL(18,2)) AS vl_baixado,
         CAST(v_anterior
           + IFNULL((SELECT SUM(p.vl_patrimonio) FROM Patrimonio p WHERE p.nu_cnpj = nu_cnpj AND YEAR(p.dt_tombo) = dt_ano AND MONTH(p.dt_tombo) <= m.n), 0)
           - IFNULL((SELECT SUM(p.vl_patrimonio) FROM Item_baixa_patrimonio ib
                       JOIN Baixa_patrimonio b ON b.nu_cnpj = ib.nu_cnpj AND b.dt_ano = ib.dt_ano AND b.sq_baixa = ib.sq_baixa
                       JOIN Patrimonio p ON p.nu_cnpj = ib.nu_cnpj AND p.sq_patrimonio = ib.sq_patrimonio
                      WHERE ib.nu_cnpj = nu_cnpj AND YEAR(b.dt_baixa) = dt_ano AND MONTH(b.dt_baixa) <= m.n), 0) AS DECIMAL(18,2)) AS vl_saldo
    FROM (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
          UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) m
   ORDER BY m.n;
END$$

-- Repasses para a educação e a saúde (relDemonstrativoRepasseEducacao, relDemonstrativoRepasseSaude): mês a mês até o
-- mês escolhido, a receita de impostos e transferências arrecadada (receitas 111..., 171... e 172...), o mínimo que a
-- função deve receber dela (25% na educação, 15% na saúde), o pago nas ações da função (12 educação, 10 saúde) e a
-- diferença, com os acumulados.
DROP PROCEDURE IF EXISTS ctb2_RepasseFuncao$$
CREATE PROCEDURE ctb2_RepasseFuncao(IN p_cnpj VARCHAR(20), IN p_ano VARCHAR(20), IN p_anomes VARCHAR(20), IN p_funcao VARCHAR(10), IN p_percentual DECIMAL(9,2))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS ctb2_repasse;
  CREATE TEMPORARY TABLE ctb2_repasse AS
    SELECT m.n AS nu_mes,
           CAST(IFNULL((SELECT SUM(g.vl_guia) FROM Guia_recolhimento g
                         WHERE g.nu_cnpj = p_cnpj AND g.dt_ano = p_ano AND g.dt_anomes = CONCAT(p_ano, LPAD(m.n, 2, '0'))
                           AND (g.cd_itemreceita LIKE '111%' OR g.cd_itemreceita LIKE '171%' OR g.cd_itemreceita LIKE '172%')), 0) AS DECIMAL(18,2)) AS vl_receita,
           CAST(IFNULL((SELECT SUM(pl.vl_pagoliq) FROM Pagamento_liquidacao pl
                          JOIN Nota_pagamento n ON n.nu_cnpj = pl.nu_cnpj AND n.dt_ano = pl.dt_ano AND n.sq_notapag = pl.sq_notapag
                          JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
                          JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
                         WHERE n.nu_cnpj = p_cnpj AND n.dt_ano = p_ano AND n.dt_anomes = CONCAT(p_ano, LPAD(m.n, 2, '0')) AND a.cd_funcao = p_funcao), 0) AS DECIMAL(18,2)) AS vl_aplicado
      FROM (SELECT 1 n UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8
            UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) m
     WHERE CONCAT(p_ano, LPAD(m.n, 2, '0')) <= IFNULL(NULLIF(p_anomes, ''), CONCAT(p_ano, '12'));
  SELECT r.nu_mes, r.vl_receita, CAST(ROUND(r.vl_receita * p_percentual / 100, 2) AS DECIMAL(18,2)) AS vl_minimo, r.vl_aplicado,
         CAST(r.vl_aplicado - ROUND(r.vl_receita * p_percentual / 100, 2) AS DECIMAL(18,2)) AS vl_diferenca,
         CAST(SUM(r.vl_receita) OVER (ORDER BY r.nu_mes) AS DECIMAL(18,2)) AS vl_receitaAcumulada,
         CAST(SUM(r.vl_aplicado) OVER (ORDER BY r.nu_mes) AS DECIMAL(18,2)) AS vl_aplicadoAcumulado,
         CAST(IF(SUM(r.vl_receita) OVER (ORDER BY r.nu_mes) = 0, 0,
                 ROUND(SUM(r.vl_aplicado) OVER (ORDER BY r.nu_mes) * 100 / SUM(r.vl_receita) OVER (ORDER BY r.nu_mes), 2)) AS DECIMAL(18,2)) AS pc_aplicado
    FROM ctb2_repasse r
   ORDER BY r.nu_mes;
  DROP TEMPORARY TABLE IF EXISTS ctb2_repasse;
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRepasseEducacao$$
CREATE PROCEDURE pd_Contabilidade_RelRepasseEducacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_RepasseFuncao(nu_cnpj, dt_ano, dt_anoMes, '12', 25);
END$$

DROP PROCEDURE IF EXISTS pd_Contabilidade_RelRepasseSaude$$
CREATE PROCEDURE pd_Contabilidade_RelRepasseSaude(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  CALL ctb2_RepasseFuncao(nu_cnpj, dt_ano, dt_anoMes, '10', 15);
END$$

DELIMITER ;
