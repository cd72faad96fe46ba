using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Cadastros gerais, almoxarifado, patrimônio e frota como o usuário os usa: a tela aberta como o botão da janela
    /// principal a abre (frmPrincipal.formulario.Show), os campos preenchidos, os botões da barra clicados (as
    /// perguntas "Deseja gravar?" respondidas com Sim), o registro procurado no banco e de novo na consulta da tela.
    /// </summary>
    public class GERTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// A cultura do programa (Program.cs): pt-BR, com vírgula decimal e datas dia/mês/ano.
        /// </summary>
        public GERTests()
        {
            System.Globalization.CultureInfo pr = new System.Globalization.CultureInfo("pt-BR");
            pr.NumberFormat.CurrencySymbol = "R$";
            System.Threading.Thread.CurrentThread.CurrentCulture = pr;
        }

        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culturaAnterior;
        }

        #region Meios

        /// <summary>
        /// Responde as caixas de mensagem que o código abrir (Sim, ou OK) e guarda o título e o texto de cada uma.
        /// </summary>
        private sealed class Mensagens : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Lidas = new List<string>();
            public DialogResult Resposta = DialogResult.Yes;

            public Mensagens()
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Lidas.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        // os botões da caixa do Mono têm o texto da resposta ("Yes", "No", "OK")
                        Button botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Resposta.ToString())
                            ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        if (botao != null) botao.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Abre a tela na janela principal, como o botão do menu a abre.
        /// </summary>
        private static T Abrir<T>(T form) where T : Form
        {
            // os parâmetros ValueByFrmPrincipal dos DataList leem a janela principal do programa (e não a classe
            // frmPrincipal de mentira que os testes do Tauro declaram no mesmo processo)
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            frmPrincipal.formulario.Show(form);
            Processar(200);
            return form;
        }

        private static void Fechar(Form form)
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            form.Tag = "Close";
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Clica o botão da barra de ferramentas (ToolStrip) ou o botão da tela com esse nome.
        /// </summary>
        private static void Clicar(Form form, string nome)
        {
            foreach (ToolStrip barra in Todos(form).OfType<ToolStrip>())
            {
                ToolStripItem item = barra.Items.Find(nome, true).FirstOrDefault();
                if (item != null)
                {
                    Assert.True(item.Enabled, nome + " desabilitado");
                    item.PerformClick();
                    Processar(100);
                    return;
                }
            }
            Button botao = Controle<Button>(form, nome);
            botao.PerformClick();
            Processar(100);
        }

        private static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x)) yield return y;
            }
        }

        private static void Texto(Form form, string nome, string valor)
        {
            Control c = form.Controls.Find(nome, true)[0];
            if (c is DataList) { ((DataList)c).SelectedValue = valor; ((DataList)c).AfterSelect(); }
            else c.Text = valor;
            Processar(50);
        }

        private static DataTable Consulta(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        private static object Valor(string sql)
        {
            DataTable dt = Consulta(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// O texto das páginas do relatório aberto no visualizador (e fecha o visualizador).
        /// </summary>
        private static string RelatorioAberto()
        {
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is frmRelatorio);
            Assert.NotNull(janela);
            try
            {
                TabControl abas = Controle<TabControl>(janela, "tabRelatorios");
                object aba = abas.SelectedTab.Tag;
                Relatorio relatorio = (Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba);
                return string.Join("\n", relatorio.ReportSource.PreparedPages.Cast<object>().Select(p => (string)p.GetType().GetProperty("Text").GetValue(p)));
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    f.Close();
            }
        }

        #endregion

        #region Cadastros gerais

        /// <summary>
        /// Órgão 090001, unidade 090101 e o setor 910010 (Almoxarifado Central) da unidade gestora no exercício.
        /// </summary>
        private static void EstruturaBasica()
        {
            Executar(@"INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', 'Secretaria de Administração');
                       INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, nm_unidorcamentaria)
                         VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 'Departamento de Material');
                       REPLACE INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor) VALUES (910, '" + CNPJ + "', 910010, 'Almoxarifado Central');");
        }

        [Fact]
        public void EstruturaOrganizacional_SetorNoOrgaoEUnidade_GravadoERelido()
        {
            EstruturaBasica();
            Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 910");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSetorOrgaoUnid tela = Abrir(new frmCadSetorOrgaoUnid());
                try
                {
                    Processar(500);
                    Texto(tela, "dlOrgao", "090001");
                    Assert.True("Secretaria de Administração" == Controle<DataList>(tela, "dlOrgao").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "dlUnidOrc", "090101");
                    Texto(tela, "dlSetor", "910010");
                    Assert.Equal("Almoxarifado Central", Controle<DataList>(tela, "dlSetor").SelectedText);
                    Clicar(tela, "btnAddItem");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");
                    Processar(500);

                    Assert.True(1 == Convert.ToInt32(Valor("SELECT COUNT(*) FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_orgao = '090001' AND cd_unidorcamentaria = '090101' AND sq_setor = 910")), string.Join(" | ", mensagens.Lidas));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Estrutura gravada com sucesso!"));
                    // a estrutura relida ao abrir de novo
                    Fechar(tela);
                    tela = Abrir(new frmCadSetorOrgaoUnid());
                    Processar(800);
                    DataGridView grade = Controle<DataGridView>(tela, "gvItem");
                    Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => r.Cells["nm_setor"].Value.ToString() == "Almoxarifado Central");
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        #endregion

        #region Frota

        [Fact]
        public void Veiculo_IncluidoComSetor_EncontradoNaConsulta()
        {
            EstruturaBasica();
            Executar(@"DELETE FROM Setor_veiculo WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo IN (SELECT sq_veiculo FROM Veiculo WHERE nu_placa = 'QTE1A23');
                       DELETE FROM Veiculo WHERE nu_cnpj = '" + CNPJ + @"' AND nu_placa = 'QTE1A23';
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 910);
                       INSERT IGNORE INTO Tipo_marca (tp_marca, nm_tipomarca) VALUES ('91', 'Fiat');
                       INSERT IGNORE INTO Tipo_veiculo (tp_veiculo, nm_tipoveiculo) VALUES ('91', 'Utilitário');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadVeiculo tela = Abrir(new frmCadVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskPlaca", "QTE1A23");
                    Texto(tela, "mskRenavam", "01234567890");
                    Texto(tela, "mskChassi", "9BD17164G5A123456");
                    Controle<ComboBox>(tela, "cbbTipoMarca").SelectedValue = "91";
                    Controle<ComboBox>(tela, "cbbTipoVeiculo").SelectedValue = "91";
                    Texto(tela, "mskModelo", "Strada Working");
                    Texto(tela, "mskCor", "Branca");
                    Texto(tela, "mskAnoFabricacao", "2020");
                    Texto(tela, "mskAnoModelo", "2021");
                    Controle<ComboBox>(tela, "cbbQtPortas").SelectedItem = "2";
                    Controle<ComboBox>(tela, "cbbCombustivel").SelectedItem = "FLEX";
                    Texto(tela, "txtDataAquisicao", "10/01/2022");
                    Texto(tela, "mskKmInicial", "1500");
                    Texto(tela, "dlOrgao", "090001");
                    Texto(tela, "dlUnidOrc", "090101");
                    Texto(tela, "dlSetor", "910010");
                    Clicar(tela, "btnGravar");

                    DataTable veiculo = Consulta("SELECT * FROM Veiculo WHERE nu_cnpj = '" + CNPJ + "' AND nu_placa = 'QTE1A23'");
                    Assert.True(veiculo.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("F", veiculo.Rows[0]["tp_combustivel"]);
                    Assert.Equal("Strada Working", veiculo.Rows[0]["nm_modelo"]);
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Setor_veiculo WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 910 AND sq_veiculo = " + veiculo.Rows[0]["sq_veiculo"])));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "QTE1A23");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Strada Working" == Controle<MaskedTextBox>(tela, "mskModelo").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Almoxarifado Central", Controle<DataList>(tela, "dlSetor").SelectedText);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Resumo - Veículo", relatorio);
                    Assert.Contains("Placa: QTE1A23", relatorio);
                    Assert.Contains("Modelo: Strada Working   Marca: Fiat", relatorio);
                    Assert.Contains("Setor: Almoxarifado Central", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Um veículo da unidade gestora, gravado direto no banco, para as telas que o escolhem.
        /// </summary>
        private static void VeiculoBasico(int sqVeiculo, string placa, string modelo)
        {
            Executar("REPLACE INTO Veiculo (sq_veiculo, nu_cnpj, nu_placa, nm_modelo, km_inicial, tp_combustivel, qt_litros) VALUES (" + sqVeiculo + ", '" + CNPJ + "', '" + placa + "', '" + modelo + "', 1000, 'G', 50)");
        }

        [Fact]
        public void Ipva_LancadoParaOVeiculo_TotalComSeguroMenosDesconto()
        {
            VeiculoBasico(9101, "IPV1234", "Uno Mille");
            Executar("DELETE FROM Ipva WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9101");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadIpvaVeiculo tela = Abrir(new frmCadIpvaVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9101");
                    Assert.Equal("Uno Mille", Controle<DataList>(tela, "dlVeiculo").SelectedText);
                    Texto(tela, "mskPlaca", "IPV1234");
                    Texto(tela, "txtDataVencimento", "31/03/" + ANO);
                    Texto(tela, "mskValorIpva", "850,00");
                    Texto(tela, "mskValorSeguro", "120,00");
                    Texto(tela, "mskValorDesconto", "70,00");
                    Clicar(tela, "btnGravar");

                    DataTable ipva = Consulta("SELECT * FROM Ipva WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_veiculo = 9101");
                    Assert.True(ipva.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(850m, Convert.ToDecimal(ipva.Rows[0]["vl_ipva"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "IPV1234");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("900,00", Controle<Control>(tela, "mskValorTotalIpva").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        #endregion

        #region Almoxarifado

        [Fact]
        public void Produto_IncluidoComGrupoEUnidade_EncontradoNaConsulta()
        {
            Executar(@"DELETE FROM Produto WHERE nm_produto = 'Papel A4 teste';
                       INSERT IGNORE INTO Grupo (cd_grupo, nm_grupo) VALUES ('3016', 'Material de Expediente');
                       INSERT IGNORE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (901, 'Resma', 'RS', 0);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadProduto tela = Abrir(new frmCadProduto());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Papel A4 teste");
                    Texto(tela, "dlUnidade", "901");
                    Texto(tela, "mskGrupo", "3016");
                    Texto(tela, "txtDescricao", "Papel sulfite A4 75 g, resma com 500 folhas");
                    Assert.Equal("Material de Expediente", Controle<Label>(tela, "lblGrupo").Text);
                    Clicar(tela, "btnGravar");
                    DataTable produto = Consulta("SELECT * FROM Produto WHERE nm_produto = 'Papel A4 teste' AND nu_cnpj = '" + CNPJ + "'");
                    Assert.True(produto.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("3016", produto.Rows[0]["cd_grupo"]);
                    Assert.Equal(901, Convert.ToInt32(produto.Rows[0]["sq_unidade"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Papel A4");
                    Clicar(tela, "btnBuscar");
                    DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(1, grid.Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True(Controle<TextBox>(tela, "txtNome").Text == "Papel A4 teste", string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Papel A4 teste", Controle<TextBox>(tela, "txtNome").Text);
                    Assert.Equal("Material de Expediente", Controle<Label>(tela, "lblGrupo").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        #endregion
    }
}
