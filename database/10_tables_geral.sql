-- Tables of the business-rule classes of geral (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Alerta_email (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_emailresponsavel INT NOT NULL,
  sq_sistema INT NULL,
  sg_template VARCHAR(20) NULL,
  nu_dias VARCHAR(255) NULL,
  sq_alertaemail INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_emailresponsavel, sq_alertaemail)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_utilizada (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  vl_frentedescoberta DECIMAL(18,2) NULL,
  vl_fundodescoberta DECIMAL(18,2) NULL,
  vl_ladoesquerdodescoberta DECIMAL(18,2) NULL,
  vl_ladodireitodescoberta DECIMAL(18,2) NULL,
  vl_frentecoberta DECIMAL(18,2) NULL,
  vl_fundocoberta DECIMAL(18,2) NULL,
  vl_ladoesquerdocoberta DECIMAL(18,2) NULL,
  vl_ladodireitocoberta DECIMAL(18,2) NULL,
  nm_areautilizada VARCHAR(255) NULL,
  sq_areautilizada INT NOT NULL,
  PRIMARY KEY (sq_areautilizada, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Assinatura_relatorio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  im_assinatura LONGBLOB NULL,
  ds_funcao TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ato_administrativo (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  dt_publicacao DATETIME NOT NULL,
  nu_ato VARCHAR(255) NULL,
  tp_publicacao INT NULL,
  ds_observacao TEXT NULL,
  sg_uf VARCHAR(20) NULL,
  tp_atopessoal VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_iniciovigencia DATETIME NULL,
  dt_ato DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula, dt_publicacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Audiencia (
  sq_audiencia INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  dt_audiencia DATETIME NULL,
  nm_local VARCHAR(255) NULL,
  ds_audiencia TEXT NULL,
  qt_horasalerta INT NULL,
  fl_alertaemail TINYINT(1) NULL,
  fl_alertasms TINYINT(1) NULL,
  fl_alertaenviado TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_audiencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contador (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  nu_cpfresponsavel VARCHAR(20) NOT NULL,
  dt_iniciogestao DATETIME NOT NULL,
  dt_fimgestao DATETIME NULL,
  nm_responsavel VARCHAR(255) NULL,
  nu_crc VARCHAR(255) NULL,
  uf_crc VARCHAR(20) NULL,
  im_assinatura LONGBLOB NULL,
  fl_tipo VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cnpjcpffornecredor, nu_cpfresponsavel, dt_iniciogestao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contador_municipio (
  sq_contador INT NOT NULL,
  nm_contador VARCHAR(255) NULL,
  nu_cpfcnpjcontador VARCHAR(30) NULL,
  ds_logradouro TEXT NULL,
  ds_bairro TEXT NULL,
  nu_logradouro VARCHAR(255) NULL,
  nu_cep VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  ds_email TEXT NULL,
  nu_telefone VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_crc VARCHAR(255) NULL,
  uf_crc VARCHAR(20) NULL,
  PRIMARY KEY (sq_contador, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Destinatario (
  sq_destinatario INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  sq_tramitacao INT NOT NULL,
  fl_destinopessoal INT NOT NULL,
  sq_departamento INT NOT NULL,
  nu_cpfpara VARCHAR(30) NULL,
  sq_departamentopara INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_tramitacao, sq_destinatario, fl_destinopessoal, sq_departamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Doc_diverso (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  nu_documento VARCHAR(255) NULL,
  nm_documento VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_documento DECIMAL(18,2) NULL,
  sq_documento INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Doc_diverso_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_documento VARCHAR(255) NULL,
  nm_documento VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_documento DECIMAL(18,2) NULL,
  sq_documento INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Enio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_evento INT NOT NULL,
  qt_maxenio INT NULL,
  nu_percenio DECIMAL(18,6) NULL,
  vl_maxenio DECIMAL(18,2) NULL,
  nu_anoajuste INT NULL,
  dt_lancamento DATETIME NULL,
  qt_anosminimo INT NULL,
  qt_carencia INT NULL,
  fl_ignorardatacontribuicao TINYINT(1) NULL,
  dt_fim DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Entrega_equipamento (
  sq_entregaequipamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_entrega DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_entregaequipamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Face (
  sq_quadra INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_face INT NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  sq_face INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_quadra, sq_face)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Falta (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_lancamento INT NOT NULL,
  dt_falta DATETIME NOT NULL,
  ds_observacao TEXT NULL,
  qt_hora VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  tp_folhalancada VARCHAR(255) NULL,
  fl_abonada TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, dt_falta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Feriado (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_feriado DATETIME NOT NULL,
  nm_feriado VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  fl_pontofacultativo TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_feriado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Grafica (
  sq_grafica INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_grafica VARCHAR(255) NULL,
  nu_cnpjgrafica VARCHAR(30) NULL,
  nu_endereco VARCHAR(255) NULL,
  nu_cep VARCHAR(255) NULL,
  ds_endereco TEXT NULL,
  ds_bairro TEXT NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  fl_ativo TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, sq_grafica)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Idioma (
  sq_idioma INT NOT NULL,
  nm_idioma VARCHAR(255) NULL,
  PRIMARY KEY (sq_idioma)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Indice_correcao (
  sq_indicecorrecao INT NOT NULL,
  nu_percindicecorrecao DECIMAL(18,6) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_mesreferencia INT NULL,
  nu_anoreferencia INT NULL,
  fl_incidenciaindicecorrecao VARCHAR(20) NULL,
  PRIMARY KEY (sq_indicecorrecao, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Iptu_progressivo (
  sq_iptuprogressivo INT NOT NULL,
  sq_imovel INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_notificacao DATETIME NULL,
  dt_inicioprogressao DATETIME NULL,
  dt_cancelamento DATETIME NULL,
  ds_motivocancelamento TEXT NULL,
  ds_motivoprogressao TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_iptuprogressivo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ipva (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_veiculo INT NOT NULL,
  vl_seguro DECIMAL(18,2) NULL,
  vl_ipva DECIMAL(18,2) NULL,
  dt_vencimento DATETIME NULL,
  dt_pagamento DATETIME NULL,
  vl_desconto DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Irrf (
  nu_percirrf DECIMAL(18,6) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_faixainicial DECIMAL(18,2) NULL,
  vl_faixafinal DECIMAL(18,2) NULL,
  vl_deducao DECIMAL(18,2) NULL,
  vl_deducaodependente DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_percirrf, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_assinatura_relatorio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sg_relatorio VARCHAR(20) NULL,
  nu_ordem INT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  sq_itemassinatura INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_itemassinatura)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_pesquisa (
  sq_itempesquisa VARCHAR(60) NOT NULL,
  sq_item INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_pesquisa VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_pesquisa DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  vl_pesquisa DECIMAL(18,2) NULL,
  PRIMARY KEY (dt_ano, sq_item, sq_itempesquisa, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_relatorio_dinamico (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_relatorio INT NOT NULL,
  sg_relatorio VARCHAR(20) NULL,
  nm_classe VARCHAR(255) NULL,
  sq_itemrelatorio INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_relatorio, sq_itemrelatorio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_transferencia (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_transferencia INT NOT NULL,
  sq_patrimonio INT NULL,
  sq_itemtransferencia INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_transferencia, sq_itemtransferencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Linha_transporte (
  sq_linhatransporte INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  vl_tarifa DECIMAL(18,2) NULL,
  nm_linha VARCHAR(255) NULL,
  tp_transporte VARCHAR(255) NULL,
  PRIMARY KEY (sq_linhatransporte, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Multa (
  sq_multa INT NOT NULL,
  nu_percmulta DECIMAL(18,6) NULL,
  qt_dia DECIMAL(18,4) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_multa, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Municipio (
  cd_municipio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NULL,
  nm_municipio VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_municipio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ordenador (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  tp_responsavel VARCHAR(60) NOT NULL,
  dt_iniciogestao DATETIME NULL,
  dt_fimgestao DATETIME NULL,
  fl_responsavelsd TINYINT(1) NULL,
  cd_orgaos VARCHAR(255) NULL,
  cd_unidorcamentarias VARCHAR(255) NULL,
  im_assinatura LONGBLOB NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, tp_responsavel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Pais (
  cd_pais INT NOT NULL,
  nm_pais VARCHAR(255) NULL,
  sg_pais VARCHAR(20) NULL,
  PRIMARY KEY (cd_pais)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parentesco (
  cd_parentesco VARCHAR(60) NOT NULL,
  nm_parentesco VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_parentesco)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Pesquisa (
  sq_pesquisa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_pesquisa INT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  sq_pedidocompra INT NULL,
  ds_pesquisa TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_pesquisa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Proprietario_recadastramento (
  sq_imovelrecadastramento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_percentualquota DECIMAL(18,6) NULL,
  sq_contribuinterecadastramento INT NULL,
  sq_proprietariorecadastramento INT NOT NULL,
  PRIMARY KEY (sq_proprietariorecadastramento, sq_imovelrecadastramento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Rat_fap_sefip (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  nu_aliquotarat DECIMAL(18,6) NULL,
  nu_aliquotaratajustada DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Regiao (
  cd_regiao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_regiao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_regiao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Relatorio_dinamico (
  sq_relatorio INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_relatorio VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_relatorio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Religiao (
  sq_religiao INT NOT NULL,
  nm_religiao VARCHAR(255) NULL,
  PRIMARY KEY (sq_religiao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Requerimento (
  sq_requerimento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_requerimento DATETIME NULL,
  dt_retorno DATETIME NULL,
  dt_finalizacao DATETIME NULL,
  ds_requerimento TEXT NULL,
  ds_retorno TEXT NULL,
  nm_requerente VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  ds_email TEXT NULL,
  nu_cpfcnpj VARCHAR(30) NULL,
  nm_contato VARCHAR(255) NULL,
  sq_tiporequerimento INT NULL,
  nu_autenticacao VARCHAR(255) NULL,
  PRIMARY KEY (sq_requerimento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retorno (
  sq_retorno INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(255) NULL,
  nu_agencia VARCHAR(255) NULL,
  nu_conta VARCHAR(255) NULL,
  nu_arquivo VARCHAR(255) NULL,
  dt_leitura DATETIME NULL,
  dt_credito DATETIME NULL,
  dt_pagamento DATETIME NULL,
  nu_codigobarra VARCHAR(255) NULL,
  vl_recebido DECIMAL(18,2) NULL,
  vl_tarifa DECIMAL(18,2) NULL,
  nu_registro INT NULL,
  nu_autenticacao VARCHAR(255) NULL,
  nm_arquivo VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_retorno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Rpps (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_percrpps DECIMAL(18,6) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_faixainicial DECIMAL(18,2) NULL,
  vl_faixafinal DECIMAL(18,2) NULL,
  vl_base DECIMAL(18,2) NULL,
  nu_perccontribuicao DECIMAL(18,6) NULL,
  sq_regime INT NOT NULL,
  ds_regime TEXT NULL,
  sq_evento INT NULL,
  nu_percsuplementar DECIMAL(18,6) NULL,
  nu_percadministrativa DECIMAL(18,6) NULL,
  vl_isento DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, nu_percrpps, dt_anomes, sq_regime)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Secao (
  sq_secao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_secao VARCHAR(255) NULL,
  nu_secao INT NULL,
  PRIMARY KEY (nu_cnpj, sq_secao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Secao_item (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_secao INT NOT NULL,
  vl_secao DECIMAL(18,2) NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  sq_itemsecao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_secao, sq_itemsecao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Socio (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_percentualquota DECIMAL(18,6) NULL,
  sq_contribuinte INT NULL,
  sq_socio INT NOT NULL,
  PRIMARY KEY (sq_socio, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_conta (
  tp_conta VARCHAR(60) NOT NULL,
  nm_tipoconta VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_conta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_despacho (
  tp_despacho INT NOT NULL,
  nm_despacho VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_despacho)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_direito (
  tp_direito VARCHAR(60) NOT NULL,
  nm_tipodireito VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_direito)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_requerimento (
  sq_tiporequerimento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tiporequerimento VARCHAR(255) NULL,
  qt_temporetorno INT NULL,
  ds_documento TEXT NULL,
  PRIMARY KEY (sq_tiporequerimento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_rescisao (
  sq_tiporescisao INT NOT NULL,
  ds_tiporescisao TEXT NULL,
  fl_saldosalario TINYINT(1) NULL,
  fl_avisoprevio TINYINT(1) NULL,
  fl_13salario TINYINT(1) NULL,
  fl_feriasvencidas TINYINT(1) NULL,
  fl_feriasproporcional TINYINT(1) NULL,
  fl_fgtsmesant TINYINT(1) NULL,
  fl_fgtsrescisao TINYINT(1) NULL,
  fl_multafgts TINYINT(1) NULL,
  cd_tiporescisao VARCHAR(255) NULL,
  PRIMARY KEY (sq_tiporescisao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_status (
  sq_status INT NOT NULL,
  ds_status TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_status)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_transferencia (
  sq_tipotransferencia INT NOT NULL,
  nm_tipotransferencia VARCHAR(255) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  nu_aliquotafinanciado DECIMAL(18,6) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_aliquotaoutros DECIMAL(18,6) NULL,
  vl_limitefinanciado DECIMAL(18,2) NULL,
  PRIMARY KEY (sq_tipotransferencia, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tomador (
  sq_tomador INT NOT NULL,
  nm_tomador VARCHAR(255) NULL,
  nu_cpfcnpjtomador VARCHAR(30) NULL,
  ds_logradouro TEXT NULL,
  ds_bairro TEXT NULL,
  nu_logradouro VARCHAR(255) NULL,
  nu_cep VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  ds_email TEXT NULL,
  nu_telefone VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_contribuinte INT NULL,
  cd_pais INT NULL,
  nu_inscmunicipaltomador VARCHAR(255) NULL,
  nu_inscestadualtomador VARCHAR(255) NULL,
  PRIMARY KEY (sq_tomador, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Transferencia (
  sq_transferencia INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_transferencia INT NULL,
  dt_transferencia DATETIME NULL,
  ds_motivo TEXT NULL,
  cd_orgaoorigem VARCHAR(255) NULL,
  cd_unidorcamentariaorigem VARCHAR(255) NULL,
  sq_setororigem INT NULL,
  sq_setordestino INT NULL,
  cd_orgaodestino VARCHAR(255) NULL,
  cd_unidorcamentariadestino VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  tp_transferencia VARCHAR(255) NULL,
  nu_cnpjdestino VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_transferencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Unid_gestora (
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_unidgestora VARCHAR(255) NULL,
  im_logomarca LONGBLOB NULL,
  tp_unidgestora VARCHAR(255) NULL,
  tp_subtipo VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_municipio VARCHAR(255) NULL,
  ds_endereco TEXT NULL,
  nu_endereco VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  nm_bairro VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  ds_email TEXT NULL,
  ds_homepage TEXT NULL,
  nu_cep VARCHAR(255) NULL,
  tp_esfera VARCHAR(255) NULL,
  cd_unidadetc VARCHAR(255) NULL,
  nu_cnpjsuperior VARCHAR(30) NULL,
  fl_previdencia TINYINT(1) NULL,
  sg_unidgestora VARCHAR(20) NULL,
  cd_cnae VARCHAR(255) NULL,
  tp_consolidacao INT NULL,
  cd_cnes VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Unidade_financeira (
  sq_unidadefinanceira INT NOT NULL,
  vl_unidadefinanceira DECIMAL(18,2) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_mesreferencia INT NULL,
  nu_anoreferencia INT NULL,
  PRIMARY KEY (sq_unidadefinanceira, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Visao_futuro (
  cd_visaofuturo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_visaofuturo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_visaofuturo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Zona (
  sq_zona INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_zona VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_zona)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
