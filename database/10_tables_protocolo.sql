-- Tables of the business-rule classes of protocolo (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Controle_documento (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_economico INT NOT NULL,
  sq_grafica INT NULL,
  nu_autorizacao VARCHAR(255) NULL,
  dt_controledocumento DATETIME NULL,
  nu_vias INT NULL,
  qt_bloco INT NULL,
  nu_serie VARCHAR(255) NULL,
  nu_inicial INT NULL,
  nu_final INT NULL,
  tp_documento INT NULL,
  qt_folhabloco INT NULL,
  tp_controledocumento INT NULL,
  nu_autenticacao VARCHAR(255) NULL,
  sq_controledocumento INT NOT NULL,
  PRIMARY KEY (sq_controledocumento, sq_economico, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Despesa_processo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento (
  sq_documento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo INT NULL,
  tp_processo VARCHAR(255) NULL,
  dt_documento DATETIME NULL,
  nm_assunto VARCHAR(255) NULL,
  ds_assunto LONGTEXT NULL,
  tp_status VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  fl_urgente TINYINT(1) NULL,
  fl_confidencial TINYINT(1) NULL,
  sq_tiposolicitacao INT NULL,
  sq_interessado INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_compensado (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nu_contacorrente VARCHAR(60) NOT NULL,
  tp_docpagamento VARCHAR(60) NOT NULL,
  nu_documento VARCHAR(60) NOT NULL,
  dt_documento DATETIME NOT NULL,
  vl_documento DECIMAL(18,2) NOT NULL,
  dt_compensacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, tp_docpagamento, nu_documento, dt_documento, vl_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_liquidacao_restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_restosapagar VARCHAR(60) NOT NULL,
  nu_empenho INT NOT NULL,
  dt_anoempenho VARCHAR(20) NOT NULL,
  nu_liquidacao INT NOT NULL,
  tp_documento VARCHAR(60) NOT NULL,
  nu_documento VARCHAR(60) NOT NULL,
  dt_documento DATETIME NULL,
  vl_documento DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nm_beneficiario VARCHAR(255) NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  nm_documento VARCHAR(255) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_chegada DATETIME NULL,
  qt_diaria DECIMAL(18,4) NULL,
  vl_diaria DECIMAL(18,2) NULL,
  nu_serie VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  dt_validade DATETIME NULL,
  nu_cpfbeneficiario VARCHAR(30) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, tp_documento, nu_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_solicitado (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_termo INT NOT NULL,
  sq_documento INT NULL,
  ds_periodo TEXT NULL,
  dt_recebimento DATETIME NULL,
  dt_devolucao DATETIME NULL,
  dt_limiteentrega DATETIME NULL,
  sq_documentosolicitado INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_termo, sq_documentosolicitado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Interessado_documento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_documento INT NOT NULL,
  tp_interessado VARCHAR(255) NULL,
  sq_interessado INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_interessado, dt_ano, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Interessado_processo (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_interessado INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  tp_interessado VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_interessado, dt_ano, sq_processo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_despesa_processo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  dt_despesa DATETIME NULL,
  vl_despesa DECIMAL(18,2) NULL,
  nm_despesa VARCHAR(255) NULL,
  ds_despesa TEXT NULL,
  sq_itemdespesa INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_itemdespesa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Movimentacao_processo (
  sq_movimentacaoprocesso INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  dt_movimentacao DATETIME NULL,
  tp_movimentacao VARCHAR(255) NULL,
  ds_movimento LONGTEXT NULL,
  nm_localizacao VARCHAR(255) NULL,
  dt_pubdiario DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_movimentacaoprocesso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_processo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  fl_datahora TINYINT(1) NULL,
  fl_roteiro TINYINT(1) NULL,
  nu_inicial INT NULL,
  fl_numeracaodiaria TINYINT(1) NULL,
  fl_fimdesemana TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Peticao_processo (
  sq_peticao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_documento INT NOT NULL,
  cd_modelopeticao VARCHAR(255) NULL,
  tx_assunto LONGBLOB NULL,
  dt_peticao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_documento, sq_peticao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Processo (
  sq_processo INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  tp_processo VARCHAR(255) NULL,
  dt_processo DATETIME NULL,
  nm_solicitacao VARCHAR(255) NULL,
  ds_assunto LONGTEXT NULL,
  tp_status VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  fl_urgente TINYINT(1) NULL,
  fl_confidencial TINYINT(1) NULL,
  tp_direito VARCHAR(255) NULL,
  vl_pedido DECIMAL(18,2) NULL,
  vl_aceito DECIMAL(18,2) NULL,
  tp_possibilidade VARCHAR(255) NULL,
  nu_cnj VARCHAR(255) NULL,
  nu_cpfcidadao VARCHAR(30) NULL,
  nu_ip VARCHAR(255) NULL,
  nm_browser VARCHAR(255) NULL,
  tp_avaliacao VARCHAR(255) NULL,
  sq_solicitacao INT NULL,
  nm_assunto VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor (
  sq_setor INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_setor INT NULL,
  nm_setor VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  fl_setoratendimento TINYINT(1) NULL,
  cd_cnes VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_setor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor_atendimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_setor INT NOT NULL,
  sq_tipoatendimento INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_setor, sq_tipoatendimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor_liberado (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_setor INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_setor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Setor_municipio (
  sq_setor INT NOT NULL,
  nm_setor VARCHAR(255) NULL,
  sq_distrito INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  PRIMARY KEY (sq_setor, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_atendimento (
  sq_tipoatendimento INT NOT NULL,
  nm_tipoatendimento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_tipoatendimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_movimentacao_processo (
  tp_movimentacao VARCHAR(60) NOT NULL,
  nm_tipomovimentacao VARCHAR(255) NULL,
  PRIMARY KEY (tp_movimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_processo (
  sq_tipoprocesso INT NOT NULL,
  ds_tipoprocesso TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_tipoprocesso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tramitacao (
  sq_tramitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  nu_tramitacao INT NULL,
  tp_acao INT NULL,
  dt_tramitacao DATETIME NULL,
  tp_status INT NULL,
  fl_destinopessoal TINYINT(1) NULL,
  nu_cpffuncde VARCHAR(30) NULL,
  nu_matriculade VARCHAR(255) NULL,
  cd_orgaode VARCHAR(255) NULL,
  cd_unidorcamentariade VARCHAR(255) NULL,
  sq_lotacaode INT NULL,
  sq_setorde INT NULL,
  sq_lotacaosetorde INT NULL,
  nu_cpffuncpara VARCHAR(30) NULL,
  nu_matriculapara VARCHAR(255) NULL,
  cd_orgaopara VARCHAR(255) NULL,
  cd_unidorcamentariapara VARCHAR(255) NULL,
  sq_lotacaopara INT NULL,
  sq_setorpara INT NULL,
  sq_lotacaosetorpara INT NULL,
  sq_tramitacaosuperior INT NULL,
  ds_despacho TEXT NULL,
  tp_despacho INT NULL,
  dt_anosuperior VARCHAR(20) NULL,
  nu_ordemroteiro INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_tramitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Lotação dos servidores nos setores (frmCadLotacaoSetor, Lotacao.SalvarLotacaoSetor/ObterLotacaoSetor): o setor de um
-- órgão e unidade em que o servidor trabalha num período, e se é o responsável pelo setor. É de onde o protocolo tira o
-- setor de origem de quem abre ou recebe um processo e os destinatários de um setor. sq_lotacao é a lotação do
-- servidor no órgão e unidade (tabela Lotacao) quando há uma; senão, o próprio sq_lotacaosetor.
CREATE TABLE IF NOT EXISTS Lotacao_setor (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_lotacaosetor INT NOT NULL,
  sq_lotacao INT NULL,
  nu_cpffunc VARCHAR(30) NOT NULL,
  nu_matricula VARCHAR(255) NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  sq_setor INT NOT NULL,
  dt_iniciolotacao DATETIME NULL,
  dt_fimlotacao DATETIME NULL,
  fl_responsavelsetor TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_lotacaosetor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
