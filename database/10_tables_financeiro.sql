-- Tables of the business-rule classes of financeiro (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Agencia (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nm_agencia VARCHAR(255) NULL,
  nu_telefone VARCHAR(255) NULL,
  nu_fax VARCHAR(255) NULL,
  ds_email TEXT NULL,
  nm_pessoacontato VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, cd_banco, cd_agencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Banco (
  cd_banco VARCHAR(60) NOT NULL,
  nm_banco VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_banco)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Bilhete_passagem (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  nu_bilhete VARCHAR(255) NULL,
  nu_cpfbeneficiario VARCHAR(30) NULL,
  nm_beneficiario VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_chegada DATETIME NULL,
  vl_bilhete DECIMAL(18,2) NULL,
  sq_bilhete INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_bilhete)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Bilhete_passagem_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_bilhete VARCHAR(255) NULL,
  nu_cpfbeneficiario VARCHAR(30) NULL,
  nm_beneficiario VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_chegada DATETIME NULL,
  vl_bilhete DECIMAL(18,2) NULL,
  sq_bilhete INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_bilhete)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cancelamento_restos_apagar (
  sq_cancelamentorp INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  tp_restosapagar VARCHAR(255) NULL,
  nu_empenho INT NULL,
  dt_anoempenho VARCHAR(20) NULL,
  nu_liquidacao INT NULL,
  dt_cancelamento DATETIME NULL,
  vl_cancelamento DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_cancelamentorp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Categoria_empenho (
  cd_categoria VARCHAR(60) NOT NULL,
  nm_categoria VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_categoria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Cheque_avulso (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nu_contacorrente VARCHAR(60) NOT NULL,
  nu_cheque VARCHAR(60) NOT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  vl_bruto DECIMAL(18,2) NULL,
  vl_iss DECIMAL(18,2) NULL,
  vl_inss DECIMAL(18,2) NULL,
  vl_irrf DECIMAL(18,2) NULL,
  vl_outrasret DECIMAL(18,2) NULL,
  dt_cheque DATETIME NULL,
  ds_observacao TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_banco, cd_agencia, nu_contacorrente, nu_cheque)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Config_banco_tc (
  sg_uf VARCHAR(20) NOT NULL,
  nu_sequencialtc VARCHAR(60) NOT NULL,
  fl_aplicacao TINYINT(1) NOT NULL,
  fl_caucao TINYINT(1) NULL,
  PRIMARY KEY (sg_uf, nu_sequencialtc, fl_aplicacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Config_retencao_tc (
  sg_uf VARCHAR(20) NOT NULL,
  nu_sequencialtc VARCHAR(60) NOT NULL,
  PRIMARY KEY (sg_uf, nu_sequencialtc)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Conta_corrente (
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_banco VARCHAR(60) NOT NULL,
  cd_agencia VARCHAR(60) NOT NULL,
  nu_contacorrente VARCHAR(60) NOT NULL,
  nm_conta VARCHAR(255) NULL,
  tp_conta VARCHAR(255) NULL,
  nu_convenio VARCHAR(255) NULL,
  fl_geraaplicacao TINYINT(1) NULL,
  nu_seqfebraban INT NULL,
  dt_desativacao DATETIME NULL,
  nu_cnpjconvenio VARCHAR(30) NULL,
  tp_compromisso VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contas_apagar (
  sq_contasapagar INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_contasapagar INT NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  cd_centrocusto INT NULL,
  ds_historico TEXT NULL,
  tp_documento VARCHAR(255) NULL,
  sg_uf VARCHAR(20) NULL,
  cd_baselegal VARCHAR(255) NULL,
  cd_modalidade VARCHAR(255) NULL,
  nu_contrato VARCHAR(255) NULL,
  dt_anocontrato VARCHAR(20) NULL,
  cd_unidadecontrato VARCHAR(255) NULL,
  nu_convenio VARCHAR(255) NULL,
  dt_anoconvenio VARCHAR(20) NULL,
  cd_unidadeconvenio VARCHAR(255) NULL,
  nu_proclicit VARCHAR(255) NULL,
  dt_anoproclicit VARCHAR(20) NULL,
  cd_unidadelicitacao VARCHAR(255) NULL,
  nu_procdisplicit VARCHAR(255) NULL,
  dt_anoprocdisplicit VARCHAR(20) NULL,
  cd_unidadedispensa VARCHAR(255) NULL,
  cd_obra VARCHAR(255) NULL,
  dt_anoobra VARCHAR(20) NULL,
  cd_unidadeobra VARCHAR(255) NULL,
  cd_eventopcasp INT NULL,
  cd_subeventopcasp INT NULL,
  dt_anomes VARCHAR(20) NULL,
  vl_contasapagar DECIMAL(18,2) NULL,
  vl_retido DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Contas_apagar_anterior (
  sq_contasapagar INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_emissao DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  ds_historico TEXT NULL,
  vl_contasapagar DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Diaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_retorno DATETIME NULL,
  qt_diaria DECIMAL(18,4) NULL,
  vl_diaria DECIMAL(18,2) NULL,
  sq_diaria INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_diaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Diaria_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(255) NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  dt_saida DATETIME NULL,
  dt_retorno DATETIME NULL,
  qt_diaria DECIMAL(18,4) NULL,
  vl_diaria DECIMAL(18,2) NULL,
  sq_diaria INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_diaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Evento_contas_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  cd_eventopcasp INT NULL,
  cd_contadebitada VARCHAR(255) NULL,
  cd_contacreditada VARCHAR(255) NULL,
  cd_subeventopcasp INT NULL,
  vl_evento DECIMAL(18,2) NULL,
  sq_evento INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_evento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Fila_pagamento (
  sq_filapagamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nu_fila INT NULL,
  nu_cnpjempenho VARCHAR(30) NULL,
  sq_empenho INT NULL,
  tp_restosapagar VARCHAR(255) NULL,
  tp_documento VARCHAR(255) NULL,
  nm_documento VARCHAR(255) NULL,
  nu_cnpjusuario VARCHAR(30) NULL,
  nu_cpfbeneficiario VARCHAR(30) NULL,
  dt_saida DATETIME NULL,
  dt_chegada DATETIME NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_processo INT NOT NULL,
  nu_documento VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  sg_uf VARCHAR(20) NULL,
  dt_validade DATETIME NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  nu_cpf VARCHAR(30) NULL,
  nu_cpfcadastro VARCHAR(30) NULL,
  sq_grupoempresa INT NULL,
  fl_transacao TINYINT(1) NULL,
  nm_beneficiario VARCHAR(255) NULL,
  nm_destinoviagem VARCHAR(255) NULL,
  nu_empenho INT NULL,
  dt_anorp VARCHAR(20) NULL,
  vl_documento DECIMAL(18,2) NULL,
  nu_serie VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_processo, sq_filapagamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Guia_recolhimento (
  sq_guiarecolhimento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  ds_observacao TEXT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  dt_emissao DATETIME NULL,
  cd_itemreceita VARCHAR(255) NULL,
  vl_guia DECIMAL(18,2) NULL,
  vl_deducao DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  sq_movimentacao INT NULL,
  sq_creditoareceber INT NULL,
  sq_itemcreditoareceber INT NULL,
  dt_anocredito VARCHAR(20) NULL,
  tp_aplicacao VARCHAR(255) NULL,
  tp_arrecadacaotributo INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_guiarecolhimento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_guia_recolhimento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_guiarecolhimento INT NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_recolhimento DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_guiarecolhimento, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_netbanking (
  sq_netbanking INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_itempagamento VARCHAR(255) NULL,
  tp_status VARCHAR(255) NULL,
  cd_bancodestino VARCHAR(255) NULL,
  cd_agenciadestino VARCHAR(255) NULL,
  tp_restosapagar VARCHAR(255) NULL,
  nu_rp INT NULL,
  nu_liqrp INT NULL,
  sg_uf VARCHAR(20) NULL,
  sq_contasapagar INT NULL,
  dt_anocontasapagar VARCHAR(20) NULL,
  dt_anocontasapagaranterior VARCHAR(20) NULL,
  vl_desconto DECIMAL(18,2) NULL,
  nu_cnpjretencao VARCHAR(30) NULL,
  fl_autorizadosolicitacao TINYINT(1) NULL,
  sq_liquidacao INT NULL,
  nu_contacorrentedestino VARCHAR(255) NULL,
  dt_anorp VARCHAR(20) NULL,
  cd_contaretencao VARCHAR(255) NULL,
  cd_fonteretencao VARCHAR(255) NULL,
  vl_pagamento DECIMAL(18,2) NULL,
  sq_contasapagaranterior INT NULL,
  fl_compensado TINYINT(1) NULL,
  fl_transferir TINYINT(1) NULL,
  vl_juros DECIMAL(18,6) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  sq_itemnetbanking INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_netbanking, sq_itemnetbanking)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_nota_pagamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NOT NULL,
  tp_docpagamento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  vl_documento DECIMAL(18,2) NULL,
  vl_retido DECIMAL(18,2) NULL,
  vl_retidoativo DECIMAL(18,2) NULL,
  sq_itemnotapag INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag, sq_itemnotapag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_restituicao_receita (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_restituicao INT NOT NULL,
  cd_itemreceita VARCHAR(60) NOT NULL,
  sg_uf VARCHAR(20) NOT NULL,
  cd_fonterecurso VARCHAR(60) NOT NULL,
  vl_restituicao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_restituicao, cd_itemreceita, sg_uf, cd_fonterecurso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Netbanking (
  sq_netbanking INT NOT NULL,
  dt_emissao DATETIME NULL,
  cd_agencia VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_cpfalteracao VARCHAR(30) NULL,
  dt_solicitacao DATETIME NULL,
  ds_observacaosolicitacao TEXT NULL,
  dt_autorizacaorepasse DATETIME NULL,
  dt_anonetbankingsuperior VARCHAR(20) NULL,
  sq_netbankingsuperior INT NULL,
  dt_compensacao DATETIME NULL,
  fl_aprovado TINYINT(1) NULL,
  cd_banco VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  ds_netbanking TEXT NULL,
  nu_cpfcriacao VARCHAR(30) NULL,
  fl_remessa TINYINT(1) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_envio DATETIME NULL,
  nu_solicitacao INT NULL,
  fl_bloqueiosolicitacao TINYINT(1) NULL,
  nu_autorizacaorepasse INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_netbanking)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nota_pagamento (
  sq_notapag INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  dt_pagamento DATETIME NULL,
  ds_observacao TEXT NULL,
  sq_empenho INT NULL,
  dt_anomes VARCHAR(20) NULL,
  sq_netbanking INT NULL,
  sq_itemnetbanking INT NULL,
  nu_cnpjfila VARCHAR(30) NULL,
  sq_processo INT NULL,
  sq_filapagamento INT NULL,
  ds_justificativa TEXT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  nu_tipooperacao VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Nota_pagamento_empresa (
  sq_notapagamento INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_anocontasapagar VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_processo BIGINT NULL,
  tp_docpagamento VARCHAR(255) NULL,
  nu_documento VARCHAR(255) NULL,
  vl_documento DECIMAL(18,2) NULL,
  vl_desconto DECIMAL(18,2) NULL,
  vl_juros DECIMAL(18,6) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  dt_pagamento DATETIME NULL,
  ds_historico TEXT NULL,
  dt_anonetbanking VARCHAR(20) NULL,
  sq_netbanking INT NULL,
  sq_itemnetbanking INT NULL,
  fl_comretencao TINYINT(1) NULL,
  dt_anomes VARCHAR(20) NULL,
  vl_retido DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, sq_notapagamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  cd_itemdespesa VARCHAR(60) NOT NULL,
  tp_restosapagar VARCHAR(60) NOT NULL,
  vl_anosanteriores DECIMAL(18,2) NULL,
  vl_anoanterior DECIMAL(18,2) NULL,
  vl_liquidado DECIMAL(18,2) NULL,
  vl_pago DECIMAL(18,2) NULL,
  vl_cancelado DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, cd_itemdespesa, tp_restosapagar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Recibo (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  nu_recibo VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_recibo DECIMAL(18,2) NULL,
  sq_recibo INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_recibo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Recibo_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  nu_recibo VARCHAR(255) NULL,
  dt_emissao DATETIME NULL,
  vl_recibo DECIMAL(18,2) NULL,
  sq_recibo INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_recibo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Reforco_empenho (
  sq_reforco INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  sq_empenho INT NULL,
  dt_reforco DATETIME NULL,
  vl_reforco DECIMAL(18,2) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_reforco)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Repasse_recurso (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_liquidacao INT NOT NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  vl_repasse DECIMAL(18,2) NULL,
  sq_repasse INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_liquidacao, sq_repasse)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Repasse_recurso_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  vl_repasse DECIMAL(18,2) NULL,
  sq_repasse INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_repasse)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Restituicao_receita (
  sq_restituicao INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nu_processo VARCHAR(255) NULL,
  cd_itemreceita VARCHAR(255) NULL,
  ds_historico TEXT NULL,
  nu_cnpjcpffornecredor VARCHAR(30) NULL,
  dt_restituicao DATETIME NULL,
  vl_restituicao DECIMAL(18,2) NULL,
  cd_banco VARCHAR(255) NULL,
  cd_agencia VARCHAR(255) NULL,
  nu_contacorrente VARCHAR(255) NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_restituicao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retencao_empresa (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_contasapagar INT NOT NULL,
  vl_retencao DECIMAL(18,2) NULL,
  cd_contacontabil VARCHAR(255) NULL,
  sq_retencao INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_contasapagar, sq_retencao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retencao_pagamento (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_notapag INT NOT NULL,
  sq_liquidacao INT NULL,
  cd_contacontabil VARCHAR(255) NULL,
  vl_retencao DECIMAL(18,2) NULL,
  sq_retencaopag INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_notapag, sq_retencaopag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Retencao_restos_apagar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  tp_restosapagar VARCHAR(60) NOT NULL,
  nu_empenho INT NOT NULL,
  dt_anoempenho VARCHAR(20) NOT NULL,
  nu_liquidacao INT NOT NULL,
  cd_contacontabil VARCHAR(60) NOT NULL,
  vl_retencao DECIMAL(18,2) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, tp_restosapagar, nu_empenho, dt_anoempenho, nu_liquidacao, cd_contacontabil)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_doc_pagamento (
  tp_docpagamento VARCHAR(60) NOT NULL,
  nm_tipodocpagamento VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_docpagamento)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_ocorrencia (
  cd_banco VARCHAR(60) NOT NULL,
  tp_ocorrencia VARCHAR(60) NOT NULL,
  nm_tipoocorrencia VARCHAR(255) NULL,
  nu_nivel VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (cd_banco, tp_ocorrencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
