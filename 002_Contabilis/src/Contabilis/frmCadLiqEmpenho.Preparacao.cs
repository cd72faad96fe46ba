/*
 * Drives the liquidation form through its modes, checks a liquidation before it is saved, and
 * prints its report. Preparar sets the mode (include, alter, delete, cancel, save, query) by
 * writing Estado and consulta, enabling toolbar buttons and clearing the item tables.
 * paginas_SelectedIndexChanged then reads consulta to keep the matching tab in front. The getValor
 * helpers sum the item, retention and sub-event tables. ValidaCampos uses those sums with the
 * on-screen totals, stopping at the first broken rule. btnImprimir_Click builds parameter tables
 * for the liquidation note, with an optional commitment note shown before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Report;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadLiqEmpenho : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Puts the form into a mode: 1 include, 2 alter, 3 after delete, 4 cancel, 5 after save, 6
        /// query. Any other value runs only the resets before and after the switch. Estado keeps
        /// the mode for later checks such as ValidaCampos, and consulta decides which tab
        /// paginas_SelectedIndexChanged allows.
        /// </summary>
        private void Preparar(int modo)
        {
            // These fields are reset for every mode, so values from the previous record never
            // carry into the next one.
            btnAlterarProcesso.Visible = false;

            nuNotaAnterior = "";

            codSubElemento = "";

            dtLiquidacaoAnt = string.Empty;

            tipoDocSelecionado = -1;
            
            // Each case sets its own toolbar buttons; the shared cleanup after the switch runs for
            // every mode.
            switch (modo)
            {
                case 1: // inicio incluir

                    Estado = 1;

                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;

                    tsContador.Text = "";

                    // In include mode only save, cancel and auto-insert stay usable, so the user
                    // must finish or cancel the new record first.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],
                                                              toolStrip.Items["btnAutoInsert"]  }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnConsultar"],
                                                              toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);

                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);

                    // Dropping the item table and the previous liquidation value makes
                    // ValidaCampos treat the record as new: with vl_liquidacaoAnt at 0, nothing is
                    // added back to the limits.
                    DtItens = null;

                    vl_liquidacaoAnt = 0;

                    isPago = false;

                    vlPago = 0;

                    cnpjCpfCredor = "";

                    // Calling the document-type handler directly with null arguments rebuilds the
                    // item area for the current document type, just as if the user had changed it.
                    cbbTipoDocumento_SelectedIndexChanged(null, null);

                    // The document type stays locked at this point; the code shown never turns it
                    // back on.
                    cbbTipoDoc.Enabled = false;

                    dlEmpenho.ReadOnlyAll = false;

                    // The commitment list can be edited as a whole, but its selected value is
                    // read-only.
                    dlEmpenho.ReadOnlyValue = true;

                    mskDataLiq.ReadOnly = false;

                    mskDataLiq.Focus();

                    setMaskAgencia();

                    break; // fim incluir

                case 2: // inicio alterar

                    Estado = 2;

                    // The change-process button is shown only to the "Root" and "Administrador"
                    // profiles.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";

                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;

                    tsContador.Text = "";

                    lblItemSubEvento.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnImprimir"],
                                                              toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                                              toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);

                    // Passing true keeps the key fields read-only in alter mode, unlike include
                    // mode, which passes false.
                    AtivaSomenteLeitura(true);
                    
                    mskProcesso.Focus();

                    cnpjCpfCredor = "";

                    mskDataLiq.Locked = false;

                    // The agency mask is set to a fixed seven-character pattern here; include mode
                    // calls setMaskAgencia instead.
                    mskAgencia.Mask = "AAAAAAA";

                    // The item area is rebuilt only when a commitment's allocation is already
                    // loaded, because it depends on that allocation.
                    if (!String.IsNullOrEmpty(txtDotacao.Text))
                    {
                        cbbTipoDocumento_SelectedIndexChanged(null, null);
                    }

                    break; // fim alterar

                case 3: // inicio excluir

                    Estado = 3;

                    lblItemSubEvento.Text = "";

                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;

                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                              toolStrip.Items["btnConsultar"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnImprimir"]}, false);

                    // The delete mode clears and disables every field, leaving only the buttons
                    // for starting a new action.
                    Funcoes.LimparCampo(this);

                    Funcoes.AtivarCampo(this, false);

                    break; // fim excluir

                case 4: // inicio cancelar

                    Estado = 4;

                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;

                    tsContador.Text = "";

                    lblItemSubEvento.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                              toolStrip.Items["btnConsultar"],
                                                              toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);

                    Funcoes.AtivarCampo(this, false);

                    // Both tables are checked for null because a cancel can happen before any
                    // items were loaded.
                    if (DtItens != null)
                        DtItens.Rows.Clear();
                    if (dttItensResumoFolhaLiquidacao != null)
                        dttItensResumoFolhaLiquidacao.Rows.Clear();

                    DesabilitaCampoNotaFiscal();

                    break; // fim cancelar

                case 5: // inicio gravar

                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);

                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked, a successful include goes straight into a new
                    // include. The recursive Preparar(1) runs the shared cleanup, and it runs
                    // again when this call returns.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                  toolStrip.Items["btnConsultar"],
                                                                  toolStrip.Items["btnAutoInsert"]}, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                  toolStrip.Items["btnCancelar"],
                                                                  toolStrip.Items["btnExcluir"],
                                                                  toolStrip.Items["btnImprimir"]}, false);
                    }

                    break; // fim gravar

                case 6: // inicio consultar

                    Estado = 6;

                    consulta = true;

                    // Setting consulta before the tab change lets paginas_SelectedIndexChanged
                    // accept the query tab.
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"]}, true );

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                              toolStrip.Items["btnCancelar"],
                                                              toolStrip.Items["btnConsultar"],
                                                              toolStrip.Items["btnExcluir"],
                                                              toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    // The query results and the grid binding are cleared so an earlier search is
                    // not shown.
                    DtConsulta.Clear();

                    gridConsulta.DataSource = null;

                    txtBuscar.Focus();

                    break; // fim consultar

            } // fim switch estado

            // eventos rápidos            			
            MostrarSubEvento(true);

            // This cleanup runs after every mode. It empties the item, retention, sub-event and
            // summary tables and resets the quantity, the amount left on the invoice and the
            // process and payment-queue keys.
            addAbaEvento();

            if (DtItens != null) DtItens.Rows.Clear();
            if (DtItensRet != null) DtItensRet.Rows.Clear();

            if (DtItensSubEventoLiq != null) { DtItensSubEventoLiq.Rows.Clear(); }

            if (DtResumo != null) DtResumo.Rows.Clear();

            // Set to null here even though some cases set it to an empty string earlier; this
            // value is what remains when Preparar returns.
            cnpjCpfCredor = null;

            nudQtd.Value = 1;

            vlAliquidarNf = 0;

            sqProcesso = null;
            sqFilaPagamento = null;

            // The sub-event list is made editable again in every mode.
            dlSubEventoLiq.ReadOnlyAll = false;

        } // fim preparar

        private void ValoresIniciais()
        {


        } // fim ValoresIniciais

        /// <summary>
        /// Attaches the handlers that must react to user input. Each pairs with RemoverEvento, so
        /// the two must be called in matching numbers or a handler fires twice.
        /// </summary>
        private void AdicionarEvento()
        {

            cbbTipoDoc.SelectedIndexChanged += new EventHandler(cbbTipoDocumento_SelectedIndexChanged);
            mskDataLiq.Leave += new EventHandler(mskDataLiq_Leave);
        } // Fim adicionar eventos

        /// <summary>
        /// Removing works because a new delegate for the same method on the same instance equals
        /// the one that was added.
        /// </summary>
        private void RemoverEvento()
        {
            cbbTipoDoc.SelectedIndexChanged -= new EventHandler(cbbTipoDocumento_SelectedIndexChanged);
            mskDataLiq.Leave -= new EventHandler(mskDataLiq_Leave);
        } // fim remover eventos

        /// <summary>
        /// Undoes any tab change the user makes by clicking: the shown tab always follows consulta,
        /// which only Preparar sets.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        } // fim paginas_SelectedIndexChanged

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        } // fim btnIncluir_Click
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        } // fim btnConsultar_Click
        /// <summary>
        /// Cancel does not ask for confirmation; Preparar(4) drops any unsaved edits and item rows
        /// at once.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);

        } // fim btnCancelar_Click
        /// <summary>
        /// Deletes only after the user answers Yes. If Excluir throws, Preparar(3) is skipped and
        /// the record stays on screen, with the error passed to TratarExcecao.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Excluir();

                    Preparar(3);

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
        } // fim btnExcluir_Click
        /// <summary>
        /// Asks through frmMsgLiq whether to print, and whether to print the commitment note too.
        /// Reports are added to the shared Viewer, the commitment note first, so it shows ahead of
        /// the liquidation note.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Reset at the start, after a confirmed print and at the end, so a leftover true never
            // adds the commitment note to a later print.
            imprimirEmpenho = false;

            frmMsgLiq objFrm = new frmMsgLiq();

            objFrm.mensagem = "Deseja imprimir a Liquidação Nº " + mskProcesso.Text + " do Empenho " + dlEmpenho.SelectedValue + "?";

            if (objFrm.ShowDialog() == DialogResult.Yes)
            {
                imprimirEmpenho = objFrm.ImprimirEmpenho;

                MostraEspera formEspera = new MostraEspera();

                Relatorio rel = new Relatorio("relNotaLiquidacao.frx");

                // Only the "Root" profile may edit reports in the viewer.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
               
                try
                {

                    formEspera.Executar(true);

                    Hashtable hs = new Hashtable();

                    // hs holds the report's text parameters (prefixed with @) and htParam holds
                    // the data-source filters. The same hs is reused for both reports, so keys set
                    // for the commitment note must be reset before the liquidation note uses it.
                    hs["@Informativo"] = "";
                    hs["@Contador"] = frmPrincipal.nm_contador;
                    hs["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    hs["@Federacao"] = frmPrincipal.federacao;
                    hs["@Empresa"] = frmPrincipal.nm_unidGestora;
                    // The header period is the month name of the liquidation date plus the
                    // reference year, for example month 3 of 2020 gives the March name followed by
                    // "/2020".
                    hs["@Exercicio"] = Funcoes.MesExtenso(mskDataLiq.Mes) + "/" + frmPrincipal.anoReferencia;
                    hs["@Sistema"] = frmPrincipal.RodapeReport;

                    Hashtable htParam = new Hashtable();

                    htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htParam["dt_ano"] = frmPrincipal.anoReferencia;
                    htParam["dt_anoMes"] = mskDataLiq.AnoMes;
                    htParam["nu_empenho"] = dlEmpenho.SelectedValue;
                    htParam["nu_processo"] = mskProcesso.Text;

                    // The commitment note is filtered by the whole year: with dt_ano 2020,
                    // dt_periodo becomes "01/01/2020|31/12/2020", and dt_anomes is left empty.
                    if (imprimirEmpenho)
                    {
                        Hashtable htParamEmpenho = new Hashtable();

                        htParamEmpenho["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htParamEmpenho["dt_ano"] = frmPrincipal.anoReferencia;
                        htParamEmpenho["dt_anomes"] = "";
                        htParamEmpenho["nu_empenho"] = dlEmpenho.SelectedValue;
                        htParamEmpenho["dt_periodo"] = "01/01/" + htParamEmpenho["dt_ano"] + "|31/12/" + htParamEmpenho["dt_ano"];

                        DataSet ds = Relatorio.getSource(htParamEmpenho, "relNotaEmpenho.frx");

                        hs["@Titulo"] = "Nota de Empenho";

                        Relatorio relEmpenho = new Relatorio("relNotaEmpenho.frx");

                        relEmpenho.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                        AssinaturaRelatorio.setAssinaturaRelatorio(relEmpenho, ref ds, htParam, frmPrincipal.flExibirAssinaturaDigitalizada);  
                        
                        relEmpenho.RegistrarDados(ds);

                        // For the commitment note the header uses the commitment's month instead
                        // of the liquidation's.
                        hs["@Exercicio"] = Funcoes.MesExtenso(mskDataEmp.Mes) + "/" + frmPrincipal.anoReferencia;

                        relEmpenho.AddParametro(hs);

                        Viewer.Instance.AddRelatorio(relEmpenho);
                    }

                    // The period and title are written back here because the commitment branch may
                    // have changed them in the shared table.
                    hs["@Exercicio"] = Funcoes.MesExtenso(mskDataLiq.Mes) + "/" + frmPrincipal.anoReferencia;
                    hs["@Titulo"] = "Nota de Liquidação e Autorização de Pagamento";

                    // The data source is loaded with both the liquidation layout and its event
                    // layout.
                    DataSet source = Relatorio.getSource(htParam, "relNotaLiquidacao.frx", "relNotaLiquidacaoEventoPCASP.frx");

                    // The mayor's signature image is added only when the reference month is
                    // earlier than the earlier reference month, or the year is closed, and only if
                    // an image exists.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) &&
                        frmPrincipal.AssinaturaPrefeito != null)
                    {
                        rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }

                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref source, htParam, frmPrincipal.flExibirAssinaturaDigitalizada);

                    rel.RegistrarDados(source);


                    rel.AddParametro(hs);

                    // The wait window is closed before the viewer opens, and again in finally so
                    // it also closes when an exception is caught.
                    formEspera.Executar(false);

                    Viewer.Instance.AddRelatorio(rel);
                    Viewer.Instance.Show();

                    imprimirEmpenho = false;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    formEspera.Executar(false);
                }

            }

            imprimirEmpenho = false;
        } // fim btnImprimir_Click
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #region "Funcoes"
        /// <summary>
        /// Adds up the liquidation amount from the item table. Which column is read depends on the
        /// document type selected in cbbTipoDoc, so changing the type changes the result for the
        /// same rows.
        /// </summary>
        private decimal getValorLiq()
        {
            decimal vlLiq;

            vlLiq = 0;

            string v = "0";

            if (DtItens != null)
            {

                // The loop runs from the last row to the first; the order does not change the sum.
                // An empty or null cell becomes "", and decimal.Parse then throws.
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {

                    // Index mapping follows the case comments: 0 payroll, 1 receipt, 2 per diem, 3
                    // ticket, 4 invoice, 5 transfer, 6 document. Any other index, such as -1 with
                    // nothing selected, adds nothing, so the result is 0.
                    switch (cbbTipoDoc.SelectedIndex)
                    {
                            // Folha Pagamento
                        case 0: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_folha"].ToString().Trim());
                            break;

                            // Recibo
                        case 1: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_recibo"].ToString().Trim());
                            break;

                            // Diaria
                        case 2: v = Convert.ToString((decimal.Parse(DtItens.Rows[i]["vl_diaria"].ToString().Trim())
                                           * decimal.Parse(DtItens.Rows[i]["qt_diaria"].ToString().Trim())).ToString("C2").Replace("R$ ", ""));

                            // For per diem each row is rate times quantity. The product is
                            // formatted as currency with two decimals, the "R$ " prefix is
                            // removed, and the text is parsed back, which rounds each row to cents
                            // before it is added. This assumes the current culture uses that
                            // prefix and can parse its own currency format.
                            vlLiq += decimal.Parse(v);
                            break;

                            // Bilhete
                        case 3: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_bilhete"].ToString().Trim());
                            break;

                            // NOta Fiscal
                        case 4: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_notaFiscal"].ToString().Trim());
                            break;

                            // Repasse
                        case 5: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_repasse"].ToString().Trim());
                            break;

                            // Documento
                        case 6: vlLiq += decimal.Parse(DtItens.Rows[i]["vl_documento"].ToString().Trim());
                            break;

                    } // fim switch


                } // fim for circular decresente

            } // if datatable itens <> null

            return vlLiq;

        } // fim getValorLiq

        /// <summary>
        /// Sums vl_retencao over every retention row; a missing or empty table gives 0.
        /// ValidaCampos rejects a retention greater than the liquidation amount.
        /// </summary>
        private decimal getValorRetencao()
        {
            decimal vlRetencao;

            vlRetencao = 0;

            if (DtItensRet != null && DtItensRet.Rows.Count > 0)
            {

                for (int i = DtItensRet.Rows.Count - 1; i >= 0; i--)
                {

                    vlRetencao += decimal.Parse(DtItensRet.Rows[i]["vl_retencao"].ToString().Trim());

                } // fim for circular decresente

            } // if datatable itens <> null

            return vlRetencao;

        } // fim getValorRetencao

        /// <summary>
        /// Sums vl_evento over the sub-event rows; a missing or empty table gives 0.
        /// </summary>
        private decimal getValorEvento()
        {
            decimal vlEvento;

            vlEvento = 0;

            if (DtItensSubEventoLiq != null && DtItensSubEventoLiq.Rows.Count > 0)
            {

                for (int i = 0; i < DtItensSubEventoLiq.Rows.Count; i++)
                {
                    vlEvento += decimal.Parse(DtItensSubEventoLiq.Rows[i]["vl_evento"].ToString());                    

                }

            } // if datatable itens <> null

            return vlEvento;

        } // fim getValorEvento

        /// <summary>
        /// Runs the save checks in a fixed order. The first failure shows a message, sometimes
        /// moves focus or changes the tab, and returns false. The per diem, item and limit rules
        /// all depend on the document type and the expense code taken from the allocation text.
        /// </summary>
        private bool ValidaCampos()
        {

            string codItem = "";

            decimal vlLiq = getValorLiq();

            if (String.IsNullOrEmpty( txtDotacao.Text ))
            {

                MessageBox.Show("Informe um Empenho.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;

            }

            // The expense code starts at index 5 of the allocation text and is 12 characters long
            // for the "AL" state, 8 for others. A shorter text throws. Later checks read digits
            // 2-3 of this code as the modality and digits 4-5 as the element, as their messages
            // say.
            codItem = frmPrincipal.sg_uf == "AL" ? txtDotacao.Text.Substring(5, 12) : txtDotacao.Text.Substring(5, 8);

            // The sub-element code comes from the selected commitment's key. It is overwritten
            // only when that key is not empty, so otherwise the empty value set by Preparar stays.
            if (!string.IsNullOrEmpty(dlEmpenho.DataKeys["cd_itemdespesaexecucao"].ToString()))
            {
                codSubElemento = dlEmpenho.DataKeys["cd_itemdespesaexecucao"].ToString();
            }

            // A paid liquidation may not drop below what was already paid.
            if (isPago && vlLiq < vlPago)
            {
                MessageBox.Show("Esta Liquidação está paga. Não é permitido alterar o valor para menos que " + vlPago.ToString("C2") + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // Both dates are parsed from the masked text; an incomplete date makes DateTime.Parse
            // throw.
            if (DateTime.Parse(mskDataLiq.Text) < DateTime.Parse(mskDataEmp.Text))
            {
                MessageBox.Show("A data de Emissão da Liquidação deve ser posterior ou igual a data de Emissão do Empenho.", 
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                mskDataLiq.Focus();

                return false;
            }

            if (!ValidaDatasItens())
            {
                return false;
            }

            // The ceiling is the amount still to liquidate plus this record's previous amount. For
            // example, with 100 remaining and 50 before, 140 passes and 160 fails. On include,
            // vl_liquidacaoAnt is 0.
            if (vlLiq > decimal.Parse(mskValorALiquidar.Text) + vl_liquidacaoAnt)
            {
                MessageBox.Show("O Valor da Liquidação está ultrapassando o limite do valor a Liquidar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The month-to-date limit is checked separately and does not add back the previous
            // amount.
            if (vlLiq > decimal.Parse(mskValorALiquidarAteMes.Text))
            {
                MessageBox.Show("O Valor da Liquidação está ultrapassando o limite do valor a Liquidar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //verificar documento das despesas

            if (frmPrincipal.sg_uf == "SE" && frmPrincipal.tp_UnidGestora != "015")
            {

                // Only for the "SE" state and units other than type "015": these element codes,
                // and any modality below 90, accept only the transfer document (index 5).
                if ((codItem.Substring(4, 2) == "41" || codItem.Substring(4, 2) == "42"
                || codItem.Substring(4, 2) == "43" || codItem.Substring(4, 2) == "45" || codItem.Substring(4, 2) == "81") && cbbTipoDoc.SelectedIndex != 5)
                {
                    MessageBox.Show("O elemento de despesa requer o seguinte documento: \n -> Repasse de Recursos.",
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if ((int.Parse(codItem.Substring(2, 2)) < 90) && cbbTipoDoc.SelectedIndex != 5)
                {
                    MessageBox.Show("A modalidade da despesa requer o seguinte documento: \n -> Repasse de Recursos.",
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                /*Bloqueio para estado de sergipe realizado por retroceção e a pedido do mesmo.*/
                if (int.Parse(codItem.Substring(2, 2)) >= 90)
                {
                    // For modality 90 or above, these elements require the payroll document (index
                    // 0). Element "36" requires it only for the listed sub-element endings, read
                    // from digits 6-7 of codSubElemento.
                    if (((codItem.Substring(4, 2) == "01" || codItem.Substring(4, 2) == "03" || codItem.Substring(4, 2) == "11" || codItem.Substring(4, 2) == "12") && (cbbTipoDoc.SelectedIndex != 0)) ||
                         (codItem.Substring(4, 2) == "36" && (codSubElemento.Substring(6, 2) == "07" || codSubElemento.Substring(6, 2) == "08" || codSubElemento.Substring(6, 2) == "09" || codSubElemento.Substring(6, 2) == "48" || codSubElemento.Substring(6, 2) == "49") && (cbbTipoDoc.SelectedIndex != 0)))
                    {
                        MessageBox.Show("O elemento de despesa empenhado requer seguinte documento: \n -> Folha de Pagamento.",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            if (codItem.Substring(4, 2) == "33" && (paginasItem.SelectedTab == tabFolha || paginasItem.SelectedTab == tabDiaria))
            {
                MessageBox.Show("O elemento de despesa empenhado requer um dos documentos abaixo: \n -> Recibo" +
                    " \n -> Bilhete de Passagem \n -> Nota Fiscal \n -> Repasse de Recursos \n -> Doc. Diversos.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Retention is compared with the summed items, not with the amount typed in the total
            // field.
            if (getValorRetencao() > vlLiq)
            {

                MessageBox.Show("O valor Retido não pode ser maior que o valor Liquidado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Funcoes.FocarCampo(dlContaRetencao);

                return false;

            }

            if ((codItem.Substring(4, 2) == "01" || codItem.Substring(4, 2) == "03" || codItem.Substring(4, 2) == "04" || codItem.Substring(4, 2) == "09" || codItem.Substring(4, 2) == "11" || codItem.Substring(4, 2) == "12") &&
                (paginasItem.SelectedTab == tabDiaria || paginasItem.SelectedTab == tabBilhete || paginasItem.SelectedTab == tabNota || paginasItem.SelectedTab == tabRepasse))
            {
                MessageBox.Show("O elemento de despesa empenhado requer um dos documentos abaixo: \n -> Folha de Pagamento" +
                    " \n -> Recibo \n -> Doc. Diversos.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

          
            // vl_liq is the typed total, 0 when empty, and is the value compared with events and
            // the financial quota. vlLiq is the value summed from the items.
            decimal vl_liq = String.IsNullOrEmpty(mskValorLiquidacao.Text) ? 0 : decimal.Parse(mskValorLiquidacao.Text);
            decimal vl_diferenca = vl_liquidacaoAnt - vlLiq;
            // When an edit lowers the amount, the liquidated total minus the reduction must stay
            // at or above the paid total. For example, 1000 liquidated, 900 paid, 300 before and
            // 150 now gives a reduction of 150, and 850 < 900 fails.
            if ((vl_diferenca > 0) && ((decimal.Parse(mskValorLiquidado.Text) - vl_diferenca) < decimal.Parse(mskValorPago.Text)))
            {
                MessageBox.Show("O Valor Liquidado não pode ser menor quer o Valor Pago.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The item check comes after the amount checks, so with no items the earlier rules see
            // a liquidation of 0.
            if (DtItens == null || DtItens.Rows.Count == 0)
            {

                MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // From competence year 2013 at least one sub-event row is required. When a sub-event
            // is selected, its total must equal the typed liquidation amount exactly.
            if (int.Parse(frmPrincipal.anoCompetencia) >= 2013)
            {
                if (gridViewEventoLiq.Rows.Count == 0)
                {
                    MessageBox.Show("Adicione pelo menos um Sub Evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    paginasItem.SelectedTab = tabEventoLiquidacao;

                    return false;
                }

                decimal vl_evento = String.IsNullOrEmpty(mskValorTotalEvento.Text) ? 0 : decimal.Parse(mskValorTotalEvento.Text);

                if ((!String.IsNullOrEmpty(dlSubEventoLiq.SelectedValue)) && (vl_evento != vl_liq))
                {
                    MessageBox.Show("Valor da Liquidação não pode ser diferente do Valor do Evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    paginasItem.SelectedTab = tabEventoLiquidacao;

                    return false;
                }
            }
            
            // In alter mode the new amount may not fall below the total already cancelled for this
            // liquidation.
            if (Estado == 2 && (vlLiq < vlAnuladoLiquidacaoGeral))
            {
                MessageBox.Show("Valor da liquidação deve ser superior ao valor anulado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // The financial-quota check runs only when the main form enables it. The allocation
            // text is split on '.' if it has one, otherwise on '/'. The first part is the action,
            // and the source is the text after the first hyphen of the second part.
            if (frmPrincipal.fl_validaSaldoCronograma)
            {
                Hashtable htParam = new Hashtable();

                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["dt_ano"] = frmPrincipal.anoReferencia;
                htParam["sg_uf"] = frmPrincipal.sg_uf;

                var acao = txtDotacao.Text.Contains(".") ? txtDotacao.Text.Split('.') : txtDotacao.Text.Split('/');
                htParam["cd_acao"] = acao[0];
                htParam["cd_fonteRecurso"] = acao[1].Split('-')[1];
                htParam["cd_itemDespesa"] = codItem;
                htParam["dt_anoMes"] = mskDataLiq.AnoMes;
                htParam["tp_cronograma"] = "F";

                // The code reads only the first returned row, so the query must return at least
                // one.
                DataTable dtSaldoCronograma = DotacaoCronograma.ConsultarSaldoCronograma(htParam);

                if (Convert.ToBoolean(dtSaldoCronograma.Rows[0]["fl_possuiCronograma"]))
                {
                    decimal valorSaldo = Convert.ToDecimal(dtSaldoCronograma.Rows[0]["vl_saldo"]);

                    // A new liquidation must fit within the quota balance. An edit may use the
                    // balance plus its own previous amount, for example a balance of 200 and 50
                    // before allows up to 250.
                    if (Estado == 1)
                    {

                        if (Convert.ToDecimal(vl_liq) > valorSaldo)
                        {
                            MessageBox.Show("Valor da liquidação superior ao saldo disponível da Cota Financeira.",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            paginasResumo.SelectTab(2);
                            mskVlDisponivelCota.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(vl_liq) > (valorSaldo + Convert.ToDecimal(vl_liquidacaoAnt)))
                        {
                            MessageBox.Show("Valor da liquidação superior ao saldo disponível da Cota Financeira.",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            paginasResumo.SelectTab(2);
                            mskVlDisponivelCota.Focus();
                            return false;
                        }
                    }
                }

            }

            // Reached only when every rule above passed.
            return true;
        }

        #endregion
    } // fim frmCadLiqEmpenho
} // fim namespace
