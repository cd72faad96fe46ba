/*
 * Handlers and helpers on the service invoice form that keep the tax fields consistent and drive
 * the status menu and guide printing. Typing or leaving the service value, the INSS, IRRF and ISS
 * rate or value boxes, or picking a service, taker or municipality, recalculates dependent fields
 * and totals through calculaTotalTributavel, calculaISS and atualizaTotalLiquido. Amounts move as
 * text in comma-decimal form, are parsed with double.Parse, and are written back through currency
 * formatting with the "R$" symbol stripped. Choosing the nature or the taker runs validaServico,
 * which can change the nature, municipality and UF on its own. The status menu cancels through a
 * dialog and then btnGravar_Click, and prints the DAM and GPS guides through the shared Viewer.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Store;
using System.Threading.Tasks;
using _ixvivex.Web;
namespace Contabilis
{
    public partial class frmCadNotaFiscalServico : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Reacts to a nature change only when Estado is 1 or 2, so selecting a nature in any other
        /// state leaves the municipality, UF and ISS rate controls untouched.
        /// </summary>
        private void cbbNatureza_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((Estado == 1) || (Estado == 2))
            {

                RemoverEvento();
                // Index 2 frees the municipality and UF for the user to choose and makes the ISS
                // rate editable; every other index pins them to the main form's city and UF and
                // locks them.
                if (cbbNatureza.SelectedIndex == 2)

                {
                    dlMunicipio.SelectedValue = "";
                    dlMunicipio.SelectedText = "";
                    cbbUf.Text = "";
                    txtAliqIss.ReadOnly = false;
                    Funcoes.AtivarCampo(dlMunicipio, true);
                    dlMunicipio.Enabled = true;
                    cbbUf.Enabled = true;
                    cbbUf.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    // The city code is found by looking up frmPrincipal.nm_cidade within
                    // frmPrincipal.sg_uf; only the first matching row is used.
                    cbbUf.Text = frmPrincipal.sg_uf;
                    Hashtable htParam = new Hashtable();
                    DataTable dataTable = Municipio.ConsultarPorUF(frmPrincipal.nm_cidade, htParam, frmPrincipal.sg_uf);

                    // With no match the selected value is left as it was, but the displayed text
                    // is still set to the main form's city name below.
                    if (dataTable.Rows.Count != 0)
                    {
                        dlMunicipio.SelectedValue = dataTable.Rows[0]["cd_municipio"].ToString();
                    }
                    dlMunicipio.SelectedText = frmPrincipal.nm_cidade;
                    txtAliqIss.ReadOnly = true;
                    Funcoes.AtivarCampo(dlMunicipio, false);
                    dlMunicipio.Enabled = false;
                    cbbUf.Enabled = false;
                    cbbUf.DropDownStyle = ComboBoxStyle.Simple;

                }
                // validaServico runs after AdicionarEvento and may itself change cbbNatureza, the
                // municipality and the UF again for the services it checks.
                AdicionarEvento();
                validaServico();
            }

        }
        /// <summary>
        /// Creates the attachment helper for the current CNPJ once the form is shown, with a
        /// progress display and images limited to 800 by 600.
        /// </summary>
        private void frmCadNotaFiscalServico_Shown(object sender, EventArgs e)
        {
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);
        }
        /// <summary>
        /// For electronic notes the Finalizar and Clonar entries are hidden before the menu opens
        /// at the mouse position; this handler never makes them visible again.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (tipoNota == Tipo.ELETRONICA)
            {
                toolStripMenuItemFinalizar.Visible = false;
                toolStripMenuItemClonar.Visible = false;
            }
            contextMenuStripStatus.Show(Cursor.Position.X, Cursor.Position.Y);
        }
        private void toolStripMenuItemFinalizar_Click(object sender, EventArgs e)
        {
            clickFinalizarNota(sender);
        }
        /// <summary>
        /// Cancelling needs two steps: a yes/no confirmation and then OK on the cancellation form,
        /// which supplies the cancellation type and message.
        /// </summary>
        private void toolStripMenuItemCancelar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente CANCELAR a nota fiscal de serviço?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmCadCancelarNotaFiscalServico form = new frmCadCancelarNotaFiscalServico();
                if (frmPrincipal.formulario.ShowDialog(form) == DialogResult.OK)
                {
                    // The background task only marshals back to the UI thread with Invoke, so the
                    // fields are set and btnGravar_Click runs on the form's thread; a ContinueWith
                    // continuation passes any task exception to Funcoes.TratarExcecao.
                    Task.Factory.StartNew(() => {
                        Invoke(new Action(() => {
                            tipoCancelamento = form.tipoCancelamento;
                            mensagemCancelamento = form.mensagemCancelamento;
                            btnGravar_Click(sender, null);
                        }));
                    }).ContinueWith(task => { if (task.Exception != null) Funcoes.TratarExcecao(task.Exception); });
                }
            }
        }
        private void toolStripMenuItemClonar_Click(object sender, EventArgs e)
        {
            clickClonarNota();

        }
        /// <summary>
        /// Prints the DAM for the current note, filtered by CNPJ, year and note sequence, and opens
        /// it in the shared Viewer.
        /// </summary>
        private void toolStripMenuItemImprimirDAM_Click(object sender, EventArgs e)
        {
            MostraEspera _form = new MostraEspera();

            // Report editing in the viewer is allowed only when the profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                // Executar(true) shows the wait form; it is hidden before the viewer opens and
                // again in finally, so it also closes when an exception goes to TratarExcecao.
                _form.Executar(true);
                Hashtable htParam = new Hashtable();
                htParam["@Titulo"] = "DAM - Documento de Arrecadação Municipal";
                htParam["@Informativo"] = "";
                htParam["@Contador"] = frmPrincipal.nm_contador;
                htParam["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParam["@Federacao"] = frmPrincipal.federacao;
                htParam["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParam["@Usuario"] = frmPrincipal.nm_Usuario;
                htParam["@Sistema"] = frmPrincipal.RodapeReport;
                Hashtable htFilter = new Hashtable();
                htFilter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFilter["dt_ano"] = dtAno;
                htFilter["sq_notaFiscal"] = sqNotaFiscalServico;
                // The data source is fetched under the report's own file name, and the same name
                // selects the layout when rows exist.
                DataSet ds = Relatorio.getSource(htFilter, "relBloqueto.frx");
                Relatorio rel;
                // An empty first table switches to the no-movement report, which gets neither the
                // images nor the bank image step.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    rel = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    rel = new Relatorio("relBloqueto.frx");
                    // The signature image is added only when it exists and either the reference
                    // month comes before mesReferenciaAnt (month 3 against 5, for example) or the
                    // year is closed.
                    if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    frmRelatorioTributos.setImagemBancoRelatorio(rel, ref ds);
                }
                
                // Data is registered with the filter from an empty ReportFilter, and the header
                // parameters are added afterwards.
                rel.RegistrarDados(ds, new ReportFilter("").getFilterData());
                rel.AddParametro(htParam);
                _form.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                _form.Executar(false);
            }
        }
        private void toolStripMenuItemImprimirGuiaInss_Click(object sender, EventArgs e)
        {
            MostraEspera _form = new MostraEspera();

            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                _form.Executar(true);
                Hashtable htParam = new Hashtable();
                htParam["@Titulo"] = "GUIA DA PREVIDÊNCIA SOCIAL - GPS";
                htParam["@Informativo"] = "";
                htParam["@Contador"] = frmPrincipal.nm_contador;
                htParam["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParam["@Federacao"] = frmPrincipal.federacao;
                htParam["@Empresa"] = frmPrincipal.nm_unidGestora;
                htParam["@Sistema"] = frmPrincipal.RodapeReport;
                Hashtable htFilter = new Hashtable();
                htFilter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFilter["dt_ano"] = dtAno;
                htFilter["sq_notaFiscal"] = sqNotaFiscalServico;
                DataSet ds = Relatorio.getSource(htFilter, "relGuiaInssNota.frx");
                Relatorio rel;
                if (ds.Tables[0].Rows.Count == 0)
                {
                    rel = new Relatorio("relSemMovimento.frx");
                }
                else
                {
                    rel = new Relatorio("relGuiaInssNota.frx");
                    if (((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    // The same resource image is registered under both image names, so it can
                    // appear in two places in the layout.
                    rel.AddImagem("im_previdencia", Funcoes.ImageToArray(Properties.Resources.picPrevidencia));
                    rel.AddImagem("im_previdencia2", Funcoes.ImageToArray(Properties.Resources.picPrevidencia));
                }
                rel.RegistrarDados(ds, new ReportFilter("").getFilterData());
                rel.AddParametro(htParam);
                _form.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                _form.Executar(false);
            }
        }
        /// <summary>
        /// Checking INSS forces the rate to 11,00 and overwrites any rate already typed; unchecking
        /// keeps the current rate. Both cases recompute the taxable total.
        /// </summary>
        private void CalculaTributavelCheckedChanged(object sender, EventArgs e)
        {
           

            if (chbINSS.Checked)
                txtAliqInss.Text = "11,00";

            calculaTotalTributavel();

        }
        /// <summary>
        /// Clears the chosen service when Estado is 1 or 2, so a service is never kept once the
        /// field it depends on has changed.
        /// </summary>
        private void limparServicoChanged(object sender, EventArgs e)
        {
            if ((Estado == 1) || (Estado == 2))
            {
                dlServico.SelectedValue = "";
                dlServico.SelectedText = "";
            }
        }
        /// <summary>
        /// KeyDown fires before the pressed key reaches the text box, so both calculations use the
        /// rate text as it was before this keystroke.
        /// </summary>
        private void txtAliqInss_KeyDown(object sender, KeyEventArgs e)
        {
            CalculaInssPorAliquota();
            CalculaIrrfPorAliquota();
        }
        /// <summary>
        /// Computes INSS as service value times rate, capped by valorTetoINSS minus INSS already
        /// retained on other notes when the contributor's key has at most 11 characters.
        /// </summary>
        private void CalculaInssPorAliquota()
        {

            if (string.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorServico.Text = "0,00";
            }
            if (string.IsNullOrEmpty(txtInssRetido.Text.Trim()))
            {
                txtInssRetido.Text = "0,00";
            }
            // Blank boxes are first replaced by "0,00" so that double.Parse has a value to read;
            // the parse relies on the current culture using a comma as the decimal separator.
            double valorOutrasNotas =double.Parse(txtInssRetido.Text.Trim());
            // The cap branch needs a selected contributor whose nu_cpfcnpjcontribuinte key is
            // non-empty and at most 11 characters; other contributors get the plain rate
            // calculation below.
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue) && (!string.IsNullOrEmpty(dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString())) && dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString().Length <= 11)
            {
                if (string.IsNullOrEmpty(txtAliqInss.Text.Trim()))
                {
                    txtAliqInss.Text = "11,00";
                }
                double Calculo;
                // Example: service 1.000,00 at rate 11,00 gives 110,00.
                Calculo = double.Parse(txtValorServico.Text.Trim()) * (double.Parse(txtAliqInss.Text.Trim()) / 100);
                // With a ceiling of 700 and 650 already retained, 110 + 650 reaches it, so INSS
                // becomes 700 − 650 = 50; Math.Max stops a negative value when other notes already
                // pass the ceiling.
                if (Calculo+valorOutrasNotas < valorTetoINSS)
                {
                    txtInss.Text = Calculo.ToString("C2").Replace("R$", "").Trim();
                }
                else
                {
                    txtInss.Text = Math.Max(0, valorTetoINSS - valorOutrasNotas).ToString("C2").Replace("R$", "").Trim();
                }
                
            }
            else if (!string.IsNullOrEmpty(txtAliqInss.Text.Trim()))
            {
                // Uncapped: service value times rate over 100, so 2.000,00 at 5,00 gives 100,00.
                double ded_aposentado = (double.Parse(txtValorServico.Text.Trim()) * (double.Parse(txtAliqInss.Text.Trim()) / 100));
                txtInss.Text = ded_aposentado.ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                // With an empty rate, both rate and value are reset to zero.
                txtAliqInss.Text = "0,00";
                txtInss.Text = "0,00";
            }
        }
        /// <summary>
        /// For contributors with a key of at most 11 characters, IRRF comes from
        /// NotaFiscalServico.CalcularIRRF; otherwise it is the service value times the typed IRRF
        /// rate.
        /// </summary>
        private void CalculaIrrfPorAliquota()
        {
            if (string.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorServico.Text = "0,00";
            }
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue) && (!string.IsNullOrEmpty(dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString())) && dlContribuinte.DataKeys["nu_cpfcnpjcontribuinte"].ToString().Length <= 11)
            {
                Hashtable htParam = new Hashtable();
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["sq_contribuinte"] = dlContribuinte.SelectedValue;
                if (!string.IsNullOrEmpty(txtInssRetido.Text.Trim()))
                {
                    // Thousands dots are removed and the decimal comma becomes a dot, so
                    // "1.234,56" is sent as "1234.56"; empty boxes leave their key out of the
                    // parameters.
                    htParam["vl_previdenciaRetido"] = txtInssRetido.Text.Trim().Replace(".", "").Replace(",", ".");
                }
                if (!string.IsNullOrEmpty(txtInss.Text.Trim()))
                {
                    htParam["vl_previdencia"] = txtInss.Text.Trim().Replace(".", "").Replace(",", ".");
                }
                if (!string.IsNullOrEmpty(txtValorTributavel.Text.Trim()))
                {
                    htParam["vl_servico"] = txtValorTributavel.Text.Trim().Replace(".", "").Replace(",", ".");
                }
                // The base sent is the taxable value, not the service value used in the manual
                // branch.
                DataTable dt = NotaFiscalServico.CalcularIRRF(htParam);
                // When nothing comes back, the IRRF rate and value keep their previous text.
                if (dt != null && dt.Rows.Count > 0)
                {
                    txtAliqIrrf.Text = Double.Parse(dt.Rows[0]["nu_percIrrf"].ToString()).ToString("C2").Replace("R$", "").Trim();
                    txtIrrf.Text = Double.Parse(dt.Rows[0]["vl_irrf"].ToString()).ToString("C2").Replace("R$", "").Trim();
                }
            }
            else if (!string.IsNullOrEmpty(txtAliqIrrf.Text.Trim()))
            {
                // Example: service 1.000,00 at IRRF rate 1,50 gives 15,00.
                txtIrrf.Text = ((double.Parse(txtValorServico.Text.Trim())) * (double.Parse(txtAliqIrrf.Text.Trim()) / 100)).ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                txtAliqIrrf.Text = "0,00";
                txtIrrf.Text = "0,00";
            }
        }
        /// <summary>
        /// Recovers the INSS rate from a typed INSS value: 110,00 on a service of 1.000,00 gives
        /// 11,00.
        /// </summary>
        private void CalculaAliquotaInssPorValor()
        {
            if (string.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorServico.Text = "0,00";
            }
            if (!string.IsNullOrEmpty(txtInss.Text.Trim()))
            {
                // The rate is shown with two decimals through currency formatting with the symbol
                // removed.
                txtAliqInss.Text = ((double.Parse(txtInss.Text.Trim()) / double.Parse(txtValorServico.Text.Trim())) * 100).ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                txtAliqInss.Text = "0,00";
                txtInss.Text = "0,00";
            }
        }
        /// <summary>
        /// Recovers the IRRF rate from the typed IRRF value in the same way: 15,00 on 1.000,00
        /// gives 1,50.
        /// </summary>
        private void CalculaAliquotaIrrfPorValor()
        {
            if (string.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorServico.Text = "0,00";
            }
            if (!string.IsNullOrEmpty(txtIrrf.Text.Trim()))
            {
                txtAliqIrrf.Text = ((double.Parse(txtIrrf.Text.Trim()) / double.Parse(txtValorServico.Text.Trim())) * 100).ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                txtAliqIrrf.Text = "0,00";
                txtIrrf.Text = "0,00";
            }
        }
        /// <summary>
        /// Typing in a value box recalculates its rate and then the net total, again using the text
        /// from before the keystroke.
        /// </summary>
        private void txtInss_KeyDown(object sender, KeyEventArgs e)
        {
            CalculaAliquotaInssPorValor();
            atualizaTotalLiquido();
        }
        private void txtIrrf_KeyDown(object sender, KeyEventArgs e)
        {
            CalculaAliquotaIrrfPorValor();
            atualizaTotalLiquido();
        }
        private void txtAliqIrrf_KeyDown(object sender, KeyEventArgs e)
        {
            CalculaIrrfPorAliquota();
            atualizaTotalLiquido();
        }
        /// <summary>
        /// Stores the chosen service's sq_servicoEconomico and vl_percBaseCalculo from the list's
        /// data keys in the form fields before calculaISS and the net total use them.
        /// </summary>
        private void dlServico_AfterLoadedValueMember(object sender, EventArgs e)
        {

            sqServicoEconomico = Convert.ToInt32(dlServico.DataKeys["sq_servicoEconomico"].ToString());
            limiteTributavel = Convert.ToDouble(dlServico.DataKeys["vl_percBaseCalculo"].ToString());
            calculaISS();
            atualizaTotalLiquido();
        }

        /// <summary>
        /// Reloads the intermediary's economic data each time an intermediary value is loaded.
        /// </summary>
        private void dlIntermediario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getEconomicoIntermediario();
        }
        /// <summary>
        /// Fills the UF combo from an in-memory table of two-letter codes, with a blank first row
        /// so no state is selected at first.
        /// </summary>
        private void CarregarComboUF()
        {
            cbbUf.Items.Clear();
            DataTable dt = new DataTable();
            dt.Columns.Add("cd_uf");


            // The empty row is inserted at position 0, ahead of the alphabetical codes added after
            // it.
            DataRow row = dt.NewRow();
            dt.Rows.InsertAt(row, 0);

            row = dt.NewRow();
            row["cd_uf"] = "AC";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "AL";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "AM";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "AP";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "BA";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "CE";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "DF";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "ES";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "GO";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "MA";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "MG";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "MS";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "MT";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "PA";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "PB";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "PE";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "PI";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "PR";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "RJ";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "RN";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "RO";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "RS";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "SC";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "SE";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "SP";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["cd_uf"] = "TO";
            dt.Rows.Add(row);
            // The same column serves as both value and display text, so the Text set elsewhere
            // (for example from frmPrincipal.sg_uf) matches a code directly.
            cbbUf.DataSource = dt;
            cbbUf.ValueMember = "cd_uf";
            cbbUf.DisplayMember = "cd_uf";

        }
        private void txtValorServico_KeyDown(object sender, KeyEventArgs e)
        {
            calculaValorTributavel();

        }
        private void txtValorServico_Leave(object sender, EventArgs e)
        {
            calculaValorTributavel();
        }
        /// <summary>
        /// Copies the service value into the taxable value, or sets both to "0,00" when the service
        /// value is blank, and then recomputes the taxable total.
        /// </summary>
        private void calculaValorTributavel()
        {
            if (!string.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                // Any taxable value already typed by hand is replaced with the full service value.
                txtValorTributavel.Text = txtValorServico.Text;
            }
            else
            {
                txtValorTributavel.Text = "0,00";
                txtValorServico.Text = "0,00";
            }
            calculaTotalTributavel();
        }
        /// <summary>
        /// Changing the economic entry clears the service through limparServicoChanged, under the
        /// same Estado rule.
        /// </summary>
        private void dlEconomico_AfterLoadedValueMember(object sender, EventArgs e)
        {
            limparServicoChanged(sender, e);
        }
        /// <summary>
        /// For a fixed set of service codes, checks that the note's municipality matches the
        /// taker's municipality and, if the user agrees, changes the nature so that they match.
        /// </summary>
        private void validaServico()
        {
            RemoverEvento();
            // All conditions must hold: a taker with a municipality code, a service, a nature
            // index above 0, a municipality value, and a service code from the listed set.
            if (!string.IsNullOrEmpty(dlTomador.SelectedValue)
                && !string.IsNullOrEmpty(dlTomador.DataKeys["cd_municipio"].ToString())
                && dlServico.SelectedValue != null && cbbNatureza.SelectedIndex > 0 && dlMunicipio.SelectedValue != null
                && ((dlServico.SelectedValue == "305") || (dlServico.SelectedValue == "702") || (dlServico.SelectedValue == "719")
                || (dlServico.SelectedValue == "704") || (dlServico.SelectedValue == "705")
                || (dlServico.SelectedValue == "709") || (dlServico.SelectedValue == "710") || (dlServico.SelectedValue == "711") || (dlServico.SelectedValue == "712") || (dlServico.SelectedValue == "716") || (dlServico.SelectedValue == "717") || (dlServico.SelectedValue == "718")
                || (dlServico.SelectedValue == "1101") || (dlServico.SelectedValue == "1102") || (dlServico.SelectedValue == "1104") || (dlServico.SelectedValue == "1601") || (dlServico.SelectedValue == "1705") || (dlServico.SelectedValue == "1710")
                || (dlServico.SelectedValue == "1201") || (dlServico.SelectedValue == "1202") || (dlServico.SelectedValue == "1203") || (dlServico.SelectedValue == "1204") || (dlServico.SelectedValue == "1205") || (dlServico.SelectedValue == "1206") || (dlServico.SelectedValue == "1207") || (dlServico.SelectedValue == "1208") || (dlServico.SelectedValue == "1209") || (dlServico.SelectedValue == "1210") || (dlServico.SelectedValue == "1211") || (dlServico.SelectedValue == "1212") || (dlServico.SelectedValue == "1214") || (dlServico.SelectedValue == "1215") || (dlServico.SelectedValue == "1216") || (dlServico.SelectedValue == "1217")
                || (dlServico.SelectedValue == "2001") || (dlServico.SelectedValue == "2002") || (dlServico.SelectedValue == "2003")))
            {
                Hashtable htFilter = new Hashtable();
                DataTable dtMunicipio = Municipio.ConsultarPorUF(frmPrincipal.nm_cidade, htFilter, frmPrincipal.sg_uf);
                // Nothing is asked when the taker's municipality code already equals the selected
                // municipality.
                if ((dlTomador.DataKeys["cd_municipio"].ToString().Trim() != dlMunicipio.SelectedValue))
                {

                    if (MessageBox.Show("Segundo o Art. 3º da Lei Complementar 116/2003 esse serviço deve ter seu ISS retido no município do tomador do serviço, deseja modificar a natureza dessa nota fiscal de serviço?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Compares the taker's municipality with the first row found for the main
                        // form's city; a match selects nature 1 pinned to that city, as in
                        // cbbNatureza_SelectedIndexChanged.
                        if (dlTomador.DataKeys["cd_municipio"].ToString().Trim() == dtMunicipio.Rows[0]["cd_municipio"].ToString().Trim())
                        {
                            cbbNatureza.SelectedIndex = 1;
                            cbbUf.Text = frmPrincipal.sg_uf;
                            dlMunicipio.SelectedValue = dtMunicipio.Rows[0]["cd_municipio"].ToString();
                            dlMunicipio.SelectedText = frmPrincipal.nm_cidade;

                            Funcoes.AtivarCampo(dlMunicipio, false);
                            dlMunicipio.Enabled = false;
                            cbbUf.Enabled = false;
                            cbbUf.DropDownStyle = ComboBoxStyle.Simple;
                        }
                        else
                        {
                            // A taker from another municipality selects nature 2 and fills the UF,
                            // code and name from the taker's data keys, leaving them editable.
                            cbbNatureza.SelectedIndex = 2;
                            cbbUf.Text = dlTomador.DataKeys["sg_uf"].ToString().Trim();
                            dlMunicipio.SelectedValue = dlTomador.DataKeys["cd_municipio"].ToString().Trim();
                            dlMunicipio.SelectedText = dlTomador.DataKeys["nm_cidade"].ToString().Trim();
                            Funcoes.AtivarCampo(dlMunicipio, true);
                            dlMunicipio.Enabled = true;
                            cbbUf.Enabled = true;
                            cbbUf.DropDownStyle = ComboBoxStyle.DropDownList;
                        }

                    }
                    else
                    {
                        // Declining the change clears the service instead, so the note cannot keep
                        // the listed service with mismatched municipalities.
                        dlServico.SelectedValue = null;
                        dlServico.SelectedText = "";
                    }
                }
            }
            // AdicionarEvento runs on every path, including when the conditions fail and nothing
            // was changed.
            AdicionarEvento();
        }

        private void dlMunicipio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            validaServico();
        }
        /// <summary>
        /// A new taker is validated first, because validaServico may change the nature and
        /// municipality that the taxable total depends on.
        /// </summary>
        private void dlTomador_AfterLoadedValueMember(object sender, EventArgs e)
        {
            validaServico();
            calculaTotalTributavel();
        }
        /// <summary>
        /// Rate edits recompute the taxable total on each key and once more on leave; KeyDown sees
        /// the text from before the key, so Leave catches the final value.
        /// </summary>
        private void txtAliqIss_KeyDown(object sender, KeyEventArgs e)
        {
            calculaTotalTributavel();
        }
        /// <summary>
        /// Leaving the ISS rate box recomputes the taxable total with the completed rate.
        /// </summary>
        private void txtAliqIss_Leave(object sender, EventArgs e)
        {
            calculaTotalTributavel();
        }
        /// <summary>
        /// A taxable value typed by hand is used when the box loses focus, until
        /// calculaValorTributavel overwrites it with the service value.
        /// </summary>
        private void txtValorTributavel_Leave(object sender, EventArgs e)
        {
            calculaTotalTributavel();
        }
    }
}
