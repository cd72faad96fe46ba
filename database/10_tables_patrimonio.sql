-- Tables of the business-rule classes of patrimonio (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Apolice_seguro (
  sq_apolice INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjseguradora VARCHAR(20) NOT NULL,
  nm_apolice VARCHAR(255) NULL,
  nu_apolice VARCHAR(255) NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  vl_franquia DECIMAL(18,2) NULL,
  vl_premio DECIMAL(18,2) NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjseguradora, sq_apolice)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Baixa_credito_areceber (
  sq_baixacredito INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anocreditoareceber VARCHAR(20) NULL,
  sq_creditoareceber INT NULL,
  sq_itemcreditoareceber INT NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_juros DECIMAL(18,6) NULL,
  vl_desconto DECIMAL(18,2) NULL,
  dt_recebimento DATETIME NULL,
  tp_docpagamento VARCHAR(255) NULL,
  ds_historico TEXT NULL,
  vl_baixa DECIMAL(18,2) NULL,
  nu_documento VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_baixacredito)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Baixa_patrimonio (
  sq_baixa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_baixa DATETIME NULL,
  tp_baixa VARCHAR(255) NULL,
  ds_motivo TEXT NULL,
  im_documento LONGBLOB NULL,
  sg_extensaodoc VARCHAR(20) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_baixa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Comissao_patrimonio (
  sq_comissao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_comissao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Despesa_incorporacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_incorporacao INT NOT NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_itemdespesa VARCHAR(255) NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  vl_empenhado DECIMAL(18,2) NULL,
  vl_liquidado DECIMAL(18,2) NULL,
  vl_pago DECIMAL(18,2) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_acao VARCHAR(255) NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  sq_despesa INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_despesa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Email_responsavel (
  sq_emailresponsavel INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_responsavel VARCHAR(255) NULL,
  ds_email TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_emailresponsavel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Grupo_depreciacao_unid_gestora (
  cd_grupo VARCHAR(60) NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_percdepreciacao DECIMAL(18,6) NULL,
  nu_percvalorresidual DECIMAL(18,6) NULL,
  nu_anosvidautileconomica INT NULL,
  PRIMARY KEY (nu_cnpj, cd_grupo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Incorporacao (
  sq_incorporacao INT NOT NULL,
  dt_incorporacao DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_baixa_patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_baixa INT NOT NULL,
  sq_patrimonio INT NULL,
  sq_itembaixa INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_baixa, sq_itembaixa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_evolucao_patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  tp_patrimonio INT NOT NULL,
  fl_previdencia TINYINT(1) NOT NULL,
  vl_realizado1 DECIMAL(18,2) NULL,
  vl_realizado2 DECIMAL(18,2) NULL,
  vl_realizado3 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, tp_patrimonio, fl_previdencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Localizacao_convenio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  nm_localizacao VARCHAR(255) NULL,
  sq_localizacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, sq_localizacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Membro_comissao_patrimonio (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_comissao INT NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  tp_qualificacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_comissao, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Movimentacao_incorporacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_incorporacao INT NOT NULL,
  cd_orgao VARCHAR(255) NULL,
  tp_operacao VARCHAR(255) NULL,
  cd_contacontabilcreditada VARCHAR(255) NULL,
  fl_restosapagar TINYINT(1) NULL,
  dt_anoempenho VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  cd_itemdespesa VARCHAR(255) NULL,
  cd_contacontabildebitada VARCHAR(255) NULL,
  fl_intraorcamentario TINYINT(1) NULL,
  fl_cancelamento TINYINT(1) NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  vl_movimentacao DECIMAL(18,2) NULL,
  tp_restosapagar VARCHAR(255) NULL,
  sq_movimentacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_movimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_incorporacao (
  sq_incorporacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  cd_contabancoreceita VARCHAR(255) NULL,
  cd_contabancodespesa VARCHAR(255) NULL,
  sq_parametro INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_parametro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_patrimonio (
  fl_depreciapatrimonio TINYINT(1) NULL,
  nu_tomboinicial INT NULL,
  fl_dataentrada TINYINT(1) NULL,
  fl_datatombo TINYINT(1) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  fl_tomboautomatico TINYINT(1) NULL,
  fl_residualdepreciacao TINYINT(1) NULL,
  fl_tombougsuperior TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Receita_incorporacao (
  dt_ano VARCHAR(20) NOT NULL,
  sq_incorporacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  vl_receita DECIMAL(18,2) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  sq_receita INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_receita)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Reforma_patrimonio (
  sq_reforma INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_patrimonio INT NULL,
  sq_empenho INT NULL,
  nu_cnpjempenho VARCHAR(30) NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  sg_uf VARCHAR(20) NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  nu_medicao VARCHAR(255) NULL,
  ds_reforma TEXT NULL,
  nu_obra VARCHAR(255) NULL,
  dt_iniciomedicao DATETIME NULL,
  dt_fimmedicao DATETIME NULL,
  dt_medicao DATETIME NULL,
  nu_cpfatestador1 VARCHAR(30) NULL,
  nm_atestador1 VARCHAR(255) NULL,
  nu_cnpjcpfresponsavelfiscal VARCHAR(30) NULL,
  nu_regprofissionalorgaoclasse1 VARCHAR(255) NULL,
  nu_matfuncresponsavelfiscal VARCHAR(255) NULL,
  nu_cpfatestador2 VARCHAR(30) NULL,
  nm_atestador2 VARCHAR(255) NULL,
  nu_cnpjcpfresponsavelfiscal2 VARCHAR(30) NULL,
  nu_regprofissionalorgaoclasse2 VARCHAR(255) NULL,
  nm_responsavelfiscal VARCHAR(255) NULL,
  nm_responsavelfiscal2 VARCHAR(255) NULL,
  nu_matfuncresponsavelfiscal2 VARCHAR(255) NULL,
  tp_restosapagar VARCHAR(255) NULL,
  nu_empenho INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_reforma)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retencao_incorporacao (
  sq_incorporacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  vl_retencao DECIMAL(18,2) NULL,
  cd_orgao VARCHAR(255) NULL,
  sq_retencao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_incorporacao, sq_retencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Seguradora (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjseguradora VARCHAR(20) NOT NULL,
  nm_seguradora VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  ds_email TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjseguradora)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_responsavel (
  tp_responsavel VARCHAR(60) NOT NULL,
  nm_tiporesponsavel VARCHAR(255) NULL,
  nu_hierarquia INT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_responsavel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
