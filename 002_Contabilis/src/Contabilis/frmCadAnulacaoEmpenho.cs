/*
 * Windows form for recording, listing, editing and deleting anulações of an empenho, with a
 * Cadastro tab for one record and a Consulta tab for search results. Preparar drives the whole
 * screen: each toolbar action calls it with a Modo, and it stores that mode in Estado, toggles
 * toolbar buttons and fields, and selects the tab. paginas_SelectedIndexChanged keeps the tab
 * pinned to the consulta flag. Choosing an empenho, from the list control or from a search row,
 * loads sqEmpenho, cdSolicitacao and cdAcao; AtualizaResumo then fills the read-only summary
 * totals and caches the solicitação and dotação balances. Saving and deleting first refresh those
 * totals, check them against the entered value, and only then call AnulacaoEmpenho.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using System.Data;
using System.Collections;


namespace Contabilis
{
    public partial class frmCadAnulacaoEmpenho : Office2007Form
    {
        /// <summary>
        /// Screen modes passed to Preparar. Numbering starts at 1, so Estado stays 0 until the Load
        /// handler sets CANCELAR.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR
        }

        /// <summary>
        /// Current Modo stored as an int. Gravar picks insert or update from it, ValidaCampos
        /// applies its extra checks only when it is ALTERAR, and FormClosing chooses its prompt
        /// from it. Preparar(GRAVAR) reads the previous value before replacing it.
        /// </summary>
        private int Estado;

        /// <summary>
        /// Key of the selected empenho; 0 means none is chosen, which stops mskDataAnulacao_Leave
        /// from refreshing the summary.
        /// </summary>
        private int sqEmpenho = 0;
        /// <summary>
        /// Key of the anulação being edited. It is 0 for a new one, in which case AtualizaResumo
        /// sends no sq_anulacao.
        /// </summary>
        private int sqAnulacao = 0;
        /// <summary>
        /// Action code sent as cd_acao by GetSaldoDotacao. It is set by the list control, by
        /// ObterResumoEmpenho or by a loaded search row.
        /// </summary>
        private string cdAcao;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to decide which tab may be
        /// shown.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Search results bound to gridConsulta. btnRetornar_Click reads columns from it, including
        /// ones with no grid column such as sq_anulacao and cd_acao.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Value the loaded anulação had when it was saved, 0 for a new one. ValidaCampos subtracts
        /// it from the total already anulado so an edited record's old value is not counted twice,
        /// and the ALTERAR checks measure a reduction against it.
        /// </summary>
        private double vl_AnulacaoAnt = 0;
        /// <summary>
        /// Solicitação linked to the empenho, 0 when there is none. It decides whether the
        /// solicitação balance or the dotação balance guards a reduction or a deletion.
        /// </summary>
        private int cdSolicitacao = 0;
        /// <summary>
        /// Available balance of the solicitação from GetSaldoSD; it is 0 when cdSolicitacao is 0.
        /// </summary>
        private double vlDisponivelSD = 0;
        /// <summary>
        /// Dotação balance from GetSaldoDotacao, cached by AtualizaResumo and ObterResumoEmpenho
        /// and reset to 0 by every Preparar call.
        /// </summary>
        private double vlSaldoDotacao = 0;

        private string dtBase = "31/12/" + frmPrincipal.anoReferencia;

        public frmCadAnulacaoEmpenho()
        {
            InitializeComponent();
            // Keeps only the designer-defined columns, because DtConsulta carries extra columns
            // that would otherwise appear in the grid.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            // Every mode change hides the process-number button again and clears the cached
            // solicitação and dotação state. Code that loads a record must therefore call Preparar
            // first and fill these values afterwards.
            btnAlterarProcesso.Visible = false;
            cdSolicitacao = 0;
            vlSaldoDotacao = 0;
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // consulta is set before SelectedTab so that paginas_SelectedIndexChanged
                    // keeps this tab instead of switching back.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    // Fields are cleared and then enabled, so a new entry starts blank and
                    // editable.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura(false);
                    // The empenho picker is editable only while including.
                    dlEmpenhoALiquidar.ReadOnlyAll = false;

                    //foco
                    vl_AnulacaoAnt = 0;
                    // Clearing both keys and the saved value keeps a previously loaded record from
                    // leaking into the new entry's summary and validation.
                    sqEmpenho = 0;
                    sqAnulacao = 0;

                    mskDataAnulacao.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    // The process-number change button appears only for the Root and Administrador
                    // profiles.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"]
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura(true);
                    // The empenho picker is locked, so an existing anulação keeps its empenho
                    // while other fields are edited.
                    dlEmpenhoALiquidar.ReadOnlyAll = true;

                    //foco
                    txtMotivo.Focus();

                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    // Clears and disables all fields. This mode is reached only after Excluir has
                    // returned without an exception.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    // Idle state with all fields cleared and disabled. It is also used at Load and
                    // after a search row fails to load.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Estado is not updated before this test, so it still holds the mode that was
                    // just saved. After an insert with auto-insert checked, the form reopens
                    // straight into INCLUIR; otherwise it goes idle as GRAVAR.
                    if (((Estado == (int)Modo.INCLUIR) && (btnAutoInsert.Checked == true)))
                    {
                        //Atualizaçao no modo de edição
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        //Atualização no Modo de consulta
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                
                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"]
                        }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Set before SelectedTab so the tab guard allows the Consulta tab.
                    consulta = true;

                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous results, so btnRetornar_Click sees no rows until a new
                    // search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab clicks by the user are undone: the shown tab always follows the consulta flag,
            // so only Preparar can switch tabs.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form starts idle, with fields cleared and disabled and only Incluir, Consultar
            // and auto-insert enabled.
            Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Refreshes vlDisponivelSD and vlSaldoDotacao before the checks below read
                    // them.
                    AtualizaResumo();
                    // Deletion is blocked when a fresh dotação balance plus the solicitação
                    // balance, minus the saved value, is negative.
                    if (!DotacaoComSaldo())
                    {
                        MessageBox.Show("Não é possível excluir a Anulação do Empenho." + '\n' + "Saldo da dotação comprometido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);        
                        return;
                    }
                    // With a linked solicitação, its available balance must also be at least the
                    // value shown in mskValor.
                    if (!SDComSaldo())
                    {
                        MessageBox.Show("Não é possível excluir a Anulação do Empenho." + '\n' + "Saldo da Solicitação de Despesa comprometido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);        
                        return;
                    }

                    // Preparar(EXCLUIR) runs only if Excluir returns without throwing. On a
                    // failure the record stays on screen and the exception goes to TratarExcecao.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }


        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mE = new MostraEspera();
            Relatorio rel = new Relatorio("relNotaAnulacaoEmpenho.frx");

            // Only the Root profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {

		// Shows the wait screen. It is closed before the viewer opens and again in finally, so a
		// failure does not leave it on screen.
		mE.Executar(true);

             
                Hashtable param = new Hashtable();
                param["@Titulo"] = "NAE - Nota de Alteração de Empenho";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                // AnoMes holds year then month (GetSaldoDotacao builds the same kind of value as
                // year plus "12"), so Substring(4, 2) is the month. It is written out in words
                // before the year.
                param["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.AnoMes.Substring(4, 2)) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                

                //Armazena os campos/valores usados na busca dos dados do relatorio
                Hashtable fields = new Hashtable();
                fields["nu_cnpj"] = frmPrincipal.nu_cnpj;
                fields["dt_ano"] = frmPrincipal.anoReferencia;
                fields["dt_anoMes"] = mskDataAnulacao.AnoMes;
                fields["nu_empenho"] = dlEmpenhoALiquidar.SelectedValue;
                // The report is located by the empenho number and mskProcesso. After an insert,
                // btnGravar_Click fills mskProcesso with the returned number before calling this
                // method.
                fields["nu_processo"] = mskProcesso.Text;

                

                //Busca os dados do Relatorio
                DataSet Dados = Relatorio.getSource(fields, "relNotaAnulacaoEmpenho.frx");
                
                //Adiciona Imagens ao Relatorio
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                //Inclui o Subreport de Assinaturas
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref Dados, fields, frmPrincipal.flExibirAssinaturaDigitalizada);

                //Manda o Relatorio usar os dados que estão na variavel Dados
                rel.RegistrarDados(Dados);

                //Adiciona parametros
                rel.AddParametro(param);                         

                //Finaliza a Tela de espera
                mE.Executar(false);

		//Adiciona o relatorio na tela de visualização do relatorio
                Viewer.Instance.AddRelatorio(rel);

                //Visualiza a tela
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mE.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // Checks run in order and stop at the first failure with a warning. The amounts are
            // parsed from the formatted text of the mask boxes, which AtualizaResumo has just
            // refreshed.
            if(double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                // Rejects an anulação date before the empenho's emission date; equal dates pass.
                MessageBox.Show("A data de anulação deve ser maior ou igual a data do empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
           }
           else if (double.Parse(mskValorAnulado.Text)-vl_AnulacaoAnt + double.Parse(mskValor.Text) > double.Parse(mskValorALiquidar.Text)+double.Parse(mskValorAnulado.Text))
           {
               // The test above reduces to the new value minus vl_AnulacaoAnt exceeding the A
               // Liquidar balance. Example: anulado 300, old value 100, new value 250 and a
               // liquidar 100 give 300 - 100 + 250 = 450 > 100 + 300 = 400, so the save is
               // rejected; a new value of 200 gives 400 and passes.
               MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Liquidar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
           }
           else if (double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + double.Parse(mskValor.Text) > double.Parse(mskValorAAnular.Text) + double.Parse(mskValorAnulado.Text))
           {
               // Same form as the previous check, but against the A Anular balance: the increase
               // over the saved value may not exceed it.
               MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular do Empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
           }
           else if (Estado == (int)Modo.ALTERAR && cdSolicitacao != 0 && double.Parse(mskValor.Text) < vl_AnulacaoAnt && vlDisponivelSD < vl_AnulacaoAnt - double.Parse(mskValor.Text))
           {
               // Applies only when editing to a lower value with a linked solicitação. The freed
               // amount, vl_AnulacaoAnt minus the new value, must be covered by vlDisponivelSD.
               // Example: old 500 and new 200 free 300, so a disponível below 300 blocks the save.
               MessageBox.Show("O Valor da Anulação deve ser maior ou igual a " + vl_AnulacaoAnt.ToString("C2") + ", pois o saldo da Solicitação de Despesa está comprometido."
                   , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
           }
           else if (Estado == (int)Modo.ALTERAR && cdSolicitacao == 0 && double.Parse(mskValor.Text) < vl_AnulacaoAnt && vlSaldoDotacao < vl_AnulacaoAnt - double.Parse(mskValor.Text))
           {
               // Same reduction check when no solicitação is linked, using the cached dotação
               // balance vlSaldoDotacao instead.
               MessageBox.Show("O Valor da Anulação deve ser maior ou igual a " + vl_AnulacaoAnt.ToString("C2") + ", pois o saldo da Dotação está comprometido."
                   , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
           }
           else return true;
            
        }


        private void AtualizaResumo()
        {
            Hashtable hs = new Hashtable();
            hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hs["dt_ano"] = frmPrincipal.anoReferencia;
            hs["dt_anoMes"] = mskDataAnulacao.AnoMes;
            hs["sq_empenho"] = sqEmpenho;
            // dt_anoMes and dt_base both come from the anulação date, so the totals depend on it;
            // mskDataAnulacao_Leave calls back here when the date changes.
            hs["dt_base"] = mskDataAnulacao.Text;
            // sq_anulacao is added only for an existing anulação, that is, when sqAnulacao is not
            // 0.
            if(sqAnulacao != 0)
                hs["sq_anulacao"] = sqAnulacao;

            DataTable rs = AnulacaoEmpenho.ObterResumo(hs);

            // With no row, the summary boxes keep their previous text, but the balances below are
            // still refreshed.
            if (rs.Rows.Count != 0)
            {
                // Each total is formatted as currency and the "R$ " prefix is stripped. This
                // leaves just the formatted number for the MaskMoney box and for the double.Parse
                // calls in ValidaCampos.
                mskValorEmpenhado.Text = double.Parse(rs.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorReforcado.Text = double.Parse(rs.Rows[0]["vl_reforcado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorALiquidar.Text = double.Parse(rs.Rows[0]["vl_aLiquidar"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorPago.Text = double.Parse(rs.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(rs.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse(rs.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");
            }

            // Balances are cached here for ValidaCampos and DotacaoComSaldo; GetSaldoSD returns 0
            // when no solicitação is linked.
            vlDisponivelSD = GetSaldoSD();
            vlSaldoDotacao = GetSaldoDotacao();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Steps run in this order: confirmation, required-field check, fresh summary,
            // ValidaCampos, save, optional print, then Preparar(GRAVAR). Any failed step stops
            // without saving.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    // AtualizaResumo and ValidaCampos run before the try, so only failures while
                    // saving or printing reach the catch below.
                    AtualizaResumo();
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            String NuProcesso = Gravar();
                            // The returned process number is shown in the question and copied into
                            // mskProcesso, because btnImprimir_Click builds its report filter from
                            // that box.
                            if (MessageBox.Show("Deseja imprimir a anulação de empenho Nº " + NuProcesso + "?", "Impressão anulação de empenho", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                this.mskProcesso.Text = NuProcesso;
                                this.btnImprimir_Click(this.btnImprimir, e);
                            }
                            // Called after the optional print because it clears the fields the
                            // report reads.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and re-allowed case by case. The designer sets Tag to
            // "Close", which takes the else branch and closes without asking. The mode prompts
            // apply only when Tag is null, and any other Tag value keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                //Verifica se esta en Inclusão
                if (Estado == (int)Modo.INCLUIR)// Inclusao de um Novo Registro
                {
                    // While including or altering, the form closes only if the user answers Yes.
                    if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                //Verifica se esta Alterando
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                //Verifica se esta em Modo de Consulta
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    // Idle modes close without asking.
                    e.Cancel = false;
                }
            }
            else
                if (Tag != null && this.Tag.ToString() == "Close")
                    e.Cancel = false;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter marks the key handled and moves focus to the next tab stop, wrapping past the
            // last control.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private string Gravar()
        {
            // Builds the business object from the form. Insert and update send the same date,
            // value, motivo and AnoMes.
            AnulacaoEmpenho anulacaoEmpenho = new AnulacaoEmpenho();

            anulacaoEmpenho.NuCnpj = frmPrincipal.nu_cnpj;
            anulacaoEmpenho.DtAno = frmPrincipal.anoReferencia;
            anulacaoEmpenho.SqEmpenho = sqEmpenho;
            anulacaoEmpenho.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            anulacaoEmpenho.VlAnulacao = double.Parse(mskValor.Text);
            anulacaoEmpenho.DsMotivo = txtMotivo.Text;
            anulacaoEmpenho.DtAnomes = mskDataAnulacao.AnoMes;

            // INCLUIR inserts; ALTERAR also sends the anulação key and current process number,
            // then updates. In any other mode neither call is made.
            if (Estado == (int)Modo.INCLUIR)
            {
                anulacaoEmpenho.InserirCompleto();
            }

            if (Estado == (int)Modo.ALTERAR)
            {
                anulacaoEmpenho.SqAnulacao = sqAnulacao;
                anulacaoEmpenho.NuProcesso = mskProcesso.Text;
                anulacaoEmpenho.Atualizar();
            }
            // The process number read back from the object is what btnGravar_Click offers to
            // print.
            return anulacaoEmpenho.NuProcesso;
        }

        private void Excluir()
        {
            // The deletion is identified only by CNPJ, year and sqAnulacao.
            AnulacaoEmpenho anulacaoEmpenho = new AnulacaoEmpenho();

            anulacaoEmpenho.NuCnpj = frmPrincipal.nu_cnpj;
            anulacaoEmpenho.DtAno = frmPrincipal.anoReferencia;
            anulacaoEmpenho.SqAnulacao = sqAnulacao;

            anulacaoEmpenho.Excluir();
        }

        private bool DotacaoComSaldo()
        {
            // GetSaldoDotacao is queried again here rather than read from vlSaldoDotacao. Example:
            // dotação balance 50, solicitação balance 0 and a saved value of 100 give -50, so
            // deletion is refused; a balance of 120 gives 20 and passes.
            return (GetSaldoDotacao() + vlDisponivelSD - vl_AnulacaoAnt) >= 0;
        }

        private double GetSaldoDotacao()
        {
            Hashtable hs = new Hashtable();
            hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hs["dt_ano"] = frmPrincipal.anoReferencia;
            // The month is fixed at December of the reference year, so this balance does not
            // depend on the anulação date.
            hs["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
            hs["sg_uf"] = frmPrincipal.sg_uf;
            hs["cd_acao"] = cdAcao;

            string[] partes;
            // txtDotacao is split on '.' when it has one, else on '/'. The second part carries
            // item and fonte separated by '-'. Example: "A.B-C" gives cd_itemDespesa "B" and
            // cd_fonteRecurso "C".
            if (txtDotacao.Text.Contains("."))
                partes = txtDotacao.Text.Split('.');
            else
                partes = txtDotacao.Text.Split('/');

            // A text with no separator, such as an empty dotação, returns 0 without querying.
            if (partes.Length < 2)
                return 0;

            hs["cd_itemDespesa"] = partes[1].Split('-')[0];
            hs["cd_fonteRecurso"] = partes[1].Split('-')[1];
           
            return Acao.ObterResumoDotacao(hs);
        }

        private bool SDComSaldo()
        {
            // With no linked solicitação there is nothing to check, so the result is true.
            if (cdSolicitacao != 0)
            {
                double vlDisponivel = GetSaldoSD();

                // Compared with the value currently in mskValor, which after a search load is the
                // saved value.
                if (vlDisponivel < double.Parse(mskValor.Text))
                    return false;
            }
            return true;
        }

        private double GetSaldoSD()
        {
            // Queries the solicitação balance as of the anulação date. It returns 0 when no
            // solicitação is linked or the query returns no row.
            if (cdSolicitacao != 0)
            {
                Hashtable hs = new Hashtable();
                hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hs["dt_ano"] = frmPrincipal.anoReferencia;
                hs["dt_saldo"] = mskDataAnulacao.Text;
                hs["cd_solicitacao"] = cdSolicitacao;

                double vlDisponivel = 0;
                DataTable rs = _ixvivex.ContabilisBusinessRules.SolicitacaoDespesa.ConsultarSaldoSD(hs);
                if (rs.Rows.Count > 0)
                {
                    vlDisponivel = double.Parse(rs.Rows[0]["vl_disponivel"].ToString());
                }
                return vlDisponivel;
            }
            else
                return 0;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable hs = new Hashtable();
                hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hs["dt_ano"] = frmPrincipal.anoReferencia;

                // The orgaos and unidOrcs filters are added only when the main form has a
                // non-empty Orgaos value.
                if(!String.IsNullOrEmpty(frmPrincipal.Orgaos)){
                    hs["orgaos"] =  frmPrincipal.Orgaos;
                    hs["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                // DtConsulta is replaced rather than refilled, and the grid is rebound to the new
                // table.
                DtConsulta = AnulacaoEmpenho.ConsultarCompleto(txtBuscar.Text, hs);
                gridConsulta.DataSource = DtConsulta;

                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results (never searched, or emptied by Preparar(CONSULTAR)), the form
            // returns to idle instead of reading a row.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                // Preparar must come first because it resets cdSolicitacao and vlSaldoDotacao,
                // which the code below sets.
                Preparar((int)Modo.ALTERAR);
                // Values come from DtConsulta's DefaultView at the grid's current row. The grid is
                // bound to that table, so a sort in the grid applies to the same view and the row
                // indices match.
                sqAnulacao = int.Parse(setCampoByGrid("sq_anulacao"));
                mskProcesso.Text = setCampoByGrid("nu_processo");
                mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                mskValor.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                // The saved value is kept so ValidaCampos can exclude it from totals and limit
                // reductions.
                vl_AnulacaoAnt = double.Parse(setCampoByGrid("vl_anulacao"));
                dlEmpenhoALiquidar.SelectedValue = setCampoByGrid("nu_empenho");
                txtDotacao.Text = setCampoByGrid("dotacao");
                txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                cdAcao = setCampoByGrid("cd_acao");

                AnulacaoEmpenho ane = new AnulacaoEmpenho();
                ane.NuCnpj = frmPrincipal.nu_cnpj;
                ane.DtAno = frmPrincipal.anoCompetencia;
                ane.SqAnulacao = sqAnulacao;

                // The remaining fields come from a fresh query of the anulação. An empty result
                // throws on Rows[0], and the catch returns the form to idle.
                DataTable rs = ane.ObterAnulacao();

                sqEmpenho = int.Parse(rs.Rows[0]["sq_empenho"].ToString());
                txtMotivo.Text = rs.Rows[0]["ds_Motivo"].ToString();
                // A blank cd_solicitacao leaves cdSolicitacao at the 0 set by Preparar.
                if (!string.IsNullOrEmpty(rs.Rows[0]["cd_solicitacao"].ToString()))
                    cdSolicitacao = int.Parse(rs.Rows[0]["cd_solicitacao"].ToString());
                mskDataEmp.Text = rs.Rows[0]["dt_emissao"].ToString();
                txtTipoEmp.Text = rs.Rows[0]["tp_empenho"].ToString();

                // Runs after sqEmpenho and cdSolicitacao are set, because it queries with both.
                AtualizaResumo();

                mskDataAnulacao.Focus();

                // Queues one more solicitação balance refresh. If the task manager reports
                // failure, the form returns to idle.
                taskManagerAnulacaoEmpenho.Push(() =>
                {
                    vlDisponivelSD = GetSaldoSD();
                }, "Carregando saldo.");

                bool isOk = taskManagerAnulacaoEmpenho.RunWorkParallel();
                if (!isOk)
                {
                    Preparar((int)Modo.CANCELAR);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, including having no current grid cell, resets the
                // form to idle.
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Every value is trimmed, and a DBNull cell becomes an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search.
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid loads the current row, the same as double-click and Retornar.
                btnRetornar_Click(this.btnRetornar, e);
            }
        }
        private bool ValidarInformacoesIniciais()
        {
            // Blank after removing the mask means no date was typed; the user is told and sent
            // back to the field.
            if (String.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataAnulacao.Text)))
            {
                MessageBox.Show("Informe a Data de Anulação!", "Data de Anulação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataAnulacao.Focus();
                return false;
            }
            return true;
        }

        private void ObterResumoEmpenho()
        {
            Hashtable hs = new Hashtable();
            hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hs["dt_ano"] = frmPrincipal.anoReferencia;
            hs["dt_anoMes"] = mskDataAnulacao.AnoMes;
            // Looks up the empenho by the number shown in the picker and the anulação month.
            hs["nu_empenho"] = dlEmpenhoALiquidar.SelectedValue.Trim();

            DataTable rs = Empenho.ObterResumoEmpenho(hs);

            if (rs.Rows.Count != 0)
            {
                // Fills the header from the lookup, then refreshes the totals with the new
                // sqEmpenho.
                sqEmpenho = int.Parse(rs.Rows[0]["sq_empenho"].ToString().Trim());
                txtTipoEmp.Text = rs.Rows[0]["tp_empenho"].ToString().Trim();
                mskDataEmp.Text = rs.Rows[0]["dt_emissao"].ToString().Trim();
                txtDotacao.Text = rs.Rows[0]["dotacao"].ToString().Trim();
                txtFornecedor.Text = rs.Rows[0]["nm_forneCredor"].ToString().Trim();
                cdAcao = rs.Rows[0]["cd_acao"].ToString();

                AtualizaResumo();
            }

            else
            {
                // With no matching empenho, the header and most totals are cleared and no saved
                // value remains.
                vl_AnulacaoAnt = 0;
                Funcoes.LimparCampo(txtTipoEmp, mskDataEmp, txtDotacao, mskValorEmpenhado, mskValorPago, mskValorAnulado, mskValorAAnular, txtFornecedor);
            }

            // cdSolicitacao here is whatever the picker or a loaded row last set. The balance is
            // read as of the anulação date and left unchanged when no row comes back.
            if (cdSolicitacao != 0)
            {
                hs = new Hashtable();
                hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hs["dt_ano"] = frmPrincipal.anoReferencia;
                hs["dt_saldo"] = mskDataAnulacao.Text;
                hs["cd_solicitacao"] = cdSolicitacao;

                DataTable rsSD = _ixvivex.ContabilisBusinessRules.SolicitacaoDespesa.ConsultarSaldoSD(hs);
                if (rsSD.Rows.Count > 0)
                {
                    vlDisponivelSD = double.Parse(rsSD.Rows[0]["vl_disponivel"].ToString());
                }
            }

            // The dotação balance is refreshed last, using the cdAcao and txtDotacao just set.
            vlSaldoDotacao = GetSaldoDotacao();
        }

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dataAnulacao;
                // Proceeds only with a parseable anulação date; otherwise an error is shown and
                // focus returns to the date.
                if (DateTime.TryParse(this.mskDataAnulacao.Text, out dataAnulacao))
                {
                    Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso msgAlteraNu = new frmMsgAlterarNuProcesso();
                    msgAlteraNu.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);

                    // With daily numbering, the new number must be exactly 7 characters and is
                    // prefilled with the anulação date's month and day as MMdd.
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        msgAlteraNu.TamanhoMaximo = msgAlteraNu.TamanhoMinimo = 7;
                        msgAlteraNu.NovoNumero = Convert.ToDateTime(mskDataAnulacao.Text).ToString("MMdd");
                    }

                    msgAlteraNu.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (msgAlteraNu.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {

                        string novoNumero = msgAlteraNu.NovoNumero;

                        var processo = new AnulacaoEmpenho
                        {
                            NuCnpj = frmPrincipal.nu_cnpj,
                            DtAno = frmPrincipal.anoReferencia,
                            SqAnulacao = sqAnulacao,
                            NuProcesso = mskProcesso.Text
                        };
                        // False means the number is already in use and nothing changed;
                        // mskProcesso is updated only on success.
                        if (!processo.AlterarProcesso(novoNumero))
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.mskProcesso.Text = msgAlteraNu.NovoNumero;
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
                Cursor = Cursors.Default;
            }
        }

        private void mskDataAnulacao_Leave(object sender, EventArgs e)
        {
            // The totals depend on the date, so they are refreshed once a date is present and an
            // empenho is already selected.
            if (!String.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataAnulacao.Text)) && sqEmpenho != 0)
            {
                AtualizaResumo();
            }
        }

        private void dlEmpenhoALiquidar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // DataKeys holds the columns marked as keys in the designer: sq_empenho,
            // cd_solicitacao and cd_acao. A blank cd_solicitacao means no solicitação is linked.
            sqEmpenho = int.Parse(dlEmpenhoALiquidar.DataKeys["sq_empenho"].ToString());
            
            if (!string.IsNullOrEmpty(dlEmpenhoALiquidar.DataKeys["cd_solicitacao"].ToString()))
                cdSolicitacao = int.Parse(dlEmpenhoALiquidar.DataKeys["cd_solicitacao"].ToString());
            else
                cdSolicitacao = 0;
            
            cdAcao = dlEmpenhoALiquidar.DataKeys["cd_acao"].ToString();
            AtualizaResumo();
            // Zeroed because a newly picked empenho has no saved anulação value to exclude from
            // validation.
            vl_AnulacaoAnt = 0;
        }

        private void dlEmpenhoALiquidar_Leave(object sender, EventArgs e)
        {
            // Leaving the picker with a value reloads the header and totals; leaving it empty
            // clears them.
            if(!string.IsNullOrEmpty(dlEmpenhoALiquidar.SelectedValue))
            {
                ObterResumoEmpenho();
            }
            else
            {
                Funcoes.LimparCampo(mskDataEmp, txtDotacao, txtTipoEmp, txtFornecedor, mskValorEmpenhado, mskValorPago, mskValorAnulado, mskValorAAnular);
            }
        }
    }
}
