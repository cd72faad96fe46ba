-- ---------------------------------------------------------------------------------------------------------------
-- Contabilidade II e planejamento: a conciliação bancária (frmCadConciliacao, classe Conciliacao: as conciliações,
-- os seus itens, os documentos da conta ainda não conciliados e o saldo contábil da conta no mês), a previsão da
-- receita da LDO (frmCadLDOPrevisaoReceita, LdoReceitaOrcamentaria) e a evolução do patrimônio líquido da LDO
-- (frmCadLDOEvolucaoPatrimonial, LdoEvolucaoPatrimonio).
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- Saldo contábil de uma conta bancária (débitos menos créditos das movimentações) até o fim do mês dado ou até a
-- data dada; a conta vem pelo código contábil (ContaContabil.ConsSaldoConta) ou pela conta corrente
-- (ContaCorrente.ConsultarSaldo / ConsultarSaldoPorData).
DROP PROCEDURE IF EXISTS pd_ObterSaldoConta$$
CREATE PROCEDURE pd_ObterSaldoConta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN cd_contaContabil VARCHAR(60),
                                    IN nu_contacorrente VARCHAR(60), IN dt_lancamento VARCHAR(30))
BEGIN
  SELECT IFNULL(SUM(CASE i.fl_natureza WHEN 'D' THEN i.vl_movimentacao ELSE -i.vl_movimentacao END), 0) AS vl_saldo
    FROM Item_movimentacao_bancaria i
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND (cd_contaContabil IS NULL OR i.cd_contacontabil = cd_contaContabil)
     AND (nu_contacorrente IS NULL OR c.nu_contacorrente = nu_contacorrente)
     AND (dt_anoMes IS NULL OR m.dt_anomes <= dt_anoMes)
     AND (dt_lancamento IS NULL OR m.dt_movimentacao <= ix_data(dt_lancamento));
END$$

DROP PROCEDURE IF EXISTS pc_Conciliacao_Existe$$
CREATE PROCEDURE pc_Conciliacao_Existe(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_mesreferencia VARCHAR(20))
BEGIN
  SELECT EXISTS(SELECT 1 FROM Conciliacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.cd_contacontabil = cd_contacontabil
                AND t.dt_mesreferencia = dt_mesreferencia) AS ReturnValue;
END$$

-- As conciliações do exercício: a conta, a sua conta corrente, o mês do extrato, o saldo contábil no fim do mês e o
-- saldo do extrato (o contábil menos os itens conciliados; os tipos 04 e 05 somam ao extrato).
DROP PROCEDURE IF EXISTS pd_ConsConciliacao$$
CREATE PROCEDURE pd_ConsConciliacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.*, s.vl_saldoLivro - s.vl_conciliado AS vl_saldoExtrato
    FROM (SELECT k.nu_cnpj, k.dt_ano, k.cd_contacontabil AS cd_contaContabil, c.nm_contacontabil AS nm_contaContabil,
                 c.nu_contacorrente AS nu_contaCorrente, b.nm_conta, k.dt_mesreferencia, k.dt_anomes,
                 k.dt_saldoextrato AS dt_saldoExtrato,
                 ix_finSaldoAnterior(k.nu_cnpj, k.dt_ano, k.cd_contacontabil, NULL, CONCAT(k.dt_anomes, 'Z')) AS vl_saldoLivro,
                 (SELECT IFNULL(SUM(CASE WHEN i.tp_conciliacao IN ('04', '05') THEN -i.vl_documento ELSE i.vl_documento END), 0)
                    FROM Item_conciliacao i
                   WHERE i.nu_cnpj = k.nu_cnpj AND i.dt_ano = k.dt_ano AND i.cd_contacontabil = k.cd_contacontabil
                     AND i.dt_mesreferencia = k.dt_mesreferencia) AS vl_conciliado
            FROM Conciliacao k
            LEFT JOIN Conta_contabil c ON c.nu_cnpj = k.nu_cnpj AND c.dt_ano = k.dt_ano AND c.cd_contacontabil = k.cd_contacontabil
            LEFT JOIN Conta_corrente b ON b.nu_cnpj = k.nu_cnpj AND b.cd_banco = c.cd_banco AND b.cd_agencia = c.cd_agencia
                                      AND b.nu_contacorrente = c.nu_contacorrente
           WHERE k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano
             AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', k.cd_contacontabil, c.nm_contacontabil, c.nu_contacorrente) LIKE CONCAT('%', busca, '%'))) s
   ORDER BY s.cd_contaContabil, s.dt_mesreferencia;
END$$

-- Os itens de uma conciliação (a grade da tela).
DROP PROCEDURE IF EXISTS pd_ConsConciliacao_Item_conciliacao$$
CREATE PROCEDURE pd_ConsConciliacao_Item_conciliacao(IN nu_cnpj VARCHAR(20), IN cd_contacontabil VARCHAR(60), IN dt_mesreferencia VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.cd_contacontabil, i.dt_mesreferencia, i.sq_itemconciliacao,
         CAST(NULL AS CHAR(10)) AS dt_compensacao, i.tp_conciliacao AS tp_Conciliacao, t.nm_tipoconciliacao AS nm_tipoConciliacao,
         i.ds_documento, i.dt_documento, i.vl_documento, i.tp_docpagamento AS tp_docPagamento, i.nu_documento
    FROM Item_conciliacao i
    LEFT JOIN Tipo_conciliacao t ON t.tp_conciliacao = i.tp_conciliacao
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.cd_contacontabil = cd_contacontabil AND i.dt_mesreferencia = dt_mesreferencia
   ORDER BY i.sq_itemconciliacao;
END$$

-- Os documentos do tipo dado movimentados no mês nas contas contábeis da conta corrente e ainda em nenhuma conciliação
-- da conta (frmListDocumentoAConciliar).
DROP PROCEDURE IF EXISTS pd_ConsDocumentoAConciliar$$
CREATE PROCEDURE pd_ConsDocumentoAConciliar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_contaCorrente VARCHAR(60), IN tp_documento VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT i.nu_documento, m.dt_movimentacao AS dt_documento, i.vl_movimentacao AS vl_documento, m.ds_movimentacao,
         i.cd_contacontabil, i.fl_natureza
    FROM Item_movimentacao_bancaria i
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = i.nu_cnpj AND m.dt_ano = i.dt_ano AND m.sq_movimentacao = i.sq_movimentacao
    JOIN Conta_contabil c ON c.nu_cnpj = i.nu_cnpj AND c.dt_ano = i.dt_ano AND c.cd_contacontabil = i.cd_contacontabil
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND c.nu_contacorrente = nu_contaCorrente
     AND (tp_documento IS NULL OR i.tp_docpagamento = tp_documento)
     AND (dt_anoMes IS NULL OR m.dt_anomes = dt_anoMes)
     AND NOT EXISTS (SELECT 1 FROM Item_conciliacao k
                      WHERE k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil
                        AND k.tp_docpagamento = i.tp_docpagamento AND k.nu_documento = i.nu_documento)
   ORDER BY m.dt_movimentacao, i.nu_documento;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- LDO: previsão da receita por elemento e fonte (valores realizados dos três anos anteriores e previstos dos quatro).
-- ---------------------------------------------------------------------------------------------------------------

-- Cada fonte da receita do elemento na LDO (a grade de fontes da tela).
DROP PROCEDURE IF EXISTS pd_contabilidade_obterLdoReceitaOrcamentaria$$
CREATE PROCEDURE pd_contabilidade_obterLdoReceitaOrcamentaria(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoLDO VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  SELECT t.nu_cnpj, t.dt_anoldo AS dt_anoLDO, t.cd_itemreceita AS cd_itemReceita,
         (SELECT r.nm_itemreceita FROM Item_receita r WHERE r.nu_cnpj = t.nu_cnpj AND r.cd_itemreceita = t.cd_itemreceita
           ORDER BY r.dt_ano DESC LIMIT 1) AS nm_itemReceita,
         t.sg_uf, t.cd_fonterecurso AS cd_fonteRecurso, f.nm_fonterecurso AS nm_fonteRecurso,
         t.vl_realizado1, t.vl_realizado2, t.vl_realizado3, t.vl_previsto1, t.vl_previsto2, t.vl_previsto3, t.vl_previsto4
    FROM Ldo_receita_orcamentaria t
    LEFT JOIN Fonte_recurso f ON f.sg_uf = t.sg_uf AND f.cd_fonterecurso = t.cd_fonterecurso
   WHERE t.nu_cnpj = nu_cnpj
     AND (dt_anoLDO IS NULL OR t.dt_anoldo = dt_anoLDO)
     AND (cd_itemReceita IS NULL OR t.cd_itemreceita = cd_itemReceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemreceita, t.cd_fonterecurso, f.nm_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.cd_itemreceita, t.cd_fonterecurso;
END$$

-- A receita da LDO por elemento, as fontes somadas (a consulta da tela).
DROP PROCEDURE IF EXISTS pd_contabilidade_obterLdoReceitaOrcamentariaSemFonte$$
CREATE PROCEDURE pd_contabilidade_obterLdoReceitaOrcamentariaSemFonte(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20))
BEGIN
  SELECT s.* FROM (
    SELECT t.nu_cnpj, t.dt_anoldo AS dt_anoLDO, l.nm_ldo AS nm_LDO, t.cd_itemreceita AS cd_itemReceita,
           (SELECT r.nm_itemreceita FROM Item_receita r WHERE r.nu_cnpj = t.nu_cnpj AND r.cd_itemreceita = t.cd_itemreceita
             ORDER BY r.dt_ano DESC LIMIT 1) AS nm_itemReceita,
           SUM(t.vl_realizado1) AS vl_realizado1, SUM(t.vl_realizado2) AS vl_realizado2, SUM(t.vl_realizado3) AS vl_realizado3,
           SUM(t.vl_previsto1) AS vl_Previsto1, SUM(t.vl_previsto2) AS vl_previsto2, SUM(t.vl_previsto3) AS vl_previsto3,
           SUM(t.vl_previsto4) AS vl_previsto4
      FROM Ldo_receita_orcamentaria t
      LEFT JOIN Ldo l ON l.nu_cnpj = t.nu_cnpj AND l.dt_anoldo = t.dt_anoldo
     WHERE t.nu_cnpj = nu_cnpj AND (dt_anoLdo IS NULL OR t.dt_anoldo = dt_anoLdo)
     GROUP BY t.nu_cnpj, t.dt_anoldo, l.nm_ldo, t.cd_itemreceita) s
   WHERE busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.cd_itemReceita, s.nm_itemReceita) LIKE CONCAT('%', busca, '%')
   ORDER BY s.dt_anoLDO, s.cd_itemReceita;
END$$

-- Altera a receita de uma fonte do elemento; a fonte pode ter sido trocada (cd_fonterecursoant é a de antes).
DROP PROCEDURE IF EXISTS pd_contabilidade_AlterarLdoReceitaOrcamentaria$$
CREATE PROCEDURE pd_contabilidade_AlterarLdoReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20), IN cd_itemreceita VARCHAR(60),
    IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60), IN cd_fonterecursoant VARCHAR(60),
    IN vl_realizado1 DECIMAL(18,2), IN vl_realizado2 DECIMAL(18,2), IN vl_realizado3 DECIMAL(18,2),
    IN vl_previsto1 DECIMAL(18,2), IN vl_previsto2 DECIMAL(18,2), IN vl_previsto3 DECIMAL(18,2), IN vl_previsto4 DECIMAL(18,2))
BEGIN
  UPDATE Ldo_receita_orcamentaria t SET
    t.cd_fonterecurso = cd_fonterecurso,
    t.vl_realizado1 = vl_realizado1, t.vl_realizado2 = vl_realizado2, t.vl_realizado3 = vl_realizado3,
    t.vl_previsto1 = vl_previsto1, t.vl_previsto2 = vl_previsto2, t.vl_previsto3 = vl_previsto3, t.vl_previsto4 = vl_previsto4
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_anoldo = dt_anoLdo AND t.cd_itemreceita = cd_itemreceita AND t.sg_uf = sg_uf
    AND t.cd_fonterecurso = IFNULL(NULLIF(cd_fonterecursoant, ''), cd_fonterecurso);
END$$

-- A evolução do patrimônio líquido informada na LDO (a consulta da tela).
DROP PROCEDURE IF EXISTS pd_contabilidade_obterLdoEvolucaoPatrimonio$$
CREATE PROCEDURE pd_contabilidade_obterLdoEvolucaoPatrimonio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_anoLdo VARCHAR(20))
BEGIN
  SELECT s.* FROM (
    SELECT e.nu_cnpj, e.dt_anoldo AS dt_anoLdo, l.nm_ldo, e.tp_patrimonio,
           CASE e.tp_patrimonio WHEN 1 THEN 'Patrimônio/Capital' WHEN 2 THEN 'Reservas' WHEN 3 THEN 'Resultado Acumulado' END AS ds_tipoPatrimonio,
           e.fl_previdencia,
           CASE WHEN e.fl_previdencia THEN 'Regime Previdenciário' ELSE 'Regime Geral' END AS ds_evolucaoPatrimonial,
           e.vl_realizado1, e.vl_realizado2, e.vl_realizado3
      FROM Ldo_evolucao_patrimonio e
      LEFT JOIN Ldo l ON l.nu_cnpj = e.nu_cnpj AND l.dt_anoldo = e.dt_anoldo
     WHERE e.nu_cnpj = nu_cnpj AND (dt_anoLdo IS NULL OR e.dt_anoldo = dt_anoLdo)) s
   WHERE busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.dt_anoLdo, s.nm_ldo, s.ds_tipoPatrimonio) LIKE CONCAT('%', busca, '%')
   ORDER BY s.dt_anoLdo, s.fl_previdencia, s.tp_patrimonio;
END$$

-- A LDO do exercício gerada do PPA (frmGerarOrcamentoPPA, opção LDO; tp_exportacao: 1 receita e despesa, 2 receita,
-- 3 despesa): a LDO, os órgãos, unidades, programas e ações do PPA com a meta do ano (coluna do ano da LDO:
-- qt_previsto2/vl_previsto2), e os elementos e a receita prevista do ano anterior, do ano e dos dois seguintes
-- (vl_previsto1 a vl_previsto4; zero fora do período do PPA).
DROP PROCEDURE IF EXISTS pd_Contabilidade_GerarLDOPpa$$
CREATE PROCEDURE pd_Contabilidade_GerarLDOPpa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoPPA VARCHAR(20), IN tp_exportacao VARCHAR(20))
BEGIN
  DECLARE n INT DEFAULT CAST(dt_ano AS SIGNED) - CAST(dt_anoPPA AS SIGNED) + 1;
  IF n < 1 OR n > 4 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O exercício não está no período do PPA.';
  END IF;
  INSERT IGNORE INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo) VALUES (nu_cnpj, dt_ano, CONCAT('LDO ', dt_ano));
  IF tp_exportacao IN ('1', '3') THEN
    INSERT IGNORE INTO Ldo_orgao (nu_cnpj, dt_anoldo, cd_orgao, nm_orgao)
    SELECT o.nu_cnpj, dt_ano, o.cd_orgao, o.nm_orgao FROM Ppa_orgao o WHERE o.nu_cnpj = nu_cnpj AND o.dt_anoppa = dt_anoPPA;
    INSERT IGNORE INTO Ldo_unid_orcamentaria (nu_cnpj, dt_anoldo, cd_unidorcamentaria, nm_unidorcamentaria)
    SELECT u.nu_cnpj, dt_ano, u.cd_unidorcamentaria, u.nm_unidorcamentaria FROM Ppa_unid_orcamentaria u WHERE u.nu_cnpj = nu_cnpj AND u.dt_anoppa = dt_anoPPA;
    INSERT IGNORE INTO Ldo_programa (nu_cnpj, dt_anoldo, cd_programa, nm_programa)
    SELECT p.nu_cnpj, dt_ano, p.cd_programa, p.nm_programa FROM Ppa_programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoppa = dt_anoPPA;
    INSERT INTO Ldo_acao (nu_cnpj, dt_anoldo, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa, nm_produto, sg_unidade, qt_previsto2, vl_previsto2)
    SELECT a.nu_cnpj, dt_ano, a.cd_acao, a.nm_acao, a.cd_orgao, a.cd_unidorcamentaria, a.cd_funcao, a.cd_subfuncao, a.cd_programa, a.nm_produto, a.sg_unidade,
           ELT(n, a.qt_meta1, a.qt_meta2, a.qt_meta3, a.qt_meta4), ELT(n, a.vl_meta1, a.vl_meta2, a.vl_meta3, a.vl_meta4)
      FROM Ppa_acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_anoppa = dt_anoPPA
    ON DUPLICATE KEY UPDATE qt_previsto2 = VALUES(qt_previsto2), vl_previsto2 = VALUES(vl_previsto2);
  END IF;
  IF tp_exportacao IN ('1', '2') THEN
    INSERT IGNORE INTO Ldo_item_receita (nu_cnpj, dt_anoldo, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf)
    SELECT i.nu_cnpj, dt_ano, i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc, i.sg_uf
      FROM Ppa_item_receita i WHERE i.nu_cnpj = nu_cnpj AND i.dt_anoppa = dt_anoPPA;
    INSERT INTO Ldo_receita_orcamentaria (nu_cnpj, dt_anoldo, cd_itemreceita, sg_uf, cd_fonterecurso, vl_realizado1, vl_realizado2, vl_realizado3,
                                          vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4)
    SELECT r.nu_cnpj, dt_ano, r.cd_itemreceita, r.sg_uf, r.cd_fonterecurso, 0, 0, 0,
           IFNULL(ELT(n - 1, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4), 0),
           IFNULL(ELT(n, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4), 0),
           IFNULL(ELT(n + 1, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4), 0),
           IFNULL(ELT(n + 2, r.vl_previsto1, r.vl_previsto2, r.vl_previsto3, r.vl_previsto4), 0)
      FROM Ppa_receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_anoppa = dt_anoPPA
    ON DUPLICATE KEY UPDATE vl_previsto1 = VALUES(vl_previsto1), vl_previsto2 = VALUES(vl_previsto2),
                            vl_previsto3 = VALUES(vl_previsto3), vl_previsto4 = VALUES(vl_previsto4);
  END IF;
END$$

-- Comparativo da receita prevista com a despesa fixada (dotação inicial) do orçamento do exercício
-- (frmListCompReceitaDespesa, aberta das telas da ação/dotação e da previsão da receita).
DROP PROCEDURE IF EXISTS pd_Comparativo$$
CREATE PROCEDURE pd_Comparativo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT x.ANO, x.RECEITA, x.DESPESA, x.RECEITA - x.DESPESA AS DIFERENCA
    FROM (SELECT dt_ano AS ANO,
                 (SELECT IFNULL(SUM(r.vl_previsto), 0) FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano) AS RECEITA,
                 (SELECT IFNULL(SUM(d.vl_saldoinicial), 0) FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano) AS DESPESA) x;
END$$

-- O centro de custo superior escolhido no filtro do lançamento em cascata (a descrição do filtro).
DROP PROCEDURE IF EXISTS pd_ConsCentroCustoSuperior$$
CREATE PROCEDURE pd_ConsCentroCustoSuperior(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN cd_centroCustoSuperior VARCHAR(20))
BEGIN
  SELECT c.nu_cnpj, c.cd_centrocusto AS cd_centroCustoSuperior, c.nm_centrocusto AS nm_centrocustoSuperior
    FROM Centro_custo c
   WHERE c.nu_cnpj = nu_cnpj
     AND (cd_centroCustoSuperior IS NULL OR c.cd_centrocusto = cd_centroCustoSuperior)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.cd_centrocusto, c.nm_centrocusto) LIKE CONCAT('%', busca, '%'))
   ORDER BY c.cd_centrocusto;
END$$

DELIMITER ;

-- Os tipos de item da conciliação bancária; a tela dá 05 aos cheques, ordens bancárias e transferências ainda não
-- debitados pelo banco e 02 às guias ainda não creditadas; 04 e 05 somam ao saldo do extrato, os outros subtraem.
INSERT IGNORE INTO Tipo_conciliacao (tp_conciliacao, nm_tipoconciliacao) VALUES
  ('01', 'Débitos do banco não contabilizados'), ('02', 'Depósitos não creditados pelo banco'),
  ('03', 'Outras entradas não consideradas pelo banco'), ('04', 'Créditos do banco não contabilizados'),
  ('05', 'Pagamentos não debitados pelo banco');
