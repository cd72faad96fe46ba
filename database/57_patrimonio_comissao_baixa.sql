-- Patrimônio: a comissão de patrimônio com os seus membros (ComissaoPatrimonio: frmCadComissaoPatrimonio, a lista
-- frmListComissaoPatrimonio que frmCadPatrimonio abre) e a baixa de bens (BaixaPatrimonio: frmCadBaixaPatrimonio):
-- os procedimentos genéricos e os próprios (pd_) que as classes chamam. tp_qualificacao do membro: 1 presidente,
-- 2 membro, 3 secretário (frmCadPatrimonio lê o presidente pelo 1). No fim, a manutenção de bens (frmCadManutencao).

DELIMITER $$

-- ===================================================================================== Comissão de patrimônio
DROP PROCEDURE IF EXISTS pi_Comissao_patrimonio$$
CREATE PROCEDURE pi_Comissao_patrimonio(INOUT sq_comissao INT, IN nu_cnpj VARCHAR(20), IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  SELECT IFNULL(MAX(t.sq_comissao), 0) + 1 INTO sq_comissao FROM Comissao_patrimonio t WHERE t.nu_cnpj = nu_cnpj;
  INSERT INTO Comissao_patrimonio (sq_comissao, nu_cnpj, dt_inicio, dt_fim) VALUES (sq_comissao, nu_cnpj, dt_inicio, dt_fim);
END$$

DROP PROCEDURE IF EXISTS pa_Comissao_patrimonio$$
CREATE PROCEDURE pa_Comissao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_comissao INT, IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  UPDATE Comissao_patrimonio t SET t.dt_inicio = dt_inicio, t.dt_fim = dt_fim WHERE t.nu_cnpj = nu_cnpj AND t.sq_comissao = sq_comissao;
END$$

-- A comissão sai com os membros; a que um bem aponta (Patrimonio.sq_comissao) não sai.
DROP PROCEDURE IF EXISTS pe_Comissao_patrimonio$$
CREATE PROCEDURE pe_Comissao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_comissao INT)
BEGIN
  IF EXISTS (SELECT 1 FROM Patrimonio p WHERE p.nu_cnpj = nu_cnpj AND p.sq_comissao = sq_comissao) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A comissão está informada no tombamento de bens e não pode ser excluída.';
  END IF;
  DELETE FROM Membro_comissao_patrimonio WHERE Membro_comissao_patrimonio.nu_cnpj = nu_cnpj AND Membro_comissao_patrimonio.sq_comissao = sq_comissao;
  DELETE FROM Comissao_patrimonio WHERE Comissao_patrimonio.nu_cnpj = nu_cnpj AND Comissao_patrimonio.sq_comissao = sq_comissao;
END$$

-- As comissões da unidade com o presidente (a lista de frmListComissaoPatrimonio e a consulta do cadastro).
DROP PROCEDURE IF EXISTS pc_Comissao_patrimonio$$
CREATE PROCEDURE pc_Comissao_patrimonio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_comissao VARCHAR(20), IN dt_inicio VARCHAR(40), IN dt_fim VARCHAR(40))
BEGIN
  SELECT c.sq_comissao, c.nu_cnpj, DATE_FORMAT(c.dt_inicio, '%d/%m/%Y') AS dt_inicio, DATE_FORMAT(c.dt_fim, '%d/%m/%Y') AS dt_fim,
         (SELECT f.nm_funcionario FROM Membro_comissao_patrimonio m JOIN Funcionario f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cpffunc = m.nu_cpffunc AND f.nu_matricula = m.nu_matricula
           WHERE m.nu_cnpj = c.nu_cnpj AND m.sq_comissao = c.sq_comissao AND m.tp_qualificacao = '1' LIMIT 1) AS nm_presidente
  FROM Comissao_patrimonio c
  WHERE (nu_cnpj IS NULL OR c.nu_cnpj = nu_cnpj)
    AND (sq_comissao IS NULL OR sq_comissao = '' OR c.sq_comissao = sq_comissao)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.sq_comissao, (SELECT GROUP_CONCAT(f.nm_funcionario) FROM Membro_comissao_patrimonio m
           JOIN Funcionario f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cpffunc = m.nu_cpffunc AND f.nu_matricula = m.nu_matricula
           WHERE m.nu_cnpj = c.nu_cnpj AND m.sq_comissao = c.sq_comissao)) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.sq_comissao DESC;
END$$

DROP FUNCTION IF EXISTS pc_Comissao_patrimonio_Existe$$
CREATE FUNCTION pc_Comissao_patrimonio_Existe(nu_cnpj VARCHAR(255), sq_comissao VARCHAR(255), dt_inicio VARCHAR(255), dt_fim VARCHAR(255)) RETURNS TINYINT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Comissao_patrimonio t WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj) AND (sq_comissao IS NULL OR t.sq_comissao = sq_comissao));
END$$

DROP PROCEDURE IF EXISTS pi_comissao_patrimonio_membro_comissao_patrimonio$$
CREATE PROCEDURE pi_comissao_patrimonio_membro_comissao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_comissao INT, IN nu_matricula VARCHAR(60), IN nu_cpffunc VARCHAR(20), IN tp_qualificacao VARCHAR(5))
BEGIN
  INSERT INTO Membro_comissao_patrimonio (nu_cnpj, sq_comissao, nu_matricula, nu_cpffunc, tp_qualificacao) VALUES (nu_cnpj, sq_comissao, nu_matricula, nu_cpffunc, tp_qualificacao);
END$$

DROP PROCEDURE IF EXISTS pa_comissao_patrimonio_membro_comissao_patrimonio$$
CREATE PROCEDURE pa_comissao_patrimonio_membro_comissao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_comissao INT, IN nu_matricula VARCHAR(60), IN nu_cpffunc VARCHAR(20), IN tp_qualificacao VARCHAR(5))
BEGIN
  UPDATE Membro_comissao_patrimonio m SET m.tp_qualificacao = tp_qualificacao
  WHERE m.nu_cnpj = nu_cnpj AND m.sq_comissao = sq_comissao AND m.nu_matricula = nu_matricula AND m.nu_cpffunc = nu_cpffunc;
END$$

DROP PROCEDURE IF EXISTS pe_comissao_patrimonio_membro_comissao_patrimonio$$
CREATE PROCEDURE pe_comissao_patrimonio_membro_comissao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_comissao INT, IN nu_matricula VARCHAR(60), IN nu_cpffunc VARCHAR(20))
BEGIN
  DELETE FROM Membro_comissao_patrimonio
  WHERE Membro_comissao_patrimonio.nu_cnpj = nu_cnpj AND Membro_comissao_patrimonio.sq_comissao = sq_comissao
    AND Membro_comissao_patrimonio.nu_matricula = nu_matricula AND Membro_comissao_patrimonio.nu_cpffunc = nu_cpffunc;
END$$

-- Os membros da comissão com o nome e a qualificação (os membros que frmCadPatrimonio mostra e o cadastro edita).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ObterMembroComissao$$
CREATE PROCEDURE pd_Patrimonio_ObterMembroComissao(IN nu_cnpj VARCHAR(20), IN sq_comissao INT)
BEGIN
  SELECT m.nu_cnpj, m.sq_comissao, m.nu_cpffunc, m.nu_matricula, m.tp_qualificacao,
         CASE m.tp_qualificacao WHEN '1' THEN 'Presidente' WHEN '2' THEN 'Membro' WHEN '3' THEN 'Secretário' ELSE m.tp_qualificacao END AS ds_tpQualificacao,
         CASE m.tp_qualificacao WHEN '1' THEN 'Presidente' WHEN '2' THEN 'Membro' WHEN '3' THEN 'Secretário' ELSE m.tp_qualificacao END AS ds_qualificacao,
         f.nm_funcionario
  FROM Membro_comissao_patrimonio m
  LEFT JOIN Funcionario f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cpffunc = m.nu_cpffunc AND f.nu_matricula = m.nu_matricula
  WHERE m.nu_cnpj = nu_cnpj AND m.sq_comissao = sq_comissao
  ORDER BY m.tp_qualificacao, f.nm_funcionario;
END$$

DROP PROCEDURE IF EXISTS pc_Comissao_patrimonio_Membro_comissao_patrimonio$$
CREATE PROCEDURE pc_Comissao_patrimonio_Membro_comissao_patrimonio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_comissao INT)
BEGIN
  SELECT m.nu_cnpj, m.sq_comissao, m.nu_matricula, m.nu_cpffunc, m.tp_qualificacao
  FROM Membro_comissao_patrimonio m
  WHERE m.nu_cnpj = nu_cnpj AND m.sq_comissao = sq_comissao;
END$$

-- ===================================================================================== Baixa de bens (frmCadBaixaPatrimonio)
-- As baixas do exercício com o tipo (o índice da lista da tela) e a quantidade de bens.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsBaixa$$
CREATE PROCEDURE pd_Patrimonio_ConsBaixa(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjempenho VARCHAR(20))
BEGIN
  SELECT b.sq_baixa, b.nu_cnpj, b.dt_ano, DATE_FORMAT(b.dt_baixa, '%d/%m/%Y') AS dt_baixa, b.tp_baixa,
         CASE b.tp_baixa WHEN '1' THEN 'Inservível' WHEN '2' THEN 'Alienação' WHEN '3' THEN 'Ocioso' WHEN '4' THEN 'Furto/Roubo'
              WHEN '5' THEN 'Término da Cessão de Uso' WHEN '6' THEN 'Sinistro' WHEN '7' THEN 'Venda/Leilão' ELSE b.tp_baixa END AS ds_tipoBaixa,
         b.ds_motivo, b.dt_anomes,
         (SELECT COUNT(*) FROM Item_baixa_patrimonio i WHERE i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_baixa = b.sq_baixa) AS qt_bens
  FROM Baixa_patrimonio b
  WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', b.sq_baixa, b.ds_motivo,
         (SELECT GROUP_CONCAT(t.nu_patrimonio) FROM Item_baixa_patrimonio i JOIN Patrimonio t ON t.nu_cnpj = i.nu_cnpj AND t.sq_patrimonio = i.sq_patrimonio
           WHERE i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_baixa = b.sq_baixa)) LIKE CONCAT('%', busca, '%'))
  ORDER BY b.sq_baixa DESC;
END$$

-- Os bens da baixa (as colunas do grid da tela e as chaves do item).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsItemBaixa$$
CREATE PROCEDURE pd_Patrimonio_ConsItemBaixa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT)
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_baixa, i.sq_itembaixa, i.sq_itembaixa AS sq_itemBaixa, i.sq_patrimonio, t.nu_patrimonio,
         TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio
  FROM Item_baixa_patrimonio i
  JOIN Patrimonio t ON t.nu_cnpj = i.nu_cnpj AND t.sq_patrimonio = i.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa
  ORDER BY t.nu_patrimonio;
END$$

-- O bem entra na baixa e fica baixado (tp_situacao B), fora da lista dos bens ativos; a lotação se encerra na data.
DROP PROCEDURE IF EXISTS pd_Patrimonio_InserirItemBaixaPatrimonio$$
CREATE PROCEDURE pd_Patrimonio_InserirItemBaixaPatrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT, IN sq_patrimonio INT)
BEGIN
  DECLARE v_item INT;
  DECLARE v_data DATETIME;
  SELECT IFNULL(MAX(i.sq_itembaixa), 0) + 1 INTO v_item FROM Item_baixa_patrimonio i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa;
  SELECT b.dt_baixa INTO v_data FROM Baixa_patrimonio b WHERE b.nu_cnpj = nu_cnpj AND b.dt_ano = dt_ano AND b.sq_baixa = sq_baixa;
  INSERT INTO Item_baixa_patrimonio (nu_cnpj, dt_ano, sq_baixa, sq_patrimonio, sq_itembaixa) VALUES (nu_cnpj, dt_ano, sq_baixa, sq_patrimonio, v_item);
  UPDATE Patrimonio t SET t.tp_situacao = 'B' WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  UPDATE Lotacao_patrimonio l SET l.dt_desativacao = v_data WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = sq_patrimonio AND l.dt_desativacao IS NULL;
END$$

-- O bem troca na baixa: o anterior volta a ativo, o novo fica baixado.
DROP PROCEDURE IF EXISTS pd_Patrimonio_AtualizarItemBaixaPatrimonio$$
CREATE PROCEDURE pd_Patrimonio_AtualizarItemBaixaPatrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT, IN sq_itembaixa INT, IN sq_patrimonio INT)
BEGIN
  DECLARE v_anterior INT;
  SELECT i.sq_patrimonio INTO v_anterior FROM Item_baixa_patrimonio i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa AND i.sq_itembaixa = sq_itembaixa;
  IF IFNULL(v_anterior, 0) <> sq_patrimonio THEN
    UPDATE Patrimonio t SET t.tp_situacao = 'A' WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = v_anterior;
    UPDATE Item_baixa_patrimonio i SET i.sq_patrimonio = sq_patrimonio WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa AND i.sq_itembaixa = sq_itembaixa;
    UPDATE Patrimonio t SET t.tp_situacao = 'B' WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  END IF;
END$$

-- O bem sai da baixa: volta a ativo e à última lotação.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ExcluirItemBaixaPatrimonio$$
CREATE PROCEDURE pd_Patrimonio_ExcluirItemBaixaPatrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT, IN sq_itembaixa INT)
BEGIN
  DECLARE v_bem INT;
  SELECT i.sq_patrimonio INTO v_bem FROM Item_baixa_patrimonio i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa AND i.sq_itembaixa = sq_itembaixa;
  DELETE FROM Item_baixa_patrimonio WHERE Item_baixa_patrimonio.nu_cnpj = nu_cnpj AND Item_baixa_patrimonio.dt_ano = dt_ano
    AND Item_baixa_patrimonio.sq_baixa = sq_baixa AND Item_baixa_patrimonio.sq_itembaixa = sq_itembaixa;
  UPDATE Patrimonio t SET t.tp_situacao = 'A' WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = v_bem;
  UPDATE Lotacao_patrimonio l SET l.dt_desativacao = NULL
  WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = v_bem
    AND l.sq_lotacao = (SELECT MAX(l2.sq_lotacao) FROM (SELECT * FROM Lotacao_patrimonio) l2 WHERE l2.nu_cnpj = nu_cnpj AND l2.sq_patrimonio = v_bem);
END$$

-- A baixa excluída com os bens, que voltam a ativos.
DROP PROCEDURE IF EXISTS pd_ExcluirBaixaPatrimonio$$
CREATE PROCEDURE pd_ExcluirBaixaPatrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_baixa INT)
BEGIN
  UPDATE Patrimonio t JOIN Item_baixa_patrimonio i ON i.nu_cnpj = t.nu_cnpj AND i.sq_patrimonio = t.sq_patrimonio
  SET t.tp_situacao = 'A'
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa;
  UPDATE Lotacao_patrimonio l
  JOIN Item_baixa_patrimonio i ON i.nu_cnpj = l.nu_cnpj AND i.sq_patrimonio = l.sq_patrimonio
  JOIN (SELECT l2.nu_cnpj, l2.sq_patrimonio, MAX(l2.sq_lotacao) AS sq_lotacao FROM Lotacao_patrimonio l2 GROUP BY l2.nu_cnpj, l2.sq_patrimonio) u
    ON u.nu_cnpj = l.nu_cnpj AND u.sq_patrimonio = l.sq_patrimonio AND u.sq_lotacao = l.sq_lotacao
  SET l.dt_desativacao = NULL
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_baixa = sq_baixa;
  DELETE FROM Item_baixa_patrimonio WHERE Item_baixa_patrimonio.nu_cnpj = nu_cnpj AND Item_baixa_patrimonio.dt_ano = dt_ano AND Item_baixa_patrimonio.sq_baixa = sq_baixa;
  DELETE FROM Baixa_patrimonio WHERE Baixa_patrimonio.nu_cnpj = nu_cnpj AND Baixa_patrimonio.dt_ano = dt_ano AND Baixa_patrimonio.sq_baixa = sq_baixa;
END$$

DELIMITER ;

-- ===================================================================================== Manutenção de bens (frmCadManutencao, Manutencao)
DELIMITER $$

-- As manutenções do exercício com o bem, a oficina e a nota do retorno (a consulta da tela).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsManutencao$$
CREATE PROCEDURE pd_Patrimonio_ConsManutencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_manutencao VARCHAR(20), IN sq_patrimonio VARCHAR(20))
BEGIN
  SELECT m.sq_manutencao, m.nu_cnpj, m.dt_ano, m.sq_patrimonio, t.nu_patrimonio, p.nm_produto, TRIM(CONCAT_WS(' ', p.nm_produto, t.ds_complemento)) AS nm_patrimonio,
         DATE_FORMAT(m.dt_saida, '%d/%m/%Y') AS dt_saida, DATE_FORMAT(m.dt_entrega, '%d/%m/%Y') AS dt_entrega, DATE_FORMAT(m.dt_retorno, '%d/%m/%Y') AS dt_retorno,
         m.ds_motivosaida AS ds_motivoSaida, m.ds_servico, m.vl_orcado, m.nu_notafiscal AS nu_notaFiscal, m.nu_serie, DATE_FORMAT(m.dt_emissao, '%d/%m/%Y') AS dt_emissao,
         m.vl_notafiscal, m.vl_notafiscal AS vl_notaFiscal, m.nu_cnpjcpfforncredor AS nu_cnpjCpfForneCredor, fc.nm_fornecredor AS nm_forneCredor, m.dt_anomes,
         IF(m.dt_retorno IS NULL, 'Em manutenção', 'Retornado') AS ds_situacao
  FROM Manutencao m
  JOIN Patrimonio t ON t.nu_cnpj = m.nu_cnpj AND t.sq_patrimonio = m.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = m.nu_cnpj AND fc.nu_cnpjcpffornecredor = m.nu_cnpjcpfforncredor
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano
    AND (sq_manutencao IS NULL OR sq_manutencao = '' OR m.sq_manutencao = sq_manutencao)
    AND (sq_patrimonio IS NULL OR sq_patrimonio = '' OR m.sq_patrimonio = sq_patrimonio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', m.sq_manutencao, t.nu_patrimonio, p.nm_produto, m.ds_motivosaida, fc.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY m.dt_saida DESC, m.sq_manutencao DESC;
END$$

DROP PROCEDURE IF EXISTS pc_Manutencao$$
CREATE PROCEDURE pc_Manutencao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_manutencao VARCHAR(20), IN sq_patrimonio VARCHAR(20))
BEGIN
  SELECT m.* FROM Manutencao m
  WHERE (nu_cnpj IS NULL OR m.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR m.dt_ano = dt_ano)
    AND (sq_manutencao IS NULL OR sq_manutencao = '' OR m.sq_manutencao = sq_manutencao)
    AND (sq_patrimonio IS NULL OR sq_patrimonio = '' OR m.sq_patrimonio = sq_patrimonio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', m.sq_manutencao, m.ds_motivosaida, m.ds_servico) LIKE CONCAT('%', busca, '%'))
  ORDER BY m.sq_manutencao;
END$$

DROP FUNCTION IF EXISTS pc_Manutencao_Existe$$
CREATE FUNCTION pc_Manutencao_Existe(nu_cnpj VARCHAR(255), dt_ano VARCHAR(255), sq_manutencao VARCHAR(255)) RETURNS TINYINT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Manutencao m WHERE (nu_cnpj IS NULL OR m.nu_cnpj = nu_cnpj) AND (dt_ano IS NULL OR m.dt_ano = dt_ano)
                 AND (sq_manutencao IS NULL OR m.sq_manutencao = sq_manutencao));
END$$

-- A situação do bem: M em manutenção (saída), A ativo (retorno ou manutenção excluída).
DROP PROCEDURE IF EXISTS pd_Patrimonio_AtualizarSituacao$$
CREATE PROCEDURE pd_Patrimonio_AtualizarSituacao(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN tp_situacao VARCHAR(5))
BEGIN
  UPDATE Patrimonio t SET t.tp_situacao = tp_situacao WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

DELIMITER ;

-- ===================================================================================== Parâmetros do patrimônio (frmParametrosPatrimonio, ParametrosPatrimonio)
DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Parametros_patrimonio$$
CREATE PROCEDURE pi_Parametros_patrimonio(IN fl_depreciapatrimonio TINYINT(1), IN nu_tomboinicial INT, IN fl_dataentrada TINYINT(1), IN fl_datatombo TINYINT(1), IN nu_cnpj VARCHAR(20),
                                          IN fl_tomboautomatico TINYINT(1), IN fl_residualdepreciacao TINYINT(1), IN fl_tombougsuperior TINYINT(1))
BEGIN
  INSERT INTO Parametros_patrimonio (fl_depreciapatrimonio, nu_tomboinicial, fl_dataentrada, fl_datatombo, nu_cnpj, fl_tomboautomatico, fl_residualdepreciacao, fl_tombougsuperior)
  VALUES (fl_depreciapatrimonio, nu_tomboinicial, fl_dataentrada, fl_datatombo, nu_cnpj, fl_tomboautomatico, fl_residualdepreciacao, fl_tombougsuperior);
END$$

DROP PROCEDURE IF EXISTS pa_Parametros_patrimonio$$
CREATE PROCEDURE pa_Parametros_patrimonio(IN fl_depreciapatrimonio TINYINT(1), IN nu_tomboinicial INT, IN fl_dataentrada TINYINT(1), IN fl_datatombo TINYINT(1), IN nu_cnpj VARCHAR(20),
                                          IN fl_tomboautomatico TINYINT(1), IN fl_residualdepreciacao TINYINT(1), IN fl_tombougsuperior TINYINT(1))
BEGIN
  UPDATE Parametros_patrimonio t SET t.fl_depreciapatrimonio = fl_depreciapatrimonio, t.nu_tomboinicial = nu_tomboinicial, t.fl_dataentrada = fl_dataentrada,
         t.fl_datatombo = fl_datatombo, t.fl_tomboautomatico = fl_tomboautomatico, t.fl_residualdepreciacao = fl_residualdepreciacao, t.fl_tombougsuperior = fl_tombougsuperior
  WHERE t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pe_Parametros_patrimonio$$
CREATE PROCEDURE pe_Parametros_patrimonio(IN nu_cnpj VARCHAR(20))
BEGIN
  DELETE FROM Parametros_patrimonio WHERE Parametros_patrimonio.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_patrimonio$$
CREATE PROCEDURE pc_Parametros_patrimonio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT t.* FROM Parametros_patrimonio t WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj);
END$$

DROP FUNCTION IF EXISTS pc_Parametros_patrimonio_Existe$$
CREATE FUNCTION pc_Parametros_patrimonio_Existe(nu_cnpj VARCHAR(255)) RETURNS TINYINT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Parametros_patrimonio t WHERE t.nu_cnpj = nu_cnpj);
END$$

DELIMITER ;
