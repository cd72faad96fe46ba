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
  SELECT CONCAT(fn_ExpN(e.nu_empenho, 10), fn_ExpN(i.sq_itemempenho, 5), fn_ExpT(p.nm_produto, 100),
                fn_ExpT(p.sg_unidade, 10), fn_ExpV(i.qt_itemempenho, 14), fn_ExpV(i.vl_itemempenho, 16)) AS registro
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
