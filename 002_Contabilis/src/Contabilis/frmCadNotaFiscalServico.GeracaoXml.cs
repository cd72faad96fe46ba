/*
 * Builds an NFS-e document for the invoice selected in the grid and saves it as an XML file,
 * alongside a few form helpers. The export handler reads the selected row's keys through
 * setCampoByGrid and queries Contribuinte, Economico and Tomador for the provider's address and
 * contact, the provider's identity and the taker's data. It fills the tc* objects from the leaves
 * upward into tcInfNfse, tcNfse and tcCompNfse, then serializes the tree. The other handlers load
 * the month and year combos, recompute INSS-related values and fill the withheld INSS amount for
 * an individual contributor. Company-wide values such as nu_cnpj, sg_uf and the reference month
 * and year come from static members of frmPrincipal.
 */
using DevComponents.DotNetBar;
using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using System.IO;
using System.Xml;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dominus;
using Convert = System.Convert;

namespace Contabilis
{
	public partial class frmCadNotaFiscalServico : Office2007Form
	{

        /// <summary>
        /// Nested tc* objects are filled first and then attached to their parent, so the tree is
        /// complete only when tcCompNfse.Nfse is set just before serialization. The int, decimal,
        /// sbyte and DateTime parses are not wrapped in try/catch here, so one malformed field
        /// throws out of the handler before the save dialog opens.
        /// </summary>
        private void toolStripMenuItemGerarXml_Click(object sender, EventArgs e)
        {
            tcCompNfse tcCompNfse = new tcCompNfse();
            tcNfse tcNfse = new tcNfse();

            //Informações da Nota Fiscal de Serviço
            tcInfNfse tcInfNfse = new tcInfNfse();

            //Identificação do Órgão gerador
            tcIdentificacaoOrgaoGerador tcIdentificacao = new tcIdentificacaoOrgaoGerador();

            //Dados do Prestadorde Serviço
            tcDadosPrestador tcDadosPrestador = new tcDadosPrestador();

            //CNPJ, CPF e Inscrição Municipal do Prestador
            tcIdentificacaoPrestador tcIdentificacaoPrestador = new tcIdentificacaoPrestador();

            //Endereço Prestador Serviço
            tcEndereco tcEnderecoPrestador = new tcEndereco();

            //Contato Prestador Serviço
            tcContato tcContatoPrestador = new tcContato();

            //Informaçoes de identificação e dados do tomador do servico
            tcDadosTomador tcDadosTomador = new tcDadosTomador();

            //Identifcação do tomador de serviço
            tcIdentificacaoTomador tcIdentificacaoTomador = new tcIdentificacaoTomador();

            //Endereco do tomador de serviço
            tcEndereco tcEnderecoTomador = new tcEndereco();

            //Contatos do tomador de serviço
            tcContato tcContatoTomador = new tcContato();

            //Cpf ou Cnpj do tomador de serviço
            tcCpfCnpj tcCpfCnpj = new tcCpfCnpj();

            //Discriminação do serviço prestado
            tcDadosServico tcDadosServico = new tcDadosServico();

            tcIdentificacaoRps tcIdentificacaoRps = new tcIdentificacaoRps();


            //Valores do serviço
            tcValores tcValores = new tcValores();

            tcDadosConstrucaoCivil tcDados = new tcDadosConstrucaoCivil();

            // The first query is keyed by the company CNPJ plus the sq_contribuinte of the
            // selected row. htParam is replaced with a new Hashtable before each later query, so
            // keys from one lookup never carry into the next.
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["sq_contribuinte"] = setCampoByGrid("sq_contribuinte");


            //Carrega contribuinte selecionado para preenchimento das informações do xml

            DataTable dt = Contribuinte.ConsultarCompleto("", htParam);
            // When the contributor has a linked street record (sq_logradouro set), street,
            // district and CEP come from nm_logradouro, nm_bairro and nu_ceplocal. Otherwise the
            // free-text ds_logradouro, ds_bairro and nu_cep columns are used.
            if (!string.IsNullOrEmpty(setCampoByGrid(dt, "sq_logradouro").ToString()))
            {
                tcEnderecoPrestador.Endereco = setCampoByGrid(dt, "nm_logradouro").ToString();
                tcEnderecoPrestador.Bairro = setCampoByGrid(dt, "nm_bairro").ToString();
                if (!string.IsNullOrEmpty(setCampoByGrid(dt, "nu_ceplocal")))
                {
                    // Punctuation is stripped before parsing, so "12.345-678" becomes the integer
                    // 12345678.
                    tcEnderecoPrestador.Cep = int.Parse(setCampoByGrid(dt, "nu_ceplocal").ToString().Replace("-", "").Replace(".", ""));
                }
            }
            else
            {
                tcEnderecoPrestador.Endereco = setCampoByGrid(dt, "ds_logradouro").ToString();
                tcEnderecoPrestador.Bairro = setCampoByGrid(dt, "ds_bairro").ToString();
                // The emptiness check runs on the stripped and trimmed text, so a CEP made only of
                // dots, dashes or spaces is skipped instead of reaching int.Parse.
                if (!string.IsNullOrEmpty(setCampoByGrid(dt, "nu_cep").ToString().Replace("-","").Replace(".","").Trim()))
                {
                    tcEnderecoPrestador.Cep = int.Parse(setCampoByGrid(dt, "nu_cep").ToString().Replace("-", "").Replace(".", "").Trim());
                }
            }
            tcEnderecoPrestador.Numero = setCampoByGrid(dt, "nu_logradouro").ToString();
            // The municipality code is shared by both address branches and is set only when
            // present; otherwise CodigoMunicipio keeps its default.
            if (!string.IsNullOrEmpty(setCampoByGrid(dt, "cd_municipio")))
            {
                tcEnderecoPrestador.CodigoMunicipio = Int32.Parse(setCampoByGrid(dt, "cd_municipio").ToString());
            }
            tcEnderecoPrestador.Complemento = setCampoByGrid(dt, "ds_complemento").ToString();
            tcEnderecoPrestador.Uf = setCampoByGrid(dt, "sg_uf").ToString();
            tcDadosPrestador.Endereco = tcEnderecoPrestador;


            tcContatoPrestador.Email = setCampoByGrid(dt, "ds_email").ToString();
            // Only dashes and parentheses are removed, so "(11) 3333-4444" ends as "11 33334444",
            // with the inner space kept.
            tcContatoPrestador.Telefone = setCampoByGrid(dt, "nu_telefone").ToString().Replace("-", "").Replace("(", "").Replace(")","").Trim();
            tcDadosPrestador.Contato = tcContatoPrestador;

            // The company name, trade name, CNPJ and municipal registration come from the
            // Economico record, not from the contributor table used for the address.
            htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["sq_economico"] = setCampoByGrid("sq_economico");
            DataTable dtResponse = Economico.ConsultarCompleto("", htParam);
            tcDadosPrestador.RazaoSocial = setCampoByGrid(dtResponse, "nm_economico");
            tcDadosPrestador.NomeFantasia = setCampoByGrid(dtResponse, "nm_fantasia");
            
            tcIdentificacaoPrestador.Cnpj = setCampoByGrid(dtResponse, "nu_cpfCnpjEconomico");
            tcIdentificacaoPrestador.InscricaoMunicipal = setCampoByGrid(dtResponse, "nu_inscricaomunicipal").ToString();
            tcDadosPrestador.IdentificacaoPrestador = tcIdentificacaoPrestador;

            tcInfNfse.PrestadorServico = tcDadosPrestador;

            //Informando tomador na nota fiscal de servico
            htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["sq_tomador"] = setCampoByGrid("sq_tomador");

            DataTable dtTom = Tomador.ConsultarCompleto("", htParam);

            tcDadosTomador.RazaoSocial = setCampoByGrid(dtTom, "nm_tomador").ToString();

            // The taker's CPF or CNPJ goes as raw text into the single Item member of tcCpfCnpj,
            // whichever of the two it is.
            tcCpfCnpj.Item = setCampoByGrid(dtTom, "nu_cpfCnpjTomador").ToString();
            
            tcIdentificacaoTomador.CpfCnpj = tcCpfCnpj;
            tcIdentificacaoTomador.InscricaoMunicipal = setCampoByGrid(dtTom, "nu_inscMunicipalTomador").ToString();


            tcDadosTomador.IdentificacaoTomador = tcIdentificacaoTomador;

            tcEnderecoTomador.Endereco = setCampoByGrid(dtTom, "ds_logradouro").ToString();
            tcEnderecoTomador.Numero = setCampoByGrid(dtTom, "nu_logradouro").ToString();
            tcEnderecoTomador.Bairro = setCampoByGrid(dtTom, "ds_bairro").ToString();
            // The CEP is handled as in the provider's free-text branch: it is stripped and
            // trimmed, and it is skipped when nothing remains.
            if (!string.IsNullOrEmpty(setCampoByGrid(dtTom, "nu_cep").ToString().Replace("-", "").Replace(".", "").Trim()))
            {
                tcEnderecoTomador.Cep = int.Parse(setCampoByGrid(dtTom, "nu_cep").ToString().Replace("-", "").Replace(".", "").Trim());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid(dtTom, "cd_municipio")))
            {
                tcEnderecoTomador.CodigoMunicipio = Int32.Parse(setCampoByGrid(dtTom, "cd_municipio").ToString());
            }
            tcEnderecoTomador.Complemento = setCampoByGrid(dtTom, "ds_complemento").ToString();
            tcEnderecoTomador.Uf = setCampoByGrid(dtTom, "sg_uf").ToString();
            tcDadosTomador.Endereco = tcEnderecoTomador;

            tcContatoTomador.Email = setCampoByGrid(dtTom, "ds_email").ToString();
            tcContatoTomador.Telefone = setCampoByGrid(dtTom, "nu_telefone").ToString().Replace("-", "").Replace("(", "").Replace(")", "").Trim();
            tcDadosTomador.Contato = tcContatoTomador;

            tcInfNfse.TomadorServico = tcDadosTomador;

            //Informando valores na nota fiscal de servico
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_csll")))
            {
                tcValores.ValorCsll = decimal.Parse(setCampoByGrid("vl_csll").ToString());
            }
            // The ISS rate is parsed with no emptiness check, so the selected note must carry
            // nu_aliquotaIss. The optional amounts around it are assigned only when non-empty and
            // otherwise keep their defaults.
            tcValores.Aliquota = decimal.Parse(setCampoByGrid("nu_aliquotaIss").ToString());
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_iss")))
            {
                tcValores.ValorIss = decimal.Parse(setCampoByGrid("vl_iss").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_inss")))
            {
                tcValores.ValorInss = decimal.Parse(setCampoByGrid("vl_inss").ToString());
            }
            // IssRetido is derived from presence. A non-empty vl_issRetido sets it to 1 and copies
            // the amount. An empty one sets it to 0 and leaves ValorIssRetido unset.
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_issRetido")))
            {
                tcValores.IssRetido = 1;
                tcValores.ValorIssRetido = decimal.Parse(setCampoByGrid("vl_issRetido").ToString());
            }
            else
            {
                tcValores.IssRetido = 0;
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_irrf")))
            {
                tcValores.ValorIr = decimal.Parse(setCampoByGrid("vl_irrf").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_pis")))
            {
                tcValores.ValorPis = decimal.Parse(setCampoByGrid("vl_pis").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_cofins")))
            {
                tcValores.ValorCofins = decimal.Parse(setCampoByGrid("vl_cofins").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_outro")))
            {
                tcValores.OutrasRetencoes = decimal.Parse(setCampoByGrid("vl_outro").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_servico")))
            {
                tcValores.ValorServicos = decimal.Parse(setCampoByGrid("vl_servico").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_liquidoNota")))
            {
                tcValores.ValorLiquidoNfse = decimal.Parse(setCampoByGrid("vl_liquidoNota").ToString());
            }
            // The calculation base falls back to the service value, so with vl_tributavel empty
            // BaseCalculo equals ValorServicos. If both are empty, the fallback parse throws.
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_tributavel")))
            {
                tcValores.BaseCalculo = decimal.Parse(setCampoByGrid("vl_tributavel").ToString());
            }
            else
            {
                tcValores.BaseCalculo = decimal.Parse(setCampoByGrid("vl_servico").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_descontoCondicionado")))
            {
                tcValores.DescontoCondicionado = decimal.Parse(setCampoByGrid("vl_descontoCondicionado").ToString());
            }
            if (!string.IsNullOrEmpty(setCampoByGrid("vl_descontoIncondicionado")))
            {
                tcValores.DescontoIncondicionado = decimal.Parse(setCampoByGrid("vl_descontoIncondicionado").ToString());
            }

            tcIdentificacaoRps.Numero = setCampoByGrid("nu_rps");
            tcIdentificacaoRps.Serie = setCampoByGrid("nu_serieRps");
            // The RPS type defaults to 0 when tp_rps is empty. Otherwise it must fit a signed byte
            // (-128 to 127), or SByte.Parse throws.
            if (!string.IsNullOrEmpty(setCampoByGrid("tp_rps")))
            {
                tcIdentificacaoRps.Tipo = SByte.Parse(setCampoByGrid("tp_rps").ToString());
            }
            else
            {
                tcIdentificacaoRps.Tipo = 0;
            }
            tcInfNfse.IdentificacaoRps = tcIdentificacaoRps;

            if (!string.IsNullOrEmpty(setCampoByGrid("dt_emissaorps")))
            {
                tcInfNfse.DataEmissaoRps = DateTime.Parse(setCampoByGrid("dt_emissaorps"));
            }


            // The service municipality is parsed unconditionally, so the row must have
            // cd_municipio. The same value is reused below for the generating body.
            tcDadosServico.CodigoMunicipio = int.Parse(setCampoByGrid("cd_municipio"));
            tcDadosServico.Discriminacao = setCampoByGrid("ds_servico");
            tcDadosServico.ItemListaServico = setCampoByGrid("cd_servico");
            tcDadosServico.Valores = tcValores;


            tcInfNfse.Servico = tcDadosServico;
            // Id and Numero both take nu_nota_fiscal, so the element identifier equals the note
            // number.
            tcInfNfse.Id = setCampoByGrid("nu_nota_fiscal").ToString();  // Identificador único
            tcInfNfse.Numero = setCampoByGrid("nu_nota_fiscal").ToString();

            // DataEmissao is set only for notes that have a dt_finalizacao.
            if (!string.IsNullOrEmpty(setCampoByGrid("dt_finalizacao")))
                tcInfNfse.DataEmissao = DateTime.Parse(setCampoByGrid("dt_finalizacao"));

            
            tcDados.Art = setCampoByGrid("nu_artObra");
            tcDados.CodigoObra = setCampoByGrid("nu_obra");
            tcInfNfse.ConstrucaoCivil = tcDados;

            tcInfNfse.IncentivadorCultural = 0;
            // tp_naturezaNota is converted with Convert.ToSByte, while IncentivadorCultural and
            // RegimeEspecialTributacao are fixed at 0.
            tcInfNfse.NaturezaOperacao = Convert.ToSByte(setCampoByGrid("tp_naturezaNota"));

            // Any non-empty id_simplesnacional gives 1, whatever its content.
            if (!string.IsNullOrEmpty(setCampoByGrid("id_simplesnacional")))
            {
                tcInfNfse.OptanteSimplesNacional = 1;
            }
            else
            {
                tcInfNfse.OptanteSimplesNacional = 0;
            }

            tcInfNfse.RegimeEspecialTributacao = 0;
            tcInfNfse.CodigoVerificacao = setCampoByGrid("nu_autenticacao");

            // Competência uses the finalization date when one exists and otherwise dt_emissao,
            // which must then parse as a date.
            if (!string.IsNullOrEmpty(setCampoByGrid("dt_finalizacao")))
            {
                tcInfNfse.Competencia = DateTime.Parse(setCampoByGrid("dt_finalizacao"));
            }
            else
            {
                tcInfNfse.Competencia = DateTime.Parse(setCampoByGrid("dt_emissao"));
            }

            htParam = new Hashtable();
            DataTable dtEmpresa = _ixvivex.ContabilisBusinessRules.Municipio.ConsultarPorUF(frmPrincipal.nm_cidade, htParam, frmPrincipal.sg_uf);

            // The generating body's municipality is the note's cd_municipio, while its UF comes
            // from frmPrincipal.sg_uf.
            tcIdentificacao.CodigoMunicipio = Int32.Parse(setCampoByGrid("cd_municipio"));
            tcIdentificacao.Uf = frmPrincipal.sg_uf;

            tcInfNfse.OrgaoGerador = tcIdentificacao;



            //Vincilcando a Nota tcInfNfse
            tcNfse.InfNfse = tcInfNfse;



            //Vinculando Informções complementeares a NFSE
            tcCompNfse.Nfse = tcNfse;



            //Transformando objeto em XML
            XmlSerializer ser = new XmlSerializer(typeof(tcCompNfse));
            // XmlWriter.Create over a StringWriter writes the XML declaration with encoding
            // utf-16, the string's in-memory encoding.
            StringWriter stringWriter = new StringWriter();
            XmlWriter xmlWriter = XmlWriter.Create(stringWriter);
            
            ser.Serialize(xmlWriter, tcCompNfse);
            string response = stringWriter.ToString();





            //Salvando arquivo no computador
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Selecione uma pasta";
            saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            // The dialog result is not inspected. Cancelling leaves FileName empty, which leads to
            // the warning below.
            saveFileDialog.ShowDialog();
            if (saveFileDialog.FileName != "")
            {
                // File.WriteAllBytes replaces any existing file at the chosen path with the bytes
                // produced by the GetBytes extension.
                File.WriteAllBytes(saveFileDialog.FileName, response.GetBytes());
            }
            else
            {
                MessageBox.Show("Não foi possível gravar o XML, nenhuma pasta foi selecionada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Any key press in the withheld-INSS box reruns the INSS and IRRF rate calculations and
        /// then refreshes the net total.
        /// </summary>
        private void txtInssRetido_KeyDown(object sender, KeyEventArgs e)
        {
            CalculaInssPorAliquota();
            CalculaIrrfPorAliquota();
            atualizaTotalLiquido();
        }

        /// <summary>
        /// Método responsável por carregar a combo de meses
        /// </summary>
        private void CarregarComboMes()
        {

            // Months are passed to MesExtenso as two-digit strings. For example, i = 5 gets one
            // leading zero ("05"), and i = 10 asks Replicate for zero characters.
            for (int i = 1; i <= 12; i++)
            {
                if (i == 13)
                    continue;

                string mes = Funcoes.MesExtenso((Funcoes.Replicate("0", 2 - i.ToString().Length)) + i.ToString());

                cbbMes.Items.Add(mes);
            }

            // SelectedItem must equal a string already in the list, so it is built with the same
            // MesExtenso call. When mesReferencia parses to 13, mesCompetenciaRH supplies the
            // month instead.
            if (int.Parse(frmPrincipal.mesReferencia) != 13)
                cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
            else
                cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetenciaRH);
        }

        /// <summary>
        /// Método responsável por carregar a combo de ano
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;

            // Years come from the company's Parametros rows, with dt_ano used as both value and
            // text. The reference year is selected by value, so it must exist among those rows to
            // be shown.
            DataTable dtAnoCompetenciaEmpresa = Parametros.Consultar(null, htParam);

            cbbAno.DataSource = dtAnoCompetenciaEmpresa;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The lookup runs only for a selected contributor whose CPF/CNPJ key is non-empty and
            // at most 11 characters long, the digit count of a CPF.
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue) && !string.IsNullOrEmpty(dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString()) && dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString().Length <= 11)
            {
                // The task's body is marshalled straight back with Invoke, so the query and the
                // control updates run on the UI thread. The task mainly carries exceptions to the
                // continuation.
                Task.Factory.StartNew(() =>
                {
                    this.Invoke(new Action(delegate ()
                        {
                            Hashtable htParam = new Hashtable();
                            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            htParam["nu_cpfcnpjcontribuinte"] = dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
                            DataTable response = NotaFiscalServico.TotalINSSRetido(htParam);

                            // The total is formatted as currency with "R$" removed, so under a
                            // pt-BR culture 1234.5 becomes "1.234,50". With no row or an empty
                            // value, the box gets "0,00".
                            if (response != null && response.Rows.Count > 0 && !string.IsNullOrEmpty(response.Rows[0]["vl_inss"].ToString()))
                                txtInssRetido.Text = double.Parse(response.Rows[0]["vl_inss"].ToString()).ToString("C2").Replace("R$", "").Trim();
                            else
                                txtInssRetido.Text = "0,00";

                            atualizaTotalLiquido();
                        }));
                    }).ContinueWith(task =>
                    {
                        // Exceptions thrown inside the invoked delegate surface on the task and
                        // are reported here.
                        if (task.Exception != null)
                            Funcoes.TratarExcecao(task.Exception);
     
                    });
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
