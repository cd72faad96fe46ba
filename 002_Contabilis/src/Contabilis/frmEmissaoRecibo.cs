/*
 * Lists the receipts issued in the chosen month and shows the selected one on a panel laid out
 * like a cheque. From there users can create, replace and delete receipts, print onto cheque
 * stock, and print a receipt report. Loading the form or changing the month clears the panel and
 * starts bgwCheque; its completion handler binds the result table to gridConsulta and updates the
 * summary line. Entering a grid row locks the panel and copies the row into it, for viewing only.
 * Picking a record through dlChequeAvulso instead stores its key and sets novoCheque, which
 * saving, deleting, key validation and net-value recalculation all depend on. Editing the gross
 * value or any retention recomputes the net amount, and that in turn rewrites the amount in words.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmEmissaoRecibo : DevComponents.DotNetBar.Office2007Form
	{
        #region Atributos

        /// <summary>
        /// Result of the last bgwCheque run. It starts empty and is replaced, not merged, each time
        /// a month finishes loading. Its DefaultView follows the FindBox filter, so counts and
        /// totals read from the view reflect the filtering.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// The numeric values match the case labels 1, 2 and 3 in Preparar, which takes the mode as
        /// a plain int.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            CANCELAR = 3
        }
        /// <summary>
        /// Current Modo stored as an int. Preparar and the dlChequeAvulso handler set it.
        /// </summary>
        private int Estado;

        //Variáveis para Emissão de Cheque Avulso
        public string CCorrente = null;
        /// <summary>
        /// Gate for saving, deleting and net-value recalculation. It is true after New or after
        /// loading a record through dlChequeAvulso, and false after Cancel mode or entering a grid
        /// row. Save and Delete do nothing while it is false.
        /// </summary>
        private bool novoCheque = false;
        /// <summary>
        /// CNPJ/CPF of the beneficiary, taken from the grid row, from the dlBeneficiario choice or
        /// from a loaded record. Gravar, Excluir and the report send it because the beneficiary
        /// list's value is the name, not this number.
        /// </summary>
        private string cnpjCpfFornecedor = null;
        /// <summary>
        /// Together with the next three fields, holds the key (bank, agency, account, number) of
        /// the record loaded through dlChequeAvulso. A null or empty cdBanco means nothing was
        /// loaded: Gravar then sends an empty key table, ValidaCampoItem skips the replace prompt,
        /// and deletion is refused.
        /// </summary>
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nuConta = null;
        private string nuCheque = null;
        /// <summary>
        /// Two-digit number of the listing month. It is written on the UI thread before the worker
        /// starts and read by bgwCheque_DoWork.
        /// </summary>
        private string mes = null;

        /// <summary>
        /// Control fields created and positioned by InitializeComponent. gridConsulta is public;
        /// the rest are private.
        /// </summary>
        public DataGridView gridConsulta;
        private Panel panel1;
        private Panel pnlCheque;
        private MaskedTextBox mskCheque;
        private Label label4;
        private Label label3;
        private MaskedTextBox mskAgencia;
        private Label label1;
        private MaskedTextBox mskBanco;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label7;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Label label10;
        private Label label9;
        private Panel panel6;
        private Label label11;
        private Label label13;
        private Label lblCidade;
        private Label lblAno;
        private Label label16;
        private Panel panel7;
        private Label label19;
        private MaskMoney mskValorCheque;
        private TextBox txtValorExtenso;
        private MaskMoney mskValorBruto;
        private Label label28;
        private MaskMoney mskValorIss;
        private Label label23;
        private TextBox txtObservacao;
        private Label label8;
        private MaskedTextBox mskDia;
        private ComboBox cbbMesCheque;
        private Label label14;
        private MaskMoney mskValorIrrf;
        private MaskMoney mskValorInss;
        private Label label12;
        private Label label15;
        private MaskMoney mskValorOutrasRet;
        private DataGridViewTextBoxColumn cd_banco;
        private DataGridViewTextBoxColumn cd_agencia;
        private DataGridViewTextBoxColumn nu_contaCorrente;
        private DataGridViewTextBoxColumn nu_cheque;
        private DataGridViewTextBoxColumn vl_documento;
        private DataGridViewTextBoxColumn vl_bruto;
        private DataGridViewTextBoxColumn vl_retencao;
        private DataGridViewTextBoxColumn vl_iss;
        private DataGridViewTextBoxColumn vl_inss;
        private DataGridViewTextBoxColumn vl_irrf;
        private DataGridViewTextBoxColumn vl_outrasRet;
        private DataGridViewTextBoxColumn vl_Extenso;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn nm_cidade;
        private DataGridViewTextBoxColumn Dia;
        private DataGridViewTextBoxColumn Mes;
        private DataGridViewTextBoxColumn Ano;
        private DataGridViewTextBoxColumn ds_cheque;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private FindBox txtPesquisarAdicao;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Label lblSumario;
        private ToolStrip miniToolStrip;
        private ToolStrip tsMovimentacao;
        private ToolStrip toolStripCheque;
        private ToolStripButton btnGravarCheque;
        private ToolStripButton btnNovoCheque;
        private ToolStripButton btnExcluirCheque;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultaCheque;
        private ToolStripButton btnImprimirCheque;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cbImpressora;
        private Panel pnProgress;
        private Label label17;
        private PictureBox pictureBox3;
        private System.ComponentModel.BackgroundWorker bgwCheque;
        private ToolStripButton btnCancelarCheque;
        private ComboBox cbbMes;
        private Label label18;
        private Panel pnTopo;
        private Label label20;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem btnImprimirReciboComData;
        private ToolStripMenuItem btnImprimirReciboSemData;
        private DataList dlChequeAvulso;
        private DataList dlContaCorrente;
        private DataList dlBeneficiario;
        #endregion

        #region Métodos

        public frmEmissaoRecibo()
		{
			InitializeComponent();
			// Only the declared columns, bound by DataPropertyName, are shown. Without this line,
			// the result table's other columns would be appended to the grid.
			this.gridConsulta.AutoGenerateColumns = false;
            // For state "BA" the receipt number mask accepts ten digits instead of ten
            // alphanumeric characters.
            if (frmPrincipal.sg_uf == "BA")
            {
                this.mskCheque.Mask = "9999999999";
            }
		}

        /// <summary>
        /// Fills cbbMes with month names from 1 up to frmPrincipal.mesCompetencia, then selects the
        /// competence month.
        /// </summary>
        private void CarregarComboMes()
        {
            if (int.Parse(frmPrincipal.mesCompetencia) != 14)
            {
                // For competence "05" the loop adds months 01 to 05. Month 13 is added only when
                // it is the competence month itself. Competence 14 skips the loop and gets only
                // its own entry.
                for (int x = 1; x <= int.Parse(frmPrincipal.mesCompetencia); x++)
                    if (x != 13 || x == int.Parse(frmPrincipal.mesCompetencia))
                    {
                        // Pads the number to two digits before naming it, so x = 7 becomes "07".
                        string mes = Funcoes.MesExtenso(Funcoes.Replicate("0", (2 - x.ToString().Length)) + x.ToString());
                        cbbMes.Items.Add(mes);
                    }
            }
            else 
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));

            // Setting SelectedItem fires SelectedIndexChanged if the handler is attached, which is
            // why the Load handler calls RemoverEvento first.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        /// <summary>
        /// Enables New and Consult only when frmPrincipal.fl_chequeAvulso is set. It never disables
        /// them, so otherwise they keep their current state. Runs after each successful month load.
        /// </summary>
        private void ValoresIniciais()
        {
            if (frmPrincipal.fl_chequeAvulso)
            {
                this.btnNovoCheque.Enabled = true;
                this.btnConsultaCheque.Enabled = true;
            }
        }

        /// <summary>
        /// Paired with RemoverEvento around the first filling of cbbMes. Each call adds one
        /// subscription, so calls must stay balanced or the handler would run twice per change.
        /// </summary>
        private void AdicionarEvento()
        {
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(cbbMes_SelectedIndexChanged);
        }

        private void RemoverEvento()
        {
            this.cbbMes.SelectedIndexChanged -= new System.EventHandler(cbbMes_SelectedIndexChanged);
        }

        /// <summary>
		/// Prepara o form conforme o modo informado.
		/// </summary>
        private void Preparar(int modo)
        {
            // Both lists go back to value-read-only before any mode is applied; only Cancel then
            // makes them fully read-only.
            dlContaCorrente.ReadOnlyAll = false;
            dlContaCorrente.ReadOnlyValue = true;
            dlBeneficiario.ReadOnlyAll = false;
            dlBeneficiario.ReadOnlyValue = true;

            switch (modo)
            {
                //Incluir
                case 1:
                    {
                        Estado = (int)Modo.INCLUIR;
                        // Set before LimparTela, so clearing the value fields fires the net
                        // recalculation. LimparTela clears mskValorCheque last, so it still ends
                        // empty.
                        novoCheque = true;

                        Funcoes.AtivarCampo(new Control[] { mskCheque, mskDia, cbbMesCheque, mskValorIss, mskValorInss, mskValorIrrf, mskValorOutrasRet, mskValorBruto }, true);
                        LimparTela();                        

                        this.btnGravarCheque.Enabled = true;
                        // Drops any previously loaded key, so the save becomes an insert with an
                        // empty key table and no replace prompt.
                        cdBanco = null;
                        cdAgencia = null;
                        nuConta = null;
                        nuCheque = null;
                        this.btnExcluirCheque.Enabled = false;

                        // City and year come from the main form; the user types the day and picks
                        // the month.
                        this.lblCidade.Text = frmPrincipal.nm_cidade;
                        lblAno.Text = frmPrincipal.anoReferencia;

                        this.mskValorBruto.Tag = "Valor Bruto";
                        this.mskValorBruto.Focus();
                        break;
                    }
                //Editar
                case 2:
                    {
                        // Editing leaves novoCheque false, so value edits do not recompute the net
                        // amount and Save does nothing until novoCheque is set again.
                        Estado = (int)Modo.ALTERAR;
                        novoCheque = false;
                        LimparTela();

                        Funcoes.AtivarCampo(new Control[] { mskCheque, mskDia, cbbMesCheque, mskValorIss, mskValorInss, mskValorIrrf, mskValorOutrasRet, mskValorBruto }, true);                        
                        
                        this.btnGravarCheque.Enabled = true;
                        this.btnExcluirCheque.Enabled = true;
                        dlContaCorrente.ReadOnlyAll = false;
                        dlBeneficiario.ReadOnlyAll = false;

                        this.mskValorBruto.Focus();
                        break;
                    }
                //Cancelar
                case 3:
                    {
                        // The locked state used after save, delete and Cancel, and whenever a grid
                        // cell is entered.
                        Estado = (int)Modo.CANCELAR;
                        novoCheque = false;
                        LimparTela();

                        Funcoes.AtivarCampo(new Control[] { mskCheque, mskDia, cbbMesCheque, mskValorIss, mskValorInss, mskValorIrrf, mskValorOutrasRet, mskValorBruto }, false);
                        this.btnGravarCheque.Enabled = false;
                        this.btnExcluirCheque.Enabled = false;

                        dlContaCorrente.ReadOnlyAll = true;
                        dlBeneficiario.ReadOnlyAll = true;
                        // Assigned after LimparTela, which leaves it as "", so Cancel mode ends
                        // with null.
                        cnpjCpfFornecedor = null;
                        this.mskValorBruto.Tag = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Sums vl_documento over DefaultView, so rows hidden by the FindBox filter are excluded.
        /// For example, visible rows of 10.00 and 5.50 give 15.50. Loop direction does not affect
        /// the sum. A DBNull cell becomes "" and double.Parse throws.
        /// </summary>
        private double getTotalCheque()
        {
            double total = 0;

            if (DtConsulta != null)
            {
                for (int i = DtConsulta.DefaultView.Count - 1; i >= 0; i--)
                {
                    total += double.Parse(DtConsulta.DefaultView[i]["vl_documento"].ToString().Trim());
                }
            }

            return total;
        }

        private void gridConsulta_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clears and locks the panel first, so the row is only viewed. Because novoCheque is
            // now false, the amounts copied below are not recomputed.
            Preparar((int)Modo.CANCELAR);

            DataGridViewRow itemGridRow = this.gridConsulta.Rows[e.RowIndex];

            mskBanco.Text = itemGridRow.Cells["cd_banco"].Value.ToString();
            mskAgencia.Text = itemGridRow.Cells["cd_agencia"].Value.ToString();
            dlContaCorrente.SelectedValue = itemGridRow.Cells["nu_contaCorrente"].Value.ToString();
            mskCheque.Text = itemGridRow.Cells["nu_cheque"].Value.ToString();
            // Formats with "C2" and then removes "R$ ". Under a culture whose currency text starts
            // with that prefix, 1234.5 becomes "1.234,50"; under any other culture the symbol
            // stays in the text.
            mskValorBruto.Text = double.Parse(itemGridRow.Cells["vl_Bruto"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            mskValorIss.Text = double.Parse(itemGridRow.Cells["vl_iss"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            mskValorInss.Text = double.Parse(itemGridRow.Cells["vl_inss"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            mskValorIrrf.Text = double.Parse(itemGridRow.Cells["vl_irrf"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            mskValorOutrasRet.Text = double.Parse(itemGridRow.Cells["vl_outrasRet"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            // Setting this fires mskValor_TextChanged, which refreshes the amount in words.
            mskValorCheque.Text = double.Parse(itemGridRow.Cells["vl_documento"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            cnpjCpfFornecedor = itemGridRow.Cells["nu_cnpjCpfForneCredor"].Value.ToString();
            // The beneficiary is selected by name, because the list's ValueMember is
            // nm_fornecredor.
            dlBeneficiario.SelectedValue = itemGridRow.Cells["nm_forneCredor"].Value.ToString();
            lblCidade.Text = frmPrincipal.nm_cidade;
            mskDia.Text = itemGridRow.Cells["Dia"].Value.ToString();
            cbbMesCheque.Text = itemGridRow.Cells["mes"].Value.ToString();
            lblAno.Text = itemGridRow.Cells["ano"].Value.ToString();
            txtObservacao.Text = itemGridRow.Cells["ds_cheque"].Value.ToString();
        }

        /// <summary>
		/// Salva o objeto na tabela Cheque.
		/// </summary>
		private void Gravar()
		{
			// Builds one ChequeAvulso from the panel and passes it, in a one-item list, to Inserir
			// together with the key table.
			ChequeAvulso objeto = new ChequeAvulso();

            objeto.NuCnpj = frmPrincipal.nu_cnpj;
            objeto.DtAno = frmPrincipal.anoReferencia;
            objeto.CdBanco = this.mskBanco.Text;
            objeto.CdAgencia = this.mskAgencia.Text;
            objeto.NuContacorrente = dlContaCorrente.SelectedValue;
            objeto.NuCheque = mskCheque.Text;
            objeto.NuCnpjcpffornecredor = cnpjCpfFornecedor;
            // Gross value is mandatory here: empty text throws. Empty retentions count as 0.
            objeto.VlBruto = double.Parse(mskValorBruto.Text);
            objeto.VlIss = !string.IsNullOrEmpty(mskValorIss.Text) ? double.Parse(mskValorIss.Text) : 0;
            objeto.VlInss = !string.IsNullOrEmpty(mskValorInss.Text) ? double.Parse(mskValorInss.Text) : 0;
            objeto.VlIrrf = !string.IsNullOrEmpty(mskValorIrrf.Text) ? double.Parse(mskValorIrrf.Text) : 0;
            objeto.VlOutrasret = !string.IsNullOrEmpty(mskValorOutrasRet.Text) ? double.Parse(mskValorOutrasRet.Text) : 0;
            // Builds day/month-number/year text, such as "05/03/" plus lblAno, and parses it with
            // the current culture. An empty day or month makes the parse throw.
            objeto.DtCheque = DateTime.Parse(this.mskDia.Text + "/" + Funcoes.MesNumerico(this.cbbMesCheque.Text.ToUpper()) + "/" + lblAno.Text);
            objeto.DsObservacao = txtObservacao.Text;

            Hashtable htWhere = new Hashtable();
            // Filled only when a record was loaded. Inserir then receives the original key
            // alongside the new values, even if bank, account or number were changed on the panel.
            // For a new receipt the table stays empty.
            if (!string.IsNullOrEmpty(cdBanco))
            {
                htWhere["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htWhere["dt_ano"] = frmPrincipal.anoReferencia;
                htWhere["cd_banco"] = cdBanco;
                htWhere["cd_agencia"] = cdAgencia;
                htWhere["nu_contaCorrente"] = nuConta;
                htWhere["nu_cheque"] = nuCheque;
            }

            List<ChequeAvulso> lisObjeto = new List<ChequeAvulso>();
            lisObjeto.Add(objeto);
            objeto.Inserir(lisObjeto, htWhere);
		}

        /// <summary>
        /// Clears every panel field and sets cnpjCpfFornecedor to "". mskValorCheque is cleared
        /// after the five value fields, so any recalculation those fields trigger is wiped.
        /// </summary>
        private void LimparTela()
        {
            mskBanco.Text = "";
            mskAgencia.Text = "";
            dlContaCorrente.Clear();
            mskCheque.Text = "";
            mskValorBruto.Text = "";
            mskValorIss.Text = "";
            mskValorInss.Text = "";
            mskValorIrrf.Text = "";
            mskValorOutrasRet.Text = "";
            mskValorCheque.Text = "";
            cnpjCpfFornecedor = "";
            dlBeneficiario.Clear();
            lblCidade.Text = "";
            mskDia.Text = "";
            cbbMesCheque.Text = "";
            lblAno.Text = "";
            txtObservacao.Text = "";
      }

        /// <summary>
		/// Exclui o cheque avulso.
		/// </summary>
		private void Excluir()
		{
			// The key is read from the panel controls, not from cdBanco and the other stored
			// fields. Those stored fields only decide, in btnExcluirCheque_Click, whether this
			// runs at all.
			ChequeAvulso objChequeAvulso = new ChequeAvulso();

            objChequeAvulso.NuCnpj = frmPrincipal.nu_cnpj;
            objChequeAvulso.DtAno = frmPrincipal.anoReferencia;
            objChequeAvulso.CdBanco = this.mskBanco.Text;
            objChequeAvulso.CdAgencia = this.mskAgencia.Text;
            objChequeAvulso.NuContacorrente = dlContaCorrente.SelectedValue;
            objChequeAvulso.NuCheque = this.mskCheque.Text;
            objChequeAvulso.NuCnpjcpffornecredor = cnpjCpfFornecedor;
         
            objChequeAvulso.Excluir();
		}

        /// <summary>
        /// Prints one landscape page with zero margins, and only when the user confirms the print
        /// dialog.
        /// </summary>
        private void ImprimirCheque()
        {
            PrintDialog pd = new PrintDialog();
            PrintDocument pdocument = new PrintDocument();

            pdocument.DocumentName = "Cheque";
            pdocument.DefaultPageSettings.Landscape = true;
            pdocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
           
            // The handler never sets HasMorePages, so each Print produces a single page.
            pdocument.PrintPage += new PrintPageEventHandler(cheque_PrintPage);
            pd.Document = pdocument;

            if (pd.ShowDialog() == DialogResult.OK)
            {
                pdocument.Print();
            }
        }

        private void cheque_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font f = new Font("Arial", 8);

            ImpressaoCheque objCheque;

            // Index 0 ("Laser") picks the laser layout; any other index, including -1, picks the
            // inkjet one. Draw positions come from ImpressaoCheque, based on the bank code.
            if (cbImpressora.SelectedIndex == 0)
                objCheque = new ImpressaoCheque(mskBanco.Text, ImpressaoCheque.Impressora.Laser);
            else
                objCheque = new ImpressaoCheque(mskBanco.Text, ImpressaoCheque.Impressora.Jato);
            

            // The amount is framed as "# value #" in a larger font.
            e.Graphics.DrawString("# " + mskValorCheque.Text + " #", new Font("Arial", 11), Brushes.Black, objCheque.ValorCheque);
            // The amount in words is followed by filler from CompletarExtenso to fill out the
            // line.
            e.Graphics.DrawString(txtValorExtenso.Text + " " + CompletarExtenso(txtValorExtenso.Text), f, System.Drawing.Brushes.Black, objCheque.ValorExtenso);
            e.Graphics.DrawString(@"-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----XXX-----", f, Brushes.Black, objCheque.Complemento);

            e.Graphics.DrawString(dlBeneficiario.SelectedValue, f, Brushes.Black, objCheque.Beneficiario);
            e.Graphics.DrawString(lblCidade.Text + ", " + mskDia.Text, f, Brushes.Black, objCheque.Cidade);  
            e.Graphics.DrawString(cbbMesCheque.Text, f, Brushes.Black, objCheque.Mes);
            e.Graphics.DrawString(lblAno.Text, f, Brushes.Black, objCheque.Ano);       
        }

        /// <summary>
        /// Returns filler text with one loop step per position, from the length of the words up to
        /// 115. Every nine steps emit "-----XXX"; the ninth step emits nothing and resets the
        /// counters. Example: length 106 gives 10 steps and returns "-----XXX-". A length above 115
        /// returns "".
        /// </summary>
        private string CompletarExtenso(string vlExtenso)
        {
            StringBuilder Str = new StringBuilder();
            int i;
            int x = 1;
            int y = 1;

            for (i = vlExtenso.Length; i <= 115; i++)
            {
                if (x <= 5)
                {
                    Str.Append("-");
                    y = 1;
                    x++;
                }
                else
                {
                    if (y <= 3)
                    {
                        Str.Append("X");
                    }
                    else
                    {
                        x = 1;
                    }
                    y++;
                }
            }

            // Trimming the capacity does not change the returned text.
            Str.Capacity = Str.Length;

            return Str.ToString();
        }

        /// <summary>
        /// Runs on every change to mskValorCheque. Convert.ToDecimal uses the current culture, so
        /// under pt-BR "1.234,50" is read as 1234.50.
        /// </summary>
        private void mskValor_TextChanged(object sender, EventArgs e)
        {
            ValorPorExtenso objExtenso = new ValorPorExtenso();

            if(!string.IsNullOrEmpty(mskValorCheque.Text))
            {
                objExtenso.SetNumero(Convert.ToDecimal(mskValorCheque.Text));
                txtValorExtenso.Text = objExtenso.ToString();
            }
            else
                txtValorExtenso.Text = "";


        }

        private void btnConta_Click(object sender, EventArgs e)
       {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                frmListContaCorrente frmLista = new frmListContaCorrente();

                frmLista.Multiplo = false;

                if (frmLista.ShowDialog() == DialogResult.OK)
                {
                    // Copies bank, agency and account from the row at IndexGrid in the list's
                    // DefaultView, so a filtered list still maps to the row the user clicked.
                    mskBanco.Text = frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["cd_banco"].ToString();
                    mskAgencia.Text = frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["cd_agencia"].ToString();
                    dlContaCorrente.SelectedValue = frmLista.DtConsulta.DefaultView[frmLista.IndexGrid]["nu_contaCorrente"].ToString();
                }

                frmLista.Dispose();
            }
            finally
            {
                // Restores the cursor even when the dialog throws; the exception itself is not
                // handled in this method.
                this.Cursor = Cursors.Default;
            }
        }       

        /// <summary>
        /// Net amount = gross minus ISS, INSS, IRRF and other retentions; for example, 1000 - (50 +
        /// 110 + 15 + 0) = 825. Empty fields count as 0. An empty or zero gross gives 0 whatever
        /// the retentions, and retentions larger than a positive gross give a negative result.
        /// </summary>
        private double getValorCheque()
        {
            double vRetorno = 0;

            double vlBruto = mskValorBruto.Text != "" ? double.Parse(mskValorBruto.Text) : 0;
            double vlISS = mskValorIss.Text != "" ? double.Parse(mskValorIss.Text) : 0;
            double vlINSS = mskValorInss.Text != "" ? double.Parse(mskValorInss.Text) : 0;
            double vlIRRF = mskValorIrrf.Text != "" ? double.Parse(mskValorIrrf.Text) : 0;
            double vlOutras = mskValorOutrasRet.Text != "" ? double.Parse(mskValorOutrasRet.Text) : 0;

            if (vlBruto > 0)
            {
                vRetorno = vlBruto - (vlISS + vlINSS + vlIRRF + vlOutras);
            }
            else
            {
                vRetorno = 0;
            }

            return vRetorno;
        }

        /// <summary>
        /// Shared TextChanged handler for the gross field and all four retention fields. It
        /// recomputes only while novoCheque is true, and writing mskValorCheque chains into
        /// mskValor_TextChanged.
        /// </summary>
        private void mskValorBruto_TextChanged(object sender, EventArgs e)
        {
            if (novoCheque)
            {
                mskValorCheque.Text = getValorCheque().ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Consulta os cheques relativos ao Ano, Mês e Conta Corrente
        /// </summary>
        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the month before clearing, because the worker takes it from the mes field.
                mes = Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

                LimparTela();

                // Empties the bound table right away, so the previous month's rows disappear while
                // the new month loads.
                if (DtConsulta != null)
                    DtConsulta.Rows.Clear();

                this.lblSumario.Text = "Registro(s): 0      " + "Total : R$ 0,0000";

                pnProgress.Visible = true;
                // The combo stays disabled until RunWorkerCompleted re-enables it. The IsBusy
                // check avoids the InvalidOperationException that RunWorkerAsync throws while a
                // run is still active.
                cbbMes.Enabled = false;
                if (!bgwCheque.IsBusy)
                {
                    bgwCheque.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private bool ValidaCampoItem()
        {
            long itemNumero;
            // Non-numeric text becomes -1 and passes, so alphanumeric numbers are accepted. Only a
            // numeric zero such as "0" or "0000" is rejected.
            if (!long.TryParse(mskCheque.Text.Trim(), out itemNumero))
                itemNumero = -1;

            if(!string.IsNullOrEmpty(mskCheque.Text) && itemNumero == 0)
            {
                MessageBox.Show("Número do cheque Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskCheque.Focus();
                return false;
            }

            // When a record was loaded and any key part on the panel differs from it, the user
            // must confirm the replacement; answering No cancels the save. Panel values are
            // trimmed before comparing.
            if (cdBanco != null && cdBanco != "" && (cdBanco != mskBanco.Text.Trim() || cdAgencia != mskAgencia.Text.Trim()
                || nuConta != dlContaCorrente.SelectedValue.Trim() || nuCheque != mskCheque.Text.Trim()))
            {
                DialogResult resultado = MessageBox.Show("Deseja substituir o Recibo " + nuCheque + "\n   Banco: " + cdBanco + "\n   Agência: " + cdAgencia + "\n   Conta: " + nuConta + "\npelas informações atuais?", "Substituir Cheque", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (resultado == DialogResult.No)
                {
                    return false;
                }
            }
            
            return true;
        }

        private void frmEmissaoCheque_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void btnGravarCheque_Click(object sender, EventArgs e)
        {
            // Checks run in order: confirmation, required controls, ValidaCampoItem, then
            // novoCheque. A failure at any step skips the save silently or with that step's
            // message.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null) && ValidaCampoItem())
                {
                    if (novoCheque)
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();

                            // Yes prints the receipt with the date and No prints it without.
                            // Cancel skips printing; the save has already happened either way.
                            DialogResult resultado = MessageBox.Show("Deseja imprimir a Cópia de Recibo com a data?", "Impressão de Recibo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                            if (resultado == DialogResult.Yes)
                            {
                                imprimirRecibo(true);  
                            }
                            else if (resultado == DialogResult.No)
                            {
                                imprimirRecibo(false);                               
                            }

                            // The grid is not reloaded here, so a new receipt appears only after
                            // the month is loaded again.
                            Preparar((int)Modo.CANCELAR);
                        }
                        catch (Exception objException)
                        {
                            Funcoes.TratarExcecao(objException);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void btnNovoCheque_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnExcluirCheque_Click(object sender, EventArgs e)
        {
            // Deletion needs novoCheque, the "Root" or "Administrador" profile, a confirmation and
            // a loaded key. After entering a grid row, novoCheque is false and the click does
            // nothing.
            if (novoCheque)
            {
                if (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador")
                {
                    if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!string.IsNullOrEmpty(cdBanco))
                        {
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;

                                Excluir();

                                Preparar((int)Modo.CANCELAR);
                            }
                            catch (Exception objException)
                            {
                                Funcoes.TratarExcecao(objException);
                            }
                            finally
                            {
                                this.Cursor = Cursors.Default;
                            }
                        }
                        else
                            MessageBox.Show("Nenhum Recibo Avulso a ser excluído!", "Exclusão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Usuário não tem permissão.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnConsultaCheque_Click(object sender, EventArgs e)
        {
            // Opens the list of existing receipts. Picking one raises
            // dlChequeAvulso_AfterLoadedValueMember.
            dlChequeAvulso.ShowList(this);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Required fields are checked before printing onto cheque stock. Errors from the
            // dialog or the printer go to TratarExcecao.
            if (RequiredControls.IsValid(this, null))
            {
                try
                {
                    ImprimirCheque();
                }
                catch (Exception objException)
                {
                    Funcoes.TratarExcecao(objException);
                }
            }
        }

        /// <summary>
        /// The flag selects whether the report prints the date, and is passed to the report source
        /// as fl_ImprimirDataChequeAvulso.
        /// </summary>
        private void imprimirRecibo(bool flImprimirDataChequeAvulso)
        {
            if (RequiredControls.IsValid(this, null))
            {
              
                MostraEspera wait = new MostraEspera();
                Relatorio rel = new Relatorio("relNotaRecibo.frx");
                // Editing the report in the viewer is allowed only for the "Root" profile.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

                try
                {
                    wait.Executar(true);

                    Hashtable htParRel = new Hashtable();
                    htParRel["@Titulo"] = "Cópia de Recibo";
                    htParRel["@Informativo"] = "";
                    htParRel["@Local"] = frmPrincipal.nm_cidade;
                    htParRel["@Federacao"] = frmPrincipal.federacao;
                    htParRel["@Empresa"] = frmPrincipal.nm_unidGestora;
                    // The period shown comes from the listing month in cbbMes, not from the
                    // receipt's own month.
                    htParRel["@Exercicio"] = cbbMes.SelectedItem.ToString() + "/" + frmPrincipal.anoReferencia;
                    htParRel["@Sistema"] = frmPrincipal.RodapeReport;
                    htParRel["@Sistema"] = frmPrincipal.RodapeReport;

                    Hashtable htWhere = new Hashtable();
                    htWhere["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htWhere["dt_ano"] = frmPrincipal.anoReferencia;
                    htWhere["fl_ImprimirDataChequeAvulso"] = flImprimirDataChequeAvulso;
                    // dt_anoMes is the year followed by the two-digit listing month. dt_emissao is
                    // built from the panel's day, month and year, and parsing it throws on an
                    // empty day; the catch below handles that.
                    htWhere["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                    string Dia = mskDia.Text;
                    string Mes = Funcoes.MesNumerico(cbbMesCheque.Text.ToUpper());
                    string Ano = lblAno.Text;
                    string sData = Dia + "/" + Mes + "/" + Ano;
                    htWhere["dt_emissao"] = DateTime.Parse(sData);
                    htWhere["fl_NovoCheque"] = novoCheque;

                    // For a stored receipt, only the key, observation and beneficiary document are
                    // sent.
                    if (!novoCheque)
                    {
                        htWhere["nu_cheque"] = mskCheque.Text.Trim();
                        htWhere["cd_banco"] = mskBanco.Text;
                        htWhere["cd_agencia"] = mskAgencia.Text;
                        htWhere["nu_contaCorrente"] = dlContaCorrente.SelectedValue;
                        htWhere["nu_cheque"] = mskCheque.Text;
                        htWhere["ds_observacao"] = txtObservacao.Text;
                        htWhere["nu_cnpjCpfForneCredor"] = cnpjCpfFornecedor;
                    }

                    // With novoCheque set, the amounts are also sent as panel text, with "0" for
                    // empty retentions. After Gravar, novoCheque is still true here, because
                    // Preparar runs only once printing returns.
                    if (novoCheque)
                    {
                        htWhere["cd_banco"] = mskBanco.Text;
                        htWhere["cd_agencia"] = mskAgencia.Text;
                        htWhere["nu_contaCorrente"] = dlContaCorrente.SelectedValue;
                        htWhere["nu_cheque"] = mskCheque.Text;
                        htWhere["ds_observacao"] = txtObservacao.Text;
                        htWhere["nu_cnpjCpfForneCredor"] = cnpjCpfFornecedor;                         
                        htWhere["vl_bruto"] = mskValorBruto.Text;
                        htWhere["vl_Documento"] = mskValorCheque.Text;
                        htWhere["vl_Extenso"] = txtValorExtenso.Text;
                        htWhere["vl_iss"] = mskValorIss.Text != "" ? mskValorIss.Text : "0";
                        htWhere["vl_inss"] = mskValorInss.Text != "" ? mskValorInss.Text : "0";
                        htWhere["vl_irrf"] = mskValorIrrf.Text != "" ? mskValorIrrf.Text : "0";
                        htWhere["vl_outrasRet"] = mskValorOutrasRet.Text != "" ? mskValorOutrasRet.Text : "0";
                    }

                    DataSet dtSource = Relatorio.getSource(htWhere, "relNotaRecibo.frx");

                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dtSource, htWhere, frmPrincipal.flExibirAssinaturaDigitalizada);

                    rel.RegistrarDados(dtSource);
                    rel.AddParametro(htParRel);
                    // Closes the wait indicator before the viewer opens; the finally block closes
                    // it again when an exception skips this line.
                    wait.Executar(false);

                    Viewer.Instance.AddRelatorio(rel);
                    Viewer.Instance.Show();
                }
                catch (Exception objException)
                {
                    Funcoes.TratarExcecao(objException);
                }
                finally
                {
                    wait.Executar(false);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and reads only fields and frmPrincipal values, never controls.
        /// </summary>
        private void bgwCheque_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Hashtable htWhere = new Hashtable();

            htWhere["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htWhere["dt_ano"] = frmPrincipal.anoReferencia;
            htWhere["fl_novoCheque"] = false;
            htWhere["dt_anoMes"] = frmPrincipal.anoReferencia + mes;
            // A non-empty CCorrente restricts the listing to that account; null or empty lists
            // every account.
            if (!string.IsNullOrEmpty(CCorrente))
            {
                htWhere["nu_contaCorrente"] = CCorrente;
            }

            // The table travels back to the UI thread through e.Result.
            e.Result = ChequeAvulso.ChequesEmitidos(htWhere);
        }

        private void bgwCheque_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once DoWork ends, whether it succeeded or failed.
            pnProgress.Visible = false;

            if (e.Error == null)
            {
                DtConsulta = e.Result as DataTable;
                gridConsulta.DataSource = DtConsulta;
                ValoresIniciais();

                this.lblSumario.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)    " + "Total : " + getTotalCheque().ToString("C2");
                cbbMes.Enabled = true;
                // The printer choice resets to Laser after every load.
                cbImpressora.SelectedIndex = 0;
                // The panel's editable fields are locked after each load until New or a loaded
                // record unlocks them.
                Funcoes.AtivarCampo(new Control[] { mskCheque, mskDia, cbbMesCheque, mskValorBruto, mskValorIss, mskValorInss, mskValorIrrf, mskValorOutrasRet }, false);
            }
            else
            {
                // Re-enables the combo so another month can be tried; the grid keeps the table
                // that was emptied earlier.
                cbbMes.Enabled = true;
                Funcoes.TratarExcecao(e.Error);
            }
        }

        private void frmEmissaoRecibo_Load(object sender, EventArgs e)
        {
            try
            {
                // Detaches the month handler while filling the combo, computes mes, starts the
                // load directly and then reattaches. This way the initial selection triggers
                // exactly one load.
                RemoverEvento();
                CarregarComboMes();
                mes = Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                pnProgress.Visible = true;
                cbbMes.Enabled = false;
                bgwCheque.RunWorkerAsync();
                AdicionarEvento();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void txtPesquisarAdicao_RowFiltered(PesquisarEventArgs p)
        {
            // Count and total both come from DefaultView, so after a search they describe only the
            // visible rows.
            this.lblSumario.Text = DtConsulta.DefaultView.Count.ToString() + " Registro(s)    " + "Total : " + getTotalCheque().ToString("C2");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // "Com data" menu item: prints the receipt report including the date.
            imprimirRecibo(true);
            
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // "Sem data" menu item: prints the receipt report without the date.
            imprimirRecibo(false);
            
        }

        private void dlChequeAvulso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Estado = (int)Modo.ALTERAR;

            Funcoes.AtivarCampo(new Control[] { mskCheque, mskDia, cbbMesCheque, mskValorIss, mskValorInss, mskValorIrrf, mskValorOutrasRet, mskValorBruto }, true);

            this.btnGravarCheque.Enabled = true;
            this.btnExcluirCheque.Enabled = true;
            dlContaCorrente.ReadOnlyAll = false;
            dlContaCorrente.ReadOnlyValue = true;
            dlBeneficiario.ReadOnlyAll = false;
            dlBeneficiario.ReadOnlyValue = true;

            this.mskValorBruto.Focus();
            
            // Reads the first row of the list's returned table; the list is configured for single
            // selection.
            DataRow row = dlChequeAvulso.ReturnTable.Rows[0];

            // Stores the record's original key for Gravar, ValidaCampoItem and deletion.
            cdBanco = row["cd_banco"].ToString();
            cdAgencia = row["cd_agencia"].ToString();
            nuConta = row["nu_contacorrente"].ToString();
            nuCheque = row["nu_cheque"].ToString();
            cnpjCpfFornecedor = row["nu_cnpjCpfForneCredor"].ToString();
            // The beneficiary is selected by name, its document number is kept separately, and the
            // account is selected by number.
            dlBeneficiario.SelectedValue = row["nm_forneCredor"].ToString();
            dlContaCorrente.SelectedValue = nuConta;
            lblCidade.Text = frmPrincipal.nm_cidade;
            // Pads the day to two digits for the "99" mask, so "5" becomes "05".
            mskDia.Text = Funcoes.preencherZerosAEsquerda(row["dt_dia"].ToString(), 2);
            // Set last; it enables Save and Delete and turns on net-value recalculation for later
            // edits.
            novoCheque = true;
        }

        private void dlBeneficiario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Copies the chosen supplier's CNPJ/CPF, because the list's selected value holds only
            // the name.
            cnpjCpfFornecedor = dlBeneficiario.ReturnTable.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
        }
        #endregion
	}
}
