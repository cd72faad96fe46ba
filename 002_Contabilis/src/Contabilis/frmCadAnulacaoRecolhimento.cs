/*
 * Windows Forms screen that records, edits, deletes, searches and prints annulments of collection
 * guides. Preparar switches the screen between the Modo states: it stores the mode in Estado,
 * enables or disables the toolbar buttons and fields, and pins the visible tab through the
 * consulta flag. On the Cadastro tab the user picks a guide in dlGR, which sets sqGuiaRecolhimento
 * and proposes a value. btnGravar_Click then validates, refreshes the balances through
 * AtualizaResumo, and calls Gravar, which inserts or updates according to Estado and splits the
 * value across funding sources with CalcularPercentualFonte. On the Consulta tab, btnBuscar_Click
 * fills DtConsulta, and btnRetornar_Click loads the selected row back in ALTERAR mode and sets the
 * fields shared by saving and deleting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using Validations = _ixvivex.Tauro.Validations;
using System.Data;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadAnulacaoRecolhimento : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração de Enum

        /// <summary>
        /// Screen modes, stored as int in Estado and passed to Preparar; the numeric values are
        /// what Estado is compared against in FormClosing and Gravar.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        };

        #endregion

        #region Declaração das variáveis

        /// <summary>
        /// Variável que controla o modo da Tela
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the guide being annulled, set by dlGR_AfterLoadedValueMember or
        /// btnRetornar_Click; AtualizaResumo and Gravar read it.
        /// </summary>
        int sqGuiaRecolhimento;
        /// <summary>
        /// Key of the annulment loaded from the search; Gravar, Excluir and
        /// btnAlterarProcesso_Click send it to AnulacaoReceita.
        /// </summary>
        int sqAnulacao;
        /// <summary>
        /// Which tab paginas_SelectedIndexChanged keeps on screen: true only in CONSULTAR.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Search results bound to gridConsulta; btnRetornar_Click treats an empty table as nothing
        /// selected.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Value of the annulment as it was loaded, so ValidaCampos can take it out of the
        /// already-annulled total when the record is edited; it is 0 for a new annulment.
        /// </summary>
        double vl_AnulacaoAnt = 0;
        /// <summary>
        /// True when the loaded annulment came with tp_arrecadacaoTributo other than "0"; it locks
        /// the editable fields and makes Gravar and Excluir refuse the record.
        /// </summary>
        bool flSomenteLeitura = false;

        #endregion


        #region Métodos da Tela

        #region Construtor
        public frmCadAnulacaoRecolhimento()
        {
            InitializeComponent();

            // Only the columns declared in the designer are shown; they bind to DtConsulta through
            // their DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        /// <summary>
        /// Ajusta o foco para as páginas da tela
        /// </summary>
        void AtivaSomenteLeitura(bool sim)
        {
            //Ajusta o foco
            paginas.Focus();

        }

        /// <summary>
        /// Método de preparação da tela
        /// </summary>
        /// <param name="modo">Qual o modo que deseja preparar a tela</param>
        void Preparar(int modo)
        {
            // Every mode starts from a writable record: the flag is cleared, the warning panel
            // hidden and the renumber button hidden. ALTERAR re-shows the button, and
            // btnRetornar_Click recomputes the flag after this runs.
            pnlInformacao.Visible = flSomenteLeitura = btnAlterarProcesso.Visible = false;
            
            // Because the flag was just cleared, this makes date, value and reason writable again.
            mskDataAnulacao.ReadOnly = mskValor.ReadOnly = txtMotivo.ReadOnly = flSomenteLeitura;

            switch (modo)
            {
                // New annulment: only save, cancel and auto-insert are usable, and all fields are
                // cleared and enabled.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    //Ativa / Desativa botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"], 
                    }, true);

                    // Include, delete, search and print are disabled while a record is being
                    // typed.
                    Funcoes.AtivarCampo(new ToolStripItem[] {   
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"], 
                    }, false);

                    //Limpa todos os campos da tela exceto os campos de descrição
                    Funcoes.LimparCampo(this);

                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, true);

                    // The argument is ignored; the call only moves focus to the tab control before
                    // the focus is set to the date below.
                    AtivaSomenteLeitura(false);
                    // A new annulment has no earlier value, so ValidaCampos compares the full
                    // typed value with the balance.
                    vl_AnulacaoAnt = 0;
                    mskDataAnulacao.Focus();
                    // Unlocks the guide list, which ALTERAR locks, so a guide can be chosen again.
                    dlGR.ReadOnlyAll = false;
                    dlGR.ReadOnlyValue = true;

                    break;

                // Edit mode, entered from btnRetornar_Click before the record's values are filled
                // in.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    // Renumbering is offered only to the "Root" and "Administrador" profiles.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    //Ativa / Desativa botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"], 
                    }, true);

                    // Search and include stay disabled until the edit is saved or cancelled.
                    Funcoes.AtivarCampo(new ToolStripItem[] {    
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"], 
                    }, false);

                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);

                    //Ajusta o foco
                    txtMotivo.Focus();
                    // The guide of an existing annulment cannot be swapped while editing.
                    dlGR.ReadOnlyAll = true;

                    break;

                // Reached after a successful delete; the form is cleared and its fields disabled.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    //Ativa / Desativa botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {  
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnAutoInsert"],
                    }, true);

                    // btnExcluir is in both lists; this call runs second, so delete ends up
                    // disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] {  
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    //Limpa todos os campos da tela exceto os campos de descrição
                    Funcoes.LimparCampo(this);

                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, false);

                    break;

                // Idle state used on load, on cancel and when returning with no result; only
                // include, search and auto-insert are usable.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    //Ativa / Desativa botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {   
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnAutoInsert"],
                   }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"],
                    }, false);

                    //Limpa todos os campos da tela exceto os campos de descrição
                    Funcoes.LimparCampo(this);

                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, false);

                    break;

                // Estado still holds the mode used before saving here, which is what the
                // auto-insert test below needs.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, false);

                    // After an insert with auto-insert checked, the screen goes straight into a
                    // new inclusion, so Estado becomes INCLUIR rather than GRAVAR; edits always
                    // end in GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        //Ativa / Desativa os campos da tela para manipulação do usuário
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        //Ativa / Desativa botões
                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                            toolStrip.Items["btnIncluir"], 
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"],
                        }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {   
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"], 
                            toolStrip.Items["btnImprimir"]
                        }, false);
                    }

                    break;

                // Switches to the Consulta tab; consulta = true lets paginas_SelectedIndexChanged
                // keep that tab.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    //Ativa / Desativa botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {   
                    toolStrip.Items["btnIncluir"],
                    toolStrip.Items["btnAutoInsert"],
                }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                    toolStrip.Items["btnGravar"],
                    toolStrip.Items["btnCancelar"],
                    toolStrip.Items["btnConsultar"],
                    toolStrip.Items["btnExcluir"], 
                    toolStrip.Items["btnImprimir"],
                }, false);

                    //Ativa / Desativa os campos da tela para manipulação do usuário      
                    Funcoes.AtivarCampo(this, true);

                    // Clearing DtConsulta makes btnRetornar_Click fall back to CANCELAR until a
                    // new search returns rows.
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();

                    //Ajusta o foco
                    txtBuscar.Focus();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region Eventos da tela

        /// <summary>
        /// Whatever tab the user clicks, the selection is forced back to the tab matching consulta,
        /// so tabs only change through Preparar.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                this.paginas.SelectedTab = this.tabCadastro;
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// The form opens in the idle CANCELAR state.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            //Prepara a tela 
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            //Prepara a tela
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            //Prepara a tela
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Asks for confirmation, then deletes and clears the screen. If Excluir throws, for
        /// example for a read-only record, the error goes to TratarExcecao and the screen stays in
        /// its current mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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
        /// Checks the typed values against the guide. mskValor must not be zero, and the annulment
        /// date must not be before the guide's emission date. The new total annulled must not
        /// exceed the guide's balance plus what is already annulled. Those two sides reduce to
        /// "value minus vl_AnulacaoAnt must not exceed the balance": with a balance of 700 and an
        /// earlier value of 100, 800 passes and 850 is rejected (750 &gt; 700). The texts are
        /// parsed directly, so a field that cannot be parsed throws.
        /// </summary>
        private bool ValidaCampos()
        {
            if (double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataGR.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser posterior ou igual a Data de Emissão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + double.Parse(mskValor.Text) > double.Parse(mskValorAAnular.Text) + double.Parse(mskValorAnulado.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Re-reads the guide's totals for sqGuiaRecolhimento so validation uses current balances
        /// rather than those shown when the guide was picked; with no row returned, the fields keep
        /// their values.
        /// </summary>
        private void AtualizaResumo()
        {
            Hashtable key = new Hashtable();
            key["nu_cnpj"] = frmPrincipal.nu_cnpj;
            key["dt_ano"] = frmPrincipal.anoReferencia;
            key["sq_guiaRecolhimento"] = sqGuiaRecolhimento;
            DataTable dtResumo = AnulacaoReceita.ObterResumo(key);
            if (dtResumo.Rows.Count > 0)
            {
                // C2 adds the currency symbol and the "R$ " prefix is stripped, so the money field
                // gets only the formatted number, e.g. 1234.5 becomes "1.234,50" under a pt-BR
                // culture.
                mskValorRecolhido.Text = double.Parse(dtResumo.Rows[0]["vl_guia"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(dtResumo.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse(dtResumo.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Save flow in order: read-only check, confirmation, required fields, fresh balances,
        /// value checks, then Gravar. Any failure stops before the database is touched.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (flSomenteLeitura)
            {
                MessageBox.Show("Registro não pode ser alterado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
            }
            else if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (Validations.RequiredControls.IsValid(this))
                {
                    AtualizaResumo();

                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // Gravar inserts or updates depending on Estado and returns the
                            // process number.
                            string nu_processoAnul = Gravar();

                            if (MessageBox.Show("Deseja imprimir a anulação de recolhimendo Nº " + nu_processoAnul + "?", "Impressão anulação de recolhimento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // btnImprimir_Click finds the report by mskProcesso.Text, so the
                                // saved number must be placed there before printing.
                                mskProcesso.Text = nu_processoAnul;
                                btnImprimir_Click(btnImprimir, e);
                            }

                            // Runs after the optional print, because GRAVAR clears the fields the
                            // print reads.
                            Preparar((int)Modo.GRAVAR);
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
        /// Closing is blocked by default and allowed case by case. The designer sets Tag to
        /// "Close", so unless Tag is cleared elsewhere the last branch lets the form close without
        /// asking. With Tag null, INCLUIR and ALTERAR ask first and the other modes close.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }

            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab-stop control, including nested ones, wrapping after
        /// the last.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the screen into an AnulacaoReceita and saves it. Company and year come from
        /// frmPrincipal, keys from the fields, and the per-source split from
        /// CalcularPercentualFonte. In any mode other than INCLUIR or ALTERAR nothing is saved.
        /// </summary>
        private string Gravar()
        {
            AnulacaoReceita objAnulacaoReceita = new AnulacaoReceita();
            //associa os atributos da classe aos campos da tela
            objAnulacaoReceita.NuCnpj = frmPrincipal.nu_cnpj;
            objAnulacaoReceita.DtAno = frmPrincipal.anoReferencia;
            objAnulacaoReceita.SqAnulacaorec = sqAnulacao;
            objAnulacaoReceita.SqGuiarecolhimento = sqGuiaRecolhimento;
            objAnulacaoReceita.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            objAnulacaoReceita.VlAnulacao = Double.Parse(mskValor.Text);
            objAnulacaoReceita.DsMotivo = txtMotivo.Text;
            objAnulacaoReceita.DtAnomes = (mskDataAnulacao.AnoMes);
            // The split is computed from the same typed value as VlAnulacao, so the source rows
            // add up to it.
            objAnulacaoReceita.ItemAnulacaoReceita = CalcularPercentualFonte(Double.Parse(mskValor.Text));

            if (Estado == (int)Modo.INCLUIR)
            {
                objAnulacaoReceita.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                objAnulacaoReceita.SqAnulacaorec = sqAnulacao;
                // An update also carries the process number currently shown.
                objAnulacaoReceita.NuProcesso = mskProcesso.Text;
                objAnulacaoReceita.AtualizarCompleto();
            }

            // Returns NuProcesso as it stands on the object after the call; in ALTERAR that is the
            // number from mskProcesso.
            return objAnulacaoReceita.NuProcesso;
        }

        /// <summary>
        /// Budget revenue rows for the company, filtered by anoCompetencia, unlike the other
        /// queries here, which use anoReferencia.
        /// </summary>
        private DataTable ObterReceitasPrevistas()
        {
            Hashtable key = new Hashtable();
            key["nu_cnpj"] = frmPrincipal.nu_cnpj;
            key["dt_ano"] = frmPrincipal.anoCompetencia;

            DataTable dtResult = ReceitaOrcamentaria.Consultar(null, key);

            return dtResult;
        }

        /// <summary>
        /// Obtém o percentual de composição (dada pela execução orçamentária) de uma receita (de acordo com seu código). 
        /// Realiza o cálculo baseado no valor de anulação e o percentual da fonte e após atribui o rateio de valor por fonte.
        /// </summary>
        /// <param name="vlAnulacao">Valor da anuação a ser atualizado</param>
        /// <returns>Retorna o rateio do valor por fonte de recurso.</returns>
        private DataTable CalcularPercentualFonte(Double vlAnulacao)
        {
            // Splits vlAnulacao across the funding sources of the revenue item in proportion to
            // nu_percExecucao, rounding each share to cents. The last row absorbs the rounding
            // difference so the shares add back to the total. Example: 10.00 with 33.33, 33.33 and
            // 33.34 gives 3.33, 3.33 and 3.33 (9.99), and the last is raised to 3.34. Rows whose
            // share is zero are dropped. With no matching item, an empty table is returned.
            Double percFonte, valorFonte;
            Double valorSomado = 0;

            DataTable dtReceitaFonte = ObterReceitasPrevistas();
            
            DataTable dtFinal = new DataTable();
            dtFinal.Columns.Add("cd_itemReceita");
            dtFinal.Columns.Add("cd_fonteRecurso");
            dtFinal.Columns.Add("sg_uf");
            dtFinal.Columns.Add("vl_anulacao");

            // The revenue item code is taken as the first space-separated word of the nature text
            // filled in from the guide list.
            string cd_itemReceita = txtNatureza.Text.Split(' ')[0]; 

            // Single quotes are doubled for the Select expression. Sorting by percentage ascending
            // puts the largest share last, where the rounding correction goes.
            DataRow[] dr = dtReceitaFonte.Select("cd_itemReceita = '" + cd_itemReceita.Replace("'", "''") + "'", "nu_percExecucao");

            for (int i = 0; i < dr.Length; i++)
            {
                DataRow dr2 = dtFinal.NewRow();
                dr2["cd_itemReceita"] = cd_itemReceita;
                dr2["sg_uf"] = frmPrincipal.sg_uf;
                dr2["cd_fonteRecurso"] = dr[i]["cd_fonteRecurso"];

                percFonte = Double.Parse(dr[i]["nu_percExecucao"].ToString());
                valorFonte = Math.Round((vlAnulacao * percFonte) / 100, 2);
                valorSomado += valorFonte;

                // Only on the last row, and only if the rounded shares missed the total, the
                // difference is added to that row.
                if (i == dr.Length - 1 && valorSomado != vlAnulacao)
                {
                    valorFonte += vlAnulacao - valorSomado;
                }

                dr2["vl_anulacao"] = valorFonte;

                if (valorFonte != 0) dtFinal.Rows.Add(dr2);
            }
            return dtFinal;
        }

        /// <summary>
        /// Exclui a anulação de recolhimento selecionada
        /// </summary>
        private void Excluir()
        {
            // Annulments from the tax module cannot be deleted; the exception is shown by the
            // caller's handler.
            if (flSomenteLeitura)
            {
                throw new Exception("Exclusão não permitida. Anulação de Recolhimento gerada pelo Módulo de Tributos.");
            }
            else
            {
                AnulacaoReceita objRep = new AnulacaoReceita();
                objRep.NuCnpj = frmPrincipal.nu_cnpj;
                objRep.DtAno = frmPrincipal.anoReferencia;
                objRep.SqAnulacaorec = sqAnulacao;

                objRep.Excluir();
            }
        }
        /// <summary>
        /// Busca as anulações de recolhimento
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Searches the year's annulments by the typed text, binds them to the grid and shows
            // the row count.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = AnulacaoReceita.ObterResumo(txtBuscar.Text, key);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Loads the selected search row into the Cadastro tab for editing; with no results it
        /// returns to the idle state.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                //Prepara a tela
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // Preparar runs first because it resets the read-only flag and field states; the
                // values loaded below would otherwise be cleared or unlocked again.
                Preparar((int)Modo.ALTERAR);

                //Coleta o identificador do registro selecionado no grid
                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;
                // The record's key is read from the row under the grid's current cell.
                key["sq_anulacaoRec"] = setCampoByGrid("sq_anulacaoRec");

                //Obtem as informações do registro
                DataTable dtRetorno = AnulacaoReceita.ObterResumoCompleto(key);
                sqGuiaRecolhimento = Int32.Parse(dtRetorno.Rows[0]["sq_guiaRecolhimento"].ToString());
                sqAnulacao = Int32.Parse(dtRetorno.Rows[0]["sq_anulacaoRec"].ToString());
                mskProcesso.Text = dtRetorno.Rows[0]["nu_processo"].ToString();
                mskDataAnulacao.Text = dtRetorno.Rows[0]["dt_anulacao"].ToString();
                
                mskValor.Text = double.Parse(dtRetorno.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");

                // Kept as a number so ValidaCampos can subtract it when the value is changed.
                vl_AnulacaoAnt = double.Parse(dtRetorno.Rows[0]["vl_anulacao"].ToString());

                txtMotivo.Text = dtRetorno.Rows[0]["ds_Motivo"].ToString();
                dlGR.SelectedValue = dtRetorno.Rows[0]["nu_processoRec"].ToString();
                mskDataGR.Text = dtRetorno.Rows[0]["dt_emissao"].ToString();
                txtNatureza.Text = dtRetorno.Rows[0]["natureza"].ToString();
                txtFornecedor.Text = dtRetorno.Rows[0]["nm_forneCredor"].ToString();
                txtConta.Text = dtRetorno.Rows[0]["contaCorrente"].ToString();

                mskValorRecolhido.Text = double.Parse(dtRetorno.Rows[0]["vl_guia"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(dtRetorno.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse(dtRetorno.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");

                // Any tp_arrecadacaoTributo other than "0" makes the record read-only, shows the
                // warning panel and locks date, value and reason.
                flSomenteLeitura = dtRetorno.Rows[0]["tp_arrecadacaoTributo"].ToString() != "0";
                pnlInformacao.Visible = flSomenteLeitura;
                mskDataAnulacao.ReadOnly = mskValor.ReadOnly = txtMotivo.ReadOnly = flSomenteLeitura;

                mskDataAnulacao.Focus();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // On any load error the screen is reset so no half-filled record stays editable.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads a column of the current grid row through DefaultView, so a sorted grid still maps
        /// to the right record; it throws if no cell is current.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid opens the current row, like double-click and the Retornar button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Renumbers the loaded annulment's process. The annulment date must parse first, since
        /// daily numbering builds the proposed number from it.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                
                if (DateTime.TryParse(mskDataAnulacao.Text, out data))
                {
                    this.Cursor = Cursors.WaitCursor;

                    frmMsgAlterarNuProcesso msg = new frmMsgAlterarNuProcesso();
                    msg.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        // With daily numbering the new number must be exactly 7 characters and
                        // starts pre-filled with the date's month and day as four digits.
                        msg.TamanhoMaximo = msg.TamanhoMinimo = 7;
                        msg.NovoNumero = data.ToString("MMdd");
                    }
                    msg.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;

                    if (msg.ShowDialog() == DialogResult.Yes)
                    {
                        AnulacaoReceita objReceita = new AnulacaoReceita();
                        objReceita.NuCnpj = frmPrincipal.nu_cnpj;
                        objReceita.DtAno = frmPrincipal.anoReferencia;
                        objReceita.SqAnulacaorec = sqAnulacao;
                        objReceita.NuProcesso = mskProcesso.Text;

                        // A false result means the number is already in use, and the shown number
                        // is left unchanged.
                        if (!objReceita.AlterarProcesso(msg.NovoNumero))
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = msg.NovoNumero;
                        }
                    }
                }
                else 
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAnulacao.Focus();
                }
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

        #endregion

        /// <summary>
        /// Builds the annulment note report for the process in mskProcesso. It fills header
        /// parameters from frmPrincipal, adds logo and signature images, and shows it in the shared
        /// viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera esp = new MostraEspera();
            _ixvivex.Report.Relatorio rep = new _ixvivex.Report.Relatorio("relNotaAnulacaoGuiaRecolhimento.frx");

            // Report editing in the viewer is allowed only for the "Root" profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                esp.Executar(true);

                System.Collections.Hashtable param = new System.Collections.Hashtable();

                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                // The mayor's signature image is added only when the current month is before the
                // previous reference month or the year is closed, and an image exists.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rep.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable key = new Hashtable();
                key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                key["dt_ano"] = frmPrincipal.anoReferencia;
                key["dt_anomes"] = frmPrincipal.anoMesReferencia;
                // The report rows are selected by process number within the company, year and
                // month.
                key["nu_processo"] = mskProcesso.Text;
                param["@Titulo"] = "Nota de Anulação de Guia de Recolhimento";

                DataSet ds = _ixvivex.Report.Relatorio.getSource(key, "relNotaAnulacaoGuiaRecolhimento.frx");

                rep.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rep, ref ds, key, frmPrincipal.flExibirAssinaturaDigitalizada);
                
                rep.RegistrarDados(ds);

                rep.AddParametro(param);

                // The wait indicator is closed before the viewer opens; the finally block closes
                // it again on the error path.
                esp.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(rep);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                esp.Executar(false);
            }
            
        }

        /// <summary>
        /// Runs when a guide is chosen. It starts a fresh comparison with no earlier value, records
        /// the guide's key, and proposes the full guide value as the annulment value.
        /// </summary>
        private void dlGR_AfterLoadedValueMember(object sender, EventArgs e)
        {
            vl_AnulacaoAnt = 0;
            sqGuiaRecolhimento = int.Parse(dlGR.DataKeys["sq_guiaRecolhimento"].ToString());
            mskValor.Text = dlGR.DataKeys["vl_guia"].ToString().Replace("R$ ", "");
            mskDataAnulacao.Focus();
        }

        /// <summary>
        /// Draws a dashed red 1-pixel border on all four sides of the area being repainted.
        /// </summary>
        private void pnlInformacao_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
            System.Drawing.Color.FromArgb(255, 0, 0), 1, System.Windows.Forms.ButtonBorderStyle.Dashed,
            System.Drawing.Color.FromArgb(255, 0, 0), 1, System.Windows.Forms.ButtonBorderStyle.Dashed,
            System.Drawing.Color.FromArgb(255, 0, 0), 1, System.Windows.Forms.ButtonBorderStyle.Dashed,
            System.Drawing.Color.FromArgb(255, 0, 0), 1, System.Windows.Forms.ButtonBorderStyle.Dashed);
        }
    }
}
