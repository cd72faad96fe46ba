-- Cadastros gerais, almoxarifado, patrimônio e frota (GER/ALM/PAT/FRO): tabelas que as telas usam e que nenhum
-- arquivo cria, colunas que faltam, as procedures genéricas (pi_/pa_/pe_/pc_/_Existe) que 20_procs_*.sql não tem
-- e as pd_ de cada tarefa, deduzidas dos chamadores (o que passam e o que leem).

-- Grupos de produtos e bens (elemento e subelemento da despesa: 3001 material de consumo, 5201 ...): o grupo do
-- produto (Produto.cd_grupo), do almoxarifado (Almoxarifado_grupo) e da depreciação por unidade gestora.
CREATE TABLE IF NOT EXISTS Grupo (
  cd_grupo VARCHAR(60) NOT NULL,
  nm_grupo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_grupo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Estrutura organizacional (frmCadSetorOrgaoUnid, SetorOrgaoUnidOrcamentaria): em que órgão e unidade
-- orçamentária de cada exercício o setor está.
CREATE TABLE IF NOT EXISTS Setor_orgao_unid_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  sq_setor INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Abastecimentos da frota (frmCadAbastecimentoVeiculo, classe Abastecimento): as colunas que a classe grava.
CREATE TABLE IF NOT EXISTS Abastecimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_abastecimento INT NOT NULL,
  sq_veiculo INT NULL,
  dt_abastecimento DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  cd_centrocusto INT NULL,
  sq_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(60) NULL,
  tp_combustivel VARCHAR(20) NULL,
  fl_completartanque TINYINT(1) NULL,
  km_atual INT NULL,
  qt_abastecimento DECIMAL(18,4) NULL,
  vl_unitario DECIMAL(18,4) NULL,
  vl_ajuste DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_abastecimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Acessórios (peças) de um bem patrimonial (frmCadAcessorio, classe Acessorio), com tombo e valor próprios.
CREATE TABLE IF NOT EXISTS Acessorio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_patrimonio INT NOT NULL,
  sq_acessorio INT NOT NULL,
  nm_acessorio VARCHAR(255) NULL,
  nu_patrimonio VARCHAR(60) NULL,
  vl_patrimonio DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_patrimonio, sq_acessorio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

DROP PROCEDURE IF EXISTS pc_Parametros$$
CREATE PROCEDURE pc_Parametros(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255))
BEGIN
  SELECT t.*, u.nu_cnpjsuperior AS nu_cnpjSuperior
  FROM Parametros t
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = t.nu_cnpj
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpj, t.nu_digitosreceita, t.nu_digitosdespesa, t.ds_integrado, t.cd_orgao, t.cd_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

-- Centros de custo da unidade gestora com o superior (frmListCentroCusto, frmCadFuncionarioRH); dt_desativacao
-- informada: somente os ativos nessa data.
DROP PROCEDURE IF EXISTS pd_ConsCentroCusto$$
CREATE PROCEDURE pd_ConsCentroCusto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN cd_centroCusto VARCHAR(255), IN dt_desativacao VARCHAR(255))
BEGIN
  SELECT c.cd_centrocusto AS cd_centroCusto, c.nm_centrocusto AS nm_centroCusto,
         c.cd_centrocustosuperior AS cd_centroCustoSuperior, s.nm_centrocusto AS nm_centroCustoSuperior, c.dt_desativacao
  FROM Centro_custo c
  LEFT JOIN Centro_custo s ON s.nu_cnpj = c.nu_cnpj AND s.cd_centrocusto = c.cd_centrocustosuperior
  WHERE (nu_cnpj IS NULL OR c.nu_cnpj = nu_cnpj)
    AND (cd_centroCusto IS NULL OR c.cd_centrocusto = cd_centroCusto)
    AND (dt_desativacao IS NULL OR c.dt_desativacao IS NULL OR c.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.cd_centrocusto, c.nm_centrocusto) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.cd_centrocusto;
END$$

-- A unidade gestora e as que lhe são inferiores (nu_cnpjsuperior) no exercício: as unidades de empenho das
-- telas de frota e patrimônio e o convênio da conta bancária; fl_apenasInferiores = somente as inferiores.
DROP PROCEDURE IF EXISTS pd_ConsUGInferiores$$
CREATE PROCEDURE pd_ConsUGInferiores(IN fl_apenasInferiores TINYINT(1), IN fl_ugRelacionada TINYINT(1), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora AS nm_unidGestora, u.sg_unidgestora, u.tp_unidgestora, u.nu_cnpjsuperior
  FROM Unid_gestora u
  WHERE ((IFNULL(fl_apenasInferiores, 0) = 0 AND u.nu_cnpj = nu_cnpj) OR u.nu_cnpjsuperior = nu_cnpj)
    AND (dt_ano IS NULL OR EXISTS (SELECT 1 FROM Unid_gestora_exercicio e WHERE e.nu_cnpj = u.nu_cnpj AND e.dt_ano = dt_ano))
    AND (sg_uf IS NULL OR u.sg_uf = sg_uf)
  ORDER BY u.nu_cnpj <> nu_cnpj, u.nm_unidgestora;
END$$

-- Anos em que a frota pode ser exportada (frmExportacaoFrota): os exercícios da unidade gestora e os anos de
-- aquisição dos veículos.
DROP PROCEDURE IF EXISTS pd_Frota_ConsAnosAquisicoes$$
CREATE PROCEDURE pd_Frota_ConsAnosAquisicoes(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT a.dt_ano FROM (
    SELECT e.dt_ano FROM Unid_gestora_exercicio e WHERE e.nu_cnpj = nu_cnpj
    UNION
    SELECT CAST(YEAR(v.dt_aquisicao) AS CHAR) FROM Veiculo v WHERE v.nu_cnpj = nu_cnpj AND v.dt_aquisicao IS NOT NULL
  ) a
  ORDER BY a.dt_ano DESC;
END$$

-- Catálogo de produtos e serviços (frmCadProduto, Produto.*Completo): o produto é da unidade gestora (ou da
-- superior) e é replicado para os fundos, as unidades que lhe são inferiores.
DROP FUNCTION IF EXISTS pd_Global_JaExisteNomeProduto$$
CREATE FUNCTION pd_Global_JaExisteNomeProduto(nu_cnpj VARCHAR(20), nm_produto VARCHAR(255)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Produto p WHERE p.nu_cnpj = nu_cnpj AND TRIM(p.nm_produto) = TRIM(nm_produto));
END$$

DROP PROCEDURE IF EXISTS pd_Global_InserirProduto$$
CREATE PROCEDURE pd_Global_InserirProduto(INOUT sq_produto INT, IN nu_cnpj VARCHAR(20), IN nm_produto VARCHAR(255), IN ds_produto TEXT, IN cd_grupo VARCHAR(255), IN sg_unidade VARCHAR(20), IN sq_unidade INT, IN dt_desativacao DATETIME)
BEGIN
  SELECT IFNULL(MAX(p.sq_produto), 0) + 1 INTO sq_produto FROM Produto p WHERE p.nu_cnpj = nu_cnpj;
  INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, ds_produto, cd_grupo, sg_unidade, sq_unidade, dt_alteracao, dt_desativacao)
  VALUES (sq_produto, nu_cnpj, nm_produto, ds_produto, cd_grupo,
          IFNULL(sg_unidade, (SELECT u.sg_unidade FROM Unidade_medida u WHERE u.sq_unidade = sq_unidade)), sq_unidade, NOW(), dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pd_Global_AlterarProduto$$
CREATE PROCEDURE pd_Global_AlterarProduto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto INT, IN nm_produto VARCHAR(255), IN ds_produto TEXT, IN cd_grupo VARCHAR(255), IN sg_unidade VARCHAR(20), IN sq_unidade INT, IN dt_desativacao DATETIME)
BEGIN
  UPDATE Produto p SET
    p.nm_produto = nm_produto,
    p.ds_produto = ds_produto,
    p.cd_grupo = cd_grupo,
    p.sg_unidade = IFNULL(sg_unidade, (SELECT u.sg_unidade FROM Unidade_medida u WHERE u.sq_unidade = sq_unidade)),
    p.sq_unidade = sq_unidade,
    p.dt_alteracao = NOW(),
    p.dt_desativacao = dt_desativacao
  WHERE p.nu_cnpj = nu_cnpj AND p.sq_produto = sq_produto;
END$$

-- O produto da unidade nos seus fundos (unidades de nu_cnpjsuperior = nu_cnpj), com o mesmo código.
DROP PROCEDURE IF EXISTS pd_Global_ReplicarProdutosParaFundos$$
CREATE PROCEDURE pd_Global_ReplicarProdutosParaFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto VARCHAR(20))
BEGIN
  DELETE f FROM Produto f
  JOIN Unid_gestora u ON u.nu_cnpj = f.nu_cnpj AND u.nu_cnpjsuperior = nu_cnpj
  WHERE f.sq_produto = sq_produto;
  INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, ds_produto, cd_grupo, sg_unidade, dt_alteracao, dt_desativacao, fl_migracao, sq_unidade)
  SELECT p.sq_produto, u.nu_cnpj, p.nm_produto, p.ds_produto, p.cd_grupo, p.sg_unidade, p.dt_alteracao, p.dt_desativacao, p.fl_migracao, p.sq_unidade
  FROM Produto p
  JOIN Unid_gestora u ON u.nu_cnpjsuperior = p.nu_cnpj
  WHERE p.nu_cnpj = nu_cnpj AND p.sq_produto = sq_produto;
END$$

DROP PROCEDURE IF EXISTS pd_Global_ExcluirProduto$$
CREATE PROCEDURE pd_Global_ExcluirProduto(IN nu_cnpj VARCHAR(20), IN sq_produto INT, IN dt_ano VARCHAR(20))
BEGIN
  DELETE p FROM Produto p
  WHERE p.sq_produto = sq_produto
    AND (p.nu_cnpj = nu_cnpj OR p.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
END$$

DROP PROCEDURE IF EXISTS pd_Global_AlterarGrupoProduto$$
CREATE PROCEDURE pd_Global_AlterarGrupoProduto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto INT, IN cd_grupo VARCHAR(255))
BEGIN
  UPDATE Produto p SET p.cd_grupo = cd_grupo, p.dt_alteracao = NOW()
  WHERE p.sq_produto = sq_produto
    AND (p.nu_cnpj = nu_cnpj OR p.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
END$$

-- Consulta do catálogo (frmCadProduto): o produto com o grupo e a unidade de medida; os produtos da unidade
-- gestora ou da superior dela.
DROP PROCEDURE IF EXISTS pd_Global_ConsProduto$$
CREATE PROCEDURE pd_Global_ConsProduto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto VARCHAR(20))
BEGIN
  SELECT p.sq_produto AS sq_Produto, p.nm_produto AS nm_Produto, p.ds_produto, p.cd_grupo, g.nm_grupo,
         p.sq_unidade, u.nm_unidade, p.sg_unidade, p.dt_desativacao, p.nu_cnpj
  FROM Produto p
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
  WHERE p.nu_cnpj = IFNULL((SELECT ug.nu_cnpjsuperior FROM Unid_gestora ug WHERE ug.nu_cnpj = nu_cnpj), nu_cnpj)
    AND (sq_produto IS NULL OR p.sq_produto = sq_produto)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', p.sq_produto, p.nm_produto, p.cd_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.nm_produto;
END$$

-- O produto já foi usado (almoxarifado, movimentação, licitação, inventário, avaria): o catálogo não o altera mais.
DROP FUNCTION IF EXISTS pd_Global_ExisteVinculoProduto$$
CREATE FUNCTION pd_Global_ExisteVinculoProduto(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_produto INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Movimentacao_produto m WHERE m.nu_cnpj = nu_cnpj AND m.sq_produto = sq_produto)
      OR EXISTS (SELECT 1 FROM Item_licitacao i WHERE i.nu_cnpj = nu_cnpj AND i.sq_produto = sq_produto)
      OR EXISTS (SELECT 1 FROM Item_inventario i WHERE i.nu_cnpj = nu_cnpj AND i.sq_produto = sq_produto)
      OR EXISTS (SELECT 1 FROM Item_avaria i WHERE i.nu_cnpj = nu_cnpj AND i.sq_produto = sq_produto);
END$$

-- O produto já está em algum almoxarifado da unidade gestora.
DROP FUNCTION IF EXISTS pd_Global_ExisteVinculoProdutoAlmoxarifado$$
CREATE FUNCTION pd_Global_ExisteVinculoProdutoAlmoxarifado(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_produto INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Produto_almoxarifado p WHERE p.nu_cnpj = nu_cnpj AND p.sq_produto = sq_produto);
END$$

-- Alguma requisição baixou o produto.
DROP FUNCTION IF EXISTS pd_Almoxarifado_ProdutoJaPossuiRequisicaoBaixada$$
CREATE FUNCTION pd_Almoxarifado_ProdutoJaPossuiRequisicaoBaixada(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_produto INT) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Baixa_item_requisicao b WHERE b.nu_cnpj = nu_cnpj AND b.sq_produto = sq_produto);
END$$

-- Setores da estrutura (frmCadSetorOrgaoUnid): o setor já está no órgão e unidade no exercício?
DROP FUNCTION IF EXISTS pd_RH_Existe$$
CREATE FUNCTION pd_RH_Existe(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_setor INT, cd_orgao VARCHAR(60), cd_unidorcamentaria VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Setor_orgao_unid_orcamentaria s
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_setor = sq_setor AND s.cd_orgao = cd_orgao AND s.cd_unidorcamentaria = cd_unidorcamentaria);
END$$

-- A estrutura do exercício: cada setor com o órgão e a unidade orçamentária em que está.
DROP PROCEDURE IF EXISTS pd_RH_ObterLotacoes$$
CREATE PROCEDURE pd_RH_ObterLotacoes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT s.nu_cnpj, s.dt_ano, s.cd_orgao, o.nm_orgao, s.cd_unidorcamentaria, u.nm_unidorcamentaria,
         s.sq_setor, t.nu_setor, t.nm_setor
  FROM Setor_orgao_unid_orcamentaria s
  JOIN Setor t ON t.nu_cnpj = s.nu_cnpj AND t.sq_setor = s.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = s.nu_cnpj AND o.dt_ano = s.dt_ano AND o.cd_orgao = s.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = s.nu_cnpj AND u.dt_ano = s.dt_ano AND u.cd_orgao = s.cd_orgao AND u.cd_unidorcamentaria = s.cd_unidorcamentaria
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
  ORDER BY s.cd_orgao, s.cd_unidorcamentaria, t.nu_setor;
END$$

-- Grava uma linha da estrutura (as linhas que a tela tem: nomes vêm junto e são ignorados).
DROP PROCEDURE IF EXISTS pd_RH_SalvarSetorOrgaoUnid$$
CREATE PROCEDURE pd_RH_SalvarSetorOrgaoUnid(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN nm_orgao VARCHAR(255), IN cd_unidorcamentaria VARCHAR(60), IN nm_unidorcamentaria VARCHAR(255), IN sq_setor INT, IN nu_setor INT, IN nm_setor VARCHAR(255))
BEGIN
  INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor)
  VALUES (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor);
END$$

-- Unidades orçamentárias do órgão (ou dos órgãos/unidades listados, separados por vírgula ou barra).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterUnidOrcamentariaPorOrgao$$
CREATE PROCEDURE pd_Contabilidade_ObterUnidOrcamentariaPorOrgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_unidorcamentaria VARCHAR(60), IN cd_orgao VARCHAR(60), IN orgaos VARCHAR(4000), IN unidOrcs VARCHAR(4000))
BEGIN
  SELECT u.cd_orgao, u.cd_unidorcamentaria, u.nm_unidorcamentaria
  FROM Unid_orcamentaria u
  WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano
    AND (cd_orgao IS NULL OR cd_orgao = '' OR u.cd_orgao = cd_orgao)
    AND (cd_unidorcamentaria IS NULL OR cd_unidorcamentaria = '' OR u.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (orgaos IS NULL OR orgaos = '' OR FIND_IN_SET(u.cd_orgao, REPLACE(orgaos, '|', ',')) > 0)
    AND (unidOrcs IS NULL OR unidOrcs = '' OR FIND_IN_SET(u.cd_unidorcamentaria, REPLACE(unidOrcs, '|', ',')) > 0)
  ORDER BY u.cd_orgao, u.cd_unidorcamentaria;
END$$

-- Setores da unidade gestora (a lista de setores da estrutura e das telas de lotação).
DROP PROCEDURE IF EXISTS pd_Global_ConsSetor$$
CREATE PROCEDURE pd_Global_ConsSetor(IN nu_setor VARCHAR(20), IN fl_setorEmLotacao VARCHAR(20), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_setor VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidOrcamentaria VARCHAR(60))
BEGIN
  SELECT t.sq_setor, t.nu_setor, t.nm_setor, t.dt_desativacao, t.nu_cpffunc AS nu_cpfFunc, t.nu_matricula, f.nm_funcionario,
    IFNULL(t.fl_setoratendimento, 0) AS fl_setorAtendimento, t.cd_cnes
  FROM Setor t LEFT JOIN Funcionario f ON f.nu_cnpj = t.nu_cnpj AND f.nu_cpffunc = t.nu_cpffunc AND f.nu_matricula = t.nu_matricula
  WHERE t.nu_cnpj = nu_cnpj
    AND (nu_setor IS NULL OR nu_setor = '' OR t.nu_setor = nu_setor)
    AND (sq_setor IS NULL OR sq_setor = '' OR t.sq_setor = sq_setor)
    AND (IFNULL(fl_setorEmLotacao, '') NOT IN ('1', 'True') OR EXISTS (SELECT 1 FROM Setor_orgao_unid_orcamentaria s
         WHERE s.nu_cnpj = t.nu_cnpj AND s.sq_setor = t.sq_setor AND s.dt_ano = dt_ano
           AND (cd_orgao IS NULL OR s.cd_orgao = cd_orgao) AND (cd_unidOrcamentaria IS NULL OR s.cd_unidorcamentaria = cd_unidOrcamentaria)))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_setor, t.nm_setor, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_setor;
END$$

-- Órgãos, unidades e setores da estrutura do exercício (as listas das telas de frota e patrimônio).
DROP PROCEDURE IF EXISTS pd_Global_ObterOrgao$$
CREATE PROCEDURE pd_Global_ObterOrgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60))
BEGIN
  SELECT o.cd_orgao, o.nm_orgao
  FROM Orgao o
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND (cd_orgao IS NULL OR cd_orgao = '' OR o.cd_orgao = cd_orgao)
  ORDER BY o.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pd_Global_ObterUnidOrcamentaria$$
CREATE PROCEDURE pd_Global_ObterUnidOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidOrcamentaria VARCHAR(60))
BEGIN
  SELECT u.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria, u.cd_orgao
  FROM Unid_orcamentaria u
  WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano
    AND (cd_orgao IS NULL OR cd_orgao = '' OR u.cd_orgao = cd_orgao)
    AND (cd_unidOrcamentaria IS NULL OR cd_unidOrcamentaria = '' OR u.cd_unidorcamentaria = cd_unidOrcamentaria)
  ORDER BY u.cd_orgao, u.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pd_Global_ObterSetorOrgaoUnidOrcamentaria$$
CREATE PROCEDURE pd_Global_ObterSetorOrgaoUnidOrcamentaria(IN sq_setor VARCHAR(20), IN nu_setor VARCHAR(20), IN fl_naoExibirSetorDesativado VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN dt_desativacao VARCHAR(40))
BEGIN
  SELECT t.sq_setor, t.nu_setor, t.nm_setor, t.dt_desativacao, s.cd_orgao, o.nm_orgao, s.cd_unidorcamentaria, u.nm_unidorcamentaria
  FROM Setor_orgao_unid_orcamentaria s
  JOIN Setor t ON t.nu_cnpj = s.nu_cnpj AND t.sq_setor = s.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = s.nu_cnpj AND o.dt_ano = s.dt_ano AND o.cd_orgao = s.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = s.nu_cnpj AND u.dt_ano = s.dt_ano AND u.cd_orgao = s.cd_orgao AND u.cd_unidorcamentaria = s.cd_unidorcamentaria
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
    AND (cd_orgao IS NULL OR cd_orgao = '' OR s.cd_orgao = cd_orgao)
    AND (cd_unidorcamentaria IS NULL OR cd_unidorcamentaria = '' OR s.cd_unidorcamentaria = cd_unidorcamentaria)
    AND (sq_setor IS NULL OR sq_setor = '' OR t.sq_setor = sq_setor)
    AND (nu_setor IS NULL OR nu_setor = '' OR t.nu_setor = nu_setor)
    AND (IFNULL(fl_naoExibirSetorDesativado, '') NOT IN ('1', 'True') OR t.dt_desativacao IS NULL OR t.dt_desativacao > NOW())
  ORDER BY t.nu_setor;
END$$

-- Abastecimento
DROP PROCEDURE IF EXISTS pi_Abastecimento$$
CREATE PROCEDURE pi_Abastecimento(INOUT sq_abastecimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_centrocusto INT, IN dt_abastecimento DATETIME, IN dt_anoempenho VARCHAR(20), IN dt_anomes VARCHAR(20), IN fl_completartanque TINYINT(1), IN km_atual INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(60), IN qt_abastecimento DECIMAL(18,4), IN sq_empenho INT, IN sq_veiculo INT, IN tp_combustivel VARCHAR(20), IN vl_ajuste DECIMAL(18,2), IN vl_unitario DECIMAL(18,4))
BEGIN
  IF IFNULL(sq_abastecimento, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_abastecimento), 0) + 1 INTO sq_abastecimento FROM Abastecimento t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  END IF;
  INSERT INTO Abastecimento (sq_abastecimento, nu_cnpj, dt_ano, cd_centrocusto, dt_abastecimento, dt_anoempenho, dt_anomes, fl_completartanque, km_atual, nu_cnpjcpffornecredor, nu_cpffunc, nu_matricula, qt_abastecimento, sq_empenho, sq_veiculo, tp_combustivel, vl_ajuste, vl_unitario)
  VALUES (sq_abastecimento, nu_cnpj, dt_ano, cd_centrocusto, dt_abastecimento, dt_anoempenho, dt_anomes, fl_completartanque, km_atual, nu_cnpjcpffornecredor, nu_cpffunc, nu_matricula, qt_abastecimento, sq_empenho, sq_veiculo, tp_combustivel, vl_ajuste, vl_unitario);
END$$

DROP PROCEDURE IF EXISTS pa_Abastecimento$$
CREATE PROCEDURE pa_Abastecimento(IN sq_abastecimento INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_centrocusto INT, IN dt_abastecimento DATETIME, IN dt_anoempenho VARCHAR(20), IN dt_anomes VARCHAR(20), IN fl_completartanque TINYINT(1), IN km_atual INT, IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(60), IN qt_abastecimento DECIMAL(18,4), IN sq_empenho INT, IN sq_veiculo INT, IN tp_combustivel VARCHAR(20), IN vl_ajuste DECIMAL(18,2), IN vl_unitario DECIMAL(18,4))
BEGIN
  UPDATE Abastecimento t SET
    t.cd_centrocusto = cd_centrocusto,
    t.dt_abastecimento = dt_abastecimento,
    t.dt_anoempenho = dt_anoempenho,
    t.dt_anomes = dt_anomes,
    t.fl_completartanque = fl_completartanque,
    t.km_atual = km_atual,
    t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.nu_cpffunc = nu_cpffunc,
    t.nu_matricula = nu_matricula,
    t.qt_abastecimento = qt_abastecimento,
    t.sq_empenho = sq_empenho,
    t.sq_veiculo = sq_veiculo,
    t.tp_combustivel = tp_combustivel,
    t.vl_ajuste = vl_ajuste,
    t.vl_unitario = vl_unitario
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_abastecimento = sq_abastecimento;
END$$

DROP PROCEDURE IF EXISTS pe_Abastecimento$$
CREATE PROCEDURE pe_Abastecimento(IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_abastecimento VARCHAR(255), IN sq_veiculo VARCHAR(255), IN dt_abastecimento VARCHAR(255), IN dt_anomes VARCHAR(255), IN cd_centrocusto VARCHAR(255), IN sq_empenho VARCHAR(255), IN dt_anoempenho VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN tp_combustivel VARCHAR(255), IN fl_completartanque VARCHAR(255), IN km_atual VARCHAR(255), IN qt_abastecimento VARCHAR(255), IN vl_unitario VARCHAR(255), IN vl_ajuste VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR dt_ano IS NOT NULL OR sq_abastecimento IS NOT NULL OR sq_veiculo IS NOT NULL OR dt_abastecimento IS NOT NULL OR dt_anomes IS NOT NULL OR cd_centrocusto IS NOT NULL OR sq_empenho IS NOT NULL OR dt_anoempenho IS NOT NULL OR nu_cnpjcpffornecredor IS NOT NULL OR nu_cpffunc IS NOT NULL OR nu_matricula IS NOT NULL OR tp_combustivel IS NOT NULL OR fl_completartanque IS NOT NULL OR km_atual IS NOT NULL OR qt_abastecimento IS NOT NULL OR vl_unitario IS NOT NULL OR vl_ajuste IS NOT NULL THEN
    DELETE t FROM Abastecimento t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
      AND (sq_abastecimento IS NULL OR t.sq_abastecimento = sq_abastecimento)
      AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
      AND (dt_abastecimento IS NULL OR t.dt_abastecimento = ix_data(dt_abastecimento))
      AND (dt_anomes IS NULL OR t.dt_anomes = dt_anomes)
      AND (cd_centrocusto IS NULL OR t.cd_centrocusto = cd_centrocusto)
      AND (sq_empenho IS NULL OR t.sq_empenho = sq_empenho)
      AND (dt_anoempenho IS NULL OR t.dt_anoempenho = dt_anoempenho)
      AND (nu_cnpjcpffornecredor IS NULL OR t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)
      AND (nu_cpffunc IS NULL OR t.nu_cpffunc = nu_cpffunc)
      AND (nu_matricula IS NULL OR t.nu_matricula = nu_matricula)
      AND (tp_combustivel IS NULL OR t.tp_combustivel = tp_combustivel)
      AND (fl_completartanque IS NULL OR t.fl_completartanque = fl_completartanque)
      AND (km_atual IS NULL OR t.km_atual = km_atual)
      AND (qt_abastecimento IS NULL OR t.qt_abastecimento = qt_abastecimento)
      AND (vl_unitario IS NULL OR t.vl_unitario = vl_unitario)
      AND (vl_ajuste IS NULL OR t.vl_ajuste = vl_ajuste);
  END IF;
END$$

-- Acessorio
DROP PROCEDURE IF EXISTS pi_Acessorio$$
CREATE PROCEDURE pi_Acessorio(INOUT sq_acessorio INT, IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN nm_acessorio VARCHAR(255), IN nu_patrimonio VARCHAR(60), IN vl_patrimonio DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_acessorio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_acessorio), 0) + 1 INTO sq_acessorio FROM Acessorio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  END IF;
  INSERT INTO Acessorio (sq_acessorio, nu_cnpj, sq_patrimonio, nm_acessorio, nu_patrimonio, vl_patrimonio)
  VALUES (sq_acessorio, nu_cnpj, sq_patrimonio, nm_acessorio, nu_patrimonio, vl_patrimonio);
END$$

DROP PROCEDURE IF EXISTS pa_Acessorio$$
CREATE PROCEDURE pa_Acessorio(IN sq_acessorio INT, IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN nm_acessorio VARCHAR(255), IN nu_patrimonio VARCHAR(60), IN vl_patrimonio DECIMAL(18,2))
BEGIN
  UPDATE Acessorio t SET
    t.nm_acessorio = nm_acessorio,
    t.nu_patrimonio = nu_patrimonio,
    t.vl_patrimonio = vl_patrimonio
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio AND t.sq_acessorio = sq_acessorio;
END$$

-- As peças e acessórios achados na consulta da tela (com o bem a que pertencem)
DROP PROCEDURE IF EXISTS pd_Acessorio_ConsultarCompleto$$
CREATE PROCEDURE pd_Acessorio_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT t.sq_acessorio, t.nu_cnpj, t.sq_patrimonio, t.nm_acessorio, b.nu_patrimonio, t.vl_patrimonio,
         TRIM(CONCAT_WS(' ', p.nm_produto, b.ds_complemento)) AS nm_patrimonio
  FROM Acessorio t
  JOIN Patrimonio b ON b.nu_cnpj = t.nu_cnpj AND b.sq_patrimonio = t.sq_patrimonio
  LEFT JOIN Produto p ON p.nu_cnpj = b.nu_cnpj AND p.sq_produto = b.sq_produto
  WHERE t.nu_cnpj = nu_cnpj
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.sq_acessorio, t.nm_acessorio, b.nu_patrimonio, p.nm_produto, b.ds_complemento) LIKE CONCAT('%', busca, '%'))
  ORDER BY b.nu_patrimonio, t.sq_acessorio;
END$$

DROP PROCEDURE IF EXISTS pe_Acessorio$$
CREATE PROCEDURE pe_Acessorio(IN nu_cnpj VARCHAR(255), IN sq_patrimonio VARCHAR(255), IN sq_acessorio VARCHAR(255), IN nm_acessorio VARCHAR(255), IN nu_patrimonio VARCHAR(255), IN vl_patrimonio VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR sq_patrimonio IS NOT NULL OR sq_acessorio IS NOT NULL OR nm_acessorio IS NOT NULL OR nu_patrimonio IS NOT NULL OR vl_patrimonio IS NOT NULL THEN
    DELETE t FROM Acessorio t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
      AND (sq_acessorio IS NULL OR t.sq_acessorio = sq_acessorio)
      AND (nm_acessorio IS NULL OR t.nm_acessorio = nm_acessorio)
      AND (nu_patrimonio IS NULL OR t.nu_patrimonio = nu_patrimonio)
      AND (vl_patrimonio IS NULL OR t.vl_patrimonio = vl_patrimonio);
  END IF;
END$$

DROP PROCEDURE IF EXISTS pc_Acessorio$$
CREATE PROCEDURE pc_Acessorio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_patrimonio VARCHAR(255), IN sq_acessorio VARCHAR(255), IN nm_acessorio VARCHAR(255), IN nu_patrimonio VARCHAR(255), IN vl_patrimonio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Acessorio t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
    AND (sq_acessorio IS NULL OR t.sq_acessorio = sq_acessorio)
    AND (nm_acessorio IS NULL OR t.nm_acessorio = nm_acessorio)
    AND (nu_patrimonio IS NULL OR t.nu_patrimonio = nu_patrimonio)
    AND (vl_patrimonio IS NULL OR t.vl_patrimonio = vl_patrimonio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpj, t.sq_patrimonio, t.sq_acessorio, t.nm_acessorio, t.nu_patrimonio) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_patrimonio, t.sq_acessorio;
END$$


-- Frota: veículos (frmCadVeiculo, classe Veiculo).
DROP PROCEDURE IF EXISTS pd_Frota_VeiculoCompleto$$
CREATE PROCEDURE pd_Frota_VeiculoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_veiculo VARCHAR(20), IN nu_placa VARCHAR(20))
BEGIN
  SELECT v.*, v.dt_anofabricacao AS dt_anoFabricacao, v.dt_anomodelo AS dt_anoModelo, m.nm_tipomarca AS nm_tipoMarca,
         t.nm_tipoveiculo AS nm_tipoVeiculo, c.nm_centrocusto
  FROM Veiculo v
  LEFT JOIN Tipo_marca m ON m.tp_marca = v.tp_marca
  LEFT JOIN Tipo_veiculo t ON t.tp_veiculo = v.tp_veiculo
  LEFT JOIN Centro_custo c ON c.nu_cnpj = v.nu_cnpj AND c.cd_centrocusto = v.cd_centrocusto
  WHERE v.nu_cnpj = nu_cnpj
    AND (sq_veiculo IS NULL OR v.sq_veiculo = sq_veiculo)
    AND (nu_placa IS NULL OR v.nu_placa = nu_placa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', v.sq_veiculo, v.nu_placa, v.nm_modelo, v.nu_renavam, v.nu_chassi, m.nm_tipomarca) LIKE CONCAT('%', busca, '%'))
  ORDER BY v.sq_veiculo;
END$$

-- Veículos disponíveis para as telas de frota (lista dlVeiculo): os não desativados na data.
DROP PROCEDURE IF EXISTS pd_Frota_ConsVeiculo$$
CREATE PROCEDURE pd_Frota_ConsVeiculo(IN sq_veiculo VARCHAR(20), IN fl_disponivel VARCHAR(20), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_placa VARCHAR(20), IN dt_desativacao VARCHAR(40))
BEGIN
  SELECT v.sq_veiculo, v.nu_placa, v.nm_modelo, v.nu_chassi, v.nm_cor, v.dt_anofabricacao, v.dt_anomodelo, v.dt_aquisicao,
         v.tp_combustivel, v.qt_litros, v.km_inicial, v.cd_centrocusto,
         COALESCE((SELECT MAX(vg.km_chegada) FROM Viagem vg WHERE vg.nu_cnpj = v.nu_cnpj AND vg.sq_veiculo = v.sq_veiculo), v.km_inicial) AS km_ultima_entrada
  FROM Veiculo v
  WHERE v.nu_cnpj = nu_cnpj
    AND (sq_veiculo IS NULL OR sq_veiculo = '' OR v.sq_veiculo = sq_veiculo)
    AND (nu_placa IS NULL OR nu_placa = '' OR v.nu_placa = nu_placa)
    AND (dt_desativacao IS NULL OR v.dt_desativacao IS NULL OR v.dt_desativacao > ix_data(dt_desativacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', v.sq_veiculo, v.nu_placa, v.nm_modelo) LIKE CONCAT('%', busca, '%')
         OR (busca REGEXP '^[0-9]+$' AND v.sq_veiculo = CAST(busca AS UNSIGNED)))
  ORDER BY v.sq_veiculo;
END$$

DROP FUNCTION IF EXISTS pd_Frota_ExistePlacaVeiculo$$
CREATE FUNCTION pd_Frota_ExistePlacaVeiculo(nu_cnpj VARCHAR(20), sq_veiculo INT, nu_placa VARCHAR(20)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Veiculo v WHERE v.nu_cnpj = nu_cnpj AND v.nu_placa = nu_placa AND (sq_veiculo IS NULL OR v.sq_veiculo <> sq_veiculo));
END$$

DROP PROCEDURE IF EXISTS pd_Frota_ExcluirVeiculo$$
CREATE PROCEDURE pd_Frota_ExcluirVeiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  DELETE a FROM Acessorio_veiculo a WHERE a.nu_cnpj = nu_cnpj AND a.sq_veiculo = sq_veiculo;
  DELETE s FROM Setor_veiculo s WHERE s.nu_cnpj = nu_cnpj AND s.sq_veiculo = sq_veiculo;
  DELETE v FROM Veiculo v WHERE v.nu_cnpj = nu_cnpj AND v.sq_veiculo = sq_veiculo;
END$$

-- O setor do veículo no exercício, com os nomes.
DROP PROCEDURE IF EXISTS pd_Frota_ConsVeiculoSetorBasico$$
CREATE PROCEDURE pd_Frota_ConsVeiculoSetorBasico(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT s.nu_cnpj, s.dt_ano, s.sq_veiculo, s.cd_orgao, o.nm_orgao, s.cd_unidorcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         s.sq_setor, t.nu_setor, t.nm_setor, s.dt_desativacao
  FROM Setor_veiculo s
  LEFT JOIN Setor t ON t.nu_cnpj = s.nu_cnpj AND t.sq_setor = s.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = s.nu_cnpj AND o.dt_ano = s.dt_ano AND o.cd_orgao = s.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = s.nu_cnpj AND u.dt_ano = s.dt_ano AND u.cd_orgao = s.cd_orgao AND u.cd_unidorcamentaria = s.cd_unidorcamentaria
  WHERE s.nu_cnpj = nu_cnpj AND s.sq_veiculo = sq_veiculo AND s.dt_desativacao IS NULL
  ORDER BY s.dt_ano DESC;
END$$

-- A apólice do veículo, com a seguradora.
DROP PROCEDURE IF EXISTS pd_Frota_ConsApoliceSeguroVeiculo$$
CREATE PROCEDURE pd_Frota_ConsApoliceSeguroVeiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT v.nu_cnpj, v.sq_veiculo, a.sq_apolice, a.nu_apolice, a.dt_inicio, a.dt_fim, a.vl_franquia, a.vl_premio, a.ds_observacao,
         a.nu_cnpjseguradora AS nu_cnpjSeguradora, g.nm_seguradora
  FROM Veiculo v
  JOIN Apolice_seguro a ON a.nu_cnpj = v.nu_cnpj AND a.sq_apolice = v.sq_apolice
  LEFT JOIN Seguradora g ON g.nu_cnpj = a.nu_cnpj AND g.nu_cnpjseguradora = a.nu_cnpjseguradora
  WHERE v.nu_cnpj = nu_cnpj AND v.sq_veiculo = sq_veiculo;
END$$

-- Apólices de seguro da unidade gestora (lista dlApolice).
DROP PROCEDURE IF EXISTS pd_ConsApolice_seguro$$
CREATE PROCEDURE pd_ConsApolice_seguro(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_apolice VARCHAR(60), IN sq_apolice VARCHAR(20))
BEGIN
  SELECT a.sq_apolice, a.nu_apolice, a.nm_apolice, a.nu_cnpjseguradora, a.nu_cnpjseguradora AS nu_cnpjSeguradora, g.nm_seguradora,
         a.dt_inicio, a.dt_fim, a.vl_franquia, a.vl_premio, a.ds_observacao
  FROM Apolice_seguro a
  LEFT JOIN Seguradora g ON g.nu_cnpj = a.nu_cnpj AND g.nu_cnpjseguradora = a.nu_cnpjseguradora
  WHERE a.nu_cnpj = nu_cnpj
    AND (nu_apolice IS NULL OR nu_apolice = '' OR a.nu_apolice = nu_apolice)
    AND (sq_apolice IS NULL OR sq_apolice = '' OR a.sq_apolice = sq_apolice)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.nu_apolice, a.nm_apolice, g.nm_seguradora) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.nu_apolice;
END$$

-- O que o veículo teve: pneus, manutenções, infrações, abastecimentos e acessórios (abas de frmCadVeiculo).
DROP PROCEDURE IF EXISTS pd_Frota_ConsPneuVeiculo$$
CREATE PROCEDURE pd_Frota_ConsPneuVeiculo(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT p.*, IFNULL(p.vl_pneu, 0) * IFNULL(p.qt_pneu, 1) AS vl_total
  FROM Pneu p WHERE p.nu_cnpj = nu_cnpj AND p.sq_veiculo = sq_veiculo ORDER BY p.dt_compra;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_ManutencaoVeiculoCompleto$$
CREATE PROCEDURE pd_Frota_ManutencaoVeiculoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo VARCHAR(20), IN sq_manutencao VARCHAR(20),
                                                    IN bit_dtRetorno VARCHAR(5), IN sg_uf VARCHAR(20), IN nu_placa VARCHAR(20))
BEGIN
  -- bit_dtRetorno: 0 as que não retornaram (a baixa as escolhe), 1 as já retornadas
  SELECT m.nu_cnpj, m.dt_ano, m.sq_manutencao, m.sq_veiculo, v.nu_placa, v.nm_modelo, m.dt_saida, m.dt_entrega, m.dt_retorno, m.ds_motivo,
         m.tp_manutencao, CASE m.tp_manutencao WHEN 'C' THEN 'Corretiva' WHEN 'P' THEN 'Preventiva' END AS ds_manutencao, m.vl_orcado,
         m.nu_cnpjcpffornecredor, f.nm_fornecredor, m.nu_notafiscal AS nu_notaFiscal, m.nu_serie, m.dt_emissao, m.sg_uf, m.dt_validade,
         IFNULL(m.vl_notafiscal, 0) AS vl_notaFiscal, m.sq_empenho, m.dt_anoempenho, m.nu_cnpjempenho, m.dt_empenho, m.cd_centrocusto, m.dt_anomes
  FROM Manutencao_veiculo m
  LEFT JOIN Veiculo v ON v.nu_cnpj = m.nu_cnpj AND v.sq_veiculo = m.sq_veiculo
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = m.nu_cnpj AND f.nu_cnpjcpffornecredor = m.nu_cnpjcpffornecredor
  WHERE m.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR m.dt_ano = dt_ano)
    AND (sq_veiculo IS NULL OR sq_veiculo = '' OR m.sq_veiculo = sq_veiculo)
    AND (sq_manutencao IS NULL OR sq_manutencao = '' OR m.sq_manutencao = sq_manutencao)
    AND (bit_dtRetorno IS NULL OR bit_dtRetorno = '' OR (bit_dtRetorno IN ('1', 'True') AND m.dt_retorno IS NOT NULL) OR (bit_dtRetorno IN ('0', 'False') AND m.dt_retorno IS NULL))
    AND (sg_uf IS NULL OR sg_uf = '' OR m.sg_uf = sg_uf)
    AND (nu_placa IS NULL OR nu_placa = '' OR v.nu_placa = nu_placa)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', m.sq_manutencao, v.nu_placa, v.nm_modelo, m.ds_motivo, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY m.dt_saida, m.sq_manutencao;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_InfracaoVeiculoCompleto$$
CREATE PROCEDURE pd_Frota_InfracaoVeiculoCompleto(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT i.*, t.nm_tipoinfracao AS nm_tipoInfracao, IFNULL(i.vl_infracao, 0) AS vl_infracao
  FROM Infracao i LEFT JOIN Tipo_infracao t ON t.tp_infracao = i.tp_infracao
  WHERE i.nu_cnpj = nu_cnpj AND i.sq_veiculo = sq_veiculo ORDER BY i.dt_infracao;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_AbastecimentoVeiculoCompleto$$
CREATE PROCEDURE pd_Frota_AbastecimentoVeiculoCompleto(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT a.nu_cnpj, a.dt_ano, a.sq_abastecimento, a.sq_veiculo, a.dt_abastecimento, a.qt_abastecimento AS qt_litros, a.vl_unitario,
         ROUND(IFNULL(a.qt_abastecimento, 0) * IFNULL(a.vl_unitario, 0) + IFNULL(a.vl_ajuste, 0), 4) AS vl_totalAbastecimento
  FROM Abastecimento a WHERE a.nu_cnpj = nu_cnpj AND a.sq_veiculo = sq_veiculo ORDER BY a.dt_abastecimento;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_AcessorioVeiculoBasico$$
CREATE PROCEDURE pd_Frota_AcessorioVeiculoBasico(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT, IN nu_placa VARCHAR(20))
BEGIN
  SELECT v.nu_cnpj, v.sq_veiculo, v.dt_desativacao, v.sq_acessorio, a.nm_acessorio, CAST(IFNULL(a.vl_patrimonio, 0) AS DOUBLE) AS vl_patrimonio
  FROM Acessorio_veiculo v
  LEFT JOIN Acessorio a ON a.nu_cnpj = v.nu_cnpj AND a.sq_acessorio = v.sq_acessorio
  WHERE v.nu_cnpj = nu_cnpj AND v.sq_veiculo = sq_veiculo AND v.dt_desativacao IS NULL
  ORDER BY v.sq_acessorio;
END$$

-- Resumo do veículo (relResumoVeiculo.frx).
DROP PROCEDURE IF EXISTS pd_Frota_RelResumoVeiculo$$
CREATE PROCEDURE pd_Frota_RelResumoVeiculo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT v.*, m.nm_tipomarca AS nm_tipoMarca, t.nm_tipoveiculo AS nm_tipoVeiculo, c.nm_centrocusto,
         CASE v.tp_combustivel WHEN 'A' THEN 'Álcool' WHEN 'D' THEN 'Diesel' WHEN 'S' THEN 'Diesel S10' WHEN 'F' THEN 'Flex'
           WHEN 'G' THEN 'Gasolina' WHEN 'N' THEN 'Gás natural' END AS nm_combustivel,
         (SELECT st.nm_setor FROM Setor_veiculo sv JOIN Setor st ON st.nu_cnpj = sv.nu_cnpj AND st.sq_setor = sv.sq_setor
           WHERE sv.nu_cnpj = v.nu_cnpj AND sv.sq_veiculo = v.sq_veiculo AND sv.dt_desativacao IS NULL ORDER BY sv.dt_ano DESC LIMIT 1) AS nm_setor,
         a.nu_apolice, g.nm_seguradora
  FROM Veiculo v
  LEFT JOIN Tipo_marca m ON m.tp_marca = v.tp_marca
  LEFT JOIN Tipo_veiculo t ON t.tp_veiculo = v.tp_veiculo
  LEFT JOIN Centro_custo c ON c.nu_cnpj = v.nu_cnpj AND c.cd_centrocusto = v.cd_centrocusto
  LEFT JOIN Apolice_seguro a ON a.nu_cnpj = v.nu_cnpj AND a.sq_apolice = v.sq_apolice
  LEFT JOIN Seguradora g ON g.nu_cnpj = a.nu_cnpj AND g.nu_cnpjseguradora = a.nu_cnpjseguradora
  WHERE v.nu_cnpj = nu_cnpj AND v.sq_veiculo = sq_veiculo;
END$$

-- IPVA e licenciamento anual (frmCadIpvaVeiculo).
DROP PROCEDURE IF EXISTS pc_Ipva$$
CREATE PROCEDURE pc_Ipva(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN dt_ano VARCHAR(255), IN sq_veiculo VARCHAR(255), IN vl_seguro VARCHAR(255), IN vl_ipva VARCHAR(255), IN dt_vencimento VARCHAR(255), IN dt_pagamento VARCHAR(255), IN vl_desconto VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Ipva t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (sq_veiculo IS NULL OR t.sq_veiculo = sq_veiculo)
    AND (vl_seguro IS NULL OR t.vl_seguro = vl_seguro)
    AND (vl_ipva IS NULL OR t.vl_ipva = vl_ipva)
    AND (dt_vencimento IS NULL OR t.dt_vencimento = ix_data(dt_vencimento))
    AND (dt_pagamento IS NULL OR t.dt_pagamento = ix_data(dt_pagamento))
    AND (vl_desconto IS NULL OR t.vl_desconto = vl_desconto)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpj, t.sq_veiculo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano, t.sq_veiculo;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_ConsIpva$$
CREATE PROCEDURE pd_Frota_ConsIpva(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo VARCHAR(20))
BEGIN
  SELECT i.*, v.nm_modelo, v.nu_placa,
         IFNULL(i.vl_ipva, 0) + IFNULL(i.vl_seguro, 0) - IFNULL(i.vl_desconto, 0) AS vl_total
  FROM Ipva i
  JOIN Veiculo v ON v.nu_cnpj = i.nu_cnpj AND v.sq_veiculo = i.sq_veiculo
  WHERE i.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR i.dt_ano = dt_ano)
    AND (sq_veiculo IS NULL OR i.sq_veiculo = sq_veiculo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', v.sq_veiculo, v.nu_placa, v.nm_modelo) LIKE CONCAT('%', busca, '%'))
  ORDER BY i.dt_vencimento;
END$$

-- Municípios (listas dlMunicipio): pela UF escolhida, pelo código ou pela busca no nome.
DROP PROCEDURE IF EXISTS pd_ConsMunicipio$$
CREATE PROCEDURE pd_ConsMunicipio(IN busca VARCHAR(255), IN cd_municipio VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT m.cd_municipio, m.nm_municipio, m.sg_uf, m.dt_desativacao
  FROM Municipio m
  WHERE (sg_uf IS NULL OR sg_uf = '' OR m.sg_uf = sg_uf)
    AND (cd_municipio IS NULL OR cd_municipio = '' OR m.cd_municipio = cd_municipio)
    AND (m.dt_desativacao IS NULL OR m.dt_desativacao > NOW())
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', m.cd_municipio, m.nm_municipio) LIKE CONCAT('%', busca, '%'))
  ORDER BY m.nm_municipio;
END$$

-- Infrações de trânsito (frmCadInfracaoVeiculo): com o veículo, o condutor, o tipo e o município.
DROP PROCEDURE IF EXISTS pd_Frota_InfracaoCompleto$$
CREATE PROCEDURE pd_Frota_InfracaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_veiculo VARCHAR(20))
BEGIN
  SELECT i.*, i.nu_cpffunc AS nu_cpfFunc, v.nu_placa, v.nm_modelo, f.nm_funcionario AS nm_Funcionario, m.nm_municipio, t.nm_tipoinfracao AS nm_tipoInfracao
  FROM Infracao i
  JOIN Veiculo v ON v.nu_cnpj = i.nu_cnpj AND v.sq_veiculo = i.sq_veiculo
  LEFT JOIN Funcionario f ON f.nu_cnpj = i.nu_cnpj AND f.nu_cpffunc = i.nu_cpffunc AND (i.nu_matricula IS NULL OR f.nu_matricula = i.nu_matricula)
  LEFT JOIN Municipio m ON m.cd_municipio = i.cd_municipio
  LEFT JOIN Tipo_infracao t ON t.tp_infracao = i.tp_infracao
  WHERE i.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR i.dt_ano = dt_ano)
    AND (sq_veiculo IS NULL OR i.sq_veiculo = sq_veiculo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.sq_infracao, v.nu_placa, v.nm_modelo, f.nm_funcionario, i.nu_recurso) LIKE CONCAT('%', busca, '%'))
  ORDER BY i.dt_infracao;
END$$

-- Solicitações de viagem (frmCadSolicitacaoViagem, frmCadAutorizarViagem): com o solicitante e a situação por extenso.
DROP PROCEDURE IF EXISTS pd_Frota_SolicitacaoCompleto$$
CREATE PROCEDURE pd_Frota_SolicitacaoCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao VARCHAR(20), IN tp_status VARCHAR(20))
BEGIN
  SELECT s.*, s.nu_cpffunc AS nu_cpfFunc, f.nm_funcionario AS nm_Funcionario,
         CASE s.tp_status WHEN 'P' THEN 'PENDENTE' WHEN 'A' THEN 'AUTORIZADA' WHEN 'I' THEN 'INDEFERIDA' WHEN 'F' THEN 'FINALIZADA' ELSE s.tp_status END AS tp_statusCompleto
  FROM Solicitacao s
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR f.nu_matricula = s.nu_matricula)
  WHERE s.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR s.dt_ano = dt_ano)
    AND (sq_solicitacao IS NULL OR sq_solicitacao = '' OR s.sq_solicitacao = sq_solicitacao)
    AND (tp_status IS NULL OR tp_status = '' OR s.tp_status = tp_status)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.sq_solicitacao, s.nm_destino, s.ds_motivo, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.dt_solicitacao, s.sq_solicitacao;
END$$

-- Solicitações para a autorização de saída (dlSolicitacao de frmCadAutorizarViagem): o solicitante, as datas por extenso e as chaves.
DROP PROCEDURE IF EXISTS pd_Frota_ConsSolicitacoesViagens$$
CREATE PROCEDURE pd_Frota_ConsSolicitacoesViagens(IN sq_solicitacao VARCHAR(20), IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anomes VARCHAR(20), IN tp_status VARCHAR(20))
BEGIN
  SELECT s.sq_solicitacao, f.nm_funcionario AS nm_solicitante, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y %H:%i') AS dt_solicitacao,
         DATE_FORMAT(s.dt_viagem, '%d/%m/%Y %H:%i') AS dt_viagem, s.nm_destino, s.ds_motivo, s.nu_matricula AS nu_matriculaSolicitante,
         s.tp_status, s.dt_ano, s.dt_anomes AS dt_anoMes, s.nu_cpffunc AS nu_cpfSolicitante
  FROM Solicitacao s
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR f.nu_matricula = s.nu_matricula)
  WHERE s.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR s.dt_ano = dt_ano)
    AND (dt_anomes IS NULL OR dt_anomes = '' OR s.dt_anomes = dt_anomes)
    AND (sq_solicitacao IS NULL OR sq_solicitacao = '' OR s.sq_solicitacao = sq_solicitacao)
    AND (tp_status IS NULL OR tp_status = '' OR FIND_IN_SET(s.tp_status, REPLACE(tp_status, ';', ',')) > 0)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', s.sq_solicitacao, s.nm_destino, s.ds_motivo, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY s.sq_solicitacao;
END$$

-- Situação das solicitações: a solicitação dada; ou, pela viagem, as ligadas a ela (autorizadas) ou as que dela saíram (de volta a pendentes).
DROP PROCEDURE IF EXISTS pd_Frota_AtualizaStatusSolicitacao$$
CREATE PROCEDURE pd_Frota_AtualizaStatusSolicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_viagem VARCHAR(20), IN tp_status VARCHAR(20), IN sq_solicitacao VARCHAR(20))
BEGIN
  IF sq_solicitacao IS NOT NULL AND sq_solicitacao <> '' THEN
    UPDATE Solicitacao s SET s.tp_status = tp_status
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_solicitacao = sq_solicitacao;
  ELSEIF tp_status = 'P' THEN
    UPDATE Solicitacao s SET s.tp_status = 'P', s.sq_viagem = NULL
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano AND s.sq_viagem = sq_viagem
      AND NOT EXISTS (SELECT 1 FROM Solicitacao_viagem v WHERE v.nu_cnpj = s.nu_cnpj AND v.dt_ano = s.dt_ano AND v.sq_solicitacao = s.sq_solicitacao AND v.sq_viagem = sq_viagem);
  ELSE
    UPDATE Solicitacao s SET s.tp_status = tp_status, s.sq_viagem = sq_viagem
    WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
      AND EXISTS (SELECT 1 FROM Solicitacao_viagem v WHERE v.nu_cnpj = s.nu_cnpj AND v.dt_ano = s.dt_ano AND v.sq_solicitacao = s.sq_solicitacao AND v.sq_viagem = sq_viagem);
  END IF;
END$$

-- Viagens autorizadas (consulta de frmCadAutorizarViagem): o veículo, o condutor e a primeira solicitação; tp_status lista as situações das solicitações ('A;I').
DROP PROCEDURE IF EXISTS pd_Frota_ConsViagem$$
CREATE PROCEDURE pd_Frota_ConsViagem(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tp_status VARCHAR(20))
BEGIN
  SELECT v.sq_viagem, v.dt_ano, v.sq_veiculo, ve.nm_modelo, ve.nu_placa, v.km_saida, v.km_chegada, v.dt_saida, v.dt_chegada, v.ds_observacao,
         v.nu_cpffunc AS nu_cpfMotorista, v.nu_matricula AS nu_matriculaMotorista, f.nm_funcionario AS nm_condutor,
         (SELECT MIN(sv.sq_solicitacao) FROM Solicitacao_viagem sv WHERE sv.nu_cnpj = v.nu_cnpj AND sv.dt_ano = v.dt_ano AND sv.sq_viagem = v.sq_viagem) AS sq_solicitacao
  FROM Viagem v
  LEFT JOIN Veiculo ve ON ve.nu_cnpj = v.nu_cnpj AND ve.sq_veiculo = v.sq_veiculo
  LEFT JOIN Funcionario f ON f.nu_cnpj = v.nu_cnpj AND f.nu_cpffunc = v.nu_cpffunc AND (v.nu_matricula IS NULL OR f.nu_matricula = v.nu_matricula)
  WHERE v.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR v.dt_ano = dt_ano)
    AND (tp_status IS NULL OR tp_status = '' OR EXISTS (SELECT 1 FROM Solicitacao_viagem sv JOIN Solicitacao s ON s.nu_cnpj = sv.nu_cnpj AND s.dt_ano = sv.dt_ano AND s.sq_solicitacao = sv.sq_solicitacao
                                                         WHERE sv.nu_cnpj = v.nu_cnpj AND sv.dt_ano = v.dt_ano AND sv.sq_viagem = v.sq_viagem
                                                           AND FIND_IN_SET(s.tp_status, REPLACE(tp_status, ';', ',')) > 0))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', v.sq_viagem, ve.nu_placa, ve.nm_modelo, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY v.dt_saida, v.sq_viagem;
END$$

-- Solicitações de uma viagem (os itens de frmCadAutorizarViagem), nas colunas da tabela que a tela monta.
DROP PROCEDURE IF EXISTS pd_Frota_ConsSolicitacaoViagem$$
CREATE PROCEDURE pd_Frota_ConsSolicitacaoViagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_viagem VARCHAR(20))
BEGIN
  SELECT s.nu_cnpj, s.dt_ano, s.dt_anomes AS dt_anoMes, s.nu_cpffunc AS nu_cpfSolicitante, s.nu_matricula AS nu_matriculaSolicitante,
         CAST(s.sq_solicitacao AS CHAR) AS sq_solicitacao, f.nm_funcionario AS nm_solicitante, s.nm_destino, s.ds_motivo,
         DATE_FORMAT(s.dt_viagem, '%d/%m/%Y %H:%i') AS dt_viagem, DATE_FORMAT(s.dt_solicitacao, '%d/%m/%Y %H:%i') AS dt_solicitacao, s.tp_status
  FROM Solicitacao_viagem sv
  JOIN Solicitacao s ON s.nu_cnpj = sv.nu_cnpj AND s.dt_ano = sv.dt_ano AND s.sq_solicitacao = sv.sq_solicitacao
  LEFT JOIN Funcionario f ON f.nu_cnpj = s.nu_cnpj AND f.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR f.nu_matricula = s.nu_matricula)
  WHERE sv.nu_cnpj = nu_cnpj AND sv.dt_ano = dt_ano AND sv.sq_viagem = sq_viagem
  ORDER BY s.sq_solicitacao;
END$$

-- Exclui a viagem: as solicitações voltam a pendentes e saem da viagem.
DROP PROCEDURE IF EXISTS pd_Frota_ExcluirSolicitacaoViagem$$
CREATE PROCEDURE pd_Frota_ExcluirSolicitacaoViagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_viagem VARCHAR(20))
BEGIN
  UPDATE Solicitacao s SET s.tp_status = 'P', s.sq_viagem = NULL
  WHERE s.nu_cnpj = nu_cnpj AND s.dt_ano = dt_ano
    AND EXISTS (SELECT 1 FROM Solicitacao_viagem v WHERE v.nu_cnpj = s.nu_cnpj AND v.dt_ano = s.dt_ano AND v.sq_solicitacao = s.sq_solicitacao AND v.sq_viagem = sq_viagem);
  DELETE sv FROM Solicitacao_viagem sv WHERE sv.nu_cnpj = nu_cnpj AND sv.dt_ano = dt_ano AND sv.sq_viagem = sq_viagem;
  DELETE v FROM Viagem v WHERE v.nu_cnpj = nu_cnpj AND v.dt_ano = dt_ano AND v.sq_viagem = sq_viagem;
  SELECT ROW_COUNT() AS nu_excluidos;
END$$

-- Termo de autorização de viagem (relTermoAutorizacaoViagem.frx): a viagem da solicitação com o veículo, o condutor e cada solicitação.
DROP PROCEDURE IF EXISTS pd_Frota_RelTermoAutorizacaoViagem$$
CREATE PROCEDURE pd_Frota_RelTermoAutorizacaoViagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_solicitacao VARCHAR(20))
BEGIN
  SELECT v.sq_viagem, v.dt_saida, v.km_saida, ve.nu_placa, ve.nm_modelo, fc.nm_funcionario AS nm_condutor,
         s.sq_solicitacao, fs.nm_funcionario AS nm_solicitante, s.nm_destino, s.ds_motivo, s.dt_viagem
  FROM Solicitacao x
  JOIN Viagem v ON v.nu_cnpj = x.nu_cnpj AND v.dt_ano = x.dt_ano AND v.sq_viagem = x.sq_viagem
  JOIN Solicitacao_viagem sv ON sv.nu_cnpj = v.nu_cnpj AND sv.dt_ano = v.dt_ano AND sv.sq_viagem = v.sq_viagem
  JOIN Solicitacao s ON s.nu_cnpj = sv.nu_cnpj AND s.dt_ano = sv.dt_ano AND s.sq_solicitacao = sv.sq_solicitacao
  LEFT JOIN Veiculo ve ON ve.nu_cnpj = v.nu_cnpj AND ve.sq_veiculo = v.sq_veiculo
  LEFT JOIN Funcionario fc ON fc.nu_cnpj = v.nu_cnpj AND fc.nu_cpffunc = v.nu_cpffunc AND (v.nu_matricula IS NULL OR fc.nu_matricula = v.nu_matricula)
  LEFT JOIN Funcionario fs ON fs.nu_cnpj = s.nu_cnpj AND fs.nu_cpffunc = s.nu_cpffunc AND (s.nu_matricula IS NULL OR fs.nu_matricula = s.nu_matricula)
  WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.sq_solicitacao = sq_solicitacao
  ORDER BY s.sq_solicitacao;
END$$

-- Fornecedores e credores (frmCadFornecedor, FornecedorCredor.*Completo): o cadastro com o nome do município; pela busca ou pelo CPF/CNPJ.
DROP PROCEDURE IF EXISTS pd_ConsFornecedor_credor$$
CREATE PROCEDURE pd_ConsFornecedor_credor(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN nu_cnpjCpfForneCredor VARCHAR(20))
BEGIN
  SELECT f.*, m.nm_municipio AS nm_cidade
  FROM Fornecedor_credor f
  LEFT JOIN Municipio m ON m.cd_municipio = f.cd_municipio
  WHERE f.nu_cnpj = nu_cnpj
    AND (nu_cnpjCpfForneCredor IS NULL OR nu_cnpjCpfForneCredor = '' OR f.nu_cnpjcpffornecredor = nu_cnpjCpfForneCredor)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_fornecredor;
END$$

DROP PROCEDURE IF EXISTS pd_ConsCertidaoFornecedor$$
CREATE PROCEDURE pd_ConsCertidaoFornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT c.*, t.nm_tipocertidao AS nm_tipoCertidao
  FROM Certidao_fornecedor c
  LEFT JOIN Tipo_certidao t ON t.tp_certidao = c.tp_certidao AND t.sg_uf = c.sg_uf
  WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor
  ORDER BY c.sq_certidao;
END$$

DROP PROCEDURE IF EXISTS pd_ConsCnaeFornecedor$$
CREATE PROCEDURE pd_ConsCnaeFornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT c.nu_cnpj, c.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, c.cd_cnae, n.nm_cnae, c.dt_desativacao
  FROM Cnae_fornecedor c
  LEFT JOIN Cnae n ON n.cd_cnae = c.cd_cnae
  WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor
  ORDER BY c.cd_cnae;
END$$

DROP PROCEDURE IF EXISTS pd_ListContaCorrenteFornecedor$$
CREATE PROCEDURE pd_ListContaCorrenteFornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT c.*, b.nm_banco
  FROM Conta_corrente_fornecedor c
  LEFT JOIN Banco b ON b.cd_banco = c.cd_banco
  WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND c.dt_desativacao IS NULL
  ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

-- Usuários do portal do fornecedor: o portal não guarda usuários neste banco; a lista vem vazia, nas colunas da grade.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsUsuariosPortalFornecedor$$
CREATE PROCEDURE pd_Contabilidade_ConsUsuariosPortalFornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT f.nu_cpfresp AS nu_cpf, f.nm_responsavel AS nm_usuario, f.nu_telefone, f.ds_email, f.nu_rgresp AS nu_rg,
         CAST(NULL AS DATETIME) AS dt_emissaoRG, f.sg_orgexped AS sg_orgExped, CAST(NULL AS CHAR) AS img, FALSE AS fl_ativo
  FROM Fornecedor_credor f
  WHERE 1 = 0 AND f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

-- O fornecedor da unidade nos seus fundos (unidades de nu_cnpjsuperior = nu_cnpj), com as certidões, CNAEs e contas.
DROP PROCEDURE IF EXISTS pd_SalvarFornecedorNosFundos$$
CREATE PROCEDURE pd_SalvarFornecedorNosFundos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  DELETE f FROM Fornecedor_credor f JOIN Unid_gestora u ON u.nu_cnpj = f.nu_cnpj AND u.nu_cnpjsuperior = nu_cnpj WHERE f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  DELETE f FROM Certidao_fornecedor f JOIN Unid_gestora u ON u.nu_cnpj = f.nu_cnpj AND u.nu_cnpjsuperior = nu_cnpj WHERE f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  DELETE f FROM Cnae_fornecedor f JOIN Unid_gestora u ON u.nu_cnpj = f.nu_cnpj AND u.nu_cnpjsuperior = nu_cnpj WHERE f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  DELETE f FROM Conta_corrente_fornecedor f JOIN Unid_gestora u ON u.nu_cnpj = f.nu_cnpj AND u.nu_cnpjsuperior = nu_cnpj WHERE f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, nu_rg, ds_endereco, nu_endereco, ds_complemento, nm_bairro, sg_uf, cd_municipio, nu_cep, nu_telefone, nu_fax, ds_email, nu_ie, nu_im, cd_atividade, tp_servico, cd_banco, cd_agencia, nu_contacorrente, nm_responsavel, nu_cpfresp, nu_rgresp, fl_simples, cd_cnae1, cd_cnae2, cd_cnae3, cd_cnae4, fl_eppme, nu_pispasep, sg_orgexped, fl_oscipong, dt_desativacao, nu_tipooperacao)
  SELECT u.nu_cnpj, t.nu_cnpjcpffornecredor, t.nm_fornecredor, t.nu_rg, t.ds_endereco, t.nu_endereco, t.ds_complemento, t.nm_bairro, t.sg_uf, t.cd_municipio, t.nu_cep, t.nu_telefone, t.nu_fax, t.ds_email, t.nu_ie, t.nu_im, t.cd_atividade, t.tp_servico, t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.nm_responsavel, t.nu_cpfresp, t.nu_rgresp, t.fl_simples, t.cd_cnae1, t.cd_cnae2, t.cd_cnae3, t.cd_cnae4, t.fl_eppme, t.nu_pispasep, t.sg_orgexped, t.fl_oscipong, t.dt_desativacao, t.nu_tipooperacao
  FROM Fornecedor_credor t JOIN Unid_gestora u ON u.nu_cnpjsuperior = t.nu_cnpj
  WHERE t.nu_cnpj = nu_cnpj AND t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  INSERT INTO Certidao_fornecedor (nu_cnpj, nu_cnpjcpffornecredor, nu_certidao, sg_uf, tp_certidao, dt_emissao, dt_validade, sq_certidao)
  SELECT u.nu_cnpj, c.nu_cnpjcpffornecredor, c.nu_certidao, c.sg_uf, c.tp_certidao, c.dt_emissao, c.dt_validade, c.sq_certidao
  FROM Certidao_fornecedor c JOIN Unid_gestora u ON u.nu_cnpjsuperior = c.nu_cnpj WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  INSERT INTO Cnae_fornecedor (nu_cnpj, nu_cnpjcpffornecredor, cd_cnae, dt_desativacao)
  SELECT u.nu_cnpj, c.nu_cnpjcpffornecredor, c.cd_cnae, c.dt_desativacao
  FROM Cnae_fornecedor c JOIN Unid_gestora u ON u.nu_cnpjsuperior = c.nu_cnpj WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
  INSERT INTO Conta_corrente_fornecedor (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor, dt_desativacao)
  SELECT u.nu_cnpj, c.cd_banco, c.cd_agencia, c.nu_contacorrente, c.nu_tipooperacao, c.nu_cnpjcpffornecredor, c.dt_desativacao
  FROM Conta_corrente_fornecedor c JOIN Unid_gestora u ON u.nu_cnpjsuperior = c.nu_cnpj WHERE c.nu_cnpj = nu_cnpj AND c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

-- Exclui o fornecedor com as certidões, CNAEs e contas, na unidade e nos seus fundos.
DROP PROCEDURE IF EXISTS pd_ExcluirFornecedorCredor$$
CREATE PROCEDURE pd_ExcluirFornecedorCredor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  DELETE c FROM Certidao_fornecedor c WHERE c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND (c.nu_cnpj = nu_cnpj OR c.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
  DELETE c FROM Cnae_fornecedor c WHERE c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND (c.nu_cnpj = nu_cnpj OR c.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
  DELETE c FROM Conta_corrente_fornecedor c WHERE c.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND (c.nu_cnpj = nu_cnpj OR c.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
  DELETE f FROM Fornecedor_credor f WHERE f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND (f.nu_cnpj = nu_cnpj OR f.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
END$$

-- Certificado de Registro Cadastral do fornecedor (relNotaFornecedor.frx): o cadastro com o município, a atividade e o serviço.
DROP PROCEDURE IF EXISTS pd_RelNotaFornecedor$$
CREATE PROCEDURE pd_RelNotaFornecedor(IN nu_cnpj VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT f.*, m.nm_municipio AS nm_cidade, a.nm_atividade, t.nm_tipoServico
  FROM Fornecedor_credor f
  LEFT JOIN Municipio m ON m.cd_municipio = f.cd_municipio
  LEFT JOIN Atividade_economica a ON a.cd_atividade = f.cd_atividade
  LEFT JOIN Tipo_servico t ON t.tp_servico = f.tp_servico
  WHERE f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor;
END$$

-- Ordenadores e responsáveis da unidade no exercício (frmCadOrdenador, lista de ordenadores de FrmCadOrgao): com o nome, o tipo e as datas da gestão.
DROP PROCEDURE IF EXISTS pd_ConsOrdenador$$
CREATE PROCEDURE pd_ConsOrdenador(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20))
BEGIN
  SELECT o.nu_cnpj, o.dt_ano, o.nu_cpffunc AS nu_cpfFunc, o.nu_matricula, f.nm_funcionario, o.tp_responsavel, t.nm_tiporesponsavel AS nm_tipoResponsavel,
         DATE_FORMAT(o.dt_iniciogestao, '%d/%m/%Y') AS dt_inicioGestao, DATE_FORMAT(o.dt_fimgestao, '%d/%m/%Y') AS dt_fimGestao,
         IF(o.fl_responsavelsd, 'True', 'False') AS fl_ResponsavelSd, o.cd_orgaos, o.cd_unidorcamentarias AS cd_unidOrcamentarias,
         o.im_assinatura AS im_assinaturaPrefeito
  FROM Ordenador o
  LEFT JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
  LEFT JOIN Tipo_responsavel t ON t.tp_responsavel = o.tp_responsavel
  WHERE o.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR o.dt_ano = dt_ano)
    AND (nu_cpfFunc IS NULL OR nu_cpfFunc = '' OR o.nu_cpffunc = nu_cpfFunc)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', o.nu_cpffunc, o.nu_matricula, f.nm_funcionario, t.nm_tiporesponsavel) LIKE CONCAT('%', busca, '%'))
  ORDER BY f.nm_funcionario;
END$$

-- Órgãos com as suas unidades orçamentárias no exercício (Orgao.ConsultarOrgaoUnidOrcamentaria: as listas de marcar de frmCadOrdenador).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarOrgaoUnidOrcamentaria$$
CREATE PROCEDURE pd_Contabilidade_ConsultarOrgaoUnidOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT o.cd_orgao, o.nm_orgao, u.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria
  FROM Orgao o
  JOIN Unid_orcamentaria u ON u.nu_cnpj = o.nu_cnpj AND u.dt_ano = o.dt_ano AND u.cd_orgao = o.cd_orgao
  WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
  ORDER BY o.cd_orgao, u.cd_unidorcamentaria;
END$$

-- Consulta genérica do funcionário (Funcionario.Consultar: o nome e a matrícula pelo CPF em frmCadOrdenador e nas telas de responsáveis).
DROP PROCEDURE IF EXISTS pc_Funcionario$$
CREATE PROCEDURE pc_Funcionario(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN nu_cpffunc VARCHAR(255), IN nu_matricula VARCHAR(255), IN nm_funcionario VARCHAR(255), IN cd_cargo VARCHAR(255), IN fl_situacao VARCHAR(255))
BEGIN
  SELECT t.*, t.nu_cpffunc AS nu_cpfFunc
  FROM Funcionario t
  WHERE (IFNULL(nu_cnpj, '') = '' OR t.nu_cnpj = nu_cnpj)
    AND (IFNULL(nu_cpffunc, '') = '' OR t.nu_cpffunc = nu_cpffunc)
    AND (IFNULL(nu_matricula, '') = '' OR t.nu_matricula = nu_matricula)
    AND (IFNULL(nm_funcionario, '') = '' OR t.nm_funcionario = nm_funcionario)
    AND (IFNULL(cd_cargo, '') = '' OR t.cd_cargo = cd_cargo)
    AND (IFNULL(fl_situacao, '') = '' OR t.fl_situacao = ix_bit(fl_situacao))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cpffunc, t.nu_matricula, t.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.nu_cpffunc, t.nu_matricula;
END$$

-- Km dos abastecimentos do veículo em volta de uma data (frmCadAbastecimentoVeiculo): a maior antes (ou a km inicial do veículo) e a menor depois, sem o próprio abastecimento.
DROP PROCEDURE IF EXISTS pd_Frota_ObterUltimaKmVeiculoAbastecimento$$
CREATE PROCEDURE pd_Frota_ObterUltimaKmVeiculoAbastecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_abastecimento INT, IN dt_abastecimento DATETIME, IN sq_veiculo INT)
BEGIN
  SELECT IFNULL((SELECT MAX(a.km_atual) FROM Abastecimento a
                 WHERE a.nu_cnpj = nu_cnpj AND a.sq_veiculo = sq_veiculo AND a.dt_abastecimento <= dt_abastecimento
                   AND (sq_abastecimento IS NULL OR sq_abastecimento = 0 OR a.sq_abastecimento <> sq_abastecimento)),
                (SELECT v.km_inicial FROM Veiculo v WHERE v.nu_cnpj = nu_cnpj AND v.sq_veiculo = sq_veiculo)) AS km_ultima;
END$$

DROP PROCEDURE IF EXISTS pd_Frota_ObterProximaKmVeiculoAbastecimento$$
CREATE PROCEDURE pd_Frota_ObterProximaKmVeiculoAbastecimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_abastecimento INT, IN dt_abastecimento DATETIME, IN sq_veiculo INT)
BEGIN
  SELECT MIN(a.km_atual) AS km_proxima FROM Abastecimento a
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_veiculo = sq_veiculo AND a.dt_abastecimento > dt_abastecimento
    AND (sq_abastecimento IS NULL OR sq_abastecimento = 0 OR a.sq_abastecimento <> sq_abastecimento);
END$$

-- Abastecimentos do exercício (consulta de frmCadAbastecimentoVeiculo): o veículo, o condutor, o posto, o centro de custo, o empenho e o valor
-- (o número do empenho fica vazio enquanto o banco não tem a tabela Empenho).
DROP PROCEDURE IF EXISTS pd_Frota_ConsultarCompleto$$
CREATE PROCEDURE pd_Frota_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_abastecimento VARCHAR(20), IN sq_veiculo VARCHAR(20))
BEGIN
  SELECT a.sq_abastecimento, a.dt_ano, a.sq_veiculo, v.nm_modelo, v.nu_placa, v.tp_combustivel AS tp_combustivelVeiculo,
         a.nu_cpffunc AS nu_cpfFunc, f.nm_funcionario, a.nu_matricula, IF(a.fl_completartanque, 'True', 'False') AS fl_completarTanque,
         DATE_FORMAT(a.dt_abastecimento, '%d/%m/%Y') AS dt_abastecimento, a.km_atual, a.cd_centrocusto AS cd_centroCusto, c.nm_centrocusto,
         a.dt_anoempenho AS dt_anoEmpenho, a.sq_empenho, CAST(NULL AS CHAR) AS nu_empenho, a.qt_abastecimento, a.tp_combustivel AS tp_combustivelAbastecimento,
         a.vl_unitario, a.vl_ajuste, ROUND(IFNULL(a.qt_abastecimento, 0) * IFNULL(a.vl_unitario, 0) + IFNULL(a.vl_ajuste, 0), 2) AS vl_abastecimento,
         a.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, fc.nm_fornecredor AS nm_forneCredor
  FROM Abastecimento a
  LEFT JOIN Veiculo v ON v.nu_cnpj = a.nu_cnpj AND v.sq_veiculo = a.sq_veiculo
  LEFT JOIN Funcionario f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cpffunc = a.nu_cpffunc AND (a.nu_matricula IS NULL OR a.nu_matricula = '' OR f.nu_matricula = a.nu_matricula)
  LEFT JOIN Centro_custo c ON c.nu_cnpj = a.nu_cnpj AND c.cd_centrocusto = a.cd_centrocusto
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = a.nu_cnpj AND fc.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
  WHERE a.nu_cnpj = nu_cnpj
    AND (dt_ano IS NULL OR dt_ano = '' OR a.dt_ano = dt_ano)
    AND (sq_abastecimento IS NULL OR sq_abastecimento = '' OR a.sq_abastecimento = sq_abastecimento)
    AND (sq_veiculo IS NULL OR sq_veiculo = '' OR a.sq_veiculo = sq_veiculo)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', a.sq_abastecimento, v.nu_placa, v.nm_modelo, f.nm_funcionario, fc.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
  ORDER BY a.dt_abastecimento, a.sq_abastecimento;
END$$

-- Contas correntes da unidade (frmCadContaCorrenteBasica, ContaCorrente.ConsultarCompleto): com o banco, a agência e a unidade do convênio; pela busca ou pela chave.
DROP PROCEDURE IF EXISTS pd_ConsConta_corrente$$
CREATE PROCEDURE pd_ConsConta_corrente(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nu_contaCorrente VARCHAR(60))
BEGIN
  SELECT c.nu_cnpj, c.cd_banco, b.nm_banco, c.cd_agencia, a.nm_agencia, c.nu_contacorrente AS nu_contaCorrente, c.nm_conta, c.tp_conta,
         t.nm_tipoconta AS nm_tipoConta, c.nu_convenio, c.nu_seqfebraban AS nu_seqFebraban, c.nu_cnpjconvenio AS nu_cnpjConvenio, u.nm_unidgestora AS nm_unidGestora,
         DATE_FORMAT(c.dt_desativacao, '%d/%m/%Y') AS dt_desativacao, c.tp_compromisso, CAST(NULL AS CHAR) AS nm_baseContaInferior
  FROM Conta_corrente c
  LEFT JOIN Banco b ON b.cd_banco = c.cd_banco
  LEFT JOIN Agencia a ON a.nu_cnpj = c.nu_cnpj AND a.cd_banco = c.cd_banco AND a.cd_agencia = c.cd_agencia
  LEFT JOIN Tipo_conta t ON t.tp_conta = c.tp_conta
  LEFT JOIN Unid_gestora u ON u.nu_cnpj = c.nu_cnpjconvenio
  WHERE c.nu_cnpj = nu_cnpj
    AND (cd_banco IS NULL OR cd_banco = '' OR c.cd_banco = cd_banco)
    AND (cd_agencia IS NULL OR cd_agencia = '' OR c.cd_agencia = cd_agencia)
    AND (nu_contaCorrente IS NULL OR nu_contaCorrente = '' OR c.nu_contacorrente = nu_contaCorrente)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', c.cd_banco, b.nm_banco, c.cd_agencia, a.nm_agencia, c.nu_contacorrente, c.nm_conta) LIKE CONCAT('%', busca, '%'))
  ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

-- Produtos do almoxarifado (frmCadProdutoAlmoxarifado e as listas de produto de avaria e inventário): o produto com os dados de almoxarifado,
-- as unidades de entrada e de saída e o estoque (o saldo do último movimento de cada lote no exercício); cd_grupo lista os prefixos de grupo ('30;32').
-- fl_produtoAlmoxarifado 1/0: só os produtos que são (ou ainda não são) do almoxarifado da unidade; fl_integracaoEmpenho 1 (frmIntegracaoItens):
-- só os produtos dos itens dos empenhos de nu_cnpjEmpenho/dt_anoEmpenho (a unidade e o exercício, se não vierem), com os números desses empenhos.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsProdutoAlmoxarifado$$
CREATE PROCEDURE pd_Almoxarifado_ConsProdutoAlmoxarifado(IN busca VARCHAR(255), IN sq_produto VARCHAR(20), IN sq_almoxarifado VARCHAR(20), IN sq_empenho VARCHAR(20), IN fl_estoque VARCHAR(20),
  IN fl_catalogo VARCHAR(20), IN fl_ativo VARCHAR(20), IN fl_comSaldo VARCHAR(20), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20), IN nu_lote VARCHAR(60), IN cd_grupo VARCHAR(255),
  IN dt_estoque VARCHAR(40), IN ds_autoComplete VARCHAR(255), IN nu_cnpjEmpenho VARCHAR(20), IN dt_anoEmpenho VARCHAR(20), IN fl_produtoAlmoxarifado VARCHAR(20), IN fl_integracaoEmpenho VARCHAR(20))
BEGIN
  SELECT x.* FROM (
    SELECT p.sq_produto AS sq_Produto, p.nm_produto AS nm_Produto, p.ds_produto, p.cd_grupo, g.nm_grupo, p.sq_unidade, u.nm_unidade, u.sg_unidade,
           IF(u.fl_divisivel, 'True', 'False') AS fl_divisivel, p.dt_desativacao,
           a.sq_unidade AS sq_unidadeSaida, us.nm_unidade AS nm_unidadeSaida, IFNULL(us.sg_unidade, u.sg_unidade) AS sg_unidadeSaida, IFNULL(a.qt_unidadesaida, 1) AS qt_unidadeSaida,
           a.nu_codbarras AS nu_codBarras, a.nu_prateleira, a.tp_financiamento, a.cd_catmat, a.fl_perecivel, a.fl_enviaralerta AS fl_enviarAlerta,
           a.qt_minima, a.nu_diasantesvencimento AS nu_diasAntesVencimento, a.qt_pesobruto AS qt_pesoBruto, a.qt_pesoliquido AS qt_pesoLiquido,
           IF(a.sq_produto IS NULL, '0', '1') AS fl_produtoAlmoxarifado,
           (SELECT IFNULL(SUM(m.qt_estoque), 0) FROM Movimentacao_produto m
            WHERE m.nu_cnpj = p.nu_cnpj AND m.sq_produto = p.sq_produto AND (dt_ano IS NULL OR dt_ano = '' OR m.dt_ano = dt_ano)
              AND (sq_almoxarifado IS NULL OR sq_almoxarifado = '' OR m.sq_almoxarifado = sq_almoxarifado)
              AND m.dt_movimentacao = (SELECT MAX(m2.dt_movimentacao) FROM Movimentacao_produto m2
                                       WHERE m2.nu_cnpj = m.nu_cnpj AND m2.dt_ano = m.dt_ano AND m2.sq_almoxarifado = m.sq_almoxarifado AND m2.nu_lote = m.nu_lote AND m2.sq_produto = m.sq_produto)) AS qt_estoque,
           -- o valor unitário que o empenho e a solicitação de despesa propõem: o do último empenho do produto
           IFNULL((SELECT ie.vl_itemempenho FROM Item_empenho ie WHERE ie.nu_cnpj = nu_cnpj AND ie.sq_produto = p.sq_produto
                    ORDER BY ie.dt_ano DESC, ie.sq_empenho DESC LIMIT 1), 0) AS vl_itemPesquisa,
           IF(ix_bit(fl_integracaoEmpenho) = 1,
              (SELECT GROUP_CONCAT(DISTINCT e.nu_empenho ORDER BY e.nu_empenho SEPARATOR ', ') FROM Item_empenho ie
                 JOIN Empenho e ON e.nu_cnpj = ie.nu_cnpj AND e.dt_ano = ie.dt_ano AND e.sq_empenho = ie.sq_empenho
                WHERE ie.nu_cnpj = IFNULL(NULLIF(nu_cnpjEmpenho, ''), nu_cnpj) AND ie.dt_ano = IFNULL(NULLIF(dt_anoEmpenho, ''), dt_ano)
                  AND ie.sq_produto = p.sq_produto), NULL) AS nu_empenhos
    FROM Produto p
    LEFT JOIN Produto_almoxarifado a ON a.nu_cnpj = nu_cnpj AND a.sq_produto = p.sq_produto
    LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
    LEFT JOIN Unidade_medida u ON u.sq_unidade = p.sq_unidade
    LEFT JOIN Unidade_medida us ON us.sq_unidade = a.sq_unidade
    WHERE p.nu_cnpj = nu_cnpj
      AND (sq_produto IS NULL OR sq_produto = '' OR p.sq_produto = sq_produto)
      AND (cd_grupo IS NULL OR cd_grupo = '' OR FIND_IN_SET(LEFT(p.cd_grupo, 2), REPLACE(cd_grupo, ';', ',')) > 0)
      AND (fl_ativo IS NULL OR fl_ativo = '' OR fl_ativo IN ('0', 'False') OR p.dt_desativacao IS NULL)
      AND (ds_autoComplete IS NULL OR ds_autoComplete = '' OR p.nm_produto LIKE CONCAT(ds_autoComplete, '%'))
      AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', p.sq_produto, p.nm_produto, a.nu_codbarras) LIKE CONCAT('%', busca, '%'))
      AND (ix_bit(fl_integracaoEmpenho) IS NULL OR ix_bit(fl_integracaoEmpenho) = 0 OR EXISTS (SELECT 1 FROM Item_empenho ie
             WHERE ie.nu_cnpj = IFNULL(NULLIF(nu_cnpjEmpenho, ''), nu_cnpj) AND ie.dt_ano = IFNULL(NULLIF(dt_anoEmpenho, ''), dt_ano) AND ie.sq_produto = p.sq_produto))
  ) x
  WHERE (fl_comSaldo IS NULL OR fl_comSaldo = '' OR fl_comSaldo IN ('0', 'False') OR x.qt_estoque > 0)
    AND (ix_bit(fl_produtoAlmoxarifado) IS NULL OR x.fl_produtoAlmoxarifado = ix_bit(fl_produtoAlmoxarifado))
  ORDER BY x.nm_Produto;
END$$

-- Exclui o produto do almoxarifado da unidade e, se nenhuma outra unidade o usa como produto de almoxarifado, o produto do catálogo (na unidade e nos fundos).
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ExcluirProduto$$
CREATE PROCEDURE pd_Almoxarifado_ExcluirProduto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_produto INT)
BEGIN
  DELETE a FROM Produto_almoxarifado a WHERE a.nu_cnpj = nu_cnpj AND a.sq_produto = sq_produto;
  IF NOT EXISTS (SELECT 1 FROM Produto_almoxarifado a WHERE a.sq_produto = sq_produto) THEN
    DELETE p FROM Produto p
    WHERE p.sq_produto = sq_produto
      AND (p.nu_cnpj = nu_cnpj OR p.nu_cnpj IN (SELECT u.nu_cnpj FROM Unid_gestora u WHERE u.nu_cnpjsuperior = nu_cnpj));
  END IF;
END$$

-- Banco (frmCadBanco): as procedures genéricas de inclusão, alteração e exclusão que 20_procs_financeiro.sql não tem.
DROP PROCEDURE IF EXISTS pi_Banco$$
CREATE PROCEDURE pi_Banco(IN cd_banco VARCHAR(60), IN nm_banco VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Banco (cd_banco, nm_banco, dt_desativacao)
  VALUES (cd_banco, nm_banco, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Banco$$
CREATE PROCEDURE pa_Banco(IN cd_banco VARCHAR(60), IN nm_banco VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Banco t SET
    t.nm_banco = nm_banco,
    t.dt_desativacao = dt_desativacao
  WHERE t.cd_banco = cd_banco;
END$$

DROP PROCEDURE IF EXISTS pe_Banco$$
CREATE PROCEDURE pe_Banco(IN cd_banco VARCHAR(255))
BEGIN
  IF cd_banco IS NOT NULL THEN
    DELETE t FROM Banco t
    WHERE t.cd_banco = cd_banco;
  END IF;
END$$

-- Agência bancária da unidade (frmCadAgencia): as procedures genéricas de inclusão, alteração e exclusão que 20_procs_financeiro.sql não tem.
DROP PROCEDURE IF EXISTS pi_Agencia$$
CREATE PROCEDURE pi_Agencia(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nm_agencia VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN nm_pessoacontato VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia, nu_telefone, nu_fax, ds_email, nm_pessoacontato, dt_anomes, dt_desativacao)
  VALUES (nu_cnpj, cd_banco, cd_agencia, nm_agencia, nu_telefone, nu_fax, ds_email, nm_pessoacontato, dt_anomes, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Agencia$$
CREATE PROCEDURE pa_Agencia(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60), IN nm_agencia VARCHAR(255), IN nu_telefone VARCHAR(255), IN nu_fax VARCHAR(255), IN ds_email TEXT, IN nm_pessoacontato VARCHAR(255), IN dt_anomes VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Agencia t SET
    t.nm_agencia = nm_agencia,
    t.nu_telefone = nu_telefone,
    t.nu_fax = nu_fax,
    t.ds_email = ds_email,
    t.nm_pessoacontato = nm_pessoacontato,
    t.dt_anomes = dt_anomes,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia;
END$$

DROP PROCEDURE IF EXISTS pe_Agencia$$
CREATE PROCEDURE pe_Agencia(IN nu_cnpj VARCHAR(255), IN cd_banco VARCHAR(255), IN cd_agencia VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_banco IS NOT NULL OR cd_agencia IS NOT NULL THEN
    DELETE t FROM Agencia t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_banco IS NULL OR t.cd_banco = cd_banco)
      AND (cd_agencia IS NULL OR t.cd_agencia = cd_agencia);
  END IF;
END$$

-- Centro de custo da unidade (frmCadCentroCusto): as procedures genéricas de inclusão, alteração e exclusão que 20_procs_contabilidade.sql não tem.
DROP PROCEDURE IF EXISTS pi_Centro_custo$$
CREATE PROCEDURE pi_Centro_custo(IN nu_cnpj VARCHAR(20), IN cd_centrocusto INT, IN cd_centrocustosuperior INT, IN nm_centrocusto VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Centro_custo (nu_cnpj, cd_centrocusto, cd_centrocustosuperior, nm_centrocusto, dt_desativacao)
  VALUES (nu_cnpj, cd_centrocusto, cd_centrocustosuperior, nm_centrocusto, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Centro_custo$$
CREATE PROCEDURE pa_Centro_custo(IN nu_cnpj VARCHAR(20), IN cd_centrocusto INT, IN cd_centrocustosuperior INT, IN nm_centrocusto VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Centro_custo t SET
    t.cd_centrocustosuperior = cd_centrocustosuperior,
    t.nm_centrocusto = nm_centrocusto,
    t.dt_desativacao = dt_desativacao
  WHERE t.nu_cnpj = nu_cnpj AND t.cd_centrocusto = cd_centrocusto;
END$$

DROP PROCEDURE IF EXISTS pe_Centro_custo$$
CREATE PROCEDURE pe_Centro_custo(IN nu_cnpj VARCHAR(255), IN cd_centrocusto VARCHAR(255))
BEGIN
  IF nu_cnpj IS NOT NULL OR cd_centrocusto IS NOT NULL THEN
    DELETE t FROM Centro_custo t
    WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
      AND (cd_centrocusto IS NULL OR t.cd_centrocusto = cd_centrocusto);
  END IF;
END$$

DELIMITER ;

-- Patrimônio (PAT-01): o bem tombado (Patrimonio) e as tabelas filhas que a classe Patrimonio de 003 grava
-- (componente, lotacao_patrimonio, reavaliacao_patrimonio), com as colunas que a classe passa aos pi_/pa_ e que
-- frmCadPatrimonio lê das grades (nm_componente, nu_serie, vl_componente; sq_setor, cd_orgao, cd_unidorcamentaria,
-- dt_desativacao; dt_reavaliacao, vl_mercado, vl_reavaliacao, vl_reducaorecuperavel, sq_comissao, nm_responsavel).
CREATE TABLE IF NOT EXISTS Patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_patrimonio INT NOT NULL,
  cd_centrocusto INT NULL,
  ds_complemento TEXT NULL,
  ds_localfisico VARCHAR(255) NULL,
  ds_marca VARCHAR(255) NULL,
  ds_modelo VARCHAR(255) NULL,
  ds_serie VARCHAR(255) NULL,
  dt_ano VARCHAR(20) NULL,
  dt_anoatual VARCHAR(20) NULL,
  dt_anoempenho VARCHAR(20) NULL,
  dt_emissao DATETIME NULL,
  dt_empenho DATETIME NULL,
  dt_entrega DATETIME NULL,
  dt_tombo DATETIME NULL,
  fl_doacao TINYINT(1) NULL,
  gd_foto VARCHAR(255) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  nu_cnpjempenho VARCHAR(30) NULL,
  nu_cnpjseguradora VARCHAR(30) NULL,
  nu_empenho INT NULL,
  nu_empenhoexterior VARCHAR(255) NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_patrimonio VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  sq_apolice INT NULL,
  sq_comissao INT NULL,
  sq_empenho INT NULL,
  sq_produto INT NULL,
  tp_bem VARCHAR(20) NULL,
  tp_entrada VARCHAR(20) NULL,
  tp_estado VARCHAR(20) NULL,
  tp_restosapagar VARCHAR(20) NULL,
  tp_situacao VARCHAR(20) NULL,
  vl_patrimonio DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_patrimonio)
);

CREATE TABLE IF NOT EXISTS Componente (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_patrimonio INT NOT NULL,
  sq_componente INT NOT NULL,
  nm_componente VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  vl_componente DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_patrimonio, sq_componente)
);

CREATE TABLE IF NOT EXISTS Lotacao_patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_patrimonio INT NOT NULL,
  sq_lotacao INT NOT NULL,
  dt_ano VARCHAR(20) NULL,
  cd_orgao VARCHAR(20) NULL,
  cd_unidorcamentaria VARCHAR(20) NULL,
  sq_setor INT NULL,
  dt_lotacao DATETIME NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_patrimonio, sq_lotacao)
);

CREATE TABLE IF NOT EXISTS Reavaliacao_patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_patrimonio INT NOT NULL,
  sq_reavaliacao INT NOT NULL,
  dt_ano VARCHAR(20) NULL,
  dt_reavaliacao DATETIME NULL,
  vl_mercado DECIMAL(18,2) NULL,
  vl_reavaliacao DECIMAL(18,2) NULL,
  vl_reducaorecuperavel DECIMAL(18,2) NULL,
  sq_comissao INT NULL,
  nm_responsavel VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_patrimonio, sq_reavaliacao)
);

DELIMITER $$

DROP PROCEDURE IF EXISTS pi_Patrimonio$$
CREATE PROCEDURE pi_Patrimonio(INOUT sq_patrimonio INT, IN nu_cnpj VARCHAR(20), IN cd_centrocusto INT, IN ds_complemento TEXT, IN ds_localfisico VARCHAR(255), IN ds_marca VARCHAR(255), IN ds_modelo VARCHAR(255), IN ds_serie VARCHAR(255), IN dt_ano VARCHAR(20), IN dt_anoatual VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN dt_emissao DATETIME, IN dt_empenho DATETIME, IN dt_entrega DATETIME, IN dt_tombo DATETIME, IN fl_doacao TINYINT(1), IN gd_foto VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cnpjempenho VARCHAR(30), IN nu_cnpjseguradora VARCHAR(30), IN nu_empenho INT, IN nu_empenhoexterior VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN nu_patrimonio VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN sq_apolice INT, IN sq_comissao INT, IN sq_empenho INT, IN sq_produto INT, IN tp_bem VARCHAR(20), IN tp_entrada VARCHAR(20), IN tp_estado VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN tp_situacao VARCHAR(20), IN vl_patrimonio DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_patrimonio, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_patrimonio), 0) + 1 INTO sq_patrimonio FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpj;
  END IF;
  INSERT INTO Patrimonio (sq_patrimonio, nu_cnpj, cd_centrocusto, ds_complemento, ds_localfisico, ds_marca, ds_modelo, ds_serie, dt_ano, dt_anoatual, dt_anoempenho, dt_emissao, dt_empenho, dt_entrega, dt_tombo, fl_doacao, gd_foto, nu_cnpjcpffornecredor, nu_cnpjempenho, nu_cnpjseguradora, nu_empenho, nu_empenhoexterior, nu_notafiscal, nu_patrimonio, nu_serie, sg_uf, sq_apolice, sq_comissao, sq_empenho, sq_produto, tp_bem, tp_entrada, tp_estado, tp_restosapagar, tp_situacao, vl_patrimonio)
  VALUES (sq_patrimonio, nu_cnpj, cd_centrocusto, ds_complemento, ds_localfisico, ds_marca, ds_modelo, ds_serie, dt_ano, dt_anoatual, dt_anoempenho, dt_emissao, dt_empenho, dt_entrega, dt_tombo, fl_doacao, gd_foto, nu_cnpjcpffornecredor, nu_cnpjempenho, nu_cnpjseguradora, nu_empenho, nu_empenhoexterior, nu_notafiscal, nu_patrimonio, nu_serie, sg_uf, sq_apolice, sq_comissao, sq_empenho, sq_produto, tp_bem, tp_entrada, tp_estado, tp_restosapagar, tp_situacao, vl_patrimonio);
END$$

DROP PROCEDURE IF EXISTS pa_Patrimonio$$
CREATE PROCEDURE pa_Patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN cd_centrocusto INT, IN ds_complemento TEXT, IN ds_localfisico VARCHAR(255), IN ds_marca VARCHAR(255), IN ds_modelo VARCHAR(255), IN ds_serie VARCHAR(255), IN dt_ano VARCHAR(20), IN dt_anoatual VARCHAR(20), IN dt_anoempenho VARCHAR(20), IN dt_emissao DATETIME, IN dt_empenho DATETIME, IN dt_entrega DATETIME, IN dt_tombo DATETIME, IN fl_doacao TINYINT(1), IN gd_foto VARCHAR(255), IN nu_cnpjcpffornecredor VARCHAR(30), IN nu_cnpjempenho VARCHAR(30), IN nu_cnpjseguradora VARCHAR(30), IN nu_empenho INT, IN nu_empenhoexterior VARCHAR(255), IN nu_notafiscal VARCHAR(255), IN nu_patrimonio VARCHAR(255), IN nu_serie VARCHAR(255), IN sg_uf VARCHAR(20), IN sq_apolice INT, IN sq_comissao INT, IN sq_empenho INT, IN sq_produto INT, IN tp_bem VARCHAR(20), IN tp_entrada VARCHAR(20), IN tp_estado VARCHAR(20), IN tp_restosapagar VARCHAR(20), IN tp_situacao VARCHAR(20), IN vl_patrimonio DECIMAL(18,2))
BEGIN
  UPDATE Patrimonio t SET
    t.cd_centrocusto = cd_centrocusto, t.ds_complemento = ds_complemento, t.ds_localfisico = ds_localfisico,
    t.ds_marca = ds_marca, t.ds_modelo = ds_modelo, t.ds_serie = ds_serie, t.dt_ano = dt_ano, t.dt_anoatual = dt_anoatual,
    t.dt_anoempenho = dt_anoempenho, t.dt_emissao = dt_emissao, t.dt_empenho = dt_empenho, t.dt_entrega = dt_entrega,
    t.dt_tombo = dt_tombo, t.fl_doacao = fl_doacao, t.gd_foto = gd_foto, t.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor,
    t.nu_cnpjempenho = nu_cnpjempenho, t.nu_cnpjseguradora = nu_cnpjseguradora, t.nu_empenho = nu_empenho,
    t.nu_empenhoexterior = nu_empenhoexterior, t.nu_notafiscal = nu_notafiscal, t.nu_patrimonio = nu_patrimonio,
    t.nu_serie = nu_serie, t.sg_uf = sg_uf, t.sq_apolice = sq_apolice, t.sq_comissao = sq_comissao, t.sq_empenho = sq_empenho,
    t.sq_produto = sq_produto, t.tp_bem = tp_bem, t.tp_entrada = tp_entrada, t.tp_estado = tp_estado,
    t.tp_restosapagar = tp_restosapagar, t.tp_situacao = tp_situacao, t.vl_patrimonio = vl_patrimonio
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

DROP PROCEDURE IF EXISTS pe_Patrimonio$$
CREATE PROCEDURE pe_Patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  DELETE t FROM Componente t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  DELETE t FROM Lotacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  DELETE t FROM Reavaliacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  DELETE t FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

DROP PROCEDURE IF EXISTS pc_Patrimonio$$
CREATE PROCEDURE pc_Patrimonio(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(255), IN sq_patrimonio VARCHAR(255))
BEGIN
  SELECT t.*
  FROM Patrimonio t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_patrimonio, t.ds_complemento, t.ds_marca, t.ds_modelo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.sq_patrimonio;
END$$

DROP FUNCTION IF EXISTS Patrimonio_Existe$$
CREATE FUNCTION Patrimonio_Existe(nu_cnpj VARCHAR(20), sq_patrimonio INT) RETURNS TINYINT(1)
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio);
END$$

-- Filhas: a classe passa nu_cnpj, sq_patrimonio e as colunas da DataTable que não são chave; a sequência da filha
-- é dada aqui (MAX + 1 no bem) quando a linha não a traz.
DROP PROCEDURE IF EXISTS pi_patrimonio_componente$$
CREATE PROCEDURE pi_patrimonio_componente(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN sq_componente INT, IN nm_componente VARCHAR(255), IN nu_serie VARCHAR(255), IN vl_componente DECIMAL(18,2))
BEGIN
  IF IFNULL(sq_componente, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_componente), 0) + 1 INTO sq_componente FROM Componente t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  END IF;
  INSERT INTO Componente (nu_cnpj, sq_patrimonio, sq_componente, nm_componente, nu_serie, vl_componente)
  VALUES (nu_cnpj, sq_patrimonio, sq_componente, nm_componente, nu_serie, vl_componente);
END$$

DROP PROCEDURE IF EXISTS pe_patrimonio_componente$$
CREATE PROCEDURE pe_patrimonio_componente(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  DELETE t FROM Componente t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

DROP PROCEDURE IF EXISTS pi_patrimonio_lotacao_patrimonio$$
CREATE PROCEDURE pi_patrimonio_lotacao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN sq_lotacao INT, IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(20), IN cd_unidorcamentaria VARCHAR(20), IN sq_setor INT, IN dt_lotacao DATETIME, IN dt_desativacao DATETIME,
  IN nu_setor VARCHAR(20), IN nm_setor VARCHAR(255), IN nm_orgao VARCHAR(255), IN nm_unidOrcamentaria VARCHAR(255))
  -- nu_setor e os nomes: colunas de exibição da lotação que frmCadPatrimonio passa junto
BEGIN
  IF IFNULL(sq_lotacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_lotacao), 0) + 1 INTO sq_lotacao FROM Lotacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  END IF;
  INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, dt_lotacao, dt_desativacao)
  VALUES (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, dt_lotacao, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pe_patrimonio_lotacao_patrimonio$$
CREATE PROCEDURE pe_patrimonio_lotacao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  DELETE t FROM Lotacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

-- As lotações do bem (frmCadPatrimonio, ao achá-lo), com as colunas da lotação que a tela monta ao incluir: a tela as
-- devolve a pi_patrimonio_lotacao_patrimonio quando o bem foi transferido.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ObterLotacaoPatrimonioBasico$$
CREATE PROCEDURE pd_Patrimonio_ObterLotacaoPatrimonioBasico(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN ano_mesreferencia VARCHAR(20))
BEGIN
  SELECT l.nu_cnpj, l.sq_lotacao, l.dt_ano, l.cd_orgao, l.cd_unidorcamentaria, l.sq_setor, s.nu_setor, s.nm_setor, l.sq_patrimonio,
         o.nm_orgao, u.nm_unidorcamentaria AS nm_unidOrcamentaria, l.dt_lotacao, l.dt_desativacao
  FROM Lotacao_patrimonio l
  LEFT JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_orgao = l.cd_orgao AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = sq_patrimonio
  ORDER BY l.sq_lotacao;
END$$

-- As transferências do bem (frmCadPatrimonio, grade de transferências): origem e destino com os nomes.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ObterTransferenciasPatrimonioCompleto$$
CREATE PROCEDURE pd_Patrimonio_ObterTransferenciasPatrimonioCompleto(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  SELECT t.sq_transferencia, t.nu_transferencia, t.dt_transferencia, t.ds_motivo,
         oo.nm_orgao AS nm_orgaoOrigem, uo.nm_unidorcamentaria AS nm_unidOrcamentariaOrigem, so.nm_setor AS nm_setorOrigem,
         od.nm_orgao AS nm_orgaoDestino, ud.nm_unidorcamentaria AS nm_unidOrcamentariaDestino, sd.nm_setor AS nm_setorDestino
  FROM Item_transferencia i
  JOIN Transferencia t ON t.nu_cnpj = i.nu_cnpj AND t.dt_ano = i.dt_ano AND t.sq_transferencia = i.sq_transferencia
  LEFT JOIN Orgao oo ON oo.nu_cnpj = t.nu_cnpj AND oo.dt_ano = t.dt_ano AND oo.cd_orgao = t.cd_orgaoorigem
  LEFT JOIN Unid_orcamentaria uo ON uo.nu_cnpj = t.nu_cnpj AND uo.dt_ano = t.dt_ano AND uo.cd_orgao = t.cd_orgaoorigem AND uo.cd_unidorcamentaria = t.cd_unidorcamentariaorigem
  LEFT JOIN Setor so ON so.nu_cnpj = t.nu_cnpj AND so.sq_setor = t.sq_setororigem
  LEFT JOIN Orgao od ON od.nu_cnpj = t.nu_cnpj AND od.dt_ano = t.dt_ano AND od.cd_orgao = t.cd_orgaodestino
  LEFT JOIN Unid_orcamentaria ud ON ud.nu_cnpj = t.nu_cnpj AND ud.dt_ano = t.dt_ano AND ud.cd_orgao = t.cd_orgaodestino AND ud.cd_unidorcamentaria = t.cd_unidorcamentariadestino
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setordestino
  WHERE i.nu_cnpj = nu_cnpj AND i.sq_patrimonio = sq_patrimonio
  ORDER BY t.dt_transferencia, t.sq_transferencia;
END$$

-- Os componentes do bem (frmCadPatrimonio, ao achá-lo pela consulta em segundo plano).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarComponentes$$
CREATE PROCEDURE pd_Patrimonio_ConsultarComponentes(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  SELECT c.sq_componente, c.nm_componente, c.nu_serie, c.vl_componente
  FROM Componente c WHERE c.nu_cnpj = nu_cnpj AND c.sq_patrimonio = sq_patrimonio ORDER BY c.sq_componente;
END$$

-- Novo número de tombo (botão Alterar de frmCadPatrimonio): 0 quando outro bem da unidade já o usa.
DROP FUNCTION IF EXISTS pd_Patrimonio_AlterarNrPatrimonio$$
CREATE FUNCTION pd_Patrimonio_AlterarNrPatrimonio(nu_cnpj VARCHAR(20), sq_patrimonio INT, novo_numero VARCHAR(60)) RETURNS INT
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM Patrimonio p WHERE p.nu_cnpj = nu_cnpj AND p.nu_patrimonio = novo_numero AND p.sq_patrimonio <> sq_patrimonio) THEN
    RETURN 0;
  END IF;
  UPDATE Patrimonio p SET p.nu_patrimonio = novo_numero WHERE p.nu_cnpj = nu_cnpj AND p.sq_patrimonio = sq_patrimonio;
  RETURN 1;
END$$

-- Clonar (frmCadPatrimonio, Clonar com a quantidade): qt_clonar cópias do bem gravado, cada uma com o tombo seguinte
-- ao maior da unidade, a mesma lotação atual e os mesmos componentes.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ClonarPatrimonio$$
CREATE PROCEDURE pd_Patrimonio_ClonarPatrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN qt_clonar INT)
BEGIN
  DECLARE v_i INT DEFAULT 0;
  DECLARE v_sq INT;
  WHILE v_i < IFNULL(qt_clonar, 0) DO
    SELECT IFNULL(MAX(p.sq_patrimonio), 0) + 1 INTO v_sq FROM Patrimonio p;
    INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, cd_centrocusto, ds_complemento, ds_localfisico, ds_marca, ds_modelo, ds_serie, dt_ano, dt_anoatual,
           dt_anoempenho, dt_emissao, dt_empenho, dt_entrega, dt_tombo, fl_doacao, gd_foto, nu_cnpjcpffornecredor, nu_cnpjempenho, nu_cnpjseguradora,
           nu_empenho, nu_empenhoexterior, nu_notafiscal, nu_patrimonio, nu_serie, sg_uf, sq_apolice, sq_comissao, sq_empenho, sq_produto, tp_bem,
           tp_entrada, tp_estado, tp_restosapagar, tp_situacao, vl_patrimonio)
    SELECT p.nu_cnpj, v_sq, p.cd_centrocusto, p.ds_complemento, p.ds_localfisico, p.ds_marca, p.ds_modelo, p.ds_serie, p.dt_ano, p.dt_anoatual,
           p.dt_anoempenho, p.dt_emissao, p.dt_empenho, p.dt_entrega, p.dt_tombo, p.fl_doacao, p.gd_foto, p.nu_cnpjcpffornecredor, p.nu_cnpjempenho, p.nu_cnpjseguradora,
           p.nu_empenho, p.nu_empenhoexterior, p.nu_notafiscal,
           (SELECT IFNULL(MAX(CAST(n.nu_patrimonio AS UNSIGNED)), 0) + 1 FROM Patrimonio n WHERE n.nu_cnpj = nu_cnpj),
           p.nu_serie, p.sg_uf, p.sq_apolice, p.sq_comissao, p.sq_empenho, p.sq_produto, p.tp_bem,
           p.tp_entrada, p.tp_estado, p.tp_restosapagar, p.tp_situacao, p.vl_patrimonio
    FROM Patrimonio p WHERE p.nu_cnpj = nu_cnpj AND p.sq_patrimonio = sq_patrimonio;
    INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, dt_lotacao, dt_desativacao)
    SELECT l.nu_cnpj, v_sq, 1, l.dt_ano, l.cd_orgao, l.cd_unidorcamentaria, l.sq_setor, l.dt_lotacao, NULL
    FROM Lotacao_patrimonio l WHERE l.nu_cnpj = nu_cnpj AND l.sq_patrimonio = sq_patrimonio AND l.dt_desativacao IS NULL
    ORDER BY l.sq_lotacao DESC LIMIT 1;
    INSERT INTO Componente (nu_cnpj, sq_patrimonio, sq_componente, nm_componente, nu_serie, vl_componente)
    SELECT c.nu_cnpj, v_sq, c.sq_componente, c.nm_componente, c.nu_serie, c.vl_componente
    FROM Componente c WHERE c.nu_cnpj = nu_cnpj AND c.sq_patrimonio = sq_patrimonio;
    SET v_i = v_i + 1;
  END WHILE;
END$$

DROP PROCEDURE IF EXISTS pi_patrimonio_reavaliacao_patrimonio$$
CREATE PROCEDURE pi_patrimonio_reavaliacao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN sq_reavaliacao INT, IN dt_ano VARCHAR(20), IN dt_reavaliacao DATETIME, IN vl_mercado DECIMAL(18,2), IN vl_reavaliacao DECIMAL(18,2), IN vl_reducaorecuperavel DECIMAL(18,2), IN sq_comissao INT, IN nm_responsavel VARCHAR(255))
BEGIN
  IF IFNULL(sq_reavaliacao, 0) = 0 THEN
    SELECT IFNULL(MAX(t.sq_reavaliacao), 0) + 1 INTO sq_reavaliacao FROM Reavaliacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
  END IF;
  INSERT INTO Reavaliacao_patrimonio (nu_cnpj, sq_patrimonio, sq_reavaliacao, dt_ano, dt_reavaliacao, vl_mercado, vl_reavaliacao, vl_reducaorecuperavel, sq_comissao, nm_responsavel)
  VALUES (nu_cnpj, sq_patrimonio, sq_reavaliacao, dt_ano, dt_reavaliacao, vl_mercado, vl_reavaliacao, vl_reducaorecuperavel, sq_comissao, nm_responsavel);
END$$

DROP PROCEDURE IF EXISTS pe_patrimonio_reavaliacao_patrimonio$$
CREATE PROCEDURE pe_patrimonio_reavaliacao_patrimonio(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  DELETE t FROM Reavaliacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio;
END$$

-- O primeiro ano dos parâmetros da unidade (frmCadPatrimonio e frmCadObraMedicao, ao abrir: Rows[0]["dt_ano"]).
DROP PROCEDURE IF EXISTS pd_ObterMenorAnoParametros$$
CREATE PROCEDURE pd_ObterMenorAnoParametros(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT MIN(t.dt_ano) AS dt_ano FROM Parametros t WHERE t.nu_cnpj = nu_cnpj;
END$$

-- O número de tombo já usado na unidade (por outro bem, quando sq_patrimonio vem): 1, senão 0.
DROP FUNCTION IF EXISTS pd_Patrimonio_ExisteNuPatrimonio$$
CREATE FUNCTION pd_Patrimonio_ExisteNuPatrimonio(nu_cnpj VARCHAR(20), nu_patrimonio VARCHAR(255), sq_patrimonio INT) RETURNS TINYINT(1)
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.nu_patrimonio = nu_patrimonio
                 AND (sq_patrimonio IS NULL OR t.sq_patrimonio <> sq_patrimonio));
END$$

-- O maior tombo numérico da unidade (o próximo sugerido é ele + 1).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarNumUltPat$$
CREATE PROCEDURE pd_Patrimonio_ConsultarNumUltPat(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT IFNULL(MAX(CAST(t.nu_patrimonio AS UNSIGNED)), 0) AS nu_patrimonio FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pd_Patrimonio_GerarNumeroPatrimonio$$
CREATE PROCEDURE pd_Patrimonio_GerarNumeroPatrimonio(IN nu_cnpjorigem VARCHAR(20))
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(t.nu_patrimonio AS UNSIGNED)), 0) + 1 AS CHAR) AS nu_patrimonio FROM Patrimonio t WHERE t.nu_cnpj = nu_cnpjorigem;
END$$

-- A consulta da tela (aba Consulta): os bens da unidade (ou tombados pela UG superior para esta, nu_cnpjempenho),
-- pela busca no tombo, na descrição, na marca ou no modelo. cd_orgao/cd_unidorcamentaria/fl_depreciapatrimonio/dt_ano
-- vêm da tela e não restringem aqui (a lotação fica na tabela filha).
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarBasico$$
CREATE PROCEDURE pd_Patrimonio_ConsultarBasico(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(4000), IN cd_unidorcamentaria VARCHAR(4000), IN fl_depreciapatrimonio TINYINT(1), IN nu_cnpjempenho VARCHAR(30))
BEGIN
  -- com as colunas da grade da tela (item, órgão, setor, situação, nota, estado) e as que ela lê ao achar o bem
  SELECT t.sq_patrimonio, t.nu_patrimonio, t.ds_complemento, t.ds_marca, t.ds_modelo, t.dt_tombo, t.vl_patrimonio, t.tp_situacao, t.nu_cnpj,
         t.sq_produto, p.nm_produto, l.cd_orgao, o.nm_orgao, l.cd_unidorcamentaria AS cd_unidOrcamentaria, u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         l.sq_setor, s.nu_setor, s.nm_setor, CONCAT_WS(' - ', s.nu_setor, s.nm_setor) AS setor, t.dt_anoatual AS dt_anoAtual,
         t.ds_localfisico AS ds_localFisico, t.sq_comissao, t.nu_notafiscal AS nu_notaFiscal,
         CASE IFNULL(t.tp_situacao, 'A') WHEN 'B' THEN 'Baixado' WHEN 'M' THEN 'Manutenção' ELSE 'Ativo' END AS ds_situacao,
         ELT(t.tp_estado + 1, 'NOVO', 'BOM', 'REGULAR', 'RUIM') AS ds_estado
  FROM Patrimonio t
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio
        AND l.sq_lotacao = (SELECT MAX(l2.sq_lotacao) FROM Lotacao_patrimonio l2 WHERE l2.nu_cnpj = t.nu_cnpj AND l2.sq_patrimonio = t.sq_patrimonio AND l2.dt_desativacao IS NULL)
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_orgao = l.cd_orgao AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  LEFT JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE t.nu_cnpj = nu_cnpj
    AND (nu_cnpjempenho IS NULL OR t.nu_cnpjempenho = nu_cnpjempenho)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_patrimonio, t.ds_complemento, t.ds_marca, t.ds_modelo) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_patrimonio;
END$$

-- Um bem inteiro para a tela (ao achar): todas as colunas do bem.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarCompleto$$
CREATE PROCEDURE pd_Patrimonio_ConsultarCompleto(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT, IN ano_mesreferencia VARCHAR(20), IN dt_anomes VARCHAR(20), IN fl_depreciapatrimonio TINYINT(1))
BEGIN
  -- e o que a tela lê além das colunas do bem: nomes, grupo, depreciação pelo grupo até o mês de referência (como
  -- pd_Patrimonio_RelDepreciacao), apólice, unidade e fornecedor do empenho; e o que a releitura ao ativar a tela lê:
  -- nm_fornecedor, item, lotação e situação (como pd_Patrimonio_ConsultarBasico), valor empenhado e dotação (como pd_ListEmpenho)
  SELECT x.*, ROUND(x.vl_patrimonio - x.vl_residual, 2) AS vl_depreciavel,
         ROUND(LEAST(x.vl_patrimonio - x.vl_residual, (x.vl_patrimonio - x.vl_residual) * IFNULL(x.nu_percDepreciacao, 0) / 100 / 12 * x.qt_meses), 2) AS vl_depreciacao,
         ROUND(x.vl_patrimonio - LEAST(x.vl_patrimonio - x.vl_residual, (x.vl_patrimonio - x.vl_residual) * IFNULL(x.nu_percDepreciacao, 0) / 100 / 12 * x.qt_meses), 2) AS vl_atual
  FROM (
  SELECT t.*, te.nm_tipoentrada AS nm_tipoEntrada, cc.nm_centrocusto AS nm_centroCusto, p.cd_grupo, g.nm_grupo,
         (SELECT COUNT(*) FROM Patrimonio f WHERE f.gd_foto = t.gd_foto) AS qt_itensFoto, NULL AS dt_situacao, 2 AS nu_casasDecimaisVlPatrimonio,
         d.nu_percdepreciacao AS nu_percDepreciacao, d.nu_percvalorresidual AS nu_percValorResidual,
         ROUND(IFNULL(t.vl_patrimonio, 0) * IFNULL(d.nu_percvalorresidual, 0) / 100, 2) AS vl_residual, t.vl_patrimonio AS vl_aquisicao,
         GREATEST(0, IFNULL(PERIOD_DIFF(IFNULL(ano_mesreferencia, DATE_FORMAT(NOW(), '%Y%m')), DATE_FORMAT(IFNULL(t.dt_tombo, t.dt_entrega), '%Y%m')), 0)) AS qt_meses,
         a.nu_apolice, sg.nm_seguradora, ug.nm_unidgestora AS nm_unidGestora, fc.nm_fornecredor, fc.nm_fornecredor AS nm_fornecedor,
         p.nm_produto, l.sq_setor, s.nu_setor, s.nm_setor, o.nm_orgao, CASE IFNULL(t.tp_situacao, 'A') WHEN 'B' THEN 'Baixado' WHEN 'M' THEN 'Manutenção' ELSE 'Ativo' END AS ds_situacao,
         IF(e.sq_empenho IS NULL, NULL, ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL)) AS vl_empenhado,
         IF(e.sq_empenho IS NULL, NULL, ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso)) AS ds_dotacao, t.dt_ano AS dt_anoRestos
  FROM Patrimonio t
  LEFT JOIN Tipo_entrada te ON te.tp_entrada = t.tp_entrada
  LEFT JOIN Centro_custo cc ON cc.nu_cnpj = t.nu_cnpj AND cc.cd_centrocusto = t.cd_centrocusto
  LEFT JOIN Produto p ON p.nu_cnpj = t.nu_cnpj AND p.sq_produto = t.sq_produto
  LEFT JOIN Grupo g ON g.cd_grupo = p.cd_grupo
  LEFT JOIN Grupo_depreciacao_unid_gestora d ON d.nu_cnpj = t.nu_cnpj AND d.cd_grupo = p.cd_grupo
  LEFT JOIN Apolice_seguro a ON a.nu_cnpj = t.nu_cnpj AND a.sq_apolice = t.sq_apolice
  LEFT JOIN Seguradora sg ON sg.nu_cnpj = t.nu_cnpj AND sg.nu_cnpjseguradora = t.nu_cnpjseguradora
  LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = t.nu_cnpjempenho
  LEFT JOIN Fornecedor_credor fc ON fc.nu_cnpj = t.nu_cnpj AND fc.nu_cnpjcpffornecredor = t.nu_cnpjcpffornecredor
  LEFT JOIN Empenho e ON e.nu_cnpj = IFNULL(t.nu_cnpjempenho, t.nu_cnpj) AND e.dt_ano = t.dt_anoempenho AND e.sq_empenho = t.sq_empenho
  LEFT JOIN Lotacao_patrimonio l ON l.nu_cnpj = t.nu_cnpj AND l.sq_patrimonio = t.sq_patrimonio
        AND l.sq_lotacao = (SELECT MAX(l2.sq_lotacao) FROM Lotacao_patrimonio l2 WHERE l2.nu_cnpj = t.nu_cnpj AND l2.sq_patrimonio = t.sq_patrimonio AND l2.dt_desativacao IS NULL)
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  WHERE t.nu_cnpj = nu_cnpj
    AND (sq_patrimonio IS NULL OR t.sq_patrimonio = sq_patrimonio)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_patrimonio, t.ds_complemento) LIKE CONCAT('%', busca, '%'))) x;
END$$

DROP PROCEDURE IF EXISTS pd_Patrimonio_ObterComponente$$
CREATE PROCEDURE pd_Patrimonio_ObterComponente(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  SELECT t.sq_componente, t.nm_componente, t.nu_serie, t.vl_componente
  FROM Componente t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio ORDER BY t.sq_componente;
END$$

DROP PROCEDURE IF EXISTS pd_Patrimonio_ObterReavaliacaoPatrimonioCompleto$$
CREATE PROCEDURE pd_Patrimonio_ObterReavaliacaoPatrimonioCompleto(IN nu_cnpj VARCHAR(20), IN sq_patrimonio INT)
BEGIN
  SELECT t.sq_reavaliacao, t.dt_ano, t.dt_reavaliacao, t.vl_mercado, t.vl_reavaliacao, t.vl_reducaorecuperavel, t.sq_comissao, t.nm_responsavel
  FROM Reavaliacao_patrimonio t WHERE t.nu_cnpj = nu_cnpj AND t.sq_patrimonio = sq_patrimonio ORDER BY t.dt_reavaliacao;
END$$

DELIMITER ;
