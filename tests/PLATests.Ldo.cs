/*
 * Tests the LDO generated from the PPA and the screens that then edit it. The test clears the LDO
 * tables for CNPJ and ANO, seeds one PPA program, action and revenue item, and generates the LDO
 * in frmGerarOrcamentoPPA; the generated rows are read back by SQL, edited in
 * frmCadLDOPrevisaoReceita and extended with a patrimony line in frmCadLDOEvolucaoPatrimonial.
 * Each step needs the one before it: the revenue screen only finds item 17180101 after generation,
 * and the patrimony label only shows the LDO once it exists. The LDO rows are deleted at the
 * start, not in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// LDO: gerada do PPA e a evolução do patrimônio líquido informada nela.
    /// </summary>
    public partial class PLATests
    {
        /// <summary>
        /// A LDO do exercício é gerada do PPA (opção LDO de frmGerarOrcamentoPPA): a ação chega com a meta do ano e a receita
        /// com a previsão do ano e do seguinte, que a tela da previsão da receita da LDO acha e altera; a tela da evolução do patrimônio grava nela o patrimônio/capital e o acha.
        /// </summary>
        [Fact]
        public void Ldo_GeradaDoPpaComAEvolucaoDoPatrimonioGravadaEAchada()
        {
            PrepararPpa();
            // c is the key prefix of the PPA inserts and ldo the WHERE clause of the LDO tables;
            // both use ANO, so PPA and generated LDO share the year.
            string c = "'" + CNPJ + "', '" + ANO + "'", ldo = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoldo = '" + ANO + "'";
            // LDO children go before the Ldo header. INSERT IGNORE keeps an existing program,
            // while REPLACE rewrites the action and revenue rows so they carry exactly the values
            // asserted later.
            Executar("DELETE FROM Ldo_acao" + ldo + "; DELETE FROM Ldo_receita_orcamentaria" + ldo + "; DELETE FROM Ldo_evolucao_patrimonio" + ldo + "; DELETE FROM Ldo" + ldo + ";" +
                     "INSERT IGNORE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa) VALUES (" + c + ", '2900', 'Gestão Fiscal');" +
                     "REPLACE INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, nm_acao, cd_programa, cd_orgao, cd_unidorcamentaria, qt_meta1, vl_meta1, vl_meta2) VALUES (" + c + ", '2803', 'Capacitação de Servidores', '2900', '29000', '290001', 10, 45000, 47000);" +
                     "REPLACE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + c + ", '17180101', 'Cota-Parte do FPM', 'S', 'SE');" +
                     "REPLACE INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2) VALUES (" + c + ", '17180101', 'SE', '1500000', 900000, 950000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmGerarOrcamentoPPA tela = Abrir(new frmGerarOrcamentoPPA(principal));
                Digitar(tela, "dlPPA", ANO);
                // The radio button selects the LDO output of the same generator screen.
                Controle<RadioButton>(tela, "rbLDO").Checked = true;
                // The checklist runs before generating; its messages are dropped and only the
                // generation's are kept for failure text.
                Responder(() => Controle<Button>(tela, "btnCheckList").PerformClick());
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnGerar").PerformClick());
                Fechar(tela);

                DataTable acao = Consultar("SELECT nm_acao, qt_previsto2, vl_previsto2 FROM Ldo_acao" + ldo + " AND cd_acao = '2803'");
                Assert.True(acao.Rows.Count == 1, string.Join(" / ", avisos));
                // The action's first-year goal (qt_meta1 10, vl_meta1 45000) lands in the LDO's
                // second forecast columns.
                Assert.Equal(45000m, acao.Rows[0]["vl_previsto2"]);
                Assert.Equal(10, Convert.ToInt32(acao.Rows[0]["qt_previsto2"]));
                DataTable receita = Consultar("SELECT vl_previsto1, vl_previsto2, vl_previsto3 FROM Ldo_receita_orcamentaria" + ldo + " AND cd_itemreceita = '17180101'");
                // Revenue moves one column: PPA vl_previsto1 900000 goes to LDO vl_previsto2 and
                // 950000 to vl_previsto3, leaving vl_previsto1 at 0.
                Assert.Equal(new object[] { 0m, 900000m, 950000m }, receita.Rows[0].ItemArray);

                frmCadLDOPrevisaoReceita previsao = Abrir(new frmCadLDOPrevisaoReceita());
                Buscar(previsao, "17180101");
                Retornar(previsao);
                DataGridView fontes = Controle<DataGridView>(previsao, "gridViewItem");
                // A single source row, the one seeded with source 1500000.
                Assert.Equal(1, fontes.Rows.Count);
                fontes.CurrentCell = fontes.Rows[0].Cells["cd_fonteRecurso"];
                // Percentage calculation is turned off before editing, so the check afterwards can
                // expect exactly the typed 960000.
                Controle<CheckBox>(previsao, "chkCalcularPercentual").Checked = false;
                Campo<ToolStripMenuItem>(previsao, "toolStripMenuItemEditar").PerformClick();
                Controle<Control>(previsao, "txtValorPrevisto3").Text = "960.000,00";
                // The edited value is added back to the grid before btnGravar saves it.
                Responder(() => Controle<Button>(previsao, "btnAdicionar").PerformClick());
                avisos = Clicar(previsao, "btnGravar");
                // 960.000,00 replaces 950000 in vl_previsto3 of the same item.
                Assert.True(Consultar("SELECT 1 FROM Ldo_receita_orcamentaria" + ldo + " AND cd_itemreceita = '17180101' AND vl_previsto3 = 960000").Rows.Count == 1, string.Join(" / ", avisos));
                Fechar(previsao);

                frmCadLDOEvolucaoPatrimonial evolucao = Abrir(new frmCadLDOEvolucaoPatrimonial());
                Clicar(evolucao, "btnIncluir");
                Controle<MaskedTextBox>(evolucao, "mskLDO").Text = ANO;
                // Typing the year fills the label, which shows that the LDO created by the
                // generation is found.
                Assert.Equal("LDO " + ANO, Controle<Label>(evolucao, "lblLDO").Text);
                // Index 0 is stored as tp_patrimonio 1, as the query below expects.
                Controle<ComboBox>(evolucao, "cbbTipoPatrimonio").SelectedIndex = 0;
                Controle<Control>(evolucao, "txtValorRealizado1").Text = "1.000,00";
                Controle<Control>(evolucao, "txtValorRealizado2").Text = "2.000,00";
                Controle<Control>(evolucao, "txtValorRealizado3").Text = "3.000,00";
                avisos = Clicar(evolucao, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ldo_evolucao_patrimonio" + ldo + " AND tp_patrimonio = 1 AND vl_realizado3 = 3000").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(evolucao, ANO);
                // The search grid shows the type's description, read from the row bound to the
                // first line.
                Assert.Equal("Patrimônio/Capital", ((DataRowView)Controle<DataGridView>(evolucao, "gridConsulta").Rows[0].DataBoundItem)["ds_tipoPatrimonio"]);
                Retornar(evolucao);
                // Retornar loads the record back; the second realized value reads 2000.
                Assert.Equal(2000d, double.Parse(Controle<Control>(evolucao, "txtValorRealizado2").Text));
                // Cancel leaves the loaded record without saving before the screen closes.
                Clicar(evolucao, "btnCancelar");
                Fechar(evolucao);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }
    }
}
