-- Notas impressas de telas de cadastro da contabilidade (o botão Imprimir do registro salvo): reforço de empenho,
-- restituição de receita, crédito a receber e contas a pagar de exercício anterior; e a lista das receitas que a
-- restituição pode devolver.
DELIMITER $$

-- Receitas que a restituição pode devolver (lista dlReceitaRestituicao de frmCadRestituicaoReceita): os elementos
-- de receita do exercício que recebem lançamento.
DROP PROCEDURE IF EXISTS pd_Contabilidade_ConsReceitaRestituicao$$
CREATE PROCEDURE pd_Contabilidade_ConsReceitaRestituicao(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_itemReceita VARCHAR(60))
BEGIN
  SELECT i.cd_itemreceita, i.nm_itemreceita, i.fl_recebelanc
    FROM Item_receita i
   WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.fl_recebelanc = 1
     AND (cd_itemReceita IS NULL OR cd_itemReceita = '' OR i.cd_itemreceita = cd_itemReceita)
     AND (busca IS NULL OR busca = '' OR CONCAT_WS(' ', i.cd_itemreceita, i.nm_itemreceita) LIKE CONCAT('%', busca, '%'))
   ORDER BY i.cd_itemreceita;
END$$

-- Nota de reforço de empenho (relNotaReforcoEmpenho.frx): o reforço pelo processo e o empenho reforçado.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaReforcoEmpenho$$
CREATE PROCEDURE pd_Contabilidade_RelNotaReforcoEmpenho(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_empenho VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT r.nu_processo, DATE_FORMAT(r.dt_reforco, '%d/%m/%Y') AS dt_reforco, r.vl_reforco, r.ds_motivo,
         e.nu_empenho, DATE_FORMAT(e.dt_emissao, '%d/%m/%Y') AS dt_emissao, e.vl_empenho,
         ix_dotacao(e.nu_cnpj, e.dt_ano, e.cd_acao, e.cd_itemdespesa, e.cd_fonterecurso) AS dotacao,
         e.nu_cnpjcpffornecredor, f.nm_fornecredor, ix_empenhoLiquido(e.nu_cnpj, e.dt_ano, e.sq_empenho, NULL) AS vl_saldoEmpenho
    FROM Reforco_empenho r
    JOIN Empenho e ON e.nu_cnpj = r.nu_cnpj AND e.dt_ano = r.dt_ano AND e.sq_empenho = r.sq_empenho
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = e.nu_cnpj AND f.nu_cnpjcpffornecredor = e.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processo
     AND (nu_empenho IS NULL OR nu_empenho = '' OR e.nu_empenho = nu_empenho);
END$$

-- Nota do processo de restituição da receita (relNotaRestituicaoReceita.frx): a restituição pelo processo, com as
-- receitas e fontes devolvidas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaRestituicaoReceita$$
CREATE PROCEDURE pd_Contabilidade_RelNotaRestituicaoReceita(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_processo VARCHAR(60))
BEGIN
  SELECT r.nu_processo, DATE_FORMAT(r.dt_restituicao, '%d/%m/%Y') AS dt_restituicao, r.ds_historico, r.vl_restituicao AS vl_total,
         r.nu_cnpjcpffornecredor, f.nm_fornecredor, r.cd_banco, r.cd_agencia, r.nu_contacorrente,
         i.cd_itemreceita, ir.nm_itemreceita, i.cd_fonterecurso, fr.nm_fonterecurso, i.vl_restituicao
    FROM Restituicao_receita r
    LEFT JOIN Item_restituicao_receita i ON i.nu_cnpj = r.nu_cnpj AND i.dt_ano = r.dt_ano AND i.sq_restituicao = r.sq_restituicao
    LEFT JOIN Item_receita ir ON ir.nu_cnpj = r.nu_cnpj AND ir.dt_ano = r.dt_ano AND ir.cd_itemreceita = i.cd_itemreceita
    LEFT JOIN Fonte_recurso fr ON fr.sg_uf = i.sg_uf AND fr.cd_fonterecurso = i.cd_fonterecurso
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = r.nu_cnpj AND f.nu_cnpjcpffornecredor = r.nu_cnpjcpffornecredor
   WHERE r.nu_cnpj = nu_cnpj AND r.dt_ano = dt_ano AND r.nu_processo = nu_processo
   ORDER BY i.cd_itemreceita, i.cd_fonterecurso;
END$$

-- Nota de crédito a receber (relNotaCreditoAreceber.frx): o crédito com as suas parcelas.
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaCreditoAreceber$$
CREATE PROCEDURE pd_Contabilidade_RelNotaCreditoAreceber(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_CreditoAreceber INT)
BEGIN
  SELECT c.sq_creditoareceber, c.nu_contrato, DATE_FORMAT(c.dt_contrato, '%d/%m/%Y') AS dt_contrato, c.vl_contrato,
         c.nu_cnpjcpffornecredor, f.nm_fornecredor, cc.nm_centrocusto, c.ds_historico, c.cd_contacontabil, ct.nm_contacontabil,
         DATE_FORMAT(c.dt_lancamento, '%d/%m/%Y') AS dt_lancamento,
         i.nu_parcela, i.nu_documento, i.vl_documento, DATE_FORMAT(i.dt_vencimento, '%d/%m/%Y') AS dt_vencimento, i.cd_itemreceita
    FROM Credito_areceber c
    LEFT JOIN Item_credito_areceber i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.sq_creditoareceber = c.sq_creditoareceber
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = c.nu_cnpj AND f.nu_cnpjcpffornecredor = c.nu_cnpjcpffornecredor
    LEFT JOIN Centro_custo cc ON cc.nu_cnpj = c.nu_cnpj AND cc.cd_centrocusto = c.cd_centrocusto
    LEFT JOIN Conta_contabil ct ON ct.nu_cnpj = c.nu_cnpj AND ct.dt_ano = c.dt_ano AND ct.cd_contacontabil = c.cd_contacontabil
   WHERE c.nu_cnpj = nu_cnpj AND c.dt_ano = dt_ano AND c.sq_creditoareceber = sq_CreditoAreceber
   ORDER BY i.nu_parcela, i.sq_itemcreditoareceber;
END$$

-- Nota de contas a pagar de exercício anterior (relNotaContasApagarExercAnterior.frx).
DROP PROCEDURE IF EXISTS pd_Contabilidade_RelNotaContasApagarExercAnterior$$
CREATE PROCEDURE pd_Contabilidade_RelNotaContasApagarExercAnterior(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_contasapagar INT)
BEGIN
  SELECT a.sq_contasapagar, DATE_FORMAT(a.dt_emissao, '%d/%m/%Y') AS dt_emissao, a.nu_cnpjcpffornecredor, f.nm_fornecredor,
         a.cd_contacontabil, ct.nm_contacontabil, a.ds_historico, a.vl_contasapagar, a.cd_banco, a.cd_agencia, a.nu_contacorrente
    FROM Contas_apagar_anterior a
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = a.nu_cnpj AND f.nu_cnpjcpffornecredor = a.nu_cnpjcpffornecredor
    LEFT JOIN Conta_contabil ct ON ct.nu_cnpj = a.nu_cnpj AND ct.dt_ano = a.dt_ano AND ct.cd_contacontabil = a.cd_contacontabil
   WHERE a.nu_cnpj = nu_cnpj AND a.dt_ano = dt_ano AND a.sq_contasapagar = sq_contasapagar;
END$$

DELIMITER ;
