-- Tables of the business-rule classes of compras (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Ajuste_contrato (
  sq_ajuste INT NOT NULL,
  tp_ajuste VARCHAR(255) NULL,
  tp_natureza VARCHAR(255) NULL,
  ds_objeto TEXT NULL,
  dt_assinatura DATETIME NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  nu_ajuste VARCHAR(255) NULL,
  vl_total DECIMAL(18,2) NULL,
  sq_contrato INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anocontrato VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anoajuste VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anocontrato, sq_contrato, sq_ajuste)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ajuste_convenio (
  sq_ajuste INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  nu_ajuste VARCHAR(255) NULL,
  tp_ajuste VARCHAR(255) NULL,
  tp_natureza VARCHAR(255) NULL,
  ds_objeto TEXT NULL,
  dt_ajuste DATETIME NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  dt_autorizacao DATETIME NULL,
  ds_justificativa TEXT NULL,
  nm_autoridade VARCHAR(255) NULL,
  nu_parecer VARCHAR(255) NULL,
  dt_parecer DATETIME NULL,
  nm_respparecer VARCHAR(255) NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  vl_total DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, sq_ajuste)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_solicitacao_despesa (
  sq_anulacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo INT NULL,
  cd_solicitacao INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_legal (
  cd_baselegal VARCHAR(60) NOT NULL,
  nm_baselegal VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  tp_modalidade VARCHAR(255) NULL,
  ds_baselegal TEXT NULL,
  PRIMARY KEY (cd_baselegal)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Base_legal_limite (
  sg_uf VARCHAR(20) NOT NULL,
  tp_unidgestora VARCHAR(60) NOT NULL,
  cd_baselegal VARCHAR(60) NOT NULL,
  vl_limite DECIMAL(18,2) NULL,
  PRIMARY KEY (sg_uf, tp_unidgestora, cd_baselegal)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cancelamento_contrato (
  sq_cancelamento INT NOT NULL,
  dt_cancelamento DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_anocontrato VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contrato INT NOT NULL,
  vl_multa DECIMAL(18,2) NULL,
  vl_indenizacao DECIMAL(18,2) NULL,
  dt_termo DATETIME NULL,
  dt_validade DATETIME NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anocancelamento VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anocontrato, sq_contrato, sq_cancelamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cancelamento_convenio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  dt_cancelamento DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cancelamento_dispensa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_modalidade VARCHAR(60) NOT NULL,
  sq_dispensa INT NOT NULL,
  dt_cancelamento DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_dispensa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cancelamento_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  dt_cancelamento DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Carta_cobranca (
  sq_cartacobranca INT NOT NULL,
  dt_cartacobranca DATETIME NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_observacao LONGTEXT NULL,
  PRIMARY KEY (sq_cartacobranca, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Comissao_licitacao (
  sq_comissao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_fundamento VARCHAR(255) NULL,
  nu_comissao INT NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  tp_comissao VARCHAR(255) NULL,
  nm_comissao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_comissao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Comissao_membro_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  sq_comissao INT NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_comissao, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Compra (
  sq_compra INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_anocompra VARCHAR(20) NULL,
  dt_compra DATETIME NULL,
  tp_condicoespag VARCHAR(255) NULL,
  fl_registropreco TINYINT(1) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_modalidade VARCHAR(255) NULL,
  sq_licitacao INT NULL,
  sq_dispensa INT NULL,
  ds_ata TEXT NULL,
  ds_prazoentrega TEXT NULL,
  tp_compra VARCHAR(255) NULL,
  fl_exibevalor TINYINT(1) NULL,
  ds_endentrega TEXT NULL,
  ds_garantia TEXT NULL,
  ds_observacao TEXT NULL,
  tp_situacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_abertura DATETIME NULL,
  dt_encerramento DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_compra)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Consolidacao_pedido_compra (
  sq_consolidacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_consolidacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conta_corrente_fornecedor (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nu_contacorrente VARCHAR(60) NOT NULL,
  nu_tipooperacao VARCHAR(60) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contrato (
  sq_contrato INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_contrato VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  ds_objeto TEXT NULL,
  vl_total DECIMAL(18,2) NULL,
  tp_modalidade VARCHAR(255) NULL,
  sq_licitacao INT NULL,
  nu_licitacaodispensa VARCHAR(255) NULL,
  dt_assinatura DATETIME NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  fl_chamadapublica TINYINT(1) NULL,
  tp_fonterecurso VARCHAR(255) NULL,
  tp_contrato VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  tp_regimeexecucao VARCHAR(255) NULL,
  tp_garantia VARCHAR(255) NULL,
  fl_execucaoobra TINYINT(1) NULL,
  tp_obra VARCHAR(255) NULL,
  tp_multa VARCHAR(255) NULL,
  ds_motivomulta TEXT NULL,
  fl_previsaosubcontratacao TINYINT(1) NULL,
  fl_ataregistropreco TINYINT(1) NULL,
  nu_cpfresponsavel VARCHAR(30) NULL,
  nu_matricularesponsavel VARCHAR(255) NULL,
  cd_baselegal VARCHAR(255) NULL,
  dt_anocontrato VARCHAR(20) NULL,
  tp_natureza VARCHAR(255) NULL,
  nu_parecer VARCHAR(255) NULL,
  dt_parecer DATETIME NULL,
  nm_respparecer VARCHAR(255) NULL,
  tp_origem VARCHAR(255) NULL,
  dt_anoorigem VARCHAR(20) NULL,
  vl_totalorigem DECIMAL(18,2) NULL,
  ds_objetoorigem TEXT NULL,
  nu_cnpjentidaderesp VARCHAR(30) NULL,
  cd_unidadetc VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contrato)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contrato_publicacao (
  sq_ajuste INT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contrato INT NOT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  ds_publicacao TEXT NULL,
  dt_anocontrato VARCHAR(20) NOT NULL,
  sq_cancelamento INT NULL,
  sq_publicacao INT NOT NULL,
  sq_termo INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anocontrato, sq_contrato, sq_publicacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Convenio (
  sq_convenio INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  nu_convenio VARCHAR(255) NULL,
  ds_objeto TEXT NULL,
  fl_execucaoobra TINYINT(1) NULL,
  vl_total DECIMAL(18,2) NULL,
  dt_convenio DATETIME NULL,
  dt_inicio DATETIME NULL,
  dt_fim DATETIME NULL,
  nu_parecer VARCHAR(255) NULL,
  dt_parecer DATETIME NULL,
  nm_respparecer VARCHAR(255) NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  dt_anoreferencia VARCHAR(20) NULL,
  dt_anovinculado VARCHAR(20) NULL,
  tp_conveniovinculado VARCHAR(255) NULL,
  sq_conveniovinculado INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Convenio_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, tp_convenio, sg_uf, sq_convenio)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_exigido (
  sq_documento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_documento TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documento_exigido_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  sq_documento INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Documentos_solicitacao_processo (
  sq_solicitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  fl_obrigatorio TINYINT(1) NULL,
  sq_documento INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_solicitacao, sq_documento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fato_motivador (
  sq_fatomotivador INT NOT NULL,
  nm_fatomotivador VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  qt_dias INT NULL,
  PRIMARY KEY (sq_fatomotivador, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fornecedor_credor (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  nm_fornecredor VARCHAR(255) NULL,
  nu_rg VARCHAR(255) NULL,
  ds_endereco TEXT NULL,
  nu_endereco VARCHAR(255) NULL,
  ds_complemento TEXT NULL,
  nm_bairro VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_municipio VARCHAR(255) NULL,
  nu_cep VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  ds_email TEXT NULL,
  nu_ie VARCHAR(255) NULL,
  nu_im VARCHAR(255) NULL,
  cd_atividade VARCHAR(255) NULL,
  tp_servico VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nm_responsavel VARCHAR(255) NULL,
  nu_cpfresp VARCHAR(30) NULL,
  nu_rgresp VARCHAR(255) NULL,
  fl_simples TINYINT(1) NULL,
  cd_cnae1 VARCHAR(255) NULL,
  cd_cnae2 VARCHAR(255) NULL,
  cd_cnae3 VARCHAR(255) NULL,
  cd_cnae4 VARCHAR(255) NULL,
  fl_eppme TINYINT(1) NULL,
  nu_pispasep VARCHAR(255) NULL,
  sg_orgexped VARCHAR(20) NULL,
  fl_oscipong TINYINT(1) NULL,
  dt_desativacao DATETIME NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjcpffornecredor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Interrupcao_pregao (
  sq_interrupcao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  ds_motivo TEXT NULL,
  dt_retomada DATETIME NULL,
  dt_interrupcao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_interrupcao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_ata_licitacao (
  sq_item INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  nm_ata VARCHAR(255) NULL,
  ds_item TEXT NULL,
  nm_sessao VARCHAR(255) NULL,
  nu_cpfcadastro VARCHAR(30) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_item)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_consolidacao_pedido_compra (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_consolidacao INT NOT NULL,
  nu_cnpjentidade VARCHAR(30) NULL,
  sq_pedidocompra INT NULL,
  sq_itemconsolidacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_consolidacao, sq_itemconsolidacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_cotacao_compra (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_compra INT NOT NULL,
  sq_item INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  vl_cotado DECIMAL(18,2) NULL,
  qt_cotacao DECIMAL(18,6) NULL,
  tp_situacao VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  ds_marca TEXT NULL,
  dt_cotacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_compra, sq_item, nu_cnpjcpffornecredor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NULL,
  cd_modalidade VARCHAR(255) NULL,
  sq_licitacao INT NOT NULL,
  sq_itemlicitacao INT NOT NULL,
  nm_itemlicitacao VARCHAR(255) NULL,
  sg_unidade VARCHAR(20) NULL,
  qt_itemlicitacao DECIMAL(18,4) NULL,
  vl_estimado DECIMAL(18,2) NULL,
  sq_produto INT NULL,
  nu_lote INT NULL,
  nu_ordem INT NULL,
  fl_suspenso TINYINT(1) NULL,
  qt_reservada DECIMAL(18,4) NULL,
  nu_referencia INT NULL,
  fl_reservasuspensa TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Julgamento (
  sq_julgamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_autoinfracao INT NULL,
  dt_julgamento DATETIME NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, sq_julgamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Lance (
  sq_lance INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  sq_itemlicitacao INT NULL,
  qt_lance DECIMAL(18,4) NULL,
  vl_unitario DECIMAL(18,6) NULL,
  tp_situacao VARCHAR(255) NULL,
  nu_rodada INT NULL,
  nu_lote INT NULL,
  dt_lance DATETIME NULL,
  ds_observacao TEXT NULL,
  fl_loteencerrado TINYINT(1) NULL,
  fl_rodadaencerrada TINYINT(1) NULL,
  ds_motivo TEXT NULL,
  fl_reservadoeppme TINYINT(1) NULL,
  fl_reinserido TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, sq_lance)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Licitacao (
  sq_licitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_licitacao VARCHAR(255) NULL,
  cd_baselegal VARCHAR(255) NULL,
  fl_obra TINYINT(1) NULL,
  ds_objeto LONGTEXT NULL,
  dt_autorizacao DATETIME NULL,
  sq_comissao INT NULL,
  nu_parecer VARCHAR(255) NULL,
  dt_parecer DATETIME NULL,
  nm_respparecer VARCHAR(255) NULL,
  dt_abertura DATETIME NULL,
  dt_julgamento DATETIME NULL,
  dt_adjudicacao DATETIME NULL,
  dt_homologacao DATETIME NULL,
  tp_julgamento VARCHAR(255) NULL,
  dt_pubjulgamento DATETIME NULL,
  tp_pubjulgamento VARCHAR(255) NULL,
  fl_recconvenio TINYINT(1) NULL,
  ds_edital LONGTEXT NULL,
  ds_ataabertura LONGTEXT NULL,
  ds_recurso LONGTEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  tp_publicacao VARCHAR(255) NULL,
  tp_modalidade VARCHAR(255) NULL,
  tp_naturezaobra VARCHAR(255) NULL,
  tp_classificacao VARCHAR(255) NULL,
  nu_lote INT NULL,
  fl_entregaparcelada TINYINT(1) NULL,
  dt_encerramentopregao DATETIME NULL,
  nu_edital VARCHAR(255) NULL,
  dt_licitariliberacao DATETIME NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  fl_registropreco TINYINT(1) NULL,
  fl_parecerfavoravel TINYINT(1) NULL,
  vl_complementar DECIMAL(18,2) NULL,
  fl_chamadapublica TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Membro_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_comissao INT NOT NULL,
  nu_cpffunc VARCHAR(20) NOT NULL,
  nu_matricula VARCHAR(60) NOT NULL,
  tp_qualificacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Modalidade_licitacao (
  sg_uf VARCHAR(20) NOT NULL,
  cd_modalidade VARCHAR(60) NOT NULL,
  nm_modalidade VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, cd_modalidade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ocorrencia_solicitacao_despesa (
  sq_ocorrencia INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_solicitacao INT NOT NULL,
  dt_ocorrencia DATETIME NULL,
  ds_ocorrencia TEXT NULL,
  nm_campoocorrencia VARCHAR(255) NULL,
  nu_cpfocorrencia VARCHAR(30) NULL,
  fl_retificada TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_solicitacao, sq_ocorrencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Proposta (
  sq_proposta INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  sq_itemlicitacao INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  vl_unitario DECIMAL(18,6) NULL,
  tp_situacao VARCHAR(255) NULL,
  dt_proposta DATETIME NULL,
  ds_observacao TEXT NULL,
  ds_marca TEXT NULL,
  fl_reservadoeppme TINYINT(1) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, sq_proposta, fl_reservadoeppme)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Proposta_reformulada (
  sq_proposta INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  sq_itemlicitacao INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  vl_unitario DECIMAL(18,6) NULL,
  fl_reservadoeppme TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, sq_proposta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Publicacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_modalidade VARCHAR(60) NOT NULL,
  sq_licitacao INT NOT NULL,
  dt_publicacao DATETIME NULL,
  tp_publicacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sg_uf, cd_modalidade, sq_licitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Reforco_solicitacao_despesa (
  sq_reforco INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo INT NULL,
  cd_solicitacao INT NULL,
  dt_reforco DATETIME NULL,
  vl_reforco DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_reforco)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Repasse_convenio (
  sq_repasse INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  dt_repasse DATETIME NULL,
  vl_repasse DECIMAL(18,2) NULL,
  ds_repasse TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, sq_repasse)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Roteiro_solicitacao_processo (
  sq_solicitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NULL,
  cd_orgao VARCHAR(255) NULL,
  cd_unidorcamentaria VARCHAR(255) NULL,
  sq_setor INT NULL,
  nu_prazo INT NULL,
  nu_ordem INT NULL,
  sq_roteiro INT NOT NULL,
  PRIMARY KEY (nu_cnpj, sq_solicitacao, sq_roteiro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao (
  sq_solicitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_solicitacao DATETIME NULL,
  nm_destino VARCHAR(255) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  dt_viagem DATETIME NULL,
  ds_motivo TEXT NULL,
  tp_status VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  sq_viagem INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_solicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao_despesa_item_eppme (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjsd VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  cd_solicitacao INT NOT NULL,
  sq_itemlicitacao INT NOT NULL,
  qt_reservada DECIMAL(18,4) NULL,
  nu_referencia INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjsd, cd_solicitacao, sq_itemlicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao_despesa_licitacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_licitacao INT NOT NULL,
  nu_cnpjsd VARCHAR(20) NOT NULL,
  cd_solicitacao INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjsd, cd_solicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao_diaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_solicitacao INT NOT NULL,
  qt_diaria DECIMAL(18,4) NULL,
  vl_diaria DECIMAL(18,2) NULL,
  dt_saida DATETIME NULL,
  dt_retorno DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_solicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Solicitacao_processo (
  sq_solicitacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_tiposolicitacao INT NULL,
  nm_solicitacao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_solicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_categoria_convenio (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  sq_convenio INT NOT NULL,
  tp_categoria INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_convenio, sg_uf, sq_convenio, tp_categoria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_contrato (
  tp_contrato VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  nm_tipocontrato VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  tp_subtipo INT NULL,
  PRIMARY KEY (tp_contrato, sg_uf)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_convenio (
  tp_convenio VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  nm_tipoconvenio VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_convenio, sg_uf)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_julgamento (
  tp_julgamento VARCHAR(60) NOT NULL,
  nm_tipojulgamento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_julgamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_modalidade (
  tp_modalidade VARCHAR(60) NOT NULL,
  nm_tipomodalidade VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_modalidade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_publicacao (
  tp_publicacao VARCHAR(60) NOT NULL,
  nm_tipopublicacao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_publicacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_solicitacao (
  sq_tiposolicitacao INT NOT NULL,
  nm_tiposolicitacao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_tiposolicitacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Usuario_fornecedor (
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(20) NOT NULL,
  nu_cpf VARCHAR(20) NOT NULL,
  nm_usuario VARCHAR(255) NULL,
  tp_sexo VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_rg VARCHAR(255) NULL,
  sg_orgexped VARCHAR(20) NULL,
  dt_emissaorg DATETIME NULL,
  ds_email TEXT NULL,
  ds_senha TEXT NULL,
  dt_nascimento DATETIME NULL,
  fl_ativo TINYINT(1) NULL,
  dt_aprovacao DATETIME NULL,
  dt_reprovacao DATETIME NULL,
  ds_motivoreprovacao TEXT NULL,
  nu_cpfaprovacaoreprovacao VARCHAR(30) NULL,
  nu_hash VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, nu_cnpjcpffornecredor, nu_cpf)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
