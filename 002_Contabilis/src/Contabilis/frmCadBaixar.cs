/*
 * Marks one tax debt or instalment as paid. The debt is a grid row handed to the constructor,
 * which fills the form at once through btnRetornar_Click, reading each column with setCampoByGrid
 * and storing codigo, codigoParcela, dtAno and the loaded juros, multa, correção and desconto in
 * fields. atualizaArrecadacao then picks the charges by comparing the payment date with the due
 * date, and calculaValorCorrigido sums them into the corrected value. On Ok, ValidarCampos checks
 * the payment against the debt, and Gravar sends it to Arrecadacao.BaixarDam, with the id slots
 * chosen by the financial type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
	public partial class frmCadBaixar : Office2007Form
	{
        #region ENUM

        private enum Modo
		{
			INCLUIR = 1,
			ALTERAR = 2,
			EXCLUIR = 3,
			CANCELAR = 4,
			GRAVAR = 5,
			CONSULTAR = 6,
		};
        #endregion

        #region VARIÁVEIS
        int Estado;
        /// <summary>
        /// Year of the debt, read from dt_ano (or dt_anoRefis for a whole Refis) and passed to both
        /// BaixarDam and Excluir.
        /// </summary>
        string dtAno;
        string tpArrecadacao;
        bool consulta = false;
        /// <summary>
        /// Values as loaded from the row; desconto is read again by atualizaArrecadacao to restore
        /// the discount when the payment date is back on or before the due date.
        /// </summary>
        double juros;
        double multa;
        double desconto;
        double correcaoMonetaria;
        /// <summary>
        /// Source row when the caller passes a DataGridViewRow; btnRetornar_Click only loads it
        /// when it has at least one cell.
        /// </summary>
        DataGridViewRow DtConsulta;
        /// <summary>
        /// Set when the caller passes a GridRow; setCampoByGrid reads from it in preference to
        /// DtConsulta.
        /// </summary>
        GridRow superGrid;
        /// <summary>
        /// Id of the debt, taken from sq_arrecadacao or sq_refis depending on tpFinanceiro.
        /// </summary>
        int codigo;
        /// <summary>
        /// Instalment id; stays null for whole Arrecadacao and Refis debts, so BaixarDam receives
        /// null in the instalment slot.
        /// </summary>
        int? codigoParcela;
        /// <summary>
        /// Chooses which columns are read, which labels are shown and which BaixarDam argument
        /// slots carry codigo.
        /// </summary>
        frmCadFichaFinanceira.TipoFinanceiro tpFinanceiro;

        #endregion
        #region PROPRIEDADES

        #endregion 

        #region MÉTODOS

        /// <summary>
        /// lista must be a GridRow or a DataGridViewRow; any other type throws InvalidCastException
        /// at the cast. A null lista fails the GridRow test and leaves DtConsulta null, so
        /// btnRetornar_Click loads nothing.
        /// </summary>
        public frmCadBaixar(object lista, frmCadFichaFinanceira.TipoFinanceiro tipoFinanceiro)
		{
			InitializeComponent();
            // Placeholder row, so that DtConsulta is not null when a GridRow is passed instead.
            DtConsulta = new DataGridViewRow();
            tpFinanceiro = tipoFinanceiro;
            
            if (lista is GridRow)
            {
                superGrid = (GridRow)lista;
            }
            else
            {
                DtConsulta = (DataGridViewRow)lista;
            }

        // Loads the row inside the constructor, so every field and computed value is filled before
        // Load and Shown run.
        btnRetornar_Click(this, null);
		}

		/// <summary>
		/// Switches the five debt-description fields between read-only and editable together.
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
        /// Checks run in order and stop at the first failure, each showing a message and focusing a
        /// field. Amounts are parsed with the current culture, matching the comma-decimal text this
        /// form writes.
        /// </summary>
        private Boolean ValidarCampos()
        {
            // RemoveMask strips the date mask, so a blank masked date counts as empty.
            if (String.IsNullOrEmpty(mskDtPagamento.Text.Trim().RemoveMask()))
            {
                MessageBox.Show("Por favor insira a Data de Pagamento", "Data de Pagamento Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskDtPagamento.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtVlPago.Text.Trim()))
            {
                MessageBox.Show("Por favor insira o Valor Pago", "Valor Pago Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVlPago.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtVlCorrigido.Text.Trim()))
            {
                MessageBox.Show("O valor corrigido não pode ser vazio ou menor que zero!", "Valor Corrigido Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVlPago.Focus();
                return false;
            }
            // A blank discount or value field counts as 0 here.
            double valorDesconto=0;
            if (!String.IsNullOrEmpty(txtVlDesconto.Text.Trim()))
            {
                valorDesconto=Double.Parse(txtVlDesconto.Text.Trim());
            }
            double valorTotal=0;
            if (!String.IsNullOrEmpty(txtValor.Text.Trim()))
            {
                valorTotal=Double.Parse(txtValor.Text.Trim());
            }
            // Compares the payment against the original value, not the corrected one. Example:
            // Valor 100,00 and Desconto 10,00 give 90,00; a Valor Pago of 89,00 is rejected and
            // 90,00 passes.
            if ((valorTotal - valorDesconto) > Double.Parse(txtVlPago.Text.Trim()))
            {
                MessageBox.Show("Valor Pago não pode ser menor que o valor total menos o desconto!", "Valor Pago Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVlPago.Focus();
                return false;
            }
            // Catches a discount larger than the value, e.g. Valor 50,00 with Desconto 60,00 gives
            // −10,00.
            if ((valorTotal - valorDesconto) < 0)
            {
                MessageBox.Show("O valor total menos o desconto não pode ser menor que zero!", "Valor da Subtração Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVlDesconto.Focus();
                return false;
            }
            return true;
        }

        #region EVENTOS

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fills a new record with today's local date and the code text NOVA; the button lives on
        /// the toolbar, which the designer hides.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            mskEmissao.Text = DateTime.Today.ToShortDateString();
            mskVencimento.Text = DateTime.Today.ToShortDateString();
            mskCodigo.Text = "NOVA";
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes only after the user answers Yes. Any exception goes to Funcoes.TratarExcecao,
        /// and the cursor is restored either way.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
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
        /// Returns true unconditionally, so the toolbar save path depends only on
        /// RequiredControls.IsValid.
        /// </summary>
        private Boolean ValidaCampos()
		{
			return true;
		}

        /// <summary>
        /// Toolbar save: asks for confirmation and then saves, but unlike btnConfirmar_Click it
        /// neither calls ValidarCampos nor sets DialogResult.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid((Control)this))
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
                            Funcoes.TratarExcecao(ex);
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
        /// Every amount field is parsed with Double.Parse, so a blank one throws FormatException;
        /// calculaValorCorrigido normally replaces blanks with 0,00 first. The four branches differ
        /// only in where codigo and codigoParcela go: the third and fourth arguments for
        /// arrecadação types, the fifth and sixth for Refis types.
        /// </summary>
        private void Gravar()
        {
                        
            Arrecadacao arr = new Arrecadacao();

            // Whole Refis: codigo in the Refis slot and no instalment.
            if(tpFinanceiro==frmCadFichaFinanceira.TipoFinanceiro.Refis){
            arr.BaixarDam(frmPrincipal.nu_cnpj,dtAno,null,null,codigo,null, DateTime.Parse(mskDtPagamento.Text.Trim())
                    , DateTime.Parse(mskDtBaixa.Text.Trim()), Double.Parse(txtVlPago.Text),Double.Parse(txtVlJuros.Text.Trim()),Double.Parse(txtVlMulta.Text.Trim()),Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()),Double.Parse(txtVlDesconto.Text.Trim()), txtObservacaoBaixa.Text.Trim());

            }else if(tpFinanceiro==frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis){

            // Refis instalment: codigo and codigoParcela both in the Refis slots.
            arr.BaixarDam(frmPrincipal.nu_cnpj, dtAno, null, null, codigo, codigoParcela, DateTime.Parse(mskDtPagamento.Text.Trim())
                    , DateTime.Parse(mskDtBaixa.Text.Trim()), Double.Parse(txtVlPago.Text), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), txtObservacaoBaixa.Text.Trim());



            }else if(tpFinanceiro==frmCadFichaFinanceira.TipoFinanceiro.ParcelaArrecadacao){



            // Arrecadação instalment: codigo and codigoParcela in the arrecadação slots.
            arr.BaixarDam(frmPrincipal.nu_cnpj, dtAno, codigo, codigoParcela, null, null, DateTime.Parse(mskDtPagamento.Text.Trim())
                    , DateTime.Parse(mskDtBaixa.Text.Trim()), Double.Parse(txtVlPago.Text), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), txtObservacaoBaixa.Text.Trim());
            }else{
            // Any other type, including Arrecadacao, pays the whole arrecadação with no
            // instalment.
            arr.BaixarDam(frmPrincipal.nu_cnpj, dtAno, codigo, null, null, null, DateTime.Parse(mskDtPagamento.Text.Trim())
                    , DateTime.Parse(mskDtBaixa.Text.Trim()), Double.Parse(txtVlPago.Text), Double.Parse(txtVlJuros.Text.Trim()), Double.Parse(txtVlMulta.Text.Trim()), Double.Parse(txtVlCorrecaoMonetaria.Text.Trim()), Double.Parse(txtVlDesconto.Text.Trim()), txtObservacaoBaixa.Text.Trim());
            }
          

        }
        /// <summary>
        /// Identifies the record by company CNPJ, codigo and year, whatever the tpFinanceiro.
        /// </summary>
        private void Excluir()
        {
            Arrecadacao arr = new Arrecadacao();
            arr.NuCnpj = frmPrincipal.nu_cnpj;
            arr.SqArrecadacao = codigo;
            arr.DtAno = dtAno;
            arr.Excluir();
        }

        /// <summary>
        /// Loads the grid row into the form. It runs only when a non-empty DataGridViewRow or a
        /// GridRow is present, and the branch taken depends on tpFinanceiro.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if ((DtConsulta != null && DtConsulta.Cells.Count > 0) || superGrid != null)
            {
                if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaRefis)
                {
                    lblTitulo.Text = "Baixar Parcela Refis";
                    Text = "Baixar Parcela Refis";
                    gpbPrincipal.Text = "Parcela Refis";
                    lblAliquota.Visible = false;
                    txtAliquota.Visible = false;
                    // setCampoByGrid returns an empty string for a null GridRow cell, and
                    // int.Parse then throws FormatException, which is not caught in this method.
                    codigo = int.Parse(setCampoByGrid("sq_refis"));
                    codigoParcela = int.Parse(setCampoByGrid("sq_parcelaRefis"));
                    dtAno = setCampoByGrid("dt_ano");
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    lblTributo.Text = "Refis";
                    // C2 formats with the current culture's currency symbol; the Replace strips
                    // the R$ prefix a Brazilian culture produces, leaving text such as 1.234,56
                    // for the money boxes.
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                    txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.ParcelaArrecadacao)
                {
                    lblTitulo.Text = "Baixar Parcela Arrecadação";
                    Text = "Baixar Parcela Arrecadação";
                    gpbPrincipal.Text = "Parcela Arrecadação";
                    lblAliquota.Visible = true;
                    txtAliquota.Visible = true;
                    codigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                    codigoParcela = int.Parse(setCampoByGrid("sq_parcelaArrecadacao"));
                    dtAno = setCampoByGrid("dt_ano");
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    lblTributo.Text = setCampoByGrid("nm_tributo");
                    txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                    txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Arrecadacao)
                {
                    lblTitulo.Text = "Baixar Arrecadação";
                    Text = "Baixar Arrecadação";
                    gpbPrincipal.Text = "Arrecadação";
                    lblAliquota.Visible = true;
                    txtAliquota.Visible = true;
                    codigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                    codigoParcela = null;
                    dtAno = setCampoByGrid("dt_ano");
                    lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                    lblTributo.Text = setCampoByGrid("nm_tribut");
                    txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                    txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                    // The amount due is the remaining balance. Example: total 500,00 plus
                    // additional fee 20,00 minus 100,00 already paid gives 420,00.
                    txtValor.Text = (double.Parse(setCampoByGrid("vl_total").ToString()) + double.Parse(setCampoByGrid("vl_taxaAdicional").ToString()) - double.Parse(setCampoByGrid("vl_pago").ToString())).ToString("C2").Replace("R$ ", "");
                }
                else if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Refis)
                {
                    // A whole Refis sets only the ids and reads the year from dt_anoRefis. Titles,
                    // contributor, tributo and value keep what they already hold.
                    codigo = int.Parse(setCampoByGrid("sq_refis"));
                    codigoParcela = null;
                    dtAno = setCampoByGrid("dt_anoRefis");
                }
                // The lines from here on run for every type.
                mskEmissao.Text = setCampoByGrid("dt_emissao");
                mskVencimento.Text = setCampoByGrid("dt_vencimento");
                mskCodigo.Text = codigo.ToString();

                // Each charge is kept in its field and also shown in its text box;
                // atualizaArrecadacao may replace the box values right after.
                juros = double.Parse(setCampoByGrid("vl_juros").ToString());
                this.txtVlJuros.Text = juros.ToString("C2").Replace("R$ ", "");

                multa = double.Parse(setCampoByGrid("vl_multa").ToString());
                this.txtVlMulta.Text = multa.ToString("C2").Replace("R$ ", "");

                correcaoMonetaria = double.Parse(setCampoByGrid("vl_correcaoMonetaria").ToString());
                this.txtVlCorrecaoMonetaria.Text = correcaoMonetaria.ToString("C2").Replace("R$ ", "");

                this.txtVlCorrigido.Text = double.Parse(setCampoByGrid("vl_corrigido").ToString()).ToString("C2").Replace("R$ ", "");

                desconto = double.Parse(setCampoByGrid("vl_desconto").ToString());
                this.txtVlDesconto.Text = desconto.ToString("C2").Replace("R$ ", "");

                this.txtVlExpediente.Text = double.Parse(setCampoByGrid("vl_taxaExpediente").ToString()).ToString("C2").Replace("R$ ", "");
                               
                // Both dates default to the server's date, not the local clock.
                mskDtPagamento.Text =  _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();

                mskDtBaixa.Text = _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();                                  
                
                
                // Recomputes the charges for the default payment date right away, so a debt loaded
                // after its due date shows interest and fine immediately.
                atualizaArrecadacao();
            }
        }

        /// <summary>
        /// Returns the trimmed text of a column. A GridRow with a null cell gives an empty string,
        /// while a DataGridViewRow with a null cell throws NullReferenceException at ToString.
        /// </summary>
        private String setCampoByGrid(String campo){
            if (superGrid != null)
            {

                if(superGrid.Cells[campo].Value!=null){
                    return superGrid.Cells[campo].Value.ToString().Trim();
                }else{
                    return "";
                }
            }
            else
            {
                return DtConsulta.Cells[campo].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Does nothing unless both the payment date and the due date are filled in. It runs on
        /// Enter and Leave of the payment date, so manual edits to juros, multa, correção or
        /// desconto are replaced whenever focus passes through that field.
        /// </summary>
        private void atualizaArrecadacao(){
            if (mskDtPagamento.Text.Trim().RemoveMask() != "" && mskVencimento.Text.Trim().RemoveMask() != "")
            {
                
                 // Paying on the due date itself counts as on time, because the test is
                 // less-or-equal.
                 if (DateTime.Parse(mskDtPagamento.Text.Trim()) <= DateTime.Parse(mskVencimento.Text.Trim()))
                    {
                        // Puts back the loaded discount only if the box is blank or shows exactly
                        // 0,00, so a discount the user has typed is kept.
                        if (desconto > 0 && (txtVlDesconto.Text.Trim() == "" || txtVlDesconto.Text.Trim() == "0,00"))
                        {
                            txtVlDesconto.Text = desconto.ToString("C2").Replace("R$ ", "").Trim();
                        }


                        // On-time payments carry no interest, fine or monetary correction.
                        txtVlJuros.Text = "0,00";
                        txtVlMulta.Text = "0,00";
                        txtVlCorrecaoMonetaria.Text = "0,00";

                        calculaValorCorrigido();
                    }
                    else
                    {
                        // Late payments take interest, fine and correction from Arrecadacao,
                        // computed on the displayed value with the company CNPJ and the two dates.
                        Arrecadacao arr = new Arrecadacao();

                        this.txtVlJuros.Text = arr.CalculaJuros(double.Parse(txtValor.Text.Trim()), frmPrincipal.nu_cnpj,DateTime.Parse(mskVencimento.Text.Trim()),DateTime.Parse(mskDtPagamento.Text.Trim())).ToString("C2").Replace("R$ ","").Trim();
                        this.txtVlMulta.Text = arr.CalculaMulta(double.Parse(txtValor.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskVencimento.Text.Trim()), DateTime.Parse(mskDtPagamento.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                        this.txtVlCorrecaoMonetaria.Text = arr.CalculaCorrecaoMonetaria(double.Parse(txtValor.Text.Trim()), frmPrincipal.nu_cnpj, DateTime.Parse(mskVencimento.Text.Trim()), DateTime.Parse(mskDtPagamento.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                        // A late payment loses its discount; choosing an on-time date again brings
                        // it back through the desconto field.
                        txtVlDesconto.Text = "0,00";

                        calculaValorCorrigido();
                    }
                
            }
        }

        #region EVENTOS QUE CHAMAM O CALCULO DO VALOR CORRIGIDO
        /// <summary>
        /// Each editable charge box recomputes the corrected value when focus leaves it.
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
        
        private void mskDtPagamento_Leave(object sender, EventArgs e)
        {
            atualizaArrecadacao();
        }

        /// <summary>
        /// Entering the date box also recomputes, so tabbing into it resets the charges even if the
        /// date is unchanged.
        /// </summary>
        private void mskDtPagamento_Enter(object sender, EventArgs e)
        {
            atualizaArrecadacao();
        }
        #endregion

        /// <summary>
        /// Sets the read-only write-off date from the server again when the form first appears.
        /// </summary>
        private void frmCadBaixar_Shown(object sender, EventArgs e)
        {
            mskDtBaixa.Text = _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();
        }

        /// <summary>
        /// Blank boxes are first set to 0,00 so the sum below can parse them. The result is value +
        /// expediente + juros + multa + correção − desconto; for example 100 + 5 + 2 + 10 + 1 − 3
        /// gives 115,00.
        /// </summary>
        private void calculaValorCorrigido()
        {
            if (txtVlExpediente.Text.Trim().RemoveMask() == "")
            {
                txtVlExpediente.Text = "0,00";
            }
            if (txtVlJuros.Text.Trim().RemoveMask() == "")
            {
                txtVlJuros.Text = "0,00";
            }
            if(txtVlMulta.Text.Trim().RemoveMask()==""){
                txtVlMulta.Text = "0,00";
            }
            if (txtVlCorrecaoMonetaria.Text.Trim().RemoveMask() == ""){
                txtVlCorrecaoMonetaria.Text = "0,00";
            }
            if (txtVlDesconto.Text.Trim().RemoveMask() == ""){
                txtVlDesconto.Text = "0,00";
            }
            txtVlCorrigido.Text = (double.Parse(txtValor.Text.Trim()) + double.Parse(txtVlExpediente.Text.Trim()) + double.Parse(txtVlJuros.Text.Trim()) + double.Parse(txtVlMulta.Text.Trim()) + double.Parse(txtVlCorrecaoMonetaria.Text.Trim()) - double.Parse(txtVlDesconto.Text.Trim())).ToString("C2").Replace("R$ ","").Trim();
        }
        
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog, and the caller receives
        /// Cancel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saves only after the required-control check and ValidarCampos both pass.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            
            if (RequiredControls.IsValid((Control)this))
            {
                if (ValidarCampos())
                {
                    try
                    {
                        Gravar();
                        // Reached only when Gravar does not throw; on an exception the dialog
                        // stays open after TratarExcecao reports it.
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        #endregion EVENTOS

        #endregion

    }
}
