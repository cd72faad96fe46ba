-- Sistema: as telas gerais que a janela principal abre (assinaturas e relações dos relatórios, relatórios dinâmicos,
-- backup e migração de dados, parâmetros do exercício anterior, dados iniciais, gráficos, alertas por e-mail) e os
-- procedimentos que elas e as classes que usam chamam, deduzidos dos chamadores (o que passam e o que leem).

-- A sigla do relatório (o nome do modelo, sem .frx) passa de 20 caracteres (relSolicitacaoDiariaViagem...).
ALTER TABLE Item_assinatura_relatorio MODIFY sg_relatorio VARCHAR(255) NULL;

DELIMITER $$

-- Assinaturas dos relatórios (frmCadAssinaturaRelatorio, AssinaturaRelatorio.Salvar): cada linha é um assinante de um
-- relatório (sigla), na ordem e no período em que assina. tp_situacao 'E' tira o assinante do relatório; as outras
-- (I incluído, A alterado) gravam o item: o mesmo assinante, relatório, ordem e início é alterado (o fim), senão é
-- incluído. A função e a imagem da assinatura ficam com o assinante no exercício (Assinatura_relatorio).
DROP PROCEDURE IF EXISTS pd_SalvarAssinaturaRelatorio$$
CREATE PROCEDURE pd_SalvarAssinaturaRelatorio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60),
  IN sg_relatorio VARCHAR(255), IN nu_ordem INT, IN dt_inicio DATETIME, IN dt_fim DATETIME, IN tp_situacao VARCHAR(20), IN ds_funcao TEXT,
  IN im_assinatura LONGBLOB)
BEGIN
  IF tp_situacao = 'E' THEN
    DELETE i FROM Item_assinatura_relatorio i
     WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpfFunc AND i.nu_matricula = nu_matricula
       AND i.sg_relatorio = sg_relatorio AND i.nu_ordem <=> nu_ordem AND i.dt_inicio <=> dt_inicio;
  ELSE
    IF EXISTS (SELECT 1 FROM Assinatura_relatorio a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
                  AND a.nu_cpffunc = nu_cpfFunc AND a.nu_matricula = nu_matricula) THEN
      UPDATE Assinatura_relatorio a SET a.ds_funcao = ds_funcao, a.im_assinatura = IFNULL(im_assinatura, a.im_assinatura)
       WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_cpffunc = nu_cpfFunc AND a.nu_matricula = nu_matricula;
    ELSE
      INSERT INTO Assinatura_relatorio (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, im_assinatura, ds_funcao)
      VALUES (nu_cnpj, dt_ano, nu_cpfFunc, nu_matricula, im_assinatura, ds_funcao);
    END IF;

    IF EXISTS (SELECT 1 FROM Item_assinatura_relatorio i WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpfFunc
                  AND i.nu_matricula = nu_matricula AND i.sg_relatorio = sg_relatorio AND i.nu_ordem <=> nu_ordem AND i.dt_inicio <=> dt_inicio) THEN
      UPDATE Item_assinatura_relatorio i SET i.dt_fim = dt_fim
       WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpfFunc AND i.nu_matricula = nu_matricula
         AND i.sg_relatorio = sg_relatorio AND i.nu_ordem <=> nu_ordem AND i.dt_inicio <=> dt_inicio;
    ELSE
      INSERT INTO Item_assinatura_relatorio (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sg_relatorio, nu_ordem, dt_inicio, dt_fim, sq_itemassinatura)
      SELECT nu_cnpj, dt_ano, nu_cpfFunc, nu_matricula, sg_relatorio, nu_ordem, dt_inicio, dt_fim, IFNULL(MAX(i.sq_itemassinatura), 0) + 1
        FROM Item_assinatura_relatorio i
       WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.nu_cpffunc = nu_cpfFunc AND i.nu_matricula = nu_matricula;
    END IF;
  END IF;
END$$

-- A função com que o funcionário assina os relatórios no exercício (AssinaturaRelatorio.getFuncaoAssinatura).
DROP PROCEDURE IF EXISTS pd_ObterFuncaoAssinatura$$
CREATE PROCEDURE pd_ObterFuncaoAssinatura(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.ds_funcao
    FROM Assinatura_relatorio a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.nu_cpffunc = nu_cpfFunc AND a.nu_matricula = nu_matricula;
END$$

-- O cargo do funcionário (Funcionario.getCargoAtual: a tela do assinante mostra o cargo de quem assina).
DROP PROCEDURE IF EXISTS pd_RH_ObterCargoAtual$$
CREATE PROCEDURE pd_RH_ObterCargoAtual(IN nu_cnpj VARCHAR(20), IN nu_cpffunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT c.nm_cargo
    FROM Funcionario f
    JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
   WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = nu_cpffunc AND f.nu_matricula = nu_matricula;
END$$

-- Os dados básicos do funcionário (Funcionario.ConsultarBasico: a admissão do assinante que a tela confere).
DROP PROCEDURE IF EXISTS pd_RH_ConsultarBasico$$
CREATE PROCEDURE pd_RH_ConsultarBasico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT f.nu_cnpj, f.nu_cpffunc, f.nu_cpffunc AS nu_cpfFunc, f.nu_matricula, f.nm_funcionario, f.dt_admissao, f.cd_cargo, f.nu_crc
    FROM Funcionario f
   WHERE f.nu_cnpj = nu_cnpj
     AND (IFNULL(nu_cpfFunc, '') = '' OR f.nu_cpffunc = nu_cpfFunc)
     AND (IFNULL(nu_matricula, '') = '' OR f.nu_matricula = nu_matricula)
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nu_matricula, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
   ORDER BY f.nm_funcionario;
END$$

DELIMITER ;

-- Backup (frmBackup, Backup.getModulo / getTabelaPorModulos): as tabelas de cada módulo que o backup grava, uma
-- linha por tabela (as que existem no banco). O backup lê de cada uma os registros da unidade gestora e do exercício.
CREATE TABLE IF NOT EXISTS Tabela_sistema (
  nm_tabela VARCHAR(64) NOT NULL,
  sq_sistema INT NOT NULL,
  PRIMARY KEY (nm_tabela, sq_sistema)
);

INSERT IGNORE INTO Tabela_sistema (nm_tabela, sq_sistema)
SELECT t.TABLE_NAME, m.sq_sistema
  FROM information_schema.TABLES t
  JOIN (SELECT 2 AS sq_sistema, 'Conta_contabil,Conta_corrente,Fornecedor_credor,Empenho,Item_empenho,Liquidacao_empenho,Pagamento_liquidacao,Contas_apagar,Lancamento,Item_lancamento,Movimentacao_bancaria' AS tabelas
        UNION ALL SELECT 3, 'Almoxarifado,Produto,Produto_almoxarifado,Requisicao,Item_requisicao,Baixa_requisicao,Movimentacao_produto'
        UNION ALL SELECT 4, 'Veiculo,Abastecimento,Manutencao_veiculo'
        UNION ALL SELECT 5, 'Cargo,Funcionario,Lotacao_funcionario,Dependente,ferias,Folha,Item_folha'
        UNION ALL SELECT 8, 'Patrimonio,Incorporacao,Baixa_patrimonio,Transferencia'
        UNION ALL SELECT 16, 'Licitacao,Item_licitacao,Contrato'
        UNION ALL SELECT 20, 'Contribuinte,Imovel,Economico,Credito_areceber,Nota_fiscal'
        UNION ALL SELECT 21, 'Interessado,Processo,Movimentacao_processo'
        UNION ALL SELECT 26, 'Ppa,Ldo,Programa,Acao,Orgao,Unid_orcamentaria,Dotacao,Orcamento') m
    ON FIND_IN_SET(t.TABLE_NAME, m.tabelas) > 0
 WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_TYPE = 'BASE TABLE';

DELIMITER $$

-- Os módulos que a unidade gestora usa e de que há tabelas para o backup (Backup.getModulo).
DROP PROCEDURE IF EXISTS pd_BackupModulo$$
CREATE PROCEDURE pd_BackupModulo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.sq_sistema, s.nm_sistema
    FROM Unid_gestora_sistema u
    JOIN Sistema s ON s.sq_sistema = u.sq_sistema
   WHERE u.nu_cnpj = nu_cnpj
     AND EXISTS (SELECT 1 FROM Tabela_sistema t WHERE t.sq_sistema = s.sq_sistema)
   ORDER BY s.nm_sistema;
END$$

-- As tabelas e as colunas dos módulos escolhidos, passados como '2|3|' (Backup.getTabelaPorModulos).
DROP PROCEDURE IF EXISTS pd_BackupTabelas$$
CREATE PROCEDURE pd_BackupTabelas(IN modulos VARCHAR(1000))
BEGIN
  SELECT DISTINCT c.TABLE_NAME AS table_name, c.COLUMN_NAME AS column_name, c.ORDINAL_POSITION
    FROM Tabela_sistema t
    JOIN information_schema.COLUMNS c ON c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = t.nm_tabela
   WHERE FIND_IN_SET(t.sq_sistema, REPLACE(modulos, '|', ',')) > 0
   ORDER BY c.TABLE_NAME, c.ORDINAL_POSITION;
END$$

DELIMITER ;

DELIMITER $$

-- A despesa paga no exercício por categoria econômica (o primeiro dígito da natureza do empenho: 3 correntes,
-- 4 de capital), para o gráfico da janela principal (Graficos.getDespesaPorCategoria); as duas categorias saem
-- sempre, com zero enquanto nada foi pago nelas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterDespesaPorCategoria$$
CREATE PROCEDURE pd_Contabilidade_ObterDespesaPorCategoria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT c.cd_categoria, c.nm_itemDespesa, IFNULL(SUM(p.vl_pagoliq), 0) AS vl_pago
    FROM (SELECT '3' AS cd_categoria, 'Despesas Correntes' AS nm_itemDespesa
          UNION ALL SELECT '4', 'Despesas de Capital') c
    LEFT JOIN (SELECT LEFT(e.cd_itemdespesa, 1) AS cd_categoria, pl.vl_pagoliq
                 FROM Pagamento_liquidacao pl
                 JOIN Liquidacao_empenho l ON l.nu_cnpj = pl.nu_cnpj AND l.dt_ano = pl.dt_ano AND l.sq_liquidacao = pl.sq_liquidacao
                 JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
                WHERE pl.nu_cnpj = nu_cnpj AND pl.dt_ano = dt_ano) p ON p.cd_categoria = c.cd_categoria
   GROUP BY c.cd_categoria, c.nm_itemDespesa
   ORDER BY c.cd_categoria;
END$$

DELIMITER ;

-- Relações dos relatórios (frmCadRelacaoRelatorio; impressas em Minhas Relações, frmRelatorioDinamico): as visões de que
-- o usuário monta uma relação, com o módulo em que ela aparece, e a primeira delas, os funcionários da unidade.
CREATE TABLE IF NOT EXISTS Relacao_view (
  nm_view VARCHAR(64) NOT NULL,
  ds_view VARCHAR(255) NULL,
  sq_sistema INT NULL,
  PRIMARY KEY (nm_view)
);

CREATE OR REPLACE VIEW vw_RelacaoFuncionario AS
SELECT f.nu_cnpj, f.nu_matricula AS Matricula, f.nm_funcionario AS Nome, f.nu_cpffunc AS CPF, c.nm_cargo AS Cargo,
       DATE_FORMAT(f.dt_admissao, '%d/%m/%Y') AS Admissao
  FROM Funcionario f
  LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo;

REPLACE INTO Relacao_view (nm_view, ds_view, sq_sistema) VALUES ('vw_RelacaoFuncionario', 'Funcionários', 5);

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Relacao_relatorio$$
CREATE PROCEDURE pi_Relacao_relatorio(INOUT sq_relacao INT, IN nu_cnpj VARCHAR(20), IN sq_sistema INT, IN sq_grupoempresa INT,
  IN nm_relacao VARCHAR(255), IN nu_cpfusuario VARCHAR(30), IN nm_view VARCHAR(255), IN ds_jsonrelacao LONGTEXT, IN tp_orientacao INT)
BEGIN
  SELECT IFNULL(MAX(r.sq_relacao), 0) + 1 INTO sq_relacao FROM Relacao_relatorio r WHERE r.nu_cnpj = nu_cnpj;
  INSERT INTO Relacao_relatorio (sq_relacao, nu_cnpj, sq_sistema, sq_grupoempresa, nm_relacao, nu_cpfusuario, nm_view, ds_jsonrelacao, tp_orientacao)
  VALUES (sq_relacao, nu_cnpj, sq_sistema, sq_grupoempresa, nm_relacao, nu_cpfusuario, nm_view, ds_jsonrelacao, tp_orientacao);
END$$

DROP PROCEDURE IF EXISTS pa_Relacao_relatorio$$
CREATE PROCEDURE pa_Relacao_relatorio(IN nu_cnpj VARCHAR(20), IN sq_relacao INT, IN sq_sistema INT, IN sq_grupoempresa INT,
  IN nm_relacao VARCHAR(255), IN nu_cpfusuario VARCHAR(30), IN nm_view VARCHAR(255), IN ds_jsonrelacao LONGTEXT, IN tp_orientacao INT)
BEGIN
  UPDATE Relacao_relatorio r
     SET r.sq_sistema = sq_sistema, r.sq_grupoempresa = sq_grupoempresa, r.nm_relacao = nm_relacao, r.nu_cpfusuario = nu_cpfusuario,
         r.nm_view = nm_view, r.ds_jsonrelacao = ds_jsonrelacao, r.tp_orientacao = tp_orientacao
   WHERE r.nu_cnpj = nu_cnpj AND r.sq_relacao = sq_relacao;
END$$

DROP PROCEDURE IF EXISTS pe_Relacao_relatorio$$
CREATE PROCEDURE pe_Relacao_relatorio(IN nu_cnpj VARCHAR(20), IN sq_relacao INT)
BEGIN
  DELETE r FROM Relacao_relatorio r WHERE r.nu_cnpj = nu_cnpj AND r.sq_relacao = sq_relacao;
END$$

-- As relações da unidade no módulo (RelacaoRelatorio.ConsultarCompleto: a lista de Minhas Relações).
DROP PROCEDURE IF EXISTS pd_Global_ConsultarRelacaoRelatorio$$
CREATE PROCEDURE pd_Global_ConsultarRelacaoRelatorio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_sistema INT)
BEGIN
  SELECT r.sq_relacao, r.nu_cnpj, r.sq_sistema, r.nm_relacao, r.nm_view, r.tp_orientacao, r.ds_jsonrelacao, r.nu_cpfusuario, v.ds_view
    FROM Relacao_relatorio r
    LEFT JOIN Relacao_view v ON v.nm_view = r.nm_view
   WHERE r.nu_cnpj = nu_cnpj
     AND (sq_sistema IS NULL OR r.sq_sistema = sq_sistema)
     AND (IFNULL(busca, '') = '' OR r.nm_relacao LIKE CONCAT('%', busca, '%'))
   ORDER BY r.nm_relacao;
END$$

-- As visões de que se monta uma relação (RelacaoRelatorio.obterViewSistema).
DROP PROCEDURE IF EXISTS pd_Global_ConsultarViewRelacao$$
CREATE PROCEDURE pd_Global_ConsultarViewRelacao()
BEGIN
  SELECT v.nm_view, v.ds_view, v.sq_sistema
    FROM Relacao_view v
   ORDER BY v.ds_view;
END$$

-- Os registros da unidade na visão da relação (RelacaoRelatorio.ConsultarViewRelacao); top_5 traz só cinco (as colunas
-- que a tela oferece). Só as visões de Relacao_view são lidas. O filtro dinâmico (ds_filtroDinamico, escrito com
-- dbo.fn_CampoEmLista do SQL Server) não é aplicado.
DROP PROCEDURE IF EXISTS pd_Global_ConsultarDadosViewRelacao$$
CREATE PROCEDURE pd_Global_ConsultarDadosViewRelacao(IN nm_view VARCHAR(64), IN nu_cnpj VARCHAR(20), IN top_5 INT, IN ds_filtroDinamico TEXT)
BEGIN
  IF EXISTS (SELECT 1 FROM Relacao_view v WHERE v.nm_view = nm_view) THEN
    SET @sql_relacao = CONCAT('SELECT * FROM `', nm_view, '` WHERE nu_cnpj = ?', IF(IFNULL(top_5, 0) = 1, ' LIMIT 5', ''));
    SET @cnpj_relacao = nu_cnpj;
    PREPARE consulta FROM @sql_relacao;
    EXECUTE consulta USING @cnpj_relacao;
    DEALLOCATE PREPARE consulta;
  END IF;
END$$

DELIMITER ;

-- Relatórios dinâmicos (frmRelatorioConfiguracao, RelatorioDinamico; impressos em frmRelatorioDinamico): um nome e os
-- relatórios que o compõem, cada um pelo modelo (sg_relatorio, o .frx) e pela tela de relatórios que o monta (nm_classe).
ALTER TABLE Item_relatorio_dinamico MODIFY sg_relatorio VARCHAR(255) NULL;

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Relatorio_dinamico$$
CREATE PROCEDURE pi_Relatorio_dinamico(INOUT sq_relatorio INT, IN nu_cnpj VARCHAR(20), IN nm_relatorio VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(r.sq_relatorio), 0) + 1 INTO sq_relatorio FROM Relatorio_dinamico r WHERE r.nu_cnpj = nu_cnpj;
  INSERT INTO Relatorio_dinamico (sq_relatorio, nu_cnpj, nm_relatorio) VALUES (sq_relatorio, nu_cnpj, nm_relatorio);
END$$

DROP PROCEDURE IF EXISTS pa_Relatorio_dinamico$$
CREATE PROCEDURE pa_Relatorio_dinamico(IN nu_cnpj VARCHAR(20), IN sq_relatorio INT, IN nm_relatorio VARCHAR(255))
BEGIN
  UPDATE Relatorio_dinamico r SET r.nm_relatorio = nm_relatorio WHERE r.nu_cnpj = nu_cnpj AND r.sq_relatorio = sq_relatorio;
END$$

-- Excluído o relatório, saem com ele os seus itens.
DROP PROCEDURE IF EXISTS pe_Relatorio_dinamico$$
CREATE PROCEDURE pe_Relatorio_dinamico(IN nu_cnpj VARCHAR(20), IN sq_relatorio INT)
BEGIN
  DELETE i FROM Item_relatorio_dinamico i WHERE i.nu_cnpj = nu_cnpj AND i.sq_relatorio = sq_relatorio;
  DELETE r FROM Relatorio_dinamico r WHERE r.nu_cnpj = nu_cnpj AND r.sq_relatorio = sq_relatorio;
END$$

DROP PROCEDURE IF EXISTS pi_relatorio_dinamico_item_relatorio_dinamico$$
CREATE PROCEDURE pi_relatorio_dinamico_item_relatorio_dinamico(IN nu_cnpj VARCHAR(20), IN sq_relatorio INT, IN sg_relatorio VARCHAR(255), IN nm_classe VARCHAR(255))
BEGIN
  INSERT INTO Item_relatorio_dinamico (nu_cnpj, sq_relatorio, sg_relatorio, nm_classe, sq_itemrelatorio)
  SELECT nu_cnpj, sq_relatorio, sg_relatorio, nm_classe, IFNULL(MAX(i.sq_itemrelatorio), 0) + 1
    FROM Item_relatorio_dinamico i WHERE i.nu_cnpj = nu_cnpj AND i.sq_relatorio = sq_relatorio;
END$$

DROP PROCEDURE IF EXISTS pa_relatorio_dinamico_item_relatorio_dinamico$$
CREATE PROCEDURE pa_relatorio_dinamico_item_relatorio_dinamico(IN nu_cnpj VARCHAR(20), IN sq_relatorio INT, IN sq_itemrelatorio INT, IN sg_relatorio VARCHAR(255), IN nm_classe VARCHAR(255))
BEGIN
  UPDATE Item_relatorio_dinamico i SET i.sg_relatorio = sg_relatorio, i.nm_classe = nm_classe
   WHERE i.nu_cnpj = nu_cnpj AND i.sq_relatorio = sq_relatorio AND i.sq_itemrelatorio = sq_itemrelatorio;
END$$

DROP PROCEDURE IF EXISTS pe_relatorio_dinamico_item_relatorio_dinamico$$
CREATE PROCEDURE pe_relatorio_dinamico_item_relatorio_dinamico(IN nu_cnpj VARCHAR(20), IN sq_relatorio INT, IN sq_itemrelatorio INT)
BEGIN
  DELETE i FROM Item_relatorio_dinamico i WHERE i.nu_cnpj = nu_cnpj AND i.sq_relatorio = sq_relatorio AND i.sq_itemrelatorio = sq_itemrelatorio;
END$$

DELIMITER ;

-- Alertas por e-mail (frmAlertaPorEmail, EmailResponsavel): os tipos de alerta (o modelo da mensagem, sg_template, e o
-- módulo) e, por tipo e exercício, os responsáveis que o recebem com quantos dias de antecedência. A mensagem é enviada
-- pelo serviço de alertas do fornecedor (que não temos), pelo servidor de e-mail da configuração.
CREATE TABLE IF NOT EXISTS Tipo_alerta_email (
  sg_template VARCHAR(20) NOT NULL,
  nm_template VARCHAR(255) NULL,
  sq_sistema INT NULL,
  PRIMARY KEY (sg_template)
);

REPLACE INTO Tipo_alerta_email (sg_template, nm_template, sq_sistema) VALUES
  ('ESTOQUEMIN', 'Estoque mínimo do almoxarifado', 3),
  ('VENCCONTRATO', 'Vencimento de contratos', 16);

DELIMITER $$

DROP PROCEDURE IF EXISTS pd_global_obterTipoAlerta$$
CREATE PROCEDURE pd_global_obterTipoAlerta()
BEGIN
  SELECT t.sg_template, t.nm_template, t.sq_sistema, s.nm_sistema
    FROM Tipo_alerta_email t
    LEFT JOIN Sistema s ON s.sq_sistema = t.sq_sistema
   ORDER BY t.nm_template;
END$$

-- Os responsáveis que recebem o alerta no exercício (EmailResponsavel.obterResponsaveis).
DROP PROCEDURE IF EXISTS pd_global_obterResponsaveis$$
CREATE PROCEDURE pd_global_obterResponsaveis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_template VARCHAR(20))
BEGIN
  SELECT a.nu_cnpj, a.dt_ano, a.sq_emailresponsavel, a.sq_alertaemail, a.sq_sistema, a.sg_template, a.nu_dias,
         r.nm_responsavel, r.ds_email
    FROM Alerta_email a
    JOIN Email_responsavel r ON r.nu_cnpj = a.nu_cnpj AND r.sq_emailresponsavel = a.sq_emailresponsavel
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND (sg_template IS NULL OR a.sg_template = sg_template)
   ORDER BY r.nm_responsavel;
END$$

DROP PROCEDURE IF EXISTS pi_Email_responsavel$$
CREATE PROCEDURE pi_Email_responsavel(INOUT sq_emailresponsavel INT, IN nu_cnpj VARCHAR(20), IN nm_responsavel VARCHAR(255), IN ds_email TEXT)
BEGIN
  SELECT IFNULL(MAX(r.sq_emailresponsavel), 0) + 1 INTO sq_emailresponsavel FROM Email_responsavel r WHERE r.nu_cnpj = nu_cnpj;
  INSERT INTO Email_responsavel (sq_emailresponsavel, nu_cnpj, nm_responsavel, ds_email) VALUES (sq_emailresponsavel, nu_cnpj, nm_responsavel, ds_email);
END$$

DROP PROCEDURE IF EXISTS pa_Email_responsavel$$
CREATE PROCEDURE pa_Email_responsavel(IN nu_cnpj VARCHAR(20), IN sq_emailresponsavel INT, IN nm_responsavel VARCHAR(255), IN ds_email TEXT)
BEGIN
  UPDATE Email_responsavel r SET r.nm_responsavel = nm_responsavel, r.ds_email = ds_email
   WHERE r.nu_cnpj = nu_cnpj AND r.sq_emailresponsavel = sq_emailresponsavel;
END$$

-- Um alerta do responsável (EmailResponsavel.InserirCompleto / AtualizarCompleto).
DROP PROCEDURE IF EXISTS pd_email_responsavel_alerta_email$$
CREATE PROCEDURE pd_email_responsavel_alerta_email(INOUT sq_alertaemail INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_emailresponsavel INT,
  IN sq_sistema INT, IN sg_template VARCHAR(20), IN nu_dias VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(a.sq_alertaemail), 0) + 1 INTO sq_alertaemail FROM Alerta_email a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_emailresponsavel = sq_emailresponsavel;
  INSERT INTO Alerta_email (nu_cnpj, dt_ano, sq_emailresponsavel, sq_sistema, sg_template, nu_dias, sq_alertaemail)
  VALUES (nu_cnpj, dt_ano, sq_emailresponsavel, sq_sistema, sg_template, nu_dias, sq_alertaemail);
END$$

DROP PROCEDURE IF EXISTS pa_email_responsavel_alerta_email$$
CREATE PROCEDURE pa_email_responsavel_alerta_email(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_emailresponsavel INT, IN sq_alertaemail INT,
  IN sq_sistema INT, IN sg_template VARCHAR(20), IN nu_dias VARCHAR(255))
BEGIN
  UPDATE Alerta_email a SET a.sq_sistema = sq_sistema, a.sg_template = sg_template, a.nu_dias = nu_dias
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_emailresponsavel = sq_emailresponsavel AND a.sq_alertaemail = sq_alertaemail;
END$$

DROP PROCEDURE IF EXISTS pe_email_responsavel_alerta_email$$
CREATE PROCEDURE pe_email_responsavel_alerta_email(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_emailresponsavel INT, IN sq_alertaemail INT)
BEGIN
  DELETE a FROM Alerta_email a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_emailresponsavel = sq_emailresponsavel AND a.sq_alertaemail = sq_alertaemail;
END$$

-- O responsável sai do alerta (de todos os exercícios); sem outro alerta, sai também o responsável (EmailResponsavel.ExcluirCompleto).
DROP PROCEDURE IF EXISTS pd_Email_responsavelExcluir$$
CREATE PROCEDURE pd_Email_responsavelExcluir(IN nu_cnpj VARCHAR(20), IN sq_emailresponsavel INT, IN sg_template VARCHAR(20))
BEGIN
  DELETE a FROM Alerta_email a
   WHERE a.nu_cnpj = nu_cnpj AND a.sq_emailresponsavel = sq_emailresponsavel AND a.sg_template = sg_template;
  DELETE r FROM Email_responsavel r
   WHERE r.nu_cnpj = nu_cnpj AND r.sq_emailresponsavel = sq_emailresponsavel
     AND NOT EXISTS (SELECT 1 FROM Alerta_email a WHERE a.nu_cnpj = r.nu_cnpj AND a.sq_emailresponsavel = r.sq_emailresponsavel);
END$$


-- Unidades modelo (frmCopiaDadosIniciais, dlUnidadeModelo; UnidGestora.ConsultarUGSuperior): as unidades gestoras da UF e
-- da esfera pedidas (a tela passa a UF da unidade aberta e a esfera 1) das quais se copiam os dados iniciais, com o
-- primeiro e o último exercício que têm (Unid_gestora_exercicio ou Parametros).
DROP PROCEDURE IF EXISTS pd_ConsUGSuperior$$
CREATE PROCEDURE pd_ConsUGSuperior(IN sg_uf VARCHAR(20), IN nu_cnpj VARCHAR(20), IN tp_esfera VARCHAR(20))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora, MIN(e.dt_ano) AS dt_primeiroAno, MAX(e.dt_ano) AS dt_ultimoAno
    FROM Unid_gestora u
    JOIN (SELECT x.nu_cnpj, x.dt_ano FROM Unid_gestora_exercicio x
          UNION SELECT p.nu_cnpj, p.dt_ano FROM Parametros p) e ON e.nu_cnpj = u.nu_cnpj
   WHERE (IFNULL(sg_uf, '') = '' OR u.sg_uf = sg_uf)
     AND (IFNULL(nu_cnpj, '') = '' OR u.nu_cnpj = nu_cnpj)
     AND (IFNULL(tp_esfera, '') = '' OR u.tp_esfera = tp_esfera)
   GROUP BY u.nu_cnpj, u.nm_unidgestora
   ORDER BY u.nm_unidgestora;
END$$

-- Cópia dos dados iniciais (Parametros.CopiarDadosIniciais, um tp_inicializacao por chamada) da unidade e exercício
-- modelo para a unidade e exercício abertos; o que a unidade já tem (mesma chave) fica como está.
DROP PROCEDURE IF EXISTS pd_CopiarDadosIniciais$$
CREATE PROCEDURE pd_CopiarDadosIniciais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjmodelo VARCHAR(20),
  IN dt_anomodelo VARCHAR(20), IN tp_inicializacao VARCHAR(20))
BEGIN
  IF tp_inicializacao = 'CC' THEN -- Conta Contábil
    INSERT IGNORE INTO Conta_contabil (cd_contacontabil, fl_natureza, nu_contacorrente, cd_fonterecurso2, dt_anomes, dt_desativacao, cd_bancoretencao, fl_dividafundadainterna, fl_dividafundadaexterna, fl_dividaflutuante, nm_contacontabil, cd_contasuperior, fl_recebelanc, fl_incorporar, cd_agencia, sg_uf, cd_agenciaretencao, nu_cnpjcpffornecredor, fl_retencao, nu_cnpj, dt_ano, tp_superavit, nu_sequencialtc, cd_banco, cd_fonterecurso, nu_contacorrenteretencao, nu_cnpjretencao, cd_itemreceita, nu_sequencialtc2, nu_sequencialrfb)
    SELECT m.cd_contacontabil, m.fl_natureza, m.nu_contacorrente, m.cd_fonterecurso2, m.dt_anomes, m.dt_desativacao, m.cd_bancoretencao, m.fl_dividafundadainterna, m.fl_dividafundadaexterna, m.fl_dividaflutuante, m.nm_contacontabil, m.cd_contasuperior, m.fl_recebelanc, m.fl_incorporar, m.cd_agencia, m.sg_uf, m.cd_agenciaretencao, m.nu_cnpjcpffornecredor, m.fl_retencao, nu_cnpj, dt_ano, m.tp_superavit, m.nu_sequencialtc, m.cd_banco, m.cd_fonterecurso, m.nu_contacorrenteretencao, m.nu_cnpjretencao, m.cd_itemreceita, m.nu_sequencialtc2, m.nu_sequencialrfb
      FROM Conta_contabil m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
  ELSEIF tp_inicializacao = 'EP' THEN -- Evento Pcasp
    INSERT IGNORE INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp, dt_desativacao)
    SELECT nu_cnpj, dt_ano, m.cd_eventopcasp, m.cd_subeventopcasp, m.nm_eventopcasp, m.nm_subeventopcasp, m.dt_desativacao
      FROM Evento_pcasp m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
    INSERT IGNORE INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp, nu_controle, nu_controle2, nu_controle3, nu_controlereduzido, nu_controlereduzido2, nu_controlereduzido3)
    SELECT nu_cnpj, dt_ano, m.cd_eventopcasp, m.cd_contadebitada, m.cd_contacreditada, m.cd_subeventopcasp, m.nu_controle, m.nu_controle2, m.nu_controle3, m.nu_controlereduzido, m.nu_controlereduzido2, m.nu_controlereduzido3
      FROM Item_evento_pcasp m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
  ELSEIF tp_inicializacao = 'IR' THEN -- Item de Receita
    INSERT IGNORE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao, cd_itemreceitasiops, dt_anocriacaosiops)
    SELECT nu_cnpj, dt_ano, m.cd_itemreceita, m.nm_itemreceita, m.fl_recebelanc, m.sg_uf, m.cd_itemreceitatc, m.nu_versao, m.cd_itemreceitasiops, m.dt_anocriacaosiops
      FROM Item_receita m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
  ELSEIF tp_inicializacao = 'EVC' THEN -- Parametrização Contábil de Receitas
    INSERT IGNORE INTO Evento_contabil (nu_cnpj, dt_ano, cd_contacontabil, cd_itemreceita, cd_itemdespesa, sq_eventocontabil)
    SELECT nu_cnpj, dt_ano, m.cd_contacontabil, m.cd_itemreceita, m.cd_itemdespesa, m.sq_eventocontabil
      FROM Evento_contabil m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
  ELSEIF tp_inicializacao = 'ID' THEN -- Item de Despesa
    INSERT IGNORE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf, cd_itemdespesatc)
    SELECT nu_cnpj, dt_ano, m.cd_itemdespesa, m.nm_itemdespesa, m.fl_recebelanc, m.sg_uf, m.cd_itemdespesatc
      FROM Item_despesa m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_ano = dt_anomodelo;
  ELSEIF tp_inicializacao = 'IRLDO' THEN -- Item de Receita LDO
    INSERT IGNORE INTO Ldo_item_receita (nu_cnpj, dt_anoldo, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf, cd_itemreceitatc, nu_versao)
    SELECT nu_cnpj, dt_ano, m.cd_itemreceita, m.nm_itemreceita, m.fl_recebelanc, m.sg_uf, m.cd_itemreceitatc, m.nu_versao
      FROM Ldo_item_receita m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_anoldo = dt_anomodelo;
  ELSEIF tp_inicializacao = 'IRPPA' THEN -- Item de Receita PPA
    INSERT IGNORE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf)
    SELECT nu_cnpj, dt_ano, m.cd_itemreceita, m.nm_itemreceita, m.fl_recebelanc, m.sg_uf
      FROM Ppa_item_receita m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_anoppa = dt_anomodelo;
  ELSEIF tp_inicializacao = 'MOPPA' THEN -- Macro Objetivo PPA (macroações)
    INSERT IGNORE INTO Macro_acao (cd_macroacao, nu_cnpj, nm_macroacao, dt_desativacao)
    SELECT m.cd_macroacao, nu_cnpj, m.nm_macroacao, m.dt_desativacao
      FROM Macro_acao m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'OPPA' THEN -- Objetivo PPA
    INSERT IGNORE INTO Objetivo_estrategico (nu_cnpj, dt_anoppa, cd_objetivo, nm_objetivo, dt_desativacao)
    SELECT nu_cnpj, dt_ano, m.cd_objetivo, m.nm_objetivo, m.dt_desativacao
      FROM Objetivo_estrategico m WHERE m.nu_cnpj = nu_cnpjmodelo AND m.dt_anoppa = dt_anomodelo;
  ELSEIF tp_inicializacao = 'EEPPA' THEN -- Eixo Estruturante PPA
    INSERT IGNORE INTO Eixo_estruturante (nu_cnpj, cd_eixoestruturante, nm_eixoestruturante, dt_desativacao)
    SELECT nu_cnpj, m.cd_eixoestruturante, m.nm_eixoestruturante, m.dt_desativacao
      FROM Eixo_estruturante m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'ATPPA' THEN -- Área Temática PPA
    INSERT IGNORE INTO Area_tematica (cd_areatematica, nu_cnpj, nm_areatematica, dt_desativacao)
    SELECT m.cd_areatematica, nu_cnpj, m.nm_areatematica, m.dt_desativacao
      FROM Area_tematica m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'IEPPA' THEN -- Indicador Econômico PPA
    INSERT IGNORE INTO Indicador (cd_indicador, nu_cnpj, nm_indicador, sg_unidade, dt_desativacao)
    SELECT m.cd_indicador, nu_cnpj, m.nm_indicador, m.sg_unidade, m.dt_desativacao
      FROM Indicador m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'IPPA' THEN -- Iniciativa PPA
    INSERT IGNORE INTO Iniciativa (cd_iniciativa, nu_cnpj, nm_iniciativa, dt_desativacao)
    SELECT m.cd_iniciativa, nu_cnpj, m.nm_iniciativa, m.dt_desativacao
      FROM Iniciativa m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'RPPA' THEN -- Região PPA
    INSERT IGNORE INTO Regiao (cd_regiao, nu_cnpj, nm_regiao, dt_desativacao)
    SELECT m.cd_regiao, nu_cnpj, m.nm_regiao, m.dt_desativacao
      FROM Regiao m WHERE m.nu_cnpj = nu_cnpjmodelo;
  ELSEIF tp_inicializacao = 'MPPA' THEN -- Meta PPA
    INSERT IGNORE INTO Meta (cd_meta, nu_cnpj, ds_meta, dt_desativacao)
    SELECT m.cd_meta, nu_cnpj, m.ds_meta, m.dt_desativacao
      FROM Meta m WHERE m.nu_cnpj = nu_cnpjmodelo;
  END IF;
END$$

-- Saldos do exercício anterior (frmParametosExercicioAnterior, ParametrosExercicioAnterior): por tipo de parâmetro, as
-- fontes de recurso (da UF) e contas contábeis com os seus dois saldos.
DROP PROCEDURE IF EXISTS pi_Parametros_exercicio_anterior$$
CREATE PROCEDURE pi_Parametros_exercicio_anterior(INOUT sq_parametro INT, IN cd_fonterecurso VARCHAR(255), IN vl_saldo1 DOUBLE,
  IN vl_saldo2 DOUBLE, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_parametro INT, IN cd_contacontabil VARCHAR(255),
  IN sg_uf VARCHAR(20))
BEGIN
  IF IFNULL(sq_parametro, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_parametro), 0) + 1 INTO sq_parametro FROM Parametros_exercicio_anterior t
     WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_parametro = tp_parametro;
  END IF;
  INSERT INTO Parametros_exercicio_anterior (sq_parametro, cd_fonterecurso, vl_saldo1, vl_saldo2, nu_cnpj, dt_ano, tp_parametro, cd_contacontabil, sg_uf)
  VALUES (sq_parametro, cd_fonterecurso, vl_saldo1, vl_saldo2, nu_cnpj, dt_ano, tp_parametro, cd_contacontabil, sg_uf);
END$$

DROP PROCEDURE IF EXISTS pa_Parametros_exercicio_anterior$$
CREATE PROCEDURE pa_Parametros_exercicio_anterior(IN sq_parametro INT, IN cd_fonterecurso VARCHAR(255), IN vl_saldo1 DOUBLE,
  IN vl_saldo2 DOUBLE, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_parametro INT, IN cd_contacontabil VARCHAR(255),
  IN sg_uf VARCHAR(20))
BEGIN
  UPDATE Parametros_exercicio_anterior t
     SET t.cd_fonterecurso = cd_fonterecurso, t.vl_saldo1 = vl_saldo1, t.vl_saldo2 = vl_saldo2,
         t.cd_contacontabil = cd_contacontabil, t.sg_uf = sg_uf
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.tp_parametro = tp_parametro AND t.sq_parametro = sq_parametro;
END$$

-- Sem sq_parametro exclui todos os saldos do tipo (ParametrosExercicioAnterior.Inserir(lista, chaves) regrava-os).
DROP PROCEDURE IF EXISTS pe_Parametros_exercicio_anterior$$
CREATE PROCEDURE pe_Parametros_exercicio_anterior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_parametro INT,
  IN sq_parametro INT, IN cd_fonterecurso VARCHAR(255), IN vl_saldo1 DOUBLE, IN vl_saldo2 DOUBLE)
BEGIN
  DELETE t FROM Parametros_exercicio_anterior t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (tp_parametro IS NULL OR t.tp_parametro = tp_parametro)
     AND (sq_parametro IS NULL OR t.sq_parametro = sq_parametro);
END$$

DROP PROCEDURE IF EXISTS pc_Parametros_exercicio_anterior$$
CREATE PROCEDURE pc_Parametros_exercicio_anterior(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN tp_parametro INT, IN sq_parametro INT)
BEGIN
  SELECT t.*
    FROM Parametros_exercicio_anterior t
   WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
     AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
     AND (tp_parametro IS NULL OR t.tp_parametro = tp_parametro)
     AND (sq_parametro IS NULL OR t.sq_parametro = sq_parametro)
     AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', t.cd_fonterecurso, t.cd_contacontabil) LIKE CONCAT('%', busca, '%'))
   ORDER BY t.tp_parametro, t.sq_parametro;
END$$

DROP FUNCTION IF EXISTS pc_Parametros_exercicio_anterior_Existe$$
CREATE FUNCTION pc_Parametros_exercicio_anterior_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), tp_parametro INT, sq_parametro INT)
RETURNS INT READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Parametros_exercicio_anterior t
                  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
                    AND (tp_parametro IS NULL OR t.tp_parametro = tp_parametro)
                    AND (sq_parametro IS NULL OR t.sq_parametro = sq_parametro));
END$$

-- Os saldos do tipo com o nome da fonte de recurso e da conta contábil (ParametrosExercicioAnterior.ConsultarCompleto).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarParametrosExercicioAnterior$$
CREATE PROCEDURE pd_Contabilidade_ConsultarParametrosExercicioAnterior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_parametro INT)
BEGIN
  SELECT t.sq_parametro, t.tp_parametro, t.cd_fonterecurso, f.nm_fonterecurso, t.cd_contacontabil, c.nm_contacontabil,
         t.vl_saldo1, t.vl_saldo2, t.sg_uf
    FROM Parametros_exercicio_anterior t
    LEFT JOIN Fonte_recurso f ON f.sg_uf = t.sg_uf AND f.cd_fonterecurso = t.cd_fonterecurso
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = t.nu_cnpj AND c.dt_ano = t.dt_ano AND c.cd_contacontabil = t.cd_contacontabil
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND (tp_parametro IS NULL OR t.tp_parametro = tp_parametro)
   ORDER BY t.tp_parametro, t.sq_parametro;
END$$

-- Painel de controle (frmPainelControle): a execução do orçamento da unidade no exercício, em indicadores.
DROP PROCEDURE IF EXISTS pd_Global_PainelControle$$
CREATE PROCEDURE pd_Global_PainelControle(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  DECLARE v_previsto, v_fixado, v_empenhado, v_anulado, v_liquidado, v_pago DECIMAL(18,2) DEFAULT 0;
  SELECT IFNULL(SUM(r.vl_previsto), 0) INTO v_previsto FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano;
  SELECT IFNULL(SUM(d.vl_saldoinicial), 0) INTO v_fixado FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano;
  SELECT IFNULL(SUM(e.vl_empenho), 0) INTO v_empenhado FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano;
  SELECT IFNULL(SUM(a.vl_anulacao), 0) INTO v_anulado FROM Anulacao_empenho a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano;
  SELECT IFNULL(SUM(l.vl_liquidacao), 0) INTO v_liquidado FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano;
  SELECT IFNULL(SUM(p.vl_pagoliq), 0) INTO v_pago FROM Pagamento_liquidacao p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT 1 AS nu_ordem, 'Receita' AS ds_grupo, 'Receita Prevista' AS ds_indicador, v_previsto AS vl_indicador
  UNION ALL SELECT 2, 'Despesa', 'Despesa Fixada', v_fixado
  UNION ALL SELECT 3, 'Despesa', 'Despesa Empenhada', v_empenhado - v_anulado
  UNION ALL SELECT 4, 'Despesa', 'Despesa Liquidada', v_liquidado
  UNION ALL SELECT 5, 'Despesa', 'Despesa Paga', v_pago
  UNION ALL SELECT 6, 'Despesa', 'A Pagar (Empenhado - Pago)', v_empenhado - v_anulado - v_pago
  UNION ALL SELECT 7, 'Despesa', 'Saldo das Dotações (Fixado - Empenhado)', v_fixado - (v_empenhado - v_anulado);
END$$

DELIMITER ;
