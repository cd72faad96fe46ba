/*
 * Covers two registration screens in one main window session. A market box is saved against a
 * seeded market, aisle and box type, then found and altered. A motivating fact is then saved and
 * found. Mercado, Via and Tipo_box are inserted first, all with key 186, so each DataList can be
 * filled by typing that key. Each screen has its own try/finally that closes it, and the main
 * window is closed only in the second one.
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
    /// <summary>Os cadastros de box do mercado e de fato motivador, abertos como os botões da faixa os abrem.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Box_GravadoNoMercadoAchadoEAlterado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Mercado (sq_mercado, nu_cnpj, nm_mercado) VALUES (186, '" + CNPJ + "', 'Mercado Central')");
                // Via 186 points at Mercado 186, so the aisle belongs to the market picked in the
                // list above it.
                Executar("INSERT INTO Via (sq_via, nu_cnpj, nm_via, sq_mercado) VALUES (186, '" + CNPJ + "', 'Corredor A', 186)");
                Executar("INSERT INTO Tipo_box (sq_tipobox, nu_cnpj, nm_tipo) VALUES (186, '" + CNPJ + "', 'Box de carnes')");
                frmCadBox tela = Abrir(new frmCadBox());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNumero").Text = "17";
                    Digitar(Controle<DataList>(tela, "dlMercado"), "186");
                    Digitar(Controle<DataList>(tela, "dlVia"), "186");
                    Digitar(Controle<DataList>(tela, "dlTipoBox"), "186");
                    // The covered area is stored in qt_metroquadrado: "12,5" in comma-decimal form
                    // is read back as 12.5.
                    Controle<TextBox>(tela, "txtMetroCoberto").Text = "12,5";
                    Controle<CheckBox>(tela, "chkAtivo").Checked = true;
                    Clicar(tela, "btnGravar");

                    DataTable box = Consulta("SELECT nu_box, sq_via, sq_tipobox, qt_metroquadrado, fl_incidenciabox FROM Box WHERE nu_cnpj = '" + CNPJ + "' AND sq_mercado = 186");
                    Assert.True(box.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("17", box.Rows[0]["nu_box"].ToString());
                    Assert.Equal("186", box.Rows[0]["sq_via"].ToString());
                    Assert.Equal(12.5m, Convert.ToDecimal(box.Rows[0]["qt_metroquadrado"]));

                    // The box is searched by its number. Reloading it must show the market by name
                    // in dlMercado.
                    ProcurarERetornar(tela, "17");
                    Assert.Equal("Mercado Central", Controle<DataList>(tela, "dlMercado").SelectedText);
                    // Only the uncovered area changes on this second save, and it is read back
                    // from qt_metrodescoberto as 4.
                    Controle<TextBox>(tela, "txtMetroDescoberto").Text = "4";
                    Clicar(tela, "btnGravar");
                    Assert.Equal(4m, Convert.ToDecimal(Consulta("SELECT qt_metrodescoberto FROM Box WHERE nu_cnpj = '" + CNPJ + "' AND sq_mercado = 186").Rows[0][0]));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                }

                // Opened after the box screen has closed, under the same Mensagens scope and main
                // window.
                frmCadFatoMotivador fato = Abrir(new frmCadFatoMotivador());
                try
                {
                    Clicar(fato, "btnIncluir");
                    Controle<TextBox>(fato, "txtNome").Text = "Denúncia de funcionamento irregular";
                    Controle<TextBox>(fato, "txtDias").Text = "15";
                    Clicar(fato, "btnGravar");
                    // The fact is found by the first word of its name. The day count must come
                    // back both on screen and in qt_dias.
                    ProcurarERetornar(fato, "Denúncia");
                    Assert.Equal("15", Controle<TextBox>(fato, "txtDias").Text);
                    Assert.Equal("15", Consulta("SELECT qt_dias FROM Fato_motivador WHERE nu_cnpj = '" + CNPJ + "' AND nm_fatomotivador LIKE 'Denúncia%'").Rows[0][0].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(fato);
                    Fechar(principal);
                }
            }
        }
    }
}
