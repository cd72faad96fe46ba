/*
 * Prints the organizational structure from its form after linking a sector to an órgão and unidade
 * orçamentária, then checks the expected names in the report text.
 */
using System;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A impressão da estrutura organizacional (frmCadSetorOrgaoUnid, botão Imprimir da barra): o modelo
    /// relestruturaOrganizacional.frx com os setores de cada órgão e unidade orçamentária do exercício.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void EstruturaOrganizacional_Impressa()
        {
            EstruturaBasica();
            // Links sector 910 to órgão 090001 and unidade 090101 for the exercise. INSERT IGNORE
            // lets a rerun keep an existing link.
            Executar("INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSetorOrgaoUnid tela = Abrir(new frmCadSetorOrgaoUnid());
                try
                {
                    // Waits at most 100 × 100 ms, about ten seconds. If the panel is still visible
                    // after that, printing goes ahead and the text checks decide the result.
                    for (int i = 0; i < 100 && Controle<System.Windows.Forms.Control>(tela, "pnProgress").Visible; i++) Processar(100); // a estrutura lida ao abrir
                    Clicar(tela, "btnImpressao");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Estrutura Organizacional", relatorio);
                    Assert.Contains("Secretaria de Administração", relatorio);
                    Assert.Contains("Departamento de Material", relatorio);
                    Assert.Contains("Almoxarifado Central", relatorio);
                    // No message may appear while loading or printing.
                    Assert.Empty(mensagens.Lidas);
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
