/*
 * Exercises frmCadContribuinteRecadastramento, where data collected by an agent for an existing
 * contributor is approved or rejected and then saved. Each saving test seeds a contributor holding
 * the old data, an agent, and a recadastramento row pointing at both. It loads that row by its
 * collected name, sets the approval buttons and saves. It then reads Contribuinte and
 * Contribuinte_recadastramento back. The last test only checks the property recadastramento
 * screen's layout against its status bar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>O recadastramento do contribuinte colhido pelo agente, aprovado: o cadastro passa a ter os dados colhidos.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Recadastramento_AprovadoAtualizaOContribuinte()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // The contributor starts with the old name and email and no municipality code. The
                // recadastramento row carries the new name, the new email and municipality
                // 2800308, so each changed field after approval can only have come from the
                // recadastramento.
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte, ds_email, cd_pais) VALUES (1851, '" + CNPJ + "', 'Joana Antiga', '39053344705', 'antigo@exemplo.gov.br', 1058)");
                Executar("INSERT INTO Agente_imobiliario (sq_agenteimobiliario, nu_cnpj, nm_agenteimobiliario) VALUES (1851, '" + CNPJ + "', 'Agente do Censo')");
                Executar("INSERT INTO Contribuinte_recadastramento (sq_contribuinterecadastramento, nu_cnpj, sq_agenterecadastramento, sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte, ds_email, cd_pais, cd_municipio) VALUES (1851, '" + CNPJ + "', 1851, 1851, 'Joana Recadastrada', '39053344705', 'nova@exemplo.gov.br', 1058, '2800308')");
                frmCadContribuinteRecadastramento tela = Abrir(new frmCadContribuinteRecadastramento());
                try
                {
                    ProcurarERetornar(tela, "Joana Recadastrada");
                    Processar(700); // a tela acerta o logradouro num temporizador de meio segundo depois de retornar
                    // The email on screen must be the collected one, which shows the screen loaded
                    // the recadastramento and not the current contributor.
                    Assert.True("nova@exemplo.gov.br" == Controle<TextBox>(tela, "txtEmail").Text, string.Join(" | ", mensagens.Lidas));
                    // btnAprovar is found by searching the items of every ToolStrip on the screen,
                    // nested items included. First throws if no strip holds it.
                    ToolStripButton aprovar = (ToolStripButton)Todos(tela).OfType<ToolStrip>().SelectMany(b => b.Items.Find("btnAprovar", true)).First();
                    aprovar.Checked = true;
                    // Saving with approval checked must copy the collected name, email and
                    // municipality onto contributor 1851.
                    Clicar(tela, "btnGravar");
                    Processar(700);

                    DataTable contribuinte = Consulta("SELECT nm_contribuinte, ds_email, cd_municipio FROM Contribuinte WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1851");
                    Assert.True("Joana Recadastrada" == contribuinte.Rows[0]["nm_contribuinte"].ToString(), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("nova@exemplo.gov.br", contribuinte.Rows[0]["ds_email"].ToString());
                    Assert.Equal("2800308", contribuinte.Rows[0]["cd_municipio"].ToString());
                    // Approval must also stamp the recadastramento with a date and a responsible
                    // CPF, expected here to be 00000000191.
                    DataTable recadastro = Consulta("SELECT dt_aprovacao, nu_cpfresponsavel FROM Contribuinte_recadastramento WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinterecadastramento = 1851");
                    Assert.NotEqual(DBNull.Value, recadastro.Rows[0]["dt_aprovacao"]);
                    Assert.Equal("00000000191", recadastro.Rows[0]["nu_cpfresponsavel"].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Recadastramento_ReprovadoEDepoisAprovado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Same setup as the approval test, without an email, for contributor 1852.
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte, cd_pais) VALUES (1852, '" + CNPJ + "', 'Paulo Antigo', '12345678909', 1058)");
                Executar("INSERT INTO Agente_imobiliario (sq_agenteimobiliario, nu_cnpj, nm_agenteimobiliario) VALUES (1852, '" + CNPJ + "', 'Agente do Censo')");
                Executar("INSERT INTO Contribuinte_recadastramento (sq_contribuinterecadastramento, nu_cnpj, sq_agenterecadastramento, sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte, cd_pais, cd_municipio) VALUES (1852, '" + CNPJ + "', 1852, 1852, 'Paulo Recadastrado', '12345678909', 1058, '2800308')");
                frmCadContribuinteRecadastramento tela = Abrir(new frmCadContribuinteRecadastramento());
                try
                {
                    ProcurarERetornar(tela, "Paulo Recadastrado");
                    Processar(700);
                    // Both buttons are gathered in one pass over the strips and then picked by
                    // name.
                    ToolStripItem[] botoes = Todos(tela).OfType<ToolStrip>().SelectMany(b => b.Items.Find("btnReprovar", true).Concat(b.Items.Find("btnAprovar", true))).ToArray();
                    ToolStripButton reprovar = (ToolStripButton)botoes.First(b => b.Name == "btnReprovar"), aprovar = (ToolStripButton)botoes.First(b => b.Name == "btnAprovar");
                    // o usuário muda de ideia: aprovar desmarca reprovar e fica marcado
                    reprovar.Checked = true;
                    aprovar.Checked = true;
                    Assert.False(reprovar.Checked);
                    Assert.True(aprovar.Checked);
                    // Approval is the final state, so saving must still update the contributor's
                    // name even though reject was checked first.
                    Clicar(tela, "btnGravar");
                    Processar(700);

                    Assert.True("Paulo Recadastrado" == Consulta("SELECT nm_contribuinte FROM Contribuinte WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1852").Rows[0][0].ToString(), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void RecadastramentoImovel_BarraDeStatusAbaixoDaTela()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadImovelRecadastramento tela = Abrir(new frmCadImovelRecadastramento());
            try
            {
                // a lista e os campos terminam onde a barra de status começa (não ficam por baixo dela)
                Assert.True(Controle<SplitContainer>(tela, "splitPrincipal").Bottom <= Controle<StatusStrip>(tela, "statusStrip").Top);
            }
            finally
            {
                FecharTela(tela);
                Fechar(principal);
            }
        }
    }
}
