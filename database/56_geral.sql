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

DELIMITER ;
