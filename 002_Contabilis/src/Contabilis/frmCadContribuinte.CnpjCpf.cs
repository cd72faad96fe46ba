/*
 * Looks up a taxpayer by the CNPJ/CPF typed into the mask when focus leaves it, and keeps the
 * municipality choice in step with the state. While Estado is 1, a nonempty document is first
 * searched in the local records; a match is loaded into the grid and passed on to
 * btnRetornar_Click. With no match, a 14-digit document and the legal-entity option checked,
 * address fields are filled from a public CNPJ web service. cbbUf_Click records the state so that
 * cbbUf_SelectionChangeCommitted can clear the municipality when it changes.
 */
using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Web;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading.Tasks;

using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadContribuinte : DevComponents.DotNetBar.Office2007Form
    {
        private void mskCnpjCpf_Leave(object sender, EventArgs e)
        {

            if (Estado == 1)
            {               
                if (mskCnpjCpf.Text.RemoveMask().Trim()!="")
                {               
                    // The task body goes straight back to the UI thread through Invoke, so the
                    // query and the HTTP call run there. Invoke rethrows errors from the delegate,
                    // which fault the task and reach ContinueWith.
                    Task.Factory.StartNew(delegate
                    {
                        Invoke(new Action(() => 
                        {
                            Hashtable parametros = new Hashtable();
                            // The search is scoped by frmPrincipal.nu_cnpj as well as by the
                            // unmasked document.
                            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            parametros["nu_cpfCnpjContribuinte"] = mskCnpjCpf.Text.RemoveMask();
                            DtConsulta = Contribuinte.ConsultarCompleto("", parametros);

                            if ((DtConsulta != null) && (DtConsulta.Rows.Count > 0))
                            {
                                gridConsulta.DataSource = DtConsulta;
                                // Selecting the first cell sets a current row before
                                // btnRetornar_Click runs with the original sender and arguments.
                                gridConsulta.CurrentCell = gridConsulta.Rows[0].Cells[0];
                                gridConsulta.BeginEdit(true);

                                btnRetornar_Click(sender, e);
                                                               
                            }
                            else if ((DtConsulta.Rows.Count == 0) && (mskCnpjCpf.Text.Trim().RemoveMask().Length == 14))
                            {
                                // Reached with no local rows and 14 unmasked digits, the CNPJ
                                // length; an 11-digit CPF skips the web lookup.
                                var progressBox = ProgressBox.Instance;
                                progressBox.Show("Consultando na Receita Federal", "Obtendo dados de endereço...");
                      
                                try
                                {                               
                                   if (rdJuridica.Checked == true)
                                    {
                                        using (var response = new System.Net.Http.HttpClient())
                                        {
                                            string jsonString;
                                            var contentTask = response.GetStringAsync("https://www.receitaws.com.br/v1/cnpj/" + mskCnpjCpf.Text.Trim().RemoveMask());
                                            // Result blocks until the response arrives; network or
                                            // HTTP errors surface here and land in the catch
                                            // below.
                                            jsonString = contentTask.Result;
                                            dynamic objects = Newtonsoft.Json.JsonConvert.DeserializeObject(jsonString);
                                            txtNome.Text = objects.nome;
                                            txtEndereco.Text = objects.logradouro;
                                            txtNumero.Text = objects.numero;
                                            mskCep.Text = objects.cep;
                                            txtBairro.Text = objects.bairro;
                                            txtEmail.Text = objects.email;
                                            txtComplemento.Text = objects.complemento;
                                            cbbUf.Text = objects.uf;

                                            String municipio = objects.municipio;


                                            Hashtable parametrosMunicipio = new Hashtable();
                                            parametrosMunicipio["sg_uf"] = cbbUf.Text;
                                            // The returned municipality name is searched within
                                            // the state just set in cbbUf. An empty result makes
                                            // Rows[0] throw, and the catch only closes the
                                            // progress box, leaving the fields filled so far.
                                            DataTable dtMunicipio = Municipio.Consultar(municipio, parametrosMunicipio);
                                            dlMunicipio.SelectedValue = dtMunicipio.Rows[0]["cd_municipio"].ToString();
                                            dlMunicipio.SelectedText = municipio;
                                          
                                            String telefone = objects.telefone;
                                            // Spaces are removed before the phone goes into the
                                            // mask.
                                            mskTelefone.Text = telefone.Replace(" ",""); ;


                                            enderecoLocal();
                                        }
                                    }

                                   progressBox.Close();                                
                                }
                                catch (Exception)
                                {
                                                  
                                    progressBox.Close();
                               
                                }
                                
                            }
                        }));
                    })
                    .ContinueWith(task =>
                    {
                        // Errors caught by the inner try never reach here; this handles the rest,
                        // such as a failing local query.
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
                    });

                  
                }
                }
        }

        private void cbbUf_Click(object sender, EventArgs e)
        {
            // Saves the state shown before the user picks, for the comparison in
            // cbbUf_SelectionChangeCommitted.
            valorComboUf = cbbUf.Text;
        }

        private void cbbUf_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // For example, opening on SP and committing RJ clears the municipality, while
            // committing SP again keeps it.
            if (valorComboUf != cbbUf.Text)
            {
                dlMunicipio.SelectedValue = null;
                dlMunicipio.SelectedText = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
