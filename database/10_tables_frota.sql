-- Tables of the business-rule classes of frota (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Acessorio_veiculo (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_placa VARCHAR(255) NULL,
  sq_acessorio INT NOT NULL,
  sq_veiculo INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_veiculo, sq_acessorio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Infracao (
  sq_infracao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_veiculo INT NOT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_infracao DATETIME NULL,
  dt_vencimento DATETIME NULL,
  vl_infracao DECIMAL(18,2) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_recurso VARCHAR(255) NULL,
  dt_pagamento DATETIME NULL,
  vl_pago DECIMAL(18,2) NULL,
  ds_observacao TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  tp_infracao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_infracao, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Locacao_veiculo (
  sq_locacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_veiculo INT NOT NULL,
  nu_contrato VARCHAR(255) NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  vl_contrato DECIMAL(18,2) NULL,
  ds_observacao TEXT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, sq_locacao, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Manutencao (
  sq_manutencao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_saida DATETIME NULL,
  vl_orcado DECIMAL(18,2) NULL,
  dt_retorno DATETIME NULL,
  nu_notafiscal VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  dt_anomes VARCHAR(20) NULL,
  ds_servico TEXT NULL,
  dt_entrega DATETIME NULL,
  sq_patrimonio INT NULL,
  im_notafiscal LONGBLOB NULL,
  nu_cnpjcpfforncredor VARCHAR(30) NULL,
  ds_motivosaida TEXT NULL,
  nu_serie VARCHAR(255) NULL,
  sg_extensao VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_manutencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Manutencao_veiculo (
  sq_manutencao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_veiculo INT NOT NULL,
  dt_saida DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_entrega DATETIME NULL,
  vl_orcado DECIMAL(18,2) NULL,
  dt_retorno DATETIME NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  im_notafiscal LONGBLOB NULL,
  sg_extensao VARCHAR(20) NULL,
  dt_anomes VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  dt_validade DATETIME NULL,
  sq_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nu_cnpjempenho VARCHAR(30) NULL,
  dt_empenho DATETIME NULL,
  cd_centrocusto INT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  tp_manutencao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_manutencao, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Modelo_peticao (
  cd_modelopeticao VARCHAR(60) NOT NULL,
  nm_modelopeticao VARCHAR(255) NULL,
  tx_modelopeticao LONGBLOB NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_modelopeticao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Peca_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_ppa VARCHAR(255) NULL,
  dt_envioppa DATETIME NULL,
  dt_aprovppa DATETIME NULL,
  dt_pubppa DATETIME NULL,
  nu_ldo VARCHAR(255) NULL,
  dt_envioldo DATETIME NULL,
  dt_aprovldo DATETIME NULL,
  dt_publdo DATETIME NULL,
  nu_loa VARCHAR(255) NULL,
  dt_envioloa DATETIME NULL,
  dt_aprovloa DATETIME NULL,
  dt_publoa DATETIME NULL,
  nm_arqppa VARCHAR(255) NULL,
  nm_arqldo VARCHAR(255) NULL,
  nm_arqloa VARCHAR(255) NULL,
  nm_arqmetasfiscais VARCHAR(255) NULL,
  nm_arqriscosfiscais VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Pneu (
  sq_pneu INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_compra DATETIME NULL,
  nm_fabricante VARCHAR(255) NULL,
  qt_pneu INT NULL,
  nu_serie VARCHAR(255) NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nm_modelo VARCHAR(255) NULL,
  nu_notafiscal VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  sq_veiculo INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  vl_pneu DECIMAL(18,2) NULL,
  tp_estado VARCHAR(255) NULL,
  km_vidautil INT NULL,
  sg_extensao VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_pneu, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor_veiculo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  sq_setor INT NOT NULL,
  sq_veiculo INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_setor, dt_ano, cd_orgao, cd_unidorcamentaria, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao_viagem (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_solicitacao INT NOT NULL,
  sq_viagem INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_solicitacao, sq_viagem)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_infracao (
  tp_infracao VARCHAR(60) NOT NULL,
  nm_tipoinfracao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_infracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_marca (
  tp_marca VARCHAR(60) NOT NULL,
  nm_tipomarca VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_marca)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_veiculo (
  tp_veiculo VARCHAR(60) NOT NULL,
  nm_tipoveiculo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Veiculo (
  sq_veiculo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_placa VARCHAR(255) NULL,
  nu_renavam VARCHAR(255) NULL,
  nu_chassi VARCHAR(255) NULL,
  nm_modelo VARCHAR(255) NULL,
  tp_marca VARCHAR(255) NULL,
  dt_aquisicao DATETIME NULL,
  km_inicial INT NULL,
  nm_cor VARCHAR(255) NULL,
  dt_anofabricacao VARCHAR(20) NULL,
  dt_anomodelo VARCHAR(20) NULL,
  qt_portas INT NULL,
  tp_combustivel VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  nu_cnpjseguradora VARCHAR(30) NULL,
  sq_apolice INT NULL,
  qt_litros INT NULL,
  cd_centrocusto INT NULL,
  tp_veiculo VARCHAR(255) NULL,
  qt_passageiros INT NULL,
  sq_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  dt_empenho DATETIME NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjempenho VARCHAR(30) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  fl_locado TINYINT(1) NULL,
  vl_aquisicao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Veiculo_publicacao_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  sq_veiculo INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_veiculo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Viagem (
  sq_viagem INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_chegada DATETIME NULL,
  km_saida INT NULL,
  km_chegada INT NULL,
  ds_observacao TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  sq_veiculo INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_viagem)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
