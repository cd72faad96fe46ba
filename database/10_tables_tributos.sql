-- Tables of the business-rule classes of tributos (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Agente_fiscal (
  sq_agentefiscal INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_agentefiscal VARCHAR(255) NULL,
  nu_cpf VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  PRIMARY KEY (sq_agentefiscal, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Agente_imobiliario (
  sq_agenteimobiliario INT NOT NULL,
  nm_agenteimobiliario VARCHAR(255) NULL,
  nu_cpf VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  fl_ativo TINYINT(1) NULL,
  ds_senha TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_email TEXT NULL,
  PRIMARY KEY (sq_agenteimobiliario, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Agente_ordem (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_agentefiscal INT NOT NULL,
  sq_ordemservico INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_agentefiscal, sq_ordemservico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Alvara (
  sq_alvara INT NOT NULL,
  sq_tipoalvara INT NULL,
  dt_emissao DATETIME NULL,
  dt_iniciovalidade DATETIME NULL,
  dt_terminovalidade DATETIME NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_contribuinte INT NULL,
  sq_economico INT NULL,
  sq_imovel INT NULL,
  sq_veiculo INT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_autenticacao VARCHAR(255) NULL,
  dt_cancelamento DATETIME NULL,
  ds_observacao TEXT NULL,
  vl_alvara DECIMAL(18,2) NULL,
  nu_alvara INT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_anoprocesso VARCHAR(20) NULL,
  PRIMARY KEY (sq_alvara, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_agente (
  sq_bairro INT NOT NULL,
  sq_logradouro INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_agenteimobiliario INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_logradouro, sq_bairro, sq_agenteimobiliario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_imovel (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NOT NULL,
  sq_areaimovel INT NOT NULL,
  vl_frenteterreno DECIMAL(18,2) NULL,
  vl_fundoterreno DECIMAL(18,2) NULL,
  vl_ladoesquerdoterreno DECIMAL(18,2) NULL,
  vl_ladodireitoterreno DECIMAL(18,2) NULL,
  vl_frenteconstrucao DECIMAL(18,2) NULL,
  vl_fundoconstrucao DECIMAL(18,2) NULL,
  vl_ladoesquerdoconstrucao DECIMAL(18,2) NULL,
  vl_ladodireitoconstrucao DECIMAL(18,2) NULL,
  nm_areaimovel VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_imovel, sq_areaimovel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_imovel_recadastramento (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovelrecadastramento INT NOT NULL,
  vl_frenteterreno DECIMAL(18,2) NULL,
  vl_fundoterreno DECIMAL(18,2) NULL,
  vl_ladoesquerdoterreno DECIMAL(18,2) NULL,
  vl_ladodireitoterreno DECIMAL(18,2) NULL,
  vl_frenteconstrucao DECIMAL(18,2) NULL,
  vl_fundoconstrucao DECIMAL(18,2) NULL,
  vl_ladoesquerdoconstrucao DECIMAL(18,2) NULL,
  vl_ladodireitoconstrucao DECIMAL(18,2) NULL,
  nm_areaimovel VARCHAR(255) NULL,
  sq_areaimovelrecadastramento INT NOT NULL,
  PRIMARY KEY (sq_areaimovelrecadastramento, nu_cnpj, sq_imovelrecadastramento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Arrecadacao (
  sq_arrecadacao INT NOT NULL,
  sq_alvara INT NULL,
  sq_transferencia INT NULL,
  sq_notafiscal INT NULL,
  sq_certidao INT NULL,
  sq_economico INT NULL,
  sq_tributo INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_emissao DATETIME NULL,
  dt_vencimento DATETIME NULL,
  vl_total DECIMAL(18,2) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  ds_referencia TEXT NULL,
  ds_observacao TEXT NULL,
  sq_imovel INT NULL,
  sq_autoinfracao INT NULL,
  sq_desif INT NULL,
  sq_concessao INT NULL,
  dt_cancelamento DATETIME NULL,
  ds_cancelamento TEXT NULL,
  vl_basecalculo DECIMAL(18,2) NULL,
  tp_situacao VARCHAR(255) NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contribuinte INT NULL,
  ds_memoriacalculo TEXT NULL,
  vl_taxaadicional DECIMAL(18,6) NULL,
  vl_honorario DECIMAL(18,2) NULL,
  dt_processoprescricao DATETIME NULL,
  nu_processoprescricao VARCHAR(255) NULL,
  dt_processosuspensao DATETIME NULL,
  nu_processosuspensao VARCHAR(255) NULL,
  dt_pedidoprotecaocredito DATETIME NULL,
  dt_cancelamentoprotecaocredito DATETIME NULL,
  PRIMARY KEY (sq_arrecadacao, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Arrecadacao_item (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_arrecadacao INT NOT NULL,
  vl_item DECIMAL(18,2) NULL,
  sq_tributoitem INT NULL,
  sq_tributo INT NULL,
  vl_totalitem DECIMAL(18,2) NULL,
  vl_segundoitem DECIMAL(18,2) NULL,
  sq_arrecadacaoitem INT NOT NULL,
  PRIMARY KEY (sq_arrecadacaoitem, nu_cnpj, dt_ano, sq_arrecadacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Atividade_cipa (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_comissaocipa INT NOT NULL,
  dt_criacao DATETIME NULL,
  dt_realizacao DATETIME NULL,
  ds_atividade TEXT NULL,
  ds_recursoutilizado TEXT NULL,
  sq_atividadecipa INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_atividadecipa, sq_comissaocipa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Atividade_economica (
  cd_atividade VARCHAR(60) NOT NULL,
  nm_atividade VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_atividade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Auto_infracao (
  sq_autoinfracao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_notificacao INT NULL,
  dt_autoinfracao DATETIME NULL,
  vl_total DECIMAL(18,2) NULL,
  vl_juros DECIMAL(18,6) NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_correcaomonetaria DECIMAL(18,2) NULL,
  ds_observacao TEXT NULL,
  dt_vencimento DATETIME NULL,
  vl_multainfracao DECIMAL(18,2) NULL,
  ds_multaaplicada TEXT NULL,
  ds_infrigencia TEXT NULL,
  ds_penalidade TEXT NULL,
  vl_corrigido DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_autoinfracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Aviso_tributos (
  sq_aviso INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_criacao DATETIME NULL,
  dt_expiracao DATETIME NULL,
  ds_aviso TEXT NULL,
  fl_aviso VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, sq_aviso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Bairro (
  sq_bairro INT NOT NULL,
  nm_bairro VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_zona INT NULL,
  PRIMARY KEY (sq_bairro, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Bairro_logradouro (
  sq_bairro INT NOT NULL,
  sq_logradouro INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cep VARCHAR(255) NULL,
  vl_metroconstruido DECIMAL(18,2) NULL,
  vl_metroterreno DECIMAL(18,2) NULL,
  PRIMARY KEY (sq_logradouro, sq_bairro, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Box (
  sq_box INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_box INT NULL,
  sq_via INT NULL,
  sq_tipobox INT NULL,
  qt_metroquadrado DECIMAL(18,4) NULL,
  sq_mercado INT NULL,
  fl_incidenciabox VARCHAR(20) NULL,
  qt_metrodescoberto DECIMAL(18,4) NULL,
  PRIMARY KEY (sq_box, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cartorio (
  sq_cartorio INT NOT NULL,
  nm_cartorio VARCHAR(255) NULL,
  nu_cnpjcartorio VARCHAR(30) NULL,
  ds_logradouro TEXT NULL,
  ds_bairro TEXT NULL,
  nu_logradouro VARCHAR(255) NULL,
  nu_cep VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  ds_email TEXT NULL,
  nu_telefone VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_cartorio, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao (
  sq_certidao INT NOT NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  tp_certidao INT NULL,
  sq_tributo INT NULL,
  sq_contribuinte INT NULL,
  sq_imovel INT NULL,
  sq_economico INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_autenticacao VARCHAR(255) NULL,
  dt_cancelamento DATETIME NULL,
  ds_observacaocertidao TEXT NULL,
  PRIMARY KEY (sq_certidao, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_contrato (
  sq_contrato INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_certidao VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  sg_uf VARCHAR(20) NULL,
  tp_certidao VARCHAR(255) NULL,
  sq_certidao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contrato, sq_certidao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_divida_ativa (
  sq_certidaodividaativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_certidao DATETIME NULL,
  ds_observacao TEXT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_anoprocesso VARCHAR(20) NULL,
  sq_fundamento INT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contribuinte INT NULL,
  sq_imovel INT NULL,
  PRIMARY KEY (sq_certidaodividaativa, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_fornecedor (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  nu_certidao VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_certidao VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  sq_certidao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjcpffornecredor, sq_certidao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_modalidade VARCHAR(60) NOT NULL,
  sq_licitacao INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  sq_certidao INT NOT NULL,
  nu_certidao VARCHAR(255) NULL,
  tp_certidao VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_licitacao, nu_cnpjcpffornecredor, sq_certidao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_narrativa (
  sq_certidaonarrativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  ds_observacao TEXT NULL,
  nu_certidao INT NULL,
  sq_economico INT NULL,
  PRIMARY KEY (nu_cnpj, sq_certidaonarrativa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Certidao_pagamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NOT NULL,
  nu_certidao VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_certidao VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  dt_validade DATETIME NULL,
  sq_certidaopag INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag, sq_certidaopag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cnae (
  cd_cnae VARCHAR(60) NOT NULL,
  nm_cnae VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_cnae)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cnae_aliquota (
  nu_cnpj VARCHAR(20) NOT NULL,
  vl_tlf DECIMAL(18,2) NULL,
  cd_cnae VARCHAR(60) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_tlf2 DECIMAL(18,2) NULL,
  vl_tlf3 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, cd_cnae, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cnae_economico (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_cnae VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  fl_principal TINYINT(1) NULL,
  sq_cnaeeconomico INT NOT NULL,
  PRIMARY KEY (sq_cnaeeconomico, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cnae_fornecedor (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  cd_cnae VARCHAR(60) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjcpffornecredor, cd_cnae)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Concessao (
  sq_concessao INT NOT NULL,
  sq_box INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_inicio DATETIME NULL,
  dt_termino DATETIME NULL,
  vl_concessao DECIMAL(18,2) NULL,
  sq_economico INT NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (sq_concessao, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Condominio (
  sq_condominio INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_logradouro VARCHAR(255) NULL,
  nm_condominio VARCHAR(255) NULL,
  qt_metroquadrado DECIMAL(18,4) NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  tp_condominio INT NULL,
  PRIMARY KEY (nu_cnpj, sq_condominio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Construcao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_alvara INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_vinculo INT NULL,
  sq_contribuinteconstrutora INT NULL,
  nm_construcao VARCHAR(255) NULL,
  dt_inicio DATETIME NULL,
  dt_termino DATETIME NULL,
  nu_pavimento INT NULL,
  nu_unidade INT NULL,
  qt_metroareaconstrucao DECIMAL(18,4) NULL,
  qt_metroareademolicao DECIMAL(18,4) NULL,
  qt_metroareaexistente DECIMAL(18,4) NULL,
  qt_metroareaacrescimo DECIMAL(18,4) NULL,
  qt_metroareareforma DECIMAL(18,4) NULL,
  tp_ocupacaoconstrucao INT NULL,
  tp_construcao INT NULL,
  tp_ocupacaodemolicao INT NULL,
  tp_demolicao INT NULL,
  tp_ocupacaoacrescimo INT NULL,
  tp_acrescimo INT NULL,
  tp_ocupacaoreforma INT NULL,
  tp_reforma INT NULL,
  nu_art VARCHAR(255) NULL,
  sq_contribuintetecnico INT NULL,
  tp_situacao INT NULL,
  qt_irregularidadeconstrucao INT NULL,
  sq_construcao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_construcao, dt_ano, sq_alvara)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contador_economico (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_contador INT NULL,
  dt_inicioassessoria DATETIME NULL,
  dt_terminoassessoria DATETIME NULL,
  sq_contadoreconomico INT NOT NULL,
  PRIMARY KEY (sq_contadoreconomico, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contato_economico (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  dt_criacao DATETIME NULL,
  dt_bloqueio DATETIME NULL,
  fl_incidenciacontato VARCHAR(20) NULL,
  nm_contato VARCHAR(255) NULL,
  nu_cpfcnpjcontato VARCHAR(30) NULL,
  ds_senha TEXT NULL,
  ds_email TEXT NULL,
  nu_telefone VARCHAR(255) NULL,
  fl_alterarsenha TINYINT(1) NULL,
  sq_contatoeconomico INT NOT NULL,
  PRIMARY KEY (sq_contatoeconomico, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contribuinte (
  sq_contribuinte INT NOT NULL,
  nm_contribuinte VARCHAR(255) NULL,
  nu_cpfcnpjcontribuinte VARCHAR(30) NULL,
  nu_pis VARCHAR(255) NULL,
  ds_logradouro TEXT NULL,
  ds_bairro TEXT NULL,
  nu_logradouro VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  ds_email TEXT NULL,
  nu_cep VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_celular VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  cd_pais INT NULL,
  nu_rg VARCHAR(255) NULL,
  nu_cnh VARCHAR(255) NULL,
  tp_cnh VARCHAR(255) NULL,
  nu_crea VARCHAR(255) NULL,
  ds_transferencia TEXT NULL,
  sg_orgaoexpedidorrg VARCHAR(20) NULL,
  nu_nire VARCHAR(255) NULL,
  dt_nire DATETIME NULL,
  dt_nascimento DATETIME NULL,
  PRIMARY KEY (sq_contribuinte, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contribuinte_recadastramento (
  sq_contribuinterecadastramento INT NOT NULL,
  nm_contribuinte VARCHAR(255) NULL,
  nu_cpfcnpjcontribuinte VARCHAR(30) NULL,
  ds_logradouro TEXT NULL,
  ds_bairro TEXT NULL,
  nu_logradouro VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  ds_email TEXT NULL,
  nu_cep VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_celular VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  cd_pais INT NULL,
  sq_contribuinte INT NULL,
  sq_agenterecadastramento INT NOT NULL,
  dt_aprovacao DATETIME NULL,
  dt_reprovacao DATETIME NULL,
  nu_cpfresponsavel VARCHAR(20) NULL,
  sq_grupoempresaresponsavel INT NULL,
  PRIMARY KEY (nu_cnpj, sq_contribuinterecadastramento, sq_agenterecadastramento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Convenio_rendimento (
  sq_conveniorendimento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  dt_rendimento DATETIME NULL,
  ds_rendimento TEXT NULL,
  vl_rendimento DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, sq_conveniorendimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Declaracao_iss (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_mesdeclaracao INT NOT NULL,
  nu_anodeclaracao INT NOT NULL,
  dt_cadastro DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (nu_cnpj, sq_economico, nu_mesdeclaracao, nu_anodeclaracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Desif (
  sq_desif INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_contribuinte INT NULL,
  sq_desifretificada INT NULL,
  dt_emissao DATETIME NULL,
  tp_desif INT NULL,
  vl_basedesif DECIMAL(18,2) NULL,
  vl_totaliss DECIMAL(18,2) NULL,
  gd_balancete VARCHAR(255) NULL,
  nu_mesreferencia INT NULL,
  nu_anoreferencia INT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anodesifretificada VARCHAR(20) NULL,
  dt_cancelamento DATETIME NULL,
  PRIMARY KEY (sq_desif, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Distrito (
  sq_distrito INT NOT NULL,
  nm_distrito VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_distrito, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_fiscal (
  sq_documento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_documento VARCHAR(255) NULL,
  PRIMARY KEY (sq_documento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Economico (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_inscricaomunicipal VARCHAR(255) NULL,
  nu_logradouro VARCHAR(255) NULL,
  nu_alvaradetran VARCHAR(255) NULL,
  sq_contribuinte INT NULL,
  sq_logradouro INT NULL,
  sq_bairro INT NULL,
  nu_inscricaoestadual VARCHAR(255) NULL,
  sq_ramoatividade INT NULL,
  fl_incidenciaeconomico VARCHAR(20) NULL,
  sq_horariofuncionamento INT NULL,
  tp_regimetributacao INT NULL,
  sq_imovel INT NULL,
  qt_ufmtff DECIMAL(18,4) NULL,
  qt_ufmtlf DECIMAL(18,4) NULL,
  nm_fantasia VARCHAR(255) NULL,
  gd_logomarca VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_economico)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fator (
  sq_tipofator INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tipofator VARCHAR(255) NULL,
  fl_incidenciatipofator VARCHAR(20) NULL,
  nm_fator VARCHAR(255) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  sq_tipoimovel INT NULL,
  dt_desativacao DATETIME NULL,
  sq_fator INT NOT NULL,
  PRIMARY KEY (sq_fator, nu_cnpj, sq_tipofator)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fator_imovel (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NOT NULL,
  sq_tipofator INT NOT NULL,
  sq_fator INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_imovel, sq_tipofator, sq_fator)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fator_imovel_recadastramento (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovelrecadastramento INT NOT NULL,
  sq_fator INT NOT NULL,
  sq_tipofator INT NOT NULL,
  dt_desativacao DATETIME NULL,
  fl_incidenciatipofator VARCHAR(20) NULL,
  PRIMARY KEY (sq_fator, sq_imovelrecadastramento, sq_tipofator, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fiscal (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fundamento_certidao_divida_ativa (
  sq_fundamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_fundamento TEXT NULL,
  ds_certidao TEXT NULL,
  ds_calculo TEXT NULL,
  PRIMARY KEY (sq_fundamento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Habitese (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_alvara INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_habitese VARCHAR(255) NULL,
  qt_area DECIMAL(18,4) NULL,
  tp_habitese VARCHAR(255) NULL,
  nu_art VARCHAR(255) NULL,
  sq_contribuintetecnico INT NULL,
  tp_situacao INT NULL,
  qt_irregularidadehabitese INT NULL,
  sq_habitese INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_habitese, sq_alvara, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Imovel_recadastramento (
  sq_imovelrecadastramento INT NOT NULL,
  nu_logradouro VARCHAR(255) NULL,
  sq_logradouro INT NULL,
  ds_complemento TEXT NULL,
  nu_publico VARCHAR(255) NULL,
  nu_publicoanterior VARCHAR(255) NULL,
  nu_lote INT NULL,
  nu_unidade INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tipoimovel INT NULL,
  sq_condominio INT NULL,
  sq_bairro INT NULL,
  sq_quadra INT NULL,
  sq_setor INT NULL,
  ds_observacao TEXT NULL,
  sq_contribuinte INT NULL,
  nu_escritura VARCHAR(255) NULL,
  nu_livroregistro VARCHAR(255) NULL,
  nu_folhalivroregistro INT NULL,
  sq_cartorio INT NULL,
  fl_incidenciaimovel VARCHAR(20) NULL,
  nu_logradourocorrespondencia VARCHAR(255) NULL,
  ds_logradourocorrespondencia TEXT NULL,
  ds_complementocorrespondencia TEXT NULL,
  ds_bairrocorrespondencia TEXT NULL,
  cd_pais INT NULL,
  cd_municipio VARCHAR(255) NULL,
  dt_alteracao DATETIME NULL,
  nu_medidoragua VARCHAR(255) NULL,
  nu_medidorenergia VARCHAR(255) NULL,
  nu_cepcorrespondencia VARCHAR(255) NULL,
  gd_fotoimovel VARCHAR(255) NULL,
  sq_distrito INT NULL,
  sq_imovel INT NULL,
  nm_entrevistado VARCHAR(255) NULL,
  ds_vinculoentrevistado TEXT NULL,
  ds_contatoentrevistado TEXT NULL,
  sq_agenteimobiliario INT NULL,
  sq_contribuinterecadastramento INT NULL,
  PRIMARY KEY (nu_cnpj, sq_imovelrecadastramento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Indice_tributos (
  sq_indice INT NOT NULL,
  ds_indice TEXT NULL,
  ds_sigla TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_indice, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Indice_tributos_item (
  sq_indice INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_indice DECIMAL(18,6) NULL,
  PRIMARY KEY (sq_indice, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Isencao (
  sq_isencao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_imovel INT NULL,
  sq_contribuinte INT NULL,
  sq_economico INT NULL,
  sq_tributo INT NULL,
  ds_observacao LONGTEXT NULL,
  dt_pedido DATETIME NULL,
  dt_resposta DATETIME NULL,
  dt_inicial DATETIME NULL,
  dt_termino DATETIME NULL,
  fl_situacao VARCHAR(20) NULL,
  sq_motivoisencao INT NULL,
  PRIMARY KEY (sq_isencao, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Iss_retido (
  sq_issretido INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_emissao DATETIME NULL,
  vl_totaliss DECIMAL(18,2) NULL,
  nu_cpfcnpjtomador VARCHAR(30) NULL,
  nm_tomador VARCHAR(255) NULL,
  dt_cancelamento DATETIME NULL,
  vl_totaltributavel DECIMAL(18,2) NULL,
  vl_totalservico DECIMAL(18,2) NULL,
  PRIMARY KEY (sq_issretido, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_certidao_divida_ativa (
  sq_certidaodividaativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anoarrecadacao VARCHAR(20) NULL,
  sq_arrecadacao INT NULL,
  sq_itemcertidao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_certidaodividaativa, sq_itemcertidao, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_desif (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_desif INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_base DECIMAL(18,2) NULL,
  vl_iss DECIMAL(18,2) NULL,
  sq_servicocosif INT NULL,
  sq_itemdesif INT NOT NULL,
  PRIMARY KEY (sq_itemdesif, sq_desif, dt_ano, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_iss_retido (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_itemissretido INT NOT NULL,
  nu_notafical VARCHAR(255) NULL,
  dt_emissaonotafiscal DATETIME NULL,
  vl_servico DECIMAL(18,2) NULL,
  vl_iss DECIMAL(18,2) NULL,
  vl_tributavel DECIMAL(18,2) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  nu_cpfcnpjprestador VARCHAR(30) NULL,
  nm_prestador VARCHAR(255) NULL,
  sq_notafiscal INT NULL,
  vl_juros DECIMAL(18,6) NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_correcaomonetaria DECIMAL(18,2) NULL,
  dt_ano VARCHAR(20) NULL,
  sq_issretido INT NOT NULL,
  PRIMARY KEY (sq_itemissretido, sq_issretido, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_livro_divida_ativa (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_livrodividaativa INT NULL,
  sq_arrecadacao INT NULL,
  dt_ano VARCHAR(20) NULL,
  vl_arrecadacao DECIMAL(18,2) NULL,
  vl_juros DECIMAL(18,6) NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_correcaomonetaria DECIMAL(18,2) NULL,
  nu_folha INT NULL,
  nu_inscricao INT NULL,
  vl_corrigido DECIMAL(18,2) NULL,
  sq_itemlivrodividaativa INT NOT NULL,
  PRIMARY KEY (sq_itemlivrodividaativa, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_refis (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_refis INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_arrecadacao INT NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_juros DECIMAL(18,6) NULL,
  vl_correcaomonetaria DECIMAL(18,2) NULL,
  vl_corrigido DECIMAL(18,2) NULL,
  vl_total DECIMAL(18,2) NULL,
  dt_anoarrecadacao VARCHAR(20) NULL,
  sq_itemrefis INT NOT NULL,
  PRIMARY KEY (sq_itemrefis, nu_cnpj, sq_refis, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Lei_autorizativa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  tp_creditofundamento VARCHAR(60) NOT NULL,
  dt_anolei VARCHAR(20) NOT NULL,
  nu_leiautorizativa INT NOT NULL,
  nm_leiautorizativa VARCHAR(255) NULL,
  dt_publicacao DATETIME NULL,
  vl_autanulacao DECIMAL(18,2) NULL,
  vl_autsuperavit DECIMAL(18,2) NULL,
  vl_autexcessoarrec DECIMAL(18,2) NULL,
  vl_autoperacaocredito DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Livro_divida_ativa (
  sq_livrodividaativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_livro INT NULL,
  dt_emissao DATETIME NULL,
  dt_cancelamento DATETIME NULL,
  PRIMARY KEY (sq_livrodividaativa, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Logradouro (
  sq_logradouro INT NOT NULL,
  nm_logradouro VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  tp_logradouro VARCHAR(255) NULL,
  nu_lei VARCHAR(255) NULL,
  nm_logradouroanterior VARCHAR(255) NULL,
  sq_bairro INT NOT NULL,
  PRIMARY KEY (sq_logradouro, nu_cnpj, sq_bairro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Loteamento (
  sq_loteamento INT NOT NULL,
  nm_loteamento VARCHAR(255) NULL,
  qt_areatotal DECIMAL(18,4) NULL,
  qt_areacomum DECIMAL(18,4) NULL,
  qt_arearemanescente DECIMAL(18,4) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_bairro INT NULL,
  sq_distrito INT NULL,
  dt_criacao DATETIME NULL,
  dt_aprovacao DATETIME NULL,
  dt_liberacao DATETIME NULL,
  nu_quadra INT NULL,
  nu_lote INT NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_loteamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Mercado (
  sq_mercado INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_mercado VARCHAR(255) NULL,
  PRIMARY KEY (sq_mercado, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Motivo_isencao (
  sq_motivoisencao INT NOT NULL,
  nm_motivo VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_tempodeferimento INT NULL,
  PRIMARY KEY (sq_motivoisencao, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nota_fiscal (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  dt_emissao DATETIME NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  dt_validade DATETIME NULL,
  sq_notafiscal INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_notafiscal)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nota_fiscal_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_notafiscal VARCHAR(255) NULL,
  nu_serie VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  dt_emissao DATETIME NULL,
  vl_notafiscal DECIMAL(18,2) NULL,
  dt_validade DATETIME NULL,
  sq_notafiscal INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_notafiscal)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nota_fiscal_servico (
  sq_notafiscal INT NOT NULL,
  sq_tomador INT NULL,
  dt_emissao DATETIME NULL,
  dt_finalizacao DATETIME NULL,
  ds_servico TEXT NULL,
  vl_servico DECIMAL(18,2) NULL,
  nu_aliquotaiss DECIMAL(18,6) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  vl_iss DECIMAL(18,2) NULL,
  vl_inss DECIMAL(18,2) NULL,
  vl_irrf DECIMAL(18,2) NULL,
  vl_pis DECIMAL(18,2) NULL,
  vl_cofins DECIMAL(18,2) NULL,
  vl_csll DECIMAL(18,2) NULL,
  vl_outro DECIMAL(18,2) NULL,
  nu_aliquotainss DECIMAL(18,6) NULL,
  nu_aliquotairrf DECIMAL(18,6) NULL,
  vl_inssdescontado DECIMAL(18,2) NULL,
  nu_nota_fiscal INT NULL,
  fl_incidencianotafiscal VARCHAR(20) NULL,
  id_simplesnacional INT NULL,
  tp_naturezanota INT NULL,
  sq_economico INT NULL,
  sq_economicointermediario INT NULL,
  vl_issretido DECIMAL(18,2) NULL,
  vl_descontocondicionado DECIMAL(18,2) NULL,
  vl_descontoincondicionado DECIMAL(18,2) NULL,
  vl_liquidonota DECIMAL(18,2) NULL,
  dt_cancelamento DATETIME NULL,
  nu_obra VARCHAR(255) NULL,
  nu_artobra VARCHAR(255) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_rps INT NULL,
  nu_serierps VARCHAR(255) NULL,
  dt_rps DATETIME NULL,
  tp_rps INT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_emissaorps DATETIME NULL,
  dt_finalizacaorps DATETIME NULL,
  dt_cancelamentorps DATETIME NULL,
  nu_rpssubstituto INT NULL,
  nu_serierpssubstituto VARCHAR(255) NULL,
  nu_autenticacao VARCHAR(255) NULL,
  sq_servicoeconomico INT NULL,
  ds_jsonnota LONGTEXT NULL,
  vl_tributavel DECIMAL(18,2) NULL,
  nu_mescompetencia INT NULL,
  nu_anocompetencia INT NULL,
  ds_cancelamentopedido TEXT NULL,
  ds_cancelamentoresposta TEXT NULL,
  cd_cancelamento INT NULL,
  PRIMARY KEY (sq_notafiscal, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Notificacao (
  sq_notificacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_limiteresposta DATETIME NULL,
  dt_notificacao DATETIME NULL,
  ds_notificacao TEXT NULL,
  ds_respostacontribuinte TEXT NULL,
  dt_resposta DATETIME NULL,
  sq_termo INT NULL,
  vl_valor DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_notificacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ocorrencia_economico (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  tp_ocorrencia INT NULL,
  dt_ocorrencia DATETIME NULL,
  dt_processo DATETIME NULL,
  nu_processo VARCHAR(255) NULL,
  sq_ocorrencia INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_economico, sq_ocorrencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ordem_servico (
  sq_ordemservico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_diastermino INT NULL,
  ds_observacao TEXT NULL,
  ds_motivoabertura LONGTEXT NULL,
  dt_ordemservico DATETIME NULL,
  dt_encerramento DATETIME NULL,
  sq_fatomotivador INT NULL,
  fl_situacao VARCHAR(20) NULL,
  sq_imovel INT NULL,
  sq_contribuinte INT NULL,
  sq_economico INT NULL,
  PRIMARY KEY (sq_ordemservico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_fiscal (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_item VARCHAR(60) NOT NULL,
  dt_mes VARCHAR(20) NOT NULL,
  tp_item VARCHAR(60) NOT NULL,
  fl_anoatual TINYINT(1) NOT NULL,
  vl_item DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_item, dt_mes, tp_item, fl_anoatual)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_tributos (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tributodesif INT NULL,
  sq_tributoissretido INT NULL,
  sq_tributotransferencia INT NULL,
  sq_tributocertidao INT NULL,
  sq_tributonfse INT NULL,
  sq_tributonfs INT NULL,
  sq_tributoalvara INT NULL,
  sq_tributoconcessao INT NULL,
  sq_tributoautoinfracao INT NULL,
  nm_departamento VARCHAR(255) NULL,
  fl_incidenciaparametro VARCHAR(20) NULL,
  cd_bancorefiscontribuinte VARCHAR(255) NULL,
  cd_bancorefiseconomico VARCHAR(255) NULL,
  cd_bancorefisimovel VARCHAR(255) NULL,
  cd_agenciarefiscontribuinte VARCHAR(255) NULL,
  cd_agenciarefiseconomico VARCHAR(255) NULL,
  cd_agenciarefisimovel VARCHAR(255) NULL,
  nu_contarefiscontribuinte VARCHAR(255) NULL,
  nu_contarefiseconomico VARCHAR(255) NULL,
  nu_contarefisimovel VARCHAR(255) NULL,
  qt_diasvenccertidaotributo INT NULL,
  qt_diasvenccertidaoecomonica INT NULL,
  qt_diasvenccertidaoimovel INT NULL,
  qt_diasvenccertidaocontribuinte INT NULL,
  ds_formulanumpublico TEXT NULL,
  ds_formulainscmunicipal TEXT NULL,
  qt_anosprescricao INT NULL,
  vl_percjuros DECIMAL(18,6) NULL,
  ds_formulaiptu TEXT NULL,
  ds_formulabaseiptu TEXT NULL,
  sq_tributoiptu INT NULL,
  sq_tributotlf INT NULL,
  sq_tributotff INT NULL,
  ds_linkalvara TEXT NULL,
  ds_linkissbanco TEXT NULL,
  ds_linkissretido TEXT NULL,
  ds_linknfse TEXT NULL,
  ds_linkcertidao TEXT NULL,
  vl_taxaexpedienterefis DECIMAL(18,6) NULL,
  ds_linkrequerimento TEXT NULL,
  ds_linkaidf TEXT NULL,
  qt_diascancelamentonfse INT NULL,
  dt_dialimitedesif INT NULL,
  ds_formulaterreno TEXT NULL,
  ds_formulaconstrucao TEXT NULL,
  vl_tarefa DECIMAL(18,2) NULL,
  vl_hectare DECIMAL(18,2) NULL,
  sq_tipofatorocupacao INT NULL,
  sq_tipofatorestado INT NULL,
  sq_tipofatoredificacao INT NULL,
  sq_tipofatorutilizacao INT NULL,
  sq_tipofatorpadraoconstrucao INT NULL,
  ds_cartacobranca TEXT NULL,
  ds_codigotributario TEXT NULL,
  ds_certidaodividaativa TEXT NULL,
  ds_fundamentodividaativa TEXT NULL,
  ds_termoconfissao TEXT NULL,
  vl_honorariodividaexecutada DECIMAL(18,2) NULL,
  vl_honorariodividagerada DECIMAL(18,2) NULL,
  ds_iniciopeticao TEXT NULL,
  ds_finalpeticao TEXT NULL,
  ds_linkitbi TEXT NULL,
  PRIMARY KEY (nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parcela_arrecadacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_arrecadacao INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_parcela INT NULL,
  dt_emissao DATETIME NULL,
  dt_vencimento DATETIME NULL,
  vl_total DECIMAL(18,2) NULL,
  dt_cancelamento DATETIME NULL,
  ds_cancelamento TEXT NULL,
  tp_situacaoparcela VARCHAR(255) NULL,
  sq_parcelaarrecadacao INT NOT NULL,
  PRIMARY KEY (sq_parcelaarrecadacao, nu_cnpj, sq_arrecadacao, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parcela_refis (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_refis INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_parcela DECIMAL(18,2) NULL,
  nu_parcela INT NULL,
  dt_cancelamento DATETIME NULL,
  ds_cancelamento TEXT NULL,
  vl_acrescimojuros DECIMAL(18,6) NULL,
  vl_acrescimomulta DECIMAL(18,2) NULL,
  vl_corrigido DECIMAL(18,2) NULL,
  vl_descontojuros DECIMAL(18,6) NULL,
  vl_descontomulta DECIMAL(18,2) NULL,
  dt_vencimento DATETIME NULL,
  dt_emissao DATETIME NULL,
  sq_parcelarefis INT NOT NULL,
  PRIMARY KEY (sq_parcelarefis, nu_cnpj, sq_refis, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Pesquisa_mercado (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_produto INT NOT NULL,
  vl_itempesquisa DECIMAL(18,2) NULL,
  dt_itempesquisa DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Quadra (
  sq_quadra INT NOT NULL,
  nm_quadra VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_quadra INT NULL,
  PRIMARY KEY (sq_quadra, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Quadra_logradouro (
  sq_logradouro INT NOT NULL,
  sq_quadra INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  vl_metroconstruido DECIMAL(18,2) NULL,
  vl_metroterreno DECIMAL(18,2) NULL,
  PRIMARY KEY (sq_quadra, sq_logradouro, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ramo_atividade (
  sq_ramoatividade INT NOT NULL,
  nm_ramoatividade VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_ufmtlf DECIMAL(18,4) NULL,
  qt_ufmtff DECIMAL(18,4) NULL,
  nu_percdescontomei DECIMAL(18,6) NULL,
  nu_percdescontome DECIMAL(18,6) NULL,
  nu_percdescontoepp DECIMAL(18,6) NULL,
  sq_tributotlf INT NULL,
  PRIMARY KEY (sq_ramoatividade, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Refis (
  sq_refis INT NOT NULL,
  sq_cartacobranca INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_emissao DATETIME NULL,
  dt_cancelamento DATETIME NULL,
  vl_valor DECIMAL(18,2) NULL,
  vl_entrada DECIMAL(18,2) NULL,
  vl_desconto DECIMAL(18,2) NULL,
  tp_desconto VARCHAR(255) NULL,
  nu_percdesconto DECIMAL(18,6) NULL,
  vl_acrescimojuros DECIMAL(18,6) NULL,
  vl_acrescimomulta DECIMAL(18,2) NULL,
  ds_cancelamento TEXT NULL,
  vl_descontojuros DECIMAL(18,6) NULL,
  vl_descontomulta DECIMAL(18,2) NULL,
  dt_vencimento DATETIME NULL,
  sq_imovel INT NULL,
  sq_economico INT NULL,
  sq_contribuinte INT NULL,
  ds_mensagem TEXT NULL,
  sq_tiporefis INT NULL,
  PRIMARY KEY (sq_refis, nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Rendimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  vl_rendimento DECIMAL(18,2) NULL,
  nu_mesreferencia INT NULL,
  nu_anoreferencia INT NULL,
  sq_rendimento INT NOT NULL,
  PRIMARY KEY (sq_rendimento, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Servico_aliquota (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_servico INT NOT NULL,
  vl_aliquota DECIMAL(18,6) NULL,
  vl_percbasecalculo INT NULL,
  fl_issretido INT NULL,
  PRIMARY KEY (cd_servico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Servico_cosif (
  sq_servicocosif INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_tributacao INT NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  dt_criacao DATETIME NULL,
  dt_extincao DATETIME NULL,
  nu_tributacaomunicipio VARCHAR(255) NULL,
  sq_cosif INT NULL,
  PRIMARY KEY (sq_servicocosif, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Servico_economico (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  cd_servico INT NULL,
  fl_ativo TINYINT(1) NULL,
  sq_servicoeconomico INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_servicoeconomico, sq_economico)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor_quadra (
  sq_setor INT NOT NULL,
  sq_quadra INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_quadra, sq_setor, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Termo (
  sq_termo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_ordemservico INT NULL,
  dt_abertura DATETIME NULL,
  dt_encerramento DATETIME NULL,
  ds_abertura LONGTEXT NULL,
  ds_encerramento LONGTEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_termo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_alvara (
  sq_tipoalvara INT NOT NULL,
  nm_tipoalvara VARCHAR(255) NULL,
  ds_formulacalculo TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  fl_incidenciaalvara VARCHAR(20) NULL,
  qt_diasvencimento INT NULL,
  ds_relatorio TEXT NULL,
  sq_tributoalvara INT NULL,
  PRIMARY KEY (sq_tipoalvara, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_box (
  sq_tipobox INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tipo VARCHAR(255) NULL,
  ds_formula TEXT NULL,
  PRIMARY KEY (sq_tipobox, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_certidao (
  sg_uf VARCHAR(20) NOT NULL,
  tp_certidao VARCHAR(60) NOT NULL,
  nm_tipocertidao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, tp_certidao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_credito_fundamento (
  sg_uf VARCHAR(20) NOT NULL,
  tp_creditofundamento VARCHAR(60) NOT NULL,
  nm_tipocreditofundamento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, tp_creditofundamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_fator (
  sq_tipofator INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_tipofator VARCHAR(255) NULL,
  fl_incidenciatipofator VARCHAR(20) NULL,
  PRIMARY KEY (sq_tipofator, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_fator_imovel (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tipofator INT NOT NULL,
  sq_tipoimovel INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_tipofator, nu_cnpj, sq_tipoimovel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_fundamento_legal (
  tp_fundamento VARCHAR(60) NOT NULL,
  nm_tipofundamento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_fundamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_imovel (
  sq_tipoimovel INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  nm_tipoimovel VARCHAR(255) NULL,
  ds_formulaiptu TEXT NULL,
  fl_rural VARCHAR(20) NULL,
  PRIMARY KEY (sq_tipoimovel, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_refis (
  sq_tiporefis INT NOT NULL,
  nm_tiporefis VARCHAR(255) NULL,
  dt_inicial DATETIME NULL,
  dt_final DATETIME NULL,
  nu_percminimoentrada DECIMAL(18,6) NULL,
  nu_maximoparcela INT NULL,
  ds_mensagem TEXT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  vl_minimoparcelafisica DECIMAL(18,2) NULL,
  vl_minimoparcelajuridica DECIMAL(18,2) NULL,
  dt_emissaoarrecadacao DATETIME NULL,
  vl_minimoentrada DECIMAL(18,2) NULL,
  nu_percjurosparcela DECIMAL(18,6) NULL,
  qt_diasvencimentoparcela INT NULL,
  vl_minimoparcelaeppme DECIMAL(18,2) NULL,
  vl_minimoparcelamei DECIMAL(18,2) NULL,
  fl_tiporefis VARCHAR(20) NULL,
  PRIMARY KEY (sq_tiporefis, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_refis_item_desconto (
  sq_tiporefis INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_parcela INT NULL,
  nu_percentual DECIMAL(18,6) NULL,
  sq_itemdesconto INT NOT NULL,
  PRIMARY KEY (sq_itemdesconto, sq_tiporefis, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_refis_item_parcela (
  sq_tiporefis INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_parcela INT NULL,
  nu_valor DECIMAL(18,6) NULL,
  sq_itemparcela INT NOT NULL,
  PRIMARY KEY (sq_itemparcela, sq_tiporefis, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_refis_juros_parcelamento (
  sq_tiporefis INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_parcela INT NULL,
  nu_percentualjuros VARCHAR(255) NULL,
  sq_jurosparcelamento INT NOT NULL,
  PRIMARY KEY (sq_tiporefis, nu_cnpj, sq_jurosparcelamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_refis_parcela_fixa (
  sq_tiporefis INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_parcelafixa DATETIME NULL,
  sq_parcelafixa INT NOT NULL,
  PRIMARY KEY (sq_parcelafixa, sq_tiporefis, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_servico (
  tp_servico VARCHAR(60) NOT NULL,
  nm_tiposervico VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_servico)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Transferencia_imovel (
  sq_transferencia INT NOT NULL,
  dt_transferencia DATETIME NULL,
  sq_contribuintecomprador INT NULL,
  sq_imovel INT NULL,
  sq_contribuintevendedor INT NULL,
  vl_venda DECIMAL(18,2) NULL,
  vl_financiado DECIMAL(18,2) NULL,
  vl_impostovenda DECIMAL(18,2) NULL,
  sq_tipotransferencia INT NULL,
  vl_impostofinanciado DECIMAL(18,2) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  vl_aliquotavenda DECIMAL(18,6) NULL,
  vl_aliquotafinanciado DECIMAL(18,6) NULL,
  ds_observacao TEXT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_aliquotaoutros DECIMAL(18,6) NULL,
  vl_impostooutros DECIMAL(18,2) NULL,
  nu_autenticacao VARCHAR(255) NULL,
  vl_outros DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, sq_transferencia, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributacao_desif (
  cd_tributacao INT NOT NULL,
  cd_tributo VARCHAR(255) NULL,
  nm_tributo VARCHAR(255) NULL,
  cd_servico INT NULL,
  PRIMARY KEY (cd_tributacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo (
  sq_tributo INT NOT NULL,
  nm_tributo VARCHAR(255) NULL,
  ds_sigla TEXT NULL,
  tp_tributo INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  fl_tributo VARCHAR(20) NULL,
  PRIMARY KEY (sq_tributo, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_agregado (
  sq_tributo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  sq_tributoagregado INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_tributo, sq_tributoagregado, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_externo (
  nm_tributoexterno VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tributoexterno INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_tributoexterno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_externo_item_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_tributoexterno INT NOT NULL,
  cd_itemreceita VARCHAR(255) NULL,
  cd_itemreceitadividaativa VARCHAR(255) NULL,
  cd_itemreceitadividaativamultajuros VARCHAR(255) NULL,
  cd_itemreceitamultajuros VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_tributoexterno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_item (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tributo INT NOT NULL,
  nm_item VARCHAR(255) NULL,
  nm_unidade VARCHAR(255) NULL,
  nm_segundaunidade VARCHAR(255) NULL,
  ds_formula TEXT NULL,
  dt_ano VARCHAR(20) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  vl_taxaexpediente DECIMAL(18,6) NULL,
  qt_diasvencimentodam INT NULL,
  tp_dam INT NULL,
  ds_instrucaopagamento TEXT NULL,
  ds_localpagamento TEXT NULL,
  cd_itemreceitadividaativa VARCHAR(255) NULL,
  cd_itemreceitamultajuros VARCHAR(255) NULL,
  cd_itemreceitadividaativamultajuros VARCHAR(255) NULL,
  sq_tributoitem INT NOT NULL,
  PRIMARY KEY (sq_tributoitem, nu_cnpj, sq_tributo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_itemreceita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_tributo INT NOT NULL,
  cd_itemreceita VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  nu_aliquota DECIMAL(18,6) NULL,
  vl_taxaexpediente DECIMAL(18,6) NULL,
  qt_diasvencimentodam INT NULL,
  tp_dam INT NULL,
  ds_instrucaopagamento TEXT NULL,
  ds_localpagamento TEXT NULL,
  cd_itemreceitadividaativa VARCHAR(255) NULL,
  cd_itemreceitamultajuros VARCHAR(255) NULL,
  cd_itemreceitadividaativamultajuros VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_tributo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tributo_livro (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_livrodividaativa INT NOT NULL,
  sq_tributo INT NULL,
  dt_inicio DATETIME NULL,
  dt_final DATETIME NULL,
  sq_tributolivro INT NOT NULL,
  PRIMARY KEY (sq_tributolivro, sq_livrodividaativa, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Valor_imovel_recadastramento (
  sq_imovelrecadastramento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  vl_imovel DECIMAL(18,2) NULL,
  PRIMARY KEY (dt_ano, sq_imovelrecadastramento, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Veiculo_economico (
  sq_economico INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_placa VARCHAR(255) NULL,
  ds_cor TEXT NULL,
  nu_chassi VARCHAR(255) NULL,
  nu_cnpjcooperativa VARCHAR(30) NULL,
  tp_transporte INT NULL,
  nu_renavam VARCHAR(255) NULL,
  dt_anofabricacao INT NULL,
  dt_anomodelo INT NULL,
  nm_modelo VARCHAR(255) NULL,
  tp_marca VARCHAR(255) NULL,
  sq_contribuintecondutoraux INT NULL,
  ds_observacao TEXT NULL,
  ds_veiculo TEXT NULL,
  nu_autorizacaomunicipio VARCHAR(255) NULL,
  nu_autorizacaodetran VARCHAR(255) NULL,
  fl_combustivel VARCHAR(20) NULL,
  sq_veiculo INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_veiculo, sq_economico)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS VeiculoEconomico (
  sq_veiculo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_placa VARCHAR(255) NULL,
  sq_veiculoeconomico INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_veiculo, sq_veiculoeconomico)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Via (
  sq_via INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_via VARCHAR(255) NULL,
  sq_mercado INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_via, sq_mercado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
