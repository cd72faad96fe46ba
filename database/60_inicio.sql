-- Partida do programa (frmPrincipal): parâmetros da unidade gestora no exercício e as consultas que a
-- tela principal faz ao escolher a unidade gestora e o ano (SetParametrosPrincipal, bgwOrgao, bgwSetor,
-- bgwAssinatura, processos pendentes).

-- Parâmetros da unidade gestora no exercício (classe Parametros): mês de referência (primeiro mês aberto
-- da contabilidade) e de competência, fechamento de cada módulo e as opções da contabilidade e do RH.
CREATE TABLE IF NOT EXISTS Parametros (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_mesreferencia VARCHAR(20) NULL,
  dt_mescompetencia VARCHAR(20) NULL,
  dt_fechamentodiario DATETIME NULL,
  dt_iniciopublicacao DATETIME NULL,
  dt_bloqueioempordinario DATETIME NULL,
  fl_anoencerrado TINYINT(1) NULL,
  fl_mais50000habitantes TINYINT(1) NULL,
  fl_relatoriosfiscaissemestrais TINYINT(1) NULL,
  tp_periodorelatoriosfiscais VARCHAR(20) NULL,
  fl_chequeavulso TINYINT(1) NULL,
  fl_liqporempenho TINYINT(1) NULL,
  fl_imprimirdata TINYINT(1) NULL,
  fl_renumeraranulempenho TINYINT(1) NULL,
  fl_renumerarrefempenho TINYINT(1) NULL,
  fl_renumeraranulliq TINYINT(1) NULL,
  fl_renumeraranulpag TINYINT(1) NULL,
  fl_renumerarempenho TINYINT(1) NULL,
  fl_renumerarguia TINYINT(1) NULL,
  fl_renumerarrestituicao TINYINT(1) NULL,
  fl_renumerarliquidacao TINYINT(1) NULL,
  fl_renumerarfinanceiro TINYINT(1) NULL,
  fl_renumerarpagamento TINYINT(1) NULL,
  qt_diaspublicacao INT NULL,
  nu_digitosreceita INT NULL,
  nu_digitosdespesa INT NULL,
  fl_planostn TINYINT(1) NULL,
  fl_integrado TINYINT(1) NULL,
  ds_integrado VARCHAR(255) NULL,
  fl_bloqueiasdemanalise TINYINT(1) NULL,
  fl_pagarporfonte TINYINT(1) NULL,
  fl_trabalhasd TINYINT(1) NULL,
  fl_resolucao296tce TINYINT(1) NULL,
  fl_fecharcredito TINYINT(1) NULL,
  fl_fecharcreditofonte TINYINT(1) NULL,
  fl_orcmodalidade TINYINT(1) NULL,
  fl_ldoporprograma TINYINT(1) NULL,
  fl_ldoporunidorcamentaria TINYINT(1) NULL,
  fl_assinaturapagrec TINYINT(1) NULL,
  fl_geraaberturarp TINYINT(1) NULL,
  fl_expdadoscomplementares TINYINT(1) NULL,
  fl_fornecedorsd TINYINT(1) NULL,
  fl_dirfconsolidada TINYINT(1) NULL,
  fl_baixarextranegativa TINYINT(1) NULL,
  fl_alterarvaloritemsd TINYINT(1) NULL,
  fl_controladdrretencaoativo TINYINT(1) NULL,
  fl_emailpagamentofornecedor TINYINT(1) NULL,
  fl_exibirassinaturadigitalizada TINYINT(1) NULL,
  fl_validasaldocronograma TINYINT(1) NULL,
  fl_validasaldocronogramasd TINYINT(1) NULL,
  tp_periodocronograma VARCHAR(20) NULL,
  fl_numeracaodiaria TINYINT(1) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  ds_linkportal VARCHAR(255) NULL,
  nm_contador VARCHAR(255) NULL,
  im_assinaturacontador LONGBLOB NULL,
  im_assinaturaprefeito LONGBLOB NULL,
  dt_mesrh VARCHAR(20) NULL,
  dt_mescompetenciarh VARCHAR(20) NULL,
  dt_mesalmoxarifado VARCHAR(20) NULL,
  dt_mespatrimonio VARCHAR(20) NULL,
  dt_mestributos VARCHAR(20) NULL,
  dt_meslicitacao VARCHAR(20) NULL,
  dt_mesfrota VARCHAR(20) NULL,
  fl_autorizarequisicao TINYINT(1) NULL,
  ds_regimeproprio VARCHAR(255) NULL,
  fl_abonoferias TINYINT(1) NULL,
  fl_agrupareventos13 TINYINT(1) NULL,
  fl_agrupareventosparcelafinal13 TINYINT(1) NULL,
  fl_anteciparferias TINYINT(1) NULL,
  fl_apenastercoferias TINYINT(1) NULL,
  fl_assinaturaprefeitorh TINYINT(1) NULL,
  fl_calcularenioafastamento TINYINT(1) NULL,
  fl_descontarfaltadsrferiado TINYINT(1) NULL,
  fl_descontarfaltadsrferiado2 TINYINT(1) NULL,
  fl_eniocargoefetivo TINYINT(1) NULL,
  fl_exibirafastamentofolha TINYINT(1) NULL,
  fl_faltadia TINYINT(1) NULL,
  fl_fecharmesrhnaoverificaatoadm TINYINT(1) NULL,
  fl_feriasmesposterioraogozo TINYINT(1) NULL,
  fl_fgts TINYINT(1) NULL,
  fl_horaextrasobrerem TINYINT(1) NULL,
  fl_ignorarcalculoferiassistema TINYINT(1) NULL,
  fl_insalubridadesobrebase TINYINT(1) NULL,
  fl_matriculaautomatica TINYINT(1) NULL,
  fl_mediaferias13seismeses TINYINT(1) NULL,
  fl_mediaprimeiraparcela13 TINYINT(1) NULL,
  fl_mescontabilferiasigualmesreferencia TINYINT(1) NULL,
  fl_pagar13mesaniversario TINYINT(1) NULL,
  fl_pagar13mesestrab TINYINT(1) NULL,
  fl_pagarmediaferias13aut TINYINT(1) NULL,
  fl_pagcontribuicasindbase TINYINT(1) NULL,
  fl_periculosidadesobrebase TINYINT(1) NULL,
  fl_tercoferias TINYINT(1) NULL,
  fl_tercoferiasmesdegozo TINYINT(1) NULL,
  fl_trabalhapagamentorh TINYINT(1) NULL,
  nu_percprimeiraparcela13 DOUBLE NULL,
  qt_mesesprimeiraparcela13 INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Lotação dos servidores/usuários nos órgãos e unidades orçamentárias (classe Lotacao): de onde a tela principal
-- tira os órgãos e unidades a que o usuário tem acesso.
CREATE TABLE IF NOT EXISTS Lotacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_lotacao INT NOT NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  dt_iniciolotacao DATETIME NULL,
  dt_fimlotacao DATETIME NULL,
  fl_acesso TINYINT(1) NULL,
  fl_excluir TINYINT(1) NULL,
  fl_responsavelsd TINYINT(1) NULL,
  nu_cpffunc VARCHAR(20) NULL,
  nu_matricula VARCHAR(60) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_lotacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DELIMITER $$

-- Parâmetros que a tela principal carrega ao escolher a unidade gestora e o ano: os da unidade (cadastro,
-- município), os do exercício (meses de cada módulo, opções) e os do patrimônio e do almoxarifado.
-- Os indicadores (fl_) saem como colunas TINYINT(1), lidos como verdadeiro/falso.
DROP PROCEDURE IF EXISTS pd_ConsParametrosPrincipal$$
CREATE PROCEDURE pd_ConsParametrosPrincipal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT ug.nm_unidgestora AS nm_unidGestora, ug.nu_cnpjsuperior AS nu_cnpjSuperior, ug.cd_unidadetc AS cd_unidadeTC,
         m.nm_municipio AS nm_cidade, ug.cd_municipio, ug.sg_uf, ug.tp_unidgestora AS tp_unidGestora, ug.im_logomarca AS im_logoMarca,
         p.dt_ano, p.dt_mesreferencia AS dt_mesReferencia, p.dt_mescompetencia AS dt_mesCompetencia,
         p.dt_fechamentodiario AS dt_fechamentoDiario, p.dt_iniciopublicacao AS dt_inicioPublicacao,
         p.dt_bloqueioempordinario AS dt_bloqueioEmpOrdinario, p.fl_anoencerrado AS fl_anoEncerrado,
         p.fl_mais50000habitantes AS fl_mais50000Habitantes, p.fl_relatoriosfiscaissemestrais AS fl_relatoriosFiscaisSemestrais,
         p.tp_periodorelatoriosfiscais AS tp_periodoRelatoriosFiscais, p.fl_chequeavulso AS fl_chequeAvulso,
         p.fl_liqporempenho AS fl_liqPorEmpenho, p.fl_imprimirdata AS fl_imprimirData, p.qt_diaspublicacao AS qt_diasPublicacao,
         p.nu_digitosreceita AS nu_digitosReceita, p.nu_digitosdespesa AS nu_digitosDespesa, p.fl_planostn AS fl_planoSTN,
         p.fl_integrado, p.ds_integrado, p.fl_trabalhasd AS fl_trabalhaSD, p.fl_dirfconsolidada AS fl_dirfConsolidada,
         p.fl_baixarextranegativa AS fl_baixarExtraNegativa, p.fl_alterarvaloritemsd AS fl_alterarValorItemSD,
         p.fl_bloqueiasdemanalise AS fl_bloqueiaSdEmAnalise, p.fl_pagarporfonte AS fl_pagarPorFonte,
         p.fl_fecharcredito AS fl_fecharCredito, p.fl_fecharcreditofonte AS fl_fecharCreditoFonte,
         p.fl_ldoporprograma AS fl_LDOPorPrograma, p.fl_assinaturapagrec AS fl_assinaturaPagRec,
         p.fl_geraaberturarp AS fl_geraAberturaRP, p.fl_ldoporunidorcamentaria AS fl_LDOPorUnidOrcamentaria,
         p.fl_fornecedorsd AS fl_fornecedorSD, p.fl_orcmodalidade AS fl_orcModalidade, p.fl_resolucao296tce AS fl_resolucao296Tce,
         p.fl_exibirassinaturadigitalizada AS fl_exibirAssinaturaDigitalizada, p.ds_linkportal AS ds_LinkPortal,
         p.nm_contador, p.im_assinaturacontador AS im_assinaturaContador, p.im_assinaturaprefeito AS im_assinaturaPrefeito,
         p.fl_validasaldocronograma AS fl_validaSaldoCronograma, p.fl_validasaldocronogramasd AS fl_validaSaldoCronogramaSD,
         p.tp_periodocronograma AS tp_periodoCronograma, p.fl_numeracaodiaria AS fl_numeracaoDiaria,
         p.dt_mesrh AS dt_mesRH, p.dt_mescompetenciarh AS dt_mesCompetenciaRH, p.dt_mesalmoxarifado AS dt_mesAlmoxarifado,
         p.dt_mespatrimonio AS dt_mesPatrimonio, p.dt_mestributos AS dt_mesTributos, p.dt_meslicitacao AS dt_mesLicitacao,
         p.dt_mesfrota AS dt_mesFrota, p.fl_autorizarequisicao AS fl_autorizaRequisicao,
         p.ds_regimeproprio AS ds_regimeProprio, p.fl_tercoferias AS fl_tercoFerias, p.fl_anteciparferias AS fl_anteciparFerias,
         p.fl_feriasmesposterioraogozo AS fl_feriasMesPosteriorAoGozo,
         p.fl_mescontabilferiasigualmesreferencia AS fl_mesContabilFeriasIgualAMesReferencia,
         p.fl_ignorarcalculoferiassistema AS fl_ignorarCalculoFeriasSistema, p.fl_matriculaautomatica AS fl_matriculaAutomatica,
         p.fl_horaextrasobrerem AS fl_horaExtraSobreREM, p.fl_faltadia AS fl_faltaDia,
         p.fl_pagarmediaferias13aut AS fl_pagarMediaFerias13Aut, p.fl_descontarfaltadsrferiado2 AS fl_descontarFaltaDsrFeriado2,
         pp.fl_depreciapatrimonio, pp.fl_residualdepreciacao, pp.fl_tomboautomatico, pp.fl_tombougsuperior AS fl_tomboUGSuperior,
         pp.fl_dataentrada AS fl_dataEntrada, pp.fl_datatombo AS fl_dataTombo,
         pa.fl_exibirprodutopossuisaldoestoque AS fl_exibirProdutoPossuiSaldoEstoque,
         pa.fl_iteminventariozerado AS fl_itemInventarioZerado, pa.fl_integracaoempenho AS fl_integracaoEmpenho
    FROM Parametros p
    JOIN Unid_gestora ug ON ug.nu_cnpj = p.nu_cnpj
    LEFT JOIN Municipio m ON m.cd_municipio = ug.cd_municipio
    LEFT JOIN Parametros_patrimonio pp ON pp.nu_cnpj = p.nu_cnpj
    LEFT JOIN Parametros_almoxarifado pa ON pa.nu_cnpj = p.nu_cnpj
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- Órgãos e unidades orçamentárias em que o usuário está lotado com acesso (Lotacao.getOrgaoUnidOrc).
DROP PROCEDURE IF EXISTS pd_RH_ObterOrgaoUnidOrc$$
CREATE PROCEDURE pd_RH_ObterOrgaoUnidOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20))
BEGIN
  SELECT l.cd_orgao, l.cd_unidorcamentaria AS cd_unidOrcamentaria
    FROM Lotacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
     AND (l.fl_acesso IS NULL OR l.fl_acesso = 1)
     AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
   ORDER BY l.cd_orgao, l.cd_unidorcamentaria;
END$$

-- Setores ativos de que o usuário é o responsável (Lotacao.getSetor).
DROP PROCEDURE IF EXISTS pd_RH_ObterSetor$$
CREATE PROCEDURE pd_RH_ObterSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20))
BEGIN
  SELECT s.sq_setor, s.nm_setor
    FROM Setor s
   WHERE s.nu_cnpj = nu_cnpj AND s.nu_cpffunc = nu_cpffunc AND s.dt_desativacao IS NULL
   ORDER BY s.sq_setor;
END$$

-- Assinaturas dos relatórios no exercício: quem assina cada relatório (sigla), em que ordem e período,
-- com o nome, a função e, se pedida, a imagem da assinatura (AssinaturaRelatorio.getItemAssinaturaRelatorioCompleto).
DROP PROCEDURE IF EXISTS pd_Obter_ItemAssinaturaRelatorio$$
CREATE PROCEDURE pd_Obter_ItemAssinaturaRelatorio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(20),
  IN nu_matricula VARCHAR(60), IN fl_RetornarImagemAssinatura TINYINT(1))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.nu_cpffunc, i.nu_matricula, i.sq_itemassinatura, i.sg_relatorio, i.nu_ordem,
         i.dt_inicio, i.dt_fim, a.ds_funcao, f.nm_funcionario,
         CASE WHEN fl_RetornarImagemAssinatura = 1 THEN a.im_assinatura END AS im_assinatura
    FROM Item_assinatura_relatorio i
    JOIN Assinatura_relatorio a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano
     AND a.nu_cpffunc = i.nu_cpffunc AND a.nu_matricula = i.nu_matricula
    LEFT JOIN Funcionario f ON f.nu_cnpj = i.nu_cnpj AND f.nu_cpffunc = i.nu_cpffunc AND f.nu_matricula = i.nu_matricula
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND (nu_cpffunc IS NULL OR i.nu_cpffunc = nu_cpffunc)
     AND (nu_matricula IS NULL OR i.nu_matricula = nu_matricula)
   ORDER BY i.sg_relatorio, i.nu_ordem;
END$$

-- Imagens das assinaturas do exercício (AssinaturaRelatorio.getAssinaturaImagem).
DROP PROCEDURE IF EXISTS pd_ObterAssinaturaImagem$$
CREATE PROCEDURE pd_ObterAssinaturaImagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20), IN nu_matricula VARCHAR(60))
BEGIN
  SELECT a.nu_cpffunc, a.nu_matricula, a.ds_funcao, a.im_assinatura
    FROM Assinatura_relatorio a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (nu_cpfFunc IS NULL OR a.nu_cpffunc = nu_cpfFunc)
     AND (nu_matricula IS NULL OR a.nu_matricula = nu_matricula);
END$$

-- Processos do exercício cujo último trâmite foi destinado ao usuário, pessoalmente ou a um setor de que ele é
-- o responsável (Documento.ProcessosPendentes: número na aba Processo da tela principal).
DROP PROCEDURE IF EXISTS pd_TotalProcessosPendentes$$
CREATE PROCEDURE pd_TotalProcessosPendentes(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20))
BEGIN
  SELECT COUNT(*)
    FROM Tramitacao t
   WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano
     AND t.sq_tramitacao = (SELECT MAX(u.sq_tramitacao) FROM Tramitacao u
                             WHERE u.nu_cnpj = t.nu_cnpj AND u.dt_ano = t.dt_ano AND u.sq_processo = t.sq_processo)
     AND (t.nu_cpffuncpara = nu_cpfFunc
          OR EXISTS (SELECT 1 FROM Setor s WHERE s.nu_cnpj = t.nu_cnpj AND s.sq_setor = t.sq_setorpara
                        AND s.nu_cpffunc = nu_cpfFunc));
END$$

DELIMITER ;
