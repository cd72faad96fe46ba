-- Tables of the business-rule classes of contabilidade (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Centro_custo (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_centrocusto INT NOT NULL,
  cd_centrocustosuperior INT NULL,
  nm_centrocusto VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_centrocusto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conta_contabil (
  cd_contacontabil VARCHAR(60) NOT NULL,
  fl_natureza VARCHAR(20) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  cd_fonterecurso2 VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_desativacao DATETIME NULL,
  cd_bancoretencao VARCHAR(255) NULL,
  fl_dividafundadainterna TINYINT(1) NULL,
  fl_dividafundadaexterna TINYINT(1) NULL,
  fl_dividaflutuante TINYINT(1) NULL,
  nm_contacontabil VARCHAR(255) NULL,
  cd_contasuperior VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  fl_incorporar TINYINT(1) NULL,
  cd_agencia VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_agenciaretencao VARCHAR(255) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  fl_retencao TINYINT(1) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_superavit VARCHAR(255) NULL,
  nu_sequencialtc VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  nu_contacorrenteretencao VARCHAR(255) NULL,
  nu_cnpjretencao VARCHAR(30) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  nu_sequencialtc2 VARCHAR(255) NULL,
  nu_sequencialrfb INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_contacontabil)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conversao_conta_contabil (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoanterior VARCHAR(20) NOT NULL,
  cd_contaanoanterior VARCHAR(60) NOT NULL,
  dt_anoatual VARCHAR(20) NOT NULL,
  cd_contaanoatual VARCHAR(60) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_anoanterior, cd_contaanoanterior, dt_anoatual, cd_contaanoatual)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Elenco_conta_tc (
  sg_uf VARCHAR(20) NOT NULL,
  nu_sequencialtc VARCHAR(60) NOT NULL,
  cd_contatc VARCHAR(255) NULL,
  dt_anocriacao VARCHAR(20) NULL,
  nm_contatc VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  fl_natureza VARCHAR(20) NULL,
  tp_subtipoplano VARCHAR(255) NULL,
  tp_superavit VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, nu_sequencialtc)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_contabil (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_contacontabil VARCHAR(60) NOT NULL,
  cd_itemreceita VARCHAR(255) NULL,
  cd_itemdespesa VARCHAR(255) NULL,
  sq_eventocontabil INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_contacontabil, sq_eventocontabil)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_pcasp (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  nm_eventopcasp VARCHAR(255) NULL,
  nm_subeventopcasp VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_evento_pcasp (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_contadebitada VARCHAR(60) NOT NULL,
  cd_contacreditada VARCHAR(60) NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  nu_controle VARCHAR(255) NULL,
  nu_controle2 VARCHAR(255) NULL,
  nu_controle3 VARCHAR(255) NULL,
  nu_controlereduzido VARCHAR(255) NULL,
  nu_controlereduzido2 VARCHAR(255) NULL,
  nu_controlereduzido3 VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_lancamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  sq_lancamento INT NOT NULL,
  sq_evento INT NULL,
  vl_referencia VARCHAR(60) NULL,
  vl_itemlancamento DECIMAL(18,2) NULL,
  dt_vigencia DATETIME NULL,
  qt_parcela INT NULL,
  nu_parcelaatual INT NULL,
  fl_fixo TINYINT(1) NULL,
  sq_itemlancamento INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento, sq_itemlancamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Lancamento (
  sq_lancamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  tp_lancamento VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  qt_diastrabalhados INT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_anomesadiantamento VARCHAR(20) NULL,
  dt_anomessefip VARCHAR(20) NULL,
  dt_anomescontabil VARCHAR(20) NULL,
  dt_pagamento DATETIME NULL,
  sq_tiporescisao INT NULL,
  fl_calcularimpproporcionais TINYINT(1) NULL,
  qt_faltasperaquisitivo INT NULL,
  qt_faltaspervencido INT NULL,
  vl_remuneracaorescisao DECIMAL(18,2) NULL,
  fl_simulacao TINYINT(1) NULL,
  fl_pronta TINYINT(1) NULL,
  vl_remuneracaolicencamaternidade DECIMAL(18,2) NULL,
  dt_avisoprevio DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, sq_lancamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_diario (
  im_certificado LONGBLOB NULL,
  ds_senhacertificado TEXT NULL,
  ds_leiautorizativa TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  im_logomarca LONGBLOB NULL,
  nu_ultimaedicao INT NULL,
  nu_cpfpublicadores VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_exercicio_anterior (
  sq_parametro INT NOT NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  vl_saldo1 DECIMAL(18,2) NULL,
  vl_saldo2 DECIMAL(18,2) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_parametro INT NOT NULL,
  cd_contacontabil VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_parametro, sq_parametro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_patrimonial (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  tp_parametro VARCHAR(60) NOT NULL,
  vl_saldo DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sg_uf, cd_fonterecurso, tp_parametro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_primario (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_item VARCHAR(60) NOT NULL,
  dt_mes VARCHAR(20) NOT NULL,
  tp_item VARCHAR(60) NOT NULL,
  vl_item DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_item, dt_mes, tp_item)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_rcl (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  dt_mes VARCHAR(20) NOT NULL,
  vl_rcl DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemreceita, dt_mes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_evento_interno (
  tp_interno VARCHAR(60) NOT NULL,
  nm_eventointerno VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_interno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_lancamento (
  tp_lancamento VARCHAR(60) NOT NULL,
  nm_tipolancamento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_lancamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
