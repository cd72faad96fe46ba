/*
 * Opens a new PPA for the entity by copying from an existing one in a single stored-procedure
 * call. Loading binds the entity's PPAs to the origin combo and proposes a start year four after
 * the origin's. The import button checks the inputs and asks for confirmation. It then passes the
 * origin year, new year, name, law number and both copy options to pd_PPAImportacao and reports
 * the result.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Abertura do PPA: o novo PPA da entidade, importado do PPA de origem: a estrutura (órgãos, unidades orçamentárias,
    /// programas e ações) e, se pedido, os elementos e as previsões da receita (pd_PPAImportacao).
    /// </summary>
    public partial class frmPPAImportacao : DevComponents.DotNetBar.Office2007Form
    {
        public frmPPAImportacao()
        {
            InitializeComponent();
        }

        private void frmPPAImportacao_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable ppas = Ppa.Consultar("", keys);
                // Expression column shown as "year - name", while ValueMember keeps the bare year
                // that is sent to the procedure.
                ppas.Columns.Add("ds_ppa", typeof(string), "dt_anoppa + ' - ' + nm_ppa");
                // The handler is detached while the binding is set up, so it doesn't run on a
                // half-configured combo.
                cboPPAOrigem.SelectedIndexChanged -= cboPPAOrigem_SelectedIndexChanged;
                cboPPAOrigem.DisplayMember = "ds_ppa";
                cboPPAOrigem.ValueMember = "dt_anoppa";
                cboPPAOrigem.DataSource = ppas;
                cboPPAOrigem.SelectedIndexChanged += cboPPAOrigem_SelectedIndexChanged;
                // Selects the last PPA returned; with no PPAs nothing is selected.
                if (ppas.Rows.Count > 0) cboPPAOrigem.SelectedIndex = ppas.Rows.Count - 1;
                // Called directly because the binding's first selection happened while the handler
                // was detached, so the year is filled even when this index didn't change.
                cboPPAOrigem_SelectedIndexChanged(cboPPAOrigem, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// O novo PPA começa no ano seguinte ao último do PPA de origem.
        /// </summary>
        private void cboPPAOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ano;
            // An origin starting in 2022 proposes 2026; a value that isn't a whole number leaves
            // the box unchanged.
            if (cboPPAOrigem.SelectedValue != null && int.TryParse(cboPPAOrigem.SelectedValue.ToString(), out ano))
                txtAnoPPA.Text = (ano + 4).ToString();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Only the year's length is checked here, and the law number may be blank.
            if (cboPPAOrigem.SelectedValue == null || txtAnoPPA.Text.Trim().Length != 4 || txtNome.Text.Trim().Length == 0)
            {
                MessageBox.Show("Informe o PPA de origem, o ano inicial e o nome do novo PPA.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                // The wait indicator is turned off before any message box appears, both on success
                // and in the catch.
                espera.Executar(true);
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_anoPpaOrigem", SqlDbType.VarChar, cboPPAOrigem.SelectedValue.ToString());
                dados._ixvivexAddParametro("@dt_anoPpa", SqlDbType.VarChar, txtAnoPPA.Text.Trim());
                dados._ixvivexAddParametro("@nm_ppa", SqlDbType.VarChar, txtNome.Text.Trim());
                dados._ixvivexAddParametro("@nu_lei", SqlDbType.VarChar, txtLei.Text.Trim());
                // The check boxes go as bits and choose whether the structure and the revenue are
                // copied.
                dados._ixvivexAddParametro("@fl_estrutura", SqlDbType.Bit, chkEstrutura.Checked);
                dados._ixvivexAddParametro("@fl_receita", SqlDbType.Bit, chkReceita.Checked);
                dados._ixvivexExecProcedure("dbo.pd_PPAImportacao");
                espera.Executar(false);
                lblResultado.Text = "PPA " + txtAnoPPA.Text.Trim() + " aberto.";
                MessageBox.Show(lblResultado.Text, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                espera.Executar(false);
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPPAImportacao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
