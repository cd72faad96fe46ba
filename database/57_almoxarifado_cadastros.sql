-- Cadastros do almoxarifado escritos com as telas que os usam: grupos de material (frmCadGrupo), catálogo de produtos
-- da unidade gestora (frmCatalogoProduto) e a importação dos saldos do exercício anterior (frmImportarSaldosAlmoxarifado).
DELIMITER $$

-- ===================================================================================== Grupos de material (Grupo)
DROP PROCEDURE IF EXISTS pi_Grupo$$
CREATE PROCEDURE pi_Grupo(IN cd_grupo VARCHAR(60), IN nm_grupo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Grupo (cd_grupo, nm_grupo, dt_desativacao) VALUES (cd_grupo, nm_grupo, dt_desativacao);
END$$

DROP PROCEDURE IF EXISTS pa_Grupo$$
CREATE PROCEDURE pa_Grupo(IN cd_grupo VARCHAR(60), IN nm_grupo VARCHAR(255), IN dt_desativacao DATETIME)
BEGIN
  UPDATE Grupo g SET g.nm_grupo = nm_grupo, g.dt_desativacao = dt_desativacao WHERE g.cd_grupo = cd_grupo;
END$$

DROP PROCEDURE IF EXISTS pe_Grupo$$
CREATE PROCEDURE pe_Grupo(IN cd_grupo VARCHAR(60))
BEGIN
  DELETE g FROM Grupo g WHERE g.cd_grupo = cd_grupo;
END$$

DELIMITER ;
