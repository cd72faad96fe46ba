/*
 * Drives a Windows Forms screen for recording the return ("baixa") of a vehicle from maintenance,
 * with its invoice and commitment data and attachments. Preparar is the state machine behind every
 * toolbar action: it stores the current mode in Estado, enables or disables buttons and fields,
 * and picks the visible tab. The Consulta tab searches into DtConsulta. btnRetornar copies the
 * chosen row into the Cadastro tab, Gravar sends the edited record to ManutencaoVeiculo.Atualizar,
 * and Excluir removes it. The commitment-year handlers decide, through flEmpenhoAntigo and
 * sqEmpenho, which commitment key Gravar saves. The text-change handlers are detached with
 * RemoverEvento while the code fills fields itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadManutencaoVeiculoBaixa : Office2007Form
    {
        #region Variáveis ================================================
        /// <summary>
        /// Screen modes; their int values are what Preparar receives and what Estado holds.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        /// <summary>
        /// Current Modo value. It is 0 only until the Load handler calls Preparar(CANCELAR), which
        /// sets it to 4. Gravar and FormClosing both branch on it.
        /// </summary>
        private Int32 Estado = 0;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to keep the user on
        /// the tab that matches the mode.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Set by VerificarAnoEmpenho. When true, Gravar takes the commitment key from dlEmpenho's
        /// data key instead of from sqEmpenho.
        /// </summary>
        private bool flEmpenhoAntigo = false;
        /// <summary>
        /// Written by the commitment-year logic (VerificarAnoEmpenho, mskAnoEmpenho_TextChanged,
        /// btnRetornar) alongside the required-field switches.
        /// </summary>
        private bool mskAnoObrigatoriedade = true;
        /// <summary>
        /// Search result shared by btnBuscar (fills it), setCampoByGrid (reads the selected row),
        /// btnRetornar (checks its row count) and Preparar(CONSULTAR) (clears it).
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Commitment key that Gravar saves when flEmpenhoAntigo is false. It is reset to 0 on
        /// load-from-grid and filled from the grid row, the empenho summary or the dlEmpenho
        /// selection.
        /// </summary>
        private int sqEmpenho;
        #endregion =======================================================


        #region Método Padrão ============================================

        /// <summary>
        /// Builds the designer controls. The grid must not generate columns, because DtConsulta
        /// carries many more columns than the grid shows (tp_manutencao, sq_empenho and others read
        /// by setCampoByGrid).
        /// </summary>
        public frmCadManutencaoVeiculoBaixa()
        {
            InitializeComponent();
            // With this off, only the columns declared in InitializeComponent appear, matched
            // through their DataPropertyName.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks only the vehicle lookup, then moves focus to the tab control so the
        /// locked lookup does not keep the caret.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            this.dlVeiculo.ReadOnlyAll = sim;

            this.paginas.Focus();
        }

        /// <summary>
        /// Applies one of the Modo values. Each case sets Estado, the status text, the toolbar
        /// buttons and the field state. Every case sets consulta before changing SelectedTab, so
        /// paginas_SelectedIndexChanged forces the same tab instead of snapping back.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // New entry: clears and unlocks every field, including the vehicle lookup, and
                // allows only save, cancel and auto-insert.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    this.consulta = false;
                    // consulta is already false here, so the tab-change handler keeps tabCadastro.
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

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

                    // Clear first, then enable, so that no stale values are left in editable
                    // fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);

                    this.dlVeiculo.Focus();
                    break;

                // Editing a loaded record: the fields are not cleared, because btnRetornar calls
                // this and then fills them. Delete and print become available.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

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

                    // Only enables fields; the vehicle lookup's read-only state stays as CONSULTAR
                    // left it (true) when arriving from the search tab.
                    Funcoes.AtivarCampo(this, true);

                    this.paginas.Focus();
                    break;

                // After a delete the form is cleared and locked. The second AtivarCampo call runs
                // last, so buttons named in both lists end up disabled.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                                        toolStrip.Items["btnIncluir"],
                                        toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnAutoInsert"]
                                    },
                    true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                                        toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"],
                },
                    false);

                    // Cleared before disabling so that the deleted record's data is no longer
                    // shown.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                // Idle state, also used at load: only include, search and auto-insert remain
                // active, and all fields are cleared and locked.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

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

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Post-save step. Estado still holds the mode that was saved, and the auto-insert
                // test below needs that value, so Estado is only overwritten in the else branch.
                case (int)Modo.GRAVAR:
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;

                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Example: saving in INCLUIR with auto-insert checked re-enters
                    // Preparar(INCLUIR), which sets Estado back to INCLUIR with a blank form. Any
                    // other case settles in GRAVAR.
                    if ((this.Estado.Equals((int)Modo.INCLUIR)) && (btnAutoInsert.Checked))
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // GRAVAR leaves the same buttons as CANCELAR, and FormClosing lets the
                        // form close without asking.
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                                    toolStrip.Items["btnIncluir"],
                                    toolStrip.Items["btnConsultar"],
                                    toolStrip.Items["btnAutoInsert"]},
                                    true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                                    toolStrip.Items["btnGravar"],
                                    toolStrip.Items["btnCancelar"],
                                    toolStrip.Items["btnExcluir"],
                                    toolStrip.Items["btnImprimir"]
                                    },
                                    false);
                    }
                    break;

                // Search mode: consulta is set true before the tab switch, so the tab-change
                // handler pins tabConsulta.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    this.consulta = true;

                    // Enabling and clearing happen after the tab switch; the vehicle lookup is
                    // then locked read-only.
                    this.paginas.SelectedTab = tabConsulta;

                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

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

                    // The vehicle lookup stays read-only until INCLUIR unlocks it again.
                    AtivaSomenteLeitura(true);

                    // Emptying the previous result makes btnRetornar fall to CANCELAR if the user
                    // returns without a new search.
                    DtConsulta.Clear();

                    this.txtBuscar.Focus();

                    break;
            }
        }
        #endregion =======================================================

        #region CÓDIGO ANTIGO  ============================================

        #region EVENTOS ====================================================
        /// <summary>
        /// Reattaches the two lookup-on-type handlers. The designer already attaches them once, so
        /// this must follow a RemoverEvento call or each handler would run twice.
        /// </summary>
        private void AdicionarEvento()
        {
            this.mskCentroCusto.TextChanged += mskCentroCusto_TextChanged;
            this.mskAnoEmpenho.TextChanged += mskAnoEmpenho_TextChanged;
        }

        /// <summary>
        /// Detaches the handlers so that code writing mskCentroCusto or mskAnoEmpenho text does not
        /// start database lookups or year validation.
        /// </summary>
        private void RemoverEvento()
        {
            this.mskCentroCusto.TextChanged -= mskCentroCusto_TextChanged;
            this.mskAnoEmpenho.TextChanged -= mskAnoEmpenho_TextChanged;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Fills the unit combo for commitments with the units returned for the current CNPJ and
        /// reference year, preselecting the logged-in unit. Load calls it after Preparar(CANCELAR).
        /// </summary>
        private void CarregarComboCnpjEmpenho()
        {
            Hashtable hash = new Hashtable();

            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = frmPrincipal.anoReferencia;

            // The returned table must have nu_cnpj and nm_unidgestora columns, because the combo
            // binds to them below.
            DataTable DtGestora = UnidGestora.ConsultarUGInferiores(hash);

            //Carrega a combobox com as unidades gestoras
            cbbCnpjEmpenho.DataSource = DtGestora;
            cbbCnpjEmpenho.ValueMember = "nu_cnpj";
            cbbCnpjEmpenho.DisplayMember = "nm_unidgestora";
            // Set after ValueMember so that the selection is matched against nu_cnpj values.
            cbbCnpjEmpenho.SelectedValue = frmPrincipal.nu_cnpj;
        }

        #endregion

        #endregion



        #region Funções Auxiliares =======================================
        /// <summary>
        /// Cross-field checks run after the required-field check. The first rule that fails shows a
        /// warning, focuses the offending field and returns false, so only one message appears per
        /// save attempt.
        /// </summary>
        private bool ValidaCampos()
        {
            //Valida se o campo de Data Saida e maior que o campo Data retorno
            if (!string.IsNullOrEmpty((mskDataRetorno.Text).RemoveMask()) &&
                !string.IsNullOrEmpty((txtDataSaida.Text).RemoveMask()) &&
                DateTime.Parse(mskDataRetorno.Text) < DateTime.Parse(txtDataSaida.Text))
            {
                // Example: departure on day 10 and return on day 8 stops here. An equal return and
                // departure date passes because the comparison is strict.
                MessageBox.Show("A Data de retorno não pode ser inferior a data de saída para manutenção.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataRetorno.Focus();
                return false;
            }
            //Valida se o campo de Data Emissão NF e maior ou igual o campo Data Saida
            else if (!string.IsNullOrEmpty((mskDtEmissaoNF.Text).RemoveMask()) &&
               DateTime.Parse(mskDtEmissaoNF.Text) < DateTime.Parse(txtDataSaida.Text))
            {
                // Only runs when an emission date was typed; an empty emission date skips this
                // rule.
                MessageBox.Show("A Data de emissão da nota fiscal não pode ser inferior a da saída do veículo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtEmissaoNF.Focus();
                return false;
            }
            //Valida se o campo de Data Validade NF e maior ou igual o campo Data Emissão NF
            else if (!string.IsNullOrEmpty((mskDtValidadeNF.Text).RemoveMask()) &&
              DateTime.Parse(mskDtValidadeNF.Text) < DateTime.Parse(mskDtEmissaoNF.Text))
            {
                // Compares validity with emission. Equal dates pass.
                MessageBox.Show("A Data de validade da nota não pode ser inferior a data de emissão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtValidadeNF.Focus();
                return false;
            }
            //Valida se o campo Valor Nota NF e exceder o campo Valor Empenho
            else if (!string.IsNullOrEmpty(mskVlEmpenho.Text) &&
              (Double.Parse(mskValorNotaFiscal.Text) > Double.Parse(mskVlEmpenho.Text)))
            {
                // Example: an invoice of 1500.00 against a commitment of 1000.00 is rejected,
                // while 1000.00 against 1000.00 passes. The rule is skipped when the commitment
                // value is empty.
                MessageBox.Show("O valor da nota fiscal não pode ultrapassar o do Empenho!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValorNotaFiscal.Focus();
                return false;
            }
            // Every rule passed or was skipped because its field was empty.
            return true;
        }
        #endregion =======================================================
        #region Eventos ===================================================
        /// <summary>
        /// Prevents free tab switching: any attempt to change pages is overridden by the page that
        /// matches the consulta flag.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
                this.paginas.SelectedTab = tabCadastro;
            else
                this.paginas.SelectedTab = tabConsulta;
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

        /// <summary>
        /// Asks for confirmation. If Excluir throws, Preparar is not reached, so the form keeps the
        /// loaded record and its mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Delete must succeed before the form is cleared into EXCLUIR mode.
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

        /// <summary>
        /// Save pipeline in order: confirmation, required-field check on the whole form,
        /// cross-field rules, persistence and then the post-save state. Each stage stops the chain
        /// on failure.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs before ValidaCampos, so empty required fields are reported before date or
                // value comparisons.
                if (RequiredControls.IsValid(this, this))
                {
                    //******************** Validando campos *******************************
                    if (ValidaCampos())
                    {
                       
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Gravar runs before Preparar(GRAVAR) because Preparar clears the
                            // fields Gravar reads. When Gravar throws, the form stays in its
                            // current mode with the data intact.
                            Gravar();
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
        /// Copies the form into a ManutencaoVeiculo and persists it. Optional numeric and date
        /// fields are assigned only when non-empty (date masks are checked with RemoveMask), so
        /// untouched fields keep the object's defaults.
        /// </summary>
        private void Gravar()
        {
            ManutencaoVeiculo ManutencaoVeiculoInstance = new ManutencaoVeiculo();

            #region Atribuindo Campos do Veículo
            ManutencaoVeiculoInstance.NuCnpj = frmPrincipal.nu_cnpj;
            ManutencaoVeiculoInstance.DtAno = frmPrincipal.anoReferencia;
            ManutencaoVeiculoInstance.DtAnomes = mskDataRetorno.AnoMes;
            // The vehicle key comes from the lookup's selected value and must be numeric.
            ManutencaoVeiculoInstance.SqVeiculo = Int32.Parse(dlVeiculo.SelectedValue);
            // Exactly "Corretiva" maps to "C"; any other text, including an empty one, maps to
            // "P".
            ManutencaoVeiculoInstance.TpManutencao = mskTipo.Text == "Corretiva" ? "C" : "P";
            // The motive is not edited here; it is read back from the data key loaded with the
            // vehicle.
            ManutencaoVeiculoInstance.DsMotivo = dlVeiculo.DataKeys["ds_motivo"].ToString();

            if (!string.IsNullOrEmpty(mskValorOrcado.Text))
            {
                ManutencaoVeiculoInstance.VlOrcado = double.Parse(mskValorOrcado.Text);
            }

            if (!string.IsNullOrEmpty(txtDataSaida.Text))
            {
                ManutencaoVeiculoInstance.DtSaida = DateTime.Parse(txtDataSaida.Text);
            }

            if (!string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask()))
            {
                ManutencaoVeiculoInstance.DtRetorno = DateTime.Parse(mskDataRetorno.Text);
            }

            #endregion
            #region Atribuindo campos da Nota Fiscal
            if (!string.IsNullOrEmpty(mskValorNotaFiscal.Text))
            {
                ManutencaoVeiculoInstance.VlNotafiscal = double.Parse(mskValorNotaFiscal.Text);
            }
            ManutencaoVeiculoInstance.NuNotafiscal = mskNuNota.Text;
            ManutencaoVeiculoInstance.NuSerie = mskSerieNF.Text;
            ManutencaoVeiculoInstance.SgUf = cbbUfNotaFiscal.Text;
            if (!string.IsNullOrEmpty(mskDtEmissaoNF.Text.RemoveMask()))
            {
                ManutencaoVeiculoInstance.DtEmissao = DateTime.Parse(mskDtEmissaoNF.Text);
            }
          
            if (!string.IsNullOrEmpty(mskDtValidadeNF.Text.RemoveMask()))
            {
                ManutencaoVeiculoInstance.DtValidade = DateTime.Parse(mskDtValidadeNF.Text);
            }
          
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                ManutencaoVeiculoInstance.CdCentrocusto = Int32.Parse(mskCentroCusto.Text);
            }
         
            #endregion
            #region Atribuindo campos do Empenho
            // Commitment key selection: for a commitment marked by VerificarAnoEmpenho as one with
            // no parameters for its year, take dlEmpenho's sq_empenho data key (or null when
            // nothing is chosen). Otherwise use the sqEmpenho field.
            if (flEmpenhoAntigo)
            {
                if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
                {
                    ManutencaoVeiculoInstance.SqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());                    
                }
                else
                {
                    ManutencaoVeiculoInstance.SqEmpenho = null;
                }
            }
            else
            {
                // sqEmpenho may still be 0 if no commitment lookup or grid load filled it.
                ManutencaoVeiculoInstance.SqEmpenho = sqEmpenho;                               
            }
            // Unit and year of the commitment are saved as shown on screen, even when no
            // commitment number was chosen.
            ManutencaoVeiculoInstance.NuCnpjempenho = cbbCnpjEmpenho.SelectedValue.ToString();
            ManutencaoVeiculoInstance.DtAnoempenho = mskAnoEmpenho.Text;
          
            if (!string.IsNullOrEmpty(mskDataEmp.Text.RemoveMask()))
            {
                ManutencaoVeiculoInstance.DtEmpenho = DateTime.Parse(mskDataEmp.Text);
            }
            // Mask characters are stripped so that only the digits of the supplier document are
            // stored.
            ManutencaoVeiculoInstance.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask(); 
            #endregion

            // Persists only in INCLUIR or ALTERAR. Both call Atualizar on the maintenance record
            // identified by the vehicle lookup's sq_manutencao data key, so the baixa updates an
            // existing maintenance entry.
            if (Estado == (int)Modo.ALTERAR || Estado == (int)Modo.INCLUIR)
            {
                ManutencaoVeiculoInstance.SqManutencao = int.Parse(dlVeiculo.DataKeys["sq_manutencao"].ToString());                
                ManutencaoVeiculoInstance.Atualizar();
            }
            // Rebinds the attachments grid to the record's composite key (CNPJ, year, maintenance
            // key, vehicle key).
            dgAnexos.Keys = new object[] { ManutencaoVeiculoInstance.NuCnpj, ManutencaoVeiculoInstance.DtAno, ManutencaoVeiculoInstance.SqManutencao, ManutencaoVeiculoInstance.SqVeiculo };
        }

        /// <summary>
        /// Deletes the maintenance entry identified by CNPJ, reference year, the lookup's
        /// sq_manutencao data key and the selected vehicle; the other properties are left unset.
        /// </summary>
        private void Excluir()
        {
            ManutencaoVeiculo ManutencaoVeiculoInstance = new ManutencaoVeiculo();

            ManutencaoVeiculoInstance.NuCnpj = frmPrincipal.nu_cnpj;
            ManutencaoVeiculoInstance.SqManutencao = int.Parse(dlVeiculo.DataKeys["sq_manutencao"].ToString());
            ManutencaoVeiculoInstance.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            ManutencaoVeiculoInstance.DtAno = frmPrincipal.anoReferencia;
            ManutencaoVeiculoInstance.Excluir();
        }

        /// <summary>
        /// Runs the full search with the typed text and shows the row count in the status bar, for
        /// example "3 Registro(s)". Errors are reported and the previous grid content stays.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();

                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                // Sent as 1 in this search; the vehicle lookup's own parameter list sends "0" for
                // the same name.
                param["bit_dtRetorno"] = 1;

                // Replaces DtConsulta entirely. setCampoByGrid and btnRetornar read this new
                // table, not the one cleared by Preparar.
                DtConsulta = ManutencaoVeiculo.ConsultarCompleto(txtBuscar.Text, param);

                this.gridConsulta.DataSource = DtConsulta;

                //Exibe a quantidade de registros da consulta ao lado no Status Strip
                this.tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        /// <summary>
        /// Shared by several inputs so that Enter behaves like Tab.
        /// </summary>
        private void proximo_KeyDown(object sender, KeyEventArgs e)
        {
            //Código para trocar a tecla Enter por Tab
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Forward, tab stops only, nested containers included, wrapping at the end.
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Loads the selected search row into the Cadastro tab. Without rows it falls back to
        /// CANCELAR. Any parse or lookup failure is reported and also ends in CANCELAR, and the
        /// finally block always reattaches the text handlers.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // DtConsulta is emptied by Preparar(CONSULTAR), so returning without searching lands
            // here.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Switches mode first; ALTERAR does not clear fields, and the explicit
                    // LimparCampo below does.
                    Preparar((int)Modo.ALTERAR);

                    // Detached while fields are filled, so that writing mskAnoEmpenho and
                    // mskCentroCusto does not run their handlers; the finally block reattaches
                    // them.
                    RemoverEvento();
                    Funcoes.LimparCampo(this);
                    // Reset so that a row without a commitment does not keep the key from a
                    // previously loaded row.
                    this.sqEmpenho = 0;

                    // char.Parse needs exactly one character. An empty tp_manutencao throws here
                    // and sends the flow to the catch, then to CANCELAR.
                    this.mskTipo.Text = getTipoManutencao(char.Parse(setCampoByGrid("tp_manutencao")));
                    this.txtDataSaida.Text = setCampoByGrid("dt_saida");
                    this.dlVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                    this.dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");
                    this.mskPlaca.Text = setCampoByGrid("nu_placa");
                    this.dlVeiculo.DataKeys["sq_manutencao"] = setCampoByGrid("sq_manutencao");
                    Int32 cd = Int32.Parse(setCampoByGrid("sq_manutencao"));
                    this.mskTipo.Text = setCampoByGrid("ds_manutencao");
                    this.mskDataRetorno.Text = setCampoByGrid("dt_retorno");

                    // An empty orçado value is shown as "0.00"; otherwise it is formatted through
                    // the currency pattern with "R$ " removed.
                    if (string.IsNullOrEmpty(setCampoByGrid("vl_orcado")))
                    {
                        this.mskValorOrcado.Text = "0.00";
                    }
                    else
                    {
                        // Under pt-BR, 1234.5 formats as "R$ 1.234,50" and becomes "1.234,50";
                        // under a culture without that prefix, nothing is removed.
                        this.mskValorOrcado.Text = double.Parse(setCampoByGrid("vl_orcado")).ToString("C2").Replace("R$ ", "");
                    }

                    // Invoice, commitment and supplier data are loaded only for rows that already
                    // have a return date.
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_retorno")))
                    {

                        //**********************NOTA FISCAL**********************//

                        inserirTextBox((TextBoxBase)this.mskValorNotaFiscal, setCampoByGrid("vl_notaFiscal"), true);
                        this.mskNuNota.Text = setCampoByGrid("nu_notaFiscal");
                        this.mskSerieNF.Text = setCampoByGrid("nu_serie");
                        this.cbbUfNotaFiscal.Text = setCampoByGrid("sg_uf");

                        //**********************NOTA FISCAL**********************//


                        string ano = setCampoByGrid("dt_anoEmpenho");

                        // A commitment year below the reference year unlocks the commitment fields
                        // and drops their required markers. The current or a later year locks them
                        // and makes them required again. An empty year takes the locked branch.
                        if (!string.IsNullOrEmpty(ano) && int.Parse(ano) < int.Parse(frmPrincipal.anoReferencia))
                        {
                            AtivarCamposReadOnly(false);
                            AtivarTags(false);
                            mskAnoObrigatoriedade = false;
                        }
                        else
                        {
                            AtivarCamposReadOnly(true);
                            AtivarTags(true);
                            mskAnoObrigatoriedade = true;
                        }

                        this.mskDtEmissaoNF.Text = setCampoByGrid("dt_emissao");
                        this.mskDtValidadeNF.Text = setCampoByGrid("dt_validade");

                        // With a commitment key, the key, unit, date and year are restored and
                        // VerificarAnoEmpenho recomputes flEmpenhoAntigo for that year and unit.
                        if (!string.IsNullOrEmpty(setCampoByGrid("sq_empenho")))
                        {
                            this.cbbCnpjEmpenho.SelectedValue = setCampoByGrid("nu_cnpjEmpenho");
                            this.sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                            this.mskDataEmp.Text = setCampoByGrid("dt_empenho");
                            this.mskAnoEmpenho.Text = setCampoByGrid("dt_anoEmpenho");
                            VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());
                            // Rows without nu_empenho select the lookup by sq_empenho. Otherwise
                            // it selects by number and also fills value and dotação from the row.
                            if (string.IsNullOrEmpty(setCampoByGrid("nu_empenho")))
                            {
                                this.dlEmpenho.SelectedValue = setCampoByGrid("sq_empenho");
                            }
                            else
                            {
                                this.dlEmpenho.SelectedValue = setCampoByGrid("nu_empenho");
                                this.mskVlEmpenho.Text = double.Parse(setCampoByGrid("vl_empenhado")).ToString("C2").Replace("R$ ", "");
                                this.txtDotacao.Text = setCampoByGrid("ds_dotacao");
                            }
                        }
                        else
                        {
                            this.mskDataEmp.Text = setCampoByGrid("dt_empenho");
                            this.mskAnoEmpenho.Text = setCampoByGrid("dt_anoEmpenho");
                        }

                        this.dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                        this.dlFornecedor.SelectedText = setCampoByGrid("nm_fornecredor");
                        this.lblCentroCusto.Text = setCampoByGrid("nm_centroCusto");
                        this.mskCentroCusto.Text = setCampoByGrid("cd_centroCusto");

                    }
                    // Set outside the return-date block, so rows without a return date still show
                    // the supplier name.
                    this.dlFornecedor.SelectedText = setCampoByGrid("nm_fornecredor");

                    // Uses the parsed maintenance key cd; if parsing failed, the catch path runs
                    // before this line.
                    dgAnexos.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, cd, this.dlVeiculo.SelectedValue };

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs on success and failure alike, undoing the RemoverEvento above.
                    this.AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Writes a grid value into a text box. null or empty gives "", and numeric values are
        /// shown as currency with "R$ " removed (a non-numeric string throws FormatException from
        /// double.Parse).
        /// </summary>
        public void inserirTextBox(TextBoxBase objeto, string entrada, bool isDouble)
        {
            if (string.IsNullOrEmpty(entrada))
            {
                objeto.Text = "";
            }
            else
            {
                if (isDouble)
                {
                    objeto.Text = double.Parse(entrada).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    objeto.Text = entrada;
                }

            }

        }

        /// <summary>
        /// Reads a column of the row under the grid's current cell. It indexes DefaultView because
        /// the grid is bound to DtConsulta and shows rows in view order. With no current cell,
        /// CurrentCell is null and the call throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid acts like the Retornar button, the same as a double-click.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Looks up a commitment summary by the logged-in CNPJ, the typed year and number, filtered
        /// by the element list "36;39". The first row fills value, date, dotação, supplier and, if
        /// present, cost centre; no row clears those fields and zeroes sqEmpenho.
        /// </summary>
        private void ObterResumoEmpenho()
        {
            Hashtable hash = new Hashtable();

            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = this.mskAnoEmpenho.Text.Trim();
            hash["nu_empenho"] = this.dlEmpenho.SelectedValue.Trim();
            // Passed as one semicolon-separated string.
            hash["listElemento"] = "36;39";

            DataTable empenho = Empenho.ObterResumoEmpenho(hash);

            // Only the first row is used when several match.
            if (empenho.Rows.Count != 0)
            {
                this.sqEmpenho = int.Parse(empenho.Rows[0]["sq_empenho"].ToString().Trim());
                this.mskDataEmp.Text = empenho.Rows[0]["dt_emissao"].ToString().Trim();
                this.txtDotacao.Text = empenho.Rows[0]["dotacao"].ToString().Trim();
                this.mskVlEmpenho.Text = double.Parse(empenho.Rows[0]["vl_empenhado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");
                this.dlFornecedor.SelectedText = empenho.Rows[0]["nm_forneCredor"].ToString().Trim();
                this.dlFornecedor.SelectedValue = empenho.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Trim();
                if (!string.IsNullOrEmpty(empenho.Rows[0]["cd_centroCusto"].ToString()))
                {
                    this.mskCentroCusto.Text = empenho.Rows[0]["cd_centroCusto"].ToString().Trim();
                    this.lblCentroCusto.Text = empenho.Rows[0]["nm_centroCusto"].ToString().Trim();
                }
            }
            else
            {
                // The cost-centre label is not a LimparCampo target here and is blanked
                // separately.
                Funcoes.LimparCampo(this.txtDotacao, this.mskVlEmpenho, this.dlFornecedor, this.mskDataEmp, this.mskCentroCusto);
                this.sqEmpenho = 0;
                this.lblCentroCusto.Text = "";
            }
        }

        /// <summary>
        /// Opens the cost-centre picker only while including or editing. The handlers are detached
        /// so that writing the code does not repeat the lookup, because the label is filled
        /// straight from the dialog.
        /// </summary>
        private void btnListCentroCusto_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Detached before the dialog writes mskCentroCusto.Text and reattached after
                    // Dispose.
                    this.RemoverEvento();
                    frmListCentroCusto frmListar = new frmListCentroCusto();                    
                    // Single selection, so SqItem and NmDescricao describe one item.
                    frmListar.Multiplo = false;                    
                    if (frmListar.ShowDialog() == DialogResult.OK)
                    {
                        this.mskCentroCusto.Text = frmListar.SqItem.ToString();
                        this.lblCentroCusto.Text = frmListar.NmDescricao;
                        Funcoes.MensagemInexistente(this.lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    frmListar.Dispose();
                    this.mskCentroCusto.Focus();
                    this.AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Lookup on every text change: a non-empty code is searched for the logged-in CNPJ and the
        /// label shows the name or the missing-record marker. Clearing the code blanks the label.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (this.mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable hash = new Hashtable();

                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["cd_centroCusto"] = this.mskCentroCusto.Text.Trim();

                    // Database errors are reported through TratarExcecao and leave the label as it
                    // was.
                    DataTable data = CentroCusto.Consultar(null, hash);

                    if (data.Rows.Count != 0)
                    {
                        this.lblCentroCusto.Text = data.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(this.lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(this.lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                this.lblCentroCusto.Text = "";
            }
        }

        /// <summary>
        /// Validates the commitment year once four digits are present and switches the commitment
        /// block between editable (past year) and locked/required (current year or later). Handlers
        /// are detached for the whole run because the method may write the year field itself.
        /// </summary>
        private void mskAnoEmpenho_TextChanged(object sender, EventArgs e)
        {
            // Prevents re-entry when the invalid-year branch sets Text to "".
            RemoverEvento();

            // With mask "9999" and a blank prompt, a partial entry such as "20" trims to two
            // characters and goes to the else branch, which clears the commitment fields.
            if (!string.IsNullOrEmpty(this.mskAnoEmpenho.Text.Trim()) && this.mskAnoEmpenho.Text.Trim().Length == 4)
            {
                // Accepted range is 1970 through the current year plus one, inclusive; a value
                // outside it is wiped and focus returns to the field.
                if (int.Parse(this.mskAnoEmpenho.Text) < 1970 || int.Parse(this.mskAnoEmpenho.Text) > DateTime.Now.Year + 1)
                {
                    MessageBox.Show("A data deve estar entre 1970 e " + (DateTime.Now.Year + 1), "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    (sender as MaskedTextBox).Text = "";
                    mskAnoEmpenho.Select(0, 0);
                    (sender as MaskedTextBox).Focus();
                }
                else
                {
                    // A year below the reference year unlocks the supplier lookup and hides the
                    // required markers. The reference year or later locks the supplier, which is
                    // then filled from the commitment.
                    if (int.Parse(this.mskAnoEmpenho.Text.Trim()) < int.Parse(frmPrincipal.anoReferencia))
                    {
                        this.AtivarTags(false);
                        this.AtivarCamposObrigatorios(false);
                        this.mskAnoObrigatoriedade = false;
                        this.dlFornecedor.ReadOnlyAll = false;
                    }
                    else
                    {
                        this.AtivarTags(true);
                        this.AtivarCamposObrigatorios(true);
                        this.mskAnoObrigatoriedade = true;
                        this.dlFornecedor.ReadOnlyAll = true;
                    }

                    VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());
                }
            }
            else
            {
                // An incomplete or empty year clears the commitment, supplier and cost-centre data
                // and locks the commitment fields.
                Funcoes.LimparCampo(this.dlEmpenho, this.mskDataEmp, this.txtDotacao, this.mskVlEmpenho, this.mskCentroCusto, this.dlFornecedor, this.lblCentroCusto);
                AtivarCamposReadOnly(true);
            }
            // Reattaches both handlers, restoring the single subscription made by the designer.
            AdicionarEvento();
        }

        /// <summary>
        /// Locks (true) or unlocks (false) the commitment value fields as a group; the lookups lock
        /// only their value part.
        /// </summary>
        private void AtivarCamposReadOnly(bool ativar)
        {
            this.dlEmpenho.ReadOnlyValue = ativar;
            this.mskDataEmp.ReadOnly = ativar;
            this.txtDotacao.ReadOnly = ativar;
            this.mskVlEmpenho.ReadOnly = ativar;
            this.dlFornecedor.ReadOnlyValue = ativar;
        }

        /// <summary>
        /// Switches the commitment year, empenho and invoice number/series between required and
        /// optional by setting their Tag captions and dlEmpenho.Required. RequiredText is written
        /// only when enabling, so disabling leaves its earlier text.
        /// </summary>
        private void AtivarTags(bool ativar)
        {
            this.mskAnoEmpenho.Tag = ativar ? "Ano do Empenho" : "";
            this.dlEmpenho.Required = ativar;
            // Runs only for true; false leaves RequiredText as it was.
            if (ativar)
            {
                this.dlEmpenho.RequiredText = "Empenho";
            }
            this.mskNuNota.Tag = ativar ? "Nr da Nota" : "";
            this.mskSerieNF.Tag = ativar ? "Nr Série" : "";
        }

        /// <summary>
        /// Only toggles the visible "(*)" markers for invoice number and series; requirement itself
        /// is set through AtivarTags.
        /// </summary>
        private void AtivarCamposObrigatorios(bool ativar)
        {
            this.lblNrNotaFiscalObrigatorio.Visible = ativar;
            this.lblNrSerieObrigatorio.Visible = ativar;
        }

        /// <summary>
        /// Marks a commitment year as "old" when the parameter table has no row for that year and
        /// the unit selected in cbbCnpjEmpenho. Gravar then reads the key from dlEmpenho. A failed
        /// query is reported and leaves both flags unchanged.
        /// </summary>
        private void VerificarAnoEmpenho(String AnoEmpenho)
        {
            try
            {
                Hashtable hash = new Hashtable();
                // Uses the commitment unit combo, not the logged-in CNPJ, so the answer depends on
                // which unit is selected.
                hash["nu_cnpj"] = cbbCnpjEmpenho.SelectedValue;
                DataTable parametro = Parametros.Consultar(AnoEmpenho, hash);
                // Any row for the year means parameters exist: the year is treated as current and
                // the commitment is required.
                if (parametro.Rows.Count != 0)
                {
                    this.mskAnoObrigatoriedade = true;
                    this.flEmpenhoAntigo = false;
                }
                else
                {
                    this.mskAnoObrigatoriedade = false;
                    this.flEmpenhoAntigo = true;
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Maps the stored one-letter type to its label: 'C' gives "Corretiva", 'P' gives
        /// "Preventiva", any other letter gives null.
        /// </summary>
        private string getTipoManutencao(char tipo)
        {
            switch(tipo)
            {
                case 'C':
                    return "Corretiva";
                case 'P':
                    return "Preventiva";
                default:
                    return null;
             
            }
        }

        #endregion

        /// <summary>
        /// Key handler for the unit and UF combos: Enter moves to the next control and Space
        /// toggles the drop-down list.
        /// </summary>
        private void cbbTipoManutencao_KeyDown_DroppedDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Space)
            {
                ((ComboBox)sender).DroppedDown = !((ComboBox)sender).DroppedDown;
            }
        }

        /// <summary>
        /// Cancels closing by default and allows it only by mode. INCLUIR and ALTERAR ask for
        /// confirmation. GRAVAR, CONSULTAR, CANCELAR and EXCLUIR close at once. Estado 0 would keep
        /// the form open, but Load sets CANCELAR first.
        /// </summary>
        private void frmCadManutencaoVeiculoBaixa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Starting from Cancel = true means that any mode not listed below blocks closing.
            e.Cancel = true;
            if (this.Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
            }

            if (this.Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
            }

            // Modes with no pending edit close without asking.
            if (this.Estado == (int)Modo.GRAVAR || this.Estado == (int)Modo.CONSULTAR || this.Estado == (int)Modo.CANCELAR ||
                this.Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Puts the form in the idle state before loading the unit combo that the commitment lookup
        /// filters on.
        /// </summary>
        private void frmCadManutencaoVeiculoBaixa_Load(object sender, EventArgs e)
        {
            // Runs first so that Estado is CANCELAR and the form can close from the start.
            Preparar((int)Modo.CANCELAR);
            CarregarComboCnpjEmpenho();
        }

        /// <summary>
        /// After the commitment lookup resolves a selection, its sq_empenho data key becomes
        /// sqEmpenho, and the supplier lookup is locked because the commitment columns fill it.
        /// </summary>
        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
            // Locks the whole supplier lookup, text and value.
            this.dlFornecedor.ReadOnlyAll = true;
        }

        /// <summary>
        /// Builds the maintenance report for the loaded record: it sets header parameters, fetches
        /// the dataset, attaches signatures and logo, and opens the shared viewer. The wait window
        /// is hidden both before showing and in finally, so an error never leaves it open.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            String nomeCaminhoRelatorio = "relNotaManutencaoVeiculo.frx";
            String informativo = "Nota de Manutenção de Veículo";

            MostraEspera frmEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio(nomeCaminhoRelatorio);
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // Shows the wait window; the matching false call comes before the viewer opens and
                // again in finally.
                frmEspera.Executar(true);
                Hashtable param = new Hashtable();

                // *** PARAMETROS DEFAULTS *** //
                param["@Titulo"] = informativo;
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                // *** PROCEDURE *** //

                Hashtable hash = new Hashtable();
                hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hash["dt_ano"] = frmPrincipal.anoReferencia;
                hash["sq_manutencao"] = dlVeiculo.DataKeys["sq_manutencao"];
                // The vehicle key is sent followed by a ";".
                hash["sq_veiculo"] = dlVeiculo.SelectedValue + ";";
                hash["dt_anomes"] = mskDataRetorno.AnoMes;

                // *** OBTEM DATASET *** //

                DataSet data = Relatorio.getSource(hash, nomeCaminhoRelatorio);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Receives the dataset by ref and may replace it, so it must run before
                // RegistrarDados registers the data.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref data, hash, frmPrincipal.flExibirAssinaturaDigitalizada);                
              
                // Data is registered before the parameters are added and the report is handed to
                // the viewer.
                relatorio.RegistrarDados(data);

                relatorio.AddParametro(param);
                // Hides the wait window before Show, so it does not cover the viewer.
                frmEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                frmEspera.Executar(false);
            }
        }

        #region Código Gerado Pelo Designer ===============================

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components created by the designer container are disposed here; the
            // base call releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contabilis.frmCadManutencaoVeiculoBaixa));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.gBManutencaoVeiculo = new System.Windows.Forms.GroupBox();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.txtDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataSaida = new System.Windows.Forms.Label();
            this.mskValorOrcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.mskTipo = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorOrcado = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtRetorno = new System.Windows.Forms.Label();
            this.lblVeiculo = new System.Windows.Forms.Label();
            this.tabNotaFiscal = new System.Windows.Forms.TabControl();
            this.tpNotaFiscal = new System.Windows.Forms.TabPage();
            this.grbEmpenho = new System.Windows.Forms.GroupBox();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cbbCnpjEmpenho = new System.Windows.Forms.ComboBox();
            this.mskAnoEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.btnListCentroCusto = new System.Windows.Forms.Button();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.mskVlEmpenho = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.grbNotaFiscal = new System.Windows.Forms.GroupBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            this.mskDtValidadeNF = new _ixvivex.Tauro.Components.MaskDate();
            this.lblValidade = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblValorBemObrigatorio = new System.Windows.Forms.Label();
            this.mskValorNotaFiscal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label17 = new System.Windows.Forms.Label();
            this.mskDtEmissaoNF = new _ixvivex.Tauro.Components.MaskDate();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblNrSerieObrigatorio = new System.Windows.Forms.Label();
            this.lblNrNotaFiscalObrigatorio = new System.Windows.Forms.Label();
            this.mskNuNota = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDtEmissaoObrigatorio = new System.Windows.Forms.Label();
            this.mskSerieNF = new System.Windows.Forms.MaskedTextBox();
            this.tpAnexos = new System.Windows.Forms.TabPage();
            this.dgAnexos = new _ixvivex.Tauro.Components.DocGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_orcado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gBManutencaoVeiculo.SuspendLayout();
            this.tabNotaFiscal.SuspendLayout();
            this.tpNotaFiscal.SuspendLayout();
            this.grbEmpenho.SuspendLayout();
            this.grbNotaFiscal.SuspendLayout();
            this.tpAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(728, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(486, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(237, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ordem de Manutenção - Baixa";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(728, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 462);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(728, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(646, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(728, 407);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gBManutencaoVeiculo);
            this.tabCadastro.Controls.Add(this.tabNotaFiscal);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(720, 378);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gBManutencaoVeiculo
            // 
            this.gBManutencaoVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBManutencaoVeiculo.Controls.Add(this.mskPlaca);
            this.gBManutencaoVeiculo.Controls.Add(this.lblPlaca);
            this.gBManutencaoVeiculo.Controls.Add(this.dlVeiculo);
            this.gBManutencaoVeiculo.Controls.Add(this.txtDataSaida);
            this.gBManutencaoVeiculo.Controls.Add(this.lblDataSaida);
            this.gBManutencaoVeiculo.Controls.Add(this.mskValorOrcado);
            this.gBManutencaoVeiculo.Controls.Add(this.label8);
            this.gBManutencaoVeiculo.Controls.Add(this.mskTipo);
            this.gBManutencaoVeiculo.Controls.Add(this.lblValorOrcado);
            this.gBManutencaoVeiculo.Controls.Add(this.label73);
            this.gBManutencaoVeiculo.Controls.Add(this.label2);
            this.gBManutencaoVeiculo.Controls.Add(this.mskDataRetorno);
            this.gBManutencaoVeiculo.Controls.Add(this.lblDtRetorno);
            this.gBManutencaoVeiculo.Controls.Add(this.lblVeiculo);
            this.gBManutencaoVeiculo.Location = new System.Drawing.Point(6, 5);
            this.gBManutencaoVeiculo.Name = "gBManutencaoVeiculo";
            this.gBManutencaoVeiculo.Size = new System.Drawing.Size(708, 132);
            this.gBManutencaoVeiculo.TabIndex = 1;
            this.gBManutencaoVeiculo.TabStop = false;
            this.gBManutencaoVeiculo.Text = "Veículo";
            // 
            // mskPlaca
            // 
            this.mskPlaca.HidePromptOnLeave = true;
            this.mskPlaca.Location = new System.Drawing.Point(73, 37);
            this.mskPlaca.Mask = ">LLL-0000";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.PromptChar = ' ';
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(92, 20);
            this.mskPlaca.TabIndex = 7;
            this.mskPlaca.Tag = "";
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(36, 40);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(34, 13);
            this.lblPlaca.TabIndex = 6;
            this.lblPlaca.Text = "Placa";
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
            this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "sq_manutencao";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "sq_manutencao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sq_veiculo";
            dataListColumn4.HeaderText = "Cód.";
            dataListColumn4.Name = "sq_veiculo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 5;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_placa";
            dataListColumn5.HeaderText = "Placa";
            dataListColumn5.Name = "nu_placa";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "mskPlaca";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 10;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_modelo";
            dataListColumn6.HeaderText = "Modelo";
            dataListColumn6.Name = "nm_modelo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "ds_manutencao";
            dataListColumn7.HeaderText = "Tipo";
            dataListColumn7.Name = "ds_manutencao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "mskTipo";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 12;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.DateMask;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "dt_saida";
            dataListColumn8.HeaderText = "Saída";
            dataListColumn8.Name = "dt_saida";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtDataSaida";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 12;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "ds_motivo";
            dataListColumn9.HeaderText = "Motivo";
            dataListColumn9.Name = "ds_motivo";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 25;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.MoneyMask;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "vl_orcado";
            dataListColumn10.HeaderText = "Orçado";
            dataListColumn10.Name = "vl_orcado";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskValorOrcado";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 15;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10});
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 440);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem Manutenção";
            this.dlVeiculo.DataListConfig.DataSourceJSON = "";
            this.dlVeiculo.DataListConfig.DataSourceOffline = false;
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_veiculo";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "int";
            storedProcedureParameter10.Name = "@sq_manutencao";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@bit_dtRetorno";
            storedProcedureParameter11.Value = "0";
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "11222333000181";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_ano";
            storedProcedureParameter15.Value = "2016";
            storedProcedureParameter15.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_placa";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ManutencaoVeiculoCompleto";
            this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
            this.dlVeiculo.DataListConfig.Viewer = null;
            this.dlVeiculo.DataSource = null;
            this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Filtered;
            this.dlVeiculo.Location = new System.Drawing.Point(73, 14);
            this.dlVeiculo.LockSize = true;
            this.dlVeiculo.MaxLength = 6;
            this.dlVeiculo.MinLengthSearch = 0;
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Offline = false;
            this.dlVeiculo.ReadOnlyAll = false;
            this.dlVeiculo.ReadOnlyValue = false;
            this.dlVeiculo.Required = true;
            this.dlVeiculo.RequiredText = null;
            this.dlVeiculo.SelectedText = "";
            this.dlVeiculo.SelectedValue = "";
            this.dlVeiculo.Size = new System.Drawing.Size(423, 20);
            this.dlVeiculo.TabIndex = 2;
            this.dlVeiculo.WidthValue = 70;
            // 
            // txtDataSaida
            // 
            this.txtDataSaida.BackColor = System.Drawing.Color.Transparent;
            this.txtDataSaida.Error = null;
            this.txtDataSaida.LastDate = null;
            this.txtDataSaida.Location = new System.Drawing.Point(73, 106);
            this.txtDataSaida.LockedDescription = null;
            this.txtDataSaida.Name = "txtDataSaida";
            this.txtDataSaida.NaoValidarExercicio = false;
            this.txtDataSaida.ReadOnly = true;
            this.txtDataSaida.SetDateFromControl = false;
            this.txtDataSaida.Size = new System.Drawing.Size(92, 21);
            this.txtDataSaida.TabIndex = 13;
            this.txtDataSaida.Tag = "Data Saída";
            this.txtDataSaida.ValidaFeriado = true;
            this.txtDataSaida.ValidaMesOuDiaFechado = false;
            this.txtDataSaida.VisibleCalendar = false;
            // 
            // lblDataSaida
            // 
            this.lblDataSaida.AutoSize = true;
            this.lblDataSaida.Location = new System.Drawing.Point(9, 110);
            this.lblDataSaida.Name = "lblDataSaida";
            this.lblDataSaida.Size = new System.Drawing.Size(62, 13);
            this.lblDataSaida.TabIndex = 12;
            this.lblDataSaida.Text = "Data Saída";
            this.lblDataSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorOrcado
            // 
            this.mskValorOrcado.CasasDecimais = 2;
            this.mskValorOrcado.ForeColor = System.Drawing.Color.Black;
            this.mskValorOrcado.Location = new System.Drawing.Point(73, 83);
            this.mskValorOrcado.MaxLength = 120;
            this.mskValorOrcado.Name = "mskValorOrcado";
            this.mskValorOrcado.PermitirNegativo = false;
            this.mskValorOrcado.ReadOnly = true;
            this.mskValorOrcado.Size = new System.Drawing.Size(92, 20);
            this.mskValorOrcado.TabIndex = 11;
            this.mskValorOrcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 10;
            this.label8.Tag = "Modelo";
            this.label8.Text = "Valor Orçado";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTipo
            // 
            this.mskTipo.CasasDecimais = 2;
            this.mskTipo.ForeColor = System.Drawing.Color.Black;
            this.mskTipo.Location = new System.Drawing.Point(73, 60);
            this.mskTipo.MaxLength = 120;
            this.mskTipo.Name = "mskTipo";
            this.mskTipo.PermitirNegativo = false;
            this.mskTipo.ReadOnly = true;
            this.mskTipo.Size = new System.Drawing.Size(92, 20);
            this.mskTipo.TabIndex = 9;
            this.mskTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValorOrcado
            // 
            this.lblValorOrcado.AutoSize = true;
            this.lblValorOrcado.Location = new System.Drawing.Point(39, 63);
            this.lblValorOrcado.Name = "lblValorOrcado";
            this.lblValorOrcado.Size = new System.Drawing.Size(28, 13);
            this.lblValorOrcado.TabIndex = 8;
            this.lblValorOrcado.Tag = "Modelo";
            this.lblValorOrcado.Text = "Tipo";
            this.lblValorOrcado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(685, 21);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(17, 13);
            this.label73.TabIndex = 5;
            this.label73.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(178, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 345;
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataRetorno.BackColor = System.Drawing.Color.Transparent;
            this.mskDataRetorno.Error = null;
            this.mskDataRetorno.LastDate = null;
            this.mskDataRetorno.Location = new System.Drawing.Point(589, 17);
            this.mskDataRetorno.LockedDescription = null;
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.NaoValidarExercicio = false;
            this.mskDataRetorno.ReadOnly = false;
            this.mskDataRetorno.SetDateFromControl = false;
            this.mskDataRetorno.Size = new System.Drawing.Size(96, 21);
            this.mskDataRetorno.TabIndex = 4;
            this.mskDataRetorno.Tag = "Data Retorno";
            this.mskDataRetorno.ValidaFeriado = false;
            this.mskDataRetorno.ValidaMesOuDiaFechado = false;
            this.mskDataRetorno.VisibleCalendar = false;
            // 
            // lblDtRetorno
            // 
            this.lblDtRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDtRetorno.AutoSize = true;
            this.lblDtRetorno.Location = new System.Drawing.Point(516, 21);
            this.lblDtRetorno.Name = "lblDtRetorno";
            this.lblDtRetorno.Size = new System.Drawing.Size(71, 13);
            this.lblDtRetorno.TabIndex = 3;
            this.lblDtRetorno.Text = "Data Retorno";
            this.lblDtRetorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.AutoSize = true;
            this.lblVeiculo.Location = new System.Drawing.Point(41, 17);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(29, 13);
            this.lblVeiculo.TabIndex = 1;
            this.lblVeiculo.Text = "Cód.";
            this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabNotaFiscal
            // 
            this.tabNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabNotaFiscal.Controls.Add(this.tpNotaFiscal);
            this.tabNotaFiscal.Controls.Add(this.tpAnexos);
            this.tabNotaFiscal.Location = new System.Drawing.Point(3, 143);
            this.tabNotaFiscal.Name = "tabNotaFiscal";
            this.tabNotaFiscal.SelectedIndex = 0;
            this.tabNotaFiscal.Size = new System.Drawing.Size(714, 210);
            this.tabNotaFiscal.TabIndex = 14;
            this.tabNotaFiscal.TabStop = false;
            // 
            // tpNotaFiscal
            // 
            this.tpNotaFiscal.BackColor = System.Drawing.Color.White;
            this.tpNotaFiscal.Controls.Add(this.grbEmpenho);
            this.tpNotaFiscal.Controls.Add(this.grbNotaFiscal);
            this.tpNotaFiscal.Location = new System.Drawing.Point(4, 22);
            this.tpNotaFiscal.Name = "tpNotaFiscal";
            this.tpNotaFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.tpNotaFiscal.Size = new System.Drawing.Size(706, 184);
            this.tpNotaFiscal.TabIndex = 0;
            this.tpNotaFiscal.Text = "Nota Fiscal";
            // 
            // grbEmpenho
            // 
            this.grbEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbEmpenho.Controls.Add(this.lblFornecedor);
            this.grbEmpenho.Controls.Add(this.dlFornecedor);
            this.grbEmpenho.Controls.Add(this.dlEmpenho);
            this.grbEmpenho.Controls.Add(this.mskCentroCusto);
            this.grbEmpenho.Controls.Add(this.label4);
            this.grbEmpenho.Controls.Add(this.label41);
            this.grbEmpenho.Controls.Add(this.cbbCnpjEmpenho);
            this.grbEmpenho.Controls.Add(this.mskAnoEmpenho);
            this.grbEmpenho.Controls.Add(this.label42);
            this.grbEmpenho.Controls.Add(this.lblCentroCusto);
            this.grbEmpenho.Controls.Add(this.btnListCentroCusto);
            this.grbEmpenho.Controls.Add(this.mskDataEmp);
            this.grbEmpenho.Controls.Add(this.label26);
            this.grbEmpenho.Controls.Add(this.mskVlEmpenho);
            this.grbEmpenho.Controls.Add(this.txtDotacao);
            this.grbEmpenho.Controls.Add(this.label15);
            this.grbEmpenho.Controls.Add(this.label21);
            this.grbEmpenho.Controls.Add(this.label37);
            this.grbEmpenho.Controls.Add(this.label34);
            this.grbEmpenho.Location = new System.Drawing.Point(3, 3);
            this.grbEmpenho.Name = "grbEmpenho";
            this.grbEmpenho.Size = new System.Drawing.Size(492, 177);
            this.grbEmpenho.TabIndex = 15;
            this.grbEmpenho.TabStop = false;
            this.grbEmpenho.Text = "Empenho";
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(3, 100);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(61, 13);
            this.lblFornecedor.TabIndex = 29;
            this.lblFornecedor.Text = "Fornecedor";
            this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn11.HeaderText = "CNPJ/CPF";
            dataListColumn11.Name = "nu_cnpjcpffornecredor";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 53;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_fornecredor";
            dataListColumn12.HeaderText = "Razão/Nome";
            dataListColumn12.Name = "nm_fornecredor";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 159;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn12});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = null;
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.Value = "11222333000181";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "char";
            storedProcedureParameter19.Name = "@tp_pessoa";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Manual;
            this.dlFornecedor.Location = new System.Drawing.Point(67, 96);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 14;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(419, 20);
            this.dlFornecedor.TabIndex = 30;
            this.dlFornecedor.WidthValue = 145;
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.dlEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenho.DataKeys")));
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "sq_empenho";
            dataListColumn13.HeaderText = "Seq.";
            dataListColumn13.Name = "sq_empenho";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 64;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nu_empenho";
            dataListColumn14.HeaderText = "Emp.";
            dataListColumn14.Name = "nu_empenho";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 49;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "dt_emissao";
            dataListColumn15.HeaderText = "Emissão";
            dataListColumn15.Name = "dt_emissao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "mskDataEmp";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 74;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "dotacao";
            dataListColumn16.HeaderText = "Dotacao";
            dataListColumn16.Name = "dotacao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "txtDotacao";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 117;
            dataListColumn17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.MoneyMask;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "vl_empenhado";
            dataListColumn17.HeaderText = "Vl. Emp.";
            dataListColumn17.Name = "vl_empenhado";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "mskVlEmpenho";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 87;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nm_forneCredor";
            dataListColumn18.HeaderText = "Fornecedor";
            dataListColumn18.Name = "nm_forneCredor";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = "dlFornecedor";
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.DataKey;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 165;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn19.HeaderText = "CNPJ/CPF";
            dataListColumn19.Name = "nu_cnpjcpffornecredor";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "dlFornecedor";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19});
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho";
            this.dlEmpenho.DataListConfig.DataSourceJSON = "";
            this.dlEmpenho.DataListConfig.DataSourceOffline = false;
            this.dlEmpenho.DataListConfig.DisplayMember = "";
            this.dlEmpenho.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter20.DataType = "int";
            storedProcedureParameter20.Name = "@nu_empenho";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "bit";
            storedProcedureParameter21.Name = "@fl_NaoincluirEmpMes";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "bit";
            storedProcedureParameter22.Name = "@fl_RestosApagar";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cnpj";
            storedProcedureParameter23.Value = "11222333000181";
            storedProcedureParameter23.ValueByFrmPrincipal = "";
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = "cbbCnpjEmpenho";
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_ano";
            storedProcedureParameter24.Value = "2015";
            storedProcedureParameter24.ValueByFrmPrincipal = "";
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = "mskAnoEmpenho";
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@dt_anomes";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@dt_anoEmpenho";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@elemento";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@listElemento";
            storedProcedureParameter28.Value = "36;39;30";
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@orgaos";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@unidOrcs";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@dt_base";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@ds_autoComplete";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "char";
            storedProcedureParameter34.Name = "@dt_Emissao";
            storedProcedureParameter34.Value = null;
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "char";
            storedProcedureParameter35.Name = "@tp_restosApagar";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30,
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34,
            storedProcedureParameter35});
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataListConfig.Viewer = null;
            this.dlEmpenho.DataSource = null;
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Filtered;
            this.dlEmpenho.Location = new System.Drawing.Point(229, 43);
            this.dlEmpenho.LockSize = true;
            this.dlEmpenho.MaxLength = 6;
            this.dlEmpenho.MinLengthSearch = 0;
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Offline = false;
            this.dlEmpenho.ReadOnlyAll = false;
            this.dlEmpenho.ReadOnlyValue = false;
            this.dlEmpenho.Required = true;
            this.dlEmpenho.RequiredText = "Empenho";
            this.dlEmpenho.SelectedText = "";
            this.dlEmpenho.SelectedValue = "";
            this.dlEmpenho.Size = new System.Drawing.Size(104, 20);
            this.dlEmpenho.TabIndex = 22;
            this.dlEmpenho.WidthValue = 55;
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.HidePromptOnLeave = true;
            this.mskCentroCusto.Location = new System.Drawing.Point(67, 123);
            this.mskCentroCusto.Mask = "99999";
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.PromptChar = ' ';
            this.mskCentroCusto.Size = new System.Drawing.Size(50, 20);
            this.mskCentroCusto.TabIndex = 32;
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.mskCentroCusto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(119, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "(*)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(3, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 13);
            this.label41.TabIndex = 16;
            this.label41.Text = "Unidade G.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbCnpjEmpenho
            // 
            this.cbbCnpjEmpenho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCnpjEmpenho.FormattingEnabled = true;
            this.cbbCnpjEmpenho.Location = new System.Drawing.Point(67, 17);
            this.cbbCnpjEmpenho.Name = "cbbCnpjEmpenho";
            this.cbbCnpjEmpenho.Size = new System.Drawing.Size(421, 21);
            this.cbbCnpjEmpenho.TabIndex = 17;
            this.cbbCnpjEmpenho.Tag = "";
            this.cbbCnpjEmpenho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbbTipoManutencao_KeyDown_DroppedDown);
            // 
            // mskAnoEmpenho
            // 
            this.mskAnoEmpenho.HidePromptOnLeave = true;
            this.mskAnoEmpenho.Location = new System.Drawing.Point(67, 43);
            this.mskAnoEmpenho.Mask = "9999";
            this.mskAnoEmpenho.Name = "mskAnoEmpenho";
            this.mskAnoEmpenho.PromptChar = ' ';
            this.mskAnoEmpenho.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskAnoEmpenho.Size = new System.Drawing.Size(50, 20);
            this.mskAnoEmpenho.TabIndex = 19;
            this.mskAnoEmpenho.Tag = "Ano";
            this.mskAnoEmpenho.TextChanged += new System.EventHandler(this.mskAnoEmpenho_TextChanged);
            this.mskAnoEmpenho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(3, 126);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(62, 13);
            this.label42.TabIndex = 31;
            this.label42.Text = "C. de Custo";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular);
            this.lblCentroCusto.Location = new System.Drawing.Point(144, 127);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 34;
            this.lblCentroCusto.Tag = "*";
            this.lblCentroCusto.Text = "Listagem Padrão";
            // 
            // btnListCentroCusto
            // 
            this.btnListCentroCusto.AutoSize = true;
            this.btnListCentroCusto.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListCentroCusto.Location = new System.Drawing.Point(116, 122);
            this.btnListCentroCusto.Name = "btnListCentroCusto";
            this.btnListCentroCusto.Size = new System.Drawing.Size(23, 22);
            this.btnListCentroCusto.TabIndex = 33;
            this.btnListCentroCusto.TabStop = false;
            this.btnListCentroCusto.UseVisualStyleBackColor = true;
            this.btnListCentroCusto.Click += new System.EventHandler(this.btnListCentroCusto_Click);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEmp.Error = null;
            this.mskDataEmp.LastDate = null;
            this.mskDataEmp.Location = new System.Drawing.Point(396, 43);
            this.mskDataEmp.LockedDescription = null;
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = false;
            this.mskDataEmp.ReadOnly = true;
            this.mskDataEmp.SetDateFromControl = false;
            this.mskDataEmp.Size = new System.Drawing.Size(94, 21);
            this.mskDataEmp.TabIndex = 24;
            this.mskDataEmp.Tag = "";
            this.mskDataEmp.ValidaFeriado = true;
            this.mskDataEmp.ValidaMesOuDiaFechado = false;
            this.mskDataEmp.VisibleCalendar = false;
            this.mskDataEmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(363, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "Data";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlEmpenho
            // 
            this.mskVlEmpenho.CasasDecimais = 2;
            this.mskVlEmpenho.Location = new System.Drawing.Point(394, 69);
            this.mskVlEmpenho.MaxLength = 18;
            this.mskVlEmpenho.Name = "mskVlEmpenho";
            this.mskVlEmpenho.PermitirNegativo = false;
            this.mskVlEmpenho.ReadOnly = true;
            this.mskVlEmpenho.Size = new System.Drawing.Size(94, 20);
            this.mskVlEmpenho.TabIndex = 28;
            this.mskVlEmpenho.TabStop = false;
            this.mskVlEmpenho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlEmpenho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(67, 69);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(278, 20);
            this.txtDotacao.TabIndex = 26;
            this.txtDotacao.TabStop = false;
            this.txtDotacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Dotação";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(362, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Valor";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(207, 47);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(19, 13);
            this.label37.TabIndex = 21;
            this.label37.Text = "Nº";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(38, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 13);
            this.label34.TabIndex = 18;
            this.label34.Text = "Ano";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbNotaFiscal
            // 
            this.grbNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbNotaFiscal.BackColor = System.Drawing.Color.White;
            this.grbNotaFiscal.Controls.Add(this.label82);
            this.grbNotaFiscal.Controls.Add(this.cbbUfNotaFiscal);
            this.grbNotaFiscal.Controls.Add(this.mskDtValidadeNF);
            this.grbNotaFiscal.Controls.Add(this.lblValidade);
            this.grbNotaFiscal.Controls.Add(this.label5);
            this.grbNotaFiscal.Controls.Add(this.lblValorBemObrigatorio);
            this.grbNotaFiscal.Controls.Add(this.mskValorNotaFiscal);
            this.grbNotaFiscal.Controls.Add(this.label17);
            this.grbNotaFiscal.Controls.Add(this.mskDtEmissaoNF);
            this.grbNotaFiscal.Controls.Add(this.label30);
            this.grbNotaFiscal.Controls.Add(this.label28);
            this.grbNotaFiscal.Controls.Add(this.lblNrSerieObrigatorio);
            this.grbNotaFiscal.Controls.Add(this.lblNrNotaFiscalObrigatorio);
            this.grbNotaFiscal.Controls.Add(this.mskNuNota);
            this.grbNotaFiscal.Controls.Add(this.label10);
            this.grbNotaFiscal.Controls.Add(this.lblDtEmissaoObrigatorio);
            this.grbNotaFiscal.Controls.Add(this.mskSerieNF);
            this.grbNotaFiscal.Location = new System.Drawing.Point(500, 3);
            this.grbNotaFiscal.Name = "grbNotaFiscal";
            this.grbNotaFiscal.Size = new System.Drawing.Size(197, 177);
            this.grbNotaFiscal.TabIndex = 35;
            this.grbNotaFiscal.TabStop = false;
            this.grbNotaFiscal.Text = "Nota Fiscal";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(36, 22);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(21, 13);
            this.label82.TabIndex = 36;
            this.label82.Text = "UF";
            // 
            // cbbUfNotaFiscal
            // 
            this.cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNotaFiscal.FormattingEnabled = true;
            this.cbbUfNotaFiscal.ItemHeight = 13;
            this.cbbUfNotaFiscal.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfNotaFiscal.Location = new System.Drawing.Point(60, 18);
            this.cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            this.cbbUfNotaFiscal.Size = new System.Drawing.Size(50, 21);
            this.cbbUfNotaFiscal.TabIndex = 37;
            this.cbbUfNotaFiscal.Tag = "";
            this.cbbUfNotaFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbbTipoManutencao_KeyDown_DroppedDown);
            // 
            // mskDtValidadeNF
            // 
            this.mskDtValidadeNF.BackColor = System.Drawing.Color.Transparent;
            this.mskDtValidadeNF.Error = null;
            this.mskDtValidadeNF.LastDate = null;
            this.mskDtValidadeNF.Location = new System.Drawing.Point(60, 121);
            this.mskDtValidadeNF.LockedDescription = null;
            this.mskDtValidadeNF.Name = "mskDtValidadeNF";
            this.mskDtValidadeNF.NaoValidarExercicio = false;
            this.mskDtValidadeNF.ReadOnly = false;
            this.mskDtValidadeNF.SetDateFromControl = false;
            this.mskDtValidadeNF.Size = new System.Drawing.Size(94, 21);
            this.mskDtValidadeNF.TabIndex = 48;
            this.mskDtValidadeNF.Tag = "Data Validade";
            this.mskDtValidadeNF.ValidaFeriado = true;
            this.mskDtValidadeNF.ValidaMesOuDiaFechado = false;
            this.mskDtValidadeNF.VisibleCalendar = false;
            this.mskDtValidadeNF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // lblValidade
            // 
            this.lblValidade.AutoSize = true;
            this.lblValidade.Location = new System.Drawing.Point(10, 124);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Size = new System.Drawing.Size(48, 13);
            this.lblValidade.TabIndex = 47;
            this.lblValidade.Text = "Validade";
            this.lblValidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(154, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "(*)";
            // 
            // lblValorBemObrigatorio
            // 
            this.lblValorBemObrigatorio.AutoSize = true;
            this.lblValorBemObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblValorBemObrigatorio.Location = new System.Drawing.Point(142, 151);
            this.lblValorBemObrigatorio.Name = "lblValorBemObrigatorio";
            this.lblValorBemObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblValorBemObrigatorio.TabIndex = 52;
            this.lblValorBemObrigatorio.Text = "(*)";
            // 
            // mskValorNotaFiscal
            // 
            this.mskValorNotaFiscal.CasasDecimais = 2;
            this.mskValorNotaFiscal.Location = new System.Drawing.Point(60, 147);
            this.mskValorNotaFiscal.MaxLength = 18;
            this.mskValorNotaFiscal.Name = "mskValorNotaFiscal";
            this.mskValorNotaFiscal.PermitirNegativo = false;
            this.mskValorNotaFiscal.Size = new System.Drawing.Size(80, 20);
            this.mskValorNotaFiscal.TabIndex = 51;
            this.mskValorNotaFiscal.Tag = "Valor da Nota";
            this.mskValorNotaFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorNotaFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 150);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 50;
            this.label17.Text = "Valor";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtEmissaoNF
            // 
            this.mskDtEmissaoNF.BackColor = System.Drawing.Color.Transparent;
            this.mskDtEmissaoNF.Error = null;
            this.mskDtEmissaoNF.LastDate = null;
            this.mskDtEmissaoNF.Location = new System.Drawing.Point(60, 95);
            this.mskDtEmissaoNF.LockedDescription = null;
            this.mskDtEmissaoNF.Name = "mskDtEmissaoNF";
            this.mskDtEmissaoNF.NaoValidarExercicio = false;
            this.mskDtEmissaoNF.ReadOnly = false;
            this.mskDtEmissaoNF.SetDateFromControl = false;
            this.mskDtEmissaoNF.Size = new System.Drawing.Size(94, 21);
            this.mskDtEmissaoNF.TabIndex = 45;
            this.mskDtEmissaoNF.Tag = "Data Emissão";
            this.mskDtEmissaoNF.ValidaFeriado = true;
            this.mskDtEmissaoNF.ValidaMesOuDiaFechado = false;
            this.mskDtEmissaoNF.VisibleCalendar = false;
            this.mskDtEmissaoNF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(27, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 13);
            this.label30.TabIndex = 41;
            this.label30.Text = "Série";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 13);
            this.label28.TabIndex = 38;
            this.label28.Text = "Nº da NF";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNrSerieObrigatorio
            // 
            this.lblNrSerieObrigatorio.AutoSize = true;
            this.lblNrSerieObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblNrSerieObrigatorio.Location = new System.Drawing.Point(92, 73);
            this.lblNrSerieObrigatorio.Name = "lblNrSerieObrigatorio";
            this.lblNrSerieObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblNrSerieObrigatorio.TabIndex = 43;
            this.lblNrSerieObrigatorio.Text = "(*)";
            // 
            // lblNrNotaFiscalObrigatorio
            // 
            this.lblNrNotaFiscalObrigatorio.AutoSize = true;
            this.lblNrNotaFiscalObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblNrNotaFiscalObrigatorio.Location = new System.Drawing.Point(143, 48);
            this.lblNrNotaFiscalObrigatorio.Name = "lblNrNotaFiscalObrigatorio";
            this.lblNrNotaFiscalObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblNrNotaFiscalObrigatorio.TabIndex = 40;
            this.lblNrNotaFiscalObrigatorio.Text = "(*)";
            // 
            // mskNuNota
            // 
            this.mskNuNota.HidePromptOnLeave = true;
            this.mskNuNota.Location = new System.Drawing.Point(60, 44);
            this.mskNuNota.Mask = "9999999999";
            this.mskNuNota.Name = "mskNuNota";
            this.mskNuNota.PromptChar = ' ';
            this.mskNuNota.Size = new System.Drawing.Size(82, 20);
            this.mskNuNota.TabIndex = 39;
            this.mskNuNota.Tag = "Nr da Nota";
            this.mskNuNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Emissão";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDtEmissaoObrigatorio
            // 
            this.lblDtEmissaoObrigatorio.AutoSize = true;
            this.lblDtEmissaoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblDtEmissaoObrigatorio.Location = new System.Drawing.Point(154, 99);
            this.lblDtEmissaoObrigatorio.Name = "lblDtEmissaoObrigatorio";
            this.lblDtEmissaoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblDtEmissaoObrigatorio.TabIndex = 46;
            this.lblDtEmissaoObrigatorio.Text = "(*)";
            // 
            // mskSerieNF
            // 
            this.mskSerieNF.HidePromptOnLeave = true;
            this.mskSerieNF.Location = new System.Drawing.Point(60, 69);
            this.mskSerieNF.Mask = "AA";
            this.mskSerieNF.Name = "mskSerieNF";
            this.mskSerieNF.PromptChar = ' ';
            this.mskSerieNF.Size = new System.Drawing.Size(31, 20);
            this.mskSerieNF.TabIndex = 42;
            this.mskSerieNF.Tag = "Nr Série";
            this.mskSerieNF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.proximo_KeyDown);
            // 
            // tpAnexos
            // 
            this.tpAnexos.Controls.Add(this.dgAnexos);
            this.tpAnexos.Location = new System.Drawing.Point(4, 22);
            this.tpAnexos.Name = "tpAnexos";
            this.tpAnexos.Size = new System.Drawing.Size(706, 184);
            this.tpAnexos.TabIndex = 1;
            this.tpAnexos.Text = "Anexos";
            this.tpAnexos.UseVisualStyleBackColor = true;
            // 
            // dgAnexos
            // 
            this.dgAnexos.BackColor = System.Drawing.Color.White;
            this.dgAnexos.Certificate = null;
            this.dgAnexos.clsAcessoDados = null;
            this.dgAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAnexos.FullPath = null;
            this.dgAnexos.Keys = null;
            this.dgAnexos.Location = new System.Drawing.Point(0, 0);
            this.dgAnexos.Mode = _ixvivex.Tauro.Components.DocGridMode.Server;
            this.dgAnexos.Name = "dgAnexos";
            this.dgAnexos.ParentFormName = null;
            this.dgAnexos.Permissions = null;
            this.dgAnexos.RequestAsync = true;
            this.dgAnexos.Required = false;
            this.dgAnexos.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("dgAnexos.RequiredFiles")));
            this.dgAnexos.Size = new System.Drawing.Size(706, 184);
            this.dgAnexos.SourceTrash = false;
            this.dgAnexos.SqSistema = 0;
            this.dgAnexos.TabIndex = 2;
            this.dgAnexos.ToolStripEnabled = false;
            this.dgAnexos.WorkRecentFiles = false;
            this.dgAnexos.WorkTrash = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(580, 383);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(720, 378);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_veiculo,
            this.nu_placa,
            this.nm_modelo,
            this.dt_saida,
            this.dt_retorno,
            this.ds_motivo,
            this.nu_notaFiscal,
            this.vl_orcado});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(714, 329);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_placa";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // sq_veiculo
            // 
            this.sq_veiculo.DataPropertyName = "sq_veiculo";
            this.sq_veiculo.FillWeight = 8F;
            this.sq_veiculo.HeaderText = "Cód.";
            this.sq_veiculo.Name = "sq_veiculo";
            this.sq_veiculo.ReadOnly = true;
            // 
            // nu_placa
            // 
            this.nu_placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nu_placa.DataPropertyName = "nu_placa";
            dataGridViewCellStyle7.NullValue = null;
            this.nu_placa.DefaultCellStyle = dataGridViewCellStyle7;
            this.nu_placa.FillWeight = 12F;
            this.nu_placa.HeaderText = "Placa    ";
            this.nu_placa.Name = "nu_placa";
            this.nu_placa.ReadOnly = true;
            this.nu_placa.Width = 71;
            // 
            // nm_modelo
            // 
            this.nm_modelo.DataPropertyName = "nm_modelo";
            this.nm_modelo.FillWeight = 18F;
            this.nm_modelo.HeaderText = "Veículo";
            this.nm_modelo.Name = "nm_modelo";
            this.nm_modelo.ReadOnly = true;
            // 
            // dt_saida
            // 
            this.dt_saida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dt_saida.DataPropertyName = "dt_saida";
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dt_saida.DefaultCellStyle = dataGridViewCellStyle8;
            this.dt_saida.FillWeight = 10F;
            this.dt_saida.HeaderText = "Saída      ";
            this.dt_saida.Name = "dt_saida";
            this.dt_saida.ReadOnly = true;
            this.dt_saida.Width = 79;
            // 
            // dt_retorno
            // 
            this.dt_retorno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dt_retorno.DataPropertyName = "dt_retorno";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dt_retorno.DefaultCellStyle = dataGridViewCellStyle9;
            this.dt_retorno.FillWeight = 10F;
            this.dt_retorno.HeaderText = "Retorno      ";
            this.dt_retorno.Name = "dt_retorno";
            this.dt_retorno.ReadOnly = true;
            this.dt_retorno.Width = 88;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 20F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            // 
            // nu_notaFiscal
            // 
            this.nu_notaFiscal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nu_notaFiscal.DataPropertyName = "nu_notaFiscal";
            this.nu_notaFiscal.FillWeight = 10F;
            this.nu_notaFiscal.HeaderText = "Nota Fiscal";
            this.nu_notaFiscal.Name = "nu_notaFiscal";
            this.nu_notaFiscal.ReadOnly = true;
            this.nu_notaFiscal.ToolTipText = "Nota Fiscal";
            this.nu_notaFiscal.Width = 85;
            // 
            // vl_orcado
            // 
            this.vl_orcado.DataPropertyName = "vl_orcado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.vl_orcado.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_orcado.FillWeight = 12F;
            this.vl_orcado.HeaderText = "Orçado";
            this.vl_orcado.Name = "vl_orcado";
            this.vl_orcado.ReadOnly = true;
            this.vl_orcado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vl_orcado.ToolTipText = "Valor Orçado";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(714, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(615, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(536, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(145, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(385, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // tbItens
            // 
            this.tbItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItens.Location = new System.Drawing.Point(4, 25);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new System.Drawing.Size(761, 163);
            this.tbItens.TabIndex = 3;
            this.tbItens.Text = "Ítens";
            this.tbItens.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(570, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 108;
            // 
            // frmCadManutencaoVeiculoBaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(728, 486);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadManutencaoVeiculoBaixa";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Ordem de Manutenção - Baixa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadManutencaoVeiculoBaixa_FormClosing);
            this.Load += new System.EventHandler(this.frmCadManutencaoVeiculoBaixa_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gBManutencaoVeiculo.ResumeLayout(false);
            this.gBManutencaoVeiculo.PerformLayout();
            this.tabNotaFiscal.ResumeLayout(false);
            this.tpNotaFiscal.ResumeLayout(false);
            this.grbEmpenho.ResumeLayout(false);
            this.grbEmpenho.PerformLayout();
            this.grbNotaFiscal.ResumeLayout(false);
            this.grbNotaFiscal.PerformLayout();
            this.tpAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created control fields follow; the event code reaches the toolbar buttons by
        /// name through toolStrip.Items.
        /// </summary>
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        /// <summary>
        /// Its SelectedIndexChanged handler pins the page to the current mode.
        /// </summary>
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Bound to DtConsulta; double-click and Enter both load the current row through
        /// btnRetornar.
        /// </summary>
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gBManutencaoVeiculo;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate mskDataRetorno;
        private System.Windows.Forms.Label lblDtRetorno;
        private System.Windows.Forms.Label lblVeiculo;
        private System.Windows.Forms.TabControl tabNotaFiscal;
        private System.Windows.Forms.TabPage tpNotaFiscal;
        private System.Windows.Forms.GroupBox grbEmpenho;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// Bound to the units loaded in CarregarComboCnpjEmpenho. Its value feeds the commitment
        /// lookup's CNPJ parameter and VerificarAnoEmpenho.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbCnpjEmpenho;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btnListCentroCusto;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private _ixvivex.Tauro.Components.MaskMoney mskVlEmpenho;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox grbNotaFiscal;
        private System.Windows.Forms.ComboBox cbbUfNotaFiscal;
        private _ixvivex.Tauro.Components.MaskDate mskDtValidadeNF;
        private _ixvivex.Tauro.Components.MaskDate mskDtEmissaoNF;
        private _ixvivex.Tauro.Components.MaskMoney mskValorNotaFiscal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNrNotaFiscalObrigatorio;
        private System.Windows.Forms.Label lblDtEmissaoObrigatorio;
        private System.Windows.Forms.Label lblNrSerieObrigatorio;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblValorBemObrigatorio;
        private System.Windows.Forms.Label lblValidade;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Hidden grid column bound to nu_placa.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.Label lblPlaca;
        private _ixvivex.Tauro.Components.MaskMoney mskValorOrcado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_saida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_retorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_notaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_orcado;
        private System.Windows.Forms.Label lblValorOrcado;
        private MaskDate txtDataSaida;
        private System.Windows.Forms.Label lblDataSaida;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        /// <summary>
        /// Commitment lookup filtered by the selected unit and year. Its columns write date,
        /// dotação, value and supplier into the linked controls.
        /// </summary>
        private DataList dlEmpenho;
        /// <summary>
        /// Maintenance-record lookup. Besides the vehicle key it carries the sq_manutencao and
        /// ds_motivo data keys that Gravar, Excluir and btnImprimir read.
        /// </summary>
        private DataList dlVeiculo;
        private MaskedTextBox mskPlaca;
        private MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private DataList dlFornecedor;
        /// <summary>
        /// A four-digit year mask. Its text drives the editable or locked state of the commitment
        /// block.
        /// </summary>
        private MaskedTextBox mskAnoEmpenho;
        private MaskedTextBox mskNuNota;
        private MaskedTextBox mskSerieNF;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Declared as a money mask but holds the maintenance type text, which Gravar compares with
        /// "Corretiva".
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskTipo;

        private System.Windows.Forms.TabPage tpAnexos;
        /// <summary>
        /// Attachment grid whose Keys are set after load and after save to the record's composite
        /// key.
        /// </summary>
        private DocGrid dgAnexos;
        #endregion
    }
}
