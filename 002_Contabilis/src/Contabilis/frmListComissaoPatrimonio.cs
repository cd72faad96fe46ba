/*
 * Lists the property commissions for the CNPJ on frmPrincipal, filtered by the trimmed search
 * text. When a row is confirmed, its sq_comissao is loaded into a ComissaoPatrimonio, which
 * returns the member table. SqComissao and DtMembros are then set, and the form closes with OK.
 * Consultar catches its own exceptions, so a failed search leaves the previous results on the
 * grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Lista das comissões de patrimônio da unidade gestora para escolha: SqComissao e os membros (DtMembros).
    /// </summary>
    public partial class frmListComissaoPatrimonio : Office2007Form
    {
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Read only in Load to set the grid's MultiSelect, so it must be set before the form is
        /// shown; confirming still uses only the current row.
        /// </summary>
        public bool Multiplo { get; set; }

        public int SqComissao { get; private set; }

        public DataTable DtMembros { get; private set; }

        public frmListComissaoPatrimonio()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        private void frmListComissaoPatrimonio_Load(object sender, EventArgs e)
        {
            gridConsulta.MultiSelect = Multiplo;
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Trimming makes "  abc " search the same as "abc".
                DtConsulta = ComissaoPatrimonio.Consultar(txtBuscar.Text.Trim(), keys);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Consultar();
            else if (e.KeyCode == Keys.Down && gridConsulta.Rows.Count > 0)
                gridConsulta.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma comissão!", "Comissão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The bound item is a DataRowView because the grid's source is a DataTable, so the
            // cast reaches the underlying row.
            DataRow linha = ((DataRowView)gridConsulta.CurrentRow.DataBoundItem).Row;
            ComissaoPatrimonio comissao = new ComissaoPatrimonio();
            comissao.NuCnpj = frmPrincipal.nu_cnpj;
            comissao.SqComissao = Convert.ToInt32(linha["sq_comissao"]);
            SqComissao = comissao.SqComissao;
            // The members are loaded here, before the dialog closes, so the caller gets SqComissao
            // and DtMembros together.
            DtMembros = comissao.getMembroComissaoCompleto();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Marking the key as handled keeps Enter from further processing, so the
                // highlighted row is the one confirmed.
                btnOk_Click(sender, e);
            }
        }
    }
}
