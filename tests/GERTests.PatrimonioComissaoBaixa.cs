/*
 * Tests the patrimônio comissão and baixa forms through their buttons, together with the comissão
 * business class called directly, and checks the database after each step. The comissão test moves
 * from a refused save, through editing the members, saving, listing, searching and reloading, to
 * deletion, in that order on one form. A second test shows that reading another comissão in
 * between does not change which members an update writes. The baixa tests rely on BemLotado for a
 * lotado bem and remove its setor 920 in finally, so other screens do not count it. The static
 * MesEncerrado flag is saved and restored around the one test that changes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Patrimônio: a comissão de patrimônio (frmCadComissaoPatrimonio) e a baixa de bens (frmCadBaixaPatrimonio), pelas
    /// telas como os botões da faixa as abrem.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// A comissão com a Maria de presidente: gravada com o membro, achada na consulta com o presidente, e a lista que
        /// frmCadPatrimonio abre a devolve com os membros; sem presidente não grava; excluída, some com os membros.
        /// </summary>
        [Fact]
        public void ComissaoPatrimonio_ComPresidente_GravadaAchadaNaListaEExcluida()
        {
            AlmoxarifadoBasico();
            // Members are deleted before comissões, and all of them for the CNPJ, so the counts
            // asserted below start from zero.
            Executar("DELETE FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadComissaoPatrimonio tela = Abrir(new frmCadComissaoPatrimonio());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskInicio", "02/01/" + ANO);
                    Texto(tela, "mskFim", "31/12/" + ANO);
                    Texto(tela, "dlFuncionario", "11144477735");
                    // Qualification "2" is not presidente, so the first Gravar is expected to be
                    // refused with a message that mentions presidente.
                    Controle<ComboBox>(tela, "cbbQualificacao").SelectedValue = "2";
                    Clicar(tela, "btnAddMembro");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("presidente"));
                    // HAVING COUNT(*) > 0 turns a count of zero into an empty result, so a null
                    // value means no comissão was written.
                    Assert.Null(Valor("SELECT COUNT(*) FROM Comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' HAVING COUNT(*) > 0"));

                    DataGridView membros = Controle<DataGridView>(tela, "gvMembro");
                    // Setting CurrentCell gives btnRemMembro a selected row to remove; the grid
                    // then has 0 rows, and the same funcionário is added back as presidente.
                    membros.CurrentCell = membros.Rows[0].Cells["colNome"];
                    Clicar(tela, "btnRemMembro");
                    Assert.Equal(0, membros.Rows.Count);
                    Texto(tela, "dlFuncionario", "11144477735");
                    // Qualification "1" is what the reloaded grid later shows as "Presidente", and
                    // what tp_qualificacao stores.
                    Controle<ComboBox>(tela, "cbbQualificacao").SelectedValue = "1";
                    Clicar(tela, "btnAddMembro");
                    Clicar(tela, "btnGravar");
                    DataTable membro = Consulta("SELECT * FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.True(membro.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("1", membro.Rows[0]["tp_qualificacao"]);

                    // The using block disposes the list form, which is opened on its own like
                    // frmCadPatrimonio opens it.
                    using (frmListComissaoPatrimonio lista = new frmListComissaoPatrimonio())
                    {
                        lista.Show();
                        Processar(200);
                        Assert.Equal("Maria Solicitante", Controle<DataGridView>(lista, "gridConsulta").Rows[0].Cells["nm_presidente"].Value);
                        Clicar(lista, "btnOk");
                        // After Ok, the list hands back the chosen comissão's members in
                        // DtMembros, not only the row shown in the grid.
                        Assert.Equal("Maria Solicitante", lista.DtMembros.Rows[0]["nm_funcionario"]);
                    }

                    Clicar(tela, "btnConsultar");
                    // An empty search finds one row, the only comissão left after the cleanup at
                    // the start.
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Presidente", Controle<DataGridView>(tela, "gvMembro").Rows[0].Cells["colQualificacao"].Value);
                    Clicar(tela, "btnExcluir");
                    // Excluir has to remove the members as well as the comissão, so both tables
                    // are checked.
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "'")));
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "'")));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A comissão 901 aberta no cadastro (getMembroComissaoCompleto) e, depois, a 902 lida por outra tela (a lista de
        /// frmCadPatrimonio): trocado o membro da 901 e gravado, a 902 guarda o seu membro e a 901 fica só com o novo.
        /// </summary>
        [Fact]
        public void ComissaoPatrimonio_OutraComissaoLidaDepois_AlterarMexeSoNosMembrosDela()
        {
            // Two comissões with one member each, matrícula '1' in 901 and '2' in 902, so each
            // one's members can be told apart afterwards.
            Executar("DELETE FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "';"
                + "INSERT INTO Comissao_patrimonio (nu_cnpj, sq_comissao) VALUES ('" + CNPJ + "', 901), ('" + CNPJ + "', 902);"
                + "INSERT INTO Membro_comissao_patrimonio (nu_cnpj, sq_comissao, nu_matricula, nu_cpffunc, tp_qualificacao) VALUES"
                + " ('" + CNPJ + "', 901, '1', '11111111111', '1'), ('" + CNPJ + "', 902, '2', '22222222222', '1');");

            _ixvivex.ContabilisBusinessRules.ComissaoPatrimonio comissao = new _ixvivex.ContabilisBusinessRules.ComissaoPatrimonio();
            comissao.NuCnpj = CNPJ;
            comissao.SqComissao = 901;
            DataTable membros = comissao.getMembroComissaoCompleto();
            _ixvivex.ContabilisBusinessRules.ComissaoPatrimonio outra = new _ixvivex.ContabilisBusinessRules.ComissaoPatrimonio();
            outra.NuCnpj = CNPJ;
            outra.SqComissao = 902;
            // Its result is discarded; only the fact that 902 is read after 901 matters.
            outra.getMembroComissaoCompleto();

            membros.Rows.RemoveAt(0);
            // Values follow the column order of the table returned for 901; the assertion below
            // shows "3" lands in nu_matricula.
            membros.Rows.Add(CNPJ, 901, "33333333333", "3", "1");
            comissao.MembroComissaoPatrimonio = membros;
            comissao.Atualizar();

            // GROUP_CONCAT joins every matrícula of the comissão, so an extra or lost member would
            // show as "2,3" or null instead of "2".
            Assert.Equal("2", Valor("SELECT GROUP_CONCAT(nu_matricula) FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 902"));
            Assert.Equal("3", Valor("SELECT GROUP_CONCAT(nu_matricula) FROM Membro_comissao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 901"));
        }

        /// <summary>
        /// Num mês encerrado, fora do modo exclusivo, o Incluir da tela não abre a inclusão (a janela principal o barra).
        /// </summary>
        [Fact]
        public void ComissaoPatrimonio_MesEncerradoSemExclusivo_IncluirBarrado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            // MesEncerrado is static, so its value is saved here and restored in finally to keep
            // it from leaking into other tests.
            bool encerrado = frmPrincipal.MesEncerrado;
            frmCadComissaoPatrimonio tela = Abrir(new frmCadComissaoPatrimonio());
            try
            {
                frmPrincipal.MesEncerrado = true;
                Clicar(tela, "btnIncluir");
                // A disabled Gravar after Incluir shows that the inclusion mode was not entered.
                Assert.False(Controle<ToolStrip>(tela, "toolStrip").Items["btnGravar"].Enabled);
            }
            finally
            {
                frmPrincipal.MesEncerrado = encerrado;
                Fechar(tela);
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// O computador lotado no almoxarifado baixado por inservível: a baixa gravada com o bem, que fica baixado e sem
        /// lotação; achada na consulta, o termo de baixa impresso; excluída, o bem volta a ativo e lotado.
        /// </summary>
        [Fact]
        public void BaixaPatrimonio_BemInservivel_BaixadoImpressoEExcluidaVolta()
        {
            BemLotado();
            // Items are deleted before the baixas so the single baixa row asserted below is the
            // one this test writes.
            Executar("DELETE FROM Item_baixa_patrimonio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Baixa_patrimonio WHERE nu_cnpj = '" + CNPJ + "';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadBaixaPatrimonio tela = Abrir(new frmCadBaixaPatrimonio());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDtBaixa", DateTime.Today.ToString("dd/MM/yyyy"));
                    // Index 1 is stored as tp_baixa "1", as the assertion after Gravar checks.
                    Controle<ComboBox>(tela, "cbbTipoBaixa").SelectedIndex = 1;
                    Texto(tela, "txtMotivoBaixa", "Placa-mãe queimada");
                    // The bem is picked by its tombo 990501, which is also used to search the
                    // baixa below.
                    Texto(tela, "dlPatrimonio", "990501");
                    Clicar(tela, "btnAdicionar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");

                    DataTable baixa = Consulta("SELECT * FROM Baixa_patrimonio WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.True(baixa.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("1", baixa.Rows[0]["tp_baixa"]);
                    Assert.Equal("B", Valor("SELECT tp_situacao FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701"));
                    // The baixa closes the bem's lotação by setting dt_desativacao, alongside the
                    // situação "B" checked above.
                    Assert.NotNull(Valor("SELECT dt_desativacao FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "990501");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Placa-mãe queimada", Controle<Control>(tela, "txtMotivoBaixa").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnImprimir");
                    // RelatorioAberto gives the text of the report that Imprimir opened, which
                    // must contain the title and the bem's description.
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Baixa de Patrimônio", termo);
                    Assert.Contains("Computador de mesa (teste) i5 8GB", termo);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Baixa_patrimonio WHERE nu_cnpj = '" + CNPJ + "'")));
                    Assert.Equal("A", Valor("SELECT tp_situacao FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701"));
                    // A null result means no lotação of bem 9701 still has dt_desativacao set, so
                    // excluding the baixa reopened the lotação.
                    Assert.Null(Valor("SELECT dt_desativacao FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701 AND dt_desativacao IS NOT NULL"));
                }
                finally
                {
                    // o setor 920 de BemLotado sai da estrutura do órgão 090001 (a tela da estrutura conta os setores dele)
                    Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 920");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// O mesmo bem adicionado de novo à baixa é avisado como repetido e fica uma vez só na lista.
        /// </summary>
        [Fact]
        public void BaixaPatrimonio_MesmoBemAdicionadoDuasVezes_FicaUmaVez()
        {
            // Nothing is saved here, so no baixa rows need clearing, only the lotado bem.
            BemLotado();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadBaixaPatrimonio tela = Abrir(new frmCadBaixaPatrimonio());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlPatrimonio", "990501");
                    Clicar(tela, "btnAdicionar");
                    Texto(tela, "dlPatrimonio", "990501");
                    Clicar(tela, "btnAdicionar");
                    // The second Adicionar of the same tombo must leave one row; the messages are
                    // the failure text if it does not.
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    // Same removal of setor 920 as in the test above, done before the form and the
                    // main window are closed.
                    Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 920");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
