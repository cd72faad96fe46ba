/*
 * Records vehicle traffic fines on one form with two tabs, a Cadastro tab for editing and a
 * Consulta tab for searching. The current mode is held in Estado, and Preparar sets that mode
 * together with the toolbar buttons, the selected tab and whether fields can be edited. Every
 * toolbar action and the Load handler go through Preparar. A search fills DtConsulta. Returning
 * from the grid copies the chosen row into the edit fields and keeps sqInfracao and nuMatricula,
 * which later saves and deletes use. Saving runs a confirmation, then required-control checks,
 * then ValidaCampos, and finally Gravar, which inserts or updates according to Estado.
 */
#region Includes
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using Tauro = _ixvivex.Tauro;
#endregion
namespace Contabilis
{
    public partial class frmCadInfracaoVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração de Variáveis
        /// <summary>
        /// Modes are stored in Estado as plain ints and compared through casts, which is why
        /// Preparar takes an int instead of a Modo.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,

        }
        /// <summary>
        /// CarregarComboUF binds these members to cbbUf, so the combo lists their names and Gravar
        /// stores the chosen name through cbbUf.Text.
        /// </summary>
        enum UF
        {
            AC = 12,
            AL = 27,
            AM = 13,
            AP = 16,
            BA = 29,
            CE = 23,
            DF = 53,
            ES = 32,
            GO = 52,
            MA = 21,
            MG = 31,
            MS = 50,
            MT = 51,
            PA = 15,
            PB = 25,
            PE = 26,
            PI = 22,
            PR = 41,
            RJ = 33,
            RN = 24,
            RO = 11,
            RR = 14,
            RS = 43,
            SC = 42,
            SE = 28,
            SP = 35,
            TO = 17
        }
        /// <summary>
        /// Holds the current Modo as an int. It is 0 until Load calls Preparar(CANCELAR). Gravar
        /// chooses insert or update from it, and FormClosing uses it to decide whether to ask
        /// before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged uses it to force the visible
        /// tab.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Key of the record loaded from the grid. Gravar sends it on update and Excluir sends it
        /// on delete; bgw_DoWork also passes it as a filter.
        /// </summary>
        private int sqInfracao = 0;
        /// <summary>
        /// Results of the last search. btnBuscar_Click replaces it, CONSULTAR clears its rows, and
        /// setCampoByGrid reads from it.
        /// </summary>
        private DataTable DtConsulta = new DataTable(); 
        /// <summary>
        /// Null until a grid row is returned or dlCondutor loads a driver; Gravar stores whatever
        /// it holds at save time.
        /// </summary>
        private string nuMatricula = null;
        #endregion
        #region Construtores
        public frmCadInfracaoVeiculo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because cbbUf is created there and its designer
            // item list is replaced here.
            CarregarComboUF();
            // With auto-generation off, the grid shows only the designer columns, bound by
            // DataPropertyName. Extra table columns such as sq_infracao and cd_municipio stay
            // hidden but remain readable through setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion
        #region Funções
        /// <summary>
        /// In ALTERAR the vehicle lookup is locked so a loaded fine keeps the vehicle that Excluir
        /// and the update send with it. Focus moves to the tab control afterwards.
        /// </summary>
        void AtivaSomenteLeitura(bool sim)
        {
            dlVeiculo.ReadOnlyAll = sim;

            paginas.Focus();
        }
        /// <summary>
        /// Each case sets consulta before changing SelectedTab. The SelectedIndexChanged handler
        /// snaps the tab back to whatever consulta says, so reversing that order would leave the
        /// wrong page showing.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
        { 
            
             //INCLUIR
         	case (int)Modo.INCLUIR:

                this.Estado = (int)Modo.INCLUIR;

                consulta = false;
                paginas.SelectedTab = tabCadastro;

                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_INCLUIR;
                this.tsContador.Text = "";

                // Buttons are looked up by Name, so these strings must match the Name properties
                // set in the designer.
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
               this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"],
                  this.toolStrip.Items["btnConsultar"],this.toolStrip.Items["btnImprimir"] }, false);

                // Clears the previous record first, then enables every field for a new entry.
                Tauro.Funcoes.LimparCampo(this);
                Tauro.Funcoes.AtivarCampo(this, true);

                // Undoes the vehicle lock that ALTERAR may have left on.
                AtivaSomenteLeitura(false);

                dlVeiculo.Focus();
                break;

            //Alterar
            case (int)Modo.ALTERAR:
                this.Estado = (int)Modo.ALTERAR;

                // Unlike INCLUIR, no fields are cleared here; btnRetornar_Click fills them right
                // after calling this case.
                paginas.SelectedTab = tabCadastro;

                consulta = false;
                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_ALTERAR;
                this.tsContador.Text = "";

                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
                 this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"],
               this.toolStrip.Items["btnIncluir"] }, false);

                Tauro.Funcoes.AtivarCampo(this, true);

                AtivaSomenteLeitura(true);

                dlVeiculo.Focus();
                break;

            //Excluir
            case (int)Modo.EXCLUIR:
                this.Estado = (int)Modo.EXCLUIR;

                consulta = false;
                paginas.SelectedTab = tabCadastro;

                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_EXCLUIR;
                this.tsContador.Text = "";

                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"],
                  this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
                this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                // After a delete the fields are emptied and disabled, leaving the form idle until
                // Incluir or Consultar is pressed.
                Tauro.Funcoes.LimparCampo(this);

                Tauro.Funcoes.AtivarCampo(this, false);


                break;

            //Cancelar
            case (int)Modo.CANCELAR:
                this.Estado = (int)Modo.CANCELAR;

                consulta = false;
                paginas.SelectedTab = tabCadastro;

                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_CANCELAR;
                this.tsContador.Text = "";

                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"],
                 this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
                this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                Tauro.Funcoes.LimparCampo(this);

                Tauro.Funcoes.AtivarCampo(this, false);

                paginas.Focus();
                break;

            //Gravar
        	  case (int)Modo.GRAVAR:

                // Runs only after Gravar has returned without an exception, so the saved data is
                // cleared from the screen.
                consulta = false;
                paginas.SelectedTab = tabCadastro;

                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_GRAVAR;

                Tauro.Funcoes.LimparCampo(this);
                Tauro.Funcoes.AtivarCampo(this, false);

                this.Estado = (int)Modo.GRAVAR;

                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"],
                  this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
              this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                break;

            //Consultar
        	  case (int)Modo.CONSULTAR:
                this.Estado = (int)Modo.CONSULTAR;
                consulta = true;

                paginas.SelectedTab = tabConsulta;

                this.tsMensagem.Text = Tauro.Constante.MSG_STATUS_CONSULTAR;

                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"],
                this.toolStrip.Items["btnAutoInsert"] }, true);
                Tauro.Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"],
                 this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                Tauro.Funcoes.AtivarCampo(this, true);

                // Fields are enabled and then cleared. DtConsulta.Clear removes its rows but keeps
                // its columns, so the bound grid empties and btnRetornar_Click sees zero rows.
                Tauro.Funcoes.LimparCampo(this);
                DtConsulta.Clear();
                txtBuscar.Focus();
                break;
            }
        }

        /// <summary>
        /// Enum.GetValues yields every UF member, sorted here by name: AC, AL, AM, AP, BA and so
        /// on. Binding a DataSource replaces the designer's item list, so the blank entry is no
        /// longer offered and all 27 names, RR included, appear.
        /// </summary>
        private void CarregarComboUF()
        {
            cbbUf.Items.Clear();
            var ufs = Enum.GetValues(typeof(UF)) as UF[];
            cbbUf.DataSource = ufs.OrderBy(enm => enm.ToString()).ToArray();
        }

        /// <summary>
        /// Any tab change, including a user click, is reverted to the page dictated by consulta.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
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
            // If Excluir throws, Preparar is skipped, so the record stays on screen in its current
            // mode; the cursor is restored in either case.
            if (MessageBox.Show(Tauro.Constante.MSG_EXCLUSAO,
                Tauro.Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                   Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Tauro.Constante.MSG_GRAVACAO,
                Tauro.Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
            {
                // The required-control check covers everything inside tabCadastro, such as
                // dlVeiculo and dlCondutor, which are marked Required. ValidaCampos then checks
                // the dates. Both checks must pass before anything is written.
                if (Tauro.Validations.RequiredControls.IsValid(this, new Control[] { this.tabCadastro }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            
                            Cursor = Cursors.WaitCursor;
                            
                            Gravar();

                            // Reached only when Gravar succeeds; on an exception the fields are
                            // kept so the user can correct them.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }

        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result set behaves like Cancelar.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR must run first because it sets Estado, enables the fields and does
                    // not clear them; the values are filled in afterwards.
                    Preparar((int)Modo.ALTERAR);

                    // UF is set before the municipality because changing cbbUf fires
                    // cbbUf_SelectedIndexChanged, which clears dlMunicipio. Setting the
                    // municipality first would wipe it out.
                    cbbUf.Text = setCampoByGrid("sg_uf");
                    dlVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                    dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");
                    mskPlaca.Text = setCampoByGrid("nu_placa");
                    mskDataInfracao.Text = setCampoByGrid("dt_infracao");
                    mskDataVencimento.Text = setCampoByGrid("dt_vencimento");
                    cbbTipoInfracao.SelectedValue = setCampoByGrid("tp_infracao");
                    // The stored number is formatted as currency and its "R$ " prefix stripped.
                    // For example, 1234.5 becomes "R$ 1.234,50" under pt-BR formatting and is
                    // shown as "1.234,50".
                    mskValorInfracao.Text = double.Parse(setCampoByGrid("vl_infracao")).ToString("C2").Replace("R$ ", "");
                    dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");
                    dlCondutor.SelectedValue = setCampoByGrid("nu_cpfFunc");

                    // A null vl_pago reads as an empty string, so the parse is skipped and the
                    // field is left blank.
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_pago")))
                    {
                        mskValorPago.Text = double.Parse(setCampoByGrid("vl_pago")).ToString("C2").Replace("R$ ", "");
                    }
                    else
                    {
                        mskValorPago.Text = "";
                    }

                    txtNrRecurso.Text = setCampoByGrid("nu_recurso");
                    mskDataPagamento.Text = setCampoByGrid("dt_pagamento");
                    txtDsObservacao.Text = setCampoByGrid("ds_observacao");

                    dlVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                    dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");

                    dlCondutor.SelectedText = setCampoByGrid("nm_Funcionario");
                    dlMunicipio.SelectedText = setCampoByGrid("nm_municipio");

                    // sq_infracao is not a grid column but is read from the table. An empty or
                    // non-numeric value makes int.Parse throw, which is handled below.
                    sqInfracao = int.Parse(setCampoByGrid("sq_infracao"));
                    nuMatricula = setCampoByGrid("nu_matricula");

                    dlVeiculo.Focus();
                }
                catch (Exception ex)
                {
                    // Any failure while copying the row, such as a parse error, resets the form to
                    // the idle CANCELAR state.
                    Tauro.Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                // The search is scoped to the company CNPJ and reference year held by
                // frmPrincipal.
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                // Replaces the table reference, so the grid and setCampoByGrid both see the new
                // results; for example, 3 rows give "3 Registro(s)". On an exception the previous
                // table and grid stay as they were.
                DtConsulta = Infracao.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";

            }
            catch (Exception ex)
            {
                Tauro.Funcoes.TratarExcecao(ex);

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds an Infracao from the fields. The Parse calls throw on bad text, and those
        /// exceptions propagate to the catch in btnGravar_Click.
        /// </summary>
        private void Gravar()
        {
            Infracao infracao = new Infracao();

            infracao.NuCnpj = frmPrincipal.nu_cnpj;
            infracao.DtAno = frmPrincipal.anoReferencia;
            infracao.DtAnomes = mskDataInfracao.AnoMes;

            // dlVeiculo is Required, so the earlier RequiredControls check ensures SelectedValue
            // is filled before int.Parse runs.
            infracao.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            infracao.NuCpffunc = dlCondutor.SelectedValue.RemoveMask();
            infracao.SgUf = cbbUf.Text;
            infracao.CdMunicipio = dlMunicipio.SelectedValue;

            // The blank first row added by CarregarComboTipoInfracao holds a null value, whose
            // ToString gives an empty string.
            infracao.TpInfracao = cbbTipoInfracao.SelectedValue.ToString();
            infracao.VlInfracao = double.Parse(mskValorInfracao.Text);
            infracao.DtInfracao = DateTime.Parse(mskDataInfracao.Text);
            infracao.DtVencimento = DateTime.Parse(mskDataVencimento.Text);
            // Payment value and date are optional and are assigned only when typed; otherwise the
            // Infracao keeps its own defaults.
            if (!string.IsNullOrEmpty(mskValorPago.Text.Trim()))
            {
                infracao.VlPago = double.Parse(mskValorPago.Text);
            }
            if (!string.IsNullOrEmpty(mskDataPagamento.Text.RemoveMask().Trim()))
            {
                infracao.DtPagamento = DateTime.Parse(mskDataPagamento.Text);
            }

            infracao.DsObservacao = txtDsObservacao.Text;
            infracao.NuRecurso = txtNrRecurso.Text;
            infracao.NuMatricula = nuMatricula;
            // Overwrites the DtAnomes taken from the infraction date above, so the stored value is
            // frmPrincipal's reference month.
            infracao.DtAnomes = frmPrincipal.anoMesReferencia;

            // Only INCLUIR and ALTERAR write anything; in any other mode the object is built and
            // discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                infracao.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                infracao.SqInfracao = sqInfracao;
                infracao.Atualizar();
            }
        }
        /// <summary>
        /// Checks run in order; the first failure shows its message, focuses the field and returns
        /// false. The later date comparisons can parse the infraction date because the first check
        /// has already ensured it is filled.
        /// </summary>
        private Boolean ValidaCampos()
        {

             if (string.IsNullOrEmpty(mskDataInfracao.Text.RemoveMask()))
            {
                MessageBox.Show("Data da infração não preenchida.", Tauro.Constante.TITULO_INFORMACAO,
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataInfracao.Focus();
                return false;
            }

             else if (string.IsNullOrEmpty(mskDataVencimento.Text.RemoveMask()))
             {
                 MessageBox.Show("Data de vencimento não preenchida.", Tauro.Constante.TITULO_INFORMACAO,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 mskDataVencimento.Focus();
                 return false;
             }

             else if (string.IsNullOrEmpty(mskPlaca.Text) && !(mskPlaca.Text.Length == 8))
             {
                 MessageBox.Show("Preencha o campo da placa do veículo corretamente! Necessário 8 dígitos.", Tauro.Constante.TITULO_INFORMACAO,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 mskPlaca.Focus();
                 return false;
             }

             else if ((!string.IsNullOrEmpty(mskDataInfracao.Text.RemoveMask()))
                 && (DateTime.Parse(mskDataInfracao.Text) > DateTime.Today))
             {
                 MessageBox.Show("Data da infração não pode ser superior que a atual.", Tauro.Constante.TITULO_INFORMACAO,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 mskDataInfracao.Focus();
                 return false;
             }

             else if ((!string.IsNullOrEmpty(mskDataVencimento.Text.RemoveMask()))
                 && (DateTime.Parse(mskDataVencimento.Text) < DateTime.Parse(mskDataInfracao.Text)))
             {
                 MessageBox.Show("A data de vencimento não pode ser inferior que a data da infração.", Tauro.Constante.TITULO_INFORMACAO,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 mskDataVencimento.Focus();
                 return false;
             }

             else if ((!string.IsNullOrEmpty(mskDataPagamento.Text.RemoveMask()))
                 && (DateTime.Parse(mskDataPagamento.Text) < DateTime.Parse(mskDataInfracao.Text)))
             {
                 MessageBox.Show("A data de pagamento não pode ser inferior a data da infração.", Tauro.Constante.TITULO_INFORMACAO,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 mskDataPagamento.Focus();
                 return false;
             }

           else
            return true;

        }
        /// <summary>
        /// Identifies the record by company, year, vehicle and sqInfracao. It needs dlVeiculo to
        /// hold a number, which is the case after btnRetornar_Click loads a row.
        /// </summary>
        private void Excluir()
        {
           
            Infracao infracao = new Infracao();
            infracao.NuCnpj = frmPrincipal.nu_cnpj;
            infracao.DtAno = frmPrincipal.anoReferencia;
            infracao.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            infracao.SqInfracao = sqInfracao;
            infracao.Excluir();
        }

        /// <summary>
        /// A blank row is inserted at index 0 so the combo can show no type selected after
        /// LimparCampo.
        /// </summary>
        private void CarregarComboTipoInfracao()
        {
            DataTable dt = TipoInfracao.Consultar(null);
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            cbbTipoInfracao.DataSource = dt;
            cbbTipoInfracao.ValueMember = "tp_infracao";
            cbbTipoInfracao.DisplayMember = "nm_tipoInfracao";
        }

        /// <summary>
        /// Reads through DefaultView, which the grid displays, so a user-sorted grid still maps the
        /// current row index to the matching record. A null column value comes back as an empty
        /// string. With no current cell the call throws, and btnRetornar_Click catches that.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
        }

        #endregion

        #region Eventos
        private void frmCadpatrimonio_Activated(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, hence the IsBusy check.
            if (Estado == (int)Modo.ALTERAR && !bgw.IsBusy)
            {

                bgw.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Runs on a worker thread and queries the fine by company, year, plate and sqInfracao; the
        /// table is handed back through e.Result.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {





            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["nu_placa"] = mskPlaca.Text;
            ht["sq_infracao"] = sqInfracao;
            DataTable ldt_Result = _ixvivex.ContabilisBusinessRules.Infracao.Consultar(null, ht);
            e.Result = ldt_Result;

        }

        private void cbbUf_SelectedIndexChanged(object sender, EventArgs e)
        {
            dlMunicipio.Clear();
        }

        /// <summary>
        /// Enter moves to the next tab stop; Handled keeps the key from being processed further.
        /// </summary>
        private void KeyDown_Proximo(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Same Enter behaviour as KeyDown_Proximo; Space also opens or closes the dropdown.
        /// </summary>
        private void KeyDown_To_ComboBox(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Space)
            {
                ComboBox comboBox = ((ComboBox)sender);
                comboBox.DroppedDown = !comboBox.DroppedDown;
            }
        }

        /// <summary>
        /// Space is fully swallowed: SuppressKeyPress stops the character from reaching the
        /// control.
        /// </summary>
        private void KeyDown_Supressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Space)
            {
                e.Handled = true; e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid loads the current row, the same as a double-click or the Retornar
        /// button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// nu_matricula is a DataKey column of dlCondutor, so it becomes available once a driver
        /// loads. If it is absent, only a warning is shown and nuMatricula keeps its previous
        /// value.
        /// </summary>
        private void dlCondutor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlCondutor.DataKeys["nu_matricula"] != null)
            {
                nuMatricula = dlCondutor.DataKeys["nu_matricula"].ToString();
            }
            else
            {
                MessageBox.Show("Matrícula não informada.", Tauro.Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmCadInfracaoVeiculo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and allowed only by the branches below.
            e.Cancel = true;

            // Usuario Incluindo
            if (Estado == (int)Modo.INCLUIR)
            {
                // Inserting or editing asks for confirmation; only Yes allows the close.
                if (MessageBox.Show(Tauro.Constante.MSG_MODO_INCLUSAO, Tauro.Constante.TITULO_SAIR_TELA,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    e.Cancel = false;
            }

            //Usuario Alterando
            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Tauro.Constante.MSG_MODO_ALTERACAO, Tauro.Constante.TITULO_SAIR_TELA,
     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    e.Cancel = false;
            }

            //Cancelar, Gravar, Consultar, Excluir.
            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {

                // The idle modes close without asking.
                e.Cancel = false;
            }
        }

        private void frmCadInfracaoVeiculo_Load(object sender, EventArgs e)
        {
            // Starts in the idle CANCELAR state with fields cleared and disabled, then loads the
            // infraction types from the database.
            Preparar((int)Modo.CANCELAR);
            CarregarComboTipoInfracao();
        }
        #endregion

    }
}
