/*
 * Tests the asset window on records that already exist, and the fleet trip authorization. Each
 * asset test inserts an asset with a fixed key, a placement in sector 910, and what the check
 * needs: a policy, a commitment or a depreciation group. It loads the asset through the search and
 * Retornar, waits for the complement field to fill, then acts on the window and checks the
 * database or the grid. The cleanup SQL is kept in one apagar string and run again in finally, so
 * the same statements clear the rows before and after each test. The trip test checks that a
 * vehicle leaves with the arrival mileage of its earlier trip.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O bem já tombado, achado de novo na tela do patrimônio e segurado: o valor de aquisição e a apólice dados na
    /// alteração.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O bem 771002 (lotado no setor 910), achado pela busca, recebe o valor de aquisição e a apólice AP-771 da
        /// seguradora: Gravar na alteração grava os dois e mantém a lotação.
        /// </summary>
        [Fact]
        public void Patrimonio_AchadoEAlterado_ValorEApoliceGravados()
        {
            // Subquery that finds the asset by its number 771002. The placement check then does
            // not depend on the internal key.
            const string bem = "SELECT sq_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771002'";
            // The placement is deleted before the asset it refers to. Policy 9771 is removed too,
            // so the plain INSERTs below cannot hit an existing key.
            const string apagar = "DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97702; DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97702; " +
                "DELETE FROM Apolice_seguro WHERE nu_cnpj = '" + CNPJ + "' AND sq_apolice = 9771";
            EstruturaBasica();
            // Product, structure link and insurer use INSERT IGNORE or REPLACE, so leftover rows
            // do not break the setup. The policy, asset and placement are plain INSERTs whose keys
            // apagar has just freed. The asset starts with vl_patrimonio 0 and no policy, so both
            // values checked later can only come from the save.
            Executar(apagar + "; INSERT IGNORE INTO Produto (sq_produto, nu_cnpj, nm_produto, cd_grupo) VALUES (9503, '" + CNPJ + "', 'Papel A4 teste', '3016'); " +
                "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910); " +
                "REPLACE INTO Seguradora (nu_cnpj, nu_cnpjseguradora, nm_seguradora) VALUES ('" + CNPJ + "', '33000167000101', 'Seguradora Brasil SA'); " +
                "INSERT INTO Apolice_seguro (sq_apolice, nu_cnpj, nu_cnpjseguradora, nm_apolice, nu_apolice, dt_inicio, dt_fim) VALUES (9771, '" + CNPJ + "', '33000167000101', 'Móveis', 'AP-771', '" + ANO + "-01-01', '" + ANO + "-12-31'); " +
                "INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, nu_patrimonio, sq_produto, ds_complemento, dt_tombo, dt_anoatual, tp_situacao, tp_estado, tp_bem, fl_doacao, vl_patrimonio) " +
                "VALUES ('" + CNPJ + "', 97702, '771002', 9503, 'Armário de aço', '" + ANO + "-01-05', '" + ANO + "', 'A', '1', '0', 0, 0); " +
                "INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', 97702, 1, '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPatrimonio tela = Abrir(new frmCadPatrimonio());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "771002");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // Retornar can fill the fields after it returns. The test pumps messages up to
                    // 100 times 50 ms (about five seconds) until the complement appears.
                    for (int i = 0; i < 100 && Controle<TextBox>(tela, "txtDsComplemento").Text == ""; i++) Processar(50);
                    Assert.True("Armário de aço" == Controle<TextBox>(tela, "txtDsComplemento").Text, string.Join(" | ", mensagens.Lidas));
                    // The stored tp_estado '1' must show as BOM in the state combo.
                    Assert.Equal("BOM", Controle<ComboBox>(tela, "cbbEstado").Text);
                    Texto(tela, "mskValorAquisicao", "1.200,00");
                    // The policy is chosen by its number AP-771, which must map to key 9771,
                    // checked after the save.
                    Texto(tela, "dlApolice", "AP-771");
                    Clicar(tela, "btnGravar");
                    // Half a second of message pumping lets whatever Gravar started finish before
                    // the database is read.
                    Processar(500);

                    Assert.True(1200m == Convert.ToDecimal(Valor("SELECT vl_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97702")), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(9771, Convert.ToInt32(Valor("SELECT sq_apolice FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97702")));
                    // The MAX over the placements of the asset found by number must be 910, so the
                    // save kept the placement in the original sector.
                    Assert.Equal(910, Convert.ToInt32(Valor("SELECT MAX(sq_setor) FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio IN (" + bem + ")")));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar(apagar);
                }
            }
        }

        /// <summary>
        /// O bem 771004, comprado pelo empenho 97704 do fornecedor Móveis Sergipe Ltda, achado pela busca; o empenho
        /// reforçado em 150,00 em outra janela, esta ativada de novo relê o bem
        /// (pd_Patrimonio_ConsultarCompleto) e mostra o fornecedor, o novo valor empenhado e a dotação do empenho.
        /// </summary>
        [Fact]
        public void Patrimonio_AchadoComEmpenho_AtivadoDeNovoMostraFornecedorEEmpenho()
        {
            // The reinforcement is deleted before the commitment it belongs to, and the placement
            // before the asset.
            string apagar = "DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97704; DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97704; " +
                "DELETE FROM Reforco_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 97704; DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 97704";
            EstruturaBasica();
            // Commitment 97704 is created with 850,00, action 2001, expense item 44905200 and
            // source 1001. The asset stores the same supplier and commitment keys, which are what
            // the window must show after reactivation.
            Executar(apagar + "; INSERT IGNORE INTO Produto (sq_produto, nu_cnpj, nm_produto, cd_grupo) VALUES (9503, '" + CNPJ + "', 'Papel A4 teste', '3016'); " +
                "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910); " +
                "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '12345678000195', 'Móveis Sergipe Ltda'); " +
                "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, dt_emissao, dt_anomes, cd_acao, cd_itemdespesa, cd_fonterecurso, nu_cnpjcpffornecredor, tp_empenho, vl_empenho) " +
                "VALUES ('" + CNPJ + "', '" + ANO + "', 97704, 97704, '" + ANO + "-01-03', '" + ANO + "01', '2001', '44905200', '1001', '12345678000195', 'O', 850); " +
                "INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, nu_patrimonio, sq_produto, ds_complemento, dt_tombo, dt_anoatual, tp_situacao, tp_estado, tp_bem, fl_doacao, vl_patrimonio, " +
                "nu_cnpjcpffornecredor, nu_cnpjempenho, dt_anoempenho, sq_empenho, nu_empenho, dt_empenho) " +
                "VALUES ('" + CNPJ + "', 97704, '771004', 9503, 'Estante de aço', '" + ANO + "-01-05', '" + ANO + "', 'A', '1', '0', 0, 850, " +
                "'12345678000195', '" + CNPJ + "', '" + ANO + "', 97704, 97704, '" + ANO + "-01-03'); " +
                "INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', 97704, 1, '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPatrimonio tela = Abrir(new frmCadPatrimonio());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "771004");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    for (int i = 0; i < 100 && Controle<TextBox>(tela, "txtDsComplemento").Text == ""; i++) Processar(50);
                    Assert.True("Estante de aço" == Controle<TextBox>(tela, "txtDsComplemento").Text, string.Join(" | ", mensagens.Lidas));
                    // o empenho reforçado em 150,00 em outra janela, e esta ativada de novo (o usuário volta a ela)
                    Executar("INSERT INTO Reforco_empenho (sq_reforco, nu_cnpj, dt_ano, sq_empenho, dt_reforco, vl_reforco, dt_anomes) VALUES (97704, '" + CNPJ + "', '" + ANO + "', 97704, '" + ANO + "-01-10', 150, '" + ANO + "01')");
                    // The window's private BackgroundWorker field bgw is read by reflection, so
                    // the test can wait while that worker is busy after activation.
                    System.ComponentModel.BackgroundWorker trabalho = (System.ComponentModel.BackgroundWorker)typeof(frmCadPatrimonio).GetField("bgw", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                    // Form.OnActivated is protected and is called by reflection. It raises the
                    // Activated event as if the user had switched back to this window after the
                    // reinforcement was inserted.
                    typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { EventArgs.Empty });
                    // Waits up to 50 rounds of 100 ms while the worker is busy, then pumps 500 ms
                    // more, so results posted back to the window are applied to the controls.
                    for (int i = 0; i < 50 && trabalho.IsBusy; i++) Processar(100);
                    Processar(500);

                    // No message may appear during the reload; any text collected here fails the
                    // test and is shown.
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                    // The supplier lookup must show the supplier name inserted by the setup.
                    Assert.Equal("Móveis Sergipe Ltda", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                    // The commitment's 850,00 plus the 150,00 reinforcement gives 1.000,00. The
                    // field must show this reinforced total, not the stored 850.
                    Assert.Equal("1.000,00", Controle<Control>(tela, "mskVlEmpenho").Text.Trim());
                    // The allocation is built from the commitment's action, expense item and
                    // source, so 2001, 44905200 and 1001 become 2001.44905200-1001.
                    Assert.Equal("2001.44905200-1001", Controle<TextBox>(tela, "txtDotacao").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar(apagar);
                }
            }
        }

        /// <summary>
        /// O bem 771005 de 1.200,00, entregue em 05/01, do grupo que deprecia 10% ao ano sem valor residual: reavaliado em
        /// 01/07 pelo mesmo 1.200,00, o valor depreciado nos 6 meses (60,00) volta como reavaliação.
        /// </summary>
        [Fact]
        public void Patrimonio_GrupoSemValorResidual_ReavaliacaoDescontaADepreciacao()
        {
            // Deletes the asset and its placement together with its product and depreciation
            // group, so the setup below controls the rates completely.
            const string apagar = "DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97705; DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 97705; " +
                "DELETE FROM Grupo_depreciacao_unid_gestora WHERE nu_cnpj = '" + CNPJ + "' AND cd_grupo = '9705'; DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9705";
            EstruturaBasica();
            // Group 9705 gets 10% a year, a residual value of 0% and 10 years of useful life. The
            // asset is tombed and delivered on 05/01 with a value of 1.200,00, and its product
            // points at this group.
            Executar(apagar + "; INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, cd_grupo) VALUES (9705, '" + CNPJ + "', 'Mesa de reunião teste', '9705'); " +
                "INSERT INTO Grupo_depreciacao_unid_gestora (cd_grupo, nu_cnpj, nu_percdepreciacao, nu_percvalorresidual, nu_anosvidautileconomica) VALUES ('9705', '" + CNPJ + "', 10, 0, 10); " +
                "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910); " +
                "INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, nu_patrimonio, sq_produto, ds_complemento, dt_tombo, dt_entrega, dt_anoatual, tp_situacao, tp_estado, tp_bem, fl_doacao, vl_patrimonio) " +
                "VALUES ('" + CNPJ + "', 97705, '771005', 9705, 'Mesa de reunião', '" + ANO + "-01-05', '" + ANO + "-01-05', '" + ANO + "', 'A', '1', '0', 0, 1200); " +
                "INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', 97705, 1, '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPatrimonio tela = Abrir(new frmCadPatrimonio());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "771005");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    for (int i = 0; i < 100 && Controle<TextBox>(tela, "txtDsComplemento").Text == ""; i++) Processar(50);
                    Assert.True("Mesa de reunião" == Controle<TextBox>(tela, "txtDsComplemento").Text, string.Join(" | ", mensagens.Lidas));
                    // The reevaluation tab is found by name and selected through its parent
                    // TabControl before its fields are filled.
                    TabPage aba = Controle<TabPage>(tela, "tbReavaliacao");
                    ((TabControl)aba.Parent).SelectedTab = aba;
                    Texto(tela, "mskDtReavaliacao", "01/07/" + ANO);
                    Texto(tela, "mskValorMercado", "1.200,00");
                    // The reevaluation row is worked out when it is added to the grid. The test
                    // reads it from the grid and does not save.
                    Clicar(tela, "btnAdicionarReavaliacao");

                    DataGridView reavaliacoes = Controle<DataGridView>(tela, "gridReavaliacao");
                    Assert.True(1 == reavaliacoes.Rows.Count, string.Join(" | ", mensagens.Lidas));
                    // 1.200,00 at 10% a year is 120,00 a year, and over the six months up to 01/07
                    // that is 60,00. With a market value equal to the original 1.200,00,
                    // vl_reavaliacao must be exactly that 60.
                    Assert.Equal(60m, Convert.ToDecimal(((System.Data.DataRowView)reavaliacoes.Rows[0].DataBoundItem)["vl_reavaliacao"]));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar(apagar);
                }
            }
        }

        /// <summary>
        /// O veículo que voltou da última viagem com 1.180 km: ao escolhê-lo na autorização de saída o km de saída (só de
        /// leitura) vem da chegada dessa viagem (km_ultima_entrada de pd_Frota_ConsVeiculo) e a nova viagem sai com ele.
        /// </summary>
        [Fact]
        public void AutorizacaoViagem_VeiculoQueVoltou_KmDeSaidaDaUltimaChegada()
        {
            // Vehicle 9204 is set up by VeiculoBasico. The SQL then clears its trips and request,
            // adds a driver and a requester, a closed trip from km 1000 to km 1180, and a pending
            // request for the new trip.
            VeiculoBasico(9204, "QTE9C04", "Gol Volta");
            Executar(@"DELETE FROM Solicitacao_viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_solicitacao = 9204;
                       DELETE FROM Viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9204;
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9003', 'Jose Condutor', 1);
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '11144477735', '9002', 'Maria Solicitante', 1);
                       INSERT INTO Viagem (sq_viagem, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, dt_saida, dt_chegada, km_saida, km_chegada, sq_veiculo, dt_anomes)
                         VALUES (9204, '" + CNPJ + "', '" + ANO + "', '45612378955', '9003', '" + ANO + "-05-02 07:00', '" + ANO + "-05-02 18:00', 1000, 1180, 9204, '" + ANO + @"05');
                       REPLACE INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status, dt_anomes)
                         VALUES (9204, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-05-05', 'Estância (teste)', '11144477735', '9002', '" + ANO + "-05-10 07:00', 'Vistoria', 'P', '" + ANO + "05');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAutorizarViagem tela = Abrir(new frmCadAutorizarViagem());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9204");
                    // Choosing the vehicle must fill the read-only departure km with 1180, the
                    // km_chegada of the earlier trip, not its km_saida of 1000.
                    Assert.True("1180" == Controle<MaskedTextBox>(tela, "mskKmSaida").Text.Trim(), string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskDataSaida", "10/05/" + ANO);
                    Texto(tela, "mskHoraSaida", "07:30");
                    Texto(tela, "dlCondutor", "45612378955");
                    // Request 9204 is attached with btnAdicionar before the save, so the new trip
                    // carries it.
                    Texto(tela, "dlSolicitacao", "9204");
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");

                    // The new trip is the one that has no arrival km yet, and it must leave at
                    // 1180.
                    Assert.True(1180 == Convert.ToInt32(Valor("SELECT km_saida FROM Viagem WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9204 AND km_chegada IS NULL")), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
