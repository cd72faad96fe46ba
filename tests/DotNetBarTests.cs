using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Xunit;

namespace Contabilis.Tests
{
    /// <summary>As regras da substituta da DotNetBar em que os formulários se apoiam.</summary>
    public class DotNetBarTests
    {
        private static Form Mostrar(params Control[] controles)
        {
            var f = new Form { Size = new Size(800, 400) };
            f.Controls.AddRange(controles);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Clique do usuário no ponto dado do controle.</summary>
        private static void Clicar(Control c, Point p)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseClick" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        private static Point Centro(object item)
        {
            var r = (Rectangle)item.GetType().GetProperty("Limites", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            return new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
        }

        [Fact]
        public void FaixaDeOpcoesMostraOPainelDaAbaEBotaoDisparaClickEMarca()
        {
            // na ordem do Designer: painéis e abas na faixa; depois cada aba ganha o seu painel, com barra e botão
            var ribbon = new RibbonControl();
            var abas = new[] { new RibbonTabItem { Text = "Aba 0" }, new RibbonTabItem { Text = "Aba 1" } };
            var paineis = new[] { new RibbonPanel(), new RibbonPanel() };
            var botoes = new[] { new ButtonItem("btn0", "Botão 0"), new ButtonItem("btn1", "Botão 1") };
            ribbon.Controls.Add(paineis[0]);
            ribbon.Controls.Add(paineis[1]);
            ribbon.Items.AddRange(abas);
            for (int i = 0; i < 2; i++)
            {
                var barra = new RibbonBar { Text = "Grupo " + i };
                barra.Items.Add(botoes[i]);
                paineis[i].Controls.Add(barra);
                abas[i].Panel = paineis[i];
            }
            int cliques = 0, trocas = 0;
            botoes[1].Click += (s, e) => cliques++;
            botoes[1].AutoCheckOnClick = true;
            botoes[1].CheckedChanged += (s, e) => trocas++;
            object abaAvisada = null;
            ribbon.SelectedRibbonTabChanged += (s, e) => abaAvisada = ((RibbonControl)s).SelectedRibbonTabItem;
            using (Form f = Mostrar(ribbon))
            {
                Assert.Same(abas[0], ribbon.SelectedRibbonTabItem);
                Clicar(ribbon, Centro(abas[1]));
                Assert.Same(abas[1], abaAvisada);
                Assert.True(abas[1].Panel.Visible);
                Assert.False(abas[0].Panel.Visible);
                Application.DoEvents();
                var barra = (RibbonBar)abas[1].Panel.Controls[0];
                barra.PerformLayout();
                Clicar(barra, Centro(botoes[1]));
                Assert.Equal(1, cliques);
                Assert.True(botoes[1].Checked);
                Assert.Equal(1, trocas);
            }
        }

        [Fact]
        public void AbasTrocamOPainelMostrado()
        {
            // na ordem do Designer: painéis, índice selecionado, abas; depois as ligações painel/aba
            var tab = new DevComponents.DotNetBar.TabControl { Dock = DockStyle.Fill };
            var itens = new TabItem[3];
            var paineis = new TabControlPanel[3];
            for (int i = 0; i < 3; i++)
            {
                paineis[i] = new TabControlPanel { Dock = DockStyle.Fill };
                tab.Controls.Add(paineis[i]);
                itens[i] = new TabItem { Name = "tb" + i, Text = "Passo " + i };
            }
            tab.SelectedTabIndex = 1;
            tab.Tabs.Add(itens[0]);
            tab.Tabs.Add(itens[1]);
            for (int i = 0; i < 3; i++)
            {
                paineis[i].TabItem = itens[i];
                itens[i].AttachedControl = paineis[i];
            }
            using (Form f = Mostrar(tab))
            {
                Assert.True(paineis[1].Visible);
                Assert.False(paineis[0].Visible);
                tab.SelectedTabIndex = 0;
                Assert.True(itens[0].AttachedControl.Visible);
                Clicar(tab, Centro(itens[1]));
                Assert.Same(itens[1], tab.SelectedTab);
                Assert.True(itens[1].AttachedControl.Visible);
                Assert.False(itens[0].AttachedControl.Visible);
                // o assistente inclui o próximo passo e retira o atual: fica o próximo
                tab.Tabs.Add(itens[2]);
                tab.Tabs.Remove(itens[1]);
                tab.Tabs.Remove(itens[0]);
                Assert.Same(itens[2], tab.SelectedTab);
                Assert.True(itens[2].AttachedControl.Visible);
                Assert.False(itens[1].AttachedControl.Visible);
            }
        }

        [Fact]
        public void SuperGridMostraSelecionaEEditaAsLinhasDaTabela()
        {
            var dt = new DataTable("Parcelas");
            dt.Columns.Add("nu_parcela", typeof(int));
            dt.Columns.Add("vl_recebido", typeof(decimal));
            dt.Rows.Add(1, 10m);
            dt.Rows.Add(2, DBNull.Value);
            var grid = new SuperGridControl { Dock = DockStyle.Fill };
            bool ligada = false;
            grid.DataBindingComplete += (s, e) => ligada = e.GridPanel == grid.PrimaryGrid;
            using (Form f = Mostrar(grid))
            {
                var ds = new DataSet();
                ds.Tables.Add(dt);
                grid.PrimaryGrid.DataSource = ds;
                grid.PrimaryGrid.DataMember = "Parcelas";
                Application.DoEvents();
                Assert.True(ligada);
                Assert.Equal(2, grid.PrimaryGrid.Rows.Count);
                GridRow segunda = grid.PrimaryGrid.Rows[1];
                Assert.Equal(2, segunda.Cells["nu_parcela"].Value);
                Assert.Equal(DBNull.Value, segunda["vl_recebido"].Value);
                grid.PrimaryGrid.SetActiveRow(segunda);
                Assert.Same(segunda, grid.PrimaryGrid.ActiveRow as GridRow);
                Assert.True(segunda.IsActive);
                Assert.Same(dt.Rows[1], ((DataRowView)segunda.DataItem).Row);
                segunda["vl_recebido"].Value = 5m;
                grid.ArrangeGrid();
                Assert.Equal(5m, dt.Rows[1]["vl_recebido"]);
            }
        }

        [Fact]
        public void ArvoreAchaSelecionaEDeixaCancelarASelecao()
        {
            var arvore = new AdvTree { Dock = DockStyle.Fill };
            var pai = new Node("Tipo") { Name = "1" };
            int p = arvore.Nodes.Add(pai);
            var filho = new Node { Name = "10", Text = "Fator", CheckBoxVisible = true };
            int cliquesNo = 0;
            filho.NodeClick += (s, e) => cliquesNo++;
            arvore.Nodes[p].Nodes.Add(filho);
            arvore.BeforeNodeSelect += (s, e) => e.Cancel = e.Node.Nodes.Count > 0;
            Node avisado = null;
            arvore.NodeClick += (s, e) => avisado = e.Node;
            using (Form f = Mostrar(arvore))
            {
                Assert.Empty(arvore.Nodes.Find("10", false));
                Assert.Same(filho, arvore.Nodes.Find("10", true)[0]);
                arvore.ExpandAll();
                Clicar(arvore, new Point(100, 10));
                Assert.Null(arvore.SelectedNode);
                Assert.Same(pai, avisado);
                Clicar(arvore, new Point(100, 30));
                Assert.Same(filho, arvore.SelectedNode);
                Assert.Equal(1, cliquesNo);
                Assert.Same(pai, filho.Parent);
            }
        }
    }
}
