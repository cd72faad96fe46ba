-- Tables of the business-rule classes of estoque (keys from keysName/[PrimaryKey], columns from their procedures).

CREATE TABLE IF NOT EXISTS Almoxarifado (
  sq_almoxarifado INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_almoxarifado VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  tp_almoxarifado VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_almoxarifado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Almoxarifado_grupo (
  sq_almoxarifado INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  cd_grupo VARCHAR(60) NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_almoxarifado, cd_grupo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Avaria (
  sq_avaria INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_almoxarifado INT NOT NULL,
  dt_avaria DATETIME NULL,
  tp_avaria VARCHAR(255) NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_almoxarifado, sq_avaria)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Baixa_item_requisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_requisicao INT NOT NULL,
  sq_almoxarifado INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL,
  sq_produto INT NOT NULL,
  qt_atendida DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Baixa_requisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_requisicao INT NOT NULL,
  sq_almoxarifado INT NOT NULL,
  dt_baixa DATETIME NULL,
  ds_observacao TEXT NULL,
  nu_cpfusuariobaixa VARCHAR(30) NULL,
  sq_grupoempresabaixa INT NULL,
  dt_anomes VARCHAR(20) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Catalogo_produto (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_produto INT NOT NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (nu_cnpj, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Estorno_baixa_item_requisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_requisicao INT NOT NULL,
  sq_almoxarifado INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL,
  sq_produto INT NOT NULL,
  dt_estorno DATETIME NULL,
  ds_motivo TEXT NULL,
  dt_anomes VARCHAR(20) NULL,
  qt_estorno DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, nu_lote, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Inventario (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_almoxarifado INT NOT NULL,
  dt_inventario DATETIME NULL,
  sq_inventario INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_almoxarifado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_avaria (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_avaria INT NOT NULL,
  sq_almoxarifado INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL,
  sq_produto INT NOT NULL,
  qt_avaria DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_avaria, sq_almoxarifado, nu_lote, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_inventario (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_almoxarifado INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL,
  sq_produto INT NOT NULL,
  qt_estoque DECIMAL(18,4) NULL,
  vl_unitario DECIMAL(18,6) NULL,
  vl_ajuste DECIMAL(18,2) NULL,
  dt_validade DATETIME NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_transferencia_almoxarifado (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_transferencia INT NOT NULL,
  sq_almoxarifadoorigem INT NULL,
  sq_almoxarifadodestino INT NULL,
  sq_produto INT NULL,
  qt_transferencia DECIMAL(18,4) NULL,
  nu_lote VARCHAR(255) NULL,
  sq_itemtransferencia INT NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_transferencia, sq_itemtransferencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_transferencia_almoxarifado_comparar (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_transferencia INT NOT NULL,
  sq_almoxarifadoorigem INT NOT NULL,
  sq_almoxarifadodestino INT NOT NULL,
  sq_produto INT NOT NULL,
  qt_transferencia DECIMAL(18,4) NULL,
  nu_lote VARCHAR(60) NOT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_transferencia, sq_produto, nu_lote, sq_almoxarifadoorigem, sq_almoxarifadodestino)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Movimentacao_produto (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_almoxarifado INT NOT NULL,
  nu_lote VARCHAR(60) NOT NULL,
  sq_produto INT NOT NULL,
  dt_movimentacao DATETIME NOT NULL,
  qt_inventario DECIMAL(18,4) NULL,
  qt_aquisicao DECIMAL(18,4) NULL,
  qt_entradadireta DECIMAL(18,4) NULL,
  qt_doacao DECIMAL(18,4) NULL,
  qt_requisicao DECIMAL(18,4) NULL,
  qt_estorno DECIMAL(18,4) NULL,
  qt_avaria DECIMAL(18,4) NULL,
  vl_inventario DECIMAL(18,2) NULL,
  vl_aquisicao DECIMAL(18,2) NULL,
  vl_entradadireta DECIMAL(18,2) NULL,
  vl_ajusteaquisicao DECIMAL(18,2) NULL,
  vl_ajusteentradadireta DECIMAL(18,2) NULL,
  vl_ajusteinventario DECIMAL(18,2) NULL,
  vl_doacao DECIMAL(18,2) NULL,
  vl_requisicao DECIMAL(18,2) NULL,
  vl_estorno DECIMAL(18,2) NULL,
  vl_avaria DECIMAL(18,2) NULL,
  vl_medio DECIMAL(18,6) NULL,
  qt_estoque DECIMAL(18,4) NULL,
  qt_anulacaoaquisicao DECIMAL(18,4) NULL,
  qt_anulacaoentradadireta DECIMAL(18,4) NULL,
  vl_anulacaoaquisicao DECIMAL(18,2) NULL,
  vl_anulacaoentradadireta DECIMAL(18,2) NULL,
  vl_ajustesistemaaquisicao DECIMAL(18,2) NULL,
  vl_ajustesistemaentradadireta DECIMAL(18,2) NULL,
  qt_transferenciaentrada DECIMAL(18,4) NULL,
  qt_transferenciasaida DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Parametros_almoxarifado (
  fl_alertaestoqueminimo TINYINT(1) NULL,
  fl_alertaprodutoavencer TINYINT(1) NULL,
  fl_iteminventariozerado TINYINT(1) NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  fl_utilizarempenhosemsaldodisponivel TINYINT(1) NULL,
  fl_requisicaofracionada TINYINT(1) NULL,
  fl_integracaoempenho TINYINT(1) NULL,
  ds_jsonadministradores LONGTEXT NULL,
  fl_exibirprodutopossuisaldoestoque TINYINT(1) NULL,
  PRIMARY KEY (nu_cnpj)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Produto (
  sq_produto INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  nm_produto VARCHAR(255) NULL,
  ds_produto TEXT NULL,
  cd_grupo VARCHAR(255) NULL,
  sg_unidade VARCHAR(20) NULL,
  dt_alteracao DATETIME NULL,
  dt_desativacao DATETIME NULL,
  fl_migracao TINYINT(1) NULL,
  sq_unidade INT NULL,
  PRIMARY KEY (nu_cnpj, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Produto_almoxarifado (
  nu_cnpj VARCHAR(20) NOT NULL,
  sq_produto INT NOT NULL,
  nu_prateleira VARCHAR(255) NULL,
  fl_perecivel TINYINT(1) NULL,
  nu_codbarras VARCHAR(255) NULL,
  qt_minima INT NULL,
  qt_pesoliquido DECIMAL(18,4) NULL,
  qt_pesobruto DECIMAL(18,4) NULL,
  cd_externo VARCHAR(255) NULL,
  nu_diasantesvencimento INT NULL,
  fl_enviaralerta TINYINT(1) NULL,
  sq_unidade INT NULL,
  qt_unidadesaida DECIMAL(18,4) NULL,
  tp_financiamento VARCHAR(255) NULL,
  cd_catmat VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Sub_almoxarifado (
  sq_subalmoxarifado INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  nm_subalmoxarifado VARCHAR(255) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_subalmoxarifado)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Tipo_entrada (
  tp_entrada VARCHAR(60) NOT NULL,
  nm_tipoentrada VARCHAR(255) NULL,
  dt_desativacao DATETIME NULL,
  PRIMARY KEY (tp_entrada)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Transferencia_almoxarifado (
  sq_transferencia INT NOT NULL,
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  dt_transferencia DATETIME NULL,
  ds_motivo TEXT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_transferencia)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Unidade_medida (
  sq_unidade INT NOT NULL,
  nm_unidade VARCHAR(255) NULL,
  sg_unidade VARCHAR(20) NULL,
  fl_divisivel TINYINT(1) NULL,
  PRIMARY KEY (sq_unidade)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Requisição de material (Requisicao, [PrimaryKey] nu_cnpj, dt_ano, sq_requisicao) e os seus itens (item_requisicao).
CREATE TABLE IF NOT EXISTS Requisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_requisicao INT NOT NULL,
  dt_requisicao DATETIME NULL,
  dt_anomes VARCHAR(20) NULL,
  nu_cpffunc VARCHAR(30) NULL,
  nu_matricula VARCHAR(60) NULL,
  cd_orgao VARCHAR(60) NULL,
  cd_unidorcamentaria VARCHAR(60) NULL,
  sq_setor INT NULL,
  sq_almoxarifado INT NULL,
  ds_observacao TEXT NULL,
  tp_situacao VARCHAR(5) NULL,
  fl_baixaautomatica TINYINT(1) NULL,
  sq_requisicaoreferencia INT NULL,
  nu_cpfusuariocriacao VARCHAR(30) NULL,
  sq_grupoempresacriacao INT NULL,
  nu_cpfusuariobaixa VARCHAR(30) NULL,
  sq_grupoempresabaixa INT NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_requisicao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Item_requisicao (
  nu_cnpj VARCHAR(20) NOT NULL,
  dt_ano VARCHAR(20) NOT NULL,
  sq_requisicao INT NOT NULL,
  sq_produto INT NOT NULL,
  qt_produto DECIMAL(18,4) NULL,
  qt_aprovado DECIMAL(18,4) NULL,
  PRIMARY KEY (nu_cnpj, dt_ano, sq_requisicao, sq_produto)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
