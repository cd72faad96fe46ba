/*
 * Drives a three-step wizard that turns a taxpayer's selected pending collection entries into an
 * installment plan or a refis. The ordered step names in tbListagemPai control navigation.
 * btnNext_Click does the work of the visible step and then swaps in the next tab, while
 * btnVoltar_Click swaps in the previous one; after CarregarTab prunes tbWizard on load, one step
 * tab is shown at a time. The selection step fills DtArrecadacaoSelecionada and the totals boxes,
 * which ValidaCampos and ProcessarRefis read later. ProcessarRefis gathers the rule grids into
 * tables, hands everything to Refis.gerarRefis and keeps the returned id in sqRefis.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Dados;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Tauro.Components.ReportFilter.Models;
    using _ixvivex.Tauro.Utils;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmGerarRefis : Office2007Form
    {
        /// <summary>
        /// Ordered wizard step names. Navigation moves by index in this list, so its order is the
        /// step order, and each name must match a tab's Name and a case in GetTabPage.
        /// </summary>
        private ArrayList tbListagemPai = new ArrayList();
        private int sqContribuinte = 0;
        private int sqRefis = 0;
        /// <summary>
        /// Receipt item code (cd_itemReceita) of the first checked row. It is reset to null on each
        /// pass over the selection, so every Next re-reads it from the grid.
        /// </summary>
        private int? sqTributoLido;
        private DataTable dtCheckList = new DataTable();
        private bool incluirDividaAtiva = false;
        private List<ReportFilterResultModel> reportFilterResult = new List<ReportFilterResultModel>();
        private int? sqEconomico;
        private int? sqImovel;
        private int? sqTipoRefis;
        /// <summary>
        /// Set when a checked row's cd_itemReceita differs from the first one; it blocks leaving
        /// the selection step.
        /// </summary>
        private bool TributoDiferente = false;      


        public bool IncluirDividaAtiva
        {
            get { return incluirDividaAtiva; }
            set { incluirDividaAtiva = value; }
        }

        public int SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }

        /// <summary>
        /// Holds the id returned by gerarRefis after generation.
        /// </summary>
        public int SqRefis
        {
            get { return sqRefis; }
            set { sqRefis = value; }
        }

        /// <summary>
        /// Passed unchanged into Refis.SqEconomico when the plan is generated.
        /// </summary>
        public int? SqEconomico
        {
            get { return sqEconomico; }
            set { sqEconomico = value; }
        }

        /// <summary>
        /// Also decides which scope option CarregarTab shows on the first step.
        /// </summary>
        public int? SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }

        public int? SqTipoRefis
        {
            get { return sqTipoRefis; }
            set { sqTipoRefis = value; }
        }

        /// <summary>
        /// Prunes tbWizard down to tbForma. It walks the tab collection from the end so that
        /// removing an item does not shift the indexes still to be visited. On tbForma it shows
        /// only the property option (rbtImovel) when sqImovel is set, and otherwise only the
        /// all-debts option (rbtTodas). That choice later decides whether ProcessarRefis passes
        /// sqImovel to Refis.
        /// </summary>
        private void CarregarTab()
        {           
            int i = tbWizard.Tabs.Count;
            for (int j = i - 1; j >= 0; j--)
            {
                if (!tbWizard.Tabs[j].Name.Equals("tbForma"))
                {
                    var tb = tbWizard.Tabs[j];
                    tbWizard.Tabs.Remove(tb);
                    continue;
                }
                else
                {
                    if (sqImovel != null)
                    {
                        rbtTodas.Checked = false;
                        rbtTodas.Visible = false;
                        rbtImovel.Checked = true;
                        rbtImovel.Visible = true;
                    }    
                    else
                    {
                        rbtTodas.Checked = true;
                        rbtTodas.Visible = true;
                        rbtImovel.Checked = false;
                        rbtImovel.Visible = false;
                    }
                }
            }
            Funcoes.LimparCampo(this);
        }

        DataTable DtItens = null;
        DataTable DtItensDesconto = null;
        /// <summary>
        /// Built by btnNext_Click on the selection step and passed to gerarRefis. ProcessarRefis
        /// declares locals named DtItensDesconto and DtItensJurosParcela, which hide the fields of
        /// the same name.
        /// </summary>
        DataTable DtArrecadacaoSelecionada = null;
        DataTable DtItensJurosParcela = null;

        /// <summary>
        /// Maps a step name from tbListagemPai to its TabItem; any other name yields null.
        /// </summary>
        private TabItem GetTabPage(string tab)
        {
            switch (tab)
            {
                case "tbForma":
                    return tbForma;
                case "tbArrecadacao":
                    return tbArrecadacao;                
                case "tbPassoFinal":
                    return tbPassoFinal;                
                default:
                    return null;  
            }
        }

        /// <summary>
        /// Adds each given tab in array order; the navigation handlers call it with single-item
        /// arrays.
        /// </summary>
        public static void AdicionarTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Add(controles[i]);
            }
        }

        public static void RemoverTab(DevComponents.DotNetBar.TabControl tab, TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Remove(controles[i]);
            }
        }

        public frmGerarRefis()
        {
            InitializeComponent();
            // Must run before any navigation, since both button handlers look up steps in
            // tbListagemPai.
            AdicionaTab();
            // Keeps chkListArrecadacao to its designer columns, whose names the handlers use to
            // read cells.
            chkListArrecadacao.AutoGenerateColumns = false;
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }


        /// <summary>
        /// Checks the last step's inputs in order and stops at the first failure, showing a message
        /// and focusing that field. Returns true only when every check passes.
        /// </summary>
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskVencimento.Text.Trim().RemoveMask()))
            {
                MessageBox.Show("Selecione a Data de Vencimento!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }

            // Reparsing the server time's short date string drops the time of day, so a due date
            // of today passes and only earlier days fail.
            if (!string.IsNullOrEmpty(mskVencimento.Text.Trim().RemoveMask()) && DateTime.Parse(mskVencimento.Text.Trim()) < DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString()))
            {
                MessageBox.Show("A Data de Vencimento Não Pode Ser Menor Que a Data Atual!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtQuantParcela.Text.Trim()))
            {
                MessageBox.Show("Selecione a Quantidade de Parcelas!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantParcela.Focus();
                return false;
            }

            // The NumericUpDown text is compared as a string, so a count of exactly "0" is
            // rejected.
            if (txtQuantParcela.Text.Trim()=="0")
            {
                MessageBox.Show("A Quantidade de Parcelas Não Pode Ser Zero, Selecione Outro Tipo de Refis!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantParcela.Focus();
                return false;
            }

            // An entry below valorMinimoEntrada fails. A blank entry skips this check and is sent
            // as 0 by ProcessarRefis.
            if (!string.IsNullOrEmpty(txtValorEntrada.Text.Trim()) && double.Parse(txtValorEntrada.Text.Trim()) < this.valorMinimoEntrada)
            {
                MessageBox.Show("O Valor da Entrada Não Pode Ser Menor Que " + valorMinimoEntrada.ToString("C2"), "Entrada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValorEntrada.Focus();
                return false;
            }

            // txtTotalDivida holds the selection's corrected values minus expedient fees, so the
            // discount and the entry are both capped by it. For example, a total of 140 rejects a
            // discount or an entry of 150.
            if (!string.IsNullOrEmpty(txtValorDescontoReal.Text.Trim()) && float.Parse(txtTotalDivida.Text.Trim()) < float.Parse(txtValorDescontoReal.Text.Trim()))
            {
                MessageBox.Show("O Valor do Desconto Não Pode Ser Maior Que a Soma da Dívida Atualizada!", "Desconto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValorDescontoReal.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(txtValorEntrada.Text.Trim()) && float.Parse(txtTotalDivida.Text.Trim()) < float.Parse(txtValorEntrada.Text.Trim()))
            {
                MessageBox.Show("O Valor da Entrada Não Pode Ser Maior Que a Soma da Dívida Atualizada!", "Desconto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValorEntrada.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load only prunes the tabs; any exception goes to Funcoes.TratarExcecao instead of
        /// escaping the handler.
        /// </summary>
        private void frmGerarRefis_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarTab();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Fills a ContaCorrente with the CNPJ and competence year held by frmPrincipal plus the
        /// given bank, agency and account, then stores the new sequence number. int.Parse throws a
        /// FormatException when nuSeqFebraban is not an integer.
        /// </summary>
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente, string nuSeqFebraban)
        {
            var contaCorrente = new ContaCorrente();

            contaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrente.DtAno = frmPrincipal.anoCompetencia;
            contaCorrente.CdBanco = cdBanco;
            contaCorrente.CdAgencia = cdAgencia;
            contaCorrente.NuContacorrente = nuConContaCorrente;
            contaCorrente.NuSeqfebraban = int.Parse(nuSeqFebraban);
            contaCorrente.AtualizarNuSeqFebraban();
        }


        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Interest rate passed unchanged to gerarRefis; it starts at 0.
        /// </summary>
        private double aliquotaJurosParcela = 0;

        /// <summary>
        /// Fixes the step order: tbForma, then tbArrecadacao, then tbPassoFinal.
        /// </summary>
        private void AdicionaTab()
        {
            tbListagemPai.Clear();
            tbListagemPai.Add("tbForma");
            tbListagemPai.Add("tbArrecadacao");            
            tbListagemPai.Add("tbPassoFinal");
        }

        private Exportacao exportacao;
      
        private FolderBrowserDialog fbdDestino;
        

        /// <summary>
        /// Becomes true once at least one row is checked on the selection step; it is reset at the
        /// start of the first two steps.
        /// </summary>
        private bool selecionado = false;

        /// <summary>
        /// Runs the visible step's work, then advances. It iterates tabs from the end as
        /// CarregarTab does, which is a single pass while one step tab is shown. Any return inside
        /// the switch skips the advance and keeps the user on the current step.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            string nomeTab = "";

            #region TAB

            int i = tbWizard.Tabs.Count;           

            for (int j = i - 1; j >= 0; j--)
            {
                nomeTab = (tbWizard.Tabs[j].Name).ToString();
                switch (nomeTab)
                {
                    // Leaving tbForma clears the select-all box and loads the pending debts under
                    // a progress box before the selection tab is shown.
                    case "tbForma":
                        selecionado = false;
                        this.chkTodasArrecadacao.Checked = false;
                        ProgressBox.Instance.Show("Arrecadações");
                        ProgressBox.Instance.Style = ProgressBox.ValueType.Text;
                        ProgressBox.Instance.Operation = "Listando débitos pendentes";
                        carregaArrecadacaoPendente();
                        ProgressBox.Instance.Close();                      
                        break;

                    // Scans the checked rows (column 0) twice. The first pass counts, totals and
                    // checks that all rows share one cd_itemReceita; the second builds
                    // DtArrecadacaoSelecionada.
                    case "tbArrecadacao":
                        selecionado = false;
                        float valorSelecionado = 0;
                        float TotalValor = 0;
                        int qtItensMarcados = 0;                        
                        sqTributoLido = null;
                        
                        foreach (DataGridViewRow dgv in chkListArrecadacao.Rows)
                        {
                            if (dgv.Cells[0].Value != null && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                            {
                                if (!selecionado)
                                {                                   
                                    selecionado = true;
                                }

                                if (!sqTributoLido.HasValue)
                                {
                                    sqTributoLido = int.Parse(dgv.Cells["cd_itemReceita"].Value.ToString());
                                    TributoDiferente = false;
                                }

                                if (sqTributoLido != int.Parse(dgv.Cells["cd_itemReceita"].Value.ToString()))
                                {
                                    TributoDiferente = true;
                                }

                                qtItensMarcados++;
                                // Each row adds its corrected value minus its expedient fee. For
                                // example, rows corrected to 100 and 50 with a fee of 5 each give
                                // 140, while TotalValor sums vl_Total instead.
                                valorSelecionado = valorSelecionado + float.Parse(dgv.Cells["vl_Corrigido"].Value.ToString()) - float.Parse(dgv.Cells["vl_taxaExpediente"].Value.ToString());
                                TotalValor = TotalValor + float.Parse(dgv.Cells["vl_Total"].Value.ToString());
                            }
                        }

                        txtQuantidade.Text = qtItensMarcados.ToString();
                        // C2 formats with the current culture's currency. Removing "R$" leaves
                        // just the number, such as "140,00", for a culture that uses that symbol.
                        txtTotalDivida.Text = valorSelecionado.ToString("C2").Replace("R$", "").Trim();
                        txtSomaTotal.Text = TotalValor.ToString("C2").Replace("R$", "").Trim();

                        // The totals are written before this check, so they still show when a mix
                        // of receipts stops the step.
                        if (TributoDiferente)
                        {
                            MessageBox.Show("Não é possivel realizar o parcelamento/refis de diferentes receitas tributárias, selecione apenas arrecadações de uma única receita.", "Arrecadação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        if (selecionado)
                        {
                            // A fresh table is built each time, so going back and re-selecting
                            // replaces the earlier selection. Its columns are the arrecadação id,
                            // the parcel id or null, the value net of fee, January 1 of the row's
                            // year, and an empty end date.
                            DtArrecadacaoSelecionada = new DataTable();
                            DtArrecadacaoSelecionada.Columns.Add("id", typeof(int));
                            DtArrecadacaoSelecionada.Columns.Add("idAuxiliar", typeof(int));
                            DtArrecadacaoSelecionada.Columns.Add("valor", typeof(decimal));
                            DtArrecadacaoSelecionada.Columns.Add("dtInicial", typeof(DateTime));
                            DtArrecadacaoSelecionada.Columns.Add("dtFinal", typeof(DateTime));

                            foreach (DataGridViewRow dgv in chkListArrecadacao.Rows)
                            {
                                if (dgv.Cells[0].Value != null && Convert.ToBoolean(dgv.Cells[0].Value.ToString()))
                                {
                                    // A DBNull value prints as an empty string, so rows without a
                                    // parcel id take the else branch and get a null idAuxiliar.
                                    if (!string.IsNullOrEmpty(dgv.Cells["sq_parcelaArrecadacao"].Value.ToString()))
                                    {
                                        // Day and month are both 01, so the string parses to
                                        // January 1 under either day-month order.
                                        DtArrecadacaoSelecionada.Rows.Add(dgv.Cells["sq_arrecadacao"].Value, dgv.Cells["sq_parcelaArrecadacao"].Value, decimal.Parse(dgv.Cells["vl_corrigido"].Value.ToString()) - decimal.Parse(dgv.Cells["vl_taxaExpediente"].Value.ToString()), DateTime.Parse("01/01/" + dgv.Cells["dt_ano"].Value.ToString()), null);
                                    }
                                    else
                                    {
                                        DtArrecadacaoSelecionada.Rows.Add(dgv.Cells["sq_arrecadacao"].Value, null, decimal.Parse(dgv.Cells["vl_corrigido"].Value.ToString()) - decimal.Parse(dgv.Cells["vl_taxaExpediente"].Value.ToString()), DateTime.Parse("01/01/" + dgv.Cells["dt_ano"].Value.ToString()), null);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selecione as arrecadações do parcelamento/refis!", "Arrecadação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Entering the last step turns Next into the generate button and reveals
                        // the simulate button.
                        btnNext.Text = "Gerar";
                        btnSimular.Visible = true;
                        break;

                    // Final step: validates, then asks for confirmation. The operation is named
                    // "Refis" when a refis type is selected and "Parcelamento" otherwise. After
                    // this case the advance loop stops at tbPassoFinal, so the tab stays.
                    case "tbPassoFinal":
                        btnNext.Visible = true;
                        if (this.ValidaCampos())
                        {
                            string dv = "Parcelamento";
                            if (!string.IsNullOrEmpty(dlTipoRefis.SelectedValue))
                                dv = "Refis";
                            if (MessageBox.Show("Deseja realmente realizar a geração do " + dv + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.ProcessarRefis();
                                btnSimular.Visible = false;
                                MessageBox.Show(dv + " gerado com sucesso!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Marks the form result OK before btnCancelar_Click is called.
                                this.DialogResult = DialogResult.OK;
                                btnNext.Text = "Imprimir DAM";
                                this.btnCancelar_Click(sender, e);
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                    default:
                        break;
                }
                #endregion

                #region Avança o Tab
                // Finds the current step in tbListagemPai, then adds the next step's tab and
                // removes the current one. Adding before removing means tbWizard holds a tab
                // throughout the swap.
                for (int w = 0; w < tbListagemPai.Count; w++)
                {
                    if (nomeTab.Equals(tbListagemPai[w]))
                    {
                        int anterior = w;
                        int posicao = w;
                        if (tbListagemPai[posicao].ToString().Equals("tbPassoFinal"))
                            break;

                        posicao = w + 1;
                        AdicionarTab(tbWizard, new TabItem[] { GetTabPage(tbListagemPai[posicao].ToString()) });
                        RemoverTab(tbWizard, new TabItem[] { GetTabPage(tbListagemPai[anterior].ToString()) });

                        // Every step after tbForma gets the back button.
                        if (posicao < tbListagemPai.Count && !tbListagemPai[posicao].ToString().Equals("tbForma"))
                            btnVoltar.Visible = true;

                        break;
                    }
                    else
                        continue;
                }
                #endregion

            }//end for                   
        }

        /// <summary>
        /// Moves one step back through tbListagemPai, swapping tabs as btnNext_Click does, and
        /// resets the button labels for the step reached. On the first step nothing changes.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            string nomeTab = "";
            btnNext.Visible = true;

            #region Tabs
            int i = tbWizard.Tabs.Count;            
            this.chkTodasArrecadacao.Checked = false;
            for (int j = i - 1; j >= 0; j--)
            {
                nomeTab = (tbWizard.Tabs[j].Name).ToString();
                #endregion
                #region Volta o Tab
                for (int w = 0; w < tbListagemPai.Count; w++)
                {
                    if (nomeTab.Equals(tbListagemPai[w]))
                    {
                        int atual = w;
                        int posicao = w;
                        if (atual == 0)
                            break;

                        posicao = w - 1;
                        AdicionarTab(tbWizard, new TabItem[] { GetTabPage(tbListagemPai[posicao].ToString()) });
                        RemoverTab(tbWizard, new TabItem[] { GetTabPage(tbListagemPai[atual].ToString()) });

                        // Back on tbForma there is no earlier step, so the back and simulate
                        // buttons are hidden and the type label is cleared.
                        if (tbListagemPai[posicao].ToString().Equals("tbForma"))
                        {
                            btnVoltar.Visible = false;
                            lblTipo.Text = "";
                            this.btnSimular.Visible = false;
                        }
                        // Returning to the selection step restores the plain Next caption.
                        if (tbListagemPai[posicao].ToString().Equals("tbArrecadacao"))
                        {
                            btnNext.Text = "Próximo >";
                            this.btnSimular.Visible = false;
                        }
                        if (tbListagemPai[posicao].ToString().Equals("tbPassoFinal"))
                        {
                            btnNext.Text = "Confirmar";
                            this.btnSimular.Visible = true;
                        }

                        break;
                    }
                    else
                        continue;
                }
                #endregion                
            }//end for
        }
     
        /// <summary>
        /// Builds the rule tables and calls gerarRefis. A situacao of "S" sets the label to
        /// "Simulando..." and is also passed on to gerarRefis. The worker is started before the
        /// synchronous gerarRefis call, and cancellation is requested once the call returns.
        /// </summary>
        private void ProcessarRefis(string situacao = null)
        {
            bgw.RunWorkerAsync();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 10;

            if (situacao != null && situacao == "S")
            {
                lblTitulo.Text = "Simulando...";
            }
            else { lblTitulo.Text = "Gerando..."; }

           
            // All four rule tables share the id/valor/dtInicial/dtFinal shape. The parcel table
            // gets one row per installment rule, with qt_parcela as the id and vl_ate as the
            // value.
            DataTable DtItensParcela = new DataTable();
            DtItensParcela.Columns.Add("id", typeof(int));
            DtItensParcela.Columns.Add("valor", typeof(float));
            DtItensParcela.Columns.Add("dtInicial", typeof(DateTime));
            DtItensParcela.Columns.Add("dtFinal", typeof(DateTime));

            foreach (DataGridViewRow dgv in gridViewParcelamento.Rows)
            {
                DtItensParcela.Rows.Add(int.Parse(dgv.Cells["qt_parcela"].Value.ToString()), double.Parse(dgv.Cells["vl_ate"].Value.ToString()), null, null);
            }

            DataTable DtItensDesconto = new DataTable();
            DtItensDesconto.Columns.Add("id", typeof(int));
            DtItensDesconto.Columns.Add("valor", typeof(float));
            DtItensDesconto.Columns.Add("dtInicial", typeof(DateTime));
            DtItensDesconto.Columns.Add("dtFinal", typeof(DateTime));

            // Discount rows with an empty qt_parcel cell are skipped.
            foreach (DataGridViewRow dgv in gridViewDesconto.Rows)
            {
                if (dgv.Cells["qt_parcel"].Value != null)
                {
                    DtItensDesconto.Rows.Add(int.Parse(dgv.Cells["qt_parcel"].Value.ToString()), double.Parse(dgv.Cells["vl_descAte"].Value.ToString()), null, null);
                }                
            }   

            DataTable DtItensJurosParcela = new DataTable();
            DtItensJurosParcela.Columns.Add("id", typeof(int));
            DtItensJurosParcela.Columns.Add("valor", typeof(float));
            DtItensJurosParcela.Columns.Add("dtInicial", typeof(DateTime));
            DtItensJurosParcela.Columns.Add("dtFinal", typeof(DateTime));

            // Interest rows carry the installment count as the id and the percentage as the value;
            // rows with an empty count are skipped.
            foreach (DataGridViewRow dgv in this.gridViewJurosParcela.Rows)
            {
                if (dgv.Cells["qt_parcelaJuros"].Value != null)
                {
                    DtItensJurosParcela.Rows.Add(int.Parse(dgv.Cells["qt_parcelaJuros"].Value.ToString()), double.Parse(dgv.Cells["nu_percentualJuros"].Value.ToString()), null, null);
                }
            }

            DataTable DtDatasFixa = new DataTable();
            DtDatasFixa.Columns.Add("id", typeof(int));
            DtDatasFixa.Columns.Add("valor", typeof(float));
            DtDatasFixa.Columns.Add("dtInicial", typeof(DateTime));
            DtDatasFixa.Columns.Add("dtFinal", typeof(DateTime));

            // Fixed-date rows fill only dtInicial; id and valor stay null.
            foreach (DataGridViewRow dgv in this.gridViewParcelaFixa.Rows)
            {
                DtDatasFixa.Rows.Add(null, null, DateTime.Parse(dgv.Cells["dt_parcelaFixa"].Value.ToString()), null);
            }    

            var refis = new Refis();

            refis.NuCnpj = frmPrincipal.nu_cnpj;
            refis.SqContribuinte = sqContribuinte;
            refis.SqEconomico = sqEconomico;

            // The property id is passed only when the all-debts option is not checked.
            if (!this.rbtTodas.Checked)
            {
                refis.SqImovel = this.sqImovel;
            }

            // Reset first, so clearing the refis type sends null instead of a value from an
            // earlier run.
            this.sqTipoRefis = null;            
            if (!string.IsNullOrEmpty(dlTipoRefis.SelectedValue))
                this.sqTipoRefis = int.Parse(this.dlTipoRefis.SelectedValue);

            // Stays null when no confessing-party type is chosen.
            int? sqTipoPessoa = null;
            if (!string.IsNullOrEmpty(this.dlContribuinteConfitente.SelectedValue))
            {
                sqTipoPessoa = int.Parse(this.dlContribuinteConfitente.SelectedValue);
            }                

            // Blank entry and discount are sent as 0. The returned id is kept in sqRefis, which
            // SqRefis exposes.
            sqRefis = refis.gerarRefis(DtArrecadacaoSelecionada, DtItensParcela, DtItensDesconto, DtDatasFixa, DtItensJurosParcela,
                                       frmPrincipal.anoCompetencia,
                                       DateTime.Parse(mskVencimento.Text.Trim()),
                                       int.Parse(txtQuantParcela.Value.ToString()),
                                       (!string.IsNullOrEmpty(txtValorEntrada.Text.Trim()) ? double.Parse(txtValorEntrada.Text.Trim()) : 0),
                                       (!string.IsNullOrEmpty(txtValorDescontoReal.Text.Trim()) ? double.Parse(txtValorDescontoReal.Text.Trim()) : 0),
                                       txtMensagem.Text.Trim(),
                                       aliquotaJurosParcela,
                                       this.sqTipoRefis,
                                       situacao,
                                       sqTipoPessoa);

            // CancelAsync only sets CancellationPending; the worker's handler must check it to
            // stop.
            if(bgw.IsBusy)
            {
                bgw.CancelAsync();                              
            }            
        }      
        
        
        #region TabItem

        /// <summary>
        /// Step tabs that GetTabPage returns and the navigation adds to and removes from tbWizard.
        /// </summary>
        private TabItem tbArrecadacao;
        private TabItem tbForma;
        private TabItem tbPassoFinal;

        #endregion

        #region DevComponents

        private ButtonX btnCancelar;
        private ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;       
        private TabControlPanel tbControlForma;
        private TabItem tbRamo;
        private TabControlPanel tbControlEconomico;
        private TabControlPanel tbControlPassoFinal;
        private System.Windows.Forms.Panel pnBotes1;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.TabControl tbWizard;

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        private System.Windows.Forms.ToolStrip miniToolStrip;       
        
        #region CheckListBox
        private System.Windows.Forms.Panel panel3;
        private DataGridViewCheckBoxColumn checkItem;
        private System.Windows.Forms.Panel pnControles;
        private LabelX lblTipo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rbtEconomico;
        private System.Windows.Forms.RadioButton rbtImovel;
        private System.Windows.Forms.RadioButton rbtTodas;
        private System.Windows.Forms.GroupBox groupBox1;
        private LabelX labelX1;
        private System.Windows.Forms.Panel panel7;
        private TabItem tabItem1;       
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem3;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem6;
        private TabControlPanel tabControlPanel3;
        private TabItem tabDesconto;
        private TabItem tabItem2;
        private TabItem tabItem5;
  
        #endregion

        private SplitContainer splitContainer;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.CheckBox chkTodasArrecadacao;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private _ixvivex.Tauro.Components.MaskMoney txtValorEntrada;
        private System.Windows.Forms.ComboBox cbbRegraParcela;
        private _ixvivex.Tauro.Components.MaskMoney txtValorParcelaRegra;
        private System.Windows.Forms.Button btnRemoverParcela;
        private System.Windows.Forms.Button btnAdicionarParcela;
        private System.Windows.Forms.DataGridView gridViewParcelamento;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.Panel pnProgresso;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnDestino;
        #region DevComponents/Grid e combo

        /// <summary>
        /// Selection grid. Column 0 is the check box, and btnNext_Click reads the named columns
        /// declared below by name.
        /// </summary>
        private System.Windows.Forms.DataGridView chkListArrecadacao;

        #endregion

        private System.Windows.Forms.Label label1;
        

        private _ixvivex.Tauro.Components.FindBox findBox1;

        private System.Windows.Forms.DataGridViewCheckBoxColumn checkImovel;
        #region DataGridView
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        /// <summary>
        /// sq_arrecadacao and sq_parcelaArrecadacao become the id and idAuxiliar of each selected
        /// row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_arrecadacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_sigla;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Total;
        /// <summary>
        /// vl_Corrigido minus vl_taxaExpediente is the per-row amount that feeds both
        /// txtTotalDivida and the valor column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Corrigido;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_taxaExpediente;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_parcelaArrecadacao;
        /// <summary>
        /// Every checked row must carry the same cd_itemReceita, or the selection step refuses to
        /// advance.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemReceita;
        #endregion
        private System.Windows.Forms.Label label7;
        private TabItem tbCheckList;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbDescontoRegra;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskMoney txtQuantidade;
        private _ixvivex.Tauro.Components.MaskMoney txtTotalDivida;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDescontoReal;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its text is checked for empty or "0" in ValidaCampos, and its Value is parsed as the
        /// installment count for gerarRefis.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtQuantParcela;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        /// <summary>
        /// Parcel-rule grid columns: qt_parcela becomes the id and vl_ate the value in
        /// ProcessarRefis.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.Button btnRemoverDesconto;
        private _ixvivex.Tauro.Components.MaskMoney txtValorDescontoRegra;
        private System.Windows.Forms.Button btnAdicionarDesconto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gridViewDesconto;       
        /// <summary>
        /// Discount grid columns: qt_parcel becomes the id and vl_descAte the value; rows without
        /// qt_parcel are left out.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_descAte;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcel;     
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// A selected value both names the operation "Refis" and becomes sqTipoRefis for
        /// gerarRefis.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlTipoRefis;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private System.Windows.Forms.DataGridView gridViewParcelaFixa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        /// <summary>
        /// Each row's date is parsed into dtInicial of the fixed-dates table.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_parcelaFixa;
        private DevComponents.DotNetBar.TabItem tabDataFixa;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.MaskMoney txtSomaTotal;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney txtPercMinimoEntrada;
        /// <summary>
        /// Minimum entry enforced by ValidaCampos; it starts at 0.
        /// </summary>
        private double valorMinimoEntrada = 0;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private System.Windows.Forms.DataGridView gridViewJurosParcela;
        private DevComponents.DotNetBar.TabItem tabJurosParcela;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        /// <summary>
        /// Interest grid columns: qt_parcelaJuros becomes the id and nu_percentualJuros the value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentualJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcelaJuros;
        private ButtonX btnSimular;
        /// <summary>
        /// Its selected value becomes sqTipoPessoa for gerarRefis; a blank selection sends null.
        /// </summary>
        private _ixvivex.Tauro.Components.DataList dlContribuinteConfitente;
        private System.Windows.Forms.Label label13;
    }
}
