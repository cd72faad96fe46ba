/*
 * Drives a Windows Forms screen for entering, editing, deleting, searching and printing accounts
 * payable records. Preparar is the single mode switch: it sets Estado, the consulta flag, the
 * selected tab, the status text and which toolbar items and fields are enabled, and it always ends
 * by resetting isPago and emptying the item DataTables. Toolbar handlers call Preparar around the
 * persistence methods: Gravar builds a ContasApagar object from the form and inserts or updates it
 * depending on Estado, Excluir deletes by sq_contasApagar, and btnBuscar_Click fills the search
 * grid. ValidarCampos must pass before Gravar runs. Printing reads the record back by the number
 * held in txtProcesso.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.Dados;
using System.Collections;
using System.Data;
using DevComponents.AdvTree;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadContaAPagar : DevComponents.DotNetBar.Office2007Form
    {
        #region Metodos Privados

        /// <summary>
        /// Switches the screen into one of six modes: 1 include, 2 alter, 3 after delete, 4
        /// cancel/idle, 5 after save and 6 search. Any other value only runs the common lines
        /// before and after the switch. Estado written here is what Gravar, ValidarCampos and the
        /// closing handler branch on later.
        /// </summary>
        private void Preparar(int modo)
        {
            // Both controls are hidden on every mode change, whatever mode is entered.
            btnAlterarProcesso.Visible = pnSituacao.Visible = false;

            switch (modo)
            {
                case 1: // modo incluir

                    // desativar campos pertinentes do form
                    Estado = 1;
                    // consulta must be set before SelectedTab changes, because
                    // paginas_SelectedIndexChanged snaps the tab back according to consulta;
                    // setting the tab first would be undone.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // ativar items da toolstrip item e desativar os outros
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],                                                                
                                                                toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnImprimir"] }, false);

                    // limpar campos da tela que são o que estão fora do painel grid
                    Funcoes.LimparCampo(this);

                    // habilitar campos que estão fora do grid
                    Funcoes.AtivarCampo((Control)this, true);
                    // Include mode opens every field for editing, unlike alter mode, which calls
                    // this with true.
                    AtivaSomenteLeitura(false);

                    this.cbbTipoDoc.Enabled = true;
                    break;

                case 2: // modo alterar

                    // desativar campos pertinentes do form
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";                    

                    // ativar items da toolstrip item e desativar os outros
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnImprimir"],
                                                                toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnIncluir"]}, false);

                    // habilitar campos que estão fora do grid
                    Funcoes.AtivarCampo((Control)this, true);
                    // In alter mode part of the form becomes read-only and the document type
                    // cannot be changed. Gravar derives TpDocumento and ValidarCampos relies on
                    // the stored record, so the type stays as loaded.
                    AtivaSomenteLeitura(true);

                    this.cbbTipoDoc.Enabled = false;
                    this.cbbTipoDoc.Focus();
                    break;

                case 3: // modo excluir

                    // desativar campos pertinentes do form
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnImprimir"] }, false);

                    // After a delete the fields are emptied and disabled, so nothing from the
                    // removed record stays editable.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo((Control)this, false);
                    break;

                case 4: // modo cancelar

                    // desativar campos pertinentes do form
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnImprimir"] }, false);


                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo((Control)this, false);
                    // isPago is cleared here and again at the end of the method. This way
                    // DesabilitarCamposContaPaga runs with the flag already reset.
                    isPago = false;
                    DesabilitarCamposContaPaga();
                    break;

                case 5: // modo apos gravar

                    // desativar campos pertinentes do form
                    consulta = false;                    
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    // limpar campos da tela que são o que estão fora do painel grid
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo((Control)this, false);

                    // With auto-insert checked, a successful inclusion goes straight into a fresh
                    // include via a recursive Preparar(1), and Estado stays 1. Otherwise the form
                    // rests in mode 5 with only include, search and auto-insert available.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnAutoInsert"] }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;

                case 6: // modo consultar

                    // desativar campos pertinentes do form
                    Estado = 6;
                    // Search mode is the only case that sets consulta to true, so it is the only
                    // mode that keeps tabConsulta selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                                toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                                toolStrip.Items["btnCancelar"],
                                                                toolStrip.Items["btnConsultar"],
                                                                toolStrip.Items["btnExcluir"],
                                                                toolStrip.Items["btnImprimir"] }, false);


                    Funcoes.AtivarCampo((Control)this, true);

                    Funcoes.LimparCampo(this);
                    // DtConsulta must already exist here. It is cleared and the grid is unbound so
                    // results from an earlier search do not show.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;

                    txtBuscar.Focus();
                    break;

            }

            // This runs after every case, including the recursive call from mode 5. Each mode
            // change therefore starts with no payment flag and empty item tables.
            isPago = false;
            limparDataTables();
        }

        /// <summary>
        /// Empties the rows of every item table while keeping their columns. The null checks are
        /// needed because frmCadastro_Load calls Preparar(4) before InicializarDataTables has
        /// created the tables.
        /// </summary>
        private void limparDataTables()
        {
            if (DtItens != null)
            {
                DtItens.Rows.Clear();
            }

            if (DtResumo != null)
            {
                DtResumo.Rows.Clear();
            }

            if (DtItensRet != null)
            {
                DtItensRet.Rows.Clear();
            }

            if (DtItensSubEventoLiq != null)
            {
                DtItensSubEventoLiq.Rows.Clear();
            }

            if (DtItensFolha != null)
            {
                DtItensFolha.Rows.Clear();
            }

            if (DtItensRecibo != null)
            {
                DtItensRecibo.Rows.Clear();
            }

            if (DtItensDiaria != null)
            {
                DtItensDiaria.Rows.Clear();
            }

            if (DtItensBilhete != null)
            {
                DtItensBilhete.Rows.Clear();
            }

            if (DtItensNota != null)
            {
                DtItensNota.Rows.Clear();
            }

            if (DtItensRepasse != null)
            {
                DtItensRepasse.Rows.Clear();
            }

            if (DtItensDoc != null)
            {
                DtItensDoc.Rows.Clear();
            }
        }

        /// <summary>
        /// AdicionarEvento and RemoverEvento attach and detach the same two handlers. Removing with
        /// a new delegate works because delegates compare equal by target and method. Calling
        /// AdicionarEvento twice without a removal in between would make each handler fire twice.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
            cbbTipoDoc.SelectedIndexChanged += new EventHandler(cbbTipoDoc_SelectedIndexChanged);
        }

        private void RemoverEvento()
        {
            mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
            cbbTipoDoc.SelectedIndexChanged -= new EventHandler(cbbTipoDoc_SelectedIndexChanged);
        }

        /// <summary>
        /// Fills the month combo with month names from 1 up to the competence month, skipping 13.
        /// Each number is zero-padded to two digits before conversion: i = 3 gives Replicate("0",
        /// 1) + "3" = "03", and i = 10 gives "10" with no padding.
        /// </summary>
        private void CarregarComboMes()
        {
            // int.Parse throws if frmPrincipal.mesCompetencia is not numeric. Load catches that
            // through its try block.
            for (int i = 1; i <= int.Parse(frmPrincipal.mesCompetencia); i++)
            {
                if (i == 13) continue;

                string strNumeroExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                cbbMes.Items.Add(strNumeroExtenso);
            }

            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesCompetencia);
        }

        /// <summary>
        /// Blocks manual tab switching: whatever tab the user clicks, the selection is forced back
        /// to the tab that matches the current consulta flag.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #endregion
        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                //SELECIONA O STATUS INICIAL DA TELA //
                Preparar(4);
                // Index 4 is the Nota Fiscal entry in the switch of getValorContasAPagar, so a new
                // screen defaults to that document type.
                cbbTipoDoc.SelectedIndex = 4;
                CarregarComboMes();
                ValoresIniciais();
                // The item DataTables are created only after Preparar(4) has run. limparDataTables
                // therefore saw nulls on this first call.
                InicializarDataTables();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }

        }

        #endregion
        #region Funções

        /// <summary>
        /// Sums the value column of DtItens that matches the selected document type. Returns 0 when
        /// DtItens is null, has no rows, or the index is outside 0 to 6. Any blank or non-numeric
        /// cell makes decimal.Parse throw.
        /// </summary>
        private decimal getValorContasAPagar()
        {
            decimal vlLiquido = 0;
            string vlDiaria = "0";
            if (DtItens != null)
            {
                // The loop runs backwards, but the order has no effect on the total.
                for (int x = DtItens.Rows.Count - 1; x >= 0; x--)
                {
                    switch (cbbTipoDoc.SelectedIndex)
                    {
                        case 0: //Folha
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_folha"].ToString().Trim());
                            break;
                        case 1: //Recibo
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_recibo"].ToString().Trim());
                            break;
                        case 2: //Diária
                            // A daily allowance row is worth vl_diaria times qt_diaria, rounded to
                            // two places by formatting as currency and stripping "R$ ". For
                            // example, 100.50 × 3 gives 301.50, formatted "R$ 301,50", stripped to
                            // "301,50" and parsed back. The round trip depends on the current
                            // culture producing that prefix and parsing its own separators.
                            vlDiaria = Convert.ToString((decimal.Parse(DtItens.Rows[x]["vl_diaria"].ToString().Trim()) * decimal.Parse(DtItens.Rows[x]["qt_diaria"].ToString().Trim())).ToString("C2").Replace("R$ ", ""));
                            vlLiquido += decimal.Parse(vlDiaria);
 
                            break;
                        case 3: //Bilhete
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_bilhete"].ToString().Trim());
                            break;
                        case 4: //Nota Fiscal
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_notaFiscal"].ToString().Trim());
                            break;
                        case 5: //Repasse de Recurso
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_repasse"].ToString().Trim());
                            break;
                        case 6: //Outro Doc
                            vlLiquido += decimal.Parse(DtItens.Rows[x]["vl_documento"].ToString().Trim());
                            break;

                    }
                }
            }

            return vlLiquido;
        }

        /// <summary>
        /// Adds up vl_retencao over all withholding rows. Returns 0 when the table is missing or
        /// empty.
        /// </summary>
        private decimal getValorRetencao()
        {
            decimal vlRetencao = 0;

            if (DtItensRet != null && DtItensRet.Rows.Count > 0)
            {
                for (int x = DtItensRet.Rows.Count - 1; x >= 0; x--)
                {
                    vlRetencao += decimal.Parse(DtItensRet.Rows[x]["vl_retencao"].ToString().Trim());
                }
            }

            return vlRetencao;
        }
        #endregion

        #region Eventos dos Botões da Toolbar

        //INCLUIR//
        private void btnIncluir_Click(object sender, EventArgs e)
        {

            Preparar(1);

        }

        //CONSULTAR//
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        //CANCELAR//
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        /// <summary>
        /// Deletion is refused once a payment is recorded. isPago is the only condition checked.
        /// </summary>
        private bool ValidarExcluir()
        {
            if (isPago)
            {
                MessageBox.Show("Não é possível excluir uma Conta a Pagar com pagamento registrado!",
                                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        //EXCLUIR//
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The Yes/No confirmation comes before the payment check. A paid record therefore gets
            // the refusal message only after the user confirms.
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_EXCLUSAO,
                                    _ixvivex.Tauro.Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (ValidarExcluir())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        // The form moves to the after-delete mode only when Excluir did not throw.
                        // On an exception the current mode and fields stay as they are.
                        Preparar(3);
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
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera me = new MostraEspera();
            Relatorio rel = new Relatorio("relNotaContasAPagar.frx");
            // Report editing in the viewer is enabled only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                me.Executar(true);

                Hashtable parametros = new Hashtable();

                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label is the month name of the entry date followed by the reference
                // year, for example "Março/2024" style text built from mskDataConta.Mes.
                parametros["@Exercicio"] = Funcoes.MesExtenso(mskDataConta.Mes) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable where = new Hashtable();
                where["nu_cnpj"] = frmPrincipal.nu_cnpj;
                where["dt_ano"] = frmPrincipal.anoReferencia;
                where["dt_anoMes"] = mskDataConta.AnoMes;
                where["nu_contasApagar"] = txtProcesso.Text;
                where["fl_exercioAnterior"] = 0;

                parametros["@Titulo"] = "Nota Contas a Pagar";

                // A single DataSet is fetched for both report definitions, the main note and its
                // events subreport, using the same where filter.
                DataSet dtSource = Relatorio.getSource(where, new string[] { "relNotaContasAPagar.frx",
                                                                             "relNotaContasAPagarEvento.frx"});               
                // imprime logoprefeito caso o exercicio esteja fechado
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt)
                    || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Receives dtSource by reference, so the signature step may replace or extend the
                // DataSet. Only after that is it registered on the report.
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dtSource, where, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(dtSource);

                rel.AddParametro(parametros);
                // The wait indicator is closed before the viewer opens. The finally block closes
                // it again so an exception does not leave it visible.
                me.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception error)
            {
                Funcoes.TratarExcecao(error);
            }
            finally
            {
                me.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Runs after the required-field check and before Gravar, and returns false after showing a
        /// message on the first failure. The checks are, in order: at least one sub-event row;
        /// sub-event total equal to the account total; in alter mode only, the new total must not
        /// be below the amount already paid.
        /// </summary>
        private bool ValidarCampos()
        {
            if ((DtItensSubEventoLiq == null) || (DtItensSubEventoLiq.Rows.Count == 0))
            {
                MessageBox.Show("Preencha os Itens do SubEvento.",
                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Compute returns DBNull when no row has a non-zero vl_evento, which is then
                // treated as 0. For example, a total of 150,00 with events 100,00 and 50,00
                // passes, while events of 100,00 alone fail.
                object somaEventos = DtItensSubEventoLiq.Compute("sum(vl_evento)", "vl_evento <> 0");
                if (Convert.ToDecimal(txtValorTotal.Text) != (somaEventos == DBNull.Value ? 0m : Convert.ToDecimal(somaEventos.ToString())))
                {
                    MessageBox.Show("Valor dos Itens do SubEvento deve ser igual ao valor da Conta a Pagar!",
                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    return false;
                }
                else if (Estado == 2)
                {
                    Hashtable where = new Hashtable();
                    where["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    where["dt_ano"] = frmPrincipal.anoReferencia;
                    where["sq_contasApagar"] = sq_contasApagar;

                    // Reloads the stored record by sequence number. The code reads Rows[0]
                    // directly, so it expects the query to return at least one row.
                    DataTable dtpagamento = ContasApagar.ConsultarCompleto(txtBuscar.Text, where);
                    double vlconta = double.Parse(dtpagamento.Rows[0]["vl_conta"].ToString());
                    double vlsubtotal = double.Parse(txtValorTotal.Text);

                    if (vlconta != vlsubtotal)
                    {
                        // Lowering a record below its paid amount is rejected. For example, with
                        // 80,00 paid, a new total of 70,00 restores the stored paid and
                        // outstanding values on screen, refreshes the situation display, and
                        // returns false.
                        if (vlsubtotal < double.Parse(dtpagamento.Rows[0]["vl_pago"].ToString()))
                        {
                            txtValorPago.Text = double.Parse(dtpagamento.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                            txtValorAPagar.Text = double.Parse(dtpagamento.Rows[0]["vl_apagar"].ToString()).ToString("C2").Replace("R$ ", "");
                            AtualizarSituacao();

                            MessageBox.Show("Valor da nota é inferior ao pago.",
                             _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    // recuperar a retencao caso ela tenha pagamento
                    if (Convert.ToDecimal(dtpagamento.Rows[0]["vl_pago"]) > 0)
                    {
                        ContasApagar obj = new ContasApagar();
                        obj.NuCnpj = frmPrincipal.nu_cnpj;
                        obj.DtAno = frmPrincipal.anoReferencia;
                        obj.SqContasapagar = sq_contasApagar;

                        // When anything has been paid, the withholding table is replaced by the
                        // one stored for the record. Gravar then saves the stored withholdings,
                        // not any edits made on screen.
                        DtItensRet = obj.getRetencaoEmpresa();
                    }

                    return true;
                }
                else
                {
                    return true;
                }
            }
        }

        //GRAVAR//
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO,
                                    _ixvivex.Tauro.Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The generic required-field validator runs first, receiving the item and
                // withholding tab pages in the array. ValidarCampos, which may query the database,
                // runs only if it passes.
                if (RequiredControls.IsValid(this, new Control[] { tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso, tabRetencao, tabEventoLiquidacao }))
                {
                    if (ValidarCampos())
                    {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        Gravar();

                        if (MessageBox.Show("Deseja imprimir a Conta a Pagar " + txtProcesso.Text + "?", "Impressão de Contas a Pagar",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Printing must come before Preparar(5), because that call clears
                            // txtProcesso and the date field that the report filter reads.
                            btnImprimir_Click(btnImprimir, e);
                        }

                        Preparar(5);
                    }
                    catch (Exception error)
                    {
                        // If Gravar throws, the error is reported and the form stays in its
                        // current mode with the user's data, so the save can be retried.
                        Funcoes.TratarExcecao(error);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                    }
                }
            }
        }

        //FECHAR//
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default and allowed only by the branches below. If Tag is
            // neither null nor "Close", or Estado matches no branch, the window stays open.
            e.Cancel = true;

            if (base.Tag == null)
            {
                // Leaving during include or alter mode asks for confirmation, because unsaved
                // input would be lost. Modes 3 to 6 have nothing pending and close directly.
                if (Estado == 1) // modo incluir
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO,
                                        Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == 2) // modo alterar
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO,
                                        Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if ((Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3))
                {
                    e.Cancel = false;
                }

            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab here: the key is marked handled and focus moves to the next
            // control in tab order, wrapping around.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the form fields and every item table into a ContasApagar object. It inserts when
        /// Estado is 1 and updates when Estado is 2. In any other mode nothing is persisted, yet
        /// docGrid.Keys is still set.
        /// </summary>
        private void Gravar()
        {
            ContasApagar conta = new ContasApagar();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.DtAno = frmPrincipal.anoReferencia;
            // DateTime.Parse, int.Parse and double.Parse below throw on empty or malformed input.
            // btnGravar_Click catches and reports these errors.
            conta.DtEmissao = DateTime.Parse(mskDataConta.Text);
            conta.DsHistorico = txtHistorico.Text;
            conta.SgUf = frmPrincipal.sg_uf;
            conta.CdBaselegal = dlBaseLegal.SelectedValue;
            conta.CdModalidade = dlModalidade.SelectedValue;
            // The event code is fixed at 14 for every record saved from this screen. Only the
            // sub-event comes from the user.
            conta.CdEventopcasp = 14;
            conta.CdSubeventopcasp = int.Parse(dlSubEventoLiq.SelectedValue);
            #region Centro de Custo
            // The cost centre is optional: an empty mask leaves CdCentrocusto unassigned instead
            // of failing Convert.ToInt32.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                conta.CdCentrocusto = Convert.ToInt32(mskCentroCusto.Text);
            }
            #endregion
            conta.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask();
            conta.NuContrato = dlContrato.SelectedValue;
            conta.DtAnocontrato = mskAnoContrato.Text;
            conta.CdUnidadecontrato = dlUnidTCContrato.SelectedValue;
            conta.NuConvenio = dlConvenio.SelectedValue;
            conta.DtAnoconvenio = mskAnoConvenio.Text;
            conta.CdUnidadeconvenio = dlUnidTCConvenio.SelectedValue;
            conta.NuProclicit = mskLicitacao.Text;
            conta.DtAnoproclicit = mskAnoLicitacao.Text;
            conta.CdUnidadelicitacao = dlUnidadeTCLicitacao.SelectedValue;
            conta.NuProcdisplicit = mskDispensaInexigibilidade.Text;
            conta.DtAnoprocdisplicit = mskAnoDispensaInexigibilidade.Text;
            conta.CdUnidadedispensa = dlUnidTCDispensa.SelectedValue;

            conta.CdObra = mskObra.Text;
            conta.DtAnoobra = mskAnoObra.Text;
            conta.CdUnidadeobra = dlUnidTCObra.SelectedValue;
            // The document type code is derived from the combo position. Indexes 0 to 5 become
            // "01" to "06" (index 3 gives "0" + 4 = "04"), and index 6 becomes "99".
            conta.TpDocumento = (cbbTipoDoc.SelectedIndex == 6 ? "99" : Convert.ToString("0" + (cbbTipoDoc.SelectedIndex + 1)));

            conta.DtAnomes = mskDataConta.AnoMes;
            conta.VlContasapagar = double.Parse(txtValorTotal.Text);
            conta.VlRetido = double.Parse(txtValorRetencao.Text);
            conta.CdBanco = mskBancoCredor.Text;
            conta.CdAgencia = mskAgenciaCredor.Text;
            // An empty operation field is stored as "000".
            conta.NuTipooperacao = mskOperacao.Text.Trim() == "" ? "000" : mskOperacao.Text;
            conta.NuContacorrente = dlContaCorrente.SelectedValue;


            if (cbbTipoDoc.SelectedIndex == 0)
            {
                // For payroll documents, the month name in each row is replaced in place with its
                // numeric form before saving.
                for (int x = 0; x < this.DtItensFolha.Rows.Count; x++)
                {
                    DtItensFolha.Rows[x]["dt_mesreferencia"] = Funcoes.MesNumerico(DtItensFolha.Rows[x]["dt_mesreferencia"].ToString());
                }
            }

            // AcceptChanges runs for every document type, so DtItensFolha must exist even when the
            // document is not payroll. It marks the month edits above as committed.
            DtItensFolha.AcceptChanges();

            conta.FolhaPagEmpresa = DtItensFolha;

            conta.DiariaEmpresa = DtItensDiaria;
            conta.ReciboEmpresa = DtItensRecibo;
            conta.DocDiversoEmpresa = DtItensDoc;
            conta.BilhetePassagemEmpresa = DtItensBilhete;
            conta.NotaFiscalEmpresa = DtItensNota;
            conta.RepasseRecursoEmpresa = DtItensRepasse;
            conta.RetencaoEmpresa = DtItensRet;
            conta.EventoContasApagar = DtItensSubEventoLiq;

            if (Estado == 1) // incluir
            {
                // On insert, the record number is generated inside the AntesDeInserir event, which
                // receives the data access object. After Inserir, that number is shown in
                // txtProcesso.
                conta.AntesDeInserir += new ContasApagar.AntesDeInserirEventHandler(contasapagar_AntesDeInserir);
                conta.Inserir();
                txtProcesso.Text = conta.NuContasapagar.ToString();
            }
            else if (Estado == 2) // alterar
            {                
                conta.SqContasapagar = sq_contasApagar;
                // An update keeps the existing record number parsed from txtProcesso, so that
                // field must hold a valid integer in alter mode.
                conta.NuContasapagar = int.Parse(txtProcesso.Text);
                conta.Atualizar();
            }
            // The attached-documents grid is keyed by CNPJ, year and sequence. After an insert,
            // the key uses whatever sequence Inserir left on the object.
            docGrid.Keys = new object[] { conta.NuCnpj, conta.DtAno, conta.SqContasapagar };
        }

        /// <summary>
        /// Called by ContasApagar just before insertion. It fills NuContasapagar with a number
        /// generated for the current CNPJ and reference year, using the same data access object d
        /// that the insert uses.
        /// </summary>
        private void contasapagar_AntesDeInserir(clsAcessoDados d, ContasApagar conta)
        {
            conta.NuContasapagar = ContasApagar.GerarNumeroContasAPagar(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// Deletes the record identified by CNPJ, year and sq_contasApagar, then removes its
        /// attached documents through docGrid. If the record deletion throws, the documents are
        /// left untouched.
        /// </summary>
        private void Excluir()
        {
            ContasApagar conta = new ContasApagar();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.DtAno = frmPrincipal.anoReferencia;
            conta.SqContasapagar = sq_contasApagar;
            conta.Excluir();

            docGrid.Excluir();
        }

        //BUSCAR//
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;

                // Searches by the free text in txtBuscar, limited to the current CNPJ and
                // reference year. It replaces DtConsulta and rebinds the grid so the counter
                // matches the rows shown.
                DtConsulta = ContasApagar.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

            }
            catch (Exception error)
            {
                Funcoes.TratarExcecao(error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
    }
}
