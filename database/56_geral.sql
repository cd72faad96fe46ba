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
  SELECT t.*
  FROM Parametros t
  WHERE (nu_cnpj IS NULL OR t.nu_cnpj = nu_cnpj)
    AND (dt_ano IS NULL OR t.dt_ano = dt_ano)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_cnpj, t.nu_digitosreceita, t.nu_digitosdespesa, t.ds_integrado, t.cd_orgao, t.cd_unidorcamentaria) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.nu_cnpj, t.dt_ano;
END$$

-- Grupos (frmListGrupo, frmCadProduto): pelo código, pelo início do código (nu_inicioGrupo: "30" = material de
-- consumo) e pela busca no código ou no nome.
DROP PROCEDURE IF EXISTS pd_Almoxarifado_ConsultarCompleto$$
CREATE PROCEDURE pd_Almoxarifado_ConsultarCompleto(IN busca VARCHAR(255), IN cd_grupo VARCHAR(255), IN nu_inicioGrupo VARCHAR(255))
BEGIN
  SELECT g.cd_grupo, g.nm_grupo, g.dt_desativacao
  FROM Grupo g
  WHERE (cd_grupo IS NULL OR g.cd_grupo = cd_grupo)
    AND (nu_inicioGrupo IS NULL OR g.cd_grupo LIKE CONCAT(nu_inicioGrupo, '%'))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', g.cd_grupo, g.nm_grupo) LIKE CONCAT('%', busca, '%'))
  ORDER BY g.cd_grupo;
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
  SELECT t.sq_setor, t.nu_setor, t.nm_setor, t.dt_desativacao
  FROM Setor t
  WHERE t.nu_cnpj = nu_cnpj
    AND (nu_setor IS NULL OR nu_setor = '' OR t.nu_setor = nu_setor)
    AND (sq_setor IS NULL OR sq_setor = '' OR t.sq_setor = sq_setor)
    AND (IFNULL(fl_setorEmLotacao, '') NOT IN ('1', 'True') OR EXISTS (SELECT 1 FROM Setor_orgao_unid_orcamentaria s
         WHERE s.nu_cnpj = t.nu_cnpj AND s.sq_setor = t.sq_setor AND s.dt_ano = dt_ano
           AND (cd_orgao IS NULL OR s.cd_orgao = cd_orgao) AND (cd_unidOrcamentaria IS NULL OR s.cd_unidorcamentaria = cd_unidOrcamentaria)))
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', t.nu_setor, t.nm_setor) LIKE CONCAT('%', busca, '%'))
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
  SELECT t.sq_setor, t.nu_setor, t.nm_setor, t.dt_desativacao
  FROM Setor_orgao_unid_orcamentaria s
  JOIN Setor t ON t.nu_cnpj = s.nu_cnpj AND t.sq_setor = s.sq_setor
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
         v.tp_combustivel, v.qt_litros, v.km_inicial, v.cd_centrocusto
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
CREATE PROCEDURE pd_Frota_ManutencaoVeiculoCompleto(IN nu_cnpj VARCHAR(20), IN sq_veiculo INT)
BEGIN
  SELECT m.nu_cnpj, m.dt_ano, m.sq_manutencao, m.sq_veiculo, m.dt_saida, m.dt_retorno, m.ds_motivo, m.tp_manutencao,
         IFNULL(m.vl_notafiscal, 0) AS vl_notaFiscal
  FROM Manutencao_veiculo m WHERE m.nu_cnpj = nu_cnpj AND m.sq_veiculo = sq_veiculo ORDER BY m.dt_saida;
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

DELIMITER ;
