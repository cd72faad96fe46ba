-- Processo (protocolo): os procedimentos que as telas do protocolo em compilação alcançam e database/20_procs_protocolo.sql
-- não tem.
DELIMITER $$
-- A pesquisa dos processos (lista de frmCadCompromisso, Processo.PesquisaAvancada): os processos do ano com a última
-- tramitação; filtro 99 é todos, outro valor é o status do processo.
DROP PROCEDURE IF EXISTS pd_Processo_PesquisaAvancada$$
CREATE PROCEDURE pd_Processo_PesquisaAvancada(IN nu_cnpj VARCHAR(20), IN ds_autoComplete VARCHAR(255), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(20),
  IN filtro VARCHAR(10), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_processo, p.nu_processo, CONCAT(p.nu_processo, '/', p.dt_ano) AS nu_processoAno, p.nm_assunto, p.ds_assunto, p.dt_ano, p.tp_status,
         (SELECT MAX(t.dt_tramitacao) FROM Tramitacao t WHERE t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo) AS dt_tramitacao,
         p.nm_solicitacao AS nm_acao
  FROM Processo p
  WHERE p.nu_cnpj = nu_cnpj AND (dt_ano IS NULL OR p.dt_ano = dt_ano)
    AND (filtro IS NULL OR filtro = '99' OR p.tp_status = filtro)
    AND (IFNULL(ds_autoComplete, '') = '' OR CONCAT_WS(' ', p.nu_processo, p.nm_assunto) LIKE CONCAT('%', ds_autoComplete, '%'))
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', p.nu_processo, p.nm_assunto, p.ds_assunto, p.nm_solicitacao) LIKE CONCAT('%', busca, '%'))
  ORDER BY p.dt_ano DESC, p.nu_processo DESC;
END$$
DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- Lotação dos servidores nos setores (frmCadLotacaoSetor): de onde o protocolo tira o setor de quem abre, recebe ou
-- conclui um processo, e os destinatários e o responsável de um setor. Lotação ativa: começada e não terminada.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

-- As lotações do servidor nos setores, com os nomes (datas em texto, como a tela as compara) e se já tramitou por ela
DROP PROCEDURE IF EXISTS pd_RH_ObterLotacaoSetor$$
CREATE PROCEDURE pd_RH_ObterLotacaoSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255))
BEGIN
  SELECT l.sq_lotacaosetor AS sq_lotacaoSetor, l.sq_lotacao, l.nu_cnpj, l.dt_ano, l.nu_cpffunc, l.nu_matricula,
         l.cd_orgao, o.nm_orgao, l.cd_unidorcamentaria, u.nm_unidorcamentaria, l.sq_setor, s.nu_setor, s.nm_setor,
         DATE_FORMAT(l.dt_iniciolotacao, '%d/%m/%Y') AS dt_iniciolotacao, DATE_FORMAT(l.dt_fimlotacao, '%d/%m/%Y') AS dt_fimlotacao,
         l.fl_responsavelsetor AS fl_responsavelSetor,
         CASE WHEN EXISTS (SELECT 1 FROM Tramitacao t WHERE t.nu_cnpj = l.nu_cnpj
                             AND (t.sq_lotacaosetorde = l.sq_lotacaosetor OR t.sq_lotacaosetorpara = l.sq_lotacaosetor)) THEN '1' ELSE '0' END AS fl_emUso
  FROM Lotacao_setor l
  JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
    AND (IFNULL(nu_matricula, '') = '' OR l.nu_matricula = nu_matricula)
  ORDER BY l.cd_orgao, l.cd_unidorcamentaria, s.nu_setor, l.dt_iniciolotacao;
END$$

-- Uma linha da tela: incluída (sem sq_lotacaoSetor), alterada ou excluída (excluir). O responsável marcado passa a
-- ser o responsável do setor (Setor.nu_cpffunc, que o protocolo e o atendimento leem); desmarcado, deixa de ser.
DROP PROCEDURE IF EXISTS pd_RH_SalvarLotacaoSetor$$
CREATE PROCEDURE pd_RH_SalvarLotacaoSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_lotacaoSetor INT, IN sq_lotacao INT,
  IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN cd_orgao VARCHAR(60), IN cd_unidorcamentaria VARCHAR(60), IN sq_setor INT,
  IN dt_iniciolotacao DATETIME, IN dt_fimlotacao DATETIME, IN fl_responsavelSetor TINYINT(1), IN excluir TINYINT(1))
BEGIN
  DECLARE v_sq INT;
  DECLARE v_lotacao INT;
  IF IFNULL(excluir, 0) = 1 THEN
    IF sq_lotacaoSetor IS NOT NULL THEN
      UPDATE Setor s JOIN Lotacao_setor l ON l.nu_cnpj = s.nu_cnpj AND l.sq_setor = s.sq_setor
        SET s.nu_cpffunc = NULL, s.nu_matricula = NULL
      WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacaosetor = sq_lotacaoSetor AND l.fl_responsavelsetor = 1
        AND s.nu_cpffunc = l.nu_cpffunc;
      DELETE l FROM Lotacao_setor l WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacaosetor = sq_lotacaoSetor;
    END IF;
  ELSE
    SELECT MIN(x.sq_lotacao) INTO v_lotacao FROM Lotacao x
    WHERE x.nu_cnpj = nu_cnpj AND x.dt_ano = dt_ano AND x.nu_cpffunc = nu_cpffunc AND x.cd_orgao = cd_orgao AND x.cd_unidorcamentaria = cd_unidorcamentaria;
    IF sq_lotacaoSetor IS NULL THEN
      -- o número não se repete na unidade (a tramitação guarda só ele)
      SELECT IFNULL(MAX(x.sq_lotacaosetor), 0) + 1 INTO v_sq FROM Lotacao_setor x WHERE x.nu_cnpj = nu_cnpj;
      INSERT INTO Lotacao_setor (nu_cnpj, dt_ano, sq_lotacaosetor, sq_lotacao, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor,
        dt_iniciolotacao, dt_fimlotacao, fl_responsavelsetor)
      VALUES (nu_cnpj, dt_ano, v_sq, IFNULL(v_lotacao, v_sq), nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor,
        dt_iniciolotacao, dt_fimlotacao, IFNULL(fl_responsavelSetor, 0));
    ELSE
      SET v_sq = sq_lotacaoSetor;
      UPDATE Lotacao_setor l SET l.cd_orgao = cd_orgao, l.cd_unidorcamentaria = cd_unidorcamentaria, l.sq_setor = sq_setor,
        l.sq_lotacao = IFNULL(v_lotacao, l.sq_lotacao), l.dt_iniciolotacao = dt_iniciolotacao, l.dt_fimlotacao = dt_fimlotacao,
        l.fl_responsavelsetor = IFNULL(fl_responsavelSetor, 0)
      WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.sq_lotacaosetor = v_sq;
    END IF;
    IF IFNULL(fl_responsavelSetor, 0) = 1 AND (dt_fimlotacao IS NULL OR dt_fimlotacao >= CURDATE()) THEN
      UPDATE Setor s SET s.nu_cpffunc = nu_cpffunc, s.nu_matricula = nu_matricula WHERE s.nu_cnpj = nu_cnpj AND s.sq_setor = sq_setor;
    ELSE
      UPDATE Setor s SET s.nu_cpffunc = NULL, s.nu_matricula = NULL
      WHERE s.nu_cnpj = nu_cnpj AND s.sq_setor = sq_setor AND s.nu_cpffunc = nu_cpffunc AND IFNULL(s.nu_matricula, '') = IFNULL(nu_matricula, '');
    END IF;
  END IF;
END$$

-- O servidor tem lotação ativa num setor no exercício (com fl_comResponsavelSetor: num setor que tem responsável)
DROP FUNCTION IF EXISTS pd_RH_ExisteSetorLotacao$$
CREATE FUNCTION pd_RH_ExisteSetorLotacao(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), nu_cpfFunc VARCHAR(30), fl_comResponsavelSetor VARCHAR(10)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM Lotacao_setor l JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
                 WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpfFunc
                   AND (l.dt_iniciolotacao IS NULL OR l.dt_iniciolotacao <= NOW()) AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
                   AND (IFNULL(fl_comResponsavelSetor, '') NOT IN ('1', 'True') OR IFNULL(s.nu_cpffunc, '') <> ''));
END$$

-- Os setores em que o servidor está lotado (o setor de origem de quem abre um processo), com a lotação e a ordem do setor
-- no roteiro da solicitação escolhida (0 fora dele)
DROP PROCEDURE IF EXISTS pd_Global_ConsSetorLotacao$$
CREATE PROCEDURE pd_Global_ConsSetorLotacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpffunc VARCHAR(30), IN cd_orgao VARCHAR(60),
  IN cd_unidOrcamentaria VARCHAR(60), IN nu_setor VARCHAR(20), IN sq_solicitacao VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT s.sq_setor, s.nu_setor, s.nm_setor, l.cd_orgao, o.nm_orgao, l.cd_unidorcamentaria AS cd_unidOrcamentaria,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria, l.sq_lotacao, l.sq_lotacaosetor AS sq_lotacaoSetor, l.nu_cpffunc, l.nu_matricula,
         IFNULL((SELECT MIN(r.nu_ordem) FROM Roteiro_solicitacao_processo r WHERE r.nu_cnpj = l.nu_cnpj AND r.sq_solicitacao = sq_solicitacao
                   AND r.sq_setor = l.sq_setor AND r.cd_orgao = l.cd_orgao AND r.cd_unidorcamentaria = l.cd_unidorcamentaria), 0) AS nu_ordem
  FROM Lotacao_setor l
  JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = l.nu_cnpj AND o.dt_ano = l.dt_ano AND o.cd_orgao = l.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = l.nu_cnpj AND u.dt_ano = l.dt_ano AND u.cd_unidorcamentaria = l.cd_unidorcamentaria
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano AND l.nu_cpffunc = nu_cpffunc
    AND (l.dt_iniciolotacao IS NULL OR l.dt_iniciolotacao <= NOW()) AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
    AND (IFNULL(cd_orgao, '') = '' OR l.cd_orgao = cd_orgao)
    AND (IFNULL(cd_unidOrcamentaria, '') = '' OR l.cd_unidorcamentaria = cd_unidOrcamentaria)
    AND (IFNULL(nu_setor, '') = '' OR s.nu_setor = nu_setor)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', s.nu_setor, s.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY l.cd_orgao, l.cd_unidorcamentaria, s.nu_setor;
END$$

-- Os setores da estrutura do exercício para onde um processo pode ir, com o responsável lotado nele (o destinatário
-- quando nenhum é escolhido); vazio quando o setor não tem responsável lotado
DROP PROCEDURE IF EXISTS pd_Processo_ObterSetorDestino$$
CREATE PROCEDURE pd_Processo_ObterSetorDestino(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidOrcamentaria VARCHAR(60),
  IN nu_setor VARCHAR(20), IN busca VARCHAR(255))
BEGIN
  SELECT s.sq_setor, s.nu_setor, s.nm_setor, e.cd_orgao, o.nm_orgao, e.cd_unidorcamentaria AS cd_unidOrcamentaria,
         u.nm_unidorcamentaria AS nm_unidOrcamentaria,
         IFNULL(r.nu_cpffunc, '') AS nu_cpfResponsavel, IFNULL(r.nu_matricula, '') AS nu_matriculaResponsavel,
         IFNULL(r.sq_lotacao, '') AS sq_lotacao, IFNULL(r.sq_lotacaosetor, '') AS sq_lotacaoSetor
  FROM Setor_orgao_unid_orcamentaria e
  JOIN Setor s ON s.nu_cnpj = e.nu_cnpj AND s.sq_setor = e.sq_setor
  LEFT JOIN Orgao o ON o.nu_cnpj = e.nu_cnpj AND o.dt_ano = e.dt_ano AND o.cd_orgao = e.cd_orgao
  LEFT JOIN Unid_orcamentaria u ON u.nu_cnpj = e.nu_cnpj AND u.dt_ano = e.dt_ano AND u.cd_unidorcamentaria = e.cd_unidorcamentaria
  LEFT JOIN Lotacao_setor r ON r.sq_lotacaosetor = (SELECT x.sq_lotacaosetor FROM Lotacao_setor x
        WHERE x.nu_cnpj = e.nu_cnpj AND x.dt_ano = e.dt_ano AND x.sq_setor = e.sq_setor AND x.cd_orgao = e.cd_orgao
          AND x.cd_unidorcamentaria = e.cd_unidorcamentaria
          AND (x.dt_iniciolotacao IS NULL OR x.dt_iniciolotacao <= NOW()) AND (x.dt_fimlotacao IS NULL OR x.dt_fimlotacao >= CURDATE())
          AND (x.fl_responsavelsetor = 1 OR x.nu_cpffunc = s.nu_cpffunc)
        ORDER BY x.fl_responsavelsetor DESC, x.sq_lotacaosetor LIMIT 1)
       AND r.nu_cnpj = e.nu_cnpj AND r.dt_ano = e.dt_ano
  WHERE e.nu_cnpj = nu_cnpj AND e.dt_ano = dt_ano AND e.dt_desativacao IS NULL AND s.dt_desativacao IS NULL
    AND (IFNULL(cd_orgao, '') = '' OR e.cd_orgao = cd_orgao)
    AND (IFNULL(cd_unidOrcamentaria, '') = '' OR e.cd_unidorcamentaria = cd_unidOrcamentaria)
    AND (IFNULL(nu_setor, '') = '' OR s.nu_setor = nu_setor)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', s.nu_setor, s.nm_setor) LIKE CONCAT('%', busca, '%'))
  ORDER BY e.cd_orgao, e.cd_unidorcamentaria, s.nu_setor;
END$$

-- Os servidores lotados no setor (o destinatário pessoal de um processo)
DROP PROCEDURE IF EXISTS pd_Processo_ObterUsuarioSetor$$
CREATE PROCEDURE pd_Processo_ObterUsuarioSetor(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN cd_orgao VARCHAR(60), IN cd_unidOrcamentaria VARCHAR(60),
  IN nu_setor VARCHAR(20), IN nu_cpfFunc VARCHAR(30), IN busca VARCHAR(255))
BEGIN
  SELECT l.nu_cpffunc AS nu_cpfFunc, l.nu_matricula, IFNULL(f.nm_funcionario, l.nu_cpffunc) AS nm_funcionario,
         l.sq_lotacao, l.sq_lotacaosetor AS sq_lotacaoSetor
  FROM Lotacao_setor l
  JOIN Setor s ON s.nu_cnpj = l.nu_cnpj AND s.sq_setor = l.sq_setor
  LEFT JOIN Funcionario f ON f.nu_cnpj = l.nu_cnpj AND f.nu_cpffunc = l.nu_cpffunc AND f.nu_matricula = l.nu_matricula
  WHERE l.nu_cnpj = nu_cnpj AND l.dt_ano = dt_ano
    AND (l.dt_iniciolotacao IS NULL OR l.dt_iniciolotacao <= NOW()) AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
    AND (IFNULL(cd_orgao, '') = '' OR l.cd_orgao = cd_orgao)
    AND (IFNULL(cd_unidOrcamentaria, '') = '' OR l.cd_unidorcamentaria = cd_unidOrcamentaria)
    AND (IFNULL(nu_setor, '') = '' OR s.nu_setor = nu_setor)
    AND (IFNULL(nu_cpfFunc, '') = '' OR l.nu_cpffunc = nu_cpfFunc)
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', l.nu_cpffunc, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
  ORDER BY nm_funcionario;
END$$
DELIMITER ;

-- ---------------------------------------------------------------------------------------------------------------
-- O processo e as suas tramitações (frmCadProcesso, frmConcluido e a janela Processo). tp_acao da tramitação
-- (Processo.Acao): 1 rascunho, 2 enviado, 3 repassado (encaminhado), 4 recebido, 5 concluído, 6 cancelado,
-- 7 reaberto, 8 anulado, 13 mala direta. A tramitação atual de um processo é a de maior sq_tramitacao; quem tem o
-- processo é o setor de origem (de) da atual, ou o de destino (para) enquanto ela é um envio não recebido.
-- tp_status do processo (Processo.Status): 2 enviado, 3 recebido, 4 cancelado, 5 concluído.
-- ---------------------------------------------------------------------------------------------------------------
DELIMITER $$

DROP FUNCTION IF EXISTS ix_acaoTramitacao$$
CREATE FUNCTION ix_acaoTramitacao(tp_acao INT) RETURNS VARCHAR(30)
DETERMINISTIC
BEGIN
  RETURN CASE tp_acao WHEN 1 THEN 'Rascunho' WHEN 2 THEN 'Enviado' WHEN 3 THEN 'Encaminhado' WHEN 4 THEN 'Recebido'
    WHEN 5 THEN 'Concluído' WHEN 6 THEN 'Cancelado' WHEN 7 THEN 'Reaberto' WHEN 8 THEN 'Anulado' WHEN 13 THEN 'Mala direta' ELSE '' END;
END$$

-- O servidor está lotado hoje no setor (do órgão e unidade, quando dados)
DROP FUNCTION IF EXISTS ix_lotadoNoSetor$$
CREATE FUNCTION ix_lotadoNoSetor(nu_cnpj VARCHAR(20), nu_cpffunc VARCHAR(30), sq_setor INT, cd_orgao VARCHAR(60), cd_unidorcamentaria VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  RETURN sq_setor IS NOT NULL AND EXISTS (SELECT 1 FROM Lotacao_setor l
    WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = nu_cpffunc AND l.sq_setor = sq_setor
      AND (IFNULL(cd_orgao, '') = '' OR l.cd_orgao = cd_orgao) AND (IFNULL(cd_unidorcamentaria, '') = '' OR l.cd_unidorcamentaria = cd_unidorcamentaria)
      AND (l.dt_iniciolotacao IS NULL OR l.dt_iniciolotacao <= NOW()) AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE()));
END$$

-- O processo, pela sua tramitação atual, está na situação da janela Processo (DataContext.tipoSituacaoToTagString:
-- "tp_acao:tp_status") para o servidor: 1:1 rascunhos dele, 2:1 pendentes de recebimento num setor dele (ou só para
-- ele), 2:0 enviados por ele, 4:1 recebidos num setor dele, 5:2 concluídos num setor dele, 6:3 cancelados, 13 mala direta.
DROP FUNCTION IF EXISTS ix_processoNaSituacao$$
CREATE FUNCTION ix_processoNaSituacao(nu_cnpj VARCHAR(20), nu_cpfFunc VARCHAR(30), tp_acaoFiltro VARCHAR(10), tp_statusFiltro VARCHAR(10),
  tp_acao INT, nu_cpffuncde VARCHAR(30), sq_setorde INT, cd_orgaode VARCHAR(60), cd_unidorcamentariade VARCHAR(60),
  nu_cpffuncpara VARCHAR(30), sq_setorpara INT, cd_orgaopara VARCHAR(60), cd_unidorcamentariapara VARCHAR(60)) RETURNS INT
READS SQL DATA
BEGIN
  DECLARE v_filtro VARCHAR(20) DEFAULT CONCAT(IFNULL(tp_acaoFiltro, ''), ':', IFNULL(tp_statusFiltro, ''));
  IF v_filtro = '1:1' THEN
    RETURN tp_acao = 1 AND nu_cpffuncde = nu_cpfFunc;
  ELSEIF v_filtro = '2:1' THEN
    RETURN tp_acao IN (2, 3) AND (IFNULL(nu_cpffuncpara, '') = '' OR nu_cpffuncpara = nu_cpfFunc)
      AND ix_lotadoNoSetor(nu_cnpj, nu_cpfFunc, sq_setorpara, cd_orgaopara, cd_unidorcamentariapara);
  ELSEIF v_filtro = '2:0' THEN
    RETURN tp_acao IN (2, 3) AND nu_cpffuncde = nu_cpfFunc;
  ELSEIF v_filtro = '4:1' THEN
    RETURN tp_acao = 4 AND ix_lotadoNoSetor(nu_cnpj, nu_cpfFunc, sq_setorde, cd_orgaode, cd_unidorcamentariade);
  ELSEIF v_filtro = '5:2' THEN
    RETURN tp_acao = 5 AND ix_lotadoNoSetor(nu_cnpj, nu_cpfFunc, sq_setorde, cd_orgaode, cd_unidorcamentariade);
  ELSEIF v_filtro = '6:3' THEN
    RETURN tp_acao = 6 AND (nu_cpffuncde = nu_cpfFunc OR ix_lotadoNoSetor(nu_cnpj, nu_cpfFunc, sq_setorde, cd_orgaode, cd_unidorcamentariade));
  ELSEIF tp_acaoFiltro = '13' THEN
    RETURN tp_acao = 13 AND (nu_cpffuncde = nu_cpfFunc OR ix_lotadoNoSetor(nu_cnpj, nu_cpfFunc, sq_setorde, cd_orgaode, cd_unidorcamentariade));
  END IF;
  RETURN 0;
END$$

-- Abre o processo: o próximo sq e o próximo número do ano (a partir do número inicial dos parâmetros do protocolo); com a
-- numeração diária a data digitada vale, sem ela é a de agora
DROP PROCEDURE IF EXISTS pd_InserirProcesso$$
CREATE PROCEDURE pd_InserirProcesso(OUT sq_processo INT, OUT nu_processo VARCHAR(20), INOUT dt_processo DATETIME, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN tp_processo VARCHAR(10), IN nm_assunto VARCHAR(255), IN ds_assunto LONGTEXT, IN tp_status VARCHAR(10), IN fl_urgente TINYINT(1), IN fl_confidencial TINYINT(1),
  IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN sq_solicitacao INT, IN tp_direito VARCHAR(255), IN vl_pedido DECIMAL(18,2), IN vl_aceito DECIMAL(18,2),
  IN tp_possibilidade VARCHAR(10), IN nu_cnj VARCHAR(255), IN fl_numeracaoDiaria TINYINT(1))
BEGIN
  DECLARE v_inicial INT;
  DECLARE v_numero INT;
  IF dt_processo IS NULL OR IFNULL(fl_numeracaoDiaria, 0) = 0 THEN
    SET dt_processo = NOW();
  END IF;
  SELECT IFNULL(MAX(p.sq_processo), 0) + 1 INTO sq_processo FROM Processo p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SELECT MAX(pp.nu_inicial) INTO v_inicial FROM Parametros_processo pp WHERE pp.nu_cnpj = nu_cnpj AND pp.dt_ano = dt_ano;
  SELECT MAX(CAST(p.nu_processo AS UNSIGNED)) INTO v_numero FROM Processo p WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano;
  SET v_numero = GREATEST(IFNULL(v_numero, 0) + 1, IFNULL(v_inicial, 1));
  SET nu_processo = CAST(v_numero AS CHAR);
  INSERT INTO Processo (sq_processo, nu_cnpj, dt_ano, nu_processo, tp_processo, dt_processo, nm_solicitacao, nm_assunto, ds_assunto, tp_status,
    nu_cpffunc, nu_matricula, fl_urgente, fl_confidencial, tp_direito, vl_pedido, vl_aceito, tp_possibilidade, nu_cnj, sq_solicitacao)
  VALUES (sq_processo, nu_cnpj, dt_ano, nu_processo, IFNULL(tp_processo, '1'), dt_processo, nm_assunto, nm_assunto, ds_assunto, tp_status,
    nu_cpffunc, nu_matricula, IFNULL(fl_urgente, 0), IFNULL(fl_confidencial, 0), tp_direito, vl_pedido, vl_aceito, tp_possibilidade, nu_cnj, sq_solicitacao);
END$$

-- Uma tramitação do processo (a primeira, ao abri-lo, ou outra de Tramitacao.Tramitar): a seguinte da atual. Um envio
-- recebe o número da guia (dado, ou o próximo do ano); o rascunho e os outros passos, nenhum (0 na saída).
DROP PROCEDURE IF EXISTS pd_InserirTramitacao$$
CREATE PROCEDURE pd_InserirTramitacao(INOUT sq_tramitacao INT, OUT nu_tramitacao INT, INOUT dt_tramitacao DATETIME, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20),
  IN sq_processo INT, IN sq_tramitacaosuperior INT, IN tp_status INT, IN fl_destinopessoal TINYINT(1), IN tp_acao INT, IN nu_cpffuncde VARCHAR(30),
  IN nu_matriculade VARCHAR(255), IN sq_lotacaode INT, IN sq_setorde INT, IN sq_lotacaosetorde INT, IN nu_cpffuncpara VARCHAR(30),
  IN nu_matriculapara VARCHAR(255), IN sq_lotacaopara INT, IN sq_setorpara INT, IN sq_lotacaosetorpara INT, IN nu_guia INT,
  IN cd_orgaoDe VARCHAR(60), IN cd_unidOrcamentariaDe VARCHAR(60), IN cd_orgaoPara VARCHAR(60), IN cd_unidOrcamentariaPara VARCHAR(60),
  IN tp_despacho INT, IN ds_despacho TEXT)
BEGIN
  DECLARE v_atual INT;
  SELECT MAX(t.sq_tramitacao) INTO v_atual FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo;
  SET sq_tramitacao = IFNULL(v_atual, 0) + 1;
  IF dt_tramitacao IS NULL THEN
    SET dt_tramitacao = NOW();
  END IF;
  IF IFNULL(nu_guia, 0) > 0 THEN
    SET nu_tramitacao = nu_guia;
  ELSEIF tp_acao IN (2, 3, 13) THEN
    SELECT IFNULL(MAX(t.nu_tramitacao), 0) + 1 INTO nu_tramitacao FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
  ELSE
    SET nu_tramitacao = NULL;
  END IF;
  INSERT INTO Tramitacao (sq_tramitacao, nu_cnpj, dt_ano, sq_processo, nu_tramitacao, tp_acao, dt_tramitacao, tp_status, fl_destinopessoal,
    nu_cpffuncde, nu_matriculade, cd_orgaode, cd_unidorcamentariade, sq_lotacaode, sq_setorde, sq_lotacaosetorde,
    nu_cpffuncpara, nu_matriculapara, cd_orgaopara, cd_unidorcamentariapara, sq_lotacaopara, sq_setorpara, sq_lotacaosetorpara,
    sq_tramitacaosuperior, ds_despacho, tp_despacho)
  VALUES (sq_tramitacao, nu_cnpj, dt_ano, sq_processo, nu_tramitacao, tp_acao, dt_tramitacao, IFNULL(tp_status, 1), IFNULL(fl_destinopessoal, 0),
    nu_cpffuncde, IFNULL(nu_matriculade, (SELECT l.nu_matricula FROM Lotacao_setor l WHERE l.nu_cnpj = nu_cnpj AND l.sq_lotacaosetor = sq_lotacaosetorde LIMIT 1)),
    cd_orgaoDe, cd_unidOrcamentariaDe, sq_lotacaode, sq_setorde, sq_lotacaosetorde,
    NULLIF(nu_cpffuncpara, ''), nu_matriculapara, cd_orgaoPara, cd_unidOrcamentariaPara, sq_lotacaopara, sq_setorpara, sq_lotacaosetorpara,
    IFNULL(sq_tramitacaosuperior, v_atual), ds_despacho, tp_despacho);
  SET nu_tramitacao = IFNULL(nu_tramitacao, 0);
END$$

-- O rascunho alterado (Processo.AtualizarCompleto): a sua tramitação com o que a tela tem; enviado agora, ganha a guia
DROP PROCEDURE IF EXISTS pd_Processo_Tramitacao$$
CREATE PROCEDURE pd_Processo_Tramitacao(OUT nu_tramitacao INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN sq_tramitacao INT,
  IN tp_acao INT, IN dt_tramitacao DATETIME, IN tp_status INT, IN fl_destinopessoal TINYINT(1), IN nu_cpffuncde VARCHAR(30), IN nu_matriculade VARCHAR(255),
  IN cd_orgaode VARCHAR(60), IN cd_unidorcamentariade VARCHAR(60), IN sq_lotacaode INT, IN sq_setorde INT, IN sq_lotacaosetorde INT,
  IN nu_cpffuncpara VARCHAR(30), IN nu_matriculapara VARCHAR(255), IN cd_orgaopara VARCHAR(60), IN cd_unidorcamentariapara VARCHAR(60),
  IN sq_lotacaopara INT, IN sq_setorpara INT, IN sq_lotacaosetorpara INT, IN sq_tramitacaosuperior INT, IN ds_despacho TEXT, IN tp_despacho INT)
BEGIN
  DECLARE v_guia INT;
  DECLARE v_sq INT DEFAULT sq_tramitacao;
  DECLARE v_data DATETIME DEFAULT dt_tramitacao;
  SELECT t.nu_tramitacao INTO v_guia FROM Tramitacao t
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo AND t.sq_tramitacao = sq_tramitacao;
  IF NOT EXISTS (SELECT 1 FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo AND t.sq_tramitacao = sq_tramitacao) THEN
    CALL pd_InserirTramitacao(v_sq, v_guia, v_data, nu_cnpj, dt_ano, sq_processo, sq_tramitacaosuperior, tp_status, fl_destinopessoal, tp_acao,
      nu_cpffuncde, nu_matriculade, sq_lotacaode, sq_setorde, sq_lotacaosetorde, nu_cpffuncpara, nu_matriculapara, sq_lotacaopara, sq_setorpara,
      sq_lotacaosetorpara, NULL, cd_orgaode, cd_unidorcamentariade, cd_orgaopara, cd_unidorcamentariapara, tp_despacho, ds_despacho);
  ELSE
    IF IFNULL(v_guia, 0) = 0 AND tp_acao IN (2, 3, 13) THEN
      SELECT IFNULL(MAX(t.nu_tramitacao), 0) + 1 INTO v_guia FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano;
    END IF;
    UPDATE Tramitacao t SET t.nu_tramitacao = NULLIF(v_guia, 0), t.tp_acao = tp_acao, t.dt_tramitacao = IFNULL(dt_tramitacao, NOW()),
      t.tp_status = IFNULL(tp_status, t.tp_status), t.fl_destinopessoal = IFNULL(fl_destinopessoal, 0),
      t.nu_cpffuncde = nu_cpffuncde, t.nu_matriculade = IFNULL(nu_matriculade, t.nu_matriculade), t.cd_orgaode = cd_orgaode,
      t.cd_unidorcamentariade = cd_unidorcamentariade, t.sq_lotacaode = sq_lotacaode, t.sq_setorde = sq_setorde, t.sq_lotacaosetorde = sq_lotacaosetorde,
      t.nu_cpffuncpara = NULLIF(nu_cpffuncpara, ''), t.nu_matriculapara = nu_matriculapara, t.cd_orgaopara = cd_orgaopara,
      t.cd_unidorcamentariapara = cd_unidorcamentariapara, t.sq_lotacaopara = sq_lotacaopara, t.sq_setorpara = sq_setorpara,
      t.sq_lotacaosetorpara = sq_lotacaosetorpara, t.ds_despacho = ds_despacho, t.tp_despacho = tp_despacho
    WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo AND t.sq_tramitacao = sq_tramitacao;
  END IF;
  SET nu_tramitacao = IFNULL(v_guia, 0);
END$$

-- Um passo do processo a partir da tramitação atual (Tramitacao.TramitarProcesso, TramitarLote): receber (4) o que foi
-- enviado ao setor (passa a ser do setor e de quem recebe), encaminhar (3, com o destino) o que se tem, concluir (5) o
-- que foi recebido, ou outro passo de quem tem o processo. Devolve a guia do encaminhamento (0 nos outros).
DROP PROCEDURE IF EXISTS pd_Processo_TramitarProcesso$$
CREATE PROCEDURE pd_Processo_TramitarProcesso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN dt_tramitacao DATETIME,
  IN nu_cpffunc VARCHAR(30), IN nu_matricula VARCHAR(255), IN nu_cpffuncde VARCHAR(30), IN nu_matriculade VARCHAR(255), IN tp_acao INT, IN tp_status INT,
  IN tp_despacho INT, IN ds_despacho TEXT, IN nu_cpffuncpara VARCHAR(30), IN nu_matriculapara VARCHAR(255), IN sq_lotacaopara INT, IN sq_setorpara INT,
  IN sq_lotacaosetorpara INT, IN cd_orgaoPara VARCHAR(60), IN cd_unidOrcamentariaPara VARCHAR(60), INOUT nu_tramitacao INT)
BEGIN
  DECLARE v_sq INT;
  DECLARE v_acaoAtual INT;
  DECLARE v_acao INT;
  DECLARE v_cpf VARCHAR(30) DEFAULT IFNULL(nu_cpffunc, nu_cpffuncde);
  DECLARE v_matricula VARCHAR(255) DEFAULT IFNULL(nu_matricula, nu_matriculade);
  DECLARE v_orgao VARCHAR(60);
  DECLARE v_unid VARCHAR(60);
  DECLARE v_setor INT;
  DECLARE v_lotacao INT;
  DECLARE v_lotacaoSetor INT;
  DECLARE v_guia INT;
  DECLARE a_orgaode, a_unidde, a_orgaopara, a_unidpara VARCHAR(60);
  DECLARE a_setorde, a_lotacaode, a_lotsetde, a_setorpara, a_lotacaopara, a_lotsetpara INT;

  SELECT t.sq_tramitacao, t.tp_acao, t.cd_orgaode, t.cd_unidorcamentariade, t.sq_setorde, t.sq_lotacaode, t.sq_lotacaosetorde,
         t.cd_orgaopara, t.cd_unidorcamentariapara, t.sq_setorpara, t.sq_lotacaopara, t.sq_lotacaosetorpara
    INTO v_sq, v_acaoAtual, a_orgaode, a_unidde, a_setorde, a_lotacaode, a_lotsetde, a_orgaopara, a_unidpara, a_setorpara, a_lotacaopara, a_lotsetpara
  FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo
  ORDER BY t.sq_tramitacao DESC LIMIT 1;
  IF v_sq IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O processo não tem tramitação.';
  END IF;
  SET v_acao = IFNULL(tp_acao, CASE WHEN sq_setorpara IS NULL THEN 4 ELSE 3 END);

  IF v_acao = 4 THEN
    IF v_acaoAtual NOT IN (2, 3, 13) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O processo não está pendente de recebimento.';
    END IF;
    SET v_orgao = a_orgaopara, v_unid = a_unidpara, v_setor = a_setorpara, v_lotacao = a_lotacaopara, v_lotacaoSetor = a_lotsetpara;
    -- quem recebe fica com a sua lotação no setor
    SELECT l.sq_lotacao, l.sq_lotacaosetor, IFNULL(v_matricula, l.nu_matricula) INTO v_lotacao, v_lotacaoSetor, v_matricula
    FROM Lotacao_setor l WHERE l.nu_cnpj = nu_cnpj AND l.nu_cpffunc = v_cpf AND l.sq_setor = a_setorpara
      AND (IFNULL(a_orgaopara, '') = '' OR l.cd_orgao = a_orgaopara) AND (IFNULL(a_unidpara, '') = '' OR l.cd_unidorcamentaria = a_unidpara)
      AND (l.dt_fimlotacao IS NULL OR l.dt_fimlotacao >= CURDATE())
    ORDER BY l.dt_ano DESC LIMIT 1;
  ELSE
    IF v_acao = 5 AND v_acaoAtual <> 4 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Só um processo recebido pode ser concluído.';
    END IF;
    IF v_acao IN (2, 3) AND v_acaoAtual NOT IN (1, 4, 7) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Só um processo recebido pode ser encaminhado.';
    END IF;
    SET v_orgao = a_orgaode, v_unid = a_unidde, v_setor = a_setorde, v_lotacao = a_lotacaode, v_lotacaoSetor = a_lotsetde;
    IF v_acao IN (2, 3, 13) THEN
      SET v_guia = IFNULL(NULLIF(nu_tramitacao, 0), (SELECT IFNULL(MAX(t.nu_tramitacao), 0) + 1 FROM Tramitacao t WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano));
    END IF;
  END IF;

  INSERT INTO Tramitacao (sq_tramitacao, nu_cnpj, dt_ano, sq_processo, nu_tramitacao, tp_acao, dt_tramitacao, tp_status, fl_destinopessoal,
    nu_cpffuncde, nu_matriculade, cd_orgaode, cd_unidorcamentariade, sq_lotacaode, sq_setorde, sq_lotacaosetorde,
    nu_cpffuncpara, nu_matriculapara, cd_orgaopara, cd_unidorcamentariapara, sq_lotacaopara, sq_setorpara, sq_lotacaosetorpara,
    sq_tramitacaosuperior, ds_despacho, tp_despacho)
  VALUES (v_sq + 1, nu_cnpj, dt_ano, sq_processo, v_guia, v_acao, IFNULL(dt_tramitacao, NOW()), IFNULL(tp_status, 1), 0,
    v_cpf, v_matricula, v_orgao, v_unid, v_lotacao, v_setor, v_lotacaoSetor,
    CASE WHEN v_acao IN (2, 3, 13) THEN NULLIF(nu_cpffuncpara, '') END, CASE WHEN v_acao IN (2, 3, 13) THEN nu_matriculapara END,
    CASE WHEN v_acao IN (2, 3, 13) THEN cd_orgaoPara END, CASE WHEN v_acao IN (2, 3, 13) THEN cd_unidOrcamentariaPara END,
    CASE WHEN v_acao IN (2, 3, 13) THEN sq_lotacaopara END, CASE WHEN v_acao IN (2, 3, 13) THEN sq_setorpara END,
    CASE WHEN v_acao IN (2, 3, 13) THEN sq_lotacaosetorpara END, v_sq, ds_despacho, tp_despacho);

  UPDATE Processo p SET p.tp_status = CASE v_acao WHEN 2 THEN '2' WHEN 3 THEN '2' WHEN 4 THEN '3' WHEN 5 THEN '5' WHEN 6 THEN '4' ELSE p.tp_status END
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_processo = sq_processo;
  SET nu_tramitacao = IFNULL(v_guia, 0);
END$$

-- Movimentações (petições) do processo jurídico
DROP PROCEDURE IF EXISTS pd_processo_movimentacao_processo$$
CREATE PROCEDURE pd_processo_movimentacao_processo(OUT sq_movimentacaoProcesso INT, IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT,
  IN dt_movimentacao DATETIME, IN tp_movimentacao VARCHAR(10), IN ds_movimento LONGTEXT, IN nm_localizacao VARCHAR(255), IN dt_pubDiario DATETIME)
BEGIN
  SELECT IFNULL(MAX(m.sq_movimentacaoprocesso), 0) + 1 INTO sq_movimentacaoProcesso FROM Movimentacao_processo m
  WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_processo = sq_processo;
  INSERT INTO Movimentacao_processo (sq_movimentacaoprocesso, nu_cnpj, dt_ano, sq_processo, dt_movimentacao, tp_movimentacao, ds_movimento, nm_localizacao, dt_pubdiario)
  VALUES (sq_movimentacaoProcesso, nu_cnpj, dt_ano, sq_processo, dt_movimentacao, tp_movimentacao, ds_movimento, nm_localizacao, dt_pubDiario);
END$$

DROP PROCEDURE IF EXISTS pd_MovimentacaoProcesso_Excluir$$
CREATE PROCEDURE pd_MovimentacaoProcesso_Excluir(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT)
BEGIN
  DELETE m FROM Movimentacao_processo m WHERE m.nu_cnpj = nu_cnpj AND m.dt_ano = dt_ano AND m.sq_processo = sq_processo;
END$$

-- As partes que se podem envolver num processo, pelo tipo que a tela escolhe (1 órgão, 2 fornecedor/credor, 3 funcionário,
-- 4 contribuinte), todas com código, nome e matrícula
DROP PROCEDURE IF EXISTS pd_Processo_ObterParteEnvolvidaPorTipo$$
CREATE PROCEDURE pd_Processo_ObterParteEnvolvidaPorTipo(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN tipo VARCHAR(10), IN busca VARCHAR(255))
BEGIN
  IF tipo = '1' THEN
    SELECT o.cd_orgao AS codigo, o.nm_orgao AS nome, '' AS nu_matricula FROM Orgao o
    WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', o.cd_orgao, o.nm_orgao) LIKE CONCAT('%', busca, '%'))
    ORDER BY o.cd_orgao;
  ELSEIF tipo = '3' THEN
    SELECT f.nu_cpffunc AS codigo, f.nm_funcionario AS nome, f.nu_matricula FROM Funcionario f
    WHERE f.nu_cnpj = nu_cnpj AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cpffunc, f.nm_funcionario) LIKE CONCAT('%', busca, '%'))
    ORDER BY f.nm_funcionario;
  ELSEIF tipo = '4' THEN
    SELECT c.nu_cpfcnpjcontribuinte AS codigo, c.nm_contribuinte AS nome, '' AS nu_matricula FROM Contribuinte c
    WHERE c.nu_cnpj = nu_cnpj AND IFNULL(c.nu_cpfcnpjcontribuinte, '') <> ''
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', c.nu_cpfcnpjcontribuinte, c.nm_contribuinte) LIKE CONCAT('%', busca, '%'))
    ORDER BY c.nm_contribuinte;
  ELSE
    SELECT f.nu_cnpjcpffornecredor AS codigo, f.nm_fornecredor AS nome, '' AS nu_matricula FROM Fornecedor_credor f
    WHERE f.nu_cnpj = nu_cnpj AND f.dt_desativacao IS NULL
      AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', f.nu_cnpjcpffornecredor, f.nm_fornecredor) LIKE CONCAT('%', busca, '%'))
    ORDER BY f.nm_fornecredor;
  END IF;
END$$

-- Uma parte do processo: a do cadastro de partes envolvidas (Interessado) com esse código, cadastrada ali se ainda não
-- está, ligada ao processo com o seu tipo (autor, advogado, testemunha, réu...)
DROP PROCEDURE IF EXISTS pd_Processo_InserirInteressadoProcesso$$
CREATE PROCEDURE pd_Processo_InserirInteressadoProcesso(IN nu_cnpj VARCHAR(20), IN sq_interessado INT, IN dt_ano VARCHAR(20), IN sq_processo INT,
  IN tp_interessado VARCHAR(10), IN codigo VARCHAR(60), IN nu_matricula VARCHAR(255), IN cd_unidOrcamentaria VARCHAR(60), IN tipo VARCHAR(10))
BEGIN
  DECLARE v_sq INT DEFAULT NULLIF(sq_interessado, 0);
  IF v_sq IS NULL THEN
    SELECT MIN(i.sq_interessado) INTO v_sq FROM Interessado i
    WHERE i.nu_cnpj = nu_cnpj AND CASE tipo
      WHEN '1' THEN i.fl_orgao = 1 AND i.cd_orgao = codigo AND IFNULL(i.cd_unidorcamentaria, '') = IFNULL(cd_unidOrcamentaria, '')
      WHEN '3' THEN i.nu_cpffunc = codigo AND (IFNULL(nu_matricula, '') = '' OR i.nu_matricula = nu_matricula)
      ELSE IFNULL(i.fl_orgao, 0) = 0 AND i.nu_cnpjcpffornecredor = codigo END;
  END IF;
  IF v_sq IS NULL THEN
    SELECT IFNULL(MAX(i.sq_interessado), 0) + 1 INTO v_sq FROM Interessado i WHERE i.nu_cnpj = nu_cnpj;
    IF tipo = '1' THEN
      INSERT INTO Interessado (nu_cnpj, sq_interessado, dt_ano, cd_orgao, cd_unidorcamentaria, fl_orgao, nm_orgao, nm_unidorcamentaria)
      SELECT nu_cnpj, v_sq, dt_ano, codigo, NULLIF(cd_unidOrcamentaria, ''), 1,
        (SELECT o.nm_orgao FROM Orgao o WHERE o.nu_cnpj = nu_cnpj AND o.dt_ano = dt_ano AND o.cd_orgao = codigo),
        (SELECT u.nm_unidorcamentaria FROM Unid_orcamentaria u WHERE u.nu_cnpj = nu_cnpj AND u.dt_ano = dt_ano AND u.cd_unidorcamentaria = cd_unidOrcamentaria);
    ELSEIF tipo = '3' THEN
      INSERT INTO Interessado (nu_cnpj, sq_interessado, dt_ano, fl_orgao, nu_cpffunc, nu_matricula, nm_fornecredor)
      SELECT nu_cnpj, v_sq, dt_ano, 0, codigo, nu_matricula,
        (SELECT MIN(f.nm_funcionario) FROM Funcionario f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cpffunc = codigo);
    ELSE
      INSERT INTO Interessado (nu_cnpj, sq_interessado, dt_ano, fl_orgao, nu_cnpjcpffornecredor, nm_fornecredor)
      SELECT nu_cnpj, v_sq, dt_ano, 0, codigo,
        IFNULL((SELECT f.nm_fornecredor FROM Fornecedor_credor f WHERE f.nu_cnpj = nu_cnpj AND f.nu_cnpjcpffornecredor = codigo),
               (SELECT MIN(c.nm_contribuinte) FROM Contribuinte c WHERE c.nu_cpfcnpjcontribuinte = codigo));
    END IF;
  END IF;
  INSERT INTO Interessado_processo (nu_cnpj, sq_interessado, dt_ano, sq_processo, tp_interessado)
  VALUES (nu_cnpj, v_sq, dt_ano, sq_processo, tp_interessado)
  ON DUPLICATE KEY UPDATE tp_interessado = VALUES(tp_interessado);
END$$

-- As partes do processo numa só linha de texto, uma parte por "§" e os campos por "|" (frmCadProcesso.TextoToDataTable):
-- processo|parte|código|nome|órgão|nome do órgão|unidade|nome da unidade|tipo da parte|contribuinte|tipo do cadastro
DROP PROCEDURE IF EXISTS pd_Processo_ObterPartesEnvolvidas$$
CREATE PROCEDURE pd_Processo_ObterPartesEnvolvidas(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT)
BEGIN
  SELECT sq_processo AS sq_processo,
         IFNULL(GROUP_CONCAT(CONCAT_WS('|', ip.sq_processo, i.sq_interessado,
           CASE WHEN i.fl_orgao = 1 THEN i.cd_orgao WHEN IFNULL(i.nu_cpffunc, '') <> '' THEN i.nu_cpffunc ELSE i.nu_cnpjcpffornecredor END,
           CASE WHEN i.fl_orgao = 1 THEN CONCAT_WS(' - ', i.nm_orgao, i.nm_unidorcamentaria) ELSE IFNULL(i.nm_fornecredor, '') END,
           IFNULL(i.cd_orgao, ''), IFNULL(i.nm_orgao, ''), IFNULL(i.cd_unidorcamentaria, ''), IFNULL(i.nm_unidorcamentaria, ''),
           IFNULL(ip.tp_interessado, ''), '',
           CASE WHEN i.fl_orgao = 1 THEN '1' WHEN IFNULL(i.nu_cpffunc, '') <> '' THEN '3' ELSE '2' END), '§'
           ORDER BY i.sq_interessado SEPARATOR ''), '') AS ds_partesEnvolvidas
  FROM Interessado_processo ip
  JOIN Interessado i ON i.nu_cnpj = ip.nu_cnpj AND i.sq_interessado = ip.sq_interessado
  WHERE ip.nu_cnpj = nu_cnpj AND ip.dt_ano = dt_ano AND ip.sq_processo = sq_processo;
END$$

-- Os nomes das partes do processo numa linha (listas e relatórios)
DROP FUNCTION IF EXISTS ix_partesProcesso$$
CREATE FUNCTION ix_partesProcesso(nu_cnpj VARCHAR(20), dt_ano VARCHAR(20), sq_processo INT) RETURNS TEXT
READS SQL DATA
BEGIN
  RETURN (SELECT GROUP_CONCAT(CASE WHEN i.fl_orgao = 1 THEN CONCAT_WS(' - ', i.nm_orgao, i.nm_unidorcamentaria) ELSE i.nm_fornecredor END
                              ORDER BY i.sq_interessado SEPARATOR ', ')
          FROM Interessado_processo ip JOIN Interessado i ON i.nu_cnpj = ip.nu_cnpj AND i.sq_interessado = ip.sq_interessado
          WHERE ip.nu_cnpj = nu_cnpj AND ip.dt_ano = dt_ano AND ip.sq_processo = sq_processo);
END$$
DELIMITER ;

DELIMITER $$

-- O processo com a sua última tramitação de envio (ou o rascunho), como frmCadProcesso o mostra (bgw_RunWorkerCompleted);
-- tp_acao é o da tramitação atual
DROP PROCEDURE IF EXISTS pd_ConsProcesso$$
CREATE PROCEDURE pd_ConsProcesso(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT, IN sq_tramitacao INT)
BEGIN
  SELECT p.sq_processo, p.dt_ano, p.nu_processo, IFNULL(p.tp_processo, '1') AS tp_processo, p.ds_assunto, p.nm_assunto,
         p.sq_solicitacao, IFNULL(sp.nm_solicitacao, p.nm_solicitacao) AS nm_solicitacao, sp.sq_tiposolicitacao AS sq_tipoSolicitacao,
         ts.nm_tiposolicitacao AS nm_tipoSolicitacao, DATE_FORMAT(p.dt_processo, '%d/%m/%Y') AS dt_processo,
         (SELECT a.tp_acao FROM Tramitacao a WHERE a.nu_cnpj = p.nu_cnpj AND a.dt_ano = p.dt_ano AND a.sq_processo = p.sq_processo
          ORDER BY a.sq_tramitacao DESC LIMIT 1) AS tp_acao,
         t.sq_tramitacao, IFNULL(t.nu_tramitacao, 0) AS nu_tramitacao, DATE_FORMAT(t.dt_tramitacao, '%d/%m/%Y') AS dt_tramitacao,
         IFNULL(t.fl_destinopessoal, 0) AS confidencial,
         t.cd_orgaode AS cd_orgaoDe, od.nm_orgao AS nm_orgaoDe, t.cd_unidorcamentariade AS cd_unidOrcamentariaDe, ud.nm_unidorcamentaria AS nm_unidOrcamentariaDe,
         t.sq_setorde AS sq_setorDe, sd.nu_setor AS nu_setorDe, sd.nm_setor AS nm_setorDe, t.sq_lotacaode AS sq_lotacaoDe, t.sq_lotacaosetorde AS sq_lotacaoSetorDe,
         t.nu_cpffuncde AS nu_cpfFuncDe,
         t.cd_orgaopara AS cd_orgaoPara, op.nm_orgao AS nm_orgaoPara, t.cd_unidorcamentariapara AS cd_unidOrcamentariaPara, up.nm_unidorcamentaria AS nm_unidOrcamentariaPara,
         t.sq_setorpara AS sq_setorPara, sp2.nu_setor AS nu_setorPara, sp2.nm_setor AS nm_setorPara, t.sq_lotacaopara AS sq_lotacaoPara,
         t.sq_lotacaosetorpara AS sq_lotacaoSetorPara, t.nu_cpffuncpara AS nu_cpfFuncPara,
         (SELECT MIN(f.nm_funcionario) FROM Funcionario f WHERE f.nu_cnpj = t.nu_cnpj AND f.nu_cpffunc = t.nu_cpffuncpara) AS nm_funcionarioPara,
         t.tp_despacho, td.nm_despacho AS nm_tipoDespacho, t.ds_despacho,
         p.nu_cnj, p.nu_cpffunc AS nu_cpfProcurador,
         (SELECT MIN(f.nm_funcionario) FROM Funcionario f WHERE f.nu_cnpj = p.nu_cnpj AND f.nu_cpffunc = p.nu_cpffunc) AS NomeProcurador,
         p.tp_direito, dr.nm_tipodireito AS nm_tipoDireito, p.vl_aceito, p.vl_pedido, p.tp_possibilidade,
         DATE_FORMAT(m.dt_movimentacao, '%d/%m/%Y') AS dt_movimentacao, m.nm_localizacao, m.ds_movimento
  FROM Processo p
  LEFT JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo
        AND t.sq_tramitacao = IFNULL(NULLIF(sq_tramitacao, 0), (SELECT MAX(x.sq_tramitacao) FROM Tramitacao x
              WHERE x.nu_cnpj = p.nu_cnpj AND x.dt_ano = p.dt_ano AND x.sq_processo = p.sq_processo AND x.tp_acao IN (1, 2, 3, 13)))
  LEFT JOIN Solicitacao_processo sp ON sp.nu_cnpj = p.nu_cnpj AND sp.sq_solicitacao = p.sq_solicitacao
  LEFT JOIN Tipo_solicitacao ts ON ts.sq_tiposolicitacao = sp.sq_tiposolicitacao
  LEFT JOIN Orgao od ON od.nu_cnpj = t.nu_cnpj AND od.dt_ano = t.dt_ano AND od.cd_orgao = t.cd_orgaode
  LEFT JOIN Unid_orcamentaria ud ON ud.nu_cnpj = t.nu_cnpj AND ud.dt_ano = t.dt_ano AND ud.cd_unidorcamentaria = t.cd_unidorcamentariade
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setorde
  LEFT JOIN Orgao op ON op.nu_cnpj = t.nu_cnpj AND op.dt_ano = t.dt_ano AND op.cd_orgao = t.cd_orgaopara
  LEFT JOIN Unid_orcamentaria up ON up.nu_cnpj = t.nu_cnpj AND up.dt_ano = t.dt_ano AND up.cd_unidorcamentaria = t.cd_unidorcamentariapara
  LEFT JOIN Setor sp2 ON sp2.nu_cnpj = t.nu_cnpj AND sp2.sq_setor = t.sq_setorpara
  LEFT JOIN Tipo_despacho td ON td.tp_despacho = t.tp_despacho
  LEFT JOIN Tipo_direito dr ON dr.tp_direito = p.tp_direito
  LEFT JOIN Movimentacao_processo m ON m.nu_cnpj = p.nu_cnpj AND m.dt_ano = p.dt_ano AND m.sq_processo = p.sq_processo
        AND m.sq_movimentacaoprocesso = (SELECT MIN(y.sq_movimentacaoprocesso) FROM Movimentacao_processo y
              WHERE y.nu_cnpj = p.nu_cnpj AND y.dt_ano = p.dt_ano AND y.sq_processo = p.sq_processo)
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND p.sq_processo = sq_processo;
END$$

-- Os processos da situação escolhida na janela Processo para o servidor (ix_processoNaSituacao), com a tramitação atual;
-- busca no número, assunto, descrição e partes
DROP PROCEDURE IF EXISTS pd_Processo_ObterProcessos$$
CREATE PROCEDURE pd_Processo_ObterProcessos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(30), IN tp_acao VARCHAR(10),
  IN tp_status VARCHAR(10), IN busca VARCHAR(255))
BEGIN
  SELECT p.sq_processo, p.dt_ano, p.nu_processo, CONCAT(p.nu_processo, '/', p.dt_ano) AS nu_processoAno, DATE_FORMAT(p.dt_processo, '%d/%m/%Y') AS dt_processo,
         p.nm_assunto, p.ds_assunto, ix_partesProcesso(p.nu_cnpj, p.dt_ano, p.sq_processo) AS nm_interessados,
         t.sq_tramitacao, t.tp_acao, ix_acaoTramitacao(t.tp_acao) AS ds_acao, DATE_FORMAT(t.dt_tramitacao, '%d/%m/%Y %H:%i') AS dt_tramitacao,
         sd.nm_setor AS nm_setorDe, sp.nm_setor AS nm_setorPara, t.ds_despacho
  FROM Processo p
  JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo
       AND t.sq_tramitacao = (SELECT MAX(x.sq_tramitacao) FROM Tramitacao x WHERE x.nu_cnpj = p.nu_cnpj AND x.dt_ano = p.dt_ano AND x.sq_processo = p.sq_processo)
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setorde
  LEFT JOIN Setor sp ON sp.nu_cnpj = t.nu_cnpj AND sp.sq_setor = t.sq_setorpara
  WHERE p.nu_cnpj = nu_cnpj AND (IFNULL(dt_ano, '') = '' OR p.dt_ano = dt_ano)
    AND ix_processoNaSituacao(p.nu_cnpj, nu_cpfFunc, tp_acao, tp_status, t.tp_acao, t.nu_cpffuncde, t.sq_setorde, t.cd_orgaode,
          t.cd_unidorcamentariade, t.nu_cpffuncpara, t.sq_setorpara, t.cd_orgaopara, t.cd_unidorcamentariapara) = 1
    AND (IFNULL(busca, '') = '' OR CONCAT_WS(' ', p.nu_processo, CONCAT(p.nu_processo, '/', p.dt_ano), p.nm_assunto, p.ds_assunto,
          ix_partesProcesso(p.nu_cnpj, p.dt_ano, p.sq_processo)) LIKE CONCAT('%', busca, '%'))
  ORDER BY t.dt_tramitacao DESC, p.dt_ano DESC, p.sq_processo DESC;
END$$

-- Quantos processos estão na situação para o servidor (o número ao lado de cada situação da janela Processo)
DROP PROCEDURE IF EXISTS pd_Processo_ObterQtdProcessosPorSituacao$$
CREATE PROCEDURE pd_Processo_ObterQtdProcessosPorSituacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN nu_cpfFunc VARCHAR(30), IN tp_acao VARCHAR(10),
  IN tp_status VARCHAR(10))
BEGIN
  -- a quantidade num INT (Processo.ObterQtdProcessosPorSituacao a lê como int)
  DECLARE v_qtd INT;
  SELECT COUNT(*) INTO v_qtd
  FROM Processo p
  JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo
       AND t.sq_tramitacao = (SELECT MAX(x.sq_tramitacao) FROM Tramitacao x WHERE x.nu_cnpj = p.nu_cnpj AND x.dt_ano = p.dt_ano AND x.sq_processo = p.sq_processo)
  WHERE p.nu_cnpj = nu_cnpj AND (IFNULL(dt_ano, '') = '' OR p.dt_ano = dt_ano)
    AND ix_processoNaSituacao(p.nu_cnpj, nu_cpfFunc, tp_acao, tp_status, t.tp_acao, t.nu_cpffuncde, t.sq_setorde, t.cd_orgaode,
          t.cd_unidorcamentariade, t.nu_cpffuncpara, t.sq_setorpara, t.cd_orgaopara, t.cd_unidorcamentariapara) = 1;
  SELECT v_qtd AS qt_processos;
END$$

-- O histórico do processo (Tramitacao.ConsultarCompleto e o relatório das tramitações): cada passo com quem o deu, de que
-- setor, para que setor, a guia e o despacho
DROP PROCEDURE IF EXISTS pd_ConsTramitacao$$
CREATE PROCEDURE pd_ConsTramitacao(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN sq_processo INT)
BEGIN
  SELECT t.sq_tramitacao, t.dt_tramitacao, DATE_FORMAT(t.dt_tramitacao, '%d/%m/%Y %H:%i') AS ds_dataTramitacao, ix_acaoTramitacao(t.tp_acao) AS ds_acao,
         t.tp_acao, CONCAT(p.nu_processo, '/', p.dt_ano) AS numero, IFNULL(t.nu_tramitacao, '') AS nu_guia, p.nm_assunto, p.ds_assunto,
         ix_partesProcesso(p.nu_cnpj, p.dt_ano, p.sq_processo) AS nm_interessado, ts.nm_tiposolicitacao AS nm_tipoSolicitacao,
         sd.nm_setor AS nm_SetorDe, IFNULL(sp.nm_setor, '') AS nm_SetorPara,
         IFNULL((SELECT MIN(f.nm_funcionario) FROM Funcionario f WHERE f.nu_cnpj = t.nu_cnpj AND f.nu_cpffunc = t.nu_cpffuncde), t.nu_cpffuncde) AS nm_funcionarioDe,
         IFNULL(td.nm_despacho, '') AS nm_tipoDespacho, IFNULL(t.ds_despacho, '') AS ds_despacho
  FROM Tramitacao t
  JOIN Processo p ON p.nu_cnpj = t.nu_cnpj AND p.dt_ano = t.dt_ano AND p.sq_processo = t.sq_processo
  LEFT JOIN Solicitacao_processo so ON so.nu_cnpj = p.nu_cnpj AND so.sq_solicitacao = p.sq_solicitacao
  LEFT JOIN Tipo_solicitacao ts ON ts.sq_tiposolicitacao = so.sq_tiposolicitacao
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setorde
  LEFT JOIN Setor sp ON sp.nu_cnpj = t.nu_cnpj AND sp.sq_setor = t.sq_setorpara
  LEFT JOIN Tipo_despacho td ON td.tp_despacho = t.tp_despacho
  WHERE t.nu_cnpj = nu_cnpj AND t.dt_ano = dt_ano AND t.sq_processo = sq_processo
  ORDER BY t.sq_tramitacao;
END$$

-- Relação dos processos abertos no período (frmRelatorioProtocolo), com a situação e o setor em que estão
DROP PROCEDURE IF EXISTS pd_Processo_RelacaoProcessos$$
CREATE PROCEDURE pd_Processo_RelacaoProcessos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_inicio DATETIME, IN dt_fim DATETIME, IN tp_acao VARCHAR(10))
BEGIN
  SELECT p.sq_processo, CONCAT(p.nu_processo, '/', p.dt_ano) AS nu_processo, DATE_FORMAT(p.dt_processo, '%d/%m/%Y') AS dt_processo, p.nm_assunto, p.ds_assunto,
         IFNULL(ix_partesProcesso(p.nu_cnpj, p.dt_ano, p.sq_processo), '') AS nm_interessados, ix_acaoTramitacao(t.tp_acao) AS ds_situacao,
         IFNULL(CASE WHEN t.tp_acao IN (2, 3, 13) THEN sp.nm_setor ELSE sd.nm_setor END, '') AS nm_setorAtual
  FROM Processo p
  JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo
       AND t.sq_tramitacao = (SELECT MAX(x.sq_tramitacao) FROM Tramitacao x WHERE x.nu_cnpj = p.nu_cnpj AND x.dt_ano = p.dt_ano AND x.sq_processo = p.sq_processo)
  LEFT JOIN Setor sd ON sd.nu_cnpj = t.nu_cnpj AND sd.sq_setor = t.sq_setorde
  LEFT JOIN Setor sp ON sp.nu_cnpj = t.nu_cnpj AND sp.sq_setor = t.sq_setorpara
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND t.tp_acao <> 1
    AND (dt_inicio IS NULL OR p.dt_processo >= dt_inicio) AND (dt_fim IS NULL OR p.dt_processo < DATE_ADD(dt_fim, INTERVAL 1 DAY))
    AND (IFNULL(tp_acao, '') = '' OR t.tp_acao = tp_acao)
  ORDER BY p.dt_processo, CAST(p.nu_processo AS UNSIGNED);
END$$

-- Quantos processos do período estão em cada situação (o gráfico dos processos de frmRelatorioProtocolo)
DROP PROCEDURE IF EXISTS pd_Processo_ObterQtdProcessos$$
CREATE PROCEDURE pd_Processo_ObterQtdProcessos(IN nu_cnpj VARCHAR(20), IN dt_ano VARCHAR(20), IN dt_inicio DATETIME, IN dt_fim DATETIME)
BEGIN
  SELECT ix_acaoTramitacao(t.tp_acao) AS ds_situacao, COUNT(*) AS qt_processos
  FROM Processo p
  JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo
       AND t.sq_tramitacao = (SELECT MAX(x.sq_tramitacao) FROM Tramitacao x WHERE x.nu_cnpj = p.nu_cnpj AND x.dt_ano = p.dt_ano AND x.sq_processo = p.sq_processo)
  WHERE p.nu_cnpj = nu_cnpj AND p.dt_ano = dt_ano AND t.tp_acao <> 1
    AND (dt_inicio IS NULL OR p.dt_processo >= dt_inicio) AND (dt_fim IS NULL OR p.dt_processo < DATE_ADD(dt_fim, INTERVAL 1 DAY))
  GROUP BY t.tp_acao
  ORDER BY t.tp_acao;
END$$
DELIMITER ;

-- Tipos de despacho das tramitações (dlTipoDespacho de frmCadProcesso e frmConcluido)
INSERT IGNORE INTO Tipo_despacho (tp_despacho, nm_despacho) VALUES
  (1, 'Para conhecimento'), (2, 'Para providências'), (3, 'Para análise e parecer'), (4, 'Para assinatura'), (5, 'Arquivamento');
