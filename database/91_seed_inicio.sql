-- Carga inicial da partida: a unidade gestora 11222333000181 (o grupo de empresas, os módulos contratados e o
-- exercício corrente vêm de 90_seed_dominus.sql) com o seu município e os parâmetros do exercício corrente:
-- contabilidade aberta desde janeiro, competência no mês corrente, nenhum mês fechado nos outros módulos.

INSERT INTO Municipio (cd_municipio, sg_uf, nm_municipio) VALUES ('2800308', 'SE', 'Aracaju');

INSERT INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_unidgestora, tp_unidgestora, sg_uf, cd_municipio, cd_unidadetc,
  ds_endereco, nu_endereco, nm_bairro, nu_cep, ds_email, tp_esfera)
VALUES ('11222333000181', 'Prefeitura Municipal de Exemplo', 'PME', '001', 'SE', '2800308', '001',
  'Praça Central', '1', 'Centro', '49000000', 'contato@exemplo.local', 'M');

INSERT INTO Parametros (nu_cnpj, dt_ano, dt_mesreferencia, dt_mescompetencia, fl_anoencerrado, tp_periodorelatoriosfiscais,
  fl_imprimirdata, qt_diaspublicacao, nu_digitosreceita, nu_digitosdespesa, fl_validasaldocronogramasd,
  dt_mesrh, dt_mescompetenciarh, dt_mesalmoxarifado, dt_mespatrimonio, dt_mestributos, dt_meslicitacao, dt_mesfrota)
VALUES ('11222333000181', CAST(YEAR(CURDATE()) AS CHAR), '01', LPAD(MONTH(CURDATE()), 2, '0'), 0, '2|2',
  1, 0, 8, 8, 1,
  '00', LPAD(MONTH(CURDATE()), 2, '0'), '00', '00', '00', '00', '00');

INSERT INTO Parametros_processo (nu_cnpj, dt_ano, fl_datahora, fl_roteiro, nu_inicial, fl_numeracaodiaria, fl_fimdesemana)
VALUES ('11222333000181', CAST(YEAR(CURDATE()) AS CHAR), 0, 0, 1, 0, 0);

INSERT INTO Parametros_almoxarifado (nu_cnpj, fl_utilizarempenhosemsaldodisponivel, fl_iteminventariozerado,
  fl_integracaoempenho, fl_exibirprodutopossuisaldoestoque)
VALUES ('11222333000181', 0, 0, 0, 0);

INSERT INTO Parametros_patrimonio (nu_cnpj, fl_depreciapatrimonio, fl_residualdepreciacao, fl_tomboautomatico,
  fl_tombougsuperior, fl_dataentrada, fl_datatombo)
VALUES ('11222333000181', 0, 0, 0, 0, 0, 0);

INSERT INTO Parametros_rh (nu_cnpj, dt_ano, fl_trabalharferiasclt, fl_calcularmargempormatricula, fl_pagaravo13pormes)
VALUES ('11222333000181', CAST(YEAR(CURDATE()) AS CHAR), 0, 0, 0);

-- Eventos da folha que o cálculo do mês usa: o vencimento (salário dos cargos), o INSS e o IRRF (calculados pelo sistema).
INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, fl_base, tp_incinss, tp_incirrf,
  tp_incfgts, tp_incrais, tp_inc13, tp_incferias, tp_incrpps, tp_natureza, tp_calculo, fl_rendimento, sq_ordem)
VALUES ('11222333000181', 1, 'VENCIMENTO', 'P', 1, 0, 1, 'P', 'P', 'P', 'P', 'P', 'P', 'P', 'R', 'VL', 1, 1),
  ('11222333000181', 2, 'I.N.S.S.', 'D', 0, 1, 0, '', '', '', '', '', '', '', 'D', 'VL', 0, 900),
  ('11222333000181', 3, 'I.R.R.F.', 'D', 0, 1, 0, '', '', '', '', '', '', '', 'D', 'VL', 0, 901);
