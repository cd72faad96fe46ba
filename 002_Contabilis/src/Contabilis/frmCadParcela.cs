/*
 * Shows the installments of one record, chosen by code and year, in a read-only grid. The
 * constructor only stores its arguments. On load, the financial type picks either a refis query or
 * an arrecadação query, and the resulting DataTable is bound to the grid and counted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Parcelas de uma arrecadação ou de um parcelamento/refis, abertas da ficha financeira.
    /// </summary>
    public partial class frmCadParcela : DevComponents.DotNetBar.Office2007Form
    {
        private readonly int codigo;
        private readonly string dtAno;
        private readonly frmCadFichaFinanceira.TipoFinanceiro tpFinanceiro;

        public frmCadParcela(int codigo, string dtAno, frmCadFichaFinanceira.TipoFinanceiro tipoFinanceiro)
        {
            InitializeComponent();
            // Only the declared columns are shown, bound by DataPropertyName, not every column of
            // the table.
            gridParcela.AutoGenerateColumns = false;
            this.codigo = codigo;
            this.dtAno = dtAno;
            this.tpFinanceiro = tipoFinanceiro;
        }

        private void frmCadParcela_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable parcelas;
                // Only ParcelaRefis uses the refis query; every other type falls back to the
                // arrecadação query.
                if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
                {
                    Refis refis = new Refis();
                    refis.NuCnpj = frmPrincipal.nu_cnpj;
                    refis.DtAno = dtAno;
                    refis.SqRefis = codigo;
                    parcelas = refis.getParcelaRefis();
                    tsMensagem.Text = "Parcelas do parcelamento/refis " + codigo + "/" + dtAno;
                }
                else
                {
                    Arrecadacao arrecadacao = new Arrecadacao();
                    arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;
                    arrecadacao.DtAno = dtAno;
                    arrecadacao.SqArrecadacao = codigo;
                    parcelas = arrecadacao.getParcelaArrecadacaoCompleto();
                    tsMensagem.Text = "Parcelas da arrecadação " + codigo + "/" + dtAno;
                }
                gridParcela.DataSource = parcelas;
                tsContador.Text = parcelas.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler instead of closing the form, and the counter
                // then keeps its designer text.
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}
