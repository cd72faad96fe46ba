-- Contabilidade: conta corrente (troca do número da conta/agência, contas contábeis geradas para a conta, fontes de
-- recurso) e consultas da movimentação bancária.

DELIMITER $$

-- Troca a agência (cd_agenciaNova) e/ou o número (nu_contaCorrenteNova) de uma conta corrente da unidade gestora,
-- levando a troca às fontes da conta, às contas contábeis geradas para ela e aos registros financeiros que a citam.
-- fl_alterado = 0 quando a conta não existe ou o novo número já é de outra conta do mesmo banco.
DROP PROCEDURE IF EXISTS pd_AlterarContaCorrente$$
CREATE PROCEDURE pd_AlterarContaCorrente(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60), IN cd_agencia VARCHAR(60),
  IN nu_contacorrente VARCHAR(60), OUT fl_alterado TINYINT(1), IN cd_agenciaNova VARCHAR(60), IN nu_contaCorrenteNova VARCHAR(60))
BEGIN
  DECLARE v_agencia VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(cd_agenciaNova), ''), cd_agencia);
  DECLARE v_conta VARCHAR(60) DEFAULT IFNULL(NULLIF(TRIM(nu_contaCorrenteNova), ''), nu_contacorrente);
  SET fl_alterado = 0;
  IF EXISTS (SELECT 1 FROM Conta_corrente c WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco
                AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente)
     AND NOT EXISTS (SELECT 1 FROM Conta_corrente c WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco
                AND c.cd_agencia = v_agencia AND c.nu_contacorrente = v_conta) THEN
    UPDATE Conta_corrente c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Conta_corrente_fonte_recurso c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Conta_corrente_autorizacao_repasse c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Conta_contabil c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Movimentacao_bancaria c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Item_nota_pagamento c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Cheque_avulso c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    UPDATE Netbanking c SET c.cd_agencia = v_agencia, c.nu_contacorrente = v_conta
     WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
    SET fl_alterado = 1;
  END IF;
END$$

-- Grava o sequencial do arquivo FEBRABAN gerado para a conta corrente (o próximo arquivo parte dele).
DROP PROCEDURE IF EXISTS pd_AtualizarNuSeqFebraban$$
CREATE PROCEDURE pd_AtualizarNuSeqFebraban(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nu_seqFebraban VARCHAR(20))
BEGIN
  UPDATE Conta_corrente c SET c.nu_seqfebraban = CAST(NULLIF(nu_seqFebraban, '') AS UNSIGNED)
   WHERE c.nu_cnpj = nu_cnpj AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente;
END$$

-- Gera no plano do exercício a conta contábil analítica da conta corrente: uma filha da conta bancária superior
-- (cd_contabancariasuperior, com o código TC nu_sequencialTCBancaria) e uma de cada conta de aplicação superior
-- (cd_contaaplicacaosuperior e nu_sequencialTCAplicacao: listas "a;b;" na mesma ordem), com o nome da conta corrente e
-- o banco, a agência e a conta. A filha que já existe para a conta corrente sob a mesma superior tem nome e TC
-- regravados (pd_GeraReceitaContabil dá o código da próxima filha).
DROP PROCEDURE IF EXISTS pd_GeraContaContabilContaCorrente$$
CREATE PROCEDURE pd_GeraContaContabilContaCorrente(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60), IN nm_contaCorrente VARCHAR(255),
  IN cd_contabancariasuperior VARCHAR(60), IN cd_contaaplicacaosuperior VARCHAR(1000), IN nu_sequencialTCBancaria VARCHAR(60),
  IN nu_sequencialTCAplicacao VARCHAR(1000))
BEGIN
  DECLARE v_uf VARCHAR(20);
  DECLARE v_i INT DEFAULT 0;
  DECLARE v_n INT DEFAULT 0;
  DECLARE v_superior VARCHAR(60);
  DECLARE v_tc VARCHAR(60);
  DECLARE v_conta VARCHAR(140);
  SELECT u.sg_uf INTO v_uf FROM Unid_gestora u WHERE u.nu_cnpj = nu_cnpj;
  SET cd_contaaplicacaosuperior = TRIM(BOTH ';' FROM IFNULL(cd_contaaplicacaosuperior, ''));
  SET nu_sequencialTCAplicacao = TRIM(BOTH ';' FROM IFNULL(nu_sequencialTCAplicacao, ''));
  IF cd_contaaplicacaosuperior <> '' THEN
    SET v_n = CHAR_LENGTH(cd_contaaplicacaosuperior) - CHAR_LENGTH(REPLACE(cd_contaaplicacaosuperior, ';', '')) + 1;
  END IF;
  WHILE v_i <= v_n DO
    IF v_i = 0 THEN
      SET v_superior = TRIM(IFNULL(cd_contabancariasuperior, ''));
      SET v_tc = NULLIF(TRIM(nu_sequencialTCBancaria), '');
    ELSE
      SET v_superior = TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(cd_contaaplicacaosuperior, ';', v_i), ';', -1));
      SET v_tc = IF(nu_sequencialTCAplicacao = '' OR v_i > CHAR_LENGTH(nu_sequencialTCAplicacao) - CHAR_LENGTH(REPLACE(nu_sequencialTCAplicacao, ';', '')) + 1,
                    NULL, NULLIF(TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(nu_sequencialTCAplicacao, ';', v_i), ';', -1)), ''));
    END IF;
    IF v_superior <> '' THEN
      SET v_conta = (SELECT c.cd_contacontabil FROM Conta_contabil c
                      WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contasuperior = v_superior
                        AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia AND c.nu_contacorrente = nu_contacorrente LIMIT 1);
      CALL pd_GeraReceitaContabil(nu_cnpj, dt_ano, nm_contaCorrente, v_superior, v_tc, v_uf, v_conta);
      UPDATE Conta_contabil c SET c.cd_banco = cd_banco, c.cd_agencia = cd_agencia, c.nu_contacorrente = nu_contacorrente,
             c.fl_natureza = IFNULL(c.fl_natureza, 'D')
       WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_contacontabil = v_conta;
    END IF;
    SET v_i = v_i + 1;
  END WHILE;
END$$

-- As contas contábeis geradas para a conta corrente no exercício (as do plano com o banco, a agência e a conta), cada
-- uma com a superior e o código TC, numa linha: a bancária e as de aplicação, separadas pelo nome da conta superior
-- (títulos públicos, poupança, CDB, fundos de investimento, as demais aplicações de liquidez imediata). Nenhuma linha
-- quando a conta corrente não tem conta contábil.
DROP PROCEDURE IF EXISTS pd_ConsContaCorrenteContabil$$
CREATE PROCEDURE pd_ConsContaCorrenteContabil(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_banco VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN nu_contaCorrente VARCHAR(60))
BEGIN
  SELECT MAX(IF(x.tp = 'B', x.cd_conta, NULL)) AS cd_contaBancaria, MAX(IF(x.tp = 'B', x.cd_superior, NULL)) AS cd_contaBancariaSuperior,
         MAX(IF(x.tp = 'B', x.nm_superior, NULL)) AS nm_contaBancariaSuperior, MAX(IF(x.tp = 'B', x.nu_tc, NULL)) AS nu_sequencialTCBancaria,
         MAX(IF(x.tp = 'B', x.nm_tc, NULL)) AS nm_contaTCBancaria,
         MAX(IF(x.tp = 'T', x.cd_conta, NULL)) AS cd_contaTitulo, MAX(IF(x.tp = 'T', x.cd_superior, NULL)) AS cd_contaTituloSuperior,
         MAX(IF(x.tp = 'T', x.nm_superior, NULL)) AS nm_contaTituloSuperior, MAX(IF(x.tp = 'T', x.nu_tc, NULL)) AS nu_sequencialTCTitulo,
         MAX(IF(x.tp = 'T', x.nm_tc, NULL)) AS nm_contaTCTitulo,
         MAX(IF(x.tp = 'P', x.cd_conta, NULL)) AS cd_contaPoupanca, MAX(IF(x.tp = 'P', x.cd_superior, NULL)) AS cd_contaPoupancaSuperior,
         MAX(IF(x.tp = 'P', x.nm_superior, NULL)) AS nm_contaPoupancaSuperior, MAX(IF(x.tp = 'P', x.nu_tc, NULL)) AS nu_sequencialTCPoupanca,
         MAX(IF(x.tp = 'P', x.nm_tc, NULL)) AS nm_contaTCPoupanca,
         MAX(IF(x.tp = 'I', x.cd_conta, NULL)) AS cd_contaInvestimento, MAX(IF(x.tp = 'I', x.cd_superior, NULL)) AS cd_contaInvestimentoSuperior,
         MAX(IF(x.tp = 'I', x.nm_superior, NULL)) AS nm_contaInvestimentoSuperior, MAX(IF(x.tp = 'I', x.nu_tc, NULL)) AS nu_sequencialTCInvestimento,
         MAX(IF(x.tp = 'I', x.nm_tc, NULL)) AS nm_contaTCInvestimento,
         MAX(IF(x.tp = 'C', x.cd_conta, NULL)) AS cd_contaCdb, MAX(IF(x.tp = 'C', x.cd_superior, NULL)) AS cd_contaCdbSuperior,
         MAX(IF(x.tp = 'C', x.nm_superior, NULL)) AS nm_contaCdbSuperior, MAX(IF(x.tp = 'C', x.nu_tc, NULL)) AS nu_sequencialTCCdb,
         MAX(IF(x.tp = 'C', x.nm_tc, NULL)) AS nm_contaTCCdb,
         MAX(IF(x.tp = 'O', x.cd_conta, NULL)) AS cd_contaOutros, MAX(IF(x.tp = 'O', x.cd_superior, NULL)) AS cd_contaOutrosSuperior,
         MAX(IF(x.tp = 'O', x.nm_superior, NULL)) AS nm_contaOutrosSuperior, MAX(IF(x.tp = 'O', x.nu_tc, NULL)) AS nu_sequencialTCOutros,
         MAX(IF(x.tp = 'O', x.nm_tc, NULL)) AS nm_contaTCOutros,
         MIN(IF(x.tp <> 'B', x.cd_conta, NULL)) AS cd_contaAplicacao,
         CONCAT(IFNULL(CONCAT(MAX(IF(x.tp = 'T', x.cd_superior, NULL)), ';'), ''), IFNULL(CONCAT(MAX(IF(x.tp = 'P', x.cd_superior, NULL)), ';'), ''),
                IFNULL(CONCAT(MAX(IF(x.tp = 'I', x.cd_superior, NULL)), ';'), ''), IFNULL(CONCAT(MAX(IF(x.tp = 'C', x.cd_superior, NULL)), ';'), ''),
                IFNULL(CONCAT(MAX(IF(x.tp = 'O', x.cd_superior, NULL)), ';'), '')) AS cd_contaAplicacaoSuperior
    FROM (SELECT c.cd_contacontabil AS cd_conta, c.cd_contasuperior AS cd_superior, s.nm_contacontabil AS nm_superior,
                 c.nu_sequencialtc AS nu_tc, e.nm_contatc AS nm_tc,
                 CASE WHEN s.nm_contacontabil LIKE '%titulo%' THEN 'T'
                      WHEN s.nm_contacontabil LIKE '%poupan%' THEN 'P'
                      WHEN s.nm_contacontabil LIKE '%cdb%' THEN 'C'
                      WHEN s.nm_contacontabil LIKE '%fundo%' OR s.nm_contacontabil LIKE '%investiment%' THEN 'I'
                      WHEN s.nm_contacontabil LIKE '%aplica%' THEN 'O'
                      ELSE 'B' END AS tp
            FROM Conta_contabil c
            LEFT JOIN Conta_contabil s ON s.nu_cnpj = c.nu_cnpj AND s.dt_ano = c.dt_ano AND s.cd_contacontabil = c.cd_contasuperior
            LEFT JOIN Elenco_conta_tc e ON e.sg_uf = c.sg_uf AND e.nu_sequencialtc = c.nu_sequencialtc
           WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.cd_banco = cd_banco AND c.cd_agencia = cd_agencia
             AND c.nu_contacorrente = nu_contaCorrente AND IFNULL(c.cd_contasuperior, '') <> '') x
  HAVING COUNT(*) > 0;
END$$

-- As fontes de recurso da conta corrente (grade "Fontes" da conta bancária), com o nome da fonte e a primária em texto.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsultarFonteRecursoContaCorrente$$
CREATE PROCEDURE pd_Contabilidade_ConsultarFonteRecursoContaCorrente(IN nu_cnpj VARCHAR(20), IN cd_banco VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN nu_contacorrente VARCHAR(60))
BEGIN
  SELECT t.nu_cnpj, t.cd_banco, t.cd_agencia, t.nu_contacorrente AS nu_contaCorrente, t.sg_uf, t.cd_fonterecurso AS cd_fonteRecurso,
         t.dt_desativacao, f.nm_fonterecurso AS nm_fonteRecurso, t.fl_primaria,
         IF(t.fl_primaria = '1', 'Sim', 'Não') AS str_primaria
    FROM Conta_corrente_fonte_recurso t
    LEFT JOIN Fonte_recurso f ON f.sg_uf = t.sg_uf AND f.cd_fonterecurso = t.cd_fonterecurso
   WHERE t.nu_cnpj = nu_cnpj AND t.cd_banco = cd_banco AND t.cd_agencia = cd_agencia AND t.nu_contacorrente = nu_contacorrente
   ORDER BY t.fl_primaria DESC, t.cd_fonterecurso;
END$$

-- A movimentação bancária (repasse financeiro) com a UG e o processo da movimentação que a gerou noutra UG, o centro de
-- custo, a movimentação que ela gerou na UG recebedora (repasse concedido a outra UG), e as fontes de origem e destino.
DROP PROCEDURE IF EXISTS pd_obterMovimentacaoBancaria$$
CREATE PROCEDURE pd_obterMovimentacaoBancaria(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_movimentacao INT)
BEGIN
  SELECT m.sq_movimentacao, m.sq_movimentacaogerador AS sq_movimentacaoGerador, g.nu_processo AS nu_processoGerador,
         ug.nm_unidgestora AS nm_unidGestoraGerador, m.tp_operacao, m.cd_centrocusto AS cd_centroCusto, c.nm_centrocusto AS nm_centroCusto,
         r.nu_cnpj AS nu_cnpjRecebedor, m.nu_cnpjgerador AS nu_cnpjGerador, ur.nm_unidgestora AS nm_unidGestoraRecebedor,
         m.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
         (SELECT i.cd_fonterecurso FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano
             AND i.sq_movimentacao = m.sq_movimentacao ORDER BY i.fl_natureza = 'D' DESC, i.sq_itemmovimentacao LIMIT 1) AS cd_fonteRecurso,
         (SELECT i.cd_fonterecurso FROM Item_movimentacao_bancaria i WHERE i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano
             AND i.sq_movimentacao = r.sq_movimentacao ORDER BY i.fl_natureza = 'D' DESC, i.sq_itemmovimentacao LIMIT 1) AS cd_fonteDestino,
         r.sq_movimentacao AS sq_movimentacaoRecebedor, r.nu_processo AS nu_processoRecebedor
    FROM Movimentacao_bancaria m
    LEFT JOIN Movimentacao_bancaria g ON g.nu_cnpj = m.nu_cnpjgerador AND g.dt_ano = m.dt_ano AND g.sq_movimentacao = m.sq_movimentacaogerador
                                     AND g.nu_cnpj <> m.nu_cnpj
    LEFT JOIN Unid_gestora ug ON ug.nu_cnpj = m.nu_cnpjgerador
    LEFT JOIN Movimentacao_bancaria r ON r.nu_cnpjgerador = m.nu_cnpj AND r.dt_ano = m.dt_ano AND r.sq_movimentacaogerador = m.sq_movimentacao
                                     AND r.nu_cnpj <> m.nu_cnpj
    LEFT JOIN Unid_gestora ur ON ur.nu_cnpj = r.nu_cnpj
    LEFT JOIN Centro_custo c ON c.nu_cnpj = m.nu_cnpj AND c.cd_centrocusto = m.cd_centrocusto
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_movimentacao = sq_movimentacao
   LIMIT 1;
END$$

-- A despesa extra que já recolheu como receita orçamentária a retenção (item de receita cd_itemReceita, conta
-- cd_contaContabil) do pagamento sq_notaPag ou da movimentação sq_movimentacaoGerador, com o processo; a guia de
-- recolhimento e o processo da receita não ficam gravados na movimentação (vêm nulos).
DROP PROCEDURE IF EXISTS pd_Contabilidade_ObterMovimentacaoBancariaReceita$$
CREATE PROCEDURE pd_Contabilidade_ObterMovimentacaoBancariaReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_movimentacaoGerador INT, IN cd_itemReceita VARCHAR(60), IN cd_contaContabil VARCHAR(60), IN cd_banco VARCHAR(60),
  IN cd_agencia VARCHAR(60), IN nu_contaCorrente VARCHAR(60), IN tp_conta VARCHAR(10), IN sq_liquidacao INT, IN sq_empenho INT,
  IN sq_notaPag INT)
BEGIN
  SELECT m.sq_movimentacao, m.nu_processo AS nu_processoMovimentacaoBancaria, NULL AS sq_guiaRecolhimento, NULL AS nu_processoReceita
    FROM Movimentacao_bancaria m
    JOIN Item_movimentacao_bancaria i ON i.nu_cnpj = m.nu_cnpj AND i.dt_ano = m.dt_ano AND i.sq_movimentacao = m.sq_movimentacao
                                     AND i.fl_natureza = 'C'
   WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.tp_operacao = '2'
     AND ((sq_notaPag IS NOT NULL AND m.sq_notapag = sq_notaPag)
          OR (sq_movimentacaoGerador IS NOT NULL AND m.sq_movimentacaogerador = sq_movimentacaoGerador))
     AND i.cd_itemreceita = cd_itemReceita AND REPLACE(i.cd_contacontabil, '.', '') = REPLACE(cd_contaContabil, '.', '')
   ORDER BY m.sq_movimentacao
   LIMIT 1;
END$$

-- Os cheques avulsos (recibos) emitidos no mês dt_anoMes, da conta corrente quando informada, com o beneficiário, as
-- retenções, o valor líquido (vl_documento) e o dia, o mês por extenso e o ano do cheque.
DROP PROCEDURE IF EXISTS pd_ChequesEmitidos$$
CREATE PROCEDURE pd_ChequesEmitidos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN fl_novoCheque VARCHAR(10),
  IN dt_anoMes VARCHAR(20), IN nu_contaCorrente VARCHAR(60))
BEGIN
  SELECT c.cd_banco, c.cd_agencia, c.nu_contacorrente AS nu_contaCorrente, c.nu_cheque, c.vl_bruto,
         IFNULL(c.vl_iss, 0) AS vl_iss, IFNULL(c.vl_inss, 0) AS vl_inss, IFNULL(c.vl_irrf, 0) AS vl_irrf, IFNULL(c.vl_outrasret, 0) AS vl_outrasRet,
         IFNULL(c.vl_iss, 0) + IFNULL(c.vl_inss, 0) + IFNULL(c.vl_irrf, 0) + IFNULL(c.vl_outrasret, 0) AS vl_retencao,
         IFNULL(c.vl_bruto, 0) - IFNULL(c.vl_iss, 0) - IFNULL(c.vl_inss, 0) - IFNULL(c.vl_irrf, 0) - IFNULL(c.vl_outrasret, 0) AS vl_documento,
         NULL AS vl_Extenso, c.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
         c.dt_cheque AS dt_emissao, NULL AS nm_cidade, LPAD(DAY(c.dt_cheque), 2, '0') AS Dia,
         ELT(MONTH(c.dt_cheque), 'Janeiro', 'Fevereiro', 'Março', 'Abril', 'Maio', 'Junho', 'Julho', 'Agosto', 'Setembro', 'Outubro',
             'Novembro', 'Dezembro') AS Mes, YEAR(c.dt_cheque) AS Ano, c.ds_observacao AS ds_cheque
    FROM Cheque_avulso c
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano
     AND (IFNULL(dt_anoMes, '') = '' OR DATE_FORMAT(c.dt_cheque, '%Y%m') = dt_anoMes)
     AND (IFNULL(nu_contaCorrente, '') = '' OR c.nu_contacorrente = nu_contaCorrente)
   ORDER BY c.dt_cheque, c.nu_cheque;
END$$

DELIMITER ;
