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

DELIMITER ;
