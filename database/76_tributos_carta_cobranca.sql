-- Tributos: o que a tela de relatórios dos tributos lê e ainda faltava.

DELIMITER $$
-- Carta de cobrança impressa pela tela de relatórios (relCartaCobranca.frx, aba Dívida Ativa): a última carta gerada (ou a
-- de sq_cartaCobranca) com os débitos vencidos e em aberto que a geração cobra (pd_Tributos_GerarCartaCobranca: nem
-- cancelados, isentos, suspensos ou prescritos, nem já inscritos em dívida ativa), pagar até a data da carta.
DROP PROCEDURE IF EXISTS pd_Tributos_RelCartaCobranca$$
CREATE PROCEDURE pd_Tributos_RelCartaCobranca(IN nu_cnpj VARCHAR(20), IN sq_cartaCobranca INT)
BEGIN
  SELECT k.sq_cartacobranca, a.sq_contribuinte, co.nm_contribuinte, co.nu_cpfcnpjcontribuinte,
         TRIM(CONCAT_WS(', ', co.ds_logradouro, co.nu_logradouro, co.ds_bairro)) AS ds_endereco,
         a.sq_imovel, i.nu_publico, a.sq_arrecadacao, a.dt_ano, t.nm_tributo, a.dt_vencimento, a.vl_total,
         k.dt_cartacobranca AS dt_pagarate, k.ds_observacao AS ds_mensagem
  FROM Carta_cobranca k
  JOIN Arrecadacao a ON a.nu_cnpj = k.nu_cnpj
  LEFT JOIN Contribuinte co ON co.nu_cnpj = a.nu_cnpj AND co.sq_contribuinte = a.sq_contribuinte
  LEFT JOIN Imovel i ON i.nu_cnpj = a.nu_cnpj AND i.sq_imovel = a.sq_imovel
  LEFT JOIN Tributo t ON t.nu_cnpj = a.nu_cnpj AND t.sq_tributo = a.sq_tributo
  WHERE k.nu_cnpj = nu_cnpj
    AND k.sq_cartacobranca = IFNULL(sq_cartaCobranca, (SELECT MAX(x.sq_cartacobranca) FROM Carta_cobranca x WHERE x.nu_cnpj = nu_cnpj))
    AND a.dt_vencimento < k.dt_cartacobranca
    AND a.dt_cancelamento IS NULL
    AND IFNULL(a.tp_situacao, 'A') NOT IN ('C', 'I', 'U', 'P')
    AND IFNULL((SELECT SUM(p.vl_pago) FROM Parcela_arrecadacao p WHERE p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao), 0) < a.vl_total
    AND NOT EXISTS (SELECT 1 FROM Item_livro_divida_ativa d WHERE d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.sq_arrecadacao = a.sq_arrecadacao)
  ORDER BY co.nm_contribuinte, a.dt_vencimento;
END$$
DELIMITER ;
