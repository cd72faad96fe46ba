/*
 * Runs when the date field loses focus on a granted transfer (rbConcedido). If the selected
 * creditor is a linked entity, it reads that entity's closed reference month for the competence
 * year. A document date in an earlier month disables the destination group, clears its accounts
 * and shows a warning. Otherwise it restores the stored receiving accounts and hides the warning.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmCadRepasseFinanceiro : Office2007Form
    {
        // Methods
        private void mskData_Leave(object sender, EventArgs e)
        {

            // The check is skipped when the date field holds only its mask separators or when no
            // creditor is chosen.
            if (this.rbConcedido.Checked == true && this.mskData.Text != "  /  /" && !string.IsNullOrEmpty(this.dlCredor.SelectedValue))
            {
                if (this.dlCredor.DataKeys["fl_entidadeVinculada"] != null)
                {
                    if (this.dlCredor.DataKeys["fl_entidadeVinculada"].ToString() == "1")
                    {
                        Hashtable parametros = new Hashtable();
                        parametros["nu_cnpj"] = dlCredor.SelectedValue;
                        parametros["dt_ano"] = frmPrincipal.anoCompetencia;
                        DataTable resConsultaDados = Parametros.Consultar(null, parametros);
                        // With no parameter row for this CNPJ and year, there is no closed month,
                        // so the form is left unchanged.
                        if (resConsultaDados.Rows.Count == 0)
                            return;
                        int mesReferenciaEncerrado = Convert.ToInt32(resConsultaDados.Rows[0]["dt_mesReferencia"]);
                        DateTime dataDocumentoOrigem;
                        if (!DateTime.TryParse(this.mskData.Text, out dataDocumentoOrigem))
                            return;
                        // Only the month is compared, not the year. With closed month 4, a date of
                        // 15/03 gives 3 < 4 and is blocked, while 10/04 gives 4 and passes.
                        if (dataDocumentoOrigem.Month < mesReferenciaEncerrado)
                        {
                            this.groupDestino.Enabled = false;
                            this.pnlOrgaoGerador.Visible = true;
                            Funcoes.LimparCampo(this.dlContaBancoDestino, this.dlContaControleDestino);
                            this.pnlOrgaoGerador.Text = "A UG <b>" + this.dlCredor.SelectedText + "</b> encontra-se com o mês de <b>" + Funcoes.MesExtenso(dataDocumentoOrigem) + "</b> encerrado.";
                        }
                        else 
                        {
                            
                            // Puts back the receiving accounts held in the form's fields, undoing
                            // an earlier clear by the blocked branch.
                            this.dlContaBancoDestino.SelectedValue = this.contaRecebimentoBanco;
                            this.dlContaBancoDestino.SelectedText = this.contaRecebimentoBancoText;
                            this.dlContaControleDestino.SelectedValue = this.contaRecebimentoControle;
                            this.dlContaControleDestino.SelectedText = this.contaRecebimentoControleText;
                            this.groupDestino.Enabled = true;
                            this.pnlOrgaoGerador.Visible = false;
                        }
                    }

                }
            }

        }   

        private void groupDadosRepasse_Enter(object sender, EventArgs e)
        {

        }
    }
}
