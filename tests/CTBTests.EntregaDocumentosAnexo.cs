/*
 * Checks that an attachment added on the delivery form before any process exists ends up keyed to
 * the process that saving the form creates. The test seeds a sector, a supplier and a commitment,
 * writes a small temp file and fills the form fields. A WinForms timer answers the modal file-open
 * dialog that the attachment grid's first toolbar button shows. After saving, it closes any report
 * window and counts attachment rows whose key joins to the queue row of the document number.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Contabilis.Tests.Programa;
using Xunit;

namespace Contabilis.Tests
{
    /// <summary>
    /// Entrega de documentos: o anexo incluído na tela antes de o processo existir vai para o processo que a gravação abre.
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void EntregaDocumentos_NovaComAnexoGravadaPelaTela()
        {
            // The quoted unit and year pair, reused as the first two values of the commitment
            // insert.
            string v = "'" + CNPJ + "', '" + ANO + "'";
            // The short name nf72882.txt is what the final query matches in nm_arquivo, so the
            // name here and the query must change together.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nf72882.txt");
            System.IO.File.WriteAllText(arquivo, "nota fiscal 72882");
            // Deleting the queue rows for document 72882 first lets the final count start from
            // zero on every run, and REPLACE keeps the seeded rows from piling up on reruns.
            Executar("DELETE FROM Fila_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = '72882';" +
                     "REPLACE INTO Setor (nu_cnpj, sq_setor, nu_setor, nm_setor) VALUES ('" + CNPJ + "', 9722, 9722, 'Protocolo da Tesouraria');" +
                     "REPLACE INTO Setor_atendimento (nu_cnpj, sq_setor, sq_tipoatendimento) VALUES ('" + CNPJ + "', 9722, 2);" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '03281511000106', 'Distribuidora Itabaiana Ltda');" +
                     "REPLACE INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, nu_cnpjcpffornecredor, dt_emissao, dt_anomes, cd_fonterecurso, sg_uf, tp_empenho, vl_empenho) " +
                     "VALUES (" + v + ", 9722, 9722, '03281511000106', '" + ANO + "-02-10', '" + ANO + "02', '1500000', 'SE', '1', 5000)");
            // escolhe o arquivo na janela de abrir arquivo que o Incluir da grade de anexos mostra
            // (depois de a janela acabar as miniaturas da pasta, que o Mono faz em outra thread)
            Timer escolha = new Timer { Interval = 100 };
            // Counts ticks that found both dialog controls; with a 100 ms interval, 50 such ticks
            // give the dialog about five seconds before it is answered.
            int esperas = 0;
            escolha.Tick += delegate
            {
                // ToList takes a snapshot, so clicking Open, which closes the dialog, does not
                // change the collection being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // Removing the ampersand lets a caption with a mnemonic such as &Open still
                    // match.
                    Button abrir = Todos(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    ComboBox nome = Todos(f).OfType<ComboBox>().OrderByDescending(c => c.Top).Skip(1).FirstOrDefault(); // File name, acima de Files of type
                    // Because of short-circuiting, the counter only advances on ticks where both
                    // controls exist; other visible forms are skipped untouched.
                    if (abrir == null || nome == null || ++esperas < 50) continue;
                    nome.Text = arquivo;
                    abrir.PerformClick();
                }
            };
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEntrega tela = Abrir(new frmCadEntrega());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlFornecedor", "03281511000106");
                    Texto(tela, "dlEmpenho", "9722");
                    Texto(tela, "txtEmail", "fiscal@itabaiana.com.br");
                    Texto(tela, "mskNuNotaNF", "72882");
                    Texto(tela, "mskNuSerie", "1");
                    Texto(tela, "mskDtEmissaoNF", "15/02/" + ANO);
                    // The amount is typed in pt-BR form, with a dot for thousands and a comma for
                    // decimals, so 1250 is 1.250,00.
                    Texto(tela, "mskVlNF", "1.250,00");
                    Controle<ComboBox>(tela, "cbbUfNotaFiscal").SelectedItem = "SE";
                    _ixvivex.Tauro.Components.DocGrid anexos = Controle<_ixvivex.Tauro.Components.DocGrid>(tela, "docGrid");
                    // PerformClick returns only after the dialog closes, but the WinForms timer
                    // keeps ticking inside the dialog's modal message loop, so it must be running
                    // before the click.
                    escolha.Start();
                    anexos.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                    // Stopping right away keeps the timer from clicking through later windows
                    // opened by the save.
                    escolha.Stop();
                    // One grid row proves the file was attached before the process existed.
                    Assert.Equal(1, anexos.Rows.Count);
                    Clicar(tela, "btnGravar");
                    // Report windows opened by the save are closed so that they do not stay open
                    // behind the test.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is _ixvivex.Report.frmRelatorio).ToList()) f.Close();
                    // The join rebuilds the attachment key as unit, year and process sequence
                    // separated by pipes, for example unit|year|17 for process 17, so the count is
                    // 1 only when the row carries the new process's key and the frmCadProcesso
                    // form name.
                    Assert.True(1L == System.Convert.ToInt64(Valor("SELECT COUNT(*) FROM documento_anexo d JOIN Fila_pagamento f ON d.ds_chave = CONCAT(f.nu_cnpj, '|', f.dt_ano, '|', f.sq_processo) " +
                                                                  "WHERE d.nm_formulario = 'frmCadProcesso' AND d.nm_arquivo = 'nf72882.txt' AND f.nu_cnpj = '" + CNPJ + "' AND f.dt_ano = '" + ANO + "' AND f.nu_documento = '72882'")), string.Join(" / ", mensagens.Lidas));
                }
                finally { escolha.Dispose(); Fechar(tela); }
            }
        }
    }
}
