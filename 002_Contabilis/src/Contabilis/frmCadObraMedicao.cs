/*
 * Runs a Windows Forms screen for registering works and their measurements ("obras e medições").
 * Preparar is the state machine: each toolbar handler calls it with a mode code, and it sets
 * Estado, the consulta flag, the active tab, the status text, and which toolbar buttons and fields
 * are enabled. When accounting integration is on, the commitment ("empenho") fields become
 * mandatory. The commitment year typed by the user is checked against the earliest year in the
 * company's parameters, which is loaded once when the form opens. The form can also print a work's
 * sheet through the report viewer, and it asks for confirmation before closing while an insert or
 * edit is open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using Funcoes = _ixvivex.Tauro.Funcoes;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadObraMedicao : Office2007Form
    {
        /// <summary>
        /// True only in query mode (Preparar 6); paginas_SelectedIndexChanged reads it to keep the
        /// user on the query tab, and on the register tab otherwise.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the mode code last applied by Preparar: 1 insert, 2 edit, 3 delete, 4 cancel, 5
        /// save, 6 query. FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Query results table, emptied each time query mode is entered.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private int? sqEmpenho = null;
        private int? nuEmpenho = null;
        /// <summary>
        /// Earliest dt_ano in the company's parameters, as text. It is filled in frmCadastro_Load
        /// and compared with the typed commitment year in VerificarAnoEmpenho.
        /// </summary>
        private string menorAnoParametros = null;
        private string anoReformaPatrimonio = null;
        private string dtAnoEmpenho = null;
        private string tpRestosApagar = null;


        public frmCadObraMedicao()
        {
            InitializeComponent();

            // With auto-generation off, the grid shows only the columns defined in the designer,
            // not one column per field of the bound source.
            gridConsulta.AutoGenerateColumns = false;

        }

        /*---------------------------------------------------------------------*/
        // sys_protect: Metodo qaunda sO tem que verificar PAINEIS
        /*---------------------------------------------------------------------*/
        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves focus to the tab control; the sim flag is not read here.
            paginas.Focus();
        }

        /*---------------------------------------------------------------------*/
        // sys_protect: Adicionar Evento usado para evento TAB e Principal
        /*---------------------------------------------------------------------*/
        private void AdicionarEvento()
        {
            mskAnoEmpenho.TextChanged += new EventHandler(mskAnoEmpenho_TextChanged);
            cbTipo.SelectedIndexChanged += new EventHandler(cbTipo_SelectedIndexChanged);
        }

        /*---------------------------------------------------------------------*/
        // sys_protect:  Remover Eventos
        /*---------------------------------------------------------------------*/
        private void RemoverEvento()
        {
            mskAnoEmpenho.TextChanged -= mskAnoEmpenho_TextChanged;
            cbTipo.SelectedIndexChanged -= cbTipo_SelectedIndexChanged;
        }

        /*---------------------------------------------------------------------*/
        // sys_protect:Preparar
        /*---------------------------------------------------------------------*/
        private void Preparar(int modo)
        {
            // Every mode ends by resetting the record counter label below the switch, including
            // the nested call made when saving with auto-insert.
            switch (modo)
            {
                case 1: //INCLUIR

                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // In insert mode only Save, Cancel and the auto-insert toggle stay usable, so
                    // the user must finish or cancel the new record.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                        toolStrip.Items["btnCancelar"],
                                                        toolStrip.Items["btnAutoInsert"]
                                       }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                        toolStrip.Items["btnExcluir"],
                                                        toolStrip.Items["btnConsultar"],
                                                        toolStrip.Items["btnImprimir"]
                                       }, false);
                    // Clears the fields before enabling them, so no values from a previously
                    // loaded record carry into the new one.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    #region "Empenho"
                    //Se Habilitar integração PAT -> CONTABILIDADE coloca obrigatoriedade do Empenho
                    if (IntegracaoPatrimonioContabilidadeEstaHabilitada())
                    {
                        // Passing true still leads HabilitarObrigatoriedadeEmpenho to check the
                        // integration again, so the branch taken there follows the current
                        // integration state.
                        HabilitarObrigatoriedadeEmpenho(true);
                    }
                    else
                    {
                        HabilitarObrigatoriedadeEmpenho(false);
                    }
                    #endregion

                    // Setting the index to a value it already holds raises no change event, so the
                    // handler is called directly to apply the settings for type 1 every time.
                    cbTipo.SelectedIndex = 1;
                    cbTipo_SelectedIndexChanged(null, null);
                    AtivaSomenteLeitura(false);

                    mskNrObra.Focus();
                    break;

                case 2: //ALTERAR
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                        toolStrip.Items["btnCancelar"],
                                                        toolStrip.Items["btnExcluir"],
                                                        toolStrip.Items["btnImprimir"],
                                                        toolStrip.Items["btnAutoInsert"]
                                       }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                                        toolStrip.Items["btnIncluir"]
                                       }, false);
                    Funcoes.AtivarCampo(this, true);
                    // Edit mode keeps the loaded values and does not call LimparCampo; only the
                    // controls are re-enabled.
                    AtivaSomenteLeitura(true);

                    break;

                case 3: //EXCLUIR
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                              toolStrip.Items["btnConsultar"],
                                              toolStrip.Items["btnExcluir"],
                                              toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                              toolStrip.Items["btnCancelar"],
                                              toolStrip.Items["btnExcluir"],
                                              toolStrip.Items["btnImprimir"]
                    }, false);

                    // After a delete the fields are cleared and locked, leaving the form idle like
                    // Cancel but with status text for a delete.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4: //Cancelar
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                              toolStrip.Items["btnConsultar"],
                                              toolStrip.Items["btnAutoInsert"],
                    }, true);

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                              toolStrip.Items["btnCancelar"],
                                              toolStrip.Items["btnExcluir"],
                                              toolStrip.Items["btnImprimir"]
                    }, false);

                    // Cancel is also the start state: frmCadastro_Load calls Preparar(4), so
                    // Estado is 4 before any user action.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 5: //Gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    // Fields are cleared before the auto-insert check, so both outcomes start from
                    // empty controls.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert checked, saving a new record goes straight into another
                    // insert, and Estado goes back to 1. Saving an edit, or inserting with
                    // auto-insert unchecked, leaves the form idle with Estado 5.
                    if ((Estado == 1) && (btnAutoInsert.Checked))
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(
                            new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                  toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnAutoInsert"]
                        }, true);

                        Funcoes.AtivarCampo(
                            new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"]
                        }, false);
                    }
                    break;

                case 6:  //Consulta
                    Estado = 6;
                    consulta = true;
                    // Query mode is the only case that switches to tabConsulta; consulta is set
                    // first so the tab-lock handler accepts the change.
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                              toolStrip.Items["btnImprimir"],
                                              toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(
                        new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                              toolStrip.Items["btnCancelar"],
                                              toolStrip.Items["btnConsultar"],
                                              toolStrip.Items["btnExcluir"]
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clear removes the rows but keeps the columns, so the grid bindings remain
                    // valid for the next query.
                    DtConsulta.Clear();
                    break;
            }

            lblSumario.Text = "Registro(s): 0";
        }

        //======================================================================
        private void CarregarComboCnpjEmpenho()
        {
            // Lists the management units returned by ConsultarUGInferiores for the logged-in
            // company and year, then preselects the logged-in company's own CNPJ.
            Hashtable args = new Hashtable();
            args["nu_cnpj"] = frmPrincipal.nu_cnpj;//Empresa que esta logada
            args["dt_ano"] = frmPrincipal.anoReferencia;//Ano que esta logado

            DataTable result = UnidGestora.ConsultarUGInferiores(args);
            cbbCnpjEmpenho.DataSource = result;
            cbbCnpjEmpenho.ValueMember = "nu_cnpj";
            cbbCnpjEmpenho.DisplayMember = "nm_unidgestora";

            // SelectedValue is set after ValueMember, so the match is made on nu_cnpj and not on
            // the display name.
            cbbCnpjEmpenho.SelectedValue = frmPrincipal.nu_cnpj;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Snaps any manual tab change back to the tab that fits the current mode, so users can
            // move between tabs only through the toolbar.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        //======================================================================
        private string ObterMenorAnoParametros(string nuCnpj)
        {
            Hashtable args = new Hashtable();
            args["nu_cnpj"] = nuCnpj;

            // Compute with an empty filter takes the minimum over all returned rows. If the query
            // returns no rows the result is DBNull and ToString gives "", which
            // VerificarAnoEmpenho treats as no limit.
            DataTable result = Parametros.Consultar(null, args);
            return result.Compute("min(dt_ano)", "").ToString();
        }
        //======================================================================


        private void frmCadastro_Load(object sender, EventArgs e)
        {

            // Loaded before any year can be typed, because mskAnoEmpenho_TextChanged compares
            // against it.
            menorAnoParametros = ObterMenorAnoParametros(frmPrincipal.nu_cnpj);

            CarregarComboCnpjEmpenho();
            Preparar(4);
        }


        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        }


        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }


        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }


        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // If Excluir throws, Preparar(3) is skipped, the form keeps its current state
                    // and the exception goes to TratarExcecao; the finally block restores the
                    // cursor either way.
                    Excluir();
                    Preparar(3);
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

        private bool IntegracaoPatrimonioContabilidadeEstaHabilitada()
        {
            // All three conditions must hold: the company has accounting, assets are integrated,
            // and the unit type differs from "005".
            return (frmPrincipal.fl_empresaPossuiContabilidade) && (frmPrincipal.fl_patrimonioIntegrado) && (frmPrincipal.tp_UnidGestora != "005");
        }
        private void HabilitarObrigatoriedadeEmpenho(bool habilitar)
        {
            // habilitar alone is not enough; with integration off, passing true still takes the
            // disable branch.
            if (habilitar && IntegracaoPatrimonioContabilidadeEstaHabilitada())
            {
                cbbCnpjEmpenho.Enabled = true;
                // Required fields get a caption in Tag and optional ones get "". The asterisk
                // labels, dlEmpenho.Required and the supplier lookup change together with it.
                cbbCnpjEmpenho.Tag = "Unidade Empenho";
                lblUnidadeEmpenhoObrigatorio.Visible = true;

                mskAnoEmpenho.Tag = "Ano Empenho";
                lblAnoEmpenhoObrigatorio.Visible = true;

                dlEmpenho.Required = true;

                // The supplier lookup is cleared in both branches, so any change to the
                // requirement drops a supplier that was already chosen.
                dlFornecedor.Clear();
                dlFornecedor.Enabled = true;
                dlFornecedor.Required = true;
            }
            else
            {
                cbbCnpjEmpenho.Enabled = false;
                cbbCnpjEmpenho.Tag = "";
                lblUnidadeEmpenhoObrigatorio.Visible = false;

                mskAnoEmpenho.Tag = "";
                lblAnoEmpenhoObrigatorio.Visible = false;

                dlEmpenho.Required = false;

                dlFornecedor.Clear();
                dlFornecedor.Enabled = false;
                dlFornecedor.Required = false;
            }
        }
        private void mskAnoEmpenho_TextChanged(object sender, EventArgs e)
        {
            // Only a full four-character year triggers the check. For example, typing "2" then
            // "20" clears the commitment fields, and "2021" calls VerificarAnoEmpenho.
            if (!(string.IsNullOrEmpty(mskAnoEmpenho.Text.Trim())) && mskAnoEmpenho.Text.Trim().Length == 4)
            {
                VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());
            }
            else
            {
                // Any incomplete or erased year clears the commitment, its date, allocation,
                // amount and supplier, so no commitment data is left that does not match the year.
                dlEmpenho.Clear();
                mskDataEmp.Text = "";
                txtDotacao.Text = "";
                mskVlEmpenho.Text = "";
                dlFornecedor.Clear();
            }

        }

        private void VerificarAnoEmpenho(string AnoEmpenho)
        {
            try
            {
                // If menorAnoParametros is "" (no parameter rows), no comparison is made and the
                // current requirement settings stay as they are.
                if ((AnoEmpenho.Trim() != "") && (menorAnoParametros.Trim() != ""))
                {
                    // Example: with menorAnoParametros "2015", a year of "2019" passes and the
                    // requirement follows the integration flag; "2012" is before the limit and
                    // always turns the requirement off. A value int.Parse cannot read goes to the
                    // catch block.
                    if (int.Parse(AnoEmpenho) >= int.Parse(menorAnoParametros))
                    {
                        if (IntegracaoPatrimonioContabilidadeEstaHabilitada())
                        {
                            HabilitarObrigatoriedadeEmpenho(true);
                        }
                        else
                        {
                            HabilitarObrigatoriedadeEmpenho(false);
                        }
                    }
                    else
                    {
                        HabilitarObrigatoriedadeEmpenho(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // SelectedIndex 1 picks the asset report and title; any other index, including -1 with
            // nothing selected, picks the non-asset one.
            string nmReport = cbTipo.SelectedIndex == 1 ? "relFichaPatrimonialObrasMedicoes.frx" :
                                                          "relFichaNaoPatrimonialObrasMedicoes.frx";
            string Titulo = cbTipo.SelectedIndex == 1 ? "Obras e Medições (Patrimoniais)" :
                                                        "Obras e Medições (Não Patrimoniais)";

            MostraEspera me = new MostraEspera();
            var rel = new Relatorio(nmReport);
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                // Shows the wait indicator while the data is gathered. It is hidden before the
                // viewer opens, and again in finally so it does not stay visible after an
                // exception.
                me.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = Titulo;
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable args = new Hashtable();
                args["nu_cnpj"] = frmPrincipal.nu_cnpj;
                args["dt_ano"] = frmPrincipal.anoReferencia;
                args["dt_anomes"] = frmPrincipal.anoMesReferencia;
                // int.Parse throws when mskCodigo is empty or not numeric, for example before any
                // record is loaded; the exception is handled in the catch block and no report is
                // shown.
                args["sq_reforma"] = int.Parse(mskCodigo.Text);

                DataSet dsRelatorio = Relatorio.getSource(args, nmReport);

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // dsRelatorio is passed by ref, so the signature step can change or replace the
                // dataset; it must run before RegistrarDados, which registers whatever dataset it
                // leaves behind.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref dsRelatorio, args, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(dsRelatorio);

                rel.AddParametro(parametros);

                me.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                me.Executar(false);
            }
        }

        //======================================================================
        private bool ValidaCampos()
        {
            // Returns true unconditionally, so in btnGravar_Click only RequiredControls decides
            // whether Gravar runs.
            return true;
        }

        //======================================================================
        private bool ValidaEmpenho()
        {
            // A commitment counts as valid only when the lookup has resolved an sq_empenho key;
            // typed text that does not match a record leaves the key null.
            if (dlEmpenho.DataKeys["sq_empenho"] == null)
            {
                MessageBox.Show("Nrº do Empenho Inválido!", "Empenho Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Checks run in order: confirmation, required controls, then ValidaCampos; if one
                // fails, the later ones are not run and the form stays in its current mode.
                if (Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Runs only if Gravar did not throw, so a failed save leaves the
                            // entered data on screen for correction.
                            Preparar(5);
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
            // Closing is blocked by default, and each path below allows it only where closing is
            // permitted.
            e.Cancel = true;

            // A null Tag means the user closed the form; in insert or edit mode closing needs a
            // Yes, so unsaved work is not lost without confirmation.
            if (Tag == null)
            {
                //INCLUIR
                if (Estado == 1)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO,
                        Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                //ALTERAR
                if (Estado == 2)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO,
                        Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // Idle modes (cancel, delete, save, query) close without asking. Any other Estado
                // value, or a Tag other than "Close", keeps the form open.
                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                // A Tag of "Close" lets the form close without prompting, whatever the mode.
                e.Cancel = false;
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops Enter from being processed further by the control.
                e.Handled = true;
                // Enter works like Tab: it moves forward to the next tab stop, including nested
                // controls, and wraps from the last control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
