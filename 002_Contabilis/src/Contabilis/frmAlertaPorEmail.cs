/*
 * Lets the user pick an alert template and manage who receives it for the current company and
 * reference year. On load, the combo is filled from EmailResponsavel.obterAlertas, showing
 * nm_template and keyed by sg_template. CarregarResponsaveis then queries the recipients for
 * frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia and the selected sg_template, and binds them to
 * the grid. Adding and removing each call the business class and then reload the grid. The combo
 * must be bound before CarregarResponsaveis runs, since that method returns early while
 * SelectedValue is null.
 */
using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Alertas por e-mail: para cada tipo de alerta (o estoque mínimo do almoxarifado...), os responsáveis que o recebem
    /// no exercício, com o e-mail e quantos dias antes são avisados (EmailResponsavel). As mensagens são enviadas pelo
    /// serviço de alertas, pelo servidor de e-mail da configuração.
    /// </summary>
    public partial class frmAlertaPorEmail : DevComponents.DotNetBar.Office2007Form
    {
        private DataTable dtAlertas;

        public frmAlertaPorEmail()
        {
            InitializeComponent();
            // Only the designer columns are shown, but every field of the bound table stays
            // readable through the row's DataRowView; btnRemover_Click relies on this to read
            // sq_emailresponsavel.
            gridResponsaveis.AutoGenerateColumns = false;
        }

        #region Eventos do Formulário

        private void frmAlertaPorEmail_Load(object sender, EventArgs e)
        {
            try
            {
                dtAlertas = EmailResponsavel.obterAlertas();
                // The display and value members are set before DataSource, so the combo binds once
                // with both already known.
                cbbAlerta.DisplayMember = "nm_template";
                cbbAlerta.ValueMember = "sg_template";
                cbbAlerta.DataSource = dtAlertas;
                // SelectionChangeCommitted fires only on a user's choice, not on the initial
                // binding, so the first template's recipients are loaded here.
                CarregarResponsaveis();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmAlertaPorEmail_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Métodos

        private void CarregarResponsaveis()
        {
            // SelectedValue is null when obterAlertas returns no rows; the grid then keeps
            // whatever it showed before.
            if (cbbAlerta.SelectedValue == null)
                return;
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["sg_template"] = cbbAlerta.SelectedValue.ToString();
            gridResponsaveis.DataSource = EmailResponsavel.obterResponsaveis(keys);
            // AllowUserToAddRows is false, so Rows.Count holds only bound rows, with no blank
            // new-row line.
            tsContador.Text = gridResponsaveis.Rows.Count + " Responsável(is)";
        }

        private DataRowView AlertaSelecionado
        {
            get { return cbbAlerta.SelectedItem as DataRowView; }
        }

        #endregion

        #region Botões

        private void cbbAlerta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                CarregarResponsaveis();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                int dias;
                if (txtNome.Text.Trim().Length == 0 || !Regex.IsMatch(txtEmail.Text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                {
                    MessageBox.Show("Informe o nome e um e-mail válido do responsável.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An empty value, text or a negative number such as "-1" is rejected; "0" is
                // accepted.
                if (!int.TryParse(txtDias.Text.Trim(), out dias) || dias < 0)
                {
                    MessageBox.Show("Informe com quantos dias de antecedência o responsável é avisado.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A one-row table links the new recipient to the selected alert, carrying year,
                // system sequence, template key and days. The untyped columns default to string,
                // hence dias.ToString().
                DataTable alerta = new DataTable("alerta_email");
                alerta.Columns.Add("dt_ano");
                alerta.Columns.Add("sq_sistema", typeof(int));
                alerta.Columns.Add("sg_template");
                alerta.Columns.Add("nu_dias");
                alerta.Rows.Add(frmPrincipal.anoReferencia, AlertaSelecionado["sq_sistema"], AlertaSelecionado["sg_template"], dias.ToString());

                EmailResponsavel responsavel = new EmailResponsavel();
                responsavel.NuCnpj = frmPrincipal.nu_cnpj;
                responsavel.NmResponsavel = txtNome.Text;
                responsavel.DsEmail = txtEmail.Text.Trim();
                responsavel.AlertaEmail = alerta;
                responsavel.InserirCompleto();

                // txtDias is not reset, so the next recipient gets the same number of days unless
                // it is changed.
                txtNome.Text = "";
                txtEmail.Text = "";
                CarregarResponsaveis();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, and nothing happens then.
                DataRowView linha = gridResponsaveis.CurrentRow == null ? null : gridResponsaveis.CurrentRow.DataBoundItem as DataRowView;
                if (linha == null)
                    return;
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                EmailResponsavel responsavel = new EmailResponsavel();
                responsavel.NuCnpj = frmPrincipal.nu_cnpj;
                // The recipient's key and template, both taken from the bound row, tell
                // ExcluirCompleto which link to delete.
                responsavel.SqEmailresponsavel = Convert.ToInt32(linha["sq_emailresponsavel"]);
                responsavel.SgTemplate = linha["sg_template"].ToString();
                responsavel.ExcluirCompleto();
                CarregarResponsaveis();
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion
    }
}
