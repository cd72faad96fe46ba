/*
 * Looks up a supplier or creditor by CPF or CNPJ when the document field loses focus, and fills
 * the form with what it finds. It first queries FornecedorCredor.ConsultarCompleto with
 * frmPrincipal.nu_cnpj and the typed document. On a hit, the form is switched through Preparar(2)
 * and loaded from the first row, together with its certidão, conta corrente and, for a legal
 * entity, CNAE tables; RemoverEvento and AdicionarEvento surround the filling. With no hit and a
 * 14-character document, it asks an external CNPJ web service and copies the name, address, phone
 * and matching CNAE codes into the form, adding each code through btnAdicionar_Click.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Web;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadFornecedor : DevComponents.DotNetBar.Office2007Form
    {
        #region Eventos

        private void mskCnpjCpf_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when Estado is 1 and the text after RemoveMask has exactly 11
            // or 14 characters, so a half-typed document of, say, 10 digits does nothing.
            if(Estado == 1 && (Convert.ToInt32(mskCnpjCpf.Text.Trim().RemoveMask().Length) == 11 || Convert.ToInt32(mskCnpjCpf.Text.Trim().RemoveMask().Length) == 14))
            {
                try
                {
                    Hashtable oParametros = new Hashtable();
                    // The search is scoped to the company held in frmPrincipal.nu_cnpj, plus the
                    // document as it reads after RemoveMask.
                    oParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    oParametros["nu_cnpjCpfForneCredor"] = mskCnpjCpf.Text.Trim().RemoveMask();

                    // A null first argument means only these filters apply, unlike
                    // btnBuscar_Click, which also passes the free search text.
                    DataTable dt = FornecedorCredor.ConsultarCompleto(null, oParametros);
                    // An existing record wins: the form is filled from row 0 and the method
                    // returns, so the web lookup below never runs for a document already stored.
                    if(dt.Rows.Count != 0)
                    {
                        Preparar(2);
                        // Detaches the form's handlers while controls are written; AdicionarEvento
                        // reattaches them just before the return.
                        RemoverEvento();

                        // The person type follows the stored document length: 11 characters checks
                        // rdFisica, any other length checks rdJuridica.
                        if(dt.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim().Length == 11)
                            rdFisica.Checked = true;
                        else
                            rdJuridica.Checked = true;
                        mskCnpjCpf.Text = dt.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim();
                        txtRazao.Text = dt.Rows[0]["nm_forneCredor"].ToString().Trim();
                        mskRgPFisica.Text = dt.Rows[0]["nu_rg"].ToString().Trim();
                        txtOrgaoExp.Text = dt.Rows[0]["sg_orgExped"].ToString().Trim();
                        mskPisPasep.Text = dt.Rows[0]["nu_PisPasep"].ToString().Trim();
                        txtEndereco.Text = dt.Rows[0]["ds_endereco"].ToString().Trim();
                        txtNumero.Text = dt.Rows[0]["nu_endereco"].ToString().Trim();
                        txtComplemento.Text = dt.Rows[0]["ds_complemento"].ToString().Trim();
                        txtBairro.Text = dt.Rows[0]["nm_bairro"].ToString().Trim();
                        cbbUf.Text = dt.Rows[0]["sg_uf"].ToString().Trim();
                        dlMunicipio.SelectedText = dt.Rows[0]["nm_cidade"].ToString().Trim();
                        dlMunicipio.SelectedValue = dt.Rows[0]["cd_municipio"].ToString().Trim();
                        mskCep.Text = dt.Rows[0]["nu_cep"].ToString().Trim();
                        mskTelefone.Text = dt.Rows[0]["nu_telefone"].ToString().Trim();
                        mskFax.Text = dt.Rows[0]["nu_fax"].ToString().Trim();
                        txtEmail.Text = dt.Rows[0]["ds_email"].ToString().Trim();

                        // Activity, service and tax flags are read only for 14-character records.
                        // An empty column leaves the control unchanged, and Boolean.Parse expects
                        // "True" or "False" text.
                        if(dt.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim().Length == 14)
                        {
                            if(!string.IsNullOrEmpty(dt.Rows[0]["cd_atividade"].ToString().Trim()))
                            {
                                cbbAtividade.SelectedValue = dt.Rows[0]["cd_atividade"].ToString().Trim();
                            }
                            if(!string.IsNullOrEmpty(dt.Rows[0]["tp_servico"].ToString().Trim()))
                            {
                                cbbServico.SelectedValue = dt.Rows[0]["tp_servico"].ToString().Trim();
                            }
                            if(!string.IsNullOrEmpty(dt.Rows[0]["fl_eppme"].ToString().Trim()))
                            {
                                chbEppME.Checked = Boolean.Parse(dt.Rows[0]["fl_eppme"].ToString().Trim());
                            }

                            if(!string.IsNullOrEmpty(dt.Rows[0]["fl_OscipOng"].ToString().Trim()))
                            {
                                chkOscipOng.Checked = Boolean.Parse(dt.Rows[0]["fl_OscipOng"].ToString());
                            }
                            if(!string.IsNullOrEmpty(dt.Rows[0]["fl_simples"].ToString().Trim()))
                            {
                                chkSimples.Checked = Boolean.Parse(dt.Rows[0]["fl_simples"].ToString().Trim());
                            }
                        }

                        // A FornecedorCredor carrying only the company and document keys is used
                        // to load the child tables for this record.
                        FornecedorCredor oFornecedor = new FornecedorCredor();
                        oFornecedor.NuCnpj = frmPrincipal.nu_cnpj;
                        oFornecedor.NuCnpjcpffornecredor = dt.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                        DtItensCert = oFornecedor.getCertidaoFornecedorCompleto();

                        // Adds a boolean check column defaulting to false when the loaded table
                        // lacks it, so every grid row has a check value.
                        if(!DtItensCert.Columns.Contains("chkCertidao"))
                        {
                            DataColumn cl = new DataColumn("chkCertidao", System.Type.GetType("System.Boolean"));
                            cl.DefaultValue = false;
                            DtItensCert.Columns.Add(cl);
                        }

                        DtContaCorrente = oFornecedor.getContaCorrenteFornecedor();
                        if(!DtContaCorrente.Columns.Contains("chkCertidao"))
                        {
                            DataColumn col = new DataColumn("chkCertidao", System.Type.GetType("System.Boolean"));
                            col.DefaultValue = false;
                            DtContaCorrente.Columns.Add(col);
                        }

                        // CNAE rows are loaded only when rdJuridica ended up checked; for a CPF,
                        // gridCNAE keeps whatever source it had.
                        if(rdJuridica.Checked == true)
                        {
                            DtCNAE = oFornecedor.getCnaeFornecedorCompleto();
                            if(!DtCNAE.Columns.Contains("chk"))
                            {
                                DataColumn col = new DataColumn("chk", System.Type.GetType("System.Boolean"));
                                col.DefaultValue = false;
                                DtCNAE.Columns.Add(col);
                            }
                            gridCNAE.DataSource = DtCNAE;
                        }

                        gridViewCertidao.DataSource = DtItensCert;
                        gridViewContaCorrente.DataSource = DtContaCorrente;
                        mskRgResp.Text = dt.Rows[0]["nu_rgResp"].ToString();
                        mskCpfResp.Text = dt.Rows[0]["nu_cpfResp"].ToString();
                        txtNomeResp.Text = dt.Rows[0]["nm_responsavel"].ToString();

                        AdicionarEvento();
                        
                        return;
                    }

                    // This is the fallback for an unknown 14-character document, and the
                    // rdJuridica check below limits it further to legal entities.
                    if(dt.Rows.Count == 0 && Convert.ToInt32(mskCnpjCpf.Text.Trim().RemoveMask().Length) == 14)
                    {
                        ProgressBox box = ProgressBox.Instance;
                        // The progress box stays open during the blocking web call and is closed
                        // in the finally block, whatever the outcome.
                        box.Show("Consultando na Receita Federal", "Obtendo dados de endereço...");

                        try
                        {
                            if(rdJuridica.Checked)
                            {
                                using(var client = new HttpClient())
                                {
                                    // GetStringAsync is waited on synchronously through .Result,
                                    // so the form is blocked until the service answers or the call
                                    // fails.
                                    var conteudo = client.GetStringAsync("https://www.receitaws.com.br/v1/cnpj/" + mskCnpjCpf.Text.Trim().RemoveMask());
                                    // The JSON is read as dynamic. A missing property gives null
                                    // or throws at run time, and any exception ends the fill at
                                    // that point, keeping the fields already written.
                                    dynamic resultado = JsonConvert.DeserializeObject(conteudo.Result);
                                    txtRazao.Text = resultado.nome;
                                    txtEndereco.Text = resultado.logradouro;
                                    txtNumero.Text = resultado.numero;
                                    mskCep.Text = resultado.cep;
                                    txtBairro.Text = resultado.bairro;
                                    txtEmail.Text = resultado.email;
                                    txtComplemento.Text = resultado.complemento;
                                    cbbUf.Text = resultado.uf;
                                    string municipio = resultado.municipio;
                                    Hashtable filtros = new Hashtable();

                                    filtros["sg_uf"] = cbbUf.Text;
                                    // The municipality code is looked up locally by the returned
                                    // name within the returned UF, and row 0 is taken. An empty
                                    // result throws and stops the fill here.
                                    this.dtMunicipios = Municipio.Consultar(municipio, filtros);

                                    dlMunicipio.SelectedValue = this.dtMunicipios.Rows[0]["cd_municipio"].ToString();
                                    dlMunicipio.SelectedText = municipio;

                                    string telefone = resultado.telefone;
                                    // Spaces are removed from the returned phone before it is put
                                    // into the masked field.
                                    mskTelefone.Text = telefone.Replace(" ", "");
                                    string atividade_principal = resultado.atividade_principal[0].code;
                                    string atividade_principal_text = resultado.atividade_principal[0].text;

                                    // Dots and dashes are stripped before matching cd_cnae; for
                                    // example, "62.01-5-01" is searched as "6201501". Only codes
                                    // found in DtTabInternaCNAE are selected in dlCodigoCNAE and
                                    // added as if btnAdicionar had been clicked.
                                    if(DtTabInternaCNAE.Select("cd_cnae = '" + atividade_principal.Replace(".", "").Replace("-", "") + "' ").Count() > 0)
                                    {
                                        dlCodigoCNAE.SelectedValue = atividade_principal;
                                        dlCodigoCNAE.SelectedText = atividade_principal_text;
                                        btnAdicionar_Click(null, null);
                                    }

                                    // Secondary activities have their own catch, so a missing or
                                    // malformed list keeps the primary data and primary CNAE
                                    // already added.
                                    try
                                    {
                                        int nCnae = resultado.atividades_secundarias.Count;
                                        for(int i = 0; i < nCnae; i++)
                                        {
                                            string cod = resultado.atividades_secundarias[i].code;
                                            string desc = resultado.atividades_secundarias[i].text;

                                            if(DtTabInternaCNAE.Select("cd_cnae = '" + cod.Replace(".", "").Replace("-", "") + "' ").Count() > 0)
                                            {
                                                dlCodigoCNAE.SelectedValue = cod;
                                                dlCodigoCNAE.SelectedText = desc;
                                                btnAdicionar_Click(null, null);
                                            }
                                        }
                                    }
                                    catch(Exception) { }
                                }
                            }
                        }
                        catch(Exception) { }
                        finally
                        {
                            box.Close();
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Database and child-table errors are reported here; errors from the web block
                    // are caught inside it and never reach this handler.
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        #endregion
    }
}
