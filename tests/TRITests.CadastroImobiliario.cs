/*
 * Checks the property registry as the IPTU generation wizard lists it. One test saves a block
 * through its own screen, linked to a seeded sector. It then runs the wizard in simulation mode by
 * sector and expects that block to be listed. The other test seeds two neighbourhoods, each with a
 * street, and runs the wizard by neighbourhood. It expects only the street of the ticked
 * neighbourhood. Both tests move through the wizard with Avancar and tick rows through the first
 * cell of its check grids.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>Cadastro imobiliário: a quadra no seu setor e o logradouro no seu bairro, achados pelo assistente do IPTU.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Quadra_GravadaNoSetorEListadaNaGeracaoDoIptuPorSetor()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Setor_municipio (sq_setor, nu_cnpj, nm_setor) VALUES (7201, '" + CNPJ + "', 'Setor Leste')");
                frmCadQuadra tela = Abrir(new frmCadQuadra());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNome").Text = "Quadra do Setor Leste";
                    Controle<TextBox>(tela, "txtNumero").Text = "72";
                    // The sector is set through SelectedValue, not typed. It must match the
                    // sq_setor of the row inserted above.
                    Controle<DataList>(tela, "dlSetor").SelectedValue = "7201";
                    Clicar(tela, "btnGravar");

                    // The sector link is stored in Setor_quadra, joined to Quadra on nu_cnpj and
                    // sq_quadra. Exactly one row with sq_setor 7201 means the block got a single
                    // sector link.
                    DataTable gravado = Consulta("SELECT s.sq_setor FROM Quadra q JOIN Setor_quadra s ON s.nu_cnpj = q.nu_cnpj AND s.sq_quadra = q.sq_quadra WHERE q.nu_cnpj = '" + CNPJ + "' AND q.nm_quadra = 'Quadra do Setor Leste'");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("7201", gravado.Rows[0]["sq_setor"].ToString());
                }
                finally
                {
                    FecharTela(tela);
                }

                // o assistente do IPTU, pelo setor marcado, lista a quadra
                frmGerarIPTU iptu = Abrir(new frmGerarIPTU());
                try
                {
                    // Simulation is picked on the first step. The second step then chooses
                    // generation by sector.
                    Controle<RadioButton>(iptu, "rdbSimulacao").Checked = true;
                    Avancar(iptu);
                    Controle<RadioButton>(iptu, "rbtSetor").Checked = true;
                    Avancar(iptu);
                    DataGridView setores = Controle<DataGridView>(iptu, "chkListSetor");
                    // Finds the row by its sq_setor cell and ticks its first cell. First throws if
                    // the seeded sector is not in the grid.
                    setores.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_setor"].Value.ToString() == "7201").Cells[0].Value = true;
                    Avancar(iptu);
                    DataGridView quadras = Controle<DataGridView>(iptu, "chkListQuadra");
                    // The whole list is compared, so any other block shown for sector 7201 fails
                    // the test.
                    Assert.Equal(new[] { "Quadra do Setor Leste" }, quadras.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nm_quadra"].Value.ToString()).ToArray());
                    // The column name nm_seto is used as the grid has it.
                    Assert.Equal("Setor Leste", quadras.Rows[0].Cells["nm_seto"].Value.ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(iptu);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Logradouro_DoBairroMarcadoListadoNaGeracaoDoIptuPorBairro()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Two neighbourhoods, each with its own street and Bairro_logradouro link, so a
                // list that ignored the tick would show two rows.
                Executar("INSERT INTO Bairro (sq_bairro, nu_cnpj, nm_bairro) VALUES (7202, '" + CNPJ + "', 'Bairro das Flores'), (7203, '" + CNPJ + "', 'Bairro Alto')");
                Executar("INSERT INTO Logradouro (sq_logradouro, nu_cnpj, sq_bairro, tp_logradouro, nm_logradouro) VALUES (7202, '" + CNPJ + "', 7202, 'Rua', 'Rua das Rosas'), (7203, '" + CNPJ + "', 7203, 'Rua', 'Rua do Alto')");
                Executar("INSERT INTO Bairro_logradouro (sq_bairro, sq_logradouro, nu_cnpj) VALUES (7202, 7202, '" + CNPJ + "'), (7203, 7203, '" + CNPJ + "')");
                frmGerarIPTU iptu = Abrir(new frmGerarIPTU());
                try
                {
                    Controle<RadioButton>(iptu, "rdbSimulacao").Checked = true;
                    Avancar(iptu);
                    Controle<RadioButton>(iptu, "rbtBairro").Checked = true;
                    Avancar(iptu);
                    DataGridView bairros = Controle<DataGridView>(iptu, "chkListBairro");
                    bairros.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_bairro"].Value.ToString() == "7202").Cells[0].Value = true;
                    Avancar(iptu);
                    DataGridView logradouros = Controle<DataGridView>(iptu, "chkListLogradouro");
                    // Only Rua das Rosas from neighbourhood 7202 may appear. Rua do Alto from the
                    // unticked 7203 must be left out.
                    Assert.True(logradouros.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Rua das Rosas", logradouros.Rows[0].Cells["nm_logradouro"].Value.ToString());
                    // The neighbourhood name is read from the column nm_bairr, as the grid names
                    // it.
                    Assert.Equal("Bairro das Flores", logradouros.Rows[0].Cells["nm_bairr"].Value.ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(iptu);
                    Fechar(principal);
                }
            }
        }
    }
}
