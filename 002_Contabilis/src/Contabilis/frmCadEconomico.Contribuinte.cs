/*
 * When a contributor is chosen, this code fills the form from the public ReceitaWS CNPJ service:
 * it sets the trade name and number and adds each returned CNAE activity that also exists in the
 * internal CNAE table. The CNAE entries are added by setting dlCnae and chkPrincipal and then
 * calling the add-button handler, so that handler reads that shared selector state.
 * DtTabInternaCNAE is loaded by CarregarCnaeCompleto and must be filled before the lookup can
 * match any activity. Other helpers set a status icon on each consultation row and dispose the
 * form's components.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadEconomico : Office2007Form
    {
        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The lookup runs only when Estado is 1 and the contributor key is not blank once its
            // mask is removed.
            if (Estado == 1 && 
                ((IDictionary<string, object>)dlContribuinte.DataKeys)["nu_cpfcnpjcontribuinte"].ToString().RemoveMask().Trim() != "")
            {
                // The task at once hands the whole body to the UI thread through Invoke, so the
                // controls are updated there and the HTTP wait through Result also happens on that
                // thread.
                Task.Factory.StartNew(() => Invoke(new Action(() =>
                {
                    // Only 14-digit keys (CNPJ) are queried; an 11-digit CPF passes the outer
                    // check but does nothing here.
                    if (((IDictionary<string, object>)dlContribuinte.DataKeys)["nu_cpfcnpjcontribuinte"].ToString().Trim().RemoveMask().Length == 14)
                    {
                        ProgressBox progressBox = ProgressBox.Instance;
                        progressBox.Show("Consultando na Receita Federal", @"Adicionando as atividades CNAE...");

                        try
                        {
                            using (var client = new System.Net.Http.HttpClient())
                            {
                                Task<string> getString = client.GetStringAsync("https://www.receitaws.com.br/v1/cnpj/" + ((IDictionary<string, object>)dlContribuinte.DataKeys)["nu_cpfcnpjcontribuinte"].ToString().Trim().RemoveMask());

                                // The JSON is read as dynamic, so a missing member throws at
                                // runtime and is swallowed by the outer catch.
                                dynamic json = Newtonsoft.Json.JsonConvert.DeserializeObject(getString.Result);

                                txtNomeFantasia.Text = json.fantasia;
                                txtNumero.Text = json.numero;

                                // Only the first element of atividade_principal is used as the
                                // principal activity.
                                string codPrincipal = json.atividade_principal[0].code;
                                string textPrincipal = json.atividade_principal[0].text;

                                // The internal table is searched by digits only, so "62.01-5-01"
                                // becomes "6201501", and single quotes are doubled for the Select
                                // filter syntax, while dlCnae still gets the code as the API
                                // returned it.
                                if (DtTabInternaCNAE.Select("cd_cnae = '" + codPrincipal.Replace(".", "").Replace("-", "").Replace("'", "''") + "' ").Count() > 0)
                                {
                                    dlCnae.SelectedValue = codPrincipal;
                                    dlCnae.SelectedText = textPrincipal;
                                    chkPrincipal.Checked = true;
                                    // The selector and checkbox are set first because the add
                                    // handler reads them.
                                    btnAdicionarCnae_Click(null, null);
                                }

                                // A failure in the secondary list is ignored, and any principal
                                // activity already added stays.
                                try
                                {
                                    for (int i = 0, total = json.atividades_secundarias.Count; i < total; i++)
                                    {
                                        string cod = json.atividades_secundarias[i].code;
                                        string dsc = json.atividades_secundarias[i].text;

                                        if (DtTabInternaCNAE.Select("cd_cnae = '" + cod.Replace(".", "").Replace("-", "").Replace("'", "''") + "' ").Count() > 0)
                                        {
                                            dlCnae.SelectedValue = cod;
                                            dlCnae.SelectedText = dsc;
                                            chkPrincipal.Checked = false;
                                            btnAdicionarCnae_Click(null, null);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            // The progress box closes on success or on any caught failure.
                            progressBox.Close();
                        }
                    }
                })))
                .ContinueWith(task =>
                { if (task.Exception != null) _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception); });
            }
        }

        /// <summary>
        /// Builds an empty three-column schema only on first use and then replaces it with
        /// Cnae.Consultar(null). If that query throws, the table keeps its previous value, which is
        /// the empty schema on the first call, and a message is shown.
        /// </summary>
        private void CarregarCnaeCompleto()
        {
            try
            {
                if (DtTabInternaCNAE == null)
                {
                    DtTabInternaCNAE = new DataTable();
                    DtTabInternaCNAE.Columns.Add(new DataColumn("cd_cnae"));
                    DtTabInternaCNAE.Columns.Add(new DataColumn("nm_cnae"));
                    DtTabInternaCNAE.Columns.Add(new DataColumn("dt_desativacao"));
                }

                DtTabInternaCNAE = Cnae.Consultar(null);
            }
            catch (Exception)
            {
                MessageBox.Show("CNAE não pode ser carregado.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds the imgSit column once, then maps situacao 3 or 5 to red, 2 to yellow and any other
        /// value to green. DBNull is not null here, so it gives an empty string and a green icon,
        /// and only a null reference gets a blank 16×16 bitmap.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            if (!DtConsulta.Columns.Contains("imgSit"))
            {
                DtConsulta.Columns.Add(new DataColumn("imgSit", typeof(Bitmap)));
            }

            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                DtConsulta.Rows[i]["imgSit"] = DtConsulta.Rows[i]["situacao"] != null ? (DtConsulta.Rows[i]["situacao"].ToString().Trim().Equals("3") || DtConsulta.Rows[i]["situacao"].ToString().Trim().Equals("5") ? Resources.icoCircleRed :
                     DtConsulta.Rows[i]["situacao"].ToString().Trim().Equals("2") ? Resources.icoCircleYellow : Resources.icoCircleGreen) : new Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
