-- Exportações (frmExportacao, frmExportacaoPatrimonio, frmExportacaoFrota, frmExportacaoLicitacao, frmExportacaoRH e
-- as classes Exportacao* de 003): os procedimentos que as listas de arquivos das classes nomeiam. A classe Exportacao
-- chama cada um com nu_cnpj, dt_ano e mes e grava no arquivo a primeira coluna de cada linha (arquivos texto do
-- SISAP/TCE-SE, do SIGA/TCM-BA, do SIOPS, da MSC do SICONFI, da SEFIP e das fitas de convênio bancário) ou a tabela
-- inteira em XML (SICAP/TCE-AL: cada coluna vira um elemento do registro).
--
-- Leiaute dos arquivos texto (o dos arquivos intermediários dos tribunais): campos de tamanho fixo, sem separador;
-- texto alinhado à esquerda, completado com brancos e sem acentos (o arquivo é gravado em ASCII); número alinhado à
-- direita com zeros; valor em centavos, sem vírgula, com zeros à esquerda; data em ddmmaaaa (zeros quando vazia).
-- Período: mes é o mês (01 a 12) do informe mensal, 14 o orçamento; no SICAP, o bimestre (1 a 6; 0 o orçamento,
-- 7 o exercício inteiro da prestação de contas).

DELIMITER $$

-- ---------------------------------------------------------------------------------------------------------------
-- Campos do leiaute
-- ---------------------------------------------------------------------------------------------------------------

DROP FUNCTION IF EXISTS fn_ExpSemAcento$$
CREATE FUNCTION fn_ExpSemAcento(texto TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE de VARCHAR(80) DEFAULT 'ÁÀÂÃÄÉÈÊËÍÌÎÏÓÒÔÕÖÚÙÛÜÇÑáàâãäéèêëíìîïóòôõöúùûüçñºª°';
  DECLARE para VARCHAR(80) DEFAULT 'AAAAAEEEEIIIIOOOOOUUUUCNaaaaaeeeeiiiiooooouuuucnoao';
  DECLARE i INT DEFAULT 1;
  IF texto IS NULL THEN RETURN ''; END IF;
  WHILE i <= CHAR_LENGTH(de) DO
    SET texto = REPLACE(texto, SUBSTRING(de, i, 1), SUBSTRING(para, i, 1));
    SET i = i + 1;
  END WHILE;
  RETURN REPLACE(REPLACE(REPLACE(texto, CHAR(13), ' '), CHAR(10), ' '), CHAR(9), ' ');
END$$

-- Texto de n posições: sem acentos, cortado ou completado com brancos à direita.
DROP FUNCTION IF EXISTS fn_ExpT$$
CREATE FUNCTION fn_ExpT(texto TEXT, n INT) RETURNS TEXT DETERMINISTIC
  RETURN RPAD(fn_ExpSemAcento(TRIM(texto)), n, ' ')$$

-- Número de n posições: só os dígitos, com zeros à esquerda.
DROP FUNCTION IF EXISTS fn_ExpN$$
CREATE FUNCTION fn_ExpN(numero TEXT, n INT) RETURNS TEXT DETERMINISTIC
  RETURN LPAD(RIGHT(REGEXP_REPLACE(IFNULL(numero, ''), '[^0-9]', ''), n), n, '0')$$

-- Valor de n posições em centavos (sem sinal).
DROP FUNCTION IF EXISTS fn_ExpV$$
CREATE FUNCTION fn_ExpV(valor DECIMAL(20,4), n INT) RETURNS TEXT DETERMINISTIC
  RETURN LPAD(CAST(ROUND(ABS(IFNULL(valor, 0)) * 100) AS CHAR), n, '0')$$

-- Valor com duas casas e ponto decimal, sem separador de milhar (arquivos separados por ; do SIOPS e do SICONFI).
DROP FUNCTION IF EXISTS fn_ExpDec$$
CREATE FUNCTION fn_ExpDec(valor DECIMAL(20,4)) RETURNS VARCHAR(30) DETERMINISTIC
  RETURN CAST(CAST(ROUND(IFNULL(valor, 0), 2) AS DECIMAL(20,2)) AS CHAR)$$

-- Data ddmmaaaa.
DROP FUNCTION IF EXISTS fn_ExpD$$
CREATE FUNCTION fn_ExpD(data DATETIME) RETURNS CHAR(8) DETERMINISTIC
  RETURN IFNULL(DATE_FORMAT(data, '%d%m%Y'), '00000000')$$

-- Competência aaaamm do mês exportado (14 = orçamento).
DROP FUNCTION IF EXISTS fn_ExpAnoMes$$
CREATE FUNCTION fn_ExpAnoMes(dt_ano VARCHAR(20), mes VARCHAR(20)) RETURNS VARCHAR(6) DETERMINISTIC
  RETURN CONCAT(dt_ano, LPAD(IFNULL(mes, ''), 2, '0'))$$

-- Pessoa do CPF/CNPJ: F (11 dígitos) ou J.
DROP FUNCTION IF EXISTS fn_ExpPessoa$$
CREATE FUNCTION fn_ExpPessoa(documento TEXT) RETURNS CHAR(1) DETERMINISTIC
  RETURN IF(CHAR_LENGTH(REGEXP_REPLACE(IFNULL(documento, ''), '[^0-9]', '')) = 11, 'F', 'J')$$

-- Se a competência aaaamm cai no bimestre exportado do SICAP (0 e 7: o exercício inteiro).
DROP FUNCTION IF EXISTS fn_ExpNoBimestre$$
CREATE FUNCTION fn_ExpNoBimestre(dt_anomes VARCHAR(20), dt_ano VARCHAR(20), bimestre VARCHAR(20)) RETURNS TINYINT DETERMINISTIC
  RETURN LEFT(IFNULL(dt_anomes, ''), 4) = dt_ano
     AND (CAST(IFNULL(bimestre, '0') AS UNSIGNED) NOT BETWEEN 1 AND 6
          OR CAST(SUBSTRING(dt_anomes, 5, 2) AS UNSIGNED) BETWEEN CAST(bimestre AS UNSIGNED) * 2 - 1 AND CAST(bimestre AS UNSIGNED) * 2)$$

-- Último mês do bimestre exportado do SICAP (12 no orçamento e no exercício inteiro).
DROP FUNCTION IF EXISTS fn_ExpMesFimBimestre$$
CREATE FUNCTION fn_ExpMesFimBimestre(bimestre VARCHAR(20)) RETURNS INT DETERMINISTIC
  RETURN IF(CAST(IFNULL(bimestre, '0') AS UNSIGNED) BETWEEN 1 AND 6, CAST(bimestre AS UNSIGNED) * 2, 12)$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- SISAP (TCE-SE): ExportacaoSisap, pela tela frmExportacao (Tribunal de Contas) de unidade gestora de Sergipe.
-- Orçamento (mes 14): o orçamento do exercício inteiro; informe mensal: o que foi feito no mês (dt_anomes).
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- Orcmto.txt: a lei do orçamento, a receita prevista, a despesa fixada e o limite de suplementação.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Orcamento$$
CREATE PROCEDURE pd_Sisap_Exportar_Orcamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(o.dt_ano, 4), fn_ExpT(o.nu_loa, 10), fn_ExpD(o.dt_publoa),
                fn_ExpV((SELECT SUM(r.vl_previsto) FROM Receita_orcamentaria r WHERE r.nu_cnpj = o.nu_cnpj AND r.dt_ano = o.dt_ano), 16),
                fn_ExpV((SELECT SUM(d.vl_saldoinicial) FROM Dotacao d WHERE d.nu_cnpj = o.nu_cnpj AND d.dt_ano = o.dt_ano AND d.dt_anomes = CONCAT(o.dt_ano, '14')), 16),
                fn_ExpV(o.nu_perclimitesupl, 5)) AS registro
    FROM Orcamento o
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano;
END$$

-- PrevRec.txt: a receita prevista por item de receita (código do TC) e fonte.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ReceitaOrcamentaria$$
CREATE PROCEDURE pd_Sisap_Exportar_ReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(i.cd_itemreceitatc, ''), r.cd_itemreceita), 20), fn_ExpT(i.nm_itemreceita, 100),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), r.cd_fonterecurso), 10), fn_ExpV(r.vl_previsto, 16)) AS registro
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Orgao.txt: os órgãos do orçamento; _Execucao: os criados no mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Orgao$$
CREATE PROCEDURE pd_Sisap_Exportar_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(o.cd_orgao, 10), fn_ExpT(o.nm_orgao, 100), fn_ExpT(o.tp_poder, 1)) AS registro
    FROM Orgao o
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
     AND (IFNULL(mes, '14') = '14' OR o.dt_anomes = fn_ExpAnoMes(dt_ano, mes))
   ORDER BY o.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Orgao_Execucao$$
CREATE PROCEDURE pd_Sisap_Exportar_Orgao_Execucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Orgao(nu_cnpj, dt_ano, mes)$$

-- UnidOrc.txt: as unidades orçamentárias com o órgão.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_UnidOrcamentaria$$
CREATE PROCEDURE pd_Sisap_Exportar_UnidOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(u.cd_orgao, 10), fn_ExpT(IFNULL(NULLIF(u.cd_unidorcamentariatc, ''), u.cd_unidorcamentaria), 10),
                fn_ExpT(u.nm_unidorcamentaria, 100)) AS registro
    FROM Unid_orcamentaria u
   WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano
     AND (IFNULL(mes, '14') = '14' OR u.dt_anomes = fn_ExpAnoMes(dt_ano, mes))
   ORDER BY u.cd_orgao, u.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_UnidOrcamentaria_Execucao$$
CREATE PROCEDURE pd_Sisap_Exportar_UnidOrcamentaria_Execucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_UnidOrcamentaria(nu_cnpj, dt_ano, mes)$$

-- Programa.txt: os programas com o objetivo.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Programa$$
CREATE PROCEDURE pd_Sisap_Exportar_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(p.cd_programa, 10), fn_ExpT(p.nm_programa, 100), fn_ExpT(p.ds_objetivo, 200)) AS registro
    FROM Programa p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
     AND (IFNULL(mes, '14') = '14' OR p.dt_anomes = fn_ExpAnoMes(dt_ano, mes))
   ORDER BY p.cd_programa;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ProgramaExecucao$$
CREATE PROCEDURE pd_Sisap_Exportar_ProgramaExecucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Programa(nu_cnpj, dt_ano, mes)$$

-- ProjAtiv.txt: as ações (projeto/atividade) com a classificação funcional-programática.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Acao$$
CREATE PROCEDURE pd_Sisap_Exportar_Acao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10), fn_ExpT(a.cd_funcao, 3), fn_ExpT(a.cd_subfuncao, 4),
                fn_ExpT(a.cd_programa, 10), fn_ExpT(a.cd_acao, 10), fn_ExpT(a.nm_acao, 100), fn_ExpT(a.nm_produto, 60),
                fn_ExpT(a.sg_unidade, 10), fn_ExpN(a.qt_meta, 8)) AS registro
    FROM Acao a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano
     AND (IFNULL(mes, '14') = '14' OR a.dt_anomes = fn_ExpAnoMes(dt_ano, mes))
   ORDER BY a.cd_orgao, a.cd_unidorcamentaria, a.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_AcaoExecucao$$
CREATE PROCEDURE pd_Sisap_Exportar_AcaoExecucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Acao(nu_cnpj, dt_ano, mes)$$

-- Dotacao.txt: as dotações (ação, elemento de despesa do TC, fonte) com o valor fixado; no mês, as abertas no mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Dotacao$$
CREATE PROCEDURE pd_Sisap_Exportar_Dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10), fn_ExpT(a.cd_funcao, 3), fn_ExpT(a.cd_subfuncao, 4),
                fn_ExpT(a.cd_programa, 10), fn_ExpT(d.cd_acao, 10),
                fn_ExpT(IFNULL(NULLIF(i.cd_itemdespesatc, ''), d.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), d.cd_fonterecurso), 10), fn_ExpV(d.vl_saldoinicial, 16)) AS registro
    FROM Dotacao d
    LEFT JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
     AND d.dt_anomes = fn_ExpAnoMes(dt_ano, IFNULL(mes, '14'))
   ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_DotacaoExecucao$$
CREATE PROCEDURE pd_Sisap_Exportar_DotacaoExecucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Dotacao(nu_cnpj, dt_ano, mes)$$

-- AtUnGest.txt: a unidade gestora (código do TC, CNPJ, nome, tipo, endereço, município).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_UnidGestora$$
CREATE PROCEDURE pd_Sisap_Exportar_UnidGestora(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(u.cd_unidadetc, 6), fn_ExpN(u.nu_cnpj, 14), fn_ExpT(u.nm_unidgestora, 100), fn_ExpN(u.tp_unidgestora, 3),
                fn_ExpT(CONCAT_WS(', ', u.ds_endereco, NULLIF(u.nu_endereco, '')), 100), fn_ExpT(u.nm_bairro, 50),
                fn_ExpN(u.cd_municipio, 7), fn_ExpT(u.sg_uf, 2), fn_ExpN(u.nu_cep, 8), fn_ExpN(u.nu_cnpjsuperior, 14)) AS registro
    FROM Unid_gestora u
   WHERE u.nu_cnpj = nu_cnpj;
END$$

-- Agencia.txt: as agências das contas bancárias da unidade.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Agencia$$
CREATE PROCEDURE pd_Sisap_Exportar_Agencia(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(a.cd_banco, 3), fn_ExpT(a.cd_agencia, 6), fn_ExpT(a.nm_agencia, 60), fn_ExpT(b.nm_banco, 60)) AS registro
    FROM Agencia a
    LEFT JOIN Banco b ON b.cd_banco = a.cd_banco
   WHERE a.nu_cnpj = nu_cnpj AND (a.dt_desativacao IS NULL OR YEAR(a.dt_desativacao) >= dt_ano)
   ORDER BY a.cd_banco, a.cd_agencia;
END$$

-- ContaBan.txt: as contas correntes (banco, agência, número, nome, tipo).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ContaCorrente$$
CREATE PROCEDURE pd_Sisap_Exportar_ContaCorrente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.cd_banco, 3), fn_ExpT(c.cd_agencia, 6), fn_ExpT(c.nu_contacorrente, 15), fn_ExpT(c.nm_conta, 60),
                fn_ExpT(c.tp_conta, 2)) AS registro
    FROM Conta_corrente c
   WHERE c.nu_cnpj = nu_cnpj AND (c.dt_desativacao IS NULL OR YEAR(c.dt_desativacao) >= dt_ano)
   ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

-- Conta.txt: o plano de contas do exercício (conta, código do TC, nome, superior, se recebe lançamento, natureza).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ContaContabil$$
CREATE PROCEDURE pd_Sisap_Exportar_ContaContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.cd_contacontabil, 20), fn_ExpT(c.nu_sequencialtc, 10), fn_ExpT(c.nm_contacontabil, 100),
                fn_ExpT(c.cd_contasuperior, 20), fn_ExpT(IF(c.fl_recebelanc = 'S', 'S', 'N'), 1), fn_ExpT(c.fl_natureza, 1)) AS registro
    FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_desativacao IS NULL
   ORDER BY c.cd_contacontabil;
END$$

-- CadPart.txt: os fornecedores e credores (pessoa, CPF/CNPJ, nome, endereço, município, UF, CEP).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_FornecedorCredor$$
CREATE PROCEDURE pd_Sisap_Exportar_FornecedorCredor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpPessoa(f.nu_cnpjcpffornecredor), fn_ExpN(f.nu_cnpjcpffornecredor, 14), fn_ExpT(f.nm_fornecredor, 100),
                fn_ExpT(CONCAT_WS(', ', f.ds_endereco, NULLIF(f.nu_endereco, '')), 100), fn_ExpT(f.nm_bairro, 50),
                fn_ExpN(f.cd_municipio, 7), fn_ExpT(f.sg_uf, 2), fn_ExpN(f.nu_cep, 8)) AS registro
    FROM Fornecedor_credor f
   WHERE f.nu_cnpj = nu_cnpj AND f.dt_desativacao IS NULL
   ORDER BY f.nu_cnpjcpffornecredor;
END$$

-- CadPartAtivEcon.txt: as atividades econômicas (CNAE) de cada fornecedor.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_FornecedorCredorCNAE$$
CREATE PROCEDURE pd_Sisap_Exportar_FornecedorCredorCNAE(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.nu_cnpjcpffornecredor, 14), fn_ExpN(c.cd_cnae, 7)) AS registro
    FROM Cnae_fornecedor c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_desativacao IS NULL
   ORDER BY c.nu_cnpjcpffornecredor, c.cd_cnae;
END$$

-- Ordena.txt: os ordenadores de despesa do exercício (CPF, nome, tipo, início e fim da gestão).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Ordenador$$
CREATE PROCEDURE pd_Sisap_Exportar_Ordenador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(o.nu_cpffunc, 11), fn_ExpT(f.nm_funcionario, 100), fn_ExpT(o.tp_responsavel, 2),
                fn_ExpD(o.dt_iniciogestao), fn_ExpD(o.dt_fimgestao)) AS registro
    FROM Ordenador o
    LEFT JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano
   ORDER BY o.dt_iniciogestao, o.nu_cpffunc;
END$$

-- RespCont.txt: os responsáveis pela contabilidade (CPF, nome, CRC, UF do CRC, início e fim).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Contador$$
CREATE PROCEDURE pd_Sisap_Exportar_Contador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(IFNULL(NULLIF(c.nu_cpfresponsavel, ''), c.nu_cnpjcpffornecredor), 14), fn_ExpT(c.nm_responsavel, 100),
                fn_ExpT(c.nu_crc, 15), fn_ExpT(c.uf_crc, 2), fn_ExpD(c.dt_iniciogestao), fn_ExpD(c.dt_fimgestao)) AS registro
    FROM Contador c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
   ORDER BY c.dt_iniciogestao;
END$$

-- ArrecRec.txt: a receita arrecadada no mês (guia, data, item de receita do TC, fonte, valor).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_GuiaRecolhimento$$
CREATE PROCEDURE pd_Sisap_Exportar_GuiaRecolhimento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(g.sq_guiarecolhimento, 10), fn_ExpD(g.dt_emissao),
                fn_ExpT(IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita), 20),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 10), fn_ExpV(i.vl_recolhimento, 16),
                fn_ExpN(g.cd_banco, 3), fn_ExpT(g.cd_agencia, 6), fn_ExpT(g.nu_contacorrente, 15)) AS registro
    FROM Guia_recolhimento g
    JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
    LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY g.sq_guiarecolhimento, i.cd_itemreceita;
END$$

-- FundAlt.txt: os créditos adicionais publicados no mês (número, fundamento, publicação, lei, recursos).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_CreditoAdicional$$
CREATE PROCEDURE pd_Sisap_Exportar_CreditoAdicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.nu_credito, 8), fn_ExpT(c.tp_fundamento, 2), fn_ExpT(c.tp_creditofundamento, 2), fn_ExpD(c.dt_pubcredito),
                fn_ExpN(c.nu_leiautorizativa, 8), fn_ExpN(c.dt_anolei, 4),
                fn_ExpV((SELECT SUM(i.vl_alteracao) FROM Item_credito_adicional i WHERE i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano
                          AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito AND i.tp_alteracao = 'S'), 16)) AS registro
    FROM Credito_adicional c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.dt_pubcredito, c.nu_credito;
END$$

-- AltOrc.txt: as dotações alteradas pelos créditos do mês (S suplementa, A anula).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemCreditoAdicional$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemCreditoAdicional(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.nu_credito, 8), fn_ExpT(c.tp_fundamento, 2), fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10),
                fn_ExpT(i.cd_acao, 10), fn_ExpT(IFNULL(NULLIF(d.cd_itemdespesatc, ''), i.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 10), fn_ExpT(i.tp_alteracao, 1),
                fn_ExpV(i.vl_alteracao, 16)) AS registro
    FROM Credito_adicional c
    JOIN Item_credito_adicional i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito
    LEFT JOIN Acao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.cd_acao = i.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_itemdespesa = i.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_credito, i.tp_alteracao DESC, i.cd_acao, i.cd_itemdespesa;
END$$

-- FonteRec.txt: os recursos que cobrem cada crédito do mês (1 superávit, 2 excesso de arrecadação, 3 operação de
-- crédito, 4 anulação de dotações).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_FonteRecursoCredito$$
CREATE PROCEDURE pd_Sisap_Exportar_FonteRecursoCredito(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(x.nu_credito, 8), fn_ExpT(x.tp_fundamento, 2), x.tp_recurso, fn_ExpV(x.vl_recurso, 16)) AS registro
    FROM (SELECT c.nu_credito, c.tp_fundamento, c.dt_pubcredito, '1' AS tp_recurso, c.vl_superavit AS vl_recurso
            FROM Credito_adicional c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
          UNION ALL
          SELECT c.nu_credito, c.tp_fundamento, c.dt_pubcredito, '2', c.vl_excessoarrec
            FROM Credito_adicional c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
          UNION ALL
          SELECT c.nu_credito, c.tp_fundamento, c.dt_pubcredito, '3', c.vl_operacaocredito
            FROM Credito_adicional c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
          UNION ALL
          SELECT c.nu_credito, c.tp_fundamento, c.dt_pubcredito, '4',
                 (SELECT SUM(i.vl_alteracao) FROM Item_credito_adicional i WHERE i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano
                     AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito AND i.tp_alteracao = 'A')
            FROM Credito_adicional c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)) x
   WHERE IFNULL(x.vl_recurso, 0) > 0
   ORDER BY x.dt_pubcredito, x.nu_credito, x.tp_recurso;
END$$

-- Empenho.txt: os empenhos emitidos no mês (número, data, dotação, credor, tipo, modalidade, valor, histórico).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Empenho$$
CREATE PROCEDURE pd_Sisap_Exportar_Empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpD(e.dt_emissao), fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10),
                fn_ExpT(a.cd_funcao, 3), fn_ExpT(a.cd_subfuncao, 4), fn_ExpT(a.cd_programa, 10), fn_ExpT(e.cd_acao, 10),
                fn_ExpT(IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), e.cd_fonterecurso), 10),
                fn_ExpPessoa(e.nu_cnpjcpffornecredor), fn_ExpN(e.nu_cnpjcpffornecredor, 14), fn_ExpT(e.tp_empenho, 1),
                fn_ExpT(e.cd_modalidade, 2), fn_ExpT(e.nu_proclicit, 15), fn_ExpT(e.nu_contrato, 15), fn_ExpV(e.vl_empenho, 16),
                fn_ExpT(e.ds_empenho, 255)) AS registro
    FROM Empenho e
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = e.sg_uf AND f.cd_fonterecurso = e.cd_fonterecurso
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY e.nu_empenho;
END$$

-- ItemEmp.txt: os itens dos empenhos do mês (produto, unidade, quantidade, valor unitário).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemEmpenho$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpN(i.sq_itemempenho, 5), fn_ExpT(IFNULL(NULLIF(i.nm_itemempenho, ''), IFNULL(i.nm_produto, p.nm_produto)), 100),
                fn_ExpT(IFNULL(NULLIF(i.sg_unidade, ''), p.sg_unidade), 10), fn_ExpV(i.qt_itemempenho, 14), fn_ExpV(i.vl_itemempenho, 16)) AS registro
    FROM Empenho e
    JOIN Item_empenho i ON i.nu_cnpj = e.nu_cnpj AND i.dt_ano = e.dt_ano AND i.sq_empenho = e.sq_empenho
    LEFT JOIN Produto p ON p.nu_cnpj = i.nu_cnpj AND p.sq_produto = i.sq_produto
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY e.nu_empenho, i.sq_itemempenho;
END$$

-- AnulaEmp.txt: as anulações de empenho do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_AnulacaoEmpenho$$
CREATE PROCEDURE pd_Sisap_Exportar_AnulacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpN(x.sq_anulacao, 10), fn_ExpD(x.dt_anulacao), fn_ExpV(x.vl_anulacao, 16),
                fn_ExpT(x.ds_motivo, 255)) AS registro
    FROM Anulacao_empenho x
    JOIN Empenho e ON e.nu_cnpj = x.nu_cnpj AND e.dt_ano = x.dt_ano AND e.sq_empenho = x.sq_empenho
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY x.dt_anulacao, x.sq_anulacao;
END$$

-- CancRest.txt: os cancelamentos de restos a pagar do mês (P processados, N não processados).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_CancelamentoResto$$
CREATE PROCEDURE pd_Sisap_Exportar_CancelamentoResto(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.dt_anoempenho, 4), fn_ExpN(c.nu_empenho, 10), fn_ExpN(c.nu_liquidacao, 10), fn_ExpT(c.tp_restosapagar, 1),
                fn_ExpD(c.dt_cancelamento), fn_ExpV(c.vl_cancelamento, 16), fn_ExpT(c.ds_motivo, 255)) AS registro
    FROM Cancelamento_restos_apagar c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.dt_cancelamento, c.sq_cancelamentorp;
END$$

-- ReforcoEmpenho.txt: os reforços de empenho do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ReforcoEmpenho$$
CREATE PROCEDURE pd_Sisap_Exportar_ReforcoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpN(r.sq_reforco, 10), fn_ExpD(r.dt_reforco), fn_ExpV(r.vl_reforco, 16),
                fn_ExpT(r.ds_motivo, 255)) AS registro
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY r.dt_reforco, r.sq_reforco;
END$$

-- ItemReforcoEmpenho.txt: o reforço como item do empenho reforçado (o valor acrescido).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemReforcoEmpenho$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemReforcoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpN(r.sq_reforco, 10), fn_ExpT(r.ds_motivo, 100), fn_ExpV(1, 14),
                fn_ExpV(r.vl_reforco, 16)) AS registro
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY r.dt_reforco, r.sq_reforco;
END$$

-- NotaLiq.txt: as liquidações do mês (número, data, empenho, documento, valor, retido).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_LiquidacaoEmpenho$$
CREATE PROCEDURE pd_Sisap_Exportar_LiquidacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpD(l.dt_liquidacao), fn_ExpN(e.nu_empenho, 10), fn_ExpT(l.tp_documento, 2),
                fn_ExpV(l.vl_liquidacao, 16), fn_ExpV(l.vl_retido, 16), fn_ExpT(l.ds_observacao, 255)) AS registro
    FROM Liquidacao_empenho l
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao;
END$$

-- Folha.txt, Recibo.txt, Diaria.txt, Bilhete.txt, Nota.txt, Repasse.txt, DocDiv.txt: os documentos das liquidações do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_FolhaPag$$
CREATE PROCEDURE pd_Sisap_Exportar_FolhaPag(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpN(x.dt_anoreferencia, 4), fn_ExpN(x.dt_mesreferencia, 2), fn_ExpV(x.vl_folha, 16)) AS registro
    FROM Folha_pag x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_folha;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Recibo$$
CREATE PROCEDURE pd_Sisap_Exportar_Recibo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpT(x.nu_recibo, 15), fn_ExpD(x.dt_emissao), fn_ExpV(x.vl_recibo, 16)) AS registro
    FROM Recibo x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_recibo;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Diaria$$
CREATE PROCEDURE pd_Sisap_Exportar_Diaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpN(x.nu_cpffunc, 11), fn_ExpT(f.nm_funcionario, 100), fn_ExpT(x.nm_destinoviagem, 100),
                fn_ExpD(x.dt_saida), fn_ExpD(x.dt_retorno), fn_ExpV(x.qt_diaria, 6), fn_ExpV(x.vl_diaria, 16)) AS registro
    FROM Diaria x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
    LEFT JOIN Funcionario f ON f.nu_cnpj = x.nu_cnpj AND f.nu_cpffunc = x.nu_cpffunc AND f.nu_matricula = x.nu_matricula
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_diaria;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_BilhetePassagem$$
CREATE PROCEDURE pd_Sisap_Exportar_BilhetePassagem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpT(x.nu_bilhete, 20), fn_ExpN(x.nu_cpfbeneficiario, 11), fn_ExpT(x.nm_beneficiario, 100),
                fn_ExpD(x.dt_emissao), fn_ExpT(x.nm_destinoviagem, 100), fn_ExpD(x.dt_saida), fn_ExpD(x.dt_chegada), fn_ExpV(x.vl_bilhete, 16)) AS registro
    FROM Bilhete_passagem x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_bilhete;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_NotaFiscal$$
CREATE PROCEDURE pd_Sisap_Exportar_NotaFiscal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpT(x.nu_notafiscal, 15), fn_ExpT(x.nu_serie, 5), fn_ExpT(x.sg_uf, 2),
                fn_ExpD(x.dt_emissao), fn_ExpV(x.vl_notafiscal, 16)) AS registro
    FROM Nota_fiscal x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_notafiscal;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_RepasseRecurso$$
CREATE PROCEDURE pd_Sisap_Exportar_RepasseRecurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpN(x.cd_banco, 3), fn_ExpT(x.cd_agencia, 6), fn_ExpT(x.nu_contacorrente, 15),
                fn_ExpV(x.vl_repasse, 16)) AS registro
    FROM Repasse_recurso x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_repasse;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_DocDiverso$$
CREATE PROCEDURE pd_Sisap_Exportar_DocDiverso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpT(x.nu_documento, 15), fn_ExpT(x.nm_documento, 60), fn_ExpD(x.dt_emissao),
                fn_ExpV(x.vl_documento, 16)) AS registro
    FROM Doc_diverso x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.sq_liquidacao
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, x.sq_documento;
END$$

-- EstLiqPg.txt: as anulações de liquidação do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_EstornoLiquidacao$$
CREATE PROCEDURE pd_Sisap_Exportar_EstornoLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(x.sq_liquidacao, 10), fn_ExpN(x.sq_anulacaoliq, 10), fn_ExpD(x.dt_anulacao), fn_ExpV(x.vl_anulacao, 16),
                fn_ExpT(x.ds_motivo, 255)) AS registro
    FROM Anulacao_liquidacao x
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY x.dt_anulacao, x.sq_anulacaoliq;
END$$

-- NotaPag.txt: os pagamentos do mês (número, data, empenho, credor, valor pago das liquidações).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_NotaPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_NotaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(n.sq_notapag, 10), fn_ExpD(n.dt_pagamento), fn_ExpN(e.nu_empenho, 10),
                fn_ExpN(IFNULL(n.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor), 14),
                fn_ExpV((SELECT SUM(p.vl_pagoliq) FROM Item_pagamento_liquidacao p WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag), 16),
                fn_ExpT(n.ds_observacao, 255)) AS registro
    FROM Nota_pagamento n
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY n.sq_notapag;
END$$

-- CtaPag.txt: as contas pagadoras e documentos de cada pagamento do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemNotaPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemNotaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(n.sq_notapag, 10), fn_ExpN(i.cd_banco, 3), fn_ExpT(i.cd_agencia, 6), fn_ExpT(i.nu_contacorrente, 15),
                fn_ExpT(i.tp_docpagamento, 2), fn_ExpT(i.nu_documento, 15), fn_ExpV(i.vl_documento, 16)) AS registro
    FROM Nota_pagamento n
    JOIN Item_nota_pagamento i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_notapag = n.sq_notapag
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY n.sq_notapag, i.sq_itemnotapag;
END$$

-- EstNotPg.txt: as anulações de pagamento do mês; EstNotCt.txt: as contas de cada anulação.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_EstornoPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_EstornoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(x.sq_notapag, 10), fn_ExpN(x.sq_anulacaopag, 10), fn_ExpD(x.dt_anulacao), fn_ExpV(x.vl_anulacao, 16),
                fn_ExpT(x.ds_motivo, 255)) AS registro
    FROM Anulacao_pagamento x
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY x.dt_anulacao, x.sq_anulacaopag;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemEstornoPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemEstornoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(x.sq_notapag, 10), fn_ExpN(x.sq_anulacaopag, 10), fn_ExpT(i.cd_contadebitada, 20), fn_ExpT(i.cd_contacreditada, 20),
                fn_ExpV(i.vl_anulacao, 16)) AS registro
    FROM Anulacao_pagamento x
    JOIN Item_anulacao_pagamento i ON i.nu_cnpj = x.nu_cnpj AND i.dt_ano = x.dt_ano AND i.sq_anulacaopag = x.sq_anulacaopag
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY x.sq_anulacaopag, i.cd_contadebitada;
END$$

-- CertPag.txt: as certidões apresentadas nos pagamentos do mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_CertidaoPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_CertidaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(n.sq_notapag, 10), fn_ExpT(c.tp_certidao, 2), fn_ExpT(c.nu_certidao, 30), fn_ExpT(c.sg_uf, 2),
                fn_ExpD(c.dt_emissao), fn_ExpD(c.dt_validade)) AS registro
    FROM Nota_pagamento n
    JOIN Certidao_pagamento c ON c.nu_cnpj = n.nu_cnpj AND c.dt_ano = n.dt_ano AND c.sq_notapag = n.sq_notapag
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY n.sq_notapag, c.sq_certidaopag;
END$$

-- RetenEmp.txt: as retenções dos pagamentos do mês (conta de retenção do TC e valor).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_RetencaoPagamento$$
CREATE PROCEDURE pd_Sisap_Exportar_RetencaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(n.sq_notapag, 10), fn_ExpN(r.sq_liquidacao, 10), fn_ExpT(r.cd_contacontabil, 20), fn_ExpT(c.nu_sequencialtc, 10),
                fn_ExpV(r.vl_retencao, 16)) AS registro
    FROM Nota_pagamento n
    JOIN Retencao_pagamento r ON r.nu_cnpj = n.nu_cnpj AND r.dt_ano = n.dt_ano AND r.sq_notapag = n.sq_notapag
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = r.nu_cnpj AND c.dt_ano = r.dt_ano AND c.cd_contacontabil = r.cd_contacontabil
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY n.sq_notapag, r.sq_retencaopag;
END$$

-- MovCont.txt: os lançamentos contábeis do mês (data, conta debitada e creditada com o código do TC, valor, histórico).
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_MovimentacaoContabil$$
CREATE PROCEDURE pd_Sisap_Exportar_MovimentacaoContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(m.sq_movimentacao, 10), fn_ExpD(m.dt_movimentacao), fn_ExpT(m.cd_contacontabildebitada, 20), fn_ExpT(d.nu_sequencialtc, 10),
                fn_ExpT(m.cd_contacontabilcreditada, 20), fn_ExpT(c.nu_sequencialtc, 10), fn_ExpV(m.vl_movimentacao, 16),
                fn_ExpT(m.nu_documento, 15), fn_ExpT(m.ds_movimentacao, 255)) AS registro
    FROM Movimentacao_contabil m
    LEFT JOIN Conta_contabil d ON d.nu_cnpj = m.nu_cnpj AND d.dt_ano = m.dt_ano AND d.cd_contacontabil = m.cd_contacontabildebitada
    LEFT JOIN Conta_contabil c ON c.nu_cnpj = m.nu_cnpj AND c.dt_ano = m.dt_ano AND c.cd_contacontabil = m.cd_contacontabilcreditada
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(m.fl_cancelamento, 0) = 0
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

-- Pagamentos das empresas (unidade gestora de tipo 005): as contas a pagar pagas no mês e os seus documentos.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Despesa_Empresa$$
CREATE PROCEDURE pd_Sisap_Exportar_Despesa_Empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpN(p.sq_notapagamento, 10), fn_ExpD(p.dt_pagamento),
                fn_ExpPessoa(c.nu_cnpjcpffornecredor), fn_ExpN(c.nu_cnpjcpffornecredor, 14), fn_ExpT(c.tp_documento, 2),
                fn_ExpV(p.vl_documento, 16), fn_ExpV(p.vl_desconto, 16), fn_ExpV(p.vl_retido, 16), fn_ExpT(IFNULL(p.ds_historico, c.ds_historico), 255)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.dt_pagamento, p.sq_notapagamento;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_NotaFiscalEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_NotaFiscalEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpT(x.nu_notafiscal, 15), fn_ExpT(x.nu_serie, 5), fn_ExpT(x.sg_uf, 2),
                fn_ExpD(x.dt_emissao), fn_ExpV(x.vl_notafiscal, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Nota_fiscal_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ReciboEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_ReciboEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpT(x.nu_recibo, 15), fn_ExpD(x.dt_emissao), fn_ExpV(x.vl_recibo, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Recibo_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_FolhaPagEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_FolhaPagEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpN(x.dt_anoreferencia, 4), fn_ExpN(x.dt_mesreferencia, 2), fn_ExpV(x.vl_folha, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Folha_pag_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_DiariaEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_DiariaEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpN(x.nu_cpffunc, 11), fn_ExpT(x.nm_destinoviagem, 100), fn_ExpD(x.dt_saida),
                fn_ExpD(x.dt_retorno), fn_ExpV(x.qt_diaria, 6), fn_ExpV(x.vl_diaria, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Diaria_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_BilhetePassagemEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_BilhetePassagemEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpT(x.nu_bilhete, 20), fn_ExpN(x.nu_cpfbeneficiario, 11), fn_ExpT(x.nm_beneficiario, 100),
                fn_ExpD(x.dt_emissao), fn_ExpT(x.nm_destinoviagem, 100), fn_ExpD(x.dt_saida), fn_ExpD(x.dt_chegada), fn_ExpV(x.vl_bilhete, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Bilhete_passagem_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_RepasseRecursoEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_RepasseRecursoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpN(x.cd_banco, 3), fn_ExpT(x.cd_agencia, 6), fn_ExpT(x.nu_contacorrente, 15),
                fn_ExpV(x.vl_repasse, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Repasse_recurso_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_DocDiversoEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_DocDiversoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpT(x.nu_documento, 15), fn_ExpT(x.nm_documento, 60), fn_ExpD(x.dt_emissao),
                fn_ExpV(x.vl_documento, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Doc_diverso_empresa x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contasapagar = c.sq_contasapagar
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

-- CtPgEmpr.txt: a conta pagadora e o documento de cada pagamento das empresas no mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ContaPagadora_Empresa$$
CREATE PROCEDURE pd_Sisap_Exportar_ContaPagadora_Empresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_notapagamento, 10), fn_ExpN(p.cd_banco, 3), fn_ExpT(p.cd_agencia, 6), fn_ExpT(p.nu_contacorrente, 15),
                fn_ExpT(p.tp_docpagamento, 2), fn_ExpT(p.nu_documento, 15), fn_ExpV(p.vl_documento, 16)) AS registro
    FROM Nota_pagamento_empresa p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.dt_pagamento, p.sq_notapagamento;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_EstornoPagamentoEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_EstornoPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(x.sq_notapagamento, 10), fn_ExpN(x.sq_anulacaopag, 10), fn_ExpD(x.dt_anulacao), fn_ExpV(x.vl_anulacao, 16),
                fn_ExpT(x.ds_motivo, 255)) AS registro
    FROM Anulacao_pagamento_empresa x
   WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY x.dt_anulacao, x.sq_anulacaopag;
END$$

-- CertEmpr.txt: as certidões do credor válidas na data de cada pagamento das empresas no mês.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_CertidaoPagamentoEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_CertidaoPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_notapagamento, 10), fn_ExpT(x.tp_certidao, 2), fn_ExpT(x.nu_certidao, 30), fn_ExpT(x.sg_uf, 2),
                fn_ExpD(x.dt_emissao), fn_ExpD(x.dt_validade)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Certidao_fornecedor x ON x.nu_cnpj = c.nu_cnpj AND x.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
                              AND DATE(p.dt_pagamento) BETWEEN DATE(x.dt_emissao) AND DATE(IFNULL(x.dt_validade, p.dt_pagamento))
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.sq_notapagamento, x.tp_certidao;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_RetencaoPagamentoEmpresa$$
CREATE PROCEDURE pd_Sisap_Exportar_RetencaoPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpN(c.nu_contasapagar, 10), fn_ExpT(r.cd_contacontabil, 20), fn_ExpT(k.nu_sequencialtc, 10), fn_ExpV(r.vl_retencao, 16)) AS registro
    FROM Nota_pagamento_empresa p
    JOIN Contas_apagar c ON c.nu_cnpj = p.nu_cnpj AND c.dt_ano = p.dt_anocontasapagar AND c.sq_contasapagar = p.sq_contasapagar
    JOIN Retencao_empresa r ON r.nu_cnpj = c.nu_cnpj AND r.dt_ano = c.dt_ano AND r.sq_contasapagar = c.sq_contasapagar
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = r.nu_cnpj AND k.dt_ano = r.dt_ano AND k.cd_contacontabil = r.cd_contacontabil
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

-- Concilia.txt: as conciliações bancárias do mês (conta, data do saldo do extrato); ValConc.txt: os seus itens.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_Conciliacao$$
CREATE PROCEDURE pd_Sisap_Exportar_Conciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.cd_contacontabil, 20), fn_ExpN(k.cd_banco, 3), fn_ExpT(k.cd_agencia, 6), fn_ExpT(k.nu_contacorrente, 15),
                fn_ExpN(c.dt_mesreferencia, 2), fn_ExpD(c.dt_saldoextrato)) AS registro
    FROM Conciliacao c
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.cd_contacontabil = c.cd_contacontabil
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND LPAD(c.dt_mesreferencia, 2, '0') = LPAD(mes, 2, '0')
   ORDER BY c.cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemConciliacao$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemConciliacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(i.cd_contacontabil, 20), fn_ExpT(i.tp_conciliacao, 2), fn_ExpT(i.tp_docpagamento, 2), fn_ExpT(i.nu_documento, 15),
                fn_ExpD(i.dt_documento), fn_ExpV(i.vl_documento, 16), fn_ExpT(i.ds_documento, 255)) AS registro
    FROM Item_conciliacao i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND LPAD(i.dt_mesreferencia, 2, '0') = LPAD(mes, 2, '0')
   ORDER BY i.cd_contacontabil, i.sq_itemconciliacao;
END$$

-- BaixExtOrcReten.txt: os pagamentos extra-orçamentários do mês (movimento financeiro com item de débito numa conta de
-- retenção); BaixExtOrcContPag.txt: a conta pagadora de cada um.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_BaixaExtraOrc$$
CREATE PROCEDURE pd_Sisap_Exportar_BaixaExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(m.sq_movimentacao, 10), fn_ExpD(m.dt_movimentacao), fn_ExpT(i.cd_contacontabil, 20), fn_ExpT(k.nu_sequencialtc, 10),
                fn_ExpN(m.nu_cnpjcpffornecredor, 14), fn_ExpV(i.vl_movimentacao, 16), fn_ExpT(m.ds_movimentacao, 255)) AS registro
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
     AND i.fl_natureza = 'D' AND IFNULL(i.cd_contacontabil, '') <> ''
   ORDER BY m.dt_movimentacao, m.sq_movimentacao, i.sq_itemmovimentacao;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_ItemBaixaExtraOrc$$
CREATE PROCEDURE pd_Sisap_Exportar_ItemBaixaExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(m.sq_movimentacao, 10), fn_ExpN(m.cd_banco, 3), fn_ExpT(m.cd_agencia, 6), fn_ExpT(m.nu_contacorrente, 15),
                fn_ExpT(MIN(i.tp_docpagamento), 2), fn_ExpT(MIN(i.nu_documento), 15), fn_ExpV(SUM(i.vl_movimentacao), 16)) AS registro
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
     AND i.fl_natureza = 'D' AND IFNULL(i.cd_contacontabil, '') <> ''
   GROUP BY m.sq_movimentacao, m.cd_banco, m.cd_agencia, m.nu_contacorrente
   ORDER BY m.sq_movimentacao;
END$$

-- EstBaixRet.txt e EstBaixCtPag.txt: os estornos do mês desses pagamentos extra-orçamentários.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_EstBaixaExtraOrc$$
CREATE PROCEDURE pd_Sisap_Exportar_EstBaixaExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(a.sq_movimentacao, 10), fn_ExpN(a.sq_anulacaomov, 10), fn_ExpD(a.dt_anulacao), fn_ExpV(a.vl_anulacao, 16),
                fn_ExpT(a.ds_motivo, 255)) AS registro
    FROM Anulacao_movimentacao a
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
     AND EXISTS (SELECT 1 FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano
                    AND i.sq_movimentacao = a.sq_movimentacao AND i.fl_natureza = 'D' AND IFNULL(i.cd_contacontabil, '') <> '')
   ORDER BY a.dt_anulacao, a.sq_anulacaomov;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_EstItemBaixaExtraOrc$$
CREATE PROCEDURE pd_Sisap_Exportar_EstItemBaixaExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(a.sq_anulacaomov, 10), fn_ExpN(m.cd_banco, 3), fn_ExpT(m.cd_agencia, 6), fn_ExpT(m.nu_contacorrente, 15),
                fn_ExpV(a.vl_anulacao, 16)) AS registro
    FROM Anulacao_movimentacao a
    JOIN Movimentacao_bancaria m ON m.nu_cnpj = a.nu_cnpj AND m.dt_ano = a.dt_ano AND m.sq_movimentacao = a.sq_movimentacao
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
     AND EXISTS (SELECT 1 FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano
                    AND i.sq_movimentacao = a.sq_movimentacao AND i.fl_natureza = 'D' AND IFNULL(i.cd_contacontabil, '') <> '')
   ORDER BY a.dt_anulacao, a.sq_anulacaomov;
END$$

-- Prestação de contas de adiantamentos prestadas no mês: RepConc.txt o adiantamento (pagamento concedido),
-- Parcela.txt a prestação, RepPrest.txt a devolução, Comprov.txt os comprovantes.
DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_PrestacaoContasRepConc$$
CREATE PROCEDURE pd_Sisap_Exportar_PrestacaoContasRepConc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_prestacaocontas, 10), fn_ExpN(p.dt_anopagamento, 4), fn_ExpN(p.sq_notapag, 10), fn_ExpD(n.dt_pagamento),
                fn_ExpN(n.nu_cnpjcpffornecredor, 14),
                fn_ExpV((SELECT SUM(i.vl_pagoliq) FROM Item_pagamento_liquidacao i WHERE i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_notapag = n.sq_notapag), 16)) AS registro
    FROM Prestacao_contas p
    LEFT JOIN Nota_pagamento n ON n.nu_cnpj = p.nu_cnpj AND n.dt_ano = p.dt_anopagamento AND n.sq_notapag = p.sq_notapag
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND DATE_FORMAT(p.dt_prestacao, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.sq_prestacaocontas;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_PrestacaoContasParcela$$
CREATE PROCEDURE pd_Sisap_Exportar_PrestacaoContasParcela(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_prestacaocontas, 10), fn_ExpD(p.dt_prestacao), fn_ExpT(p.tp_situacao, 2), fn_ExpD(p.dt_aprovacao),
                fn_ExpV((SELECT SUM(i.vl_documento) FROM Item_prestacao_contas i WHERE i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano
                          AND i.sq_prestacaocontas = p.sq_prestacaocontas), 16), fn_ExpT(p.ds_observacao, 255)) AS registro
    FROM Prestacao_contas p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND DATE_FORMAT(p.dt_prestacao, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.sq_prestacaocontas;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_PrestacaoContasRepPrest$$
CREATE PROCEDURE pd_Sisap_Exportar_PrestacaoContasRepPrest(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_prestacaocontas, 10), fn_ExpD(p.dt_devolucao), fn_ExpN(p.cd_banco, 3), fn_ExpT(p.cd_agencia, 6),
                fn_ExpT(p.nu_contacorrente, 15), fn_ExpT(p.nu_documento, 15), fn_ExpV(p.vl_devolucao, 16)) AS registro
    FROM Prestacao_contas p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND DATE_FORMAT(p.dt_prestacao, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
     AND IFNULL(p.vl_devolucao, 0) > 0
   ORDER BY p.sq_prestacaocontas;
END$$

DROP PROCEDURE IF EXISTS pd_Sisap_Exportar_PrestacaoContasComprov$$
CREATE PROCEDURE pd_Sisap_Exportar_PrestacaoContasComprov(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.sq_prestacaocontas, 10), fn_ExpN(i.sq_itemprestacao, 5), fn_ExpN(i.nu_cnpjcpffornecredor, 14),
                fn_ExpT(i.tp_docpagamento, 2), fn_ExpT(i.nu_documento, 15), fn_ExpD(i.dt_documento), fn_ExpV(i.vl_documento, 16),
                fn_ExpT(i.ds_documento, 255)) AS registro
    FROM Prestacao_contas p
    JOIN Item_prestacao_contas i ON i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_prestacaocontas = p.sq_prestacaocontas
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND DATE_FORMAT(p.dt_prestacao, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.sq_prestacaocontas, i.sq_itemprestacao;
END$$

DELIMITER ;

DELIMITER $$

-- Lista da tela frmExportacao (dlUnidExportSiga): a unidade gestora e as que ela consolida (nu_cnpjsuperior), das
-- que têm o exercício aberto (Parametros), para o usuário escolher de quais exportar os arquivos do tribunal.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarUnidadesExportacaoSiga$$
CREATE PROCEDURE pd_Contabilidade_ConsultarUnidadesExportacaoSiga(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20))
BEGIN
  SELECT u.nu_cnpj, u.nm_unidgestora, u.tp_unidgestora AS tp_unidGestora
    FROM Unid_gestora u
   WHERE (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
     AND EXISTS (SELECT 1 FROM Parametros p WHERE p.nu_cnpj = u.nu_cnpj AND p.dt_ano = dt_ano)
   ORDER BY u.nu_cnpj <> nu_cnpj, u.nm_unidgestora;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- SIGA (TCM-BA): ExportacaoSiga, pela tela frmExportacao (Tribunal de Contas) de unidade gestora da Bahia e pelas
-- telas de exportação do patrimônio, da frota, da licitação e do RH. Os arquivos de mesmo conteúdo que os do SISAP
-- seguem o mesmo leiaute.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- ProgramaPPA.txt: os programas do PPA que cobre o exercício (código, nome, tipo, valor, público-alvo).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ProgramaPPA$$
CREATE PROCEDURE pd_Siga_Exportar_ProgramaPPA(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.dt_anoppa, 4), fn_ExpT(g.cd_programa, 10), fn_ExpT(g.nm_programa, 100), fn_ExpT(g.tp_programa, 2),
                fn_ExpV(g.vl_programa, 16), fn_ExpT(g.ds_publicoalvo, 255)) AS registro
    FROM Ppa p
    JOIN Ppa_programa g ON g.nu_cnpj = p.nu_cnpj AND g.dt_anoppa = p.dt_anoppa
   WHERE p.nu_cnpj = nu_cnpj AND dt_ano BETWEEN p.dt_anoppa AND IFNULL(p.dt_anofim, p.dt_anoppa + 3)
   ORDER BY g.cd_programa;
END$$

-- IndProg.txt: os indicadores dos programas do PPA (índice de referência e o atual).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Indicador$$
CREATE PROCEDURE pd_Siga_Exportar_Indicador(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(p.dt_anoppa, 4), fn_ExpT(i.cd_programa, 10), fn_ExpN(i.cd_indicador, 6), fn_ExpT(d.nm_indicador, 100),
                fn_ExpT(d.sg_unidade, 10), fn_ExpN(i.dt_anoref, 4), fn_ExpV(i.nu_indiceref, 14), fn_ExpV(i.nu_indiceatual, 14)) AS registro
    FROM Ppa p
    JOIN Ppa_programaindicador i ON i.nu_cnpj = p.nu_cnpj AND i.dt_anoppa = p.dt_anoppa
    LEFT JOIN Indicador d ON d.nu_cnpj = i.nu_cnpj AND d.cd_indicador = i.cd_indicador
   WHERE p.nu_cnpj = nu_cnpj AND dt_ano BETWEEN p.dt_anoppa AND IFNULL(p.dt_anofim, p.dt_anoppa + 3)
   ORDER BY i.cd_programa, i.cd_indicador;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Orgao$$
CREATE PROCEDURE pd_Siga_Exportar_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Orgao(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_UnidOrcamentaria$$
CREATE PROCEDURE pd_Siga_Exportar_UnidOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_UnidOrcamentaria(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Programa$$
CREATE PROCEDURE pd_Siga_Exportar_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Programa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ProjetoAtividade$$
CREATE PROCEDURE pd_Siga_Exportar_ProjetoAtividade(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Acao(nu_cnpj, dt_ano, mes)$$

-- EspRec.txt: os itens de receita do exercício (código do TC, nome, se recebe lançamento).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ItemReceita$$
CREATE PROCEDURE pd_Siga_Exportar_ItemReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(i.cd_itemreceitatc, ''), i.cd_itemreceita), 20), fn_ExpT(i.cd_itemreceita, 20),
                fn_ExpT(i.nm_itemreceita, 100), fn_ExpT(IF(i.fl_recebelanc = 'S', 'S', 'N'), 1)) AS registro
    FROM Item_receita i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
   ORDER BY i.cd_itemreceita;
END$$

-- EspRec.txt do informe mensal: os itens de receita arrecadados no mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ItemReceitaExecucao$$
CREATE PROCEDURE pd_Siga_Exportar_ItemReceitaExecucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(i.cd_itemreceitatc, ''), i.cd_itemreceita), 20), fn_ExpT(i.cd_itemreceita, 20),
                fn_ExpT(i.nm_itemreceita, 100), fn_ExpT(IF(i.fl_recebelanc = 'S', 'S', 'N'), 1)) AS registro
    FROM Item_receita i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
     AND EXISTS (SELECT 1 FROM Guia_recolhimento g JOIN Item_guia_recolhimento x ON x.nu_cnpj = g.nu_cnpj AND x.dt_ano = g.dt_ano AND x.sq_guiarecolhimento = g.sq_guiarecolhimento
                  WHERE g.nu_cnpj = i.nu_cnpj AND g.dt_ano = i.dt_ano AND g.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND x.cd_itemreceita = i.cd_itemreceita)
   ORDER BY i.cd_itemreceita;
END$$

-- EspDesp.txt: os elementos de despesa do exercício (código do TC, nome, se recebe lançamento).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ItemDespesa$$
CREATE PROCEDURE pd_Siga_Exportar_ItemDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(i.cd_itemdespesatc, ''), i.cd_itemdespesa), 10), fn_ExpT(i.cd_itemdespesa, 20),
                fn_ExpT(i.nm_itemdespesa, 100), fn_ExpT(IF(i.fl_recebelanc = 'S', 'S', 'N'), 1)) AS registro
    FROM Item_despesa i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
   ORDER BY i.cd_itemdespesa;
END$$

-- Fonte.txt: as fontes de recurso da UF da unidade gestora em uso no exercício.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_FonteRecurso$$
CREATE PROCEDURE pd_Siga_Exportar_FonteRecurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), f.cd_fonterecurso), 10), fn_ExpT(f.cd_fonterecurso, 10),
                fn_ExpT(f.nm_fonterecurso, 150)) AS registro
    FROM Fonte_recurso f
    JOIN Unid_gestora u ON u.nu_cnpj = nu_cnpj AND u.sg_uf = f.sg_uf
   WHERE f.dt_desativacao IS NULL OR YEAR(f.dt_desativacao) >= dt_ano
   ORDER BY f.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PrevisaoReceita$$
CREATE PROCEDURE pd_Siga_Exportar_PrevisaoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_ReceitaOrcamentaria(nu_cnpj, dt_ano, mes)$$

-- MetasArrecada.txt: as metas mensais de arrecadação (cronograma da receita prevista).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_MetasArrecadacao$$
CREATE PROCEDURE pd_Siga_Exportar_MetasArrecadacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(IFNULL(NULLIF(i.cd_itemreceitatc, ''), c.cd_itemreceita), 20),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), c.cd_fonterecurso), 10), fn_ExpN(RIGHT(c.dt_anomes, 2), 2),
                fn_ExpV(c.vl_previsto, 16)) AS registro
    FROM Receita_orcamentaria_cronograma c
    LEFT JOIN Item_receita i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.cd_itemreceita = c.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = c.sg_uf AND f.cd_fonterecurso = c.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
   ORDER BY c.cd_itemreceita, c.cd_fonterecurso, c.dt_anomes;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DotacaoOrcamentaria$$
CREATE PROCEDURE pd_Siga_Exportar_DotacaoOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Dotacao(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DotacaoOrcamentariaExecucao$$
CREATE PROCEDURE pd_Siga_Exportar_DotacaoOrcamentariaExecucao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Dotacao(nu_cnpj, dt_ano, mes)$$

-- Processo_LDO.txt: a LDO do exercício (lei, publicação, nome).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ProcessoLDO$$
CREATE PROCEDURE pd_Siga_Exportar_ProcessoLDO(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.dt_anoldo, 4), fn_ExpT(l.nu_lei, 10), fn_ExpD(l.dt_publicacao), fn_ExpT(l.nm_ldo, 100)) AS registro
    FROM Ldo l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_anoldo = dt_ano;
END$$

-- LimiteCred.txt: os limites da LOA para créditos suplementares e operações de crédito (percentuais).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_LimiteCredito$$
CREATE PROCEDURE pd_Siga_Exportar_LimiteCredito(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(o.dt_ano, 4), fn_ExpT(o.nu_loa, 10), fn_ExpV(o.nu_perclimitesupl, 5), fn_ExpV(o.nu_perclimiteopercred, 5)) AS registro
    FROM Orcamento o
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano;
END$$

-- CronogramaDesembolso.txt: a programação financeira (percentual de cada mês por tipo de programação).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_CronogramaDesembolso$$
CREATE PROCEDURE pd_Siga_Exportar_CronogramaDesembolso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(p.tp_programacao, 2), fn_ExpV(p.nu_percmes01, 5), fn_ExpV(p.nu_percmes02, 5), fn_ExpV(p.nu_percmes03, 5),
                fn_ExpV(p.nu_percmes04, 5), fn_ExpV(p.nu_percmes05, 5), fn_ExpV(p.nu_percmes06, 5), fn_ExpV(p.nu_percmes07, 5),
                fn_ExpV(p.nu_percmes08, 5), fn_ExpV(p.nu_percmes09, 5), fn_ExpV(p.nu_percmes10, 5), fn_ExpV(p.nu_percmes11, 5),
                fn_ExpV(p.nu_percmes12, 5)) AS registro
    FROM Programacao_financeira p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano
   ORDER BY p.tp_programacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ContaContabil$$
CREATE PROCEDURE pd_Siga_Exportar_ContaContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_ContaContabil(nu_cnpj, dt_ano, mes)$$

-- AltOrc.txt: as dotações alteradas pelos créditos adicionais do mês, com a data de publicação.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_AlteracaoOrcamentaria$$
CREATE PROCEDURE pd_Siga_Exportar_AlteracaoOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(c.nu_credito, 8), fn_ExpD(c.dt_pubcredito), fn_ExpT(c.tp_fundamento, 2), fn_ExpN(c.nu_leiautorizativa, 8),
                fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10), fn_ExpT(i.cd_acao, 10),
                fn_ExpT(IFNULL(NULLIF(d.cd_itemdespesatc, ''), i.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 10), fn_ExpT(i.tp_alteracao, 1), fn_ExpV(i.vl_alteracao, 16)) AS registro
    FROM Credito_adicional c
    JOIN Item_credito_adicional i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito
    LEFT JOIN Acao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.cd_acao = i.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_itemdespesa = i.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.dt_pubcredito, c.nu_credito, i.tp_alteracao DESC, i.cd_acao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ReceitaArrecadada$$
CREATE PROCEDURE pd_Siga_Exportar_ReceitaArrecadada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_GuiaRecolhimento(nu_cnpj, dt_ano, mes)$$

-- EstorRec.txt: as anulações de receita do mês (guia anulada, item de receita, fonte, valor).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ReceitaArrecadadaEstorno$$
CREATE PROCEDURE pd_Siga_Exportar_ReceitaArrecadadaEstorno(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(a.sq_guiarecolhimento, 10), fn_ExpN(a.sq_anulacaorec, 10), fn_ExpD(a.dt_anulacao),
                fn_ExpT(IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita), 20),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 10), fn_ExpV(i.vl_anulacao, 16), fn_ExpT(a.ds_motivo, 255)) AS registro
    FROM Anulacao_receita a
    JOIN Item_anulacao_receita i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_anulacaorec = a.sq_anulacaorec
    LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY a.dt_anulacao, a.sq_anulacaorec, i.cd_itemreceita;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_MovimentoContabil$$
CREATE PROCEDURE pd_Siga_Exportar_MovimentoContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_MovimentacaoContabil(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConciliacaoBancaria$$
CREATE PROCEDURE pd_Siga_Exportar_ConciliacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Conciliacao(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Regularizacao$$
CREATE PROCEDURE pd_Siga_Exportar_Regularizacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_ItemConciliacao(nu_cnpj, dt_ano, mes)$$

-- MovBancaria.txt: os movimentos financeiros do mês (número, data, operação, conta, valor dos itens, histórico).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_MovimentacaoBancaria$$
CREATE PROCEDURE pd_Siga_Exportar_MovimentacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(m.sq_movimentacao, 10), fn_ExpD(m.dt_movimentacao), fn_ExpT(m.tp_operacao, 2), fn_ExpN(m.cd_banco, 3),
                fn_ExpT(m.cd_agencia, 6), fn_ExpT(m.nu_contacorrente, 15),
                fn_ExpV((SELECT SUM(i.vl_movimentacao) FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao), 16),
                fn_ExpT(m.ds_movimentacao, 255)) AS registro
    FROM Movimentacao_bancaria m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Empenho$$
CREATE PROCEDURE pd_Siga_Exportar_Empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Empenho(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_MovimentacaoEmpenho$$
CREATE PROCEDURE pd_Siga_Exportar_MovimentacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_ReforcoEmpenho(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_EstornoEmpenho$$
CREATE PROCEDURE pd_Siga_Exportar_EstornoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_AnulacaoEmpenho(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_LiquidacaoEmpenho$$
CREATE PROCEDURE pd_Siga_Exportar_LiquidacaoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_LiquidacaoEmpenho(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_NotaFiscal$$
CREATE PROCEDURE pd_Siga_Exportar_NotaFiscal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_NotaFiscal(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_FolhaPagamento$$
CREATE PROCEDURE pd_Siga_Exportar_FolhaPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_FolhaPag(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Diaria$$
CREATE PROCEDURE pd_Siga_Exportar_Diaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Diaria(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DocDiverso$$
CREATE PROCEDURE pd_Siga_Exportar_DocDiverso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_DocDiverso(nu_cnpj, dt_ano, mes)$$

-- PagEmp2.txt: os pagamentos de empenho do mês, um por liquidação paga, com a conta pagadora.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PagamentoEmpenho$$
CREATE PROCEDURE pd_Siga_Exportar_PagamentoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(n.sq_notapag, 10), fn_ExpD(n.dt_pagamento), fn_ExpN(e.nu_empenho, 10), fn_ExpN(p.sq_liquidacao, 10),
                fn_ExpN(IFNULL(n.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor), 14), fn_ExpN(n.cd_banco, 3), fn_ExpT(n.cd_agencia, 6),
                fn_ExpT(n.nu_contacorrente, 15), fn_ExpV(SUM(p.vl_pagoliq), 16)) AS registro
    FROM Nota_pagamento n
    JOIN Item_pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   GROUP BY n.sq_notapag, n.dt_pagamento, e.nu_empenho, p.sq_liquidacao, n.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor,
            n.cd_banco, n.cd_agencia, n.nu_contacorrente
   ORDER BY n.sq_notapag, p.sq_liquidacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_RetencaoPagamento$$
CREATE PROCEDURE pd_Siga_Exportar_RetencaoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_RetencaoPagamento(nu_cnpj, dt_ano, mes)$$

-- Movimentos extra-orçamentários do mês: itens de movimento financeiro numa conta contábil (C ingresso, D desembolso).
-- tp_conta: R as contas de retenção, O as demais, T todas.
DROP PROCEDURE IF EXISTS pd_Siga_ExtraOrcamentario$$
CREATE PROCEDURE pd_Siga_ExtraOrcamentario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN fl_natureza CHAR(1), IN tp_conta CHAR(1))
BEGIN
  SELECT CONCAT(fn_ExpN(m.sq_movimentacao, 10), fn_ExpD(m.dt_movimentacao), fn_ExpT(i.cd_contacontabil, 20), fn_ExpT(k.nu_sequencialtc, 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 10), fn_ExpN(m.nu_cnpjcpffornecredor, 14),
                fn_ExpN(m.cd_banco, 3), fn_ExpT(m.cd_agencia, 6), fn_ExpT(m.nu_contacorrente, 15), fn_ExpT(i.tp_docpagamento, 2),
                fn_ExpT(i.nu_documento, 15), fn_ExpV(i.vl_movimentacao, 16), fn_ExpT(m.ds_movimentacao, 255)) AS registro
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
     AND i.fl_natureza = fl_natureza AND IFNULL(i.cd_contacontabil, '') <> ''
     AND (tp_conta = 'T' OR (tp_conta = 'R') = (IFNULL(k.fl_retencao, 0) = 1))
   ORDER BY m.dt_movimentacao, m.sq_movimentacao, i.sq_itemmovimentacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PagamentoRetencao$$
CREATE PROCEDURE pd_Siga_Exportar_PagamentoRetencao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ExtraOrcamentario(nu_cnpj, dt_ano, mes, 'D', 'R')$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PagamentoExtraOrcamentario$$
CREATE PROCEDURE pd_Siga_Exportar_PagamentoExtraOrcamentario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ExtraOrcamentario(nu_cnpj, dt_ano, mes, 'D', 'O')$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_IngressoExtOrc$$
CREATE PROCEDURE pd_Siga_Exportar_IngressoExtOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ExtraOrcamentario(nu_cnpj, dt_ano, mes, 'C', 'T')$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DesembExtOrc$$
CREATE PROCEDURE pd_Siga_Exportar_DesembExtOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ExtraOrcamentario(nu_cnpj, dt_ano, mes, 'D', 'T')$$

-- LancExtraOrc.txt: as retenções lançadas nas liquidações do mês (o lançamento extra-orçamentário da consignação).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_LancamentoExtraOrc$$
CREATE PROCEDURE pd_Siga_Exportar_LancamentoExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(l.sq_liquidacao, 10), fn_ExpD(l.dt_liquidacao), fn_ExpT(r.cd_contacontabil, 20), fn_ExpT(k.nu_sequencialtc, 10),
                fn_ExpV(r.vl_retencao, 16)) AS registro
    FROM Liquidacao_empenho l
    JOIN Retencao_liquidacao r ON r.nu_cnpj = l.nu_cnpj AND r.dt_ano = l.dt_ano AND r.sq_liquidacao = l.sq_liquidacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = r.nu_cnpj AND k.dt_ano = r.dt_ano AND k.cd_contacontabil = r.cd_contacontabil
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.sq_liquidacao, r.sq_retencaoliq;
END$$

-- EstLancExtraOrc.txt: as retenções estornadas com as anulações de liquidação do mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_EstornoLancamentoExtraOrc$$
CREATE PROCEDURE pd_Siga_Exportar_EstornoLancamentoExtraOrc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(a.sq_liquidacao, 10), fn_ExpN(a.sq_anulacaoliq, 10), fn_ExpD(a.dt_anulacao), fn_ExpT(r.cd_contacontabil, 20),
                fn_ExpT(k.nu_sequencialtc, 10), fn_ExpV(r.vl_retencao, 16)) AS registro
    FROM Anulacao_liquidacao a
    JOIN Retencao_liquidacao r ON r.nu_cnpj = a.nu_cnpj AND r.dt_ano = a.dt_ano AND r.sq_liquidacao = a.sq_liquidacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = r.nu_cnpj AND k.dt_ano = r.dt_ano AND k.cd_contacontabil = r.cd_contacontabil
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY a.sq_anulacaoliq, r.sq_retencaoliq;
END$$

-- Consolidados da entidade superior: a unidade e as que ela consolida (nu_cnpjsuperior), no mês.
-- ConsContRazao.txt: débitos e créditos do mês por conta contábil.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConsolidadoContasRazao$$
CREATE PROCEDURE pd_Siga_Exportar_ConsolidadoContasRazao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(x.cd_conta, 20), fn_ExpT(MAX(k.nu_sequencialtc), 10), fn_ExpV(SUM(x.vl_debito), 16), fn_ExpV(SUM(x.vl_credito), 16)) AS registro
    FROM (SELECT m.nu_cnpj, m.cd_contacontabildebitada AS cd_conta, m.vl_movimentacao AS vl_debito, 0 AS vl_credito
            FROM Movimentacao_contabil m JOIN Unid_gestora u ON u.nu_cnpj = m.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
           WHERE m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(m.fl_cancelamento, 0) = 0
          UNION ALL
          SELECT m.nu_cnpj, m.cd_contacontabilcreditada, 0, m.vl_movimentacao
            FROM Movimentacao_contabil m JOIN Unid_gestora u ON u.nu_cnpj = m.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
           WHERE m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(m.fl_cancelamento, 0) = 0) x
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = x.nu_cnpj AND k.dt_ano = dt_ano AND k.cd_contacontabil = x.cd_conta
   GROUP BY x.cd_conta
   ORDER BY x.cd_conta;
END$$

-- ConsDesExtOrc.txt e ConsIngExtOrc.txt: desembolsos e ingressos extra-orçamentários do mês por conta contábil.
DROP PROCEDURE IF EXISTS pd_Siga_ConsolidadoExtra$$
CREATE PROCEDURE pd_Siga_ConsolidadoExtra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN fl_natureza CHAR(1))
BEGIN
  SELECT CONCAT(fn_ExpT(i.cd_contacontabil, 20), fn_ExpT(MAX(k.nu_sequencialtc), 10), fn_ExpV(SUM(i.vl_movimentacao), 16)) AS registro
    FROM Movimentacao_bancaria m
    JOIN Unid_gestora u ON u.nu_cnpj = m.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil
   WHERE m.dt_ano = dt_ano AND m.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND i.fl_natureza = fl_natureza AND IFNULL(i.cd_contacontabil, '') <> ''
   GROUP BY i.cd_contacontabil
   ORDER BY i.cd_contacontabil;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConsolidadoDesembolsoExtra$$
CREATE PROCEDURE pd_Siga_Exportar_ConsolidadoDesembolsoExtra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ConsolidadoExtra(nu_cnpj, dt_ano, mes, 'D')$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConsolidadoIngressoExtra$$
CREATE PROCEDURE pd_Siga_Exportar_ConsolidadoIngressoExtra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ConsolidadoExtra(nu_cnpj, dt_ano, mes, 'C')$$

-- ConsRecOrc.txt: a receita arrecadada no mês por item de receita do TC e fonte, menos as anulações.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConsolidadoReceitaOrcamentaria$$
CREATE PROCEDURE pd_Siga_Exportar_ConsolidadoReceitaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(x.cd_item, 20), fn_ExpT(x.cd_fonte, 10), fn_ExpV(SUM(x.vl_arrecadado), 16), fn_ExpV(SUM(x.vl_anulado), 16)) AS registro
    FROM (SELECT IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita) AS cd_item, IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso) AS cd_fonte,
                 i.vl_recolhimento AS vl_arrecadado, 0 AS vl_anulado
            FROM Guia_recolhimento g
            JOIN Unid_gestora u ON u.nu_cnpj = g.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
            JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
            LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
            LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
           WHERE g.dt_ano = dt_ano AND g.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
          UNION ALL
          SELECT IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita), IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso), 0, i.vl_anulacao
            FROM Anulacao_receita a
            JOIN Unid_gestora u ON u.nu_cnpj = a.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
            JOIN Item_anulacao_receita i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_anulacaorec = a.sq_anulacaorec
            LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
            LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
           WHERE a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)) x
   GROUP BY x.cd_item, x.cd_fonte
   ORDER BY x.cd_item, x.cd_fonte;
END$$

-- ConsDespOrc.txt: a despesa do mês por elemento do TC e fonte: empenhada, liquidada e paga.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_ConsolidadoDespesaOrcamentaria$$
CREATE PROCEDURE pd_Siga_Exportar_ConsolidadoDespesaOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(x.cd_item, 10), fn_ExpT(x.cd_fonte, 10), fn_ExpV(SUM(x.vl_empenhado), 16), fn_ExpV(SUM(x.vl_liquidado), 16),
                fn_ExpV(SUM(x.vl_pago), 16)) AS registro
    FROM (SELECT IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa) AS cd_item, IFNULL(NULLIF(f.cd_fonterecursotc, ''), e.cd_fonterecurso) AS cd_fonte,
                 CASE WHEN e.dt_anomes = fn_ExpAnoMes(dt_ano, mes) THEN e.vl_empenho ELSE 0 END AS vl_empenhado,
                 (SELECT IFNULL(SUM(l.vl_liquidacao), 0) FROM Liquidacao_empenho l WHERE l.nu_cnpj = e.nu_cnpj AND l.dt_ano = e.dt_ano
                     AND l.sq_empenho = e.sq_empenho AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)) AS vl_liquidado,
                 (SELECT IFNULL(SUM(p.vl_pagoliq), 0) FROM Nota_pagamento n JOIN Item_pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag
                   WHERE n.nu_cnpj = e.nu_cnpj AND n.dt_ano = e.dt_ano AND n.sq_empenho = e.sq_empenho AND n.dt_anomes = fn_ExpAnoMes(dt_ano, mes)) AS vl_pago
            FROM Empenho e
            JOIN Unid_gestora u ON u.nu_cnpj = e.nu_cnpj AND (u.nu_cnpj = nu_cnpj OR u.nu_cnpjsuperior = nu_cnpj)
            LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
            LEFT JOIN Fonte_recurso f ON f.sg_uf = e.sg_uf AND f.cd_fonterecurso = e.cd_fonterecurso
           WHERE e.dt_ano = dt_ano) x
   GROUP BY x.cd_item, x.cd_fonte
  HAVING SUM(x.vl_empenhado) + SUM(x.vl_liquidado) + SUM(x.vl_pago) > 0
   ORDER BY x.cd_item, x.cd_fonte;
END$$

-- Pagamentos das empresas (unidade gestora de tipo 016 ou 005).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PagamentoEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_PagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_Despesa_Empresa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_RetencaoPagamentoEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_RetencaoPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_RetencaoPagamentoEmpresa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_PagamentoRetencaoEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_PagamentoRetencaoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siga_ExtraOrcamentario(nu_cnpj, dt_ano, mes, 'D', 'R')$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_NotaFiscalEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_NotaFiscalEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_NotaFiscalEmpresa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_FolhaPagamentoEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_FolhaPagamentoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_FolhaPagEmpresa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DiariaEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_DiariaEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_DiariaEmpresa(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DocDiversoEmpresa$$
CREATE PROCEDURE pd_Siga_Exportar_DocDiversoEmpresa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sisap_Exportar_DocDiversoEmpresa(nu_cnpj, dt_ano, mes)$$

DELIMITER ;

DELIMITER $$

-- SIGA do patrimônio (frmExportacaoPatrimonio): Patrimonio.txt os bens tombados no mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Patrimonio$$
CREATE PROCEDURE pd_Siga_Exportar_Patrimonio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(p.nu_patrimonio, 15), fn_ExpT(IFNULL(d.nm_produto, p.ds_complemento), 100), fn_ExpT(p.ds_marca, 30), fn_ExpT(p.ds_modelo, 30),
                fn_ExpT(p.tp_bem, 2), fn_ExpT(p.tp_entrada, 2), fn_ExpT(p.tp_estado, 2), fn_ExpT(p.tp_situacao, 2), fn_ExpD(p.dt_tombo),
                fn_ExpV(p.vl_patrimonio, 16), fn_ExpN(p.nu_cnpjcpffornecredor, 14), fn_ExpN(p.nu_empenho, 10), fn_ExpN(p.dt_anoempenho, 4),
                fn_ExpT(p.nu_notafiscal, 15)) AS registro
    FROM Patrimonio p
    LEFT JOIN Produto d ON d.nu_cnpj = p.nu_cnpj AND d.sq_produto = p.sq_produto
   WHERE p.nu_cnpj = nu_cnpj AND DATE_FORMAT(p.dt_tombo, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY p.nu_patrimonio;
END$$

-- ObraMedicao.txt: as medições de obra do mês (as liquidações de empenhos de contratos de execução de obra).
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Medicao_Obra$$
CREATE PROCEDURE pd_Siga_Exportar_Medicao_Obra(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpN(c.dt_anocontrato, 4), fn_ExpT(c.tp_obra, 2), fn_ExpN(l.sq_liquidacao, 10),
                fn_ExpD(l.dt_liquidacao), fn_ExpN(e.nu_empenho, 10), fn_ExpV(l.vl_liquidacao, 16), fn_ExpT(c.ds_objeto, 255)) AS registro
    FROM Liquidacao_empenho l
    JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
    JOIN Contrato c ON c.nu_cnpj = e.nu_cnpj AND c.nu_contrato = e.nu_contrato AND IFNULL(c.dt_anocontrato, c.dt_ano) = IFNULL(e.dt_anocontrato, c.dt_ano)
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(c.fl_execucaoobra, 0) = 1
   ORDER BY c.nu_contrato, l.sq_liquidacao;
END$$

-- SIGA da frota (frmExportacaoFrota): Frota.txt os veículos em uso; Combustivel.txt os abastecimentos do mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Frota$$
CREATE PROCEDURE pd_Siga_Exportar_Frota(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(v.nu_placa, 8), fn_ExpT(v.nu_renavam, 11), fn_ExpT(v.nu_chassi, 17), fn_ExpT(v.nm_modelo, 50), fn_ExpT(m.nm_tipomarca, 30),
                fn_ExpN(v.dt_anofabricacao, 4), fn_ExpN(v.dt_anomodelo, 4), fn_ExpT(v.tp_combustivel, 2), fn_ExpT(v.tp_veiculo, 2),
                fn_ExpT(IF(IFNULL(v.fl_locado, 0) = 1, 'L', 'P'), 1), fn_ExpD(v.dt_aquisicao), fn_ExpV(v.vl_aquisicao, 16)) AS registro
    FROM Veiculo v
    LEFT JOIN Tipo_marca m ON m.tp_marca = v.tp_marca
   WHERE v.nu_cnpj = nu_cnpj AND (v.dt_desativacao IS NULL OR v.dt_desativacao >= MAKEDATE(dt_ano, 1))
   ORDER BY v.nu_placa;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Combustivel$$
CREATE PROCEDURE pd_Siga_Exportar_Combustivel(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(v.nu_placa, 8), fn_ExpD(a.dt_abastecimento), fn_ExpT(a.tp_combustivel, 2), fn_ExpV(a.qt_abastecimento, 12),
                fn_ExpV(a.vl_unitario, 12), fn_ExpV(a.qt_abastecimento * a.vl_unitario + IFNULL(a.vl_ajuste, 0), 16), fn_ExpN(a.km_atual, 8),
                fn_ExpN(a.nu_cnpjcpffornecredor, 14)) AS registro
    FROM Abastecimento a
    JOIN Veiculo v ON v.nu_cnpj = a.nu_cnpj AND v.sq_veiculo = a.sq_veiculo
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY a.dt_abastecimento, a.sq_abastecimento;
END$$

-- SIGA da licitação (frmExportacaoLicitacao): as licitações (modalidades que não são dispensa 2 nem inexigibilidade 3)
-- e dispensas cadastradas no mês, os contratos e convênios do mês e o que lhes pertence.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(l.dt_ano, 4), fn_ExpT(l.tp_modalidade, 2), fn_ExpT(l.cd_baselegal, 10),
                fn_ExpD(l.dt_abertura), fn_ExpD(l.dt_julgamento), fn_ExpD(l.dt_homologacao), fn_ExpT(l.tp_julgamento, 2),
                fn_ExpT(IF(IFNULL(l.fl_obra, 0) = 1, 'S', 'N'), 1), fn_ExpT(IF(IFNULL(l.fl_registropreco, 0) = 1, 'S', 'N'), 1),
                fn_ExpV((SELECT SUM(i.qt_itemlicitacao * i.vl_estimado) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 16),
                fn_ExpT(l.ds_objeto, 255)) AS registro
    FROM Licitacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')
   ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_Convidado$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_Convidado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpPessoa(p.nu_cnpjcpffornecredor), fn_ExpN(p.nu_cnpjcpffornecredor, 14), fn_ExpT(f.nm_fornecredor, 100)) AS registro
    FROM Licitacao l
    JOIN Participante p ON p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_licitacao = l.sq_licitacao
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cnpjcpffornecredor = p.nu_cnpjcpffornecredor
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND IFNULL(l.tp_modalidade, '') NOT IN ('2', '3')
   ORDER BY l.nu_licitacao, p.nu_cnpjcpffornecredor;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_Publicacao$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_Publicacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpD(p.dt_publicacao), fn_ExpT(p.tp_publicacao, 2)) AS registro
    FROM Licitacao l
    JOIN Publicacao p ON p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_licitacao = l.sq_licitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.nu_licitacao, p.dt_publicacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_Item$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_Item(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(IFNULL(i.nu_ordem, i.sq_itemlicitacao), 5), fn_ExpN(i.nu_lote, 3), fn_ExpT(i.nm_itemlicitacao, 150),
                fn_ExpT(i.sg_unidade, 10), fn_ExpV(i.qt_itemlicitacao, 14), fn_ExpV(i.vl_estimado, 16)) AS registro
    FROM Licitacao l
    JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.nu_licitacao, i.nu_ordem, i.sq_itemlicitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_CertPart$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_CertPart(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(c.nu_cnpjcpffornecredor, 14), fn_ExpT(c.tp_certidao, 2), fn_ExpT(c.nu_certidao, 30),
                fn_ExpD(c.dt_emissao), fn_ExpD(c.dt_validade)) AS registro
    FROM Licitacao l
    JOIN Certidao_licitacao c ON c.nu_cnpj = l.nu_cnpj AND c.dt_ano = l.dt_ano AND c.sq_licitacao = l.sq_licitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.nu_licitacao, c.nu_cnpjcpffornecredor, c.sq_certidao;
END$$

-- Cotacao.txt: as propostas de preço de cada participante por item.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_Cotacao$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_Cotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(IFNULL(i.nu_ordem, p.sq_itemlicitacao), 5), fn_ExpN(p.nu_cnpjcpffornecredor, 14),
                fn_ExpV(p.vl_unitario, 16), fn_ExpT(p.tp_situacao, 2), fn_ExpT(p.ds_marca, 50)) AS registro
    FROM Licitacao l
    JOIN Proposta p ON p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_licitacao = l.sq_licitacao
    LEFT JOIN Item_licitacao i ON i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_licitacao = p.sq_licitacao AND i.sq_itemlicitacao = p.sq_itemlicitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.nu_licitacao, i.nu_ordem, p.nu_cnpjcpffornecredor;
END$$

-- Participante.txt: os participantes com o responsável e o total das suas propostas.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Licitacao_Participante$$
CREATE PROCEDURE pd_Siga_Exportar_Licitacao_Participante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(p.nu_cnpjcpffornecredor, 14), fn_ExpN(p.nu_cpfresponsavel, 11), fn_ExpT(p.nm_responsavel, 100),
                fn_ExpV((SELECT SUM(o.vl_unitario * IFNULL(i.qt_itemlicitacao, 1)) FROM Proposta o
                          LEFT JOIN Item_licitacao i ON i.nu_cnpj = o.nu_cnpj AND i.dt_ano = o.dt_ano AND i.sq_licitacao = o.sq_licitacao AND i.sq_itemlicitacao = o.sq_itemlicitacao
                          WHERE o.nu_cnpj = p.nu_cnpj AND o.dt_ano = p.dt_ano AND o.sq_licitacao = p.sq_licitacao AND o.nu_cnpjcpffornecredor = p.nu_cnpjcpffornecredor), 16)) AS registro
    FROM Licitacao l
    JOIN Participante p ON p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_licitacao = l.sq_licitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY l.nu_licitacao, p.nu_cnpjcpffornecredor;
END$$

-- Dispensa.txt: as dispensas (2) e inexigibilidades (3) do mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_DispensasInexibilidades$$
CREATE PROCEDURE pd_Siga_Exportar_DispensasInexibilidades(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(l.nu_licitacao, 15), fn_ExpN(l.dt_ano, 4), fn_ExpT(l.tp_modalidade, 2), fn_ExpT(l.cd_baselegal, 10),
                fn_ExpD(IFNULL(l.dt_autorizacao, l.dt_abertura)), fn_ExpD(l.dt_homologacao),
                fn_ExpV((SELECT SUM(i.qt_itemlicitacao * i.vl_estimado) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 16),
                fn_ExpT(l.ds_objeto, 255)) AS registro
    FROM Licitacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND l.tp_modalidade IN ('2', '3')
   ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Contrato$$
CREATE PROCEDURE pd_Siga_Exportar_Contrato(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpN(IFNULL(c.dt_anocontrato, c.dt_ano), 4), fn_ExpPessoa(c.nu_cnpjcpffornecredor),
                fn_ExpN(c.nu_cnpjcpffornecredor, 14), fn_ExpT(c.tp_modalidade, 2), fn_ExpT(c.nu_licitacaodispensa, 15), fn_ExpT(c.tp_contrato, 2),
                fn_ExpD(c.dt_assinatura), fn_ExpD(c.dt_inicio), fn_ExpD(c.dt_fim), fn_ExpV(c.vl_total, 16), fn_ExpT(c.ds_objeto, 255)) AS registro
    FROM Contrato c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_contrato;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Contrato_Aditivo$$
CREATE PROCEDURE pd_Siga_Exportar_Contrato_Aditivo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpN(IFNULL(c.dt_anocontrato, c.dt_ano), 4), fn_ExpT(a.nu_ajuste, 10), fn_ExpT(a.tp_ajuste, 2),
                fn_ExpT(a.tp_natureza, 2), fn_ExpD(a.dt_assinatura), fn_ExpD(a.dt_inicio), fn_ExpD(a.dt_fim), fn_ExpV(a.vl_total, 16),
                fn_ExpT(a.ds_objeto, 255)) AS registro
    FROM Ajuste_contrato a
    JOIN Contrato c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contrato = a.sq_contrato AND c.dt_ano = IFNULL(a.dt_anocontrato, a.dt_ano)
   WHERE a.nu_cnpj = nu_cnpj AND DATE_FORMAT(a.dt_assinatura, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_contrato, a.nu_ajuste;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Contrato_Certidao$$
CREATE PROCEDURE pd_Siga_Exportar_Contrato_Certidao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpN(IFNULL(c.dt_anocontrato, c.dt_ano), 4), fn_ExpT(x.tp_certidao, 2), fn_ExpT(x.nu_certidao, 30),
                fn_ExpT(x.sg_uf, 2), fn_ExpD(x.dt_emissao), fn_ExpD(x.dt_validade)) AS registro
    FROM Contrato c
    JOIN Certidao_contrato x ON x.nu_cnpj = c.nu_cnpj AND x.dt_ano = c.dt_ano AND x.sq_contrato = c.sq_contrato
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_contrato, x.sq_certidao;
END$$

-- CertAditivo.txt: as certidões do contratado válidas na assinatura de cada aditivo do mês.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Contrato_Certidao_Ajuste$$
CREATE PROCEDURE pd_Siga_Exportar_Contrato_Certidao_Ajuste(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpT(a.nu_ajuste, 10), fn_ExpT(x.tp_certidao, 2), fn_ExpT(x.nu_certidao, 30), fn_ExpT(x.sg_uf, 2),
                fn_ExpD(x.dt_emissao), fn_ExpD(x.dt_validade)) AS registro
    FROM Ajuste_contrato a
    JOIN Contrato c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contrato = a.sq_contrato AND c.dt_ano = IFNULL(a.dt_anocontrato, a.dt_ano)
    JOIN Certidao_fornecedor x ON x.nu_cnpj = c.nu_cnpj AND x.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
                              AND DATE(a.dt_assinatura) BETWEEN DATE(x.dt_emissao) AND DATE(IFNULL(x.dt_validade, a.dt_assinatura))
   WHERE a.nu_cnpj = nu_cnpj AND DATE_FORMAT(a.dt_assinatura, '%Y%m') = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_contrato, a.nu_ajuste, x.tp_certidao;
END$$

-- DotCont.txt e DotConv.txt: as dotações que os empenhos do contrato (ou do convênio) do mês usam.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Contrato_Dotacao$$
CREATE PROCEDURE pd_Siga_Exportar_Contrato_Dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpT(c.nu_contrato, 15), fn_ExpN(IFNULL(c.dt_anocontrato, c.dt_ano), 4), fn_ExpT(a.cd_orgao, 10),
                fn_ExpT(a.cd_unidorcamentaria, 10), fn_ExpT(e.cd_acao, 10), fn_ExpT(IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), e.cd_fonterecurso), 10)) AS registro
    FROM Contrato c
    JOIN Empenho e ON e.nu_cnpj = c.nu_cnpj AND e.nu_contrato = c.nu_contrato AND IFNULL(e.dt_anocontrato, c.dt_ano) = IFNULL(c.dt_anocontrato, c.dt_ano)
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = e.sg_uf AND f.cd_fonterecurso = e.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Convenio$$
CREATE PROCEDURE pd_Siga_Exportar_Convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_convenio, 15), fn_ExpN(c.dt_ano, 4), fn_ExpT(c.tp_convenio, 2), fn_ExpD(c.dt_convenio), fn_ExpD(c.dt_inicio),
                fn_ExpD(c.dt_fim), fn_ExpD(c.dt_publicacao), fn_ExpV(c.vl_total, 16), fn_ExpN(c.cd_banco, 3), fn_ExpT(c.cd_agencia, 6),
                fn_ExpT(c.nu_contacorrente, 15), fn_ExpT(c.ds_objeto, 255)) AS registro
    FROM Convenio c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_convenio;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Convenio_Aditivo$$
CREATE PROCEDURE pd_Siga_Exportar_Convenio_Aditivo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_convenio, 15), fn_ExpN(c.dt_ano, 4), fn_ExpT(a.nu_ajuste, 10), fn_ExpT(a.tp_ajuste, 2), fn_ExpT(a.tp_natureza, 2),
                fn_ExpD(a.dt_ajuste), fn_ExpD(a.dt_inicio), fn_ExpD(a.dt_fim), fn_ExpV(a.vl_total, 16), fn_ExpT(a.ds_objeto, 255)) AS registro
    FROM Ajuste_convenio a
    JOIN Convenio c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_ano AND c.tp_convenio = a.tp_convenio AND c.sg_uf = a.sg_uf AND c.sq_convenio = a.sq_convenio
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_convenio, a.nu_ajuste;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Convenio_Dotacao$$
CREATE PROCEDURE pd_Siga_Exportar_Convenio_Dotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT DISTINCT CONCAT(fn_ExpT(c.nu_convenio, 15), fn_ExpN(c.dt_ano, 4), fn_ExpT(a.cd_orgao, 10), fn_ExpT(a.cd_unidorcamentaria, 10),
                fn_ExpT(e.cd_acao, 10), fn_ExpT(IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa), 10),
                fn_ExpT(IFNULL(NULLIF(f.cd_fonterecursotc, ''), e.cd_fonterecurso), 10)) AS registro
    FROM Convenio c
    JOIN Empenho e ON e.nu_cnpj = c.nu_cnpj AND e.nu_convenio = c.nu_convenio AND IFNULL(e.dt_anoconvenio, c.dt_ano) = c.dt_ano
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = e.sg_uf AND f.cd_fonterecurso = e.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Convenio_Participante$$
CREATE PROCEDURE pd_Siga_Exportar_Convenio_Participante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_convenio, 15), fn_ExpN(c.dt_ano, 4), fn_ExpPessoa(p.nu_cnpjcpffornecredor), fn_ExpN(p.nu_cnpjcpffornecredor, 14),
                fn_ExpT(f.nm_fornecredor, 100), fn_ExpN(p.tp_participante, 2), fn_ExpV(p.vl_participacao, 16)) AS registro
    FROM Convenio c
    JOIN Participante_convenio p ON p.nu_cnpj = c.nu_cnpj AND p.dt_ano = c.dt_ano AND p.tp_convenio = c.tp_convenio AND p.sg_uf = c.sg_uf AND p.sq_convenio = c.sq_convenio
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = p.nu_cnpj AND f.nu_cnpjcpffornecredor = p.nu_cnpjcpffornecredor
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   ORDER BY c.nu_convenio, p.nu_cnpjcpffornecredor;
END$$

-- SIGA do RH (frmExportacaoRH): Pessoal.txt os servidores com vínculo no mês, Salario2.txt a folha do mês de cada um,
-- Cargo.txt os cargos, Concurso2.txt os concursos.
DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Pessoal$$
CREATE PROCEDURE pd_Siga_Exportar_Pessoal(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(f.nu_cpffunc, 11), fn_ExpT(f.nu_matricula, 15), fn_ExpT(f.nm_funcionario, 100), fn_ExpT(f.tp_sexo, 1),
                fn_ExpD(f.dt_nascimento), fn_ExpD(f.dt_admissao), fn_ExpD(f.dt_rescisao), fn_ExpT(f.cd_cargo, 10), fn_ExpT(c.cd_cargotc, 10),
                fn_ExpT(f.tp_vinculoempregado, 2), fn_ExpN(f.nu_pispasep, 11), fn_ExpT(f.nu_concurso, 15)) AS registro
    FROM Funcionario f
    LEFT JOIN Cargo c ON c.nu_cnpj = f.nu_cnpj AND c.cd_cargo = f.cd_cargo
   WHERE f.nu_cnpj = nu_cnpj AND (f.dt_admissao IS NULL OR f.dt_admissao <= LAST_DAY(MAKEDATE(dt_ano, 1) + INTERVAL (CAST(mes AS UNSIGNED) - 1) MONTH))
     AND (f.dt_rescisao IS NULL OR f.dt_rescisao >= MAKEDATE(dt_ano, 1) + INTERVAL (CAST(mes AS UNSIGNED) - 1) MONTH)
   ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Salario$$
CREATE PROCEDURE pd_Siga_Exportar_Salario(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpN(i.nu_cpffunc, 11), fn_ExpT(i.nu_matricula, 15), fn_ExpN(dt_ano, 4), fn_ExpN(mes, 2),
                fn_ExpV(SUM(IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)), 16), fn_ExpV(SUM(IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)), 16),
                fn_ExpV(SUM(IF(e.tp_evento = 'P', i.vl_itemlancamento, 0)) - SUM(IF(e.tp_evento = 'D', i.vl_itemlancamento, 0)), 16)) AS registro
    FROM Folha o
    JOIN Item_folha i ON i.nu_cnpj = o.nu_cnpj AND i.dt_ano = o.dt_ano AND i.nu_cpffunc = o.nu_cpffunc AND i.nu_matricula = o.nu_matricula AND i.sq_lancamento = o.sq_lancamento
    LEFT JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.dt_anomes = fn_ExpAnoMes(dt_ano, mes)
   GROUP BY i.nu_cpffunc, i.nu_matricula
   ORDER BY i.nu_cpffunc, i.nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Cargo$$
CREATE PROCEDURE pd_Siga_Exportar_Cargo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.cd_cargo, 10), fn_ExpT(c.cd_cargotc, 10), fn_ExpT(c.nm_cargo, 100), fn_ExpN(c.tp_cargo, 2), fn_ExpN(c.qt_vagas, 5),
                fn_ExpT(c.nu_leiautorizativa, 10), fn_ExpD(c.dt_publicacao), fn_ExpN(c.qt_horassemanal, 3), fn_ExpT(c.cd_cbo, 6)) AS registro
    FROM Cargo c
   WHERE c.nu_cnpj = nu_cnpj AND (c.dt_desativacao IS NULL OR YEAR(c.dt_desativacao) >= dt_ano)
   ORDER BY c.cd_cargo;
END$$

DROP PROCEDURE IF EXISTS pd_Siga_Exportar_Concurso$$
CREATE PROCEDURE pd_Siga_Exportar_Concurso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT CONCAT(fn_ExpT(c.nu_concurso, 15), fn_ExpT(c.tp_concurso, 2), fn_ExpD(c.dt_publicacao), fn_ExpD(c.dt_validade), fn_ExpD(c.dt_prorrogacao),
                fn_ExpT(c.nu_processotcm, 20), fn_ExpT(c.ds_localpublicacao, 100)) AS registro
    FROM Concurso c
   WHERE c.nu_cnpj = nu_cnpj AND (c.dt_validade IS NULL OR YEAR(IFNULL(c.dt_prorrogacao, c.dt_validade)) >= dt_ano)
   ORDER BY c.nu_concurso;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- SICAP (TCE-AL): ExportacaoSicap, em XML (Exportacao grava a tabela que o procedimento devolve: cada coluna é um
-- elemento do registro). mes é o bimestre (fn_ExpNoBimestre); datas em aaaa-mm-dd, valores com ponto decimal.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- InfoRemessa.xml: a identificação da remessa (unidade, exercício, bimestre, data de geração).
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_InfoRemessa$$
CREATE PROCEDURE pd_Sicap_Exportar_InfoRemessa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT u.cd_unidadetc AS codigoUnidadeGestora, u.nu_cnpj AS cnpj, u.nm_unidgestora AS nomeUnidadeGestora, u.cd_municipio AS codigoMunicipio,
         dt_ano AS exercicio, CAST(IFNULL(mes, '0') AS UNSIGNED) AS bimestre,
         CASE WHEN CAST(IFNULL(mes, '0') AS UNSIGNED) = 0 THEN 'ORCAMENTO' WHEN CAST(mes AS UNSIGNED) > 6 THEN 'PRESTACAO_CONTAS' ELSE 'INFORME_MENSAL' END AS tipoRemessa,
         DATE_FORMAT(CURDATE(), '%Y-%m-%d') AS dataGeracao
    FROM Unid_gestora u
   WHERE u.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_InfoRemessa_Exigibilidades$$
CREATE PROCEDURE pd_Sicap_Exportar_InfoRemessa_Exigibilidades(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT u.cd_unidadetc AS codigoUnidadeGestora, u.nu_cnpj AS cnpj, u.nm_unidgestora AS nomeUnidadeGestora, dt_ano AS exercicio,
         CAST(IFNULL(mes, '1') AS UNSIGNED) AS semestre, 'EXIGIBILIDADES' AS tipoRemessa, DATE_FORMAT(CURDATE(), '%Y-%m-%d') AS dataGeracao
    FROM Unid_gestora u
   WHERE u.nu_cnpj = nu_cnpj;
END$$

-- RelExigibilidades.xml: o que o credor tem a receber no fim do semestre (liquidado e não pago) por empenho.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Exigibilidades$$
CREATE PROCEDURE pd_Sicap_Exportar_Exigibilidades(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim DATE DEFAULT LAST_DAY(MAKEDATE(dt_ano, 1) + INTERVAL (IF(CAST(IFNULL(mes, '1') AS UNSIGNED) = 1, 6, 12) - 1) MONTH);
  SELECT x.numeroEmpenho, x.dataEmpenho, x.cpfCnpjCredor, x.valorLiquidado, x.valorPago, x.valorLiquidado - x.valorPago AS valorExigivel
    FROM (SELECT e.nu_empenho AS numeroEmpenho, DATE_FORMAT(e.dt_emissao, '%Y-%m-%d') AS dataEmpenho, e.nu_cnpjcpffornecredor AS cpfCnpjCredor,
                 (SELECT IFNULL(SUM(l.vl_liquidacao), 0) FROM Liquidacao_empenho l WHERE l.nu_cnpj = e.nu_cnpj AND l.dt_ano = e.dt_ano
                     AND l.sq_empenho = e.sq_empenho AND DATE(l.dt_liquidacao) <= v_fim) AS valorLiquidado,
                 (SELECT IFNULL(SUM(p.vl_pagoliq), 0) FROM Nota_pagamento n JOIN Item_pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag
                   WHERE n.nu_cnpj = e.nu_cnpj AND n.dt_ano = e.dt_ano AND n.sq_empenho = e.sq_empenho AND DATE(n.dt_pagamento) <= v_fim) AS valorPago
            FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano) x
   WHERE x.valorLiquidado > x.valorPago
   ORDER BY x.numeroEmpenho;
END$$

-- LdoMetasFiscaisAnexoI.xml: as metas fiscais da LDO do exercício (parâmetro, realizado e previsto).
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LdoMetasFiscaisAnexoI$$
CREATE PROCEDURE pd_Sicap_Exportar_LdoMetasFiscaisAnexoI(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT p.tp_parametro AS tipoMeta, p.vl_realizado1 AS valorRealizado1, p.vl_realizado2 AS valorRealizado2, p.vl_realizado3 AS valorRealizado3,
         p.vl_previsto1 AS valorPrevisto1, p.vl_previsto2 AS valorPrevisto2, p.vl_previsto3 AS valorPrevisto3, p.vl_previsto4 AS valorPrevisto4
    FROM Ldo_parametros p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_anoldo = dt_ano
   ORDER BY p.tp_parametro;
END$$

-- LoaDespesa.xml: a despesa fixada por dotação.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LoaDespesa$$
CREATE PROCEDURE pd_Sicap_Exportar_LoaDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT a.cd_orgao AS codigoOrgao, a.cd_unidorcamentaria AS codigoUnidadeOrcamentaria, a.cd_funcao AS codigoFuncao, a.cd_subfuncao AS codigoSubFuncao,
         a.cd_programa AS codigoPrograma, d.cd_acao AS codigoProjetoAtividade, IFNULL(NULLIF(i.cd_itemdespesatc, ''), d.cd_itemdespesa) AS codigoRubricaDespesa,
         IFNULL(NULLIF(f.cd_fonterecursotc, ''), d.cd_fonterecurso) AS codigoRecursoVinculado, d.vl_saldoinicial AS valorFixado
    FROM Dotacao d
    LEFT JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.dt_anomes = CONCAT(dt_ano, '14')
   ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- LoaReceita.xml: a receita prevista por rubrica e recurso.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LoaReceita$$
CREATE PROCEDURE pd_Sicap_Exportar_LoaReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), r.cd_itemreceita) AS codigoRubricaReceita, i.nm_itemreceita AS descricao,
         IFNULL(NULLIF(f.cd_fonterecursotc, ''), r.cd_fonterecurso) AS codigoRecursoVinculado, r.vl_previsto AS valorPrevisto
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Ppa.xml: as ações do PPA que cobre o exercício, com as metas e os valores dos quatro anos.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_PPA$$
CREATE PROCEDURE pd_Sicap_Exportar_PPA(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT p.dt_anoppa AS anoInicial, IFNULL(p.dt_anofim, p.dt_anoppa + 3) AS anoFinal, a.cd_programa AS codigoPrograma, a.cd_acao AS codigoAcao,
         a.nm_acao AS nomeAcao, a.nm_produto AS produto, a.sg_unidade AS unidadeMedida,
         a.qt_meta1 AS metaAno1, a.qt_meta2 AS metaAno2, a.qt_meta3 AS metaAno3, a.qt_meta4 AS metaAno4,
         a.vl_meta1 AS valorAno1, a.vl_meta2 AS valorAno2, a.vl_meta3 AS valorAno3, a.vl_meta4 AS valorAno4
    FROM Ppa p
    JOIN Ppa_acao a ON a.nu_cnpj = p.nu_cnpj AND a.dt_anoppa = p.dt_anoppa
   WHERE p.nu_cnpj = nu_cnpj AND dt_ano BETWEEN p.dt_anoppa AND IFNULL(p.dt_anofim, p.dt_anoppa + 3)
   ORDER BY a.cd_programa, a.cd_acao;
END$$

-- LeisOrcamentarias.xml: as leis do PPA, da LDO e da LOA do exercício.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LeisOrcamentaria$$
CREATE PROCEDURE pd_Sicap_Exportar_LeisOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT 'PPA' AS tipoLei, p.nu_lei AS numeroLei, DATE_FORMAT(p.dt_publicacao, '%Y-%m-%d') AS dataPublicacao
    FROM Ppa p WHERE p.nu_cnpj = nu_cnpj AND dt_ano BETWEEN p.dt_anoppa AND IFNULL(p.dt_anofim, p.dt_anoppa + 3)
  UNION ALL
  SELECT 'LDO', l.nu_lei, DATE_FORMAT(l.dt_publicacao, '%Y-%m-%d') FROM Ldo l WHERE l.nu_cnpj = nu_cnpj AND l.dt_anoldo = dt_ano
  UNION ALL
  SELECT 'LOA', o.nu_loa, DATE_FORMAT(o.dt_publoa, '%Y-%m-%d') FROM Orcamento o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano;
END$$

-- AlteracoesLeis.xml: as leis autorizativas de créditos publicadas no bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AlteracoesLeis$$
CREATE PROCEDURE pd_Sicap_Exportar_AlteracoesLeis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT l.nu_leiautorizativa AS numeroLei, l.dt_anolei AS anoLei, l.nm_leiautorizativa AS ementa, l.tp_creditofundamento AS tipoCredito,
         DATE_FORMAT(l.dt_publicacao, '%Y-%m-%d') AS dataPublicacao, l.vl_autsuperavit AS valorSuperavit, l.vl_autexcessoarrec AS valorExcessoArrecadacao,
         l.vl_autoperacaocredito AS valorOperacaoCredito, l.vl_autanulacao AS valorAnulacao
    FROM Lei_autorizativa l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND fn_ExpNoBimestre(DATE_FORMAT(l.dt_publicacao, '%Y%m'), dt_ano, mes)
   ORDER BY l.dt_publicacao, l.nu_leiautorizativa;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Orgao$$
CREATE PROCEDURE pd_Sicap_Exportar_Orgao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT o.cd_orgao AS codigoOrgao, o.nm_orgao AS nomeOrgao, o.tp_poder AS poder
    FROM Orgao o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano ORDER BY o.cd_orgao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_UndOrcamentaria$$
CREATE PROCEDURE pd_Sicap_Exportar_UndOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT u.cd_orgao AS codigoOrgao, IFNULL(NULLIF(u.cd_unidorcamentariatc, ''), u.cd_unidorcamentaria) AS codigoUnidadeOrcamentaria,
         u.nm_unidorcamentaria AS nomeUnidadeOrcamentaria
    FROM Unid_orcamentaria u WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano ORDER BY u.cd_orgao, u.cd_unidorcamentaria;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Programa$$
CREATE PROCEDURE pd_Sicap_Exportar_Programa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT p.cd_programa AS codigoPrograma, p.nm_programa AS nomePrograma, p.ds_objetivo AS objetivo
    FROM Programa p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano ORDER BY p.cd_programa;
END$$

-- Funcao.xml e SubFuncao.xml: as funções e subfunções usadas nas ações do exercício.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Funcao$$
CREATE PROCEDURE pd_Sicap_Exportar_Funcao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT f.cd_funcao AS codigoFuncao, f.nm_funcao AS nomeFuncao
    FROM Funcao f
   WHERE EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_funcao = f.cd_funcao)
   ORDER BY f.cd_funcao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_SubFuncao$$
CREATE PROCEDURE pd_Sicap_Exportar_SubFuncao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT s.cd_subfuncao AS codigoSubFuncao, s.nm_subfuncao AS nomeSubFuncao
    FROM Subfuncao s
   WHERE EXISTS (SELECT 1 FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.cd_subfuncao = s.cd_subfuncao)
   ORDER BY s.cd_subfuncao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_ProjetoAtividade$$
CREATE PROCEDURE pd_Sicap_Exportar_ProjetoAtividade(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT a.cd_orgao AS codigoOrgao, a.cd_unidorcamentaria AS codigoUnidadeOrcamentaria, a.cd_funcao AS codigoFuncao, a.cd_subfuncao AS codigoSubFuncao,
         a.cd_programa AS codigoPrograma, a.cd_acao AS codigoProjetoAtividade, a.nm_acao AS nomeProjetoAtividade, a.nm_produto AS produto,
         a.sg_unidade AS unidadeMedida, a.qt_meta AS meta
    FROM Acao a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano ORDER BY a.cd_acao;
END$$

-- RubricasRecDesp.xml: as rubricas de receita (R) e de despesa (D) do exercício.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_RubricasRecDesp$$
CREATE PROCEDURE pd_Sicap_Exportar_RubricasRecDesp(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT 'R' AS tipoRubrica, IFNULL(NULLIF(r.cd_itemreceitatc, ''), r.cd_itemreceita) AS codigoRubrica, r.nm_itemreceita AS descricao,
         IF(r.fl_recebelanc = 'S', 'S', 'N') AS analitica
    FROM Item_receita r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
  UNION ALL
  SELECT 'D', IFNULL(NULLIF(d.cd_itemdespesatc, ''), d.cd_itemdespesa), d.nm_itemdespesa, IF(d.fl_recebelanc = 'S', 'S', 'N')
    FROM Item_despesa d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano;
END$$

-- RecursoVinculado.xml: as fontes de recurso da UF da unidade.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_RecursoVinculado$$
CREATE PROCEDURE pd_Sicap_Exportar_RecursoVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT IFNULL(NULLIF(f.cd_fonterecursotc, ''), f.cd_fonterecurso) AS codigoRecursoVinculado, f.nm_fonterecurso AS descricao
    FROM Fonte_recurso f
    JOIN Unid_gestora u ON u.nu_cnpj = nu_cnpj AND u.sg_uf = f.sg_uf
   WHERE f.dt_desativacao IS NULL OR YEAR(f.dt_desativacao) >= dt_ano
   ORDER BY f.cd_fonterecurso;
END$$

-- Empenho.xml: os empenhos do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Empenho$$
CREATE PROCEDURE pd_Sicap_Exportar_Empenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT e.nu_empenho AS numeroEmpenho, DATE_FORMAT(e.dt_emissao, '%Y-%m-%d') AS dataEmpenho, e.tp_empenho AS tipoEmpenho,
         a.cd_orgao AS codigoOrgao, a.cd_unidorcamentaria AS codigoUnidadeOrcamentaria, a.cd_funcao AS codigoFuncao, a.cd_subfuncao AS codigoSubFuncao,
         a.cd_programa AS codigoPrograma, e.cd_acao AS codigoProjetoAtividade, IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa) AS codigoRubricaDespesa,
         IFNULL(NULLIF(f.cd_fonterecursotc, ''), e.cd_fonterecurso) AS codigoRecursoVinculado, e.nu_cnpjcpffornecredor AS cpfCnpjCredor,
         e.cd_modalidade AS modalidadeLicitacao, e.nu_proclicit AS numeroProcessoLicitatorio, e.nu_contrato AS numeroContrato,
         e.vl_empenho AS valorEmpenho, e.ds_empenho AS historico
    FROM Empenho e
    LEFT JOIN Acao a ON a.nu_cnpj = e.nu_cnpj AND a.dt_ano = e.dt_ano AND a.cd_acao = e.cd_acao
    LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = e.sg_uf AND f.cd_fonterecurso = e.cd_fonterecurso
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND fn_ExpNoBimestre(e.dt_anomes, dt_ano, mes)
   ORDER BY e.nu_empenho;
END$$

-- LancamentosEmpenho.xml: os reforços (R) e anulações (A) de empenho do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LancamentosEmpenho$$
CREATE PROCEDURE pd_Sicap_Exportar_LancamentosEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT e.nu_empenho AS numeroEmpenho, 'R' AS tipoLancamento, DATE_FORMAT(r.dt_reforco, '%Y-%m-%d') AS dataLancamento, r.vl_reforco AS valor, r.ds_motivo AS motivo
    FROM Reforco_empenho r JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND fn_ExpNoBimestre(r.dt_anomes, dt_ano, mes)
  UNION ALL
  SELECT e.nu_empenho, 'A', DATE_FORMAT(a.dt_anulacao, '%Y-%m-%d'), a.vl_anulacao, a.ds_motivo
    FROM Anulacao_empenho a JOIN Empenho e ON e.nu_cnpj = a.nu_cnpj AND e.dt_ano = a.dt_ano AND e.sq_empenho = a.sq_empenho
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND fn_ExpNoBimestre(a.dt_anomes, dt_ano, mes);
END$$

-- Liquidacao.xml: as liquidações do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Liquidacao$$
CREATE PROCEDURE pd_Sicap_Exportar_Liquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT l.sq_liquidacao AS numeroLiquidacao, e.nu_empenho AS numeroEmpenho, DATE_FORMAT(l.dt_liquidacao, '%Y-%m-%d') AS dataLiquidacao,
         l.vl_liquidacao AS valorLiquidado, l.vl_retido AS valorRetido, l.ds_observacao AS historico
    FROM Liquidacao_empenho l
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND fn_ExpNoBimestre(l.dt_anomes, dt_ano, mes)
   ORDER BY l.sq_liquidacao;
END$$

-- ComprovanteLiquidacao.xml: os documentos das liquidações do bimestre (nota fiscal, recibo, folha, diária, outros).
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_ComprovanteLiquidacao$$
CREATE PROCEDURE pd_Sicap_Exportar_ComprovanteLiquidacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT x.numeroLiquidacao, x.tipoComprovante, x.numeroComprovante, x.dataEmissao, x.valor
    FROM (SELECT n.sq_liquidacao AS numeroLiquidacao, 'NOTA_FISCAL' AS tipoComprovante, n.nu_notafiscal AS numeroComprovante,
                 DATE_FORMAT(n.dt_emissao, '%Y-%m-%d') AS dataEmissao, n.vl_notafiscal AS valor, n.nu_cnpj, n.dt_ano
            FROM Nota_fiscal n
          UNION ALL
          SELECT r.sq_liquidacao, 'RECIBO', r.nu_recibo, DATE_FORMAT(r.dt_emissao, '%Y-%m-%d'), r.vl_recibo, r.nu_cnpj, r.dt_ano FROM Recibo r
          UNION ALL
          SELECT f.sq_liquidacao, 'FOLHA', CONCAT(f.dt_anoreferencia, f.dt_mesreferencia), NULL, f.vl_folha, f.nu_cnpj, f.dt_ano FROM Folha_pag f
          UNION ALL
          SELECT d.sq_liquidacao, 'DIARIA', d.nu_cpffunc, DATE_FORMAT(d.dt_saida, '%Y-%m-%d'), d.vl_diaria, d.nu_cnpj, d.dt_ano FROM Diaria d
          UNION ALL
          SELECT o.sq_liquidacao, 'OUTROS', o.nu_documento, DATE_FORMAT(o.dt_emissao, '%Y-%m-%d'), o.vl_documento, o.nu_cnpj, o.dt_ano FROM Doc_diverso o) x
    JOIN Liquidacao_empenho l ON l.nu_cnpj = x.nu_cnpj AND l.dt_ano = x.dt_ano AND l.sq_liquidacao = x.numeroLiquidacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND fn_ExpNoBimestre(l.dt_anomes, dt_ano, mes)
   ORDER BY x.numeroLiquidacao, x.tipoComprovante;
END$$

-- Pagamento.xml: os pagamentos do bimestre (valor pago das liquidações).
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Pagamento$$
CREATE PROCEDURE pd_Sicap_Exportar_Pagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT n.sq_notapag AS numeroPagamento, e.nu_empenho AS numeroEmpenho, DATE_FORMAT(n.dt_pagamento, '%Y-%m-%d') AS dataPagamento,
         IFNULL(n.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor) AS cpfCnpjCredor,
         (SELECT SUM(p.vl_pagoliq) FROM Item_pagamento_liquidacao p WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag) AS valorPago,
         n.ds_observacao AS historico
    FROM Nota_pagamento n
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND fn_ExpNoBimestre(n.dt_anomes, dt_ano, mes)
   ORDER BY n.sq_notapag;
END$$

-- PagamentoFinanceiro.xml: os documentos e contas pagadoras dos pagamentos do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_PagamentoFinanceiro$$
CREATE PROCEDURE pd_Sicap_Exportar_PagamentoFinanceiro(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT n.sq_notapag AS numeroPagamento, i.tp_docpagamento AS tipoDocumento, i.nu_documento AS numeroDocumento, i.cd_banco AS banco,
         i.cd_agencia AS agencia, i.nu_contacorrente AS contaCorrente, i.vl_documento AS valor
    FROM Nota_pagamento n
    JOIN Item_nota_pagamento i ON i.nu_cnpj = n.nu_cnpj AND i.dt_ano = n.dt_ano AND i.sq_notapag = n.sq_notapag
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND fn_ExpNoBimestre(n.dt_anomes, dt_ano, mes)
   ORDER BY n.sq_notapag, i.sq_itemnotapag;
END$$

-- DepositoPagamento.xml: a conta do credor em que cada pagamento do bimestre foi depositado.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_DepositoPagamento$$
CREATE PROCEDURE pd_Sicap_Exportar_DepositoPagamento(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT n.sq_notapag AS numeroPagamento, n.nu_cnpjcpffornecredor AS cpfCnpjCredor, n.cd_banco AS banco, n.cd_agencia AS agencia,
         n.nu_contacorrente AS contaCorrente, n.nu_tipooperacao AS operacao
    FROM Nota_pagamento n
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND fn_ExpNoBimestre(n.dt_anomes, dt_ano, mes) AND IFNULL(n.nu_contacorrente, '') <> ''
   ORDER BY n.sq_notapag;
END$$

-- ReceitaArrecadada.xml: a arrecadação do bimestre por guia, rubrica e recurso.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_ReceitaArrecadada$$
CREATE PROCEDURE pd_Sicap_Exportar_ReceitaArrecadada(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT g.sq_guiarecolhimento AS numeroGuia, DATE_FORMAT(g.dt_emissao, '%Y-%m-%d') AS dataArrecadacao,
         IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita) AS codigoRubricaReceita, IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso) AS codigoRecursoVinculado,
         i.vl_recolhimento AS valorArrecadado, g.cd_banco AS banco, g.cd_agencia AS agencia, g.nu_contacorrente AS contaCorrente
    FROM Guia_recolhimento g
    JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
    LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND fn_ExpNoBimestre(g.dt_anomes, dt_ano, mes)
   ORDER BY g.dt_emissao, g.sq_guiarecolhimento, i.cd_itemreceita;
END$$

-- Receita.xml: a previsão atualizada da receita até o fim do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Receita$$
CREATE PROCEDURE pd_Sicap_Exportar_Receita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), r.cd_itemreceita) AS codigoRubricaReceita, IFNULL(NULLIF(f.cd_fonterecursotc, ''), r.cd_fonterecurso) AS codigoRecursoVinculado,
         r.vl_previsto AS valorPrevisto,
         r.vl_previsto + IFNULL((SELECT SUM(a.vl_atualizado) FROM Receita_atualizada a WHERE a.nu_cnpj = r.nu_cnpj AND a.dt_ano = r.dt_ano
                                   AND a.cd_itemreceita = r.cd_itemreceita AND a.cd_fonterecurso = r.cd_fonterecurso
                                   AND CAST(RIGHT(a.dt_anomes, 2) AS UNSIGNED) <= fn_ExpMesFimBimestre(mes)), 0) AS valorAtualizado
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
    LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- AlteracaoOrcamentaria.xml: as dotações alteradas pelos créditos do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AlteracaoOrcamentaria$$
CREATE PROCEDURE pd_Sicap_Exportar_AlteracaoOrcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.nu_credito AS numeroCredito, c.tp_fundamento AS tipoCredito, DATE_FORMAT(c.dt_pubcredito, '%Y-%m-%d') AS dataPublicacao,
         c.nu_leiautorizativa AS numeroLei, i.cd_acao AS codigoProjetoAtividade, IFNULL(NULLIF(d.cd_itemdespesatc, ''), i.cd_itemdespesa) AS codigoRubricaDespesa,
         IFNULL(NULLIF(f.cd_fonterecursotc, ''), i.cd_fonterecurso) AS codigoRecursoVinculado, i.tp_alteracao AS tipoAlteracao, i.vl_alteracao AS valor
    FROM Credito_adicional c
    JOIN Item_credito_adicional i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito
    LEFT JOIN Item_despesa d ON d.nu_cnpj = i.nu_cnpj AND d.dt_ano = i.dt_ano AND d.cd_itemdespesa = i.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = i.sg_uf AND f.cd_fonterecurso = i.cd_fonterecurso
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND fn_ExpNoBimestre(c.dt_anomes, dt_ano, mes)
   ORDER BY c.dt_pubcredito, c.nu_credito, i.tp_alteracao DESC;
END$$

-- BalanceteVerificacao.xml: por conta contábil, o saldo anterior ao bimestre, os débitos e créditos do bimestre e o
-- saldo no fim (devedor positivo), dos lançamentos contábeis.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_BalanceteVerificacao$$
CREATE PROCEDURE pd_Sicap_Exportar_BalanceteVerificacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim INT DEFAULT fn_ExpMesFimBimestre(mes);
  DECLARE v_ini INT DEFAULT IF(CAST(IFNULL(mes, '0') AS UNSIGNED) BETWEEN 1 AND 6, v_fim - 1, 1);
  SELECT x.cd_conta AS codigoContaContabil, MAX(k.nu_sequencialtc) AS codigoContaTC, MAX(k.nm_contacontabil) AS nomeConta,
         SUM(IF(x.nu_mes < v_ini, x.vl_debito - x.vl_credito, 0)) AS saldoAnterior,
         SUM(IF(x.nu_mes >= v_ini, x.vl_debito, 0)) AS valorDebito, SUM(IF(x.nu_mes >= v_ini, x.vl_credito, 0)) AS valorCredito,
         SUM(x.vl_debito - x.vl_credito) AS saldoAtual
    FROM (SELECT m.cd_contacontabildebitada AS cd_conta, CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED) AS nu_mes, m.vl_movimentacao AS vl_debito, 0 AS vl_credito
            FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND IFNULL(m.fl_cancelamento, 0) = 0 AND CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED) <= v_fim
          UNION ALL
          SELECT m.cd_contacontabilcreditada, CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED), 0, m.vl_movimentacao
            FROM Movimentacao_contabil m
           WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND IFNULL(m.fl_cancelamento, 0) = 0 AND CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED) <= v_fim) x
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = nu_cnpj AND k.dt_ano = dt_ano AND k.cd_contacontabil = x.cd_conta
   GROUP BY x.cd_conta
   ORDER BY x.cd_conta;
END$$

-- BalanceteDespesa.xml: por dotação, o fixado, as alterações e o empenhado, liquidado e pago até o fim do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_BalanceteDespesa$$
CREATE PROCEDURE pd_Sicap_Exportar_BalanceteDespesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim VARCHAR(6) DEFAULT CONCAT(dt_ano, LPAD(fn_ExpMesFimBimestre(mes), 2, '0'));
  SELECT d.cd_acao AS codigoProjetoAtividade, IFNULL(NULLIF(i.cd_itemdespesatc, ''), d.cd_itemdespesa) AS codigoRubricaDespesa,
         IFNULL(NULLIF(f.cd_fonterecursotc, ''), d.cd_fonterecurso) AS codigoRecursoVinculado,
         SUM(IF(d.dt_anomes = CONCAT(dt_ano, '14'), d.vl_saldoinicial, 0)) AS valorFixado,
         IFNULL((SELECT SUM(IF(c.tp_alteracao = 'A', -c.vl_alteracao, c.vl_alteracao)) FROM Item_credito_adicional c
                   JOIN Credito_adicional k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_fundamento = c.tp_fundamento AND k.sq_credito = c.sq_credito
                  WHERE c.nu_cnpj = d.nu_cnpj AND c.dt_ano = d.dt_ano AND c.cd_acao = d.cd_acao AND c.cd_itemdespesa = d.cd_itemdespesa
                    AND c.cd_fonterecurso = d.cd_fonterecurso AND k.dt_anomes <= v_fim), 0) AS valorAlteracoes,
         IFNULL((SELECT SUM(e.vl_empenho) FROM Empenho e WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao
                    AND e.cd_itemdespesa = d.cd_itemdespesa AND e.cd_fonterecurso = d.cd_fonterecurso AND e.dt_anomes <= v_fim), 0) AS valorEmpenhado,
         IFNULL((SELECT SUM(l.vl_liquidacao) FROM Liquidacao_empenho l JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
                  WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao AND e.cd_itemdespesa = d.cd_itemdespesa
                    AND e.cd_fonterecurso = d.cd_fonterecurso AND l.dt_anomes <= v_fim), 0) AS valorLiquidado,
         IFNULL((SELECT SUM(p.vl_pagoliq) FROM Nota_pagamento n JOIN Item_pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag
                   JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
                  WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao AND e.cd_itemdespesa = d.cd_itemdespesa
                    AND e.cd_fonterecurso = d.cd_fonterecurso AND n.dt_anomes <= v_fim), 0) AS valorPago
    FROM Dotacao d
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
    LEFT JOIN Fonte_recurso f ON f.sg_uf = d.sg_uf AND f.cd_fonterecurso = d.cd_fonterecurso
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano
   GROUP BY d.nu_cnpj, d.dt_ano, d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso, i.cd_itemdespesatc, f.cd_fonterecursotc
   ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

-- BalanceteReceita.xml: por rubrica e recurso, o previsto e o arrecadado (menos as anulações) até o fim do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_BalanceteReceita$$
CREATE PROCEDURE pd_Sicap_Exportar_BalanceteReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim VARCHAR(6) DEFAULT CONCAT(dt_ano, LPAD(fn_ExpMesFimBimestre(mes), 2, '0'));
  SELECT x.codigoRubricaReceita, x.codigoRecursoVinculado, SUM(x.vl_previsto) AS valorPrevisto, SUM(x.vl_arrecadado) AS valorArrecadado
    FROM (SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), r.cd_itemreceita) AS codigoRubricaReceita, IFNULL(NULLIF(f.cd_fonterecursotc, ''), r.cd_fonterecurso) AS codigoRecursoVinculado,
                 r.vl_previsto, 0 AS vl_arrecadado
            FROM Receita_orcamentaria r
            LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
            LEFT JOIN Fonte_recurso f ON f.sg_uf = r.sg_uf AND f.cd_fonterecurso = r.cd_fonterecurso
           WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
          UNION ALL
          SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), g.cd_itemreceita), IFNULL(NULLIF(f.cd_fonterecursotc, ''), g.cd_fonterecurso), 0, g.vl_recolhimento
            FROM Guia_recolhimento h
            JOIN Item_guia_recolhimento g ON g.nu_cnpj = h.nu_cnpj AND g.dt_ano = h.dt_ano AND g.sq_guiarecolhimento = h.sq_guiarecolhimento
            LEFT JOIN Item_receita i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.cd_itemreceita = g.cd_itemreceita
            LEFT JOIN Fonte_recurso f ON f.sg_uf = g.sg_uf AND f.cd_fonterecurso = g.cd_fonterecurso
           WHERE h.nu_cnpj = nu_cnpj AND h.dt_ano = dt_ano AND h.dt_anomes <= v_fim
          UNION ALL
          SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), g.cd_itemreceita), IFNULL(NULLIF(f.cd_fonterecursotc, ''), g.cd_fonterecurso), 0, -g.vl_anulacao
            FROM Anulacao_receita h
            JOIN Item_anulacao_receita g ON g.nu_cnpj = h.nu_cnpj AND g.dt_ano = h.dt_ano AND g.sq_anulacaorec = h.sq_anulacaorec
            LEFT JOIN Item_receita i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.cd_itemreceita = g.cd_itemreceita
            LEFT JOIN Fonte_recurso f ON f.sg_uf = g.sg_uf AND f.cd_fonterecurso = g.cd_fonterecurso
           WHERE h.nu_cnpj = nu_cnpj AND h.dt_ano = dt_ano AND h.dt_anomes <= v_fim) x
   GROUP BY x.codigoRubricaReceita, x.codigoRecursoVinculado
   ORDER BY x.codigoRubricaReceita, x.codigoRecursoVinculado;
END$$

-- Transferencias.xml: os repasses financeiros do bimestre (movimento financeiro de operação 6) com o valor dos itens.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Transferencias$$
CREATE PROCEDURE pd_Sicap_Exportar_Transferencias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao AS numeroTransferencia, DATE_FORMAT(m.dt_movimentacao, '%Y-%m-%d') AS dataTransferencia, m.nu_cnpjcpffornecredor AS cnpjBeneficiario,
         m.cd_banco AS banco, m.cd_agencia AS agencia, m.nu_contacorrente AS contaCorrente,
         (SELECT SUM(i.vl_movimentacao) FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao) AS valor,
         m.ds_movimentacao AS historico
    FROM Movimentacao_bancaria m
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.tp_operacao = '6' AND fn_ExpNoBimestre(m.dt_anomes, dt_ano, mes)
   ORDER BY m.dt_movimentacao, m.sq_movimentacao;
END$$

-- ContaDisponibilidade.xml: as contas bancárias da unidade e a conta contábil que as registra.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_ContaDisponibilidade$$
CREATE PROCEDURE pd_Sicap_Exportar_ContaDisponibilidade(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.cd_banco AS banco, c.cd_agencia AS agencia, c.nu_contacorrente AS contaCorrente, c.nm_conta AS nomeConta, c.tp_conta AS tipoConta,
         (SELECT MIN(k.cd_contacontabil) FROM Conta_contabil k WHERE k.nu_cnpj = c.nu_cnpj AND k.dt_ano = dt_ano AND k.cd_banco = c.cd_banco
             AND k.cd_agencia = c.cd_agencia AND k.nu_contacorrente = c.nu_contacorrente) AS codigoContaContabil
    FROM Conta_corrente c
   WHERE c.nu_cnpj = nu_cnpj AND (c.dt_desativacao IS NULL OR YEAR(c.dt_desativacao) >= dt_ano)
   ORDER BY c.cd_banco, c.cd_agencia, c.nu_contacorrente;
END$$

-- RecDespExtraOrcamentarias.xml: as receitas (C) e despesas (D) extra-orçamentárias do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_RecDespExtraOrcamentarias$$
CREATE PROCEDURE pd_Sicap_Exportar_RecDespExtraOrcamentarias(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT m.sq_movimentacao AS numeroMovimento, DATE_FORMAT(m.dt_movimentacao, '%Y-%m-%d') AS dataMovimento,
         IF(i.fl_natureza = 'C', 'RECEITA', 'DESPESA') AS tipo, i.cd_contacontabil AS codigoContaContabil, k.nu_sequencialtc AS codigoContaTC,
         i.vl_movimentacao AS valor, m.ds_movimentacao AS historico
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
    LEFT JOIN Conta_contabil k ON k.nu_cnpj = i.nu_cnpj AND k.dt_ano = i.dt_ano AND k.cd_contacontabil = i.cd_contacontabil
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND fn_ExpNoBimestre(m.dt_anomes, dt_ano, mes) AND IFNULL(i.cd_contacontabil, '') <> ''
   ORDER BY m.dt_movimentacao, m.sq_movimentacao, i.sq_itemmovimentacao;
END$$

-- OcorrenciasFuncionais.xml: os afastamentos de servidores iniciados no bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_OcorrenciasFuncionais$$
CREATE PROCEDURE pd_Sicap_Exportar_OcorrenciasFuncionais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT a.nu_cpffunc AS cpf, a.nu_matricula AS matricula, a.tp_afastamento AS tipoOcorrencia, t.ds_tipoafastamento AS descricao,
         DATE_FORMAT(a.dt_inicio, '%Y-%m-%d') AS dataInicio, DATE_FORMAT(a.dt_fim, '%Y-%m-%d') AS dataFim
    FROM Afastamento_funcionario a
    LEFT JOIN Tipo_afastamento t ON t.nu_cnpj = a.nu_cnpj AND t.tp_afastamento = a.tp_afastamento
   WHERE a.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(a.dt_inicio, '%Y%m'), dt_ano, mes)
   ORDER BY a.dt_inicio, a.nu_cpffunc;
END$$

-- EventosContabeis.xml: os eventos contábeis do exercício; RelEventosContabeis.xml: as contas de cada evento.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_EventosContabeis$$
CREATE PROCEDURE pd_Sicap_Exportar_EventosContabeis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT e.cd_eventopcasp AS codigoEvento, e.cd_subeventopcasp AS codigoSubEvento, e.nm_eventopcasp AS nomeEvento, e.nm_subeventopcasp AS nomeSubEvento
    FROM Evento_pcasp e
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_desativacao IS NULL
   ORDER BY e.cd_eventopcasp, e.cd_subeventopcasp;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_RelEventosContabeis$$
CREATE PROCEDURE pd_Sicap_Exportar_RelEventosContabeis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT i.cd_eventopcasp AS codigoEvento, i.cd_subeventopcasp AS codigoSubEvento, i.cd_contadebitada AS contaDebito, i.cd_contacreditada AS contaCredito
    FROM Item_evento_pcasp i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano
   ORDER BY i.cd_eventopcasp, i.cd_subeventopcasp, i.cd_contadebitada;
END$$

-- AtribContContabeis.xml: os atributos das contas contábeis (natureza, superávit financeiro ou permanente, se recebe lançamento).
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AtribContContabeis$$
CREATE PROCEDURE pd_Sicap_Exportar_AtribContContabeis(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.cd_contacontabil AS codigoContaContabil, c.nu_sequencialtc AS codigoContaTC, c.nm_contacontabil AS nomeConta, c.fl_natureza AS natureza,
         c.tp_superavit AS indicadorSuperavit, IF(c.fl_recebelanc = 'S', 'S', 'N') AS analitica, c.cd_contasuperior AS contaSuperior
    FROM Conta_contabil c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_desativacao IS NULL
   ORDER BY c.cd_contacontabil;
END$$

-- Credor.xml: os credores dos empenhos e pagamentos do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Credor$$
CREATE PROCEDURE pd_Sicap_Exportar_Credor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT f.nu_cnpjcpffornecredor AS cpfCnpj, fn_ExpPessoa(f.nu_cnpjcpffornecredor) AS tipoPessoa, f.nm_fornecredor AS nome,
         f.ds_endereco AS endereco, f.nm_bairro AS bairro, f.cd_municipio AS codigoMunicipio, f.sg_uf AS uf, f.nu_cep AS cep
    FROM Fornecedor_credor f
   WHERE f.nu_cnpj = nu_cnpj
     AND (EXISTS (SELECT 1 FROM Empenho e WHERE e.nu_cnpj = f.nu_cnpj AND e.dt_ano = dt_ano AND e.nu_cnpjcpffornecredor = f.nu_cnpjcpffornecredor
                     AND fn_ExpNoBimestre(e.dt_anomes, dt_ano, mes))
          OR EXISTS (SELECT 1 FROM Nota_pagamento n WHERE n.nu_cnpj = f.nu_cnpj AND n.dt_ano = dt_ano AND n.nu_cnpjcpffornecredor = f.nu_cnpjcpffornecredor
                     AND fn_ExpNoBimestre(n.dt_anomes, dt_ano, mes)))
   ORDER BY f.nu_cnpjcpffornecredor;
END$$

-- DeclaracaoPublicacaoRGF.xml e DeclaracaoPublicacaoRREO.xml: a publicação dos relatórios fiscais do período.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_DeclaracaoPublicacaoRGF$$
CREATE PROCEDURE pd_Sicap_Exportar_DeclaracaoPublicacaoRGF(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT 'RGF' AS relatorio, dt_ano AS exercicio, IF(IFNULL(p.fl_relatoriosfiscaissemestrais, 0) = 1, 'SEMESTRE', 'QUADRIMESTRE') AS periodicidade,
         DATE_FORMAT(p.dt_iniciopublicacao, '%Y-%m-%d') AS dataPublicacao, p.ds_linkportal AS veiculoPublicacao
    FROM Parametros p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_DeclaracaoPublicacaoRREO$$
CREATE PROCEDURE pd_Sicap_Exportar_DeclaracaoPublicacaoRREO(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT 'RREO' AS relatorio, dt_ano AS exercicio, CAST(IFNULL(mes, '0') AS UNSIGNED) AS bimestre,
         DATE_FORMAT(p.dt_iniciopublicacao, '%Y-%m-%d') AS dataPublicacao, p.ds_linkportal AS veiculoPublicacao
    FROM Parametros p
   WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
END$$

-- AtivoPermanente.xml: os bens do patrimônio tombados até o fim do bimestre e não baixados.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AtivoPermanente$$
CREATE PROCEDURE pd_Sicap_Exportar_AtivoPermanente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim DATE DEFAULT LAST_DAY(MAKEDATE(dt_ano, 1) + INTERVAL (fn_ExpMesFimBimestre(mes) - 1) MONTH);
  SELECT p.nu_patrimonio AS numeroTombamento, IFNULL(d.nm_produto, p.ds_complemento) AS descricao, p.tp_bem AS tipoBem, p.tp_estado AS estado,
         DATE_FORMAT(p.dt_tombo, '%Y-%m-%d') AS dataTombamento, p.vl_patrimonio AS valor, p.ds_localfisico AS localizacao
    FROM Patrimonio p
    LEFT JOIN Produto d ON d.nu_cnpj = p.nu_cnpj AND d.sq_produto = p.sq_produto
   WHERE p.nu_cnpj = nu_cnpj AND DATE(p.dt_tombo) <= v_fim
     AND NOT EXISTS (SELECT 1 FROM Item_baixa_patrimonio i JOIN Baixa_patrimonio b ON b.nu_cnpj = i.nu_cnpj AND b.dt_ano = i.dt_ano AND b.sq_baixa = i.sq_baixa
                      WHERE i.nu_cnpj = p.nu_cnpj AND i.sq_patrimonio = p.sq_patrimonio AND DATE(b.dt_baixa) <= v_fim)
   ORDER BY p.nu_patrimonio;
END$$

-- AlteracoesAtivoPermanente.xml: as entradas (I), baixas (B) e reavaliações (R) de bens no bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AlteracoesAtivoPermanente$$
CREATE PROCEDURE pd_Sicap_Exportar_AlteracoesAtivoPermanente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT p.nu_patrimonio AS numeroTombamento, 'I' AS tipoAlteracao, DATE_FORMAT(p.dt_tombo, '%Y-%m-%d') AS dataAlteracao, p.vl_patrimonio AS valor
    FROM Patrimonio p
   WHERE p.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(p.dt_tombo, '%Y%m'), dt_ano, mes)
  UNION ALL
  SELECT p.nu_patrimonio, 'B', DATE_FORMAT(b.dt_baixa, '%Y-%m-%d'), p.vl_patrimonio
    FROM Baixa_patrimonio b
    JOIN Item_baixa_patrimonio i ON i.nu_cnpj = b.nu_cnpj AND i.dt_ano = b.dt_ano AND i.sq_baixa = b.sq_baixa
    JOIN Patrimonio p ON p.nu_cnpj = i.nu_cnpj AND p.sq_patrimonio = i.sq_patrimonio
   WHERE b.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(b.dt_baixa, '%Y%m'), dt_ano, mes)
  UNION ALL
  SELECT p.nu_patrimonio, 'R', DATE_FORMAT(r.dt_reavaliacao, '%Y-%m-%d'), r.vl_reavaliacao
    FROM Reavaliacao_patrimonio r
    JOIN Patrimonio p ON p.nu_cnpj = r.nu_cnpj AND p.sq_patrimonio = r.sq_patrimonio
   WHERE r.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(r.dt_reavaliacao, '%Y%m'), dt_ano, mes);
END$$

-- BemVinculado.xml: os bens tombados no bimestre com o empenho que os adquiriu.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_BemVinculado$$
CREATE PROCEDURE pd_Sicap_Exportar_BemVinculado(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT p.nu_patrimonio AS numeroTombamento, p.nu_empenho AS numeroEmpenho, p.dt_anoempenho AS anoEmpenho, p.nu_notafiscal AS numeroNotaFiscal,
         p.nu_cnpjcpffornecredor AS cpfCnpjFornecedor, p.vl_patrimonio AS valor
    FROM Patrimonio p
   WHERE p.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(p.dt_tombo, '%Y%m'), dt_ano, mes) AND p.nu_empenho IS NOT NULL
   ORDER BY p.nu_patrimonio;
END$$

-- RH: os servidores com vínculo no fim do bimestre, os cargos, as funções, as lotações, as rubricas da folha e o
-- detalhamento da remuneração das folhas do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Servidores$$
CREATE PROCEDURE pd_Sicap_Exportar_Servidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim DATE DEFAULT LAST_DAY(MAKEDATE(dt_ano, 1) + INTERVAL (fn_ExpMesFimBimestre(mes) - 1) MONTH);
  SELECT f.nu_cpffunc AS cpf, f.nu_matricula AS matricula, f.nm_funcionario AS nome, f.tp_sexo AS sexo, DATE_FORMAT(f.dt_nascimento, '%Y-%m-%d') AS dataNascimento,
         DATE_FORMAT(f.dt_admissao, '%Y-%m-%d') AS dataAdmissao, DATE_FORMAT(f.dt_rescisao, '%Y-%m-%d') AS dataDesligamento, f.cd_cargo AS codigoCargo,
         f.tp_vinculoempregado AS tipoVinculo, f.nu_pispasep AS pisPasep
    FROM Funcionario f
   WHERE f.nu_cnpj = nu_cnpj AND (f.dt_admissao IS NULL OR DATE(f.dt_admissao) <= v_fim)
     AND (f.dt_rescisao IS NULL OR YEAR(f.dt_rescisao) >= dt_ano)
   ORDER BY f.nm_funcionario, f.nu_matricula;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_CargosServidores$$
CREATE PROCEDURE pd_Sicap_Exportar_CargosServidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.cd_cargo AS codigoCargo, IFNULL(NULLIF(c.cd_cargotc, ''), c.cd_cargo) AS codigoCargoTC, c.nm_cargo AS nomeCargo, c.tp_cargo AS tipoCargo,
         c.qt_vagas AS quantidadeVagas, c.nu_leiautorizativa AS leiCriacao, c.qt_horassemanal AS cargaHorariaSemanal, c.cd_cbo AS cbo
    FROM Cargo c
   WHERE c.nu_cnpj = nu_cnpj AND (c.dt_desativacao IS NULL OR YEAR(c.dt_desativacao) >= dt_ano)
   ORDER BY c.cd_cargo;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_FuncoesServidores$$
CREATE PROCEDURE pd_Sicap_Exportar_FuncoesServidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT f.sq_funcao AS codigoFuncao, f.nm_funcao AS nomeFuncao, f.cd_cbo AS cbo
    FROM Funcao_cargo f
   WHERE f.nu_cnpj = nu_cnpj AND (f.dt_desativacao IS NULL OR YEAR(f.dt_desativacao) >= dt_ano)
   ORDER BY f.sq_funcao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LotacoesServidores$$
CREATE PROCEDURE pd_Sicap_Exportar_LotacoesServidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT l.nu_cpffunc AS cpf, l.nu_matricula AS matricula, l.cd_orgao AS codigoOrgao, l.cd_unidorcamentaria AS codigoUnidadeOrcamentaria,
         DATE_FORMAT(l.dt_iniciolotacao, '%Y-%m-%d') AS dataInicio, DATE_FORMAT(l.dt_fimlotacao, '%Y-%m-%d') AS dataFim
    FROM Lotacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
   ORDER BY l.nu_cpffunc, l.dt_iniciolotacao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_RubricasFolhaServidores$$
CREATE PROCEDURE pd_Sicap_Exportar_RubricasFolhaServidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT e.sq_evento AS codigoRubrica, e.nm_evento AS nomeRubrica, e.tp_evento AS tipoRubrica, e.tp_natureza AS natureza
    FROM Evento_financeiro e
   WHERE e.nu_cnpj = nu_cnpj
   ORDER BY e.sq_evento;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_DetalhamentoRemuneracaoServidores$$
CREATE PROCEDURE pd_Sicap_Exportar_DetalhamentoRemuneracaoServidores(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT o.dt_anomes AS competencia, i.nu_cpffunc AS cpf, i.nu_matricula AS matricula, i.sq_evento AS codigoRubrica, e.tp_evento AS tipoRubrica,
         i.vl_itemlancamento AS valor
    FROM Folha o
    JOIN Item_folha i ON i.nu_cnpj = o.nu_cnpj AND i.dt_ano = o.dt_ano AND i.nu_cpffunc = o.nu_cpffunc AND i.nu_matricula = o.nu_matricula AND i.sq_lancamento = o.sq_lancamento
    LEFT JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
   WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND fn_ExpNoBimestre(o.dt_anomes, dt_ano, mes)
   ORDER BY o.dt_anomes, i.nu_cpffunc, i.sq_evento;
END$$

-- Licitação: os procedimentos licitatórios (e dispensas) do bimestre, os lotes, os contratos, os convênios e os aditivos.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Licitacao$$
CREATE PROCEDURE pd_Sicap_Exportar_Licitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao AS numeroProcesso, l.dt_ano AS anoProcesso, l.tp_modalidade AS modalidade, l.cd_baselegal AS baseLegal, l.ds_objeto AS objeto,
         DATE_FORMAT(l.dt_abertura, '%Y-%m-%d') AS dataAbertura, DATE_FORMAT(l.dt_homologacao, '%Y-%m-%d') AS dataHomologacao,
         l.tp_julgamento AS criterioJulgamento, IF(IFNULL(l.fl_registropreco, 0) = 1, 'S', 'N') AS registroPreco,
         (SELECT SUM(i.qt_itemlicitacao * i.vl_estimado) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao) AS valorEstimado
    FROM Licitacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND fn_ExpNoBimestre(l.dt_anomes, dt_ano, mes)
   ORDER BY l.nu_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_ProcedimentoLicitatorio$$
CREATE PROCEDURE pd_Sicap_Exportar_ProcedimentoLicitatorio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sicap_Exportar_Licitacao(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_LotesLicitacao$$
CREATE PROCEDURE pd_Sicap_Exportar_LotesLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT l.nu_licitacao AS numeroProcesso, IFNULL(i.nu_lote, 1) AS numeroLote, COUNT(*) AS quantidadeItens,
         SUM(i.qt_itemlicitacao * i.vl_estimado) AS valorEstimado
    FROM Licitacao l
    JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND fn_ExpNoBimestre(l.dt_anomes, dt_ano, mes)
   GROUP BY l.sq_licitacao, l.nu_licitacao, IFNULL(i.nu_lote, 1)
   ORDER BY l.nu_licitacao, numeroLote;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Contrato$$
CREATE PROCEDURE pd_Sicap_Exportar_Contrato(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.nu_contrato AS numeroContrato, IFNULL(c.dt_anocontrato, c.dt_ano) AS anoContrato, c.nu_cnpjcpffornecredor AS cpfCnpjContratado,
         c.tp_modalidade AS modalidade, c.nu_licitacaodispensa AS numeroProcesso, c.ds_objeto AS objeto, DATE_FORMAT(c.dt_assinatura, '%Y-%m-%d') AS dataAssinatura,
         DATE_FORMAT(c.dt_inicio, '%Y-%m-%d') AS dataInicioVigencia, DATE_FORMAT(c.dt_fim, '%Y-%m-%d') AS dataFimVigencia, c.vl_total AS valor
    FROM Contrato c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND fn_ExpNoBimestre(c.dt_anomes, dt_ano, mes)
   ORDER BY c.nu_contrato;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Contratos$$
CREATE PROCEDURE pd_Sicap_Exportar_Contratos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sicap_Exportar_Contrato(nu_cnpj, dt_ano, mes)$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Convenio$$
CREATE PROCEDURE pd_Sicap_Exportar_Convenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT c.nu_convenio AS numeroConvenio, c.dt_ano AS anoConvenio, c.tp_convenio AS tipoConvenio, c.ds_objeto AS objeto,
         DATE_FORMAT(c.dt_convenio, '%Y-%m-%d') AS dataAssinatura, DATE_FORMAT(c.dt_inicio, '%Y-%m-%d') AS dataInicioVigencia,
         DATE_FORMAT(c.dt_fim, '%Y-%m-%d') AS dataFimVigencia, c.vl_total AS valor
    FROM Convenio c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND fn_ExpNoBimestre(c.dt_anomes, dt_ano, mes)
   ORDER BY c.nu_convenio;
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Convenios$$
CREATE PROCEDURE pd_Sicap_Exportar_Convenios(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sicap_Exportar_Convenio(nu_cnpj, dt_ano, mes)$$

-- Aditivos.xml: os aditivos de contrato (C) e de convênio (V) do bimestre.
DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_AditivoContratoConvenio$$
CREATE PROCEDURE pd_Sicap_Exportar_AditivoContratoConvenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  SELECT 'C' AS tipoInstrumento, c.nu_contrato AS numeroInstrumento, a.nu_ajuste AS numeroAditivo, a.tp_ajuste AS tipoAditivo,
         DATE_FORMAT(a.dt_assinatura, '%Y-%m-%d') AS dataAssinatura, DATE_FORMAT(a.dt_fim, '%Y-%m-%d') AS dataFimVigencia, a.vl_total AS valor, a.ds_objeto AS objeto
    FROM Ajuste_contrato a
    JOIN Contrato c ON c.nu_cnpj = a.nu_cnpj AND c.sq_contrato = a.sq_contrato AND c.dt_ano = IFNULL(a.dt_anocontrato, a.dt_ano)
   WHERE a.nu_cnpj = nu_cnpj AND fn_ExpNoBimestre(DATE_FORMAT(a.dt_assinatura, '%Y%m'), dt_ano, mes)
  UNION ALL
  SELECT 'V', c.nu_convenio, a.nu_ajuste, a.tp_ajuste, DATE_FORMAT(a.dt_ajuste, '%Y-%m-%d'), DATE_FORMAT(a.dt_fim, '%Y-%m-%d'), a.vl_total, a.ds_objeto
    FROM Ajuste_convenio a
    JOIN Convenio c ON c.nu_cnpj = a.nu_cnpj AND c.dt_ano = a.dt_ano AND c.tp_convenio = a.tp_convenio AND c.sg_uf = a.sg_uf AND c.sq_convenio = a.sq_convenio
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND fn_ExpNoBimestre(a.dt_anomes, dt_ano, mes);
END$$

DROP PROCEDURE IF EXISTS pd_Sicap_Exportar_Aditivos$$
CREATE PROCEDURE pd_Sicap_Exportar_Aditivos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Sicap_Exportar_AditivoContratoConvenio(nu_cnpj, dt_ano, mes)$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- SIOPS (ExportacaoSiops, opção SIOPS da tela frmExportacao): receita por linha do SIOPS, despesa com saúde
-- (função 10) por elemento e por subfunção, acumuladas até o fim do bimestre exportado (mes). Campos separados por ;.
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- Versão do arquivo do SIOPS (o nome dos arquivos a leva): exercício e bimestre.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterVersaoSiops$$
CREATE PROCEDURE pd_Contabilidade_ObterVersaoSiops(IN dt_ano VARCHAR(20), IN nr_bimestre INT)
  SELECT CONCAT(dt_ano, LPAD(IFNULL(nr_bimestre, 1), 2, '0')) AS nr_versao$$

-- EXP_17 ... _Receita.IMPT: linha do SIOPS; previsão inicial; previsão atualizada; receita realizada até o bimestre.
DROP PROCEDURE IF EXISTS pd_Siops_Exportar_Receita_Orcamentaria$$
CREATE PROCEDURE pd_Siops_Exportar_Receita_Orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_fim VARCHAR(6) DEFAULT CONCAT(dt_ano, LPAD(fn_ExpMesFimBimestre(mes), 2, '0'));
  SELECT CONCAT(IFNULL(s.nu_linhaexportacao, i.cd_itemreceitasiops), ';', fn_ExpDec(SUM(x.vl_previsto)), ';',
                fn_ExpDec(SUM(x.vl_previsto + x.vl_atualizado)), ';', fn_ExpDec(SUM(x.vl_realizado))) AS registro
    FROM (SELECT r.nu_cnpj, r.dt_ano, r.cd_itemreceita, r.vl_previsto, 0 AS vl_atualizado, 0 AS vl_realizado
            FROM Receita_orcamentaria r WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
          UNION ALL
          SELECT a.nu_cnpj, a.dt_ano, a.cd_itemreceita, 0, a.vl_atualizado, 0
            FROM Receita_atualizada a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes <= v_fim
          UNION ALL
          SELECT g.nu_cnpj, g.dt_ano, i.cd_itemreceita, 0, 0, i.vl_recolhimento
            FROM Guia_recolhimento g JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
           WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.dt_anomes <= v_fim
          UNION ALL
          SELECT a.nu_cnpj, a.dt_ano, i.cd_itemreceita, 0, 0, -i.vl_anulacao
            FROM Anulacao_receita a JOIN Item_anulacao_receita i ON i.nu_cnpj = a.nu_cnpj AND i.dt_ano = a.dt_ano AND i.sq_anulacaorec = a.sq_anulacaorec
           WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes <= v_fim) x
    JOIN Item_receita i ON i.nu_cnpj = x.nu_cnpj AND i.dt_ano = x.dt_ano AND i.cd_itemreceita = x.cd_itemreceita
    LEFT JOIN Item_receita_siops s ON s.cd_itemreceita = i.cd_itemreceitasiops
   WHERE IFNULL(i.cd_itemreceitasiops, '') <> ''
   GROUP BY IFNULL(s.nu_linhaexportacao, i.cd_itemreceitasiops)
   ORDER BY IFNULL(s.nu_linhaexportacao, i.cd_itemreceitasiops);
END$$

-- Despesa com saúde (ações da função 10) até o fim do bimestre, agrupada por chave (elemento do TC ou subfunção):
-- chave; dotação inicial; dotação atualizada; empenhado; liquidado; pago.
DROP PROCEDURE IF EXISTS pd_Siops_Despesa$$
CREATE PROCEDURE pd_Siops_Despesa(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN tp_chave VARCHAR(20))
BEGIN
  DECLARE v_fim VARCHAR(6) DEFAULT CONCAT(dt_ano, LPAD(fn_ExpMesFimBimestre(mes), 2, '0'));
  SELECT CONCAT(x.chave, ';', fn_ExpDec(SUM(x.vl_inicial)), ';', fn_ExpDec(SUM(x.vl_inicial + x.vl_alterado)), ';',
                fn_ExpDec(SUM(x.vl_empenhado)), ';', fn_ExpDec(SUM(x.vl_liquidado)), ';', fn_ExpDec(SUM(x.vl_pago))) AS registro
    FROM (SELECT IF(tp_chave = 'SUBFUNCAO', a.cd_subfuncao, IFNULL(NULLIF(i.cd_itemdespesatc, ''), d.cd_itemdespesa)) AS chave,
                 IF(d.dt_anomes = CONCAT(dt_ano, '14'), d.vl_saldoinicial, 0) AS vl_inicial,
                 IFNULL((SELECT SUM(IF(c.tp_alteracao = 'A', -c.vl_alteracao, c.vl_alteracao)) FROM Item_credito_adicional c
                           JOIN Credito_adicional k ON k.nu_cnpj = c.nu_cnpj AND k.dt_ano = c.dt_ano AND k.tp_fundamento = c.tp_fundamento AND k.sq_credito = c.sq_credito
                          WHERE c.nu_cnpj = d.nu_cnpj AND c.dt_ano = d.dt_ano AND c.cd_acao = d.cd_acao AND c.cd_itemdespesa = d.cd_itemdespesa
                            AND c.cd_fonterecurso = d.cd_fonterecurso AND k.dt_anomes <= v_fim), 0) AS vl_alterado,
                 IFNULL((SELECT SUM(e.vl_empenho) FROM Empenho e WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao
                            AND e.cd_itemdespesa = d.cd_itemdespesa AND e.cd_fonterecurso = d.cd_fonterecurso AND e.dt_anomes <= v_fim), 0) AS vl_empenhado,
                 IFNULL((SELECT SUM(l.vl_liquidacao) FROM Liquidacao_empenho l JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
                          WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao AND e.cd_itemdespesa = d.cd_itemdespesa
                            AND e.cd_fonterecurso = d.cd_fonterecurso AND l.dt_anomes <= v_fim), 0) AS vl_liquidado,
                 IFNULL((SELECT SUM(p.vl_pagoliq) FROM Nota_pagamento n JOIN Item_pagamento_liquidacao p ON p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag
                           JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
                          WHERE e.nu_cnpj = d.nu_cnpj AND e.dt_ano = d.dt_ano AND e.cd_acao = d.cd_acao AND e.cd_itemdespesa = d.cd_itemdespesa
                            AND e.cd_fonterecurso = d.cd_fonterecurso AND n.dt_anomes <= v_fim), 0) AS vl_pago
            FROM Dotacao d
            JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
            LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
           WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND a.cd_funcao = '10') x
   GROUP BY x.chave
   ORDER BY x.chave;
END$$

DROP PROCEDURE IF EXISTS pd_Siops_Exportar_Despesa_Orcamentaria$$
CREATE PROCEDURE pd_Siops_Exportar_Despesa_Orcamentaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siops_Despesa(nu_cnpj, dt_ano, mes, 'ELEMENTO')$$

DROP PROCEDURE IF EXISTS pd_Siops_Exportar_Despesa_SubFunc$$
CREATE PROCEDURE pd_Siops_Exportar_Despesa_SubFunc(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
  CALL pd_Siops_Despesa(nu_cnpj, dt_ano, mes, 'SUBFUNCAO')$$

-- ---------------------------------------------------------------------------------------------------------------
-- SICONFI (ExportacaoSICONFI, opção SICONFI da tela frmExportacao): a Matriz de Saldos Contábeis do mês em CSV
-- (a tela o compacta em SICONFI-MSC.zip). Linha 1: o ente (município) e o período; linha 2: os títulos; depois, por
-- conta contábil com movimento no exercício (código do PCASP; informações complementares PO, a unidade do TC, e FR,
-- a fonte), o saldo inicial (beginning_balance), os débitos e créditos do mês (period_change) e o saldo final
-- (ending_balance), com a natureza D/C do saldo.
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pd_Contabilidade_SiconfiExportar$$
CREATE PROCEDURE pd_Contabilidade_SiconfiExportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20))
BEGIN
  DECLARE v_mes INT DEFAULT CAST(IFNULL(mes, '12') AS UNSIGNED);
  DECLARE v_po VARCHAR(20) DEFAULT (SELECT IFNULL(u.cd_unidadetc, '') FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj);
  DROP TEMPORARY TABLE IF EXISTS tmp_msc;
  CREATE TEMPORARY TABLE tmp_msc AS
    SELECT x.cd_conta, IFNULL(x.cd_fonte, '') AS cd_fonte,
           SUM(IF(x.nu_mes < v_mes, x.vl_debito - x.vl_credito, 0)) AS vl_inicial,
           SUM(IF(x.nu_mes = v_mes, x.vl_debito, 0)) AS vl_debito, SUM(IF(x.nu_mes = v_mes, x.vl_credito, 0)) AS vl_credito
      FROM (SELECT m.cd_contacontabildebitada AS cd_conta, m.cd_fonterecursodebito AS cd_fonte, CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED) AS nu_mes,
                   m.vl_movimentacao AS vl_debito, 0 AS vl_credito
              FROM Movimentacao_contabil m
             WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND IFNULL(m.fl_cancelamento, 0) = 0
            UNION ALL
            SELECT m.cd_contacontabilcreditada, m.cd_fonterecursocredito, CAST(RIGHT(m.dt_anomes, 2) AS UNSIGNED), 0, m.vl_movimentacao
              FROM Movimentacao_contabil m
             WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND IFNULL(m.fl_cancelamento, 0) = 0) x
     WHERE x.nu_mes <= v_mes AND IFNULL(x.cd_conta, '') <> ''
     GROUP BY x.cd_conta, IFNULL(x.cd_fonte, '');
  SELECT r.registro
    FROM (SELECT 0 AS ordem, '' AS cd_conta, '' AS cd_fonte, 0 AS passo,
                 CONCAT((SELECT IFNULL(u.cd_municipio, '') FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj), 'EX;', dt_ano, '-', LPAD(v_mes, 2, '0')) AS registro
          UNION ALL
          SELECT 1, '', '', 0, 'CONTA;IC1;TIPO1;IC2;TIPO2;VALOR;TIPO_VALOR;NATUREZA_VALOR'
          UNION ALL
          SELECT 2, t.cd_conta, t.cd_fonte, 1, CONCAT(t.cd_conta, ';', v_po, ';PO;', t.cd_fonte, ';', IF(t.cd_fonte = '', '', 'FR'), ';',
                 fn_ExpDec(ABS(t.vl_inicial)), ';beginning_balance;', IF(t.vl_inicial < 0, 'C', 'D')) FROM tmp_msc t
          UNION ALL
          SELECT 2, t.cd_conta, t.cd_fonte, 2, CONCAT(t.cd_conta, ';', v_po, ';PO;', t.cd_fonte, ';', IF(t.cd_fonte = '', '', 'FR'), ';',
                 fn_ExpDec(t.vl_debito), ';period_change;D') FROM tmp_msc t WHERE t.vl_debito <> 0
          UNION ALL
          SELECT 2, t.cd_conta, t.cd_fonte, 3, CONCAT(t.cd_conta, ';', v_po, ';PO;', t.cd_fonte, ';', IF(t.cd_fonte = '', '', 'FR'), ';',
                 fn_ExpDec(t.vl_credito), ';period_change;C') FROM tmp_msc t WHERE t.vl_credito <> 0
          UNION ALL
          SELECT 2, t.cd_conta, t.cd_fonte, 4, CONCAT(t.cd_conta, ';', v_po, ';PO;', t.cd_fonte, ';', IF(t.cd_fonte = '', '', 'FR'), ';',
                 fn_ExpDec(ABS(t.vl_inicial + t.vl_debito - t.vl_credito)), ';ending_balance;',
                 IF(t.vl_inicial + t.vl_debito - t.vl_credito < 0, 'C', 'D')) FROM tmp_msc t) r
   ORDER BY r.ordem, r.cd_conta, r.cd_fonte, r.passo;
  DROP TEMPORARY TABLE IF EXISTS tmp_msc;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- SEFIP da contabilidade (ExportacaoSEFIP, opção SEFIP da tela frmExportacao): os contribuintes individuais (pessoas
-- físicas) pagos no mês, com a remuneração (o pago) e o INSS descontado (as retenções do pagamento), dos empenhos das
-- fontes escolhidas (cd_fonteRecurso, lista separada por vírgula; vazia, todas). Registros de 360 posições: 00 o
-- responsável e a competência, 10 a empresa, 30 cada trabalhador (categoria 13), 90 o fim do arquivo.
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pd_Contabilidade_SefipExportar$$
CREATE PROCEDURE pd_Contabilidade_SefipExportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN cd_fonteRecurso VARCHAR(4000))
BEGIN
  DECLARE v_anomes VARCHAR(6) DEFAULT fn_ExpAnoMes(dt_ano, mes);
  DROP TEMPORARY TABLE IF EXISTS tmp_sefip;
  CREATE TEMPORARY TABLE tmp_sefip AS
    SELECT n.nu_cnpjcpffornecredor AS nu_cpf, MAX(f.nm_fornecredor) AS nm_trabalhador, MAX(f.nu_pispasep) AS nu_pis,
           SUM((SELECT IFNULL(SUM(p.vl_pagoliq), 0) FROM Item_pagamento_liquidacao p WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag)) AS vl_remuneracao,
           SUM((SELECT IFNULL(SUM(r.vl_retencao), 0) FROM Retencao_pagamento r WHERE r.nu_cnpj = n.nu_cnpj AND r.dt_ano = n.dt_ano AND r.sq_notapag = n.sq_notapag)) AS vl_inss
      FROM Nota_pagamento n
      JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
      LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = n.nu_cnpj AND f.nu_cnpjcpffornecredor = n.nu_cnpjcpffornecredor
     WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = v_anomes AND fn_ExpPessoa(n.nu_cnpjcpffornecredor) = 'F'
       AND (IFNULL(cd_fonteRecurso, '') = '' OR FIND_IN_SET(e.cd_fonterecurso, REPLACE(cd_fonteRecurso, ';', ',')) > 0)
     GROUP BY n.nu_cnpjcpffornecredor;
  SELECT r.registro
    FROM (SELECT 0 AS ordem, '' AS nm, RPAD(CONCAT('00', '1', fn_ExpN(u.nu_cnpj, 14), fn_ExpT(u.nm_unidgestora, 30),
                 fn_ExpT(CONCAT_WS(', ', u.ds_endereco, NULLIF(u.nu_endereco, '')), 50), fn_ExpT(u.nm_bairro, 20), fn_ExpN(u.nu_cep, 8),
                 fn_ExpT(u.sg_uf, 2), v_anomes, '115'), 360, ' ') AS registro
            FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
          UNION ALL
          SELECT 1, '', RPAD(CONCAT('10', '1', fn_ExpN(u.nu_cnpj, 14), fn_ExpT(u.nm_unidgestora, 40), fn_ExpN(u.cd_cnae, 7),
                 fn_ExpV((SELECT SUM(t.vl_remuneracao) FROM tmp_sefip t), 15), fn_ExpV((SELECT SUM(t.vl_inss) FROM tmp_sefip t), 15)), 360, ' ')
            FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
          UNION ALL
          SELECT 2, t.nm_trabalhador, RPAD(CONCAT('30', '1', fn_ExpN(nu_cnpj, 14), fn_ExpN(t.nu_pis, 11), '13', fn_ExpT(t.nm_trabalhador, 70),
                 fn_ExpN(t.nu_cpf, 11), fn_ExpV(t.vl_remuneracao, 15), fn_ExpV(t.vl_inss, 15)), 360, ' ')
            FROM tmp_sefip t
          UNION ALL
          SELECT 3, '', RPAD(CONCAT('90', REPEAT('9', 51)), 360, ' ')) r
   ORDER BY r.ordem, r.nm;
  DROP TEMPORARY TABLE IF EXISTS tmp_sefip;
END$$

-- ---------------------------------------------------------------------------------------------------------------
-- Fitas de convênio bancário (ExportacaoBanco, aba Bancos da tela frmExportacaoRH): o crédito do líquido da folha do
-- mês a cada servidor com conta no banco do arquivo. Registro 0 (cabeçalho: banco, a empresa, o convênio e a conta de
-- origem, a data e o número sequencial do arquivo), 1 (cada servidor: CPF, nome, agência, conta, data do pagamento e
-- líquido) e 9 (quantidade e total), cada um do tamanho do leiaute do banco. Com fl_relatorio, o segundo resultado é o
-- espelho do arquivo (relExportacaoRHEspelhoArquivo.frx).
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pd_FitaConvenio$$
CREATE PROCEDURE pd_FitaConvenio(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN cd_bancoFita VARCHAR(3), IN tamanho INT,
  IN nu_convenio VARCHAR(60), IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30),
  IN dt_arquivo VARCHAR(20), IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5))
BEGIN
  DECLARE v_pagamento DATE DEFAULT IFNULL(STR_TO_DATE(NULLIF(dt_pagamento, ''), '%d/%m/%Y'), CURDATE());
  DECLARE v_arquivo DATE DEFAULT IFNULL(STR_TO_DATE(NULLIF(dt_arquivo, ''), '%d/%m/%Y'), CURDATE());
  DROP TEMPORARY TABLE IF EXISTS tmp_fita;
  CREATE TEMPORARY TABLE tmp_fita AS
    SELECT o.nu_cpffunc, o.nu_matricula, f.nm_funcionario, f.cd_banco, f.cd_agencia, f.nu_contacorrente, f.nu_tipooperacao,
           SUM(IF(e.tp_evento = 'D', -i.vl_itemlancamento, IF(e.tp_evento = 'P', i.vl_itemlancamento, 0))) AS vl_liquido
      FROM Folha o
      JOIN Item_folha i ON i.nu_cnpj = o.nu_cnpj AND i.dt_ano = o.dt_ano AND i.nu_cpffunc = o.nu_cpffunc AND i.nu_matricula = o.nu_matricula AND i.sq_lancamento = o.sq_lancamento
      JOIN Evento_financeiro e ON e.nu_cnpj = i.nu_cnpj AND e.sq_evento = i.sq_evento
      JOIN Funcionario f ON f.nu_cnpj = o.nu_cnpj AND f.nu_cpffunc = o.nu_cpffunc AND f.nu_matricula = o.nu_matricula
     WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.dt_anomes = fn_ExpAnoMes(dt_ano, mes) AND LPAD(f.cd_banco, 3, '0') = cd_bancoFita
     GROUP BY o.nu_cpffunc, o.nu_matricula, f.nm_funcionario, f.cd_banco, f.cd_agencia, f.nu_contacorrente, f.nu_tipooperacao
    HAVING SUM(IF(e.tp_evento = 'D', -i.vl_itemlancamento, IF(e.tp_evento = 'P', i.vl_itemlancamento, 0))) > 0;
  SELECT r.registro
    FROM (SELECT 0 AS ordem, RPAD(CONCAT('0', cd_bancoFita, 'REMESSA', fn_ExpN(u.nu_cnpj, 14), fn_ExpT(u.nm_unidgestora, 30), fn_ExpN(nu_convenio, 20),
                 fn_ExpN(cd_agencia, 5), fn_ExpT(nu_contaCorrente, 12), fn_ExpD(v_arquivo), fn_ExpN(nu_seqFebraban, 6)), tamanho, ' ') AS registro
            FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj
          UNION ALL
          SELECT ROW_NUMBER() OVER (ORDER BY t.nm_funcionario, t.nu_matricula),
                 RPAD(CONCAT('1', fn_ExpN(ROW_NUMBER() OVER (ORDER BY t.nm_funcionario, t.nu_matricula), 6), fn_ExpN(t.nu_cpffunc, 11), fn_ExpT(t.nm_funcionario, 30),
                 fn_ExpN(t.cd_banco, 3), fn_ExpN(t.cd_agencia, 5), fn_ExpT(t.nu_contacorrente, 12), fn_ExpN(t.nu_tipooperacao, 3), fn_ExpD(v_pagamento),
                 fn_ExpV(t.vl_liquido, 15)), tamanho, ' ')
            FROM tmp_fita t
          UNION ALL
          SELECT 999999, RPAD(CONCAT('9', fn_ExpN(COUNT(*), 6), fn_ExpV(SUM(t.vl_liquido), 18)), tamanho, ' ') FROM tmp_fita t) r
   ORDER BY r.ordem;
  IF IFNULL(fl_relatorio, '') IN ('1', 'True') THEN
    SELECT t.nu_cpffunc, t.nu_matricula, t.nm_funcionario, t.cd_banco, t.cd_agencia, t.nu_contacorrente, t.vl_liquido
      FROM tmp_fita t ORDER BY t.nm_funcionario, t.nu_matricula;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS tmp_fita;
END$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Bancoob_Exportar$$
CREATE PROCEDURE pd_FitaConvenio_Bancoob_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '756', 240, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Brasil_Exportar_CNAB240$$
CREATE PROCEDURE pd_FitaConvenio_Brasil_Exportar_CNAB240(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '001', 240, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Brasil_Exportar_176$$
CREATE PROCEDURE pd_FitaConvenio_Brasil_Exportar_176(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '001', 176, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Brazil_Exportar_DEB473_200$$
CREATE PROCEDURE pd_FitaConvenio_Brazil_Exportar_DEB473_200(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '001', 200, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Banese_Exportar$$
CREATE PROCEDURE pd_FitaConvenio_Banese_Exportar(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '047', 150, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Bradesco_Exportar_200$$
CREATE PROCEDURE pd_FitaConvenio_Bradesco_Exportar_200(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '237', 200, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB240$$
CREATE PROCEDURE pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB240(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '104', 240, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150$$
CREATE PROCEDURE pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '104', 150, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SICOV$$
CREATE PROCEDURE pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SICOV(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '104', 150, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

DROP PROCEDURE IF EXISTS pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SIACC$$
CREATE PROCEDURE pd_FitaConvenio_Caixa_Brasil_Exportar_CNAB150_SIACC(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN mes VARCHAR(20), IN nu_convenio VARCHAR(60),
  IN nu_seqFebraban VARCHAR(20), IN cd_banco VARCHAR(20), IN cd_agencia VARCHAR(20), IN nu_contaCorrente VARCHAR(30), IN dt_arquivo VARCHAR(20),
  IN dt_pagamento VARCHAR(20), IN fl_relatorio VARCHAR(5), IN tp_ambiente VARCHAR(20))
  CALL pd_FitaConvenio(nu_cnpj, dt_ano, mes, '104', 150, nu_convenio, nu_seqFebraban, cd_banco, cd_agencia, nu_contaCorrente, dt_arquivo, dt_pagamento, fl_relatorio)$$

-- ---------------------------------------------------------------------------------------------------------------
-- Lista de fontes de recurso da tela frmOrdemCronologica (dlFonteRecurso, pd_MunicipioOnline_*): as fontes da UF que
-- as dotações do exercício usam.
-- ---------------------------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS pd_MunicipioOnline_Global_ObterFontesRecursos$$
CREATE PROCEDURE pd_MunicipioOnline_Global_ObterFontesRecursos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20))
BEGIN
  SELECT f.cd_fonterecurso, f.nm_fonterecurso
    FROM Fonte_recurso f
   WHERE f.sg_uf = sg_uf AND (f.dt_desativacao IS NULL OR YEAR(f.dt_desativacao) >= dt_ano)
     AND EXISTS (SELECT 1 FROM Dotacao d WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.sg_uf = f.sg_uf AND d.cd_fonterecurso = f.cd_fonterecurso)
   ORDER BY f.cd_fonterecurso;
END$$

DELIMITER ;

DELIMITER $$

-- Informes mensais do mês dt_anoMes (relInformesMensais.frx de frmExportacao, frmEncerramentoMes e frmRelatorioContabil):
-- o que cada informe ao tribunal leva do mês, com a quantidade de registros e o valor.
DROP PROCEDURE IF EXISTS pd_RelInformesMensais$$
CREATE PROCEDURE pd_RelInformesMensais(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20))
BEGIN
  SELECT 1 AS nu_ordem, 'Empenhos' AS ds_informe, COUNT(*) AS qt_registro, IFNULL(SUM(e.vl_empenho), 0) AS vl_informe
    FROM Empenho e WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 2, 'Anulações de empenho', COUNT(*), IFNULL(SUM(a.vl_anulacao), 0)
    FROM Anulacao_empenho a WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 3, 'Liquidações', COUNT(*), IFNULL(SUM(l.vl_liquidacao), 0)
    FROM Liquidacao_empenho l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 4, 'Pagamentos', COUNT(*), IFNULL(SUM((SELECT SUM(p.vl_pagoliq) FROM Item_pagamento_liquidacao p
                                                  WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag)), 0)
    FROM Nota_pagamento n WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 5, 'Receita arrecadada', COUNT(*), IFNULL(SUM(g.vl_guia), 0)
    FROM Guia_recolhimento g WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 6, 'Créditos adicionais', COUNT(*), IFNULL(SUM((SELECT SUM(i.vl_alteracao) FROM Item_credito_adicional i WHERE i.nu_cnpj = c.nu_cnpj
                                                         AND i.dt_ano = c.dt_ano AND i.tp_fundamento = c.tp_fundamento AND i.sq_credito = c.sq_credito AND i.tp_alteracao = 'S')), 0)
    FROM Credito_adicional c WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 7, 'Movimentos financeiros', COUNT(*), IFNULL(SUM((SELECT SUM(i.vl_movimentacao) FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = m.nu_cnpj
                                                           AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao)), 0)
    FROM Movimentacao_bancaria m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes
  UNION ALL
  SELECT 8, 'Lançamentos contábeis', COUNT(*), IFNULL(SUM(m.vl_movimentacao), 0)
    FROM Movimentacao_contabil m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.dt_anomes = dt_anoMes AND IFNULL(m.fl_cancelamento, 0) = 0;
END$$

DELIMITER ;

DELIMITER $$

-- Anos da tela de exportação do patrimônio (frmExportacaoPatrimonio, cbbAno): os exercícios da unidade e os anos em
-- que ela tombou bens.
DROP PROCEDURE IF EXISTS pd_Patrimonio_ConsultarAnosAquisicoes$$
CREATE PROCEDURE pd_Patrimonio_ConsultarAnosAquisicoes(IN nu_cnpj VARCHAR(20))
BEGIN
  SELECT x.dt_ano
    FROM (SELECT p.dt_ano FROM Parametros p WHERE p.nu_cnpj = nu_cnpj
          UNION
          SELECT CAST(YEAR(b.dt_tombo) AS CHAR) FROM Patrimonio b WHERE b.nu_cnpj = nu_cnpj AND b.dt_tombo IS NOT NULL) x
   ORDER BY x.dt_ano DESC;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Sagres (TCE-SE): a classe Sagres (tela frmSagresExportacao, botão Sagres) monta um XML por arquivo do tipo de
-- prestação de contas escolhido (Sagres-Config.xml) e procura as procedures de cada um pelo nome:
-- pd_Sagres_<Arquivo>_<prefixo:Registro>, cada uma um elemento do arquivo por linha, uma coluna um elemento. Todas
-- recebem nu_cnpj, dt_ano, dt_anoMes e os parâmetros que a tela acrescenta (tp_prestacaoContas, sq_licitacao, nu_contrato).
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER $$

-- O cabeçalho da prestação de contas de cada arquivo.
DROP PROCEDURE IF EXISTS pd_Sagres_Cabecalho_PrestacaoContas$$
CREATE PROCEDURE pd_Sagres_Cabecalho_PrestacaoContas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT IFNULL(u.cd_unidadetc, '') AS CodigoUnidadeGestora, u.nu_cnpj AS CNPJ, u.nm_unidgestora AS NomeUnidadeGestora, dt_ano AS Exercicio,
         RIGHT(IFNULL(dt_anoMes, ''), 2) AS Mes, IFNULL(tp_prestacaoContas, '') AS TipoPrestacaoContas, DATE_FORMAT(CURDATE(), '%Y-%m-%d') AS DataGeracao
    FROM Unid_gestora u
   WHERE u.nu_cnpj = nu_cnpj;
END$$

DROP PROCEDURE IF EXISTS `pd_Sagres_Empenho_emp:Registro`$$
CREATE PROCEDURE `pd_Sagres_Empenho_emp:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT e.nu_empenho AS NumeroEmpenho, DATE_FORMAT(e.dt_emissao, '%Y-%m-%d') AS DataEmissao, IFNULL(e.cd_acao, '') AS CodigoAcao,
         IFNULL(NULLIF(d.cd_itemdespesatc, ''), e.cd_itemdespesa) AS ElementoDespesa, IFNULL(e.cd_fonterecurso, '') AS FonteRecurso,
         IFNULL(e.nu_cnpjcpffornecredor, '') AS CpfCnpjCredor, IFNULL(e.tp_empenho, '') AS TipoEmpenho, e.vl_empenho AS Valor, IFNULL(e.ds_empenho, '') AS Historico
    FROM Empenho e
    LEFT JOIN Item_despesa d ON d.nu_cnpj = e.nu_cnpj AND d.dt_ano = e.dt_ano AND d.cd_itemdespesa = e.cd_itemdespesa
   WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_anomes = dt_anoMes
   ORDER BY e.nu_empenho;
END$$

DROP PROCEDURE IF EXISTS `pd_Sagres_Liquidacao_liq:Registro`$$
CREATE PROCEDURE `pd_Sagres_Liquidacao_liq:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT l.sq_liquidacao AS NumeroLiquidacao, IFNULL(e.nu_empenho, 0) AS NumeroEmpenho, DATE_FORMAT(l.dt_liquidacao, '%Y-%m-%d') AS DataLiquidacao,
         IFNULL(l.vl_liquidacao, 0) AS Valor, IFNULL(l.vl_retido, 0) AS ValorRetido
    FROM Liquidacao_empenho l
    LEFT JOIN Empenho e ON e.nu_cnpj = l.nu_cnpj AND e.dt_ano = l.dt_ano AND e.sq_empenho = l.sq_empenho
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.dt_anomes = dt_anoMes
   ORDER BY l.sq_liquidacao;
END$$

DROP PROCEDURE IF EXISTS `pd_Sagres_Pagamento_pag:Registro`$$
CREATE PROCEDURE `pd_Sagres_Pagamento_pag:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT n.sq_notapag AS NumeroPagamento, IFNULL(e.nu_empenho, 0) AS NumeroEmpenho, DATE_FORMAT(n.dt_pagamento, '%Y-%m-%d') AS DataPagamento,
         IFNULL(IFNULL(n.nu_cnpjcpffornecredor, e.nu_cnpjcpffornecredor), '') AS CpfCnpjCredor,
         IFNULL((SELECT SUM(p.vl_pagoliq) FROM Item_pagamento_liquidacao p WHERE p.nu_cnpj = n.nu_cnpj AND p.dt_ano = n.dt_ano AND p.sq_notapag = n.sq_notapag), 0) AS Valor
    FROM Nota_pagamento n
    LEFT JOIN Empenho e ON e.nu_cnpj = n.nu_cnpj AND e.dt_ano = n.dt_ano AND e.sq_empenho = n.sq_empenho
   WHERE n.nu_cnpj = nu_cnpj AND n.dt_ano = dt_ano AND n.dt_anomes = dt_anoMes
   ORDER BY n.sq_notapag;
END$$

DROP PROCEDURE IF EXISTS `pd_Sagres_ReceitaArrecadada_rec:Registro`$$
CREATE PROCEDURE `pd_Sagres_ReceitaArrecadada_rec:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT g.sq_guiarecolhimento AS NumeroGuia, DATE_FORMAT(g.dt_emissao, '%Y-%m-%d') AS DataArrecadacao,
         IFNULL(NULLIF(r.cd_itemreceitatc, ''), i.cd_itemreceita) AS ItemReceita, i.cd_fonterecurso AS FonteRecurso, i.vl_recolhimento AS Valor
    FROM Guia_recolhimento g
    JOIN Item_guia_recolhimento i ON i.nu_cnpj = g.nu_cnpj AND i.dt_ano = g.dt_ano AND i.sq_guiarecolhimento = g.sq_guiarecolhimento
    LEFT JOIN Item_receita r ON r.nu_cnpj = i.nu_cnpj AND r.dt_ano = i.dt_ano AND r.cd_itemreceita = i.cd_itemreceita
   WHERE g.nu_cnpj = nu_cnpj AND g.dt_ano = dt_ano AND g.dt_anomes = dt_anoMes
   ORDER BY g.sq_guiarecolhimento, i.cd_itemreceita;
END$$

-- Aberto mensal: os credores da unidade.
DROP PROCEDURE IF EXISTS `pd_Sagres_Credor_cre:Registro`$$
CREATE PROCEDURE `pd_Sagres_Credor_cre:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT f.nu_cnpjcpffornecredor AS CpfCnpj, fn_ExpPessoa(f.nu_cnpjcpffornecredor) AS TipoPessoa, f.nm_fornecredor AS Nome,
         IFNULL(f.cd_municipio, '') AS CodigoMunicipio, IFNULL(f.sg_uf, '') AS UF
    FROM Fornecedor_credor f
   WHERE f.nu_cnpj = nu_cnpj AND f.dt_desativacao IS NULL
   ORDER BY f.nu_cnpjcpffornecredor;
END$$

-- Anual: as dotações e a receita prevista do orçamento.
DROP PROCEDURE IF EXISTS `pd_Sagres_Orcamento_orc:Dotacao`$$
CREATE PROCEDURE `pd_Sagres_Orcamento_orc:Dotacao`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT IFNULL(a.cd_orgao, '') AS Orgao, IFNULL(a.cd_unidorcamentaria, '') AS UnidadeOrcamentaria, IFNULL(a.cd_funcao, '') AS Funcao,
         IFNULL(a.cd_subfuncao, '') AS Subfuncao, IFNULL(a.cd_programa, '') AS Programa, d.cd_acao AS Acao,
         IFNULL(NULLIF(i.cd_itemdespesatc, ''), d.cd_itemdespesa) AS ElementoDespesa, d.cd_fonterecurso AS FonteRecurso, d.vl_saldoinicial AS Valor
    FROM Dotacao d
    LEFT JOIN Acao a ON a.nu_cnpj = d.nu_cnpj AND a.dt_ano = d.dt_ano AND a.cd_acao = d.cd_acao
    LEFT JOIN Item_despesa i ON i.nu_cnpj = d.nu_cnpj AND i.dt_ano = d.dt_ano AND i.cd_itemdespesa = d.cd_itemdespesa
   WHERE d.nu_cnpj = nu_cnpj AND d.dt_ano = dt_ano AND d.dt_anomes = CONCAT(dt_ano, '14')
   ORDER BY d.cd_acao, d.cd_itemdespesa, d.cd_fonterecurso;
END$$

DROP PROCEDURE IF EXISTS `pd_Sagres_Orcamento_orc:Receita`$$
CREATE PROCEDURE `pd_Sagres_Orcamento_orc:Receita`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT IFNULL(NULLIF(i.cd_itemreceitatc, ''), r.cd_itemreceita) AS ItemReceita, r.cd_fonterecurso AS FonteRecurso, r.vl_previsto AS Valor
    FROM Receita_orcamentaria r
    LEFT JOIN Item_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.cd_itemreceita = r.cd_itemreceita
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano
   ORDER BY r.cd_itemreceita, r.cd_fonterecurso;
END$$

-- Licitação: as licitações escolhidas na tela (sq_licitacao, separadas por vírgula), com os itens em XML.
DROP PROCEDURE IF EXISTS `pd_Sagres_Licitacao_lic:Registro`$$
CREATE PROCEDURE `pd_Sagres_Licitacao_lic:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT l.nu_licitacao AS NumeroLicitacao, l.dt_ano AS Ano, IFNULL(l.tp_modalidade, '') AS Modalidade, IFNULL(l.ds_objeto, '') AS Objeto,
         IFNULL(DATE_FORMAT(l.dt_abertura, '%Y-%m-%d'), '') AS DataAbertura, IFNULL(DATE_FORMAT(l.dt_homologacao, '%Y-%m-%d'), '') AS DataHomologacao,
         IFNULL((SELECT SUM(i.qt_itemlicitacao * i.vl_estimado) FROM Item_licitacao i WHERE i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao), 0) AS ValorEstimado
    FROM Licitacao l
   WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND FIND_IN_SET(l.sq_licitacao, REPLACE(IFNULL(sq_licitacao, ''), ';', ',')) > 0
   ORDER BY l.nu_licitacao;
END$$

-- Contrato: os contratos escolhidos na tela (nu_contrato, separados por vírgula).
DROP PROCEDURE IF EXISTS `pd_Sagres_Contrato_con:Registro`$$
CREATE PROCEDURE `pd_Sagres_Contrato_con:Registro`(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_anoMes VARCHAR(20),
  IN tp_prestacaoContas VARCHAR(20), IN sq_licitacao VARCHAR(4000), IN nu_contrato VARCHAR(4000))
BEGIN
  SELECT c.nu_contrato AS NumeroContrato, IFNULL(c.dt_anocontrato, c.dt_ano) AS Ano, IFNULL(c.nu_cnpjcpffornecredor, '') AS CpfCnpjContratado,
         IFNULL(c.ds_objeto, '') AS Objeto, IFNULL(DATE_FORMAT(c.dt_assinatura, '%Y-%m-%d'), '') AS DataAssinatura,
         IFNULL(DATE_FORMAT(c.dt_fim, '%Y-%m-%d'), '') AS DataFimVigencia, IFNULL(c.vl_total, 0) AS Valor
    FROM Contrato c
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND FIND_IN_SET(c.nu_contrato, REPLACE(IFNULL(nu_contrato, ''), ';', ',')) > 0
   ORDER BY c.nu_contrato;
END$$

DELIMITER ;
