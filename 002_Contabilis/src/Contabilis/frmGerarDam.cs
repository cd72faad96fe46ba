/*
 * Lets the user generate a collection document (DAM) for one row taken from a financial grid,
 * adjusting its interest, fine, monetary correction and discount to a chosen DAM due date. The
 * constructor copies the row's values into the form through btnRetornar_Click and setCampoByGrid,
 * choosing columns by the TipoFinanceiro passed in, and runs a first recalculation. On load, two
 * UI-thread jobs unlock the adjustment fields for users found by the Procurador lookup and fetch
 * the agreement data that ValidaDataDam reads. Editing either due date reruns atualizaArrecadacao,
 * which fills juros, multa and correction and then calls calculaValorCorrigido for the total. Ok
 * validates and calls Gravar, which calls Arrecadacao.GerarDAM with arguments that depend on the
 * record type.
 */
using _ixvivex.Tauro.Utils;
using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmGerarDam : DevComponents.DotNetBar.Office2007Form
    {

        private bool consulta = false;
        private int Estado;
        private string dtAno;
        private double juros;
        private double multa;
        /// <summary>
        /// Discount read from the source row; atualizaArrecadacao puts it back into the discount
        /// field when the DAM is paid on time and that field is blank or zero.
        /// </summary>
        private double desconto = 0;
        private double correcaoMonetaria;
        /// <summary>
        /// True only for a Refis installment whose fl_tipoRefis is "1"; monetary correction is then
        /// counted from the emission date instead of the original due date.
        /// </summary>
        private bool atualizaCorrecaoDataEmissao = false;
        private bool usuarioProcuradoria = false;
        /// <summary>
        /// Exactly one of DtConsulta and superGrid carries the source row; setCampoByGrid reads
        /// from superGrid when it is set and otherwise from DtConsulta.
        /// </summary>
        private DataGridViewRow DtConsulta;
        private DevComponents.DotNetBar.SuperGrid.GridRow superGrid;
        /// <summary>
        /// Key of the arrecadação or of the Refis record, depending on tpFinanceiro; used by Gravar
        /// and Excluir.
        /// </summary>
        private int codigo;
        /// <summary>
        /// Installment key, set only for ParcelaArrecadacao and ParcelaRefis; null for a plain
        /// Arrecadacao.
        /// </summary>
        private int? codigoParcela;
        /// <summary>
        /// Set in the constructor, so frmCadastro_Load can already use it to load the tax's
        /// agreement data.
        /// </summary>
        private int? codigoTributo;
        /// <summary>
        /// Chooses which grid columns are read, which fields are shown and which GerarDAM argument
        /// layout Gravar uses.
        /// </summary>
        private frmCadFichaFinanceira.TipoFinanceiro tpFinanceiro;
        /// <summary>
        /// Filled on load; its first row holds the agreement number that ValidaDataDam checks.
        /// Stays null when the Refis query is skipped or no tributo key is known.
        /// </summary>
        private DataTable dtConsultaConvenio = null;

        #region [Enumerador]
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #endregion


        /// <summary>
        /// lista must be a SuperGrid GridRow or a DataGridViewRow; any other type fails the cast
        /// below.
        /// </summary>
        public frmGerarDam(object lista, frmCadFichaFinanceira.TipoFinanceiro tipoFinanceiro)
        {
            InitializeComponent();
            // Starts as an empty row, so when lista is a SuperGrid row DtConsulta has no cells and
            // btnRetornar_Click relies on superGrid instead.
            DtConsulta = new DataGridViewRow();
            tpFinanceiro = tipoFinanceiro;
            if (lista is DevComponents.DotNetBar.SuperGrid.GridRow)
            {
                superGrid = (DevComponents.DotNetBar.SuperGrid.GridRow)lista;
            }
            else
            {
                DtConsulta = (DataGridViewRow)lista;
            }

            // Loads the row into the form before it is shown; dtConsultaConvenio is still null
            // here, so this first ValidaDataDam call leaves the alert icon hidden until a later
            // date event reruns it.
            btnRetornar_Click(this, null);
        }

        /// <summary>
        /// Switches the five principal fields between read-only and editable together.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskEmissao.ReadOnly = sim;
            mskVencimento.ReadOnly = sim;
            txtAliquota.ReadOnly = sim;
            txtBaseCalculo.ReadOnly = sim;
            txtValor.ReadOnly = sim;
        }

        /// <summary>
        /// Checks run before saving from Ok: a DAM due date is required, the corrected total must
        /// not be blank, and value plus additional fee minus discount must not be negative.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(mskDtVencimentoDAM.Text.Trim().RemoveMask()))
            {
                MessageBox.Show("Por favor insira a Data de Pagamento", "Data de Pagamento Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDtVencimentoDAM.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtVlCorrigido.Text.Trim()))
            {
                MessageBox.Show("O valor corrigido não pode ser vazio ou menor que zero!", "Valor Corrigido Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDtVencimentoDAM.Focus();
                return false;
            }

            // Blank money fields count as zero here, so only fields with text are parsed.
            double vl_desconto = 0;
            if (!string.IsNullOrEmpty(txtVlDesconto.Text.Trim()))
            {
                vl_desconto = Double.Parse(txtVlDesconto.Text.Trim());
            }
            double vl_total = 0;
            if (!string.IsNullOrEmpty(txtValor.Text.Trim()))
            {
                vl_total = Double.Parse(txtValor.Text.Trim());
            }
            double vl_adicional = 0;
            if (!string.IsNullOrEmpty(txtVlTaxaAdicional.Text.Trim()))
            {
                vl_adicional = Double.Parse(txtVlTaxaAdicional.Text.Trim());
            }

            // Example: value 50,00, additional fee 0,00, discount 60,00 gives -10,00, so saving is
            // refused and focus moves to the discount field.
            if ((vl_total + vl_adicional) - vl_desconto < 0)
            {
                MessageBox.Show("O valor total menos o desconto não pode ser menor que zero!", "Valor da Subtração Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVlDesconto.Focus();
                return false;
            }

            return true;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The task only forwards its body to the UI thread through Invoke, so the query and
            // the ReadOnly changes both run on the UI thread; the continuation passes any
            // exception to TratarExcecao.
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    Hashtable h = new Hashtable();
                    h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    h["nu_cpfFunc"] = frmPrincipal.nu_cpfUsuario;
                    // Looks up a Procurador record for the current CNPJ and the logged-in user's
                    // CPF; any row found unlocks manual editing of discount, interest, fine,
                    // correction and original due date.
                    DataTable dtTb = _ixvivex.ContabilisBusinessRules.Procurador.ConsultarBasico("", h);
                    if (dtTb != null && dtTb.Rows.Count > 0)
                    {
                        txtVlDesconto.ReadOnly = false;
                        txtVlJuros.ReadOnly = false;
                        txtVlMulta.ReadOnly = false;
                        txtVlCorrecaoMonetaria.ReadOnly = false;
                        mskVencimento.ReadOnly = false;
                    }

                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null)
                    _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
            });

            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    // Refis installments read the general tax parameters for the CNPJ; other types
                    // read the specific tax for the competence year, and only when the row
                    // supplied a tax key.
                    if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
                    {
                        Hashtable h = new Hashtable();
                        h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        dtConsultaConvenio = _ixvivex.ContabilisBusinessRules.ParametrosTributos.ConsultarCompleta("", h);
                    }
                    else
                    {
                        if (codigoTributo != null)
                        {
                            Hashtable h = new Hashtable();
                            h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            h["sq_tributo"] = codigoTributo;
                            h["dt_ano"] = frmPrincipal.anoCompetencia;
                            dtConsultaConvenio = _ixvivex.ContabilisBusinessRules.Tributo.ConsultarCompleto("", h);
                        }
                    }
                  
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null)
                    _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Puts today's date in both date fields and the text "NOVA" in the code field; the grid
        /// data is not read.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            mskEmissao.Text = (DateTime.Today).ToShortDateString();
            mskVencimento.Text = (DateTime.Today).ToShortDateString();
            mskCodigo.Text = "NOVA";
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation, then deletes the arrecadação identified by codigo and dtAno,
        /// showing the wait cursor while it runs.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_EXCLUSAO, _ixvivex.Tauro.Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Always passes, so btnGravar_Click is limited only by the required-control check.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Save path for the toolbar: confirmation, required-control check, then Gravar; unlike Ok,
        /// it does not run ValidarCampos and does not close the form.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO, _ixvivex.Tauro.Constante.TITULO_GRAVACAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses which GerarDAM argument slots receive codigo and codigoParcela by record type;
        /// any other tpFinanceiro makes no call. Emission is the server date with its time dropped
        /// by the short-date round trip.
        /// </summary>
        private void Gravar()
        {
            if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
            {

                // For Refis the keys go in the fifth and sixth slots and no tax key is passed.
                _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
                obj.GerarDAM(frmPrincipal.nu_cnpj, dtAno, null, null, codigo, codigoParcela, null, DateTime.Parse(_ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim()), Double.Parse(txtValor.Text.Trim()), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), null);
            }
            else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaArrecadacao)
            {

                // For an arrecadação installment the keys go in the third and fourth slots, with
                // the tax key in the seventh.
                _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
                obj.GerarDAM(frmPrincipal.nu_cnpj, dtAno, codigo, codigoParcela, null, null, codigoTributo, DateTime.Parse(_ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim()), Double.Parse(txtValor.Text.Trim()), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), null);
            }
            else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Arrecadacao)
            {

                // Only this branch passes the additional fee; the installment branches pass null
                // for it.
                _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
                obj.GerarDAM(frmPrincipal.nu_cnpj, dtAno, codigo, null, null, null, codigoTributo, DateTime.Parse(_ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim()), Double.Parse(txtValor.Text.Trim()), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), Double.Parse(txtVlTaxaAdicional.Text.Trim()));
            }
        }

        /// <summary>
        /// Deletion is keyed by CNPJ, arrecadação number and year; the loaded record type is not
        /// checked.
        /// </summary>
        private void Excluir()
        {
            _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqArrecadacao = codigo;
            obj.DtAno = dtAno;
            obj.Excluir();
        }

        /// <summary>
        /// Copies the source row into the form; with no row, neither SuperGrid row nor
        /// DataGridViewRow with cells, nothing is changed.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if ((DtConsulta != null && DtConsulta.Cells.Count > 0) || superGrid != null)
            {
                desconto = 0;
                atualizaCorrecaoDataEmissao = false;
                if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Arrecadacao)
                {
                    gpbPrincipal.Text = "Arrecadação";
                    txtAliquota.Visible = true;
                    lblAliquota.Visible = true;
                    txtVlTaxaAdicional.Visible = true;
                    txtVlTaxaAdicional.Visible = true;

                    // Key, tax and date columns are parsed straight from the row text, so an empty
                    // key cell makes int.Parse throw.
                    codigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                    codigoParcela = null;
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    codigoTributo = int.Parse(setCampoByGrid("sq_tribut"));
                    mskCodigo.Text = codigo.ToString();
                    lblTributo.Text = setCampoByGrid("nm_tribut");
                    mskVencimento.Text = setCampoByGrid("dt_vencimento");
                    // Amounts are shown as "C2" currency text with the "R$ " prefix stripped,
                    // leaving text such as "1.234,50" in a culture that formats currency that way.
                    txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                    // Only the unpaid balance is charged: vl_total 300,00 with vl_pago 100,00
                    // shows 200,00.
                    txtValor.Text = (double.Parse(setCampoByGrid("vl_total").ToString()) - double.Parse(setCampoByGrid("vl_pago").ToString())).ToString("C2").Replace("R$ ", "");
                    txtVlTaxaAdicional.Text = double.Parse(setCampoByGrid("vl_taxaAdicional").ToString()).ToString("C2").Replace("R$ ", "");
                    txtVlExpediente.Text = double.Parse(setCampoByGrid("vl_taxaExpediente").ToString()).ToString("C2").Replace("R$ ", "");
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_baseCalculo").ToString()).ToString("C2").Replace("R$ ", "");
                    desconto = double.Parse(setCampoByGrid("vl_desconto").ToString());
                    txtVlDesconto.Text = double.Parse(setCampoByGrid("vl_desconto").ToString()).ToString("C2").Replace("R$ ", "");
                    ValidaDataDam();
                }
                else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaArrecadacao)
                {
                    gpbPrincipal.Text = "Parcela Arrecadação";

                    txtAliquota.Visible = false;
                    lblAliquota.Visible = false;
                    txtVlTaxaAdicional.Visible = false;
                    lblTxAdicional.Visible = false;

                    codigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                    codigoParcela = int.Parse(setCampoByGrid("sq_parcelaArrecadacao"));
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    // The tax key is optional for installments; when missing, codigoTributo keeps
                    // its value and the load step skips the agreement lookup.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_tributo")))
                    {
                        codigoTributo = int.Parse(setCampoByGrid("sq_tributo"));
                    }

                    mskCodigo.Text = codigo.ToString();
                    lblTributo.Text = setCampoByGrid("nm_tributo");
                    mskVencimento.Text = setCampoByGrid("dt_vencimento");
                    txtAliquota.Text = "";
                    txtVlTaxaAdicional.Text = "";
                    txtVlExpediente.Text = double.Parse(setCampoByGrid("vl_taxaExpediente").ToString()).ToString("C2").Replace("R$ ", "");
                    txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                    // Installments have no separate base column, so the base field repeats
                    // vl_total.
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                    desconto = double.Parse(setCampoByGrid("vl_desconto").ToString());
                    txtVlDesconto.Text = double.Parse(setCampoByGrid("vl_desconto").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
                {
                    gpbPrincipal.Text = "Parcela Refis";

                    txtAliquota.Visible = false;
                    lblAliquota.Visible = false;
                    txtVlTaxaAdicional.Visible = false;
                    lblTxAdicional.Visible = false;

                    codigo = int.Parse(setCampoByGrid("sq_refis"));
                    codigoParcela = int.Parse(setCampoByGrid("sq_parcelaRefis"));
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    codigoTributo = null;
                    mskCodigo.Text = codigo.ToString();
                    lblTributo.Text = "Refis";
                    mskVencimento.Text = setCampoByGrid("dt_vencimento");
                    txtVlExpediente.Text = double.Parse(setCampoByGrid("vl_taxaExpediente").ToString()).ToString("C2").Replace("R$ ", "");
                    txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                    desconto = double.Parse(setCampoByGrid("vl_desconto").ToString());
                    txtVlDesconto.Text = double.Parse(setCampoByGrid("vl_desconto").ToString()).ToString("C2").Replace("R$ ", "");

                    // Only the value "1" selects correction from the emission date; blank or any
                    // other value resets the flag.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_tipoRefis").ToString()) && setCampoByGrid("fl_tipoRefis").ToString() == "1") // data emissao
                    {
                        atualizaCorrecaoDataEmissao = true;
                    }
                    else
                    {
                        atualizaCorrecaoDataEmissao = false;
                    }

                }
                dtAno = setCampoByGrid("dt_ano");
                // The DAM due date defaults to the server's current date, so the first
                // recalculation is for payment today.
                mskDtVencimentoDAM.Text = _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();
                atualizaArrecadacao();
                ValidaDataDam();
            }
        }

        /// <summary>
        /// Shows the warning icon when the DAM due date is today or earlier and the loaded
        /// agreement number is longer than four characters; with no agreement data it only hides
        /// the icon.
        /// </summary>
        private void ValidaDataDam()
        {
            icoAlertaDataDam.Visible = false;
            if (dtConsultaConvenio != null && dtConsultaConvenio.Rows.Count > 0)
            {
                // Refis records use the contributor Refis agreement column; all other types use
                // the general agreement column.
                string campo = "nu_convenioRefisContribuinte";
                if (tpFinanceiro != frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
                {
                    campo = "nu_convenio";
                }
                // validação para ver se vai emitir no arquivo remessa
                if (!string.IsNullOrEmpty(mskDtVencimentoDAM.Text.RemoveMask())
                    && DateTime.Parse(mskDtVencimentoDAM.Text.Trim()) <= DateTime.Parse(DateTime.Today.ToShortDateString()))
                {
                    if (dtConsultaConvenio.Rows[0][campo].ToString().Trim().Length > 4)
                    {
                        icoAlertaDataDam.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the trimmed cell text for the named column; for a SuperGrid row a null cell
        /// becomes an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            if (superGrid != null)
            {
                if (superGrid.Cells[campo].Value != null)
                {
                    return superGrid.Cells[campo].Value.ToString().Trim();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return DtConsulta.Cells[campo].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Recomputes interest, fine, correction and discount from the two due dates, then the
        /// total; if either date is blank only the blank money fields are zero-filled.
        /// </summary>
        private void atualizaArrecadacao()
        {
            // Turns blank money fields into "0,00" first so the Double.Parse calls below and in
            // calculaValorCorrigido have a number to read.
            limparCampos();
            if (mskDtVencimentoDAM.Text.Trim().RemoveMask() != "" && mskVencimento.Text.Trim().RemoveMask() != "")
            {
                // On-time branch: a DAM due on or before the original due date carries no interest
                // or fine.
                if (DateTime.Parse(mskDtVencimentoDAM.Text.Trim()) <= DateTime.Parse(mskVencimento.Text.Trim()))
                {
                    // The stored discount comes back only when the field is blank or "0,00", so a
                    // discount typed by the user is kept.
                    if (desconto > 0 && (txtVlDesconto.Text.Trim() == "" || txtVlDesconto.Text.Trim() == "0,00"))
                    {
                        txtVlDesconto.Text = desconto.ToString("C2").Replace("R$ ", "").Trim();
                    }
                    txtVlJuros.Text = "0,00";
                    txtVlMulta.Text = "0,00";
                    if (atualizaCorrecaoDataEmissao)
                    {
                        _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
                        // Only a Refis of emission-date type is corrected when paid on time; the
                        // base here is the value alone, without the additional fee.
                        txtVlCorrecaoMonetaria.Text = obj.CalculaCorrecaoMonetariaParcelaRefis(Double.Parse(txtValor.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskEmissao.Text.Trim()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                    }
                    else
                    {
                        txtVlCorrecaoMonetaria.Text = "0,00";
                    }
                    calculaValorCorrigido();
                }
                else
                {
                    // Late branch: interest, fine and correction are all computed on value plus
                    // additional fee, from the original due date (or emission date for
                    // emission-type Refis) up to the DAM due date.
                    _ixvivex.ContabilisBusinessRules.Arrecadacao obj = new _ixvivex.ContabilisBusinessRules.Arrecadacao();
                    txtVlJuros.Text = obj.CalculaJuros(Double.Parse(txtValor.Text.Trim()) + Double.Parse(txtVlTaxaAdicional.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskVencimento.Text.Trim()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                    txtVlMulta.Text = obj.CalculaMulta(Double.Parse(txtValor.Text.Trim()) + Double.Parse(txtVlTaxaAdicional.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskVencimento.Text.Trim()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                    if (atualizaCorrecaoDataEmissao)
                    {
                        txtVlCorrecaoMonetaria.Text = obj.CalculaCorrecaoMonetariaParcelaRefis(Double.Parse(txtValor.Text.Trim()) + Double.Parse(txtVlTaxaAdicional.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskEmissao.Text.Trim()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                    }
                    else
                    {
                        txtVlCorrecaoMonetaria.Text = obj.CalculaCorrecaoMonetaria(Double.Parse(txtValor.Text.Trim()) + Double.Parse(txtVlTaxaAdicional.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskVencimento.Text.Trim()), DateTime.Parse(mskDtVencimentoDAM.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                    }
                    // Late payment loses any discount, including one the user typed.
                    txtVlDesconto.Text = "0,00";
                    calculaValorCorrigido();
                }
            }
        }

        /// <summary>
        /// The four money Leave handlers only recompute the total; they do not recalculate interest
        /// or fine from the dates.
        /// </summary>
        private void txtVlDesconto_Leave(object sender, EventArgs e)
        {
            calculaValorCorrigido();
        }

        private void txtVlCorrecaoMonetaria_Leave(object sender, EventArgs e)
        {
            calculaValorCorrigido();
        }

        private void txtVlMulta_Leave(object sender, EventArgs e)
        {
            calculaValorCorrigido();
        }

        private void txtVlJuros_Leave(object sender, EventArgs e)
        {
            calculaValorCorrigido();
        }

        /// <summary>
        /// Both date fields share these three handlers, so changing either date reruns the
        /// calculation and then the remittance warning.
        /// </summary>
        private void mskDtPagamento_PaddingChanged(object sender, EventArgs e)
        {
            atualizaArrecadacao();
            ValidaDataDam();
        }

        private void mskDtPagamento_Leave(object sender, EventArgs e)
        {
            atualizaArrecadacao();
            ValidaDataDam();
        }

        private void mskDtVencimentoDAM_Enter(object sender, EventArgs e)
        {
            atualizaArrecadacao();
            ValidaDataDam();
        }

        /// <summary>
        /// Total = value + expediente fee + additional fee + interest + fine + correction -
        /// discount. Example: 100,00 + 5,00 + 0,00 + 1,00 + 2,00 + 0,50 - 3,00 = 105,50.
        /// </summary>
        private void calculaValorCorrigido()
        {
            limparCampos();
            txtVlCorrigido.Text = (Double.Parse(txtValor.Text.Trim()) + Double.Parse(txtVlExpediente.Text.Trim()) + Double.Parse(txtVlTaxaAdicional.Text.Trim()) + Double.Parse(txtVlJuros.Text.Trim()) + Double.Parse(txtVlMulta.Text.Trim()) + Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()) - Double.Parse(txtVlDesconto.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
        }

        /// <summary>
        /// Fills blank money fields with "0,00"; fields that already have a value are left alone.
        /// </summary>
        private void limparCampos()
        {
            if (txtVlExpediente.Text.Trim().RemoveMask() == "")
            {
                txtVlExpediente.Text = "0,00";
            }
            if (txtVlJuros.Text.Trim().RemoveMask() == "")
            {
                txtVlJuros.Text = "0,00";
            }
            if (txtVlMulta.Text.Trim().RemoveMask() == "")
            {
                txtVlMulta.Text = "0,00";
            }
            if (txtVlCorrecaoMonetaria.Text.Trim().RemoveMask() == "")
            {
                txtVlCorrecaoMonetaria.Text = "0,00";
            }
            if (txtVlDesconto.Text.Trim().RemoveMask() == "")
            {
                txtVlDesconto.Text = "0,00";
            }
            if (txtVlTaxaAdicional.Text.Trim().RemoveMask() == "")
            {
                txtVlTaxaAdicional.Text = "0,00";
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal form without saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs the required-control check and then ValidarCampos, stopping at the first failure;
        /// the form closes with OK only after Gravar returns, and stays open when it throws.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this) && ValidarCampos())
            {
                try
                {
                    Gravar();
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
    }
}
