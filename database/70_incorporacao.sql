-- Incorporação (consolidação) de uma unidade cujas contas são feitas fora do programa (frmCadIncorporacao, classes
-- Incorporacao, ReceitaIncorporacao e DespesaIncorporacao): a entidade consolidadora lança, para um mês (dt_anomes,
-- AAAAMM), as receitas, as despesas com os seus eventos de liquidação, as movimentações contábeis, as retenções, as
-- contas bancárias (parâmetros) e a abertura de saldos da unidade incorporada, que se juntam às suas.
-- As tabelas Incorporacao e as filhas despesa/movimentacao/parametros/receita/retencao_incorporacao estão em
-- 10_tables_patrimonio.sql; aqui as duas netas que as classes gravam e os procedimentos que elas chamam.
-- A abertura de saldos são as movimentações de tp_operacao '4' (o código da abertura na Movimentacao_bancaria).

CREATE TABLE IF NOT EXISTS Item_receita_incorporacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_incorporacao INT NOT NULL,
  sq_receita INT NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NULL,
  vl_receita DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_receita, cd_itemreceita, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_liquidacao_incorporacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_incorporacao INT NOT NULL,
  sq_despesa INT NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  vl_evento DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa, cd_eventopcasp, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- ============================================================================================== Incorporacao
DROP PROCEDURE IF EXISTS pi_Incorporacao$$
CREATE PROCEDURE pi_Incorporacao(INOUT sq_incorporacao INT, IN dt_incorporacao DATETIME, IN dt_anomes VARCHAR(20),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(t.sq_incorporacao), 0) + 1 INTO sq_incorporacao
    FROM Incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  INSERT INTO Incorporacao (sq_incorporacao, dt_incorporacao, dt_anomes, nu_cnpj, dt_ano)
  VALUES (sq_incorporacao, dt_incorporacao, dt_anomes, nu_cnpj, dt_ano);
END$$

DROP PROCEDURE IF EXISTS pa_Incorporacao$$
CREATE PROCEDURE pa_Incorporacao(IN sq_incorporacao INT, IN dt_incorporacao DATETIME, IN dt_anomes VARCHAR(20),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  UPDATE Incorporacao t SET t.dt_incorporacao = dt_incorporacao, t.dt_anomes = dt_anomes
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
END$$

DROP PROCEDURE IF EXISTS pe_Incorporacao$$
CREATE PROCEDURE pe_Incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  DELETE t FROM Incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
END$$

-- As incorporações da unidade no exercício (a consulta da tela), com o mês e os totais de receita e despesa.
DROP PROCEDURE IF EXISTS pc_Incorporacao$$
CREATE PROCEDURE pc_Incorporacao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_incorporacao VARCHAR(20), IN dt_anomes VARCHAR(20))
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.dt_incorporacao, t.dt_anomes,
         CONCAT(RIGHT(t.dt_anomes, 2), '/', LEFT(t.dt_anomes, 4)) AS nm_mes,
         (SELECT IFNULL(SUM(r.vl_receita), 0) FROM Receita_incorporacao r
           WHERE r.nu_cnpj = t.nu_cnpj AND r.dt_ano = t.dt_ano AND r.sq_incorporacao = t.sq_incorporacao) AS vl_receita,
         (SELECT IFNULL(SUM(d.vl_empenhado), 0) FROM Despesa_incorporacao d
           WHERE d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.sq_incorporacao = t.sq_incorporacao) AS vl_empenhado
    FROM Incorporacao t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (IFNULL(sq_incorporacao, '') = '' OR t.sq_incorporacao = sq_incorporacao)
     AND (IFNULL(dt_anomes, '') = '' OR t.dt_anomes = dt_anomes)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_incorporacao, t.dt_anomes,
          CONCAT(RIGHT(t.dt_anomes, 2), '/', LEFT(t.dt_anomes, 4)), DATE_FORMAT(t.dt_incorporacao, '%d/%m/%Y')) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.dt_anomes, t.sq_incorporacao;
END$$

DROP FUNCTION IF EXISTS pc_Incorporacao_Existe$$
CREATE FUNCTION pc_Incorporacao_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_incorporacao VARCHAR(20),
  dt_anomes VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS(SELECT 1 FROM Incorporacao t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (IFNULL(sq_incorporacao, '') = '' OR t.sq_incorporacao = sq_incorporacao)
      AND (IFNULL(dt_anomes, '') = '' OR t.dt_anomes = dt_anomes));
END$$

-- A incorporação já lançada do mês (a tela passa nu_cnpj, dt_ano e dt_anomes: há uma por mês, que se altera).
DROP PROCEDURE IF EXISTS pd_ObterAlteracaoIncorporacao$$
CREATE PROCEDURE pd_ObterAlteracaoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20),
  IN sq_incorporacao VARCHAR(20))
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.dt_incorporacao, t.dt_anomes
    FROM Incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (IFNULL(dt_anomes, '') = '' OR t.dt_anomes = dt_anomes)
     AND (IFNULL(sq_incorporacao, '') = '' OR t.sq_incorporacao = sq_incorporacao)
   ORDER BY t.sq_incorporacao;
END$$

-- A incorporação e tudo o que ela lançou.
DROP PROCEDURE IF EXISTS pd_ExcluirIncorporacao$$
CREATE PROCEDURE pd_ExcluirIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  DELETE t FROM Evento_liquidacao_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Despesa_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Item_receita_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Receita_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Movimentacao_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Retencao_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Parametros_incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  DELETE t FROM Incorporacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
END$$

-- ============================================================================================== Despesa
DROP PROCEDURE IF EXISTS pi_incorporacao_despesa_incorporacao$$
CREATE PROCEDURE pi_incorporacao_despesa_incorporacao(INOUT sq_despesa INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_incorporacao INT, IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN cd_acao VARCHAR(60),
  IN sg_uf VARCHAR(20), IN cd_itemdespesa VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN cd_eventopcasp INT,
  IN cd_subeventopcasp INT, IN vl_empenhado DECIMAL(18,2), IN vl_liquidado DECIMAL(18,2), IN vl_pago DECIMAL(18,2))
BEGIN
  SELECT IFNULL(MAX(t.sq_despesa), 0) + 1 INTO sq_despesa FROM Despesa_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  INSERT INTO Despesa_incorporacao (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa, cd_orgao, cd_unidorcamentaria, cd_acao,
    sg_uf, cd_itemdespesa, cd_fonterecurso, cd_eventopcasp, cd_subeventopcasp, vl_empenhado, vl_liquidado, vl_pago)
  VALUES (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa, cd_orgao, cd_unidorcamentaria, cd_acao,
    sg_uf, cd_itemdespesa, cd_fonterecurso, cd_eventopcasp, cd_subeventopcasp, vl_empenhado, vl_liquidado, vl_pago);
END$$

DROP PROCEDURE IF EXISTS pa_incorporacao_despesa_incorporacao$$
CREATE PROCEDURE pa_incorporacao_despesa_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN sq_despesa INT, IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN cd_acao VARCHAR(60), IN sg_uf VARCHAR(20),
  IN cd_itemdespesa VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN cd_eventopcasp INT, IN cd_subeventopcasp INT,
  IN vl_empenhado DECIMAL(18,2), IN vl_liquidado DECIMAL(18,2), IN vl_pago DECIMAL(18,2))
BEGIN
  UPDATE Despesa_incorporacao t SET t.cd_orgao = cd_orgao, t.cd_unidorcamentaria = cd_unidorcamentaria, t.cd_acao = cd_acao,
         t.sg_uf = sg_uf, t.cd_itemdespesa = cd_itemdespesa, t.cd_fonterecurso = cd_fonterecurso, t.cd_eventopcasp = cd_eventopcasp,
         t.cd_subeventopcasp = cd_subeventopcasp, t.vl_empenhado = vl_empenhado, t.vl_liquidado = vl_liquidado, t.vl_pago = vl_pago
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.sq_despesa = sq_despesa;
END$$

-- Sem sq_despesa (AtualizarCompleto), todas as despesas da incorporação.
DROP PROCEDURE IF EXISTS pe_incorporacao_despesa_incorporacao$$
CREATE PROCEDURE pe_incorporacao_despesa_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN sq_despesa INT)
BEGIN
  DELETE t FROM Despesa_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_despesa IS NULL OR t.sq_despesa = sq_despesa);
END$$

DROP PROCEDURE IF EXISTS pc_Incorporacao_Despesa_incorporacao$$
CREATE PROCEDURE pc_Incorporacao_Despesa_incorporacao(IN busca VARCHAR(255), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Despesa_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_itemdespesa, t.cd_acao, t.cd_fonterecurso) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.sq_despesa;
END$$

-- As despesas da incorporação com os nomes do item, da ação e da unidade (a grade da tela).
DROP PROCEDURE IF EXISTS pd_ObterDespesaIncorporacao$$
CREATE PROCEDURE pd_ObterDespesaIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_despesa, t.cd_orgao, t.cd_unidorcamentaria, t.cd_acao, t.sg_uf,
         t.cd_itemdespesa, i.nm_itemdespesa, a.nm_acao, u.nm_unidorcamentaria, t.cd_fonterecurso, t.cd_eventopcasp,
         t.cd_subeventopcasp, t.vl_empenhado, t.vl_liquidado, t.vl_pago
    FROM Despesa_incorporacao t
    LEFT JOIN Item_despesa i ON i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.cd_itemdespesa = t.cd_itemdespesa
    LEFT JOIN Acao a ON a.nu_cnpj = t.nu_cnpj AND a.dt_ano = t.dt_ano AND a.cd_acao = t.cd_acao
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = t.nu_cnpj AND u.dt_ano = t.dt_ano AND u.cd_unidorcamentaria = t.cd_unidorcamentaria
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
   ORDER BY t.sq_despesa;
END$$

-- ============================================================================================== Eventos de liquidação
DROP PROCEDURE IF EXISTS pi_despesa_incorporacao_evento_liquidacao_incorporacao$$
CREATE PROCEDURE pi_despesa_incorporacao_evento_liquidacao_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_incorporacao INT, IN sq_despesa INT, IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN vl_evento DECIMAL(18,2))
BEGIN
  INSERT INTO Evento_liquidacao_incorporacao (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa, cd_eventopcasp, cd_subeventopcasp, vl_evento)
  VALUES (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa, cd_eventopcasp, cd_subeventopcasp, vl_evento);
END$$

DROP PROCEDURE IF EXISTS pd_excluirEventoLiquidacaoIncorporacao$$
CREATE PROCEDURE pd_excluirEventoLiquidacaoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  DELETE t FROM Evento_liquidacao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
END$$

-- Os eventos das despesas da incorporação (ou, sem sq_incorporacao, das incorporações do mês dt_anoMes), com a
-- dotação da despesa (órgão, unidade, ação, item, fonte) pela qual a classe os reparte entre as despesas ao gravar.
DROP PROCEDURE IF EXISTS pd_ObterEventoLiquidacaoIncorporacao$$
CREATE PROCEDURE pd_ObterEventoLiquidacaoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT d.cd_orgao, d.cd_unidorcamentaria AS cd_unidOrcamentaria, d.cd_acao, d.cd_itemdespesa AS cd_itemDespesa,
         d.cd_fonterecurso AS cd_fonteRecurso, t.sq_despesa, t.cd_eventopcasp, t.cd_subeventopcasp, e.nm_subeventopcasp,
         t.vl_evento
    FROM Evento_liquidacao_incorporacao t
    JOIN Despesa_incorporacao d ON d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.sq_incorporacao = t.sq_incorporacao
                               AND d.sq_despesa = t.sq_despesa
    JOIN Incorporacao n ON n.nu_cnpj = t.nu_cnpj AND n.dt_ano = t.dt_ano AND n.sq_incorporacao = t.sq_incorporacao
    LEFT JOIN Evento_pcasp e ON e.nu_cnpj = t.nu_cnpj AND e.dt_ano = t.dt_ano AND e.cd_eventopcasp = t.cd_eventopcasp
                            AND e.cd_subeventopcasp = t.cd_subeventopcasp
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (IFNULL(sq_incorporacao, 0) = 0 OR t.sq_incorporacao = sq_incorporacao)
     AND (IFNULL(sq_incorporacao, 0) <> 0 OR IFNULL(dt_anoMes, '') = '' OR n.dt_anomes = dt_anoMes)
   ORDER BY t.sq_despesa, t.cd_eventopcasp, t.cd_subeventopcasp;
END$$

-- ============================================================================================== Receita
DROP PROCEDURE IF EXISTS pi_incorporacao_receita_incorporacao$$
CREATE PROCEDURE pi_incorporacao_receita_incorporacao(INOUT sq_receita INT, IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN nu_cnpj VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_itemreceita VARCHAR(60), IN vl_receita DECIMAL(18,2),
  IN cd_unidorcamentaria VARCHAR(60))
BEGIN
  SELECT IFNULL(MAX(t.sq_receita), 0) + 1 INTO sq_receita FROM Receita_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  INSERT INTO Receita_incorporacao (dt_ano, sq_incorporacao, nu_cnpj, sq_receita, cd_orgao, cd_itemreceita, vl_receita, cd_unidorcamentaria)
  VALUES (dt_ano, sq_incorporacao, nu_cnpj, sq_receita, cd_orgao, cd_itemreceita, vl_receita, cd_unidorcamentaria);
END$$

DROP PROCEDURE IF EXISTS pa_incorporacao_receita_incorporacao$$
CREATE PROCEDURE pa_incorporacao_receita_incorporacao(IN dt_ano VARCHAR(20), IN sq_incorporacao INT, IN cd_orgao VARCHAR(60),
  IN cd_itemreceita VARCHAR(60), IN vl_receita DECIMAL(18,2), IN nu_cnpj VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60),
  IN sq_receita INT)
BEGIN
  UPDATE Receita_incorporacao t SET t.cd_orgao = cd_orgao, t.cd_itemreceita = cd_itemreceita, t.vl_receita = vl_receita,
         t.cd_unidorcamentaria = cd_unidorcamentaria
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.sq_receita = sq_receita;
END$$

DROP PROCEDURE IF EXISTS pe_incorporacao_receita_incorporacao$$
CREATE PROCEDURE pe_incorporacao_receita_incorporacao(IN dt_ano VARCHAR(20), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN sq_receita INT)
BEGIN
  DELETE t FROM Receita_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_receita IS NULL OR t.sq_receita = sq_receita);
END$$

DROP PROCEDURE IF EXISTS pc_Incorporacao_Receita_incorporacao$$
CREATE PROCEDURE pc_Incorporacao_Receita_incorporacao(IN busca VARCHAR(255), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Receita_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (busca IS NULL OR busca = '' OR t.cd_itemreceita LIKE CONCAT('%', busca, '%'))
   ORDER BY t.sq_receita;
END$$

DROP PROCEDURE IF EXISTS pi_receita_incorporacao_item_receita_incorporacao$$
CREATE PROCEDURE pi_receita_incorporacao_item_receita_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_incorporacao INT, IN sq_receita INT, IN cd_itemreceita VARCHAR(60), IN cd_fonterecurso VARCHAR(60), IN sg_uf VARCHAR(20),
  IN vl_receita DECIMAL(18,2))
BEGIN
  INSERT INTO Item_receita_incorporacao (nu_cnpj, dt_ano, sq_incorporacao, sq_receita, cd_itemreceita, cd_fonterecurso, sg_uf, vl_receita)
  VALUES (nu_cnpj, dt_ano, sq_incorporacao, sq_receita, cd_itemreceita, cd_fonterecurso, sg_uf, vl_receita);
END$$

DROP PROCEDURE IF EXISTS pe_receita_incorporacao_item_receita_incorporacao$$
CREATE PROCEDURE pe_receita_incorporacao_item_receita_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_incorporacao INT, IN sq_receita INT)
BEGIN
  DELETE t FROM Item_receita_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_receita IS NULL OR t.sq_receita = sq_receita);
END$$

-- As receitas da incorporação com o nome do item (a grade da tela).
DROP PROCEDURE IF EXISTS pd_ObterReceitaIncorporacao$$
CREATE PROCEDURE pd_ObterReceitaIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_receita, t.cd_orgao, t.cd_unidorcamentaria, t.cd_itemreceita,
         i.nm_itemreceita, t.vl_receita
    FROM Receita_incorporacao t
    LEFT JOIN Item_receita i ON i.nu_cnpj = t.nu_cnpj AND i.dt_ano = t.dt_ano AND i.cd_itemreceita = t.cd_itemreceita
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
   ORDER BY t.sq_receita;
END$$

-- ============================================================================================== Movimentação
DROP PROCEDURE IF EXISTS pi_incorporacao_movimentacao_incorporacao$$
CREATE PROCEDURE pi_incorporacao_movimentacao_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN tp_operacao VARCHAR(20), IN fl_restosAPagar TINYINT(1),
  IN cd_contacontabildebitada VARCHAR(60), IN cd_contacontabilcreditada VARCHAR(60), IN vl_movimentacao DECIMAL(18,2),
  IN fl_intraorcamentario TINYINT(1), IN dt_anoempenho VARCHAR(20), IN fl_cancelamento TINYINT(1), IN tp_restosapagar VARCHAR(20),
  IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN cd_itemdespesa VARCHAR(60), IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60))
BEGIN
  DECLARE sq INT;
  SELECT IFNULL(MAX(t.sq_movimentacao), 0) + 1 INTO sq FROM Movimentacao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  INSERT INTO Movimentacao_incorporacao (nu_cnpj, dt_ano, sq_incorporacao, sq_movimentacao, cd_orgao, cd_unidorcamentaria,
    tp_operacao, fl_restosapagar, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, fl_intraorcamentario,
    dt_anoempenho, fl_cancelamento, tp_restosapagar, cd_eventopcasp, cd_subeventopcasp, cd_itemdespesa, sg_uf, cd_fonterecurso)
  VALUES (nu_cnpj, dt_ano, sq_incorporacao, sq, cd_orgao, cd_unidorcamentaria,
    tp_operacao, IFNULL(fl_restosAPagar, 0), cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, fl_intraorcamentario,
    dt_anoempenho, fl_cancelamento, tp_restosapagar, cd_eventopcasp, cd_subeventopcasp, cd_itemdespesa, sg_uf, cd_fonterecurso);
END$$

DROP PROCEDURE IF EXISTS pa_incorporacao_movimentacao_incorporacao$$
CREATE PROCEDURE pa_incorporacao_movimentacao_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN sq_movimentacao INT, IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN tp_operacao VARCHAR(20),
  IN fl_restosapagar TINYINT(1), IN cd_contacontabildebitada VARCHAR(60), IN cd_contacontabilcreditada VARCHAR(60),
  IN vl_movimentacao DECIMAL(18,2), IN fl_intraorcamentario TINYINT(1), IN dt_anoempenho VARCHAR(20), IN fl_cancelamento TINYINT(1),
  IN tp_restosapagar VARCHAR(20), IN cd_eventopcasp INT, IN cd_subeventopcasp INT, IN cd_itemdespesa VARCHAR(60),
  IN sg_uf VARCHAR(20), IN cd_fonterecurso VARCHAR(60))
BEGIN
  UPDATE Movimentacao_incorporacao t SET t.cd_orgao = cd_orgao, t.cd_unidorcamentaria = cd_unidorcamentaria,
         t.tp_operacao = tp_operacao, t.fl_restosapagar = fl_restosapagar, t.cd_contacontabildebitada = cd_contacontabildebitada,
         t.cd_contacontabilcreditada = cd_contacontabilcreditada, t.vl_movimentacao = vl_movimentacao,
         t.fl_intraorcamentario = fl_intraorcamentario, t.dt_anoempenho = dt_anoempenho, t.fl_cancelamento = fl_cancelamento,
         t.tp_restosapagar = tp_restosapagar, t.cd_eventopcasp = cd_eventopcasp, t.cd_subeventopcasp = cd_subeventopcasp,
         t.cd_itemdespesa = cd_itemdespesa, t.sg_uf = sg_uf, t.cd_fonterecurso = cd_fonterecurso
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.sq_movimentacao = sq_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pe_incorporacao_movimentacao_incorporacao$$
CREATE PROCEDURE pe_incorporacao_movimentacao_incorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN sq_movimentacao INT)
BEGIN
  DELETE t FROM Movimentacao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_movimentacao IS NULL OR t.sq_movimentacao = sq_movimentacao);
END$$

DROP PROCEDURE IF EXISTS pc_Incorporacao_Movimentacao_incorporacao$$
CREATE PROCEDURE pc_Incorporacao_Movimentacao_incorporacao(IN busca VARCHAR(255), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Movimentacao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_contacontabildebitada, t.cd_contacontabilcreditada) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.sq_movimentacao;
END$$

-- As movimentações da incorporação, sem as da abertura de saldos (tp_operacao '4'); com fl_restosaPagar, só as de
-- restos a pagar (1) ou só as outras (0).
DROP PROCEDURE IF EXISTS pd_ObterMovimentacaoIncorporacao$$
CREATE PROCEDURE pd_ObterMovimentacaoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN fl_restosaPagar TINYINT(1))
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_movimentacao, t.cd_orgao, t.cd_unidorcamentaria, t.tp_operacao,
         t.fl_restosapagar AS fl_restosAPagar, t.cd_contacontabildebitada, d.nm_contacontabil AS nm_contacontabildebitada,
         t.cd_contacontabilcreditada, c.nm_contacontabil AS nm_contacontabilcreditada, t.vl_movimentacao,
         t.fl_intraorcamentario, t.dt_anoempenho, t.fl_cancelamento, t.tp_restosapagar, t.cd_eventopcasp, t.cd_subeventopcasp,
         t.cd_itemdespesa, t.sg_uf, t.cd_fonterecurso
    FROM Movimentacao_incorporacao t
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.cd_contacontabil = t.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabilcreditada
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND IFNULL(t.tp_operacao, '') <> '4'
     AND (fl_restosaPagar IS NULL OR IFNULL(t.fl_restosapagar, 0) = fl_restosaPagar)
   ORDER BY t.sq_movimentacao;
END$$

-- A abertura de saldos da unidade incorporada: as suas movimentações de tp_operacao '4'.
DROP PROCEDURE IF EXISTS pd_ObterAberturaSaldoIncorporacao$$
CREATE PROCEDURE pd_ObterAberturaSaldoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_movimentacao, t.cd_orgao, t.cd_unidorcamentaria, t.tp_operacao,
         t.fl_restosapagar AS fl_restosAPagar, t.cd_contacontabildebitada, d.nm_contacontabil AS nm_contacontabildebitada,
         t.cd_contacontabilcreditada, c.nm_contacontabil AS nm_contacontabilcreditada, t.vl_movimentacao,
         t.fl_intraorcamentario, t.dt_anoempenho, t.fl_cancelamento, t.tp_restosapagar, t.cd_eventopcasp, t.cd_subeventopcasp,
         t.cd_itemdespesa, t.sg_uf, t.cd_fonterecurso
    FROM Movimentacao_incorporacao t
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.cd_contacontabil = t.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabilcreditada
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.tp_operacao = '4'
   ORDER BY t.sq_movimentacao;
END$$

-- ============================================================================================== Parâmetros
DROP PROCEDURE IF EXISTS pi_incorporacao_parametros_incorporacao$$
CREATE PROCEDURE pi_incorporacao_parametros_incorporacao(IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN cd_contabancoreceita VARCHAR(60), IN cd_contabancodespesa VARCHAR(60))
BEGIN
  DECLARE sq INT;
  SELECT IFNULL(MAX(t.sq_parametro), 0) + 1 INTO sq FROM Parametros_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  INSERT INTO Parametros_incorporacao (sq_incorporacao, nu_cnpj, dt_ano, sq_parametro, cd_orgao, cd_unidorcamentaria,
    cd_contabancoreceita, cd_contabancodespesa)
  VALUES (sq_incorporacao, nu_cnpj, dt_ano, sq, cd_orgao, cd_unidorcamentaria, cd_contabancoreceita, cd_contabancodespesa);
END$$

DROP PROCEDURE IF EXISTS pa_incorporacao_parametros_incorporacao$$
CREATE PROCEDURE pa_incorporacao_parametros_incorporacao(IN sq_incorporacao INT, IN sq_parametro INT, IN cd_orgao VARCHAR(60),
  IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_contabancoreceita VARCHAR(60),
  IN cd_contabancodespesa VARCHAR(60))
BEGIN
  UPDATE Parametros_incorporacao t SET t.cd_orgao = cd_orgao, t.cd_unidorcamentaria = cd_unidorcamentaria,
         t.cd_contabancoreceita = cd_contabancoreceita, t.cd_contabancodespesa = cd_contabancodespesa
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.sq_parametro = sq_parametro;
END$$

DROP PROCEDURE IF EXISTS pe_incorporacao_parametros_incorporacao$$
CREATE PROCEDURE pe_incorporacao_parametros_incorporacao(IN sq_incorporacao INT, IN sq_parametro INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  DELETE t FROM Parametros_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_parametro IS NULL OR t.sq_parametro = sq_parametro);
END$$

DROP PROCEDURE IF EXISTS pc_Incorporacao_Parametros_incorporacao$$
CREATE PROCEDURE pc_Incorporacao_Parametros_incorporacao(IN busca VARCHAR(255), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Parametros_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.cd_orgao, t.cd_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.sq_parametro;
END$$

-- As contas bancárias da receita e da despesa de cada unidade incorporada, com os nomes.
DROP PROCEDURE IF EXISTS pd_ObterParametrosIncorporacao$$
CREATE PROCEDURE pd_ObterParametrosIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT)
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_parametro, t.cd_orgao, t.cd_unidorcamentaria, u.nm_unidorcamentaria,
         t.cd_contabancoreceita, r.nm_contacontabil AS nm_contabancoreceita,
         t.cd_contabancodespesa, d.nm_contacontabil AS nm_contabancodespesa
    FROM Parametros_incorporacao t
    LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = t.nu_cnpj AND u.dt_ano = t.dt_ano AND u.cd_unidorcamentaria = t.cd_unidorcamentaria
    LEFT JOIN Conta_contabil r ON r.nu_cnpj = t.nu_cnpj AND r.dt_ano = t.dt_ano AND r.cd_contacontabil = t.cd_contabancoreceita
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = t.nu_cnpj AND d.dt_ano = t.dt_ano AND d.cd_contacontabil = t.cd_contabancodespesa
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
   ORDER BY t.sq_parametro;
END$$

-- ============================================================================================== Retenção
DROP PROCEDURE IF EXISTS pi_incorporacao_retencao_incorporacao$$
CREATE PROCEDURE pi_incorporacao_retencao_incorporacao(IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN cd_unidorcamentaria VARCHAR(60), IN cd_contacontabil VARCHAR(60), IN vl_retencao DECIMAL(18,2), IN cd_orgao VARCHAR(60))
BEGIN
  DECLARE sq INT;
  SELECT IFNULL(MAX(t.sq_retencao), 0) + 1 INTO sq FROM Retencao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao;
  INSERT INTO Retencao_incorporacao (sq_incorporacao, nu_cnpj, dt_ano, sq_retencao, cd_unidorcamentaria, cd_contacontabil, vl_retencao, cd_orgao)
  VALUES (sq_incorporacao, nu_cnpj, dt_ano, sq, cd_unidorcamentaria, cd_contacontabil, vl_retencao, cd_orgao);
END$$

DROP PROCEDURE IF EXISTS pa_incorporacao_retencao_incorporacao$$
CREATE PROCEDURE pa_incorporacao_retencao_incorporacao(IN sq_incorporacao INT, IN sq_retencao INT, IN cd_unidorcamentaria VARCHAR(60),
  IN cd_contacontabil VARCHAR(60), IN vl_retencao DECIMAL(18,2), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60))
BEGIN
  UPDATE Retencao_incorporacao t SET t.cd_unidorcamentaria = cd_unidorcamentaria, t.cd_contacontabil = cd_contacontabil,
         t.vl_retencao = vl_retencao, t.cd_orgao = cd_orgao
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao AND t.sq_retencao = sq_retencao;
END$$

DROP PROCEDURE IF EXISTS pe_incorporacao_retencao_incorporacao$$
CREATE PROCEDURE pe_incorporacao_retencao_incorporacao(IN sq_incorporacao INT, IN sq_retencao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  DELETE t FROM Retencao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (sq_retencao IS NULL OR t.sq_retencao = sq_retencao);
END$$

DROP PROCEDURE IF EXISTS pc_Incorporacao_Retencao_incorporacao$$
CREATE PROCEDURE pc_Incorporacao_Retencao_incorporacao(IN busca VARCHAR(255), IN sq_incorporacao INT, IN nu_cnpj VARCHAR(20),
  IN dt_ano VARCHAR(20))
BEGIN
  SELECT t.* FROM Retencao_incorporacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_incorporacao = sq_incorporacao
     AND (busca IS NULL OR busca = '' OR t.cd_contacontabil LIKE CONCAT('%', busca, '%'))
   ORDER BY t.sq_retencao;
END$$

-- As retenções da incorporação (ou, sem sq_incorporacao, as das incorporações do mês dt_anoMes), com o nome da conta.
DROP PROCEDURE IF EXISTS pd_ObterRetencaoIncorporacao$$
CREATE PROCEDURE pd_ObterRetencaoIncorporacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_incorporacao INT,
  IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT t.nu_cnpj, t.dt_ano, t.sq_incorporacao, t.sq_retencao, t.cd_orgao, t.cd_unidorcamentaria, t.cd_contacontabil,
         c.nm_contacontabil, t.vl_retencao
    FROM Retencao_incorporacao t
    JOIN Incorporacao n ON n.nu_cnpj = t.nu_cnpj AND n.dt_ano = t.dt_ano AND n.sq_incorporacao = t.sq_incorporacao
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabil
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (IFNULL(sq_incorporacao, 0) = 0 OR t.sq_incorporacao = sq_incorporacao)
     AND (IFNULL(sq_incorporacao, 0) <> 0 OR IFNULL(dt_anoMes, '') = '' OR n.dt_anomes = dt_anoMes)
   ORDER BY t.sq_retencao;
END$$

DELIMITER ;
