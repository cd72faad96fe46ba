-- Tables of the business-rule classes of pessoal (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Afastamento_funcionario (
  sq_afastamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  tp_afastamento INT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  fl_retornoautomatico TINYINT(1) NULL,
  cd_rais VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  fl_calcular TINYINT(1) NULL,
  nm_medicoatendimento VARCHAR(255) NULL,
  cd_cidatendimento VARCHAR(255) NULL,
  nm_medicopericia VARCHAR(255) NULL,
  cd_cidpericia VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_afastamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_conhecimento (
  nm_areaconhecimento VARCHAR(255) NULL,
  cd_areaconhecimento INT NOT NULL,
  cd_subarea INT NULL,
  cd_area INT NULL,
  cd_grandearea INT NULL,
  tp_area INT NULL,
  PRIMARY KEY (cd_areaconhecimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Beneficiario_plano (
  sq_beneficiarioplano INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  tp_tributacao VARCHAR(60) NOT NULL,
  dt_mes VARCHAR(20) NOT NULL,
  nu_cnpjplano VARCHAR(20) NOT NULL,
  nu_cpf VARCHAR(30) NULL,
  nm_beneficiario VARCHAR(255) NULL,
  dt_nascimento DATETIME NULL,
  tp_parentesco VARCHAR(255) NULL,
  vl_pagoanual DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes, nu_cnpjplano, sq_beneficiarioplano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Beneficiario_rais (
  vl_marco DECIMAL(18,2) NULL,
  vl_abril DECIMAL(18,2) NULL,
  qt_horaabril INT NULL,
  vl_maio DECIMAL(18,2) NULL,
  qt_horamaio INT NULL,
  qt_horajulho INT NULL,
  vl_agosto DECIMAL(18,2) NULL,
  qt_horaagosto INT NULL,
  qt_horasetembro INT NULL,
  vl_outubro DECIMAL(18,2) NULL,
  qt_horaoutubro INT NULL,
  vl_novembro DECIMAL(18,2) NULL,
  qt_horanovembro INT NULL,
  vl_dezembro DECIMAL(18,2) NULL,
  vl_131parcela DECIMAL(18,2) NULL,
  vl_132parcela DECIMAL(18,2) NULL,
  vl_bancohoras DECIMAL(18,2) NULL,
  vl_gratificacoes DECIMAL(18,2) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_horajaneiro INT NULL,
  vl_fevereiro DECIMAL(18,2) NULL,
  qt_horafevereiro INT NULL,
  qt_horamarco INT NULL,
  vl_julho DECIMAL(18,2) NULL,
  qt_horadezembro INT NULL,
  dt_mes132parcela VARCHAR(20) NULL,
  qt_mesesbancohoras INT NULL,
  vl_ajustescoletivos DECIMAL(18,2) NULL,
  qt_mesesajustescoletivos INT NULL,
  qt_mesesgratificacoes INT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  dt_anocalendario VARCHAR(20) NOT NULL,
  vl_janeiro DECIMAL(18,2) NULL,
  vl_junho DECIMAL(18,2) NULL,
  qt_horajunho INT NULL,
  vl_setembro DECIMAL(18,2) NULL,
  dt_mes131parcela VARCHAR(20) NULL,
  vl_feriasindenizadas DECIMAL(18,2) NULL,
  vl_avisoprevioindenizado DECIMAL(18,2) NULL,
  vl_multarescisao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, dt_anocalendario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Beneficiario_tributacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  tp_tributacao VARCHAR(60) NOT NULL,
  dt_mes VARCHAR(20) NOT NULL,
  cd_receita VARCHAR(255) NULL,
  fl_portadormolestia TINYINT(1) NULL,
  vl_rendimentos DECIMAL(18,2) NULL,
  vl_prevoficial DECIMAL(18,2) NULL,
  vl_prevpropria DECIMAL(18,2) NULL,
  vl_pensaoalimenticia DECIMAL(18,2) NULL,
  vl_irrf DECIMAL(18,2) NULL,
  vl_parcelainseta65 DECIMAL(18,2) NULL,
  vl_diariaajudacusto DECIMAL(18,2) NULL,
  vl_idenizacaorescisao DECIMAL(18,2) NULL,
  vl_abonopecuniario DECIMAL(18,2) NULL,
  qt_dependentes INT NULL,
  dt_molestia DATETIME NULL,
  fl_situacao TINYINT(1) NULL,
  vl_beneficiocopa DECIMAL(18,2) NULL,
  vl_bolsamedico DECIMAL(18,2) NULL,
  fl_alterado TINYINT(1) NULL,
  fl_alimentadoidentificado TINYINT(1) NULL,
  fl_possuiprevidenciacomplementar TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, tp_tributacao, dt_mes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato (
  sq_candidato INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  nu_inscricao VARCHAR(255) NULL,
  nm_candidato VARCHAR(255) NULL,
  gd_foto VARCHAR(255) NULL,
  dt_nascimento DATETIME NULL,
  tp_sexo VARCHAR(255) NULL,
  nu_rg VARCHAR(255) NULL,
  sg_orgexped VARCHAR(20) NULL,
  dt_emissaorg DATETIME NULL,
  tp_estadocivil VARCHAR(255) NULL,
  nu_titulo VARCHAR(255) NULL,
  cd_zona VARCHAR(255) NULL,
  cd_secao VARCHAR(255) NULL,
  nm_pai VARCHAR(255) NULL,
  nm_mae VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_celular VARCHAR(255) NULL,
  ds_email TEXT NULL,
  tp_racacor VARCHAR(255) NULL,
  tp_deficiencia VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  nu_cep VARCHAR(255) NULL,
  ds_endereco TEXT NULL,
  nu_endereco VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  cd_municipio VARCHAR(255) NULL,
  sg_ufnascimento VARCHAR(20) NULL,
  cd_municipionascimento VARCHAR(255) NULL,
  nm_bairro VARCHAR(255) NULL,
  fl_brasileiro TINYINT(1) NULL,
  cd_escolaridade VARCHAR(255) NULL,
  sq_religiao INT NULL,
  dt_inscricao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cpf, sq_candidato)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato_certificacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_candidato INT NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  nm_certificacao VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  sq_certificado INT NOT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpf, sq_candidato, sq_certificado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato_cipa (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_comissaocipa INT NOT NULL,
  sq_funcaocipa INT NULL,
  nu_matricula VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  qt_votos INT NULL,
  dt_nomeacao DATETIME NULL,
  dt_afastamento DATETIME NULL,
  sq_candidatocipa INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_candidatocipa, sq_comissaocipa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato_curso (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_candidato INT NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  nm_curso VARCHAR(255) NULL,
  tp_situacao INT NULL,
  sq_curso INT NOT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpf, sq_candidato, sq_curso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato_experiencia (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_candidato INT NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  nm_empresa VARCHAR(255) NULL,
  nm_contato VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  ds_email TEXT NULL,
  nm_car VARCHAR(255) NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  ds_atividade TEXT NULL,
  sq_experiencia INT NOT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpf, sq_candidato, sq_experiencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Candidato_idioma (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_candidato INT NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  sq_idioma INT NOT NULL,
  tp_nivelescrita INT NULL,
  tp_nivelconversacao INT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpf, sq_candidato, sq_idioma)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cargo (
  nm_cargo VARCHAR(255) NULL,
  nu_leiautorizativa VARCHAR(255) NULL,
  dt_publicacao DATETIME NULL,
  tp_funcao VARCHAR(255) NULL,
  fl_periculosidade TINYINT(1) NULL,
  dt_criacao DATETIME NULL,
  qt_horasmensal INT NULL,
  qt_horassemanal INT NULL,
  cd_cargotc VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  fl_escala TINYINT(1) NULL,
  tp_funcaoservidor VARCHAR(255) NULL,
  tp_funcaotemporario INT NULL,
  nu_percprimeiraparcela13 DECIMAL(18,6) NULL,
  nu_percmargemconsignavel DECIMAL(18,6) NULL,
  nu_percmedia13 DECIMAL(18,6) NULL,
  sq_tiposiope INT NULL,
  cd_cargo VARCHAR(60) NOT NULL,
  cd_cbo VARCHAR(255) NULL,
  tp_fundamento VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_cargo INT NULL,
  qt_vagas INT NULL,
  nu_percinsalubridade DECIMAL(18,6) NULL,
  fl_gerar13salario TINYINT(1) NULL,
  ds_simbolo TEXT NULL,
  id_siopesituacao INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_evento INT NULL,
  qt_horasdia INT NULL,
  fl_folha TINYINT(1) NULL,
  nu_percmediaferias DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, cd_cargo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cargo_salario (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_cargo VARCHAR(60) NOT NULL,
  vl_salario DECIMAL(18,2) NULL,
  nu_percaumento DECIMAL(18,6) NULL,
  dt_ajuste DATETIME NULL,
  sq_nivel INT NOT NULL,
  fl_situacao TINYINT(1) NULL,
  sq_cargosalario INT NOT NULL,
  PRIMARY KEY (nu_cnpj, cd_cargo, sq_nivel, sq_cargosalario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cbo (
  cd_cbo VARCHAR(60) NOT NULL,
  nm_cbo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_cbo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Comissao_cipa (
  sq_comissaocipa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_anotacao TEXT NULL,
  dt_iniciomandato DATETIME NULL,
  dt_fimmandato DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_comissaocipa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Concurso (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_concurso VARCHAR(60) NOT NULL,
  ds_localpublicacao TEXT NULL,
  dt_publicacao DATETIME NULL,
  dt_validade DATETIME NULL,
  dt_prorrogacao DATETIME NULL,
  nu_processotcm VARCHAR(255) NULL,
  tp_concurso VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, nu_concurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Dependente_financeiro (
  sq_contribuinte INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_contribuintedependente INT NULL,
  dt_desativacao DATETIME NULL,
  sq_dependente INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_dependente, sq_contribuinte)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Dependente_pensao_alimenticia (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_dependente INT NOT NULL,
  sq_evento INT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_dependente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Dirf (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anocalendario VARCHAR(20) NOT NULL,
  dt_anoreferencia VARCHAR(20) NULL,
  fl_retificadora TINYINT(1) NULL,
  nu_recibo VARCHAR(255) NULL,
  fl_possuicertificado TINYINT(1) NULL,
  nu_cpfresponsavel VARCHAR(30) NULL,
  tp_natureza VARCHAR(255) NULL,
  fl_socioostensivo TINYINT(1) NULL,
  fl_depositariocredito TINYINT(1) NULL,
  fl_rendpagosresidente TINYINT(1) NULL,
  fl_planoprivado TINYINT(1) NULL,
  fl_declaranteinsadm TINYINT(1) NULL,
  fl_situacaoespecial TINYINT(1) NULL,
  dt_evento DATETIME NULL,
  fl_pagamentojogosolimpicos2016 TINYINT(1) NULL,
  fl_uniaodetemmaioriacapital TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_anocalendario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Enio_evento_financeiro (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_eventofinanceiro INT NOT NULL,
  sq_evento INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_evento, sq_eventofinanceiro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Equipamento_protecao (
  sq_equipamentoprotecao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_certificado VARCHAR(255) NULL,
  dt_validade DATETIME NULL,
  ds_equipamento TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_equipamentoprotecao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Escolaridade (
  cd_escolaridade VARCHAR(60) NOT NULL,
  nm_escolaridade VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_escolaridade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_financeiro (
  sq_evento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_evento VARCHAR(255) NULL,
  tp_evento VARCHAR(255) NULL,
  fl_fixo TINYINT(1) NULL,
  fl_protegido TINYINT(1) NULL,
  fl_base TINYINT(1) NULL,
  tp_incinss VARCHAR(255) NULL,
  tp_incirrf VARCHAR(255) NULL,
  tp_incfgts VARCHAR(255) NULL,
  tp_incrais VARCHAR(255) NULL,
  tp_incsalariofamilia VARCHAR(255) NULL,
  tp_inccaged VARCHAR(255) NULL,
  tp_inc13 VARCHAR(255) NULL,
  tp_incferias VARCHAR(255) NULL,
  tp_incrpps VARCHAR(255) NULL,
  tp_incpis VARCHAR(255) NULL,
  tp_incfalta VARCHAR(255) NULL,
  tp_natureza VARCHAR(255) NULL,
  tp_calculo VARCHAR(255) NULL,
  ds_formula TEXT NULL,
  ds_eventoexcecao TEXT NULL,
  nu_percsb DECIMAL(18,6) NULL,
  nu_percrem DECIMAL(18,6) NULL,
  nu_percliquido DECIMAL(18,6) NULL,
  vl_fixo DECIMAL(18,2) NULL,
  fl_rendimento TINYINT(1) NULL,
  cd_vinculo VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  fl_sumarizar TINYINT(1) NULL,
  dt_desativacao DATETIME NULL,
  tp_incmediaferias VARCHAR(255) NULL,
  tp_incmedia13 VARCHAR(255) NULL,
  sq_ordem INT NULL,
  fl_substituirsalario TINYINT(1) NULL,
  tp_interno VARCHAR(255) NULL,
  sq_eventomedia13 INT NULL,
  sq_eventomediaferias INT NULL,
  sq_grupoevento INT NULL,
  tp_incmargemconsignavel VARCHAR(255) NULL,
  fl_geradsr TINYINT(1) NULL,
  fl_exibirnocontracheque TINYINT(1) NULL,
  sq_eventoferiasvinculado INT NULL,
  PRIMARY KEY (nu_cnpj, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_financeiro_conta_contabil (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_evento INT NOT NULL,
  cd_contacontabil VARCHAR(255) NULL,
  ds_contacontabil TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS ferias (
  sq_ferias INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  fl_descfaltas TINYINT(1) NULL,
  qt_diasabono INT NULL,
  qt_diasdireito INT NULL,
  fl_vencida TINYINT(1) NULL,
  tp_situacao VARCHAR(255) NULL,
  tp_periodo VARCHAR(255) NULL,
  dt_ano VARCHAR(20) NULL,
  sq_lancamento INT NULL,
  qt_diasgozo INT NULL,
  dt_iniciogozo DATETIME NULL,
  dt_fimgozo DATETIME NULL,
  dt_inicioaquisicao DATETIME NULL,
  dt_fimaquisicao DATETIME NULL,
  fl_gerarterco TINYINT(1) NULL,
  fl_calcular TINYINT(1) NULL,
  fl_geraradiantamento TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_ferias)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Folha (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_lancamento INT NOT NULL,
  dt_pagamento DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Folha_pag (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  dt_anoreferencia VARCHAR(20) NULL,
  dt_mesreferencia VARCHAR(20) NULL,
  vl_folha DECIMAL(18,2) NULL,
  sq_folha INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_folha)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Folha_pag_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  dt_anoreferencia VARCHAR(20) NULL,
  dt_mesreferencia VARCHAR(20) NULL,
  vl_folha DECIMAL(18,2) NULL,
  sq_folha INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_folha)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Funcao_cipa (
  sq_funcaocipa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_funcaocipa TEXT NULL,
  qt_vaga INT NULL,
  PRIMARY KEY (nu_cnpj, sq_funcaocipa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Grupo_evento_financeiro (
  sq_grupoevento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_grupoevento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_grupoevento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Horario_funcionamento (
  sq_horariofuncionamento INT NOT NULL,
  ds_horario TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_horariofuncionamento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Inss (
  nu_percinss DECIMAL(18,6) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_faixainicial DECIMAL(18,2) NULL,
  vl_faixafinal DECIMAL(18,2) NULL,
  vl_base DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_percinss, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Integracao_rh_evento_financeiro (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_evento INT NOT NULL,
  nu_evento VARCHAR(255) NULL,
  nm_evento VARCHAR(255) NULL,
  tp_evento VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Integracao_rh_evento_financeiro_retencao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_evento INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_contacontabil VARCHAR(60) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_evento, cd_contacontabil)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Integracao_rh_resumo_folha_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  sq_evento INT NOT NULL,
  sq_tipofolha INT NOT NULL,
  sq_liquidacao INT NOT NULL,
  sq_regimefolha INT NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anomes, sq_evento, sq_tipofolha, sq_liquidacao, sq_regimefolha, nu_cpffunc)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_entrega_epi (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_entregaequipamento INT NOT NULL,
  sq_equipamentoprotecao INT NULL,
  qt_entregue INT NULL,
  sq_itementregaepi INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_entregaequipamento, sq_itementregaepi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_folha (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_lancamento INT NOT NULL,
  sq_evento VARCHAR(255) NULL,
  vl_referencia VARCHAR(255) NULL,
  vl_itemlancamento DECIMAL(18,2) NULL,
  dt_vigencia DATETIME NULL,
  qt_parcela INT NULL,
  nu_parcelaatual INT NULL,
  fl_fixo TINYINT(1) NULL,
  sq_empenho INT NULL,
  tp_folha INT NULL,
  sq_liquidacao INT NULL,
  sq_itemfolha INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_itemfolha)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nivel (
  sq_nivel INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_cargo VARCHAR(60) NOT NULL,
  nm_nivel VARCHAR(255) NULL,
  vl_salario DECIMAL(18,2) NULL,
  nu_percaumento DECIMAL(18,6) NULL,
  dt_ajuste DATETIME NULL,
  fl_situacao TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, cd_cargo, sq_nivel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nivel_escolaridade (
  cd_nivelescolaridade VARCHAR(60) NOT NULL,
  nm_nivelescolaridade VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_nivelescolaridade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ocorrencia_funcionario (
  sq_ocorrencia INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nu_cat INT NULL,
  tp_ocorrencia VARCHAR(255) NULL,
  dt_ocorrencia DATETIME NULL,
  qt_horas VARCHAR(255) NULL,
  fl_afastado TINYINT(1) NULL,
  dt_ultimodiatrabalhado DATETIME NULL,
  tp_local VARCHAR(255) NULL,
  ds_local TEXT NULL,
  sg_uf VARCHAR(20) NULL,
  cd_municipio VARCHAR(255) NULL,
  ds_partesatingidas TEXT NULL,
  ds_agentecausador TEXT NULL,
  ds_situacaogeradora TEXT NULL,
  fl_registropolicial TINYINT(1) NULL,
  fl_morte TINYINT(1) NULL,
  nm_testemunha1 VARCHAR(255) NULL,
  ds_enderecotestemunha1 TEXT NULL,
  ds_bairrotestemunha1 TEXT NULL,
  cd_municipiotestemunha1 VARCHAR(255) NULL,
  nu_ceptestemunha1 VARCHAR(255) NULL,
  nu_telefonetestemunha1 VARCHAR(255) NULL,
  nm_testemunha2 VARCHAR(255) NULL,
  ds_enderecotestemunha2 TEXT NULL,
  cd_municipiotestemunha2 VARCHAR(255) NULL,
  nu_ceptestemunha2 VARCHAR(255) NULL,
  nu_telefonetestemunha2 VARCHAR(255) NULL,
  nm_unidadeatendimento VARCHAR(255) NULL,
  dt_atendimento DATETIME NULL,
  fl_internacao TINYINT(1) NULL,
  ds_duracaotratamento TEXT NULL,
  fl_afastamento TINYINT(1) NULL,
  ds_lesao TEXT NULL,
  ds_diagnostico TEXT NULL,
  nu_cid VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  ds_bairrotestemunha2 TEXT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, sq_ocorrencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_rh (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  fl_databaseplanocargointegral TINYINT(1) NULL,
  ds_colunasexcecaoportal TEXT NULL,
  fl_calcularmargempormatricula TINYINT(1) NULL,
  nu_avosparacalculomedia13 INT NULL,
  fl_calcularmediasalariobase13 TINYINT(1) NULL,
  fl_pagaravo13pormes TINYINT(1) NULL,
  fl_exibirdatapagamentorelatorio TINYINT(1) NULL,
  fl_calcularabonoferiassobreferiaseterco TINYINT(1) NULL,
  fl_aplicarpercentualnamargem TINYINT(1) NULL,
  fl_trabalharferiasclt TINYINT(1) NULL,
  fl_pagar13commediadoseventos TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Participante (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  nu_cpfresponsavel VARCHAR(30) NULL,
  nu_rgresponsavel VARCHAR(255) NULL,
  sg_orgexped VARCHAR(20) NULL,
  nm_responsavel VARCHAR(255) NULL,
  fl_aptopregao TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Participante_convenio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  tp_participante INT NOT NULL,
  vl_participacao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, nu_cnpjcpffornecredor, tp_participante)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Plano_assistencia (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjplano VARCHAR(20) NOT NULL,
  nm_plano VARCHAR(255) NULL,
  nu_registroans VARCHAR(255) NULL,
  nu_listaevento VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjplano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Plano_cargo (
  sq_planocargo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_cargo VARCHAR(255) NULL,
  sq_nivel INT NULL,
  tp_sexo VARCHAR(255) NULL,
  nu_idade INT NULL,
  qt_anosservicomasculino INT NULL,
  cd_escolaridade VARCHAR(255) NULL,
  cd_cargopara VARCHAR(255) NULL,
  sq_nivelpara INT NULL,
  qt_anosservicofeminino INT NULL,
  PRIMARY KEY (nu_cnpj, sq_planocargo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Plano_referencial_rfb (
  cd_contarfb VARCHAR(255) NULL,
  nm_contarfb VARCHAR(255) NULL,
  nu_nivel INT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  tp_conta VARCHAR(255) NULL,
  nu_sequencialrfb INT NOT NULL,
  tp_natureza INT NULL,
  cd_contasuperiorrfb VARCHAR(255) NULL,
  PRIMARY KEY (nu_sequencialrfb)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Rais (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anocalendario VARCHAR(20) NOT NULL,
  dt_anoreferencia VARCHAR(20) NULL,
  dt_mesbase VARCHAR(20) NULL,
  fl_retificadora TINYINT(1) NULL,
  fl_possuicertificado TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_anocalendario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Relogio_ponto (
  sq_relogioponto INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_relogioponto TEXT NULL,
  ds_local TEXT NULL,
  nu_fabricacao VARCHAR(255) NULL,
  ds_modulobiometrico TEXT NULL,
  nu_ip VARCHAR(255) NULL,
  nu_porta VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_relogioponto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Salario_familia (
  vl_faixainicial DECIMAL(18,2) NOT NULL,
  vl_faixafinal DECIMAL(18,2) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_remuneracao DECIMAL(18,2) NULL,
  PRIMARY KEY (vl_faixainicial, vl_faixafinal, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Salario_minimo (
  dt_anomes VARCHAR(20) NOT NULL,
  vl_salariominimo DECIMAL(18,2) NULL,
  PRIMARY KEY (dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Sindicato (
  nm_sindicato VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_celular VARCHAR(255) NULL,
  nm_responsavel VARCHAR(255) NULL,
  ds_email TEXT NULL,
  fl_descontoanual TINYINT(1) NULL,
  cd_municipio VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  cd_entidadesindical VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjsindicato VARCHAR(20) NOT NULL,
  sq_evento INT NULL,
  nu_cnpjsindicatoexportacao VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjsindicato)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Sindicato_evento (
  sq_evento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjsindicato VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjsindicato, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tempo_contribuicao_funcionario (
  sq_orgao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nu_cnpjorgao VARCHAR(20) NOT NULL,
  nm_orgaoexterno VARCHAR(255) NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, nu_cnpjorgao, sq_orgao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_afastamento (
  tp_afastamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_tipoafastamento TEXT NULL,
  fl_remunerado TINYINT(1) NULL,
  cd_afastamentorais VARCHAR(255) NULL,
  cd_sefiprecisao VARCHAR(255) NULL,
  cd_sefipretorno VARCHAR(255) NULL,
  cd_atopessoaltc VARCHAR(255) NULL,
  fl_remuneracaodia TINYINT(1) NULL,
  sq_evento INT NULL,
  fl_regimeproprio TINYINT(1) NULL,
  fl_definitivo TINYINT(1) NULL,
  ds_eventoexcluido TEXT NULL,
  tp_incinss VARCHAR(255) NULL,
  tp_incirrf VARCHAR(255) NULL,
  tp_incrpps VARCHAR(255) NULL,
  fl_incevento TINYINT(1) NULL,
  fl_inccalculoenio TINYINT(1) NULL,
  fl_incplanocarreira TINYINT(1) NULL,
  fl_incvaletransporte TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, tp_afastamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_ato_pessoal (
  sg_uf VARCHAR(20) NOT NULL,
  tp_atopessoal VARCHAR(60) NOT NULL,
  nm_atopessoal VARCHAR(255) NULL,
  tp_grupo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, tp_atopessoal)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_cargo (
  tp_cargo INT NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  nm_tipocargo VARCHAR(255) NULL,
  tp_regime VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, tp_cargo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_folha (
  tp_folha INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tipofolha VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, tp_folha)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_funcao_cargo (
  tp_funcao VARCHAR(60) NOT NULL,
  nm_funcao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_funcao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_participante_convenio (
  tp_participante INT NOT NULL,
  nm_tipoparticipante VARCHAR(255) NULL,
  PRIMARY KEY (tp_participante)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_regime (
  sg_uf VARCHAR(20) NOT NULL,
  tp_regime VARCHAR(60) NOT NULL,
  nm_regime VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, tp_regime)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_regime_execucao (
  cd_regimeexecucao INT NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  nm_regimeexecucao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_regimeexecucao, sg_uf)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_regime_funcionario (
  sq_tipo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tiporegime VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_tipo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_treinamento (
  sq_tipotreinamento INT NOT NULL,
  nm_tipotreinamento VARCHAR(255) NULL,
  PRIMARY KEY (sq_tipotreinamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Treinamento (
  sq_treinamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_treinamento VARCHAR(255) NULL,
  qt_cargahoraria INT NULL,
  vl_custo DECIMAL(18,2) NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  sq_tipotreinamento INT NULL,
  cd_areaconhecimento INT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, sq_treinamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Treinamento_fornecedor_credor (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjcpffornecredor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Vinculo_evento (
  cd_vinculo VARCHAR(60) NOT NULL,
  nm_vinculo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_vinculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
