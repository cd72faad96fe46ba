-- Tributos, cadastro imobiliário (parte B): procedimentos das classes Quadra, Logradouro, Imovel, ImovelRecadastramento e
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

DELIMITER ;
