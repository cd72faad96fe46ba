/*
 * Writes a supplier delivery straight through FilaPagamento.InserirProcessoNaFila, then checks the
 * database and the delivery form. The database must hold exactly one queue row, joined to a
 * process and to the supplier, that carries the given e-mail. The form, opened before the insert,
 * must then find the document by its number in the query tab and load it back into the fields on
 * return.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Contabilis.Tests.Programa;
using Xunit;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tesouraria: a entrega de documentos do fornecedor, que abre o processo na fila de pagamento, achada na tela.
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void EntregaDocumentos_NotaFiscalPostaNaFilaEEncontradaNaTela()
        {
            // The quoted unit and year pair, used as the first two values of the commitment
            // insert.
            string v = "'" + CNPJ + "', '" + ANO + "'";
            // Clearing queue rows for document 72881 first makes the single-row assertion hold on
            // reruns.
            Executar("DELETE FROM Fila_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = '72881';" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '03281511000106', 'Distribuidora Itabaiana Ltda');" +
                     "REPLACE INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, nu_cnpjcpffornecredor, dt_emissao, dt_anomes, cd_fonterecurso, sg_uf, tp_empenho, vl_empenho) " +
                     "VALUES (" + v + ", 9721, 9721, '03281511000106', '" + ANO + "-02-10', '" + ANO + "02', '1500000', 'SE', '1', 5000)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEntrega tela = Abrir(new frmCadEntrega());
                try
                {
                    // o documento posto na fila pela regra que a gravação da tela chama (a tela só grava com anexo)
                    _ixvivex.ContabilisBusinessRules.FilaPagamento documento = new _ixvivex.ContabilisBusinessRules.FilaPagamento();
                    // Commitment sequence 9721 ties the document to the commitment seeded above.
                    documento.NuCnpj = CNPJ; documento.DtAno = ANO; documento.NuCnpjempenho = CNPJ; documento.SqEmpenho = 9721;
                    documento.TpDocumento = "05"; documento.NuDocumento = "72881"; documento.NuSerie = "1"; documento.SgUf = "SE";
                    // ANO is a year string, so it is parsed to build the issue date.
                    documento.DtEmissao = new System.DateTime(int.Parse(ANO), 2, 15); documento.VlDocumento = 1250;
                    documento.NuCnpjcpffornecredor = "03281511000106";
                    // The test relies on this call filling documento.SqProcesso, which is compared
                    // with the queue row below.
                    documento.InserirProcessoNaFila("fiscal@itabaiana.com.br", "", "");

                    // Both joins are inner joins, so a queue row without its process or its
                    // supplier row is not counted and the count below drops to 0.
                    DataTable fila = Consulta("SELECT f.*, p.nm_assunto, c.ds_email FROM Fila_pagamento f JOIN Processo p ON p.nu_cnpj = f.nu_cnpj AND p.dt_ano = f.dt_ano AND p.sq_processo = f.sq_processo " +
                                              "JOIN Fornecedor_credor c ON c.nu_cnpj = f.nu_cnpj AND c.nu_cnpjcpffornecredor = f.nu_cnpjcpffornecredor " +
                                              "WHERE f.nu_cnpj = '" + CNPJ + "' AND f.dt_ano = '" + ANO + "' AND f.nu_documento = '72881'");
                    Assert.Equal(1, fila.Rows.Count);
                    Assert.Equal(documento.SqProcesso, System.Convert.ToInt32(fila.Rows[0]["sq_processo"]));
                    // ds_email comes from the supplier row, so the e-mail passed to the insert
                    // must have been stored on the supplier.
                    Assert.Equal("fiscal@itabaiana.com.br", fila.Rows[0]["ds_email"].ToString());

                    // The search runs on the form's query tab and must list only the one document.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "72881");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // After returning, the supplier list shows the supplier's name rather than its
                    // tax number, and the note field shows the number searched for.
                    Assert.Equal("Distribuidora Itabaiana Ltda", Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlFornecedor").SelectedText);
                    Assert.Equal("72881", Controle<MaskedTextBox>(tela, "mskNuNotaNF").Text);
                }
                finally { Fechar(tela); }
            }
        }
    }
}
