-- Tributos, cadastro imobiliário: procedimentos das classes Quadra, Logradouro, Imovel, ImovelRecadastramento e
-- Economico que as telas do cadastro imobiliário alcançam e que os arquivos anteriores não têm.
DELIMITER $$

-- Quadra: a quadra entra no setor escolhido na tela (Quadra.SetorQuadra, setor_quadra).
DROP PROCEDURE IF EXISTS pi_quadra_setor_quadra$$
CREATE PROCEDURE pi_quadra_setor_quadra(IN sq_setor INT, IN sq_quadra INT, IN nu_cnpj VARCHAR(20), IN dt_desativacao DATETIME)
BEGIN
  INSERT INTO Setor_quadra (sq_setor, sq_quadra, nu_cnpj, dt_desativacao)
  VALUES (sq_setor, sq_quadra, nu_cnpj, dt_desativacao);
END$$

-- Geração do IPTU (frmGerarIPTU), aba Setor -> Quadra: as quadras ativas dos setores marcados, com o nome do setor.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterQuadraPorSetor$$
CREATE PROCEDURE pd_Tributos_ObterQuadraPorSetor(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_setor INT)
BEGIN
  SELECT q.sq_quadra, q.nm_quadra, q.nu_quadra, sq.sq_setor, s.nm_setor, q.nu_cnpj
  FROM Setor_quadra sq
  JOIN Quadra q ON q.nu_cnpj = sq.nu_cnpj AND q.sq_quadra = sq.sq_quadra
  LEFT JOIN Setor_municipio s ON s.nu_cnpj = sq.nu_cnpj AND s.sq_setor = sq.sq_setor
  WHERE sq.nu_cnpj = nu_cnpj
    AND (sq_setor IS NULL OR sq.sq_setor = sq_setor)
    AND sq.dt_desativacao IS NULL
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', q.sq_quadra, q.nm_quadra) LIKE CONCAT('%', busca, '%'))
  ORDER BY q.nm_quadra, q.sq_quadra;
END$$

-- Geração do IPTU, aba Bairro -> Logradouro: os logradouros dos bairros marcados (bairro_logradouro), com o nome do bairro.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterLogradouroPorBairro$$
CREATE PROCEDURE pd_Tributos_ObterLogradouroPorBairro(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN sq_bairro INT)
BEGIN
  SELECT l.sq_logradouro, l.tp_logradouro, l.nm_logradouro, bl.sq_bairro, b.nm_bairro, bl.nu_cep, l.nu_cnpj
  FROM Bairro_logradouro bl
  JOIN (SELECT DISTINCT x.nu_cnpj, x.sq_logradouro, x.tp_logradouro, x.nm_logradouro FROM Logradouro x) l
    ON l.nu_cnpj = bl.nu_cnpj AND l.sq_logradouro = bl.sq_logradouro
  LEFT JOIN Bairro b ON b.nu_cnpj = bl.nu_cnpj AND b.sq_bairro = bl.sq_bairro
  WHERE bl.nu_cnpj = nu_cnpj
    AND (sq_bairro IS NULL OR bl.sq_bairro = sq_bairro)
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', l.sq_logradouro, l.nm_logradouro) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.nm_logradouro, l.sq_logradouro;
END$$

-- Econômico (InserirCompleto/AtualizarCompleto): o contato com e-mail e senha receberia o aviso por e-mail; não há
-- servidor de e-mail aqui, então o procedimento só confirma o contato (nada é enviado).
DROP PROCEDURE IF EXISTS pd_Tributos_EnviarEmailContatoEconomico$$
CREATE PROCEDURE pd_Tributos_EnviarEmailContatoEconomico(IN nu_cnpj VARCHAR(20), IN sq_contribuinte VARCHAR(20), IN fl_incidenciacontato VARCHAR(20), IN nm_contato VARCHAR(255), IN nu_cpfcnpjcontato VARCHAR(30), IN ds_senha TEXT, IN ds_email TEXT)
BEGIN
  DO 0;
END$$

-- Clonar / desmembrar imóvel (frmClonarImovel, Imovel.Clonar): cria "quantidade" cadastros imobiliários iguais ao imóvel
-- escolhido, no contribuinte escolhido (ou no mesmo); no desmembramento (desmembramento = 'N', como a tela o passa) os
-- novos cadastros levam a data do desmembramento.
DROP PROCEDURE IF EXISTS pd_Tributos_Clonar$$
CREATE PROCEDURE pd_Tributos_Clonar(IN nu_cnpj VARCHAR(20), IN sq_imovel INT, IN sq_contribuinte INT, IN quantidade INT, IN desmembramento VARCHAR(1))
BEGIN
  DECLARE n INT DEFAULT 0;
  DECLARE novo INT;
  WHILE n < IFNULL(quantidade, 0) DO
    SELECT IFNULL(MAX(t.sq_imovel), 0) + 1 INTO novo FROM Imovel t WHERE t.nu_cnpj = nu_cnpj;
    INSERT INTO Imovel (sq_imovel, nu_cnpj, cd_municipio, cd_pais, ds_bairrocorrespondencia, ds_complemento, ds_complementocorrespondencia, ds_logradourocorrespondencia, ds_observacao, dt_alteracao, dt_construcao, dt_desmembramento, dt_remembramento, fl_incidenciaimovel, gd_fotoimovel, nu_cepcorrespondencia, nu_escritura, nu_folhalivroregistro, nu_livroregistro, nu_logradouro, nu_logradourocorrespondencia, nu_lote, nu_lotelogradouro, nu_medidoragua, nu_medidorenergia, nu_publico, nu_publicoanterior, nu_quadralogradouro, nu_setorlogradouro, nu_unidade, qt_arearural, sq_bairro, sq_cartorio, sq_condominio, sq_contribuinte, sq_contribuinteresponsavel, sq_distrito, sq_face, sq_logradouro, sq_loteamento, sq_quadra, sq_secao, sq_setor, sq_tipoimovel, tp_calculoarea, vl_areaunidade, vl_imovelrural, dt_cadastro, nu_latitude, nu_longitude)
    SELECT novo, i.nu_cnpj, i.cd_municipio, i.cd_pais, i.ds_bairrocorrespondencia, i.ds_complemento, i.ds_complementocorrespondencia, i.ds_logradourocorrespondencia, i.ds_observacao, NOW(), i.dt_construcao, i.dt_desmembramento, i.dt_remembramento, i.fl_incidenciaimovel, i.gd_fotoimovel, i.nu_cepcorrespondencia, i.nu_escritura, i.nu_folhalivroregistro, i.nu_livroregistro, i.nu_logradouro, i.nu_logradourocorrespondencia, i.nu_lote, i.nu_lotelogradouro, i.nu_medidoragua, i.nu_medidorenergia, i.nu_publico, i.nu_publicoanterior, i.nu_quadralogradouro, i.nu_setorlogradouro, i.nu_unidade, i.qt_arearural, i.sq_bairro, i.sq_cartorio, i.sq_condominio, IFNULL(sq_contribuinte, i.sq_contribuinte), i.sq_contribuinteresponsavel, i.sq_distrito, i.sq_face, i.sq_logradouro, i.sq_loteamento, i.sq_quadra, i.sq_secao, i.sq_setor, i.sq_tipoimovel, i.tp_calculoarea, i.vl_areaunidade, i.vl_imovelrural, NOW(), i.nu_latitude, i.nu_longitude
    FROM Imovel i WHERE i.nu_cnpj = nu_cnpj AND i.sq_imovel = sq_imovel;
    UPDATE Imovel t SET t.dt_desmembramento = CURDATE()
    WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = novo AND desmembramento = 'N';
    SET n = n + 1;
  END WHILE;
END$$

-- Recadastramento de imóvel (frmCadImovelRecadastramento): a aprovação/reprovação que a tela grava (quem, quando, se
-- aprovou), colunas que 10_tables não tem; a data de cadastro do recadastramento que a consulta mostra.
DELIMITER ;
ALTER TABLE Imovel_recadastramento ADD COLUMN IF NOT EXISTS dt_cadastro DATETIME NULL,
  ADD COLUMN IF NOT EXISTS nu_latitude VARCHAR(255) NULL, ADD COLUMN IF NOT EXISTS nu_longitude VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS fl_aprovacao TINYINT(1) NULL, ADD COLUMN IF NOT EXISTS dt_aprovacaoreprovacao DATETIME NULL,
  ADD COLUMN IF NOT EXISTS nu_cpfresponsavel VARCHAR(30) NULL, ADD COLUMN IF NOT EXISTS sq_grupoempresaresponsavel INT NULL;
DELIMITER $$

-- Consulta dos imóveis recadastrados, com os nomes que a tela mostra e a situação (aprovado/reprovado, por quem).
DROP PROCEDURE IF EXISTS pd_Tributos_ObterImovelRecadastramento$$
CREATE PROCEDURE pd_Tributos_ObterImovelRecadastramento(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT r.*, a.nm_agenteimobiliario, b.nm_bairro, c.nm_contribuinte, d.nm_distrito, l.nm_logradouro, l.tp_logradouro,
         q.nm_quadra, s.nm_setor, ti.nm_tipoimovel,
         CASE WHEN r.fl_aprovacao = 1 THEN r.dt_aprovacaoreprovacao END AS dt_aprovacao,
         CASE WHEN r.fl_aprovacao = 0 THEN r.dt_aprovacaoreprovacao END AS dt_reprovacao,
         CASE WHEN r.dt_aprovacaoreprovacao IS NOT NULL THEN CONCAT_WS(' - ', r.nu_cpfresponsavel, u.nm_usuario) END AS nm_responsavel
  FROM Imovel_recadastramento r
  LEFT JOIN Agente_imobiliario a ON a.nu_cnpj = r.nu_cnpj AND a.sq_agenteimobiliario = r.sq_agenteimobiliario
  LEFT JOIN Bairro b ON b.nu_cnpj = r.nu_cnpj AND b.sq_bairro = r.sq_bairro
  LEFT JOIN Contribuinte_recadastramento c ON c.nu_cnpj = r.nu_cnpj AND c.sq_contribuinterecadastramento = r.sq_contribuinterecadastramento
  LEFT JOIN Distrito d ON d.nu_cnpj = r.nu_cnpj AND d.sq_distrito = r.sq_distrito
  LEFT JOIN (SELECT DISTINCT x.nu_cnpj, x.sq_logradouro, x.nm_logradouro, x.tp_logradouro FROM Logradouro x) l
    ON l.nu_cnpj = r.nu_cnpj AND l.sq_logradouro = r.sq_logradouro
  LEFT JOIN Quadra q ON q.nu_cnpj = r.nu_cnpj AND q.sq_quadra = r.sq_quadra
  LEFT JOIN Setor_municipio s ON s.nu_cnpj = r.nu_cnpj AND s.sq_setor = r.sq_setor
  LEFT JOIN Tipo_imovel ti ON ti.nu_cnpj = r.nu_cnpj AND ti.sq_tipoimovel = r.sq_tipoimovel
  LEFT JOIN (SELECT DISTINCT y.nu_cpf, y.nm_usuario FROM Usuario y) u ON u.nu_cpf = r.nu_cpfresponsavel
  WHERE r.nu_cnpj = nu_cnpj
    AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', r.sq_imovelrecadastramento, r.nu_publico, c.nm_contribuinte, l.nm_logradouro) LIKE CONCAT('%', busca, '%'))
  ORDER BY r.sq_imovelrecadastramento;
END$$

-- Áreas informadas no recadastramento.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterImovelAreaImovelRecadastramento$$
CREATE PROCEDURE pd_Tributos_ObterImovelAreaImovelRecadastramento(IN sq_imovelRecadastramento INT, IN sq_agenteimobiliario VARCHAR(20), IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT a.*
  FROM Area_imovel_recadastramento a
  WHERE a.nu_cnpj = nu_cnpj AND a.sq_imovelrecadastramento = sq_imovelRecadastramento
  ORDER BY a.sq_areaimovelrecadastramento;
END$$


-- As colunas em que o último recadastramento do imóvel difere do cadastro (nm_coluna), que a tela destaca.
DROP PROCEDURE IF EXISTS pd_Tributos_ObterColunasDiferentesRecadastramentoImovel$$
CREATE PROCEDURE pd_Tributos_ObterColunasDiferentesRecadastramentoImovel(IN sq_imovel INT, IN nu_cnpj VARCHAR(20), IN sq_agenteimobiliario VARCHAR(20))
BEGIN
  DECLARE ultimo INT;
  SELECT MAX(x.sq_imovelrecadastramento) INTO ultimo FROM Imovel_recadastramento x
  WHERE x.nu_cnpj = nu_cnpj AND x.sq_imovel = sq_imovel;
  SELECT z.nm_coluna FROM (
  SELECT 'nu_logradouro' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_logradouro <=> i.nu_logradouro)
  UNION ALL SELECT 'sq_logradouro' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_logradouro <=> i.sq_logradouro)
  UNION ALL SELECT 'ds_complemento' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.ds_complemento <=> i.ds_complemento)
  UNION ALL SELECT 'nu_publico' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_publico <=> i.nu_publico)
  UNION ALL SELECT 'nu_publicoanterior' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_publicoanterior <=> i.nu_publicoanterior)
  UNION ALL SELECT 'nu_lote' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_lote <=> i.nu_lote)
  UNION ALL SELECT 'nu_unidade' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_unidade <=> i.nu_unidade)
  UNION ALL SELECT 'sq_tipoimovel' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_tipoimovel <=> i.sq_tipoimovel)
  UNION ALL SELECT 'sq_condominio' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_condominio <=> i.sq_condominio)
  UNION ALL SELECT 'sq_bairro' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_bairro <=> i.sq_bairro)
  UNION ALL SELECT 'sq_quadra' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_quadra <=> i.sq_quadra)
  UNION ALL SELECT 'sq_setor' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_setor <=> i.sq_setor)
  UNION ALL SELECT 'ds_observacao' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.ds_observacao <=> i.ds_observacao)
  UNION ALL SELECT 'sq_contribuinte' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_contribuinte <=> i.sq_contribuinte)
  UNION ALL SELECT 'nu_escritura' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_escritura <=> i.nu_escritura)
  UNION ALL SELECT 'nu_livroregistro' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_livroregistro <=> i.nu_livroregistro)
  UNION ALL SELECT 'nu_folhalivroregistro' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_folhalivroregistro <=> i.nu_folhalivroregistro)
  UNION ALL SELECT 'sq_cartorio' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_cartorio <=> i.sq_cartorio)
  UNION ALL SELECT 'fl_incidenciaimovel' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.fl_incidenciaimovel <=> i.fl_incidenciaimovel)
  UNION ALL SELECT 'nu_logradourocorrespondencia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_logradourocorrespondencia <=> i.nu_logradourocorrespondencia)
  UNION ALL SELECT 'ds_logradourocorrespondencia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.ds_logradourocorrespondencia <=> i.ds_logradourocorrespondencia)
  UNION ALL SELECT 'ds_complementocorrespondencia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.ds_complementocorrespondencia <=> i.ds_complementocorrespondencia)
  UNION ALL SELECT 'ds_bairrocorrespondencia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.ds_bairrocorrespondencia <=> i.ds_bairrocorrespondencia)
  UNION ALL SELECT 'cd_pais' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.cd_pais <=> i.cd_pais)
  UNION ALL SELECT 'cd_municipio' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.cd_municipio <=> i.cd_municipio)
  UNION ALL SELECT 'nu_medidoragua' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_medidoragua <=> i.nu_medidoragua)
  UNION ALL SELECT 'nu_medidorenergia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_medidorenergia <=> i.nu_medidorenergia)
  UNION ALL SELECT 'nu_cepcorrespondencia' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_cepcorrespondencia <=> i.nu_cepcorrespondencia)
  UNION ALL SELECT 'sq_distrito' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.sq_distrito <=> i.sq_distrito)
  UNION ALL SELECT 'nu_latitude' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_latitude <=> i.nu_latitude)
  UNION ALL SELECT 'nu_longitude' AS nm_coluna FROM Imovel_recadastramento r JOIN Imovel i ON i.nu_cnpj = r.nu_cnpj AND i.sq_imovel = r.sq_imovel WHERE r.nu_cnpj = nu_cnpj AND r.sq_imovelrecadastramento = ultimo AND NOT (r.nu_longitude <=> i.nu_longitude)
  ) z;
END$$

-- Aprova ou reprova o recadastramento: aprovado, os dados vão ao imóvel (o mesmo, ou um novo cadastro quando o
-- recadastramento não tem inscrição); em ambos os casos guarda quem e quando. Devolve a data e o imóvel gerado.
DROP PROCEDURE IF EXISTS pd_Tributos_Imovel_Recadastramento_AprovarReprovar$$
CREATE PROCEDURE pd_Tributos_Imovel_Recadastramento_AprovarReprovar(IN sq_imovelrecadastramento INT, IN sq_agenteimobiliario INT,
  IN sq_imovel INT, IN nu_cnpj VARCHAR(20), IN nu_logradouro VARCHAR(255), IN sq_logradouro INT, IN ds_complemento VARCHAR(255), IN nu_publico VARCHAR(255), IN nu_publicoanterior VARCHAR(255), IN nu_lote INT, IN nu_unidade INT, IN sq_tipoimovel INT, IN sq_condominio INT, IN sq_bairro INT, IN sq_quadra INT, IN sq_setor INT, IN ds_observacao VARCHAR(255), IN sq_contribuinte INT, IN nu_escritura VARCHAR(255), IN nu_livroregistro VARCHAR(255), IN nu_folhalivroregistro INT, IN sq_cartorio INT, IN fl_incidenciaimovel VARCHAR(255), IN nu_logradourocorrespondencia VARCHAR(255), IN ds_logradourocorrespondencia VARCHAR(255), IN ds_complementocorrespondencia VARCHAR(255), IN ds_bairrocorrespondencia VARCHAR(255), IN cd_pais INT, IN cd_municipio VARCHAR(255), IN nu_medidoragua VARCHAR(255), IN nu_medidorenergia VARCHAR(255), IN nu_cepcorrespondencia VARCHAR(255), IN sq_distrito INT, IN nu_latitude VARCHAR(255), IN nu_longitude VARCHAR(255), IN dt_alteracao DATETIME,
  IN nu_cpfResponsavel VARCHAR(30), IN sq_grupoempresaresponsavel INT, IN fl_aprovacao TINYINT,
  OUT dt_aprovacaoreprovacao DATETIME, OUT sq_imovelgerado INT)
BEGIN
  SET dt_aprovacaoreprovacao = NOW();
  SET sq_imovelgerado = sq_imovel;
  IF fl_aprovacao = 1 THEN
    IF sq_imovel IS NULL THEN
      SELECT IFNULL(MAX(t.sq_imovel), 0) + 1 INTO sq_imovelgerado FROM Imovel t WHERE t.nu_cnpj = nu_cnpj;
      INSERT INTO Imovel (sq_imovel, nu_cnpj, dt_cadastro) VALUES (sq_imovelgerado, nu_cnpj, NOW());
    END IF;
    UPDATE Imovel t SET
      t.nu_logradouro = nu_logradouro,
      t.sq_logradouro = sq_logradouro,
      t.ds_complemento = ds_complemento,
      t.nu_publico = nu_publico,
      t.nu_publicoanterior = nu_publicoanterior,
      t.nu_lote = nu_lote,
      t.nu_unidade = nu_unidade,
      t.sq_tipoimovel = sq_tipoimovel,
      t.sq_condominio = sq_condominio,
      t.sq_bairro = sq_bairro,
      t.sq_quadra = sq_quadra,
      t.sq_setor = sq_setor,
      t.ds_observacao = ds_observacao,
      t.sq_contribuinte = sq_contribuinte,
      t.nu_escritura = nu_escritura,
      t.nu_livroregistro = nu_livroregistro,
      t.nu_folhalivroregistro = nu_folhalivroregistro,
      t.sq_cartorio = sq_cartorio,
      t.fl_incidenciaimovel = fl_incidenciaimovel,
      t.nu_logradourocorrespondencia = nu_logradourocorrespondencia,
      t.ds_logradourocorrespondencia = ds_logradourocorrespondencia,
      t.ds_complementocorrespondencia = ds_complementocorrespondencia,
      t.ds_bairrocorrespondencia = ds_bairrocorrespondencia,
      t.cd_pais = cd_pais,
      t.cd_municipio = cd_municipio,
      t.nu_medidoragua = nu_medidoragua,
      t.nu_medidorenergia = nu_medidorenergia,
      t.nu_cepcorrespondencia = nu_cepcorrespondencia,
      t.sq_distrito = sq_distrito,
      t.nu_latitude = nu_latitude,
      t.nu_longitude = nu_longitude,
      t.dt_alteracao = NOW()
    WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovel = sq_imovelgerado;
  END IF;
  UPDATE Imovel_recadastramento t SET t.fl_aprovacao = fl_aprovacao, t.dt_aprovacaoreprovacao = dt_aprovacaoreprovacao,
    t.nu_cpfresponsavel = nu_cpfResponsavel, t.sq_grupoempresaresponsavel = sq_grupoempresaresponsavel,
    t.sq_imovel = IF(fl_aprovacao = 1, sq_imovelgerado, t.sq_imovel)
  WHERE t.nu_cnpj = nu_cnpj AND t.sq_imovelrecadastramento = sq_imovelrecadastramento;
END$$

DELIMITER ;

-- Documentos anexados (DocGrid, documento_anexo): aprovado o recadastramento, os anexos passam da tela do
-- recadastramento para o imóvel gerado (as chaves chegam unidas por "¬"; o DocGrid as guarda unidas por "|").
DELIMITER $$
DROP PROCEDURE IF EXISTS pd_DocGrid_AlterarKey$$
CREATE PROCEDURE pd_DocGrid_AlterarKey(IN sq_sistema INT, IN sg_formulario VARCHAR(100), IN sg_formularioNovo VARCHAR(100), IN nu_key VARCHAR(200), IN nu_keyNovo VARCHAR(200))
BEGIN
  UPDATE documento_anexo d SET d.nm_formulario = sg_formularioNovo, d.ds_chave = REPLACE(nu_keyNovo, '¬', '|')
  WHERE d.nm_formulario = sg_formulario AND d.ds_chave = REPLACE(nu_key, '¬', '|');
END$$
DELIMITER ;
