/*
 * Renumerates, in the current exercise, all documents of one chosen type by calling
 * dbo.pd_RenumerarDocumento. The constructor binds the combo to a small in-memory table of three
 * type codes with their display names and leaves nothing selected. The click handler refuses to
 * run until a type is picked and asks for confirmation. It then sends the CNPJ and year from
 * frmPrincipal with the selected code. Success is shown in the label and a message box, and errors
 * go to Funcoes.TratarExcecao.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Renumeração dos documentos de um tipo (empenhos, liquidações, notas de pagamento) do exercício pela data
    /// (pd_RenumerarDocumento).
    /// </summary>
    public partial class frmRenumerarDocumento : DevComponents.DotNetBar.Office2007Form
    {
        public frmRenumerarDocumento()
        {
            InitializeComponent();
            // The columns are untyped. tp_documento is the value sent to the procedure, and
            // ds_documento is the text the user sees.
            DataTable dt = new DataTable();
            dt.Columns.Add("tp_documento");
            dt.Columns.Add("ds_documento");
            dt.Rows.Add(new object[] { "EMP", "Empenhos" });
            dt.Rows.Add(new object[] { "LIQ", "Liquidação" });
            dt.Rows.Add(new object[] { "PAG", "Pagamentos" });
            cbbTipoDocumento.DisplayMember = "ds_documento";
            cbbTipoDocumento.ValueMember = "tp_documento";
            cbbTipoDocumento.DataSource = dt;
            // This is set after DataSource because binding selects the first row. Resetting it to
            // -1 forces the user to make an explicit choice.
            cbbTipoDocumento.SelectedIndex = -1;
        }

        private void btnRenumerar_Click(object sender, EventArgs e)
        {
            // The designer sets DropDownList style, so text cannot be typed in. A selected index
            // is the only way to have a value here.
            if (cbbTipoDocumento.SelectedIndex < 0)
            {
                MessageBox.Show("Informe o tipo de documento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                // SelectedValue comes from the tp_documento column. For example, choosing
                // "Liquidação" sends "LIQ".
                dados._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, cbbTipoDocumento.SelectedValue.ToString());
                dados._ixvivexExecProcedure("dbo.pd_RenumerarDocumento");
                // Text is the display name, so choosing "Empenhos" yields "Empenhos renumerados
                // pela data."
                lblResultado.Text = cbbTipoDocumento.Text + " renumerados pela data.";
                MessageBox.Show(lblResultado.Text, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRenumerarDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even while the combo has
            // focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
