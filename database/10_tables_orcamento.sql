-- Tables of the business-rule classes of orcamento (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Anulacao_contas_apagar (
  sq_anulacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  nu_processo INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_credito_adicional (
  sq_anulacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_fundamento VARCHAR(60) NOT NULL,
  sq_credito INT NOT NULL,
  nu_credito INT NULL,
  dt_anulacao DATETIME NULL,
  ds_observacao TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_fundamento, sq_credito, sq_anulacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_empenho (
  sq_anulacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  sq_empenho INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_liquidacao (
  sq_anulacaoliq INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  sq_liquidacao INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaoliq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_liquidacao_restos_apagar (
  sq_anulacaoliq INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_restosapagar VARCHAR(255) NULL,
  nu_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nu_liquidacao INT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaoliq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_movimentacao (
  sq_anulacaomov INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_movimentacao INT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaomov)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_pagamento (
  sq_anulacaopag INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  sq_notapag INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaopag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_pagamento_empresa (
  sq_anulacaopag INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anopagamento VARCHAR(20) NULL,
  sq_notapagamento INT NULL,
  nu_processo INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaopag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_receita (
  sq_anulacaorec INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  sq_guiarecolhimento INT NULL,
  dt_anulacao DATETIME NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaorec)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Anulacao_retencao_empresa (
  sq_anulacaoretencao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  nu_processo BIGINT NULL,
  dt_anulacao DATETIME NULL,
  cd_contacontabil VARCHAR(255) NULL,
  ds_motivo TEXT NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaoretencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Area_tematica (
  cd_areatematica INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_areatematica VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_areatematica)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conciliacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_contacontabil VARCHAR(60) NOT NULL,
  dt_mesreferencia VARCHAR(20) NOT NULL,
  dt_saldoextrato DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conta_corrente_autorizacao_repasse (
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nu_contacorrente VARCHAR(60) NOT NULL,
  vl_repasse DECIMAL(18,2) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_autorizacaorepasse INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  PRIMARY KEY (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, dt_ano, nu_autorizacaorepasse)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conta_corrente_fonte_recurso (
  nu_contacorrente VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  dt_desativacao DATETIME NULL,
  fl_primaria VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Credito_adicional (
  sq_credito INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_fundamento VARCHAR(60) NOT NULL,
  nu_credito INT NULL,
  dt_pubcredito DATETIME NULL,
  sg_uf VARCHAR(20) NULL,
  tp_creditofundamento VARCHAR(255) NULL,
  dt_anolei VARCHAR(20) NULL,
  nu_leiautorizativa INT NULL,
  ds_observacao TEXT NULL,
  vl_superavit DECIMAL(18,2) NULL,
  vl_excessoarrec DECIMAL(18,2) NULL,
  vl_operacaocredito DECIMAL(18,2) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_fundamento, sq_credito)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Credito_areceber (
  sq_creditoareceber INT NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_contrato VARCHAR(255) NULL,
  dt_contrato DATETIME NULL,
  vl_contrato DECIMAL(18,2) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  cd_centrocusto INT NULL,
  ds_historico TEXT NULL,
  cd_contacontabil VARCHAR(255) NULL,
  dt_anocontaatual VARCHAR(20) NULL,
  cd_contaatual VARCHAR(255) NULL,
  dt_lancamento DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (dt_ano, sq_creditoareceber, nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Eixo_estruturante (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_eixoestruturante INT NOT NULL,
  nm_eixoestruturante VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_eixoestruturante)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  cd_contadebitada VARCHAR(255) NULL,
  cd_contacreditada VARCHAR(255) NULL,
  vl_evento DECIMAL(18,2) NULL,
  sq_eventoliq INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_eventoliq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_liquidacao_restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_restosapagar VARCHAR(60) NOT NULL,
  nu_empenho INT NOT NULL,
  dt_anoempenho VARCHAR(20) NOT NULL,
  nu_liquidacao INT NOT NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  cd_contadebitada VARCHAR(255) NULL,
  cd_contacreditada VARCHAR(255) NULL,
  vl_evento DECIMAL(18,2) NULL,
  sq_eventoliq INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, sq_eventoliq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fonte_recurso (
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  nm_fonterecurso VARCHAR(255) NULL,
  cd_fonterecursotc VARCHAR(255) NULL,
  fl_protegido TINYINT(1) NULL,
  dt_desativacao DATETIME NULL,
  cd_fontereduzido VARCHAR(255) NULL,
  fl_recursoordinario TINYINT(1) NULL,
  PRIMARY KEY (sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Funcao (
  cd_funcao VARCHAR(60) NOT NULL,
  nm_funcao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_funcao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Indicador (
  cd_indicador INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_indicador VARCHAR(255) NULL,
  sg_unidade VARCHAR(20) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_indicador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Iniciativa (
  cd_iniciativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_iniciativa VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_iniciativa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_anulacao_credito_adicional (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_fundamento VARCHAR(60) NOT NULL,
  sq_credito INT NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  sq_anulacao INT NOT NULL,
  tp_alteracao VARCHAR(60) NOT NULL,
  vl_alteracao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, sq_anulacao, tp_alteracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_anulacao_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_anulacaoliq INT NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_contadebitada VARCHAR(60) NOT NULL,
  cd_contacreditada VARCHAR(60) NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaoliq, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_anulacao_pagamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_anulacaopag INT NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_contadebitada VARCHAR(60) NOT NULL,
  cd_contacreditada VARCHAR(60) NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaopag, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_anulacao_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_anulacaorec INT NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_anulacaorec, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_conciliacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_contacontabil VARCHAR(60) NOT NULL,
  dt_mesreferencia VARCHAR(20) NOT NULL,
  tp_docpagamento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  ds_documento TEXT NULL,
  dt_documento DATETIME NULL,
  tp_conciliacao VARCHAR(255) NULL,
  vl_documento DECIMAL(18,2) NULL,
  sq_itemconciliacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_contacontabil, dt_mesreferencia, sq_itemconciliacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_credito_adicional (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_fundamento VARCHAR(60) NOT NULL,
  sq_credito INT NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  tp_alteracao VARCHAR(60) NOT NULL,
  vl_alteracao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_credito_areceber (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_creditoareceber INT NOT NULL,
  nu_parcela INT NULL,
  nu_documento VARCHAR(255) NULL,
  vl_documento DECIMAL(18,2) NULL,
  dt_vencimento DATETIME NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  sq_itemcreditoareceber INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_creditoareceber, sq_itemcreditoareceber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_despesa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  nm_itemdespesa VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_itemdespesatc VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemdespesa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_despesa_tc (
  sg_uf VARCHAR(20) NOT NULL,
  cd_itemdespesatc VARCHAR(60) NOT NULL,
  nm_itemdespesatc VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, cd_itemdespesatc)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_movimentacao_bancaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_movimentacao INT NOT NULL,
  fl_natureza VARCHAR(20) NULL,
  cd_fonterecurso VARCHAR(255) NULL,
  tp_docpagamento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  nu_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  vl_movimentacao DECIMAL(18,2) NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  sg_uf VARCHAR(20) NULL,
  nu_liquidacao INT NULL,
  vl_desconto DECIMAL(18,2) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  tp_restosapagar VARCHAR(255) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  sq_itemmovimentacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_pagamento_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NOT NULL,
  sq_liquidacao INT NOT NULL,
  cd_eventopcasp INT NOT NULL,
  cd_contadebitada VARCHAR(60) NOT NULL,
  cd_contacreditada VARCHAR(60) NOT NULL,
  cd_subeventopcasp INT NOT NULL,
  vl_pagoliq DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, cd_eventopcasp, cd_contadebitada, cd_contacreditada, cd_subeventopcasp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_prestacao_contas (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_prestacaocontas INT NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  dt_documento DATETIME NULL,
  tp_docpagamento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  vl_documento DECIMAL(18,2) NULL,
  ds_documento TEXT NULL,
  dt_pagamento DATETIME NULL,
  ds_docpagamento TEXT NULL,
  nu_docpagamento VARCHAR(255) NULL,
  cd_eventopcasp INT NULL,
  cd_contadebitada VARCHAR(255) NULL,
  cd_contacreditada VARCHAR(255) NULL,
  cd_subeventopcasp INT NULL,
  sq_itemprestacao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_prestacaocontas, sq_itemprestacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  nm_itemreceita VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_itemreceitatc VARCHAR(255) NULL,
  nu_versao VARCHAR(255) NULL,
  cd_itemreceitasiops VARCHAR(255) NULL,
  dt_anocriacaosiops VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemreceita)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_receita_siops (
  cd_itemreceita VARCHAR(60) NOT NULL,
  dt_anocriacao VARCHAR(20) NOT NULL,
  nm_itemreceita VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  nu_linhaexportacao INT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_itemreceita, dt_anocriacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_receita_tc (
  sg_uf VARCHAR(20) NOT NULL,
  cd_itemreceitatc VARCHAR(60) NOT NULL,
  nu_versao VARCHAR(60) NOT NULL,
  nm_itemreceitatc VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sg_uf, cd_itemreceitatc, nu_versao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_remanejamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_remanejamento INT NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  tp_alteracao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_remanejamento, cd_acao, cd_orgao, cd_unidorcamentaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  nm_ldo VARCHAR(255) NULL,
  nu_lei VARCHAR(255) NULL,
  dt_publicacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_indices (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  sg_indice VARCHAR(20) NOT NULL,
  tp_indice VARCHAR(255) NULL,
  vl_realizado1 DECIMAL(18,2) NULL,
  vl_realizado2 DECIMAL(18,2) NULL,
  vl_realizado3 DECIMAL(18,2) NULL,
  vl_previsto1 DECIMAL(18,2) NULL,
  vl_previsto2 DECIMAL(18,2) NULL,
  vl_previsto3 DECIMAL(18,2) NULL,
  vl_previsto4 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, sg_indice)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_item_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  nm_itemreceita VARCHAR(255) NULL,
  fl_recebelanc VARCHAR(20) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_itemreceitatc VARCHAR(255) NULL,
  nu_versao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_itemreceita)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_orgao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  nm_orgao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_orgao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_parametros (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  tp_parametro INT NOT NULL,
  vl_realizado1 DECIMAL(18,2) NULL,
  vl_realizado2 DECIMAL(18,2) NULL,
  vl_realizado3 DECIMAL(18,2) NULL,
  vl_previsto1 DECIMAL(18,2) NULL,
  vl_previsto2 DECIMAL(18,2) NULL,
  vl_previsto3 DECIMAL(18,2) NULL,
  vl_previsto4 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, tp_parametro)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_programa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_programa VARCHAR(60) NOT NULL,
  nm_programa VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_programa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_receita_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_realizado1 DECIMAL(18,2) NULL,
  vl_realizado2 DECIMAL(18,2) NULL,
  vl_realizado3 DECIMAL(18,2) NULL,
  vl_previsto1 DECIMAL(18,2) NULL,
  vl_previsto2 DECIMAL(18,2) NULL,
  vl_previsto3 DECIMAL(18,2) NULL,
  vl_previsto4 DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ldo_unid_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoldo VARCHAR(20) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  nm_unidorcamentaria VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoldo, cd_unidorcamentaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Liquidacao_empenho (
  sq_liquidacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  tp_documento VARCHAR(255) NULL,
  dt_liquidacao DATETIME NULL,
  sq_empenho INT NULL,
  ds_observacao TEXT NULL,
  cd_incorporacaodebito VARCHAR(255) NULL,
  cd_incorporacaocredito VARCHAR(255) NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_cnpjfila VARCHAR(30) NULL,
  sq_processo INT NULL,
  sq_filapagamento INT NULL,
  vl_liquidacao DECIMAL(18,2) NULL,
  vl_retido DECIMAL(18,2) NULL,
  ds_justificativa TEXT NULL,
  sq_contasapagar INT NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Liquidacao_restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_restosapagar VARCHAR(60) NOT NULL,
  nu_empenho INT NOT NULL,
  dt_anoempenho VARCHAR(20) NOT NULL,
  nu_liquidacao INT NOT NULL,
  tp_documento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  dt_documento DATETIME NULL,
  ds_historico TEXT NULL,
  dt_liquidacao DATETIME NULL,
  vl_liquidacao DECIMAL(18,2) NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  dt_anomes VARCHAR(20) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Macro_acao (
  cd_macroacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_macroacao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_macroacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Meta (
  cd_meta INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  ds_meta TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_meta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Movimentacao_bancaria (
  sq_movimentacao INT NOT NULL,
  nu_cnpjgerador VARCHAR(30) NULL,
  dt_anonetbanking VARCHAR(20) NULL,
  dt_movimentacao DATETIME NULL,
  sq_movimentacaogerador INT NULL,
  cd_centrocusto INT NULL,
  sq_netbanking INT NULL,
  vl_retido DECIMAL(18,2) NULL,
  ds_justificativa TEXT NULL,
  vl_retidoativo DECIMAL(18,2) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_cnpjautorizadorrepasse VARCHAR(30) NULL,
  nu_autorizacaorepasse INT NULL,
  nu_processo VARCHAR(255) NULL,
  tp_operacao VARCHAR(255) NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  fl_restosapagar TINYINT(1) NULL,
  sq_movimentacaosuperior INT NULL,
  sq_itemnetbanking INT NULL,
  cd_banco VARCHAR(255) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  ds_movimentacao TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  fl_pagamentoretencaoliquidacao DOUBLE NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  sq_notapag INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_movimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Movimentacao_contabil (
  sq_movimentacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_movimentacao DATETIME NULL,
  cd_contacontabildebitada VARCHAR(255) NULL,
  cd_contacontabilcreditada VARCHAR(255) NULL,
  vl_movimentacao DECIMAL(18,2) NULL,
  nu_documento VARCHAR(255) NULL,
  ds_movimentacao TEXT NULL,
  fl_cancelamento TINYINT(1) NULL,
  tp_lancamento VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  cd_centrocusto INT NULL,
  sg_uf VARCHAR(20) NULL,
  cd_fonterecursodebito VARCHAR(255) NULL,
  cd_fonterecursocredito VARCHAR(255) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_movimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Objetivo_estrategico (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_objetivo INT NOT NULL,
  nm_objetivo VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_objetivo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Objetivo_iniciativa (
  cd_iniciativa INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_objetivo INT NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  nm_iniciativa VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_objetivo, dt_anoppa, cd_iniciativa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Objetivo_meta (
  cd_meta INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_objetivo INT NOT NULL,
  ds_meta TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_objetivo, cd_meta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Orcamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_perclimitesupl DECIMAL(18,6) NULL,
  nu_perclimiteopercred DECIMAL(18,6) NULL,
  nu_decretoqdd VARCHAR(255) NULL,
  dt_pubdecretoqdd DATETIME NULL,
  fl_decretofinanceiro TINYINT(1) NULL,
  vl_superavit DECIMAL(18,2) NULL,
  vl_excessoarrec DECIMAL(18,2) NULL,
  vl_metaresultadonominal DECIMAL(18,2) NULL,
  vl_metaresultadoprimario DECIMAL(18,2) NULL,
  fl_projeto TINYINT(1) NULL,
  nu_loa VARCHAR(255) NULL,
  dt_publoa DATETIME NULL,
  fl_remanejamento TINYINT(1) NULL,
  vl_anulacao DECIMAL(18,2) NULL,
  fl_limiteunico TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Pagamento_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NOT NULL,
  sq_liquidacao INT NOT NULL,
  cd_eventopcasp INT NULL,
  cd_contadebitada VARCHAR(255) NULL,
  cd_contacreditada VARCHAR(255) NULL,
  cd_subeventopcasp INT NULL,
  vl_pagoliq DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  nm_ppa VARCHAR(255) NULL,
  nu_lei VARCHAR(255) NULL,
  dt_anofim VARCHAR(20) NULL,
  dt_publicacao DATETIME NULL,
  nu_percano1 DECIMAL(18,6) NULL,
  nu_percano2 DECIMAL(18,6) NULL,
  nu_percano3 DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa_item_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  nm_itemreceita VARCHAR(255) NULL,
  fl_recebelanc TINYINT(1) NULL,
  sg_uf VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_itemreceita)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa_orgao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_orgao VARCHAR(60) NOT NULL,
  nm_orgao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_orgao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa_programa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_programa VARCHAR(60) NOT NULL,
  nm_programa VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_programa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa_receita_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_previsto1 DECIMAL(18,2) NULL,
  vl_previsto2 DECIMAL(18,2) NULL,
  vl_previsto3 DECIMAL(18,2) NULL,
  vl_previsto4 DECIMAL(18,2) NULL,
  nu_percano1 DECIMAL(18,6) NULL,
  nu_percano2 DECIMAL(18,6) NULL,
  nu_percano3 DECIMAL(18,6) NULL,
  fl_percentual DECIMAL(18,6) NULL,
  nu_percexecucao DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Ppa_unid_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_anoppa VARCHAR(20) NOT NULL,
  cd_unidorcamentaria VARCHAR(60) NOT NULL,
  nm_unidorcamentaria VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_anoppa, cd_unidorcamentaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Prestacao_contas (
  sq_prestacaocontas INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NULL,
  dt_anopagamento VARCHAR(20) NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  sq_notapagamento INT NULL,
  dt_prestacao DATETIME NULL,
  dt_devolucao DATETIME NULL,
  vl_devolucao DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  tp_situacao VARCHAR(255) NULL,
  nu_cpfaprovacao VARCHAR(30) NULL,
  dt_aprovacao DATETIME NULL,
  ds_justificativa TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_prestacaocontas)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Programa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_programa VARCHAR(60) NOT NULL,
  nm_programa VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_programa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Programacao_financeira (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_programacao VARCHAR(60) NOT NULL,
  nu_percmes01 DECIMAL(18,6) NULL,
  nu_percmes02 DECIMAL(18,6) NULL,
  nu_percmes03 DECIMAL(18,6) NULL,
  nu_percmes04 DECIMAL(18,6) NULL,
  nu_percmes05 DECIMAL(18,6) NULL,
  nu_percmes06 DECIMAL(18,6) NULL,
  nu_percmes07 DECIMAL(18,6) NULL,
  nu_percmes08 DECIMAL(18,6) NULL,
  nu_percmes09 DECIMAL(18,6) NULL,
  nu_percmes10 DECIMAL(18,6) NULL,
  nu_percmes11 DECIMAL(18,6) NULL,
  nu_percmes12 DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_programacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Receita_atualizada (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_atualizado DECIMAL(18,2) NULL,
  nu_percatualizacao DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anomes, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Receita_orcamentaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_previsto DECIMAL(18,2) NULL,
  nu_percexecucao DECIMAL(18,6) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Receita_orcamentaria_cronograma (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  vl_previsto DECIMAL(18,2) NULL,
  nu_percprevisto DECIMAL(18,6) NULL,
  vl_arrecadado DECIMAL(18,2) NULL,
  nu_percarrecadado DECIMAL(18,6) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Relacao_relatorio (
  sq_relacao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_sistema INT NULL,
  sq_grupoempresa INT NULL,
  nm_relacao VARCHAR(255) NULL,
  nu_cpfusuario VARCHAR(30) NULL,
  nm_view VARCHAR(255) NULL,
  ds_jsonrelacao LONGTEXT NULL,
  tp_orientacao INT NULL,
  PRIMARY KEY (nu_cnpj, sq_relacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Remanejamento (
  sq_remanejamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_remanejamento INT NULL,
  dt_pubremanejamento DATETIME NULL,
  sg_uf VARCHAR(20) NULL,
  tp_creditofundamento VARCHAR(255) NULL,
  dt_anolei VARCHAR(20) NULL,
  nu_leiautorizativa INT NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_remanejamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Remanejamento_cronograma (
  sq_remanejamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_remanejamento DATETIME NULL,
  ds_remanejamento TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_processo VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_remanejamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Remanejamento_dotacao_cronograma (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_acao VARCHAR(60) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  dt_anomes VARCHAR(20) NOT NULL,
  tp_cronograma VARCHAR(60) NOT NULL,
  sq_remanejamento INT NOT NULL,
  tp_alteracao VARCHAR(60) NOT NULL,
  vl_alteracao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, dt_anomes, tp_cronograma, sq_remanejamento, tp_alteracao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retencao_liquidacao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  cd_contacontabil VARCHAR(255) NULL,
  vl_retencao DECIMAL(18,2) NULL,
  sq_retencaoliq INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_retencaoliq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Subfuncao (
  cd_subfuncao VARCHAR(60) NOT NULL,
  nm_subfuncao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_subfuncao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_acao (
  sq_acao INT NOT NULL,
  ds_acao TEXT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (sq_acao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_conciliacao (
  tp_conciliacao VARCHAR(60) NOT NULL,
  nm_tipoconciliacao VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_conciliacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_funcao_temporario (
  tp_funcaotemporario INT NOT NULL,
  nm_funcaotemporario VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_funcaotemporario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
