/*
 * Lists the superior UG's organs for the reference year in a combo box when the form loads. On
 * Importar it runs pd_ImportarOrcSuperior for the chosen organ. The load step and the import share
 * only the combo's selected value and the static frmPrincipal fields nu_cnpj, nu_cnpjSuperior and
 * anoReferencia. Nothing is sent until an organ is selected and the user confirms. The procedure's
 * first result row supplies the action and allocation counts shown afterwards.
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
    /// Importação do orçamento da UG superior: o órgão da entidade no orçamento da UG superior (órgão, unidades
    /// orçamentárias, programas, ações, elementos e dotações) passa para a entidade no exercício (pd_ImportarOrcSuperior).
    /// </summary>
    public partial class frmImportarOrcSuperior : DevComponents.DotNetBar.Office2007Form
    {
        public frmImportarOrcSuperior()
        {
            InitializeComponent();
        }

        private void frmImportarOrcSuperior_Load(object sender, EventArgs e)
        {
            // This box is only for display: the import reads frmPrincipal.nu_cnpjSuperior
            // directly, so editing the text changes nothing sent.
            txtUGSuperior.Text = frmPrincipal.nu_cnpjSuperior;
            try
            {
                Hashtable keys = new Hashtable();
                // Organs are queried under the superior's CNPJ, not the entity's, because the
                // organ picked here comes from the superior UG's budget.
                keys["nu_cnpj"] = frmPrincipal.nu_cnpjSuperior;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable orgaos = Orgao.Consultar("", keys);
                // The computed column joins code and name for display, so code 02 with name Saude
                // shows "02 - Saude", while ValueMember keeps the bare cd_orgao passed to the
                // procedure.
                orgaos.Columns.Add("ds_orgao", typeof(string), "cd_orgao + ' - ' + nm_orgao");
                cboOrgao.DisplayMember = "ds_orgao";
                cboOrgao.ValueMember = "cd_orgao";
                cboOrgao.DataSource = orgaos;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the organ query returned no rows, so the import stops
            // before any parameter is built.
            if (cboOrgao.SelectedValue == null)
            {
                MessageBox.Show("Informe o órgão da entidade no orçamento da UG superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                clsAcessoDados dados = new clsAcessoDados();
                // @nu_cnpj is the entity receiving the budget, and @nu_cnpjSuperior is the UG
                // whose budget is read.
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@nu_cnpjSuperior", SqlDbType.VarChar, frmPrincipal.nu_cnpjSuperior);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, cboOrgao.SelectedValue.ToString());
                DataTable resultado = dados._ixvivexGetDataTable("dbo.pd_ImportarOrcSuperior");
                espera.Executar(false);
                // Only the first row is read, and it must contain qt_acoes and qt_dotacoes; a
                // missing row or column throws and lands in the catch.
                lblResultado.Text = "Orçamento importado: " + resultado.Rows[0]["qt_acoes"] + " ação(ões) e " + resultado.Rows[0]["qt_dotacoes"] + " dotação(ões) do órgão.";
                MessageBox.Show(lblResultado.Text, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // MostraEspera is switched off here as well, pairing with the Executar(true)
                // before the call when the call fails.
                espera.Executar(false);
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImportarOrcSuperior_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
