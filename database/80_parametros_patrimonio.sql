-- Parâmetros da contabilidade (frmParametrosContabilidade: Parametros.ObterSistema, ObterMigracaoSistema,
-- AlterarParamentros e GravarMigracaoSistema), o fechamento do mês do patrimônio (frmEncerramentoMesPatrimonio:
-- Parametros.CheckList do módulo 8 e EncerramentoMesPatrimonio) e a lista das contas do TC (frmListContaTC:
-- ElencoContaTc.Consultar).

-- Sistemas migrados para a versão nova da unidade no exercício (a caixa Migração dos parâmetros): os códigos dos
-- sistemas separados por '|'.
CREATE TABLE IF NOT EXISTS Migracao_sistema (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_sistemas VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- Sistemas (módulos) contratados pela unidade, com chk marcado nos integrados à contabilidade (Parametros.ds_integrado,
-- os códigos separados por '|'); chk sai de uma coluna TINYINT(1), lida como verdadeiro/falso pela caixa da grade.
DROP PROCEDURE IF EXISTS pd_ObterSistema$$
CREATE PROCEDURE pd_ObterSistema(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_grupoempresa INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_sistema;
  CREATE TEMPORARY TABLE tmp_sistema (sq_sistema INT, nm_sistema VARCHAR(60), chk TINYINT(1));
  INSERT INTO tmp_sistema (sq_sistema, nm_sistema, chk)
  SELECT s.sq_sistema, s.nm_sistema, FIND_IN_SET(s.sq_sistema, REPLACE(IFNULL(p.ds_integrado, ''), '|', ',')) > 0
    FROM Unid_gestora_sistema u
    JOIN Sistema s ON s.sq_sistema = u.sq_sistema
    LEFT JOIN Parametros p ON p.nu_cnpj = u.nu_cnpj AND p.dt_ano = dt_ano
   WHERE u.nu_cnpj = nu_cnpj;
  SELECT t.sq_sistema, t.nm_sistema, t.chk FROM tmp_sistema t ORDER BY t.sq_sistema;
  DROP TEMPORARY TABLE tmp_sistema;
END$$

-- Opções da contabilidade da unidade no exercício (Parametros.AlterarParamentros de Sistemas.Contabilidade).
DROP PROCEDURE IF EXISTS pd_Contabilidade_AlterarParametros$$
CREATE PROCEDURE pd_Contabilidade_AlterarParametros(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20),
  IN dt_mescompetencia VARCHAR(20), IN dt_fechamentodiario DATETIME, IN dt_iniciopublicacao DATETIME, IN fl_mais50000habitantes TINYINT(1),
  IN tp_periodorelatoriosfiscais VARCHAR(20), IN fl_chequeavulso TINYINT(1), IN fl_liqporempenho TINYINT(1), IN fl_imprimirdata TINYINT(1),
  IN fl_renumeraranulempenho TINYINT(1), IN fl_renumerarrefempenho TINYINT(1), IN fl_renumeraranulliq TINYINT(1), IN fl_renumeraranulpag TINYINT(1),
  IN fl_renumerarempenho TINYINT(1), IN fl_renumerarguia TINYINT(1), IN fl_renumerarrestituicao TINYINT(1), IN fl_renumerarliquidacao TINYINT(1),
  IN fl_renumerarfinanceiro TINYINT(1), IN fl_renumerarpagamento TINYINT(1), IN qt_diaspublicacao INT, IN nu_digitosreceita INT,
  IN nu_digitosdespesa INT, IN fl_bloqueiasdemanalise TINYINT(1), IN fl_pagarporfonte TINYINT(1), IN fl_trabalhasd TINYINT(1),
  IN fl_resolucao296tce TINYINT(1), IN fl_fecharcredito TINYINT(1), IN fl_fecharcreditofonte TINYINT(1), IN fl_orcmodalidade TINYINT(1),
  IN fl_ldoporprograma TINYINT(1), IN fl_ldoporunidorcamentaria TINYINT(1), IN fl_expdadoscomplementares TINYINT(1), IN fl_fornecedorsd TINYINT(1),
  IN fl_dirfconsolidada TINYINT(1), IN fl_baixarextranegativa TINYINT(1), IN fl_alterarvaloritemsd TINYINT(1), IN fl_controladdrretencaoativo TINYINT(1),
  IN fl_emailpagamentofornecedor TINYINT(1), IN fl_exibirassinaturadigitalizada TINYINT(1), IN fl_validasaldocronograma TINYINT(1),
  IN fl_validasaldocronogramasd TINYINT(1), IN tp_periodocronograma VARCHAR(20), IN fl_numeracaodiaria TINYINT(1), IN cd_orgao VARCHAR(255),
  IN cd_unidorcamentaria VARCHAR(255), IN ds_integrado VARCHAR(255))
BEGIN
  UPDATE Parametros p SET
    p.dt_mesreferencia = dt_mesreferencia, p.dt_mescompetencia = dt_mescompetencia, p.dt_fechamentodiario = dt_fechamentodiario,
    p.dt_iniciopublicacao = dt_iniciopublicacao, p.fl_mais50000habitantes = fl_mais50000habitantes,
    p.tp_periodorelatoriosfiscais = tp_periodorelatoriosfiscais, p.fl_chequeavulso = fl_chequeavulso, p.fl_liqporempenho = fl_liqporempenho,
    p.fl_imprimirdata = fl_imprimirdata, p.fl_renumeraranulempenho = fl_renumeraranulempenho, p.fl_renumerarrefempenho = fl_renumerarrefempenho,
    p.fl_renumeraranulliq = fl_renumeraranulliq, p.fl_renumeraranulpag = fl_renumeraranulpag, p.fl_renumerarempenho = fl_renumerarempenho,
    p.fl_renumerarguia = fl_renumerarguia, p.fl_renumerarrestituicao = fl_renumerarrestituicao, p.fl_renumerarliquidacao = fl_renumerarliquidacao,
    p.fl_renumerarfinanceiro = fl_renumerarfinanceiro, p.fl_renumerarpagamento = fl_renumerarpagamento, p.qt_diaspublicacao = qt_diaspublicacao,
    p.nu_digitosreceita = nu_digitosreceita, p.nu_digitosdespesa = nu_digitosdespesa, p.fl_bloqueiasdemanalise = fl_bloqueiasdemanalise,
    p.fl_pagarporfonte = fl_pagarporfonte, p.fl_trabalhasd = fl_trabalhasd, p.fl_resolucao296tce = fl_resolucao296tce,
    p.fl_fecharcredito = fl_fecharcredito, p.fl_fecharcreditofonte = fl_fecharcreditofonte, p.fl_orcmodalidade = fl_orcmodalidade,
    p.fl_ldoporprograma = fl_ldoporprograma, p.fl_ldoporunidorcamentaria = fl_ldoporunidorcamentaria,
    p.fl_expdadoscomplementares = fl_expdadoscomplementares, p.fl_fornecedorsd = fl_fornecedorsd, p.fl_dirfconsolidada = fl_dirfconsolidada,
    p.fl_baixarextranegativa = fl_baixarextranegativa, p.fl_alterarvaloritemsd = fl_alterarvaloritemsd,
    p.fl_controladdrretencaoativo = fl_controladdrretencaoativo, p.fl_emailpagamentofornecedor = fl_emailpagamentofornecedor,
    p.fl_exibirassinaturadigitalizada = fl_exibirassinaturadigitalizada, p.fl_validasaldocronograma = fl_validasaldocronograma,
    p.fl_validasaldocronogramasd = fl_validasaldocronogramasd, p.tp_periodocronograma = tp_periodocronograma,
    p.fl_numeracaodiaria = fl_numeracaodiaria, p.cd_orgao = cd_orgao, p.cd_unidorcamentaria = cd_unidorcamentaria, p.ds_integrado = ds_integrado
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Sistemas migrados para a versão nova (sq_sistemas); sem linha, nenhum.
DROP PROCEDURE IF EXISTS pd_ObterMigracaoSistema$$
CREATE PROCEDURE pd_ObterMigracaoSistema(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT m.sq_sistemas FROM Migracao_sistema m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano;
END$$

-- Grava o sistema migrado para a versão nova (sq_sistema nulo: nenhum).
DROP PROCEDURE IF EXISTS pd_GravarMigracaoSistema$$
CREATE PROCEDURE pd_GravarMigracaoSistema(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_sistema INT)
BEGIN
  REPLACE INTO Migracao_sistema (nu_cnpj, dt_ano, sq_sistemas) VALUES (nu_cnpj, dt_ano, IFNULL(CAST(sq_sistema AS CHAR), ''));
END$$

-- O que o fechamento (e a exportação) do mês dt_anoMes do patrimônio verifica: os meses anteriores encerrados
-- (Parametros.dt_mespatrimonio, o último mês encerrado).
DROP PROCEDURE IF EXISTS pd_CheckListPatrimonio$$
CREATE PROCEDURE pd_CheckListPatrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT 'Meses anteriores do patrimônio encerrados' AS acao,
         IF(CAST(SUBSTRING(dt_anoMes, 5, 2) AS UNSIGNED) <= CAST(IFNULL(NULLIF(p.dt_mespatrimonio, ''), '0') AS UNSIGNED) + 1, 'OK', 'Falha') AS Status
    FROM Parametros p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Encerra o mês do patrimônio (dt_mespatrimonio, o último mês encerrado; um mês anterior não o reabre).
DROP PROCEDURE IF EXISTS pd_Patrimonio_EncerramentoMes$$
CREATE PROCEDURE pd_Patrimonio_EncerramentoMes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_mesreferencia VARCHAR(20))
BEGIN
  UPDATE Parametros p
     SET p.dt_mespatrimonio = LPAD(GREATEST(CAST(IFNULL(NULLIF(p.dt_mespatrimonio, ''), '0') AS UNSIGNED), CAST(dt_mesreferencia AS UNSIGNED)), 2, '0')
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Contas do elenco do TC da UF (sg_uf), as do subtipo de plano tp_subtipoplano quando informado (o das empresas: 'E'),
-- que a busca acha pelo código ou pelo nome.
DROP PROCEDURE IF EXISTS pc_Elenco_conta_tc$$
CREATE PROCEDURE pc_Elenco_conta_tc(IN busca VARCHAR(255), IN sg_uf VARCHAR(20), IN nu_sequencialtc VARCHAR(60), IN tp_subtipoplano VARCHAR(255))
BEGIN
  SELECT e.nu_sequencialtc AS nu_sequencialTC, e.cd_contatc AS cd_contaTC, e.nm_contatc AS nm_contaTC, e.fl_recebelanc AS fl_recebeLanc
    FROM Elenco_conta_tc e
   WHERE (IFNULL(sg_uf, '') = '' OR e.sg_uf = sg_uf)
     AND (IFNULL(nu_sequencialtc, '') = '' OR e.nu_sequencialtc = nu_sequencialtc)
     AND (IFNULL(tp_subtipoplano, '') = '' OR e.tp_subtipoplano = tp_subtipoplano)
     AND (IFNULL(busca, '') = '' OR e.cd_contatc LIKE CONCAT(busca, '%') OR e.nm_contatc LIKE CONCAT('%', busca, '%'))
   ORDER BY e.cd_contatc;
END$$

DELIMITER ;
