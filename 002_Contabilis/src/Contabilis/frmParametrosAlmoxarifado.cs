/*
 * Loads the current unit's warehouse flags into five checkboxes and saves them back when OK is
 * clicked. On load, the form queries ParametrosAlmoxarifado by frmPrincipal.nu_cnpj and reads only
 * the first row returned. On OK, it fills a new ParametrosAlmoxarifado from the checkbox states
 * and calls AlterarParametros. Only after that call returns does the form close with
 * DialogResult.OK. Any exception goes to Funcoes.TratarExcecao and leaves the dialog open.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Parâmetros do almoxarifado (ParametrosAlmoxarifado) da unidade gestora, no padrão do diálogo de parâmetros do
    /// protocolo: empenho sem saldo, produtos com saldo na requisição, requisição fracionada, item de inventário zerado e
    /// integração com o empenho. Gravados (AlterarParametros), a janela principal os lê de novo (o handler, com OK).
    /// </summary>
    public partial class frmParametrosAlmoxarifado : DevComponents.DotNetBar.Office2007Form
    {
        public frmParametrosAlmoxarifado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the column exists, holds a non-null value, and that value
        /// converts to true. A missing column or DBNull reads as unchecked instead of throwing.
        /// </summary>
        private static bool Marcado(DataRow linha, string coluna)
        {
            return linha.Table.Columns.Contains(coluna) && linha[coluna] != DBNull.Value && Convert.ToBoolean(linha[coluna]);
        }

        private void frmParametrosAlmoxarifado_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable parametros = ParametrosAlmoxarifado.Consultar(null, chaves);
                // With no stored row, every checkbox keeps its initial state. Saving then writes
                // exactly those states.
                if (parametros.Rows.Count == 0) return;
                DataRow linha = parametros.Rows[0];
                chkEmpenhoSemSaldo.Checked = Marcado(linha, "fl_utilizarempenhosemsaldodisponivel");
                chkExibirProdutoSaldo.Checked = Marcado(linha, "fl_exibirprodutopossuisaldoestoque");
                chkRequisicaoFracionada.Checked = Marcado(linha, "fl_requisicaofracionada");
                chkItemInventarioZerado.Checked = Marcado(linha, "fl_iteminventariozerado");
                chkIntegracaoEmpenho.Checked = Marcado(linha, "fl_integracaoempenho");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ParametrosAlmoxarifado parametros = new ParametrosAlmoxarifado();
                parametros.NuCnpj = frmPrincipal.nu_cnpj;
                parametros.FlUtilizarempenhosemsaldodisponivel = chkEmpenhoSemSaldo.Checked;
                parametros.FlExibirprodutopossuisaldoestoque = chkExibirProdutoSaldo.Checked;
                parametros.FlRequisicaofracionada = chkRequisicaoFracionada.Checked;
                parametros.FlIteminventariozerado = chkItemInventarioZerado.Checked;
                parametros.FlIntegracaoempenho = chkIntegracaoEmpenho.Checked;
                // Persist first. If this throws, DialogResult and Close are skipped, so the user
                // can retry with the same choices.
                parametros.AlterarParametros();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never sticks.
                Cursor = Cursors.Default;
            }
        }
    }
}
