-- Pregão presencial (frmPregao, frmCadLance): propostas dos participantes e a sua classificação, lances por rodada,
-- fracasso/reabertura de lote ou item, encerramento e interrupção do pregão.

DELIMITER $$

-- Propostas dos participantes: uma linha por fornecedor que propôs e item da licitação (sem proposta: valor 0)
DROP PROCEDURE IF EXISTS pd_ObterParticipantePropostaLicitacao$$
CREATE PROCEDURE pd_ObterParticipantePropostaLicitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  SELECT i.nu_cnpj, i.dt_ano, i.sq_licitacao, IFNULL(p.sq_proposta, 0) AS sq_proposta, i.sq_itemlicitacao AS sq_itemLicitacao,
         i.sq_produto, IFNULL(pr.nm_produto, i.nm_itemlicitacao) AS nm_produto, i.nu_ordem, IFNULL(i.nu_lote, 1) AS nu_lote,
         CAST(IFNULL(i.qt_itemlicitacao, 0) AS DOUBLE) AS qt_itemLicitacao, CAST(IFNULL(i.vl_estimado, 0) AS DOUBLE) AS vl_estimado,
         fp.nu_cnpjcpffornecredor, f.nm_fornecredor AS nm_forneCredor, f.fl_eppme AS fl_eppMe,
         CAST(IFNULL(p.vl_unitario, 0) AS DOUBLE) AS vl_unitario,
         CAST(IFNULL(p.vl_unitario, 0) * IFNULL(i.qt_itemlicitacao, 0) AS DOUBLE) AS vl_total,
         IFNULL(p.tp_situacao, '') AS tp_situacao,
         CASE IFNULL(p.tp_situacao, '') WHEN '1' THEN 'Sem Proposta' WHEN '2' THEN 'Classificada' WHEN '3' THEN 'Desclassificada' ELSE '' END AS ds_situacao,
         IFNULL(p.ds_observacao, '') AS ds_observacao, CAST(IFNULL(p.fl_reservadoeppme, 0) AS SIGNED) AS fl_reservadoEppMe
  FROM Item_licitacao i
  JOIN (SELECT DISTINCT x.nu_cnpjcpffornecredor FROM Proposta x
        WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.sq_licitacao = sq_licitacao
          AND (IFNULL(nu_cnpjcpffornecredor, '') = '' OR x.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor)) fp
  LEFT JOIN Proposta p ON p.nu_cnpj = i.nu_cnpj AND p.dt_ano = i.dt_ano AND p.sq_licitacao = i.sq_licitacao
                      AND p.sq_itemlicitacao = i.sq_itemlicitacao AND p.nu_cnpjcpffornecredor = fp.nu_cnpjcpffornecredor
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = i.nu_cnpj AND f.nu_cnpjcpffornecredor = fp.nu_cnpjcpffornecredor
  LEFT JOIN Produto pr ON pr.nu_cnpj = i.nu_cnpj AND pr.sq_produto = i.sq_produto
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao
  ORDER BY f.nm_fornecredor, i.nu_ordem;
END$$

-- Situação da proposta dada pela classificação do pregão (1 sem proposta, 2 classificada, 3 desclassificada)
DROP PROCEDURE IF EXISTS pd_Licitacao_AtualizarSituacaoProposta$$
CREATE PROCEDURE pd_Licitacao_AtualizarSituacaoProposta(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_proposta INT, IN sq_licitacao INT,
  IN sq_itemlicitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20), IN tp_situacao VARCHAR(20), IN fl_reservadoEppMe TINYINT(1), IN ds_observacao TEXT)
BEGIN
  UPDATE Proposta p SET p.tp_situacao = tp_situacao, p.ds_observacao = ds_observacao
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_licitacao = sq_licitacao AND p.sq_itemlicitacao = sq_itemlicitacao
    AND p.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor AND (IFNULL(sq_proposta, 0) = 0 OR p.sq_proposta = sq_proposta);
END$$

-- Lances da licitação, com o fornecedor, o item e o valor da proposta
DROP PROCEDURE IF EXISTS pd_ConsLance$$
CREATE PROCEDURE pd_ConsLance(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT '' AS im_situacao, IFNULL(l.tp_situacao, '') AS tp_situacao,
         CASE IFNULL(l.tp_situacao, '') WHEN '1' THEN 'Perdedor' WHEN '2' THEN 'Parou' WHEN '3' THEN 'Vencedor' WHEN '4' THEN 'Inabilitado' ELSE '' END AS ds_situacao,
         IFNULL(l.ds_observacao, '') AS ds_observacao, l.nu_cnpjcpffornecredor, f.nm_fornecredor AS nm_forneCredor,
         CAST(IFNULL((SELECT SUM(IFNULL(p.vl_unitario, 0) * IFNULL(ip.qt_itemlicitacao, 0)) FROM Proposta p
                      JOIN Item_licitacao ip ON ip.nu_cnpj = p.nu_cnpj AND ip.dt_ano = p.dt_ano AND ip.sq_licitacao = p.sq_licitacao AND ip.sq_itemlicitacao = p.sq_itemlicitacao
                      WHERE p.nu_cnpj = l.nu_cnpj AND p.dt_ano = l.dt_ano AND p.sq_licitacao = l.sq_licitacao AND p.nu_cnpjcpffornecredor = l.nu_cnpjcpffornecredor
                        AND (l.sq_itemlicitacao IS NULL OR p.sq_itemlicitacao = l.sq_itemlicitacao) AND (l.sq_itemlicitacao IS NOT NULL OR IFNULL(ip.nu_lote, 1) = l.nu_lote)), 0) AS DOUBLE) AS vl_unitarioProposta,
         CAST(IFNULL(l.vl_unitario, 0) AS DOUBLE) AS vl_unitario, CAST(0 AS DOUBLE) AS vl_unitarioUltimoLance,
         CAST(IFNULL(l.vl_unitario, 0) * IFNULL(l.qt_lance, 1) AS DOUBLE) AS vl_total, l.dt_lance, l.qt_lance, l.nu_lote, l.nu_rodada,
         f.fl_eppme AS fl_eppMe, l.sq_itemlicitacao, i.nu_ordem, l.fl_loteencerrado AS fl_loteEncerrado, l.fl_rodadaencerrada AS fl_rodadaEncerrada,
         IFNULL(l.ds_motivo, '') AS ds_motivo, l.sq_licitacao, l.sq_lance, l.fl_reservadoeppme AS fl_reservadoEppMe
  FROM Lance l
  LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cnpjcpffornecredor = l.nu_cnpjcpffornecredor
  LEFT JOIN Item_licitacao i ON i.nu_cnpj = l.nu_cnpj AND i.dt_ano = l.dt_ano AND i.sq_licitacao = l.sq_licitacao AND i.sq_itemlicitacao = l.sq_itemlicitacao
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_licitacao = sq_licitacao
  ORDER BY l.nu_lote, i.nu_ordem, l.nu_rodada, f.nm_fornecredor;
END$$

-- Apaga os lances de uma rodada (do lote ou do item) ou de toda a licitação, antes de gravá-los de novo
DROP PROCEDURE IF EXISTS pd_DeletarLance$$
CREATE PROCEDURE pd_DeletarLance(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_lote INT, IN nu_rodada INT,
  IN sq_itemLicitacao INT, IN fl_reservadoEppMe TINYINT(1))
BEGIN
  DELETE l FROM Lance l
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_licitacao = sq_licitacao
    AND (nu_lote IS NULL OR l.nu_lote = nu_lote)
    AND (nu_rodada IS NULL OR l.nu_rodada = nu_rodada)
    AND (sq_itemLicitacao IS NULL OR l.sq_itemlicitacao = sq_itemLicitacao)
    AND (fl_reservadoEppMe IS NULL OR sq_itemLicitacao IS NULL OR IFNULL(l.fl_reservadoeppme, 0) = fl_reservadoEppMe);
END$$

-- Fracassa (tp_tipo 1) ou reabre (tp_tipo 2) o lote ou o item: os seus itens ficam suspensos ou não
DROP PROCEDURE IF EXISTS pd_SuspederReabrirLoteItem$$
CREATE PROCEDURE pd_SuspederReabrirLoteItem(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_lote INT,
  IN sq_itemLicitacao INT, IN tp_tipo VARCHAR(20), IN fl_reservadoEppMe VARCHAR(20))
BEGIN
  UPDATE Item_licitacao i SET i.fl_suspenso = IF(tp_tipo = '1', 1, 0)
  WHERE i.nu_cnpj = nu_cnpj AND i.dt_ano = dt_ano AND i.sq_licitacao = sq_licitacao
    AND (nu_lote IS NULL OR IFNULL(i.nu_lote, 1) = nu_lote)
    AND (sq_itemLicitacao IS NULL OR i.sq_itemlicitacao = sq_itemLicitacao);
END$$

-- Encerra (tp_operacao 1) ou reabre o pregão; devolve a data e hora da operação (Licitacao.AlterarSituacaoPregao a lê nos dois casos)
DROP PROCEDURE IF EXISTS pd_Licitacao_AlterarSituacaoPregao$$
CREATE PROCEDURE pd_Licitacao_AlterarSituacaoPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN tp_operacao VARCHAR(20), OUT dt_encerramento VARCHAR(20))
BEGIN
  SET dt_encerramento = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s');
  UPDATE Licitacao l SET l.dt_encerramentopregao = IF(tp_operacao = '1', NOW(), NULL)
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_licitacao = sq_licitacao;
END$$

-- Interrupção em aberto (não retomada) do pregão
DROP PROCEDURE IF EXISTS pd_Licitacao_ObterDataInterrupcaoPregao$$
CREATE PROCEDURE pd_Licitacao_ObterDataInterrupcaoPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  SELECT ip.sq_interrupcao, ip.dt_interrupcao, ip.ds_motivo
  FROM Interrupcao_pregao ip
  WHERE ip.nu_cnpj = nu_cnpj AND ip.dt_ano = dt_ano AND ip.sq_licitacao = sq_licitacao AND ip.dt_retomada IS NULL
  ORDER BY ip.sq_interrupcao DESC LIMIT 1;
END$$

-- Retoma o pregão interrompido
DROP PROCEDURE IF EXISTS pd_Licitacao_RetomarPregao$$
CREATE PROCEDURE pd_Licitacao_RetomarPregao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN dt_retomada DATETIME)
BEGIN
  UPDATE Interrupcao_pregao ip SET ip.dt_retomada = IFNULL(dt_retomada, NOW())
  WHERE ip.nu_cnpj = nu_cnpj AND ip.dt_ano = dt_ano AND ip.sq_licitacao = sq_licitacao AND ip.dt_retomada IS NULL;
END$$

-- Credenciamento: os licitantes do pregão e os seus representantes, gravados de novo a cada vez
DROP PROCEDURE IF EXISTS pd_Licitacao_ExcluirLicitacaoParticipante$$
CREATE PROCEDURE pd_Licitacao_ExcluirLicitacaoParticipante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT)
BEGIN
  DELETE p FROM Participante p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_licitacao = sq_licitacao;
END$$

DROP PROCEDURE IF EXISTS pd_Licitacao_SalvarLicitacaoParticipante$$
CREATE PROCEDURE pd_Licitacao_SalvarLicitacaoParticipante(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_licitacao INT, IN nu_cnpjcpffornecredor VARCHAR(20),
  IN nu_cpfresponsavel VARCHAR(30), IN nu_rgresponsavel VARCHAR(255), IN sg_orgExped VARCHAR(20), IN nm_responsavel VARCHAR(255), IN fl_aptoPregao TINYINT(1))
BEGIN
  REPLACE INTO Participante (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, nu_cpfresponsavel, nu_rgresponsavel, sg_orgexped, nm_responsavel, fl_aptopregao)
  VALUES (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, nu_cpfresponsavel, nu_rgresponsavel, sg_orgExped, nm_responsavel, fl_aptoPregao);
END$$

-- Propostas reformuladas: com o fornecedor, os preços reformulados por item; sem ele, uma linha por licitação e fornecedor
DROP PROCEDURE IF EXISTS pd_Licitacao_ConsPropostaReformulada$$
CREATE PROCEDURE pd_Licitacao_ConsPropostaReformulada(IN busca VARCHAR(255), IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sg_uf VARCHAR(20),
  IN sq_licitacao VARCHAR(20), IN nu_cnpjcpffornecredor VARCHAR(20))
BEGIN
  IF IFNULL(nu_cnpjcpffornecredor, '') <> '' THEN
    SELECT pr.sq_licitacao, pr.sq_itemlicitacao, pr.sq_proposta, pr.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor,
           CAST(pr.vl_unitario AS DOUBLE) AS vl_unitario, pr.fl_reservadoeppme AS fl_reservadoEppMe
    FROM Proposta_reformulada pr
    WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND pr.nu_cnpjcpffornecredor = nu_cnpjcpffornecredor
      AND (IFNULL(sq_licitacao, '') = '' OR pr.sq_licitacao = sq_licitacao)
    ORDER BY pr.sq_itemlicitacao;
  ELSE
    SELECT pr.sq_licitacao, l.nu_licitacao, l.tp_modalidade, IFNULL(m.nm_modalidade, '') AS nm_modalidade, l.ds_objeto,
           pr.nu_cnpjcpffornecredor AS nu_cnpjCpfForneCredor, f.nm_fornecredor AS nm_forneCredor,
           (SELECT MAX(o.dt_proposta) FROM Proposta o WHERE o.nu_cnpj = pr.nu_cnpj AND o.dt_ano = pr.dt_ano AND o.sq_licitacao = pr.sq_licitacao
              AND o.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor) AS dt_proposta,
           CAST(SUM(ROUND(i.qt_itemlicitacao * pr.vl_unitario, 2)) AS DOUBLE) AS vl_total, COUNT(*) AS qt_itensVencedores
    FROM Proposta_reformulada pr
    JOIN Licitacao l ON l.nu_cnpj = pr.nu_cnpj AND l.dt_ano = pr.dt_ano AND l.sq_licitacao = pr.sq_licitacao
    JOIN Item_licitacao i ON i.nu_cnpj = pr.nu_cnpj AND i.dt_ano = pr.dt_ano AND i.sq_licitacao = pr.sq_licitacao AND i.sq_itemlicitacao = pr.sq_itemlicitacao
    LEFT JOIN Modalidade_licitacao m ON m.sg_uf = IFNULL(sg_uf, 'SE') AND m.cd_modalidade = l.tp_modalidade
    LEFT JOIN Fornecedor_credor f ON f.nu_cnpj = pr.nu_cnpj AND f.nu_cnpjcpffornecredor = pr.nu_cnpjcpffornecredor
    WHERE pr.nu_cnpj = nu_cnpj AND pr.dt_ano = dt_ano AND (IFNULL(sq_licitacao, '') = '' OR pr.sq_licitacao = sq_licitacao)
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_licitacao, l.ds_objeto, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
    GROUP BY pr.sq_licitacao, l.nu_licitacao, l.tp_modalidade, m.nm_modalidade, l.ds_objeto, pr.nu_cnpjcpffornecredor, f.nm_fornecredor, pr.nu_cnpj, pr.dt_ano
    ORDER BY l.nu_licitacao, f.nm_fornecredor;
  END IF;
END$$

DELIMITER ;
