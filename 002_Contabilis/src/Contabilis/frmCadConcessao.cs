/*
 * A form for registering concessions. It has a Cadastro tab for editing and a Consulta tab for
 * searching. Preparar is the state switch: it stores the mode in Estado, enables or disables the
 * toolbar buttons and fields, and picks the tab. Every button handler calls it after its own work.
 * A search fills DtConsulta, and Retornar copies the current row into the fields, moves to ALTERAR
 * and keeps the record key in sqConcessao, which saving, deleting, printing and attachments all
 * use. Gravar inserts or updates depending on Estado, then points docGrid at the record's key.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadConcessao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The form's states. Preparar receives them as int and keeps them in Estado, and Gravar
        /// reads Estado to choose between insert and update.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// The current Modo as an int. It decides whether Gravar inserts or updates, and whether
        /// Preparar(GRAVAR) starts a new insert at once.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to force the visible tab,
        /// so the tab follows the mode and not the user's click.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Result of the last search, bound to gridConsulta. setCampoByGrid reads record fields
        /// from it, including fields that have no grid column. When it has no rows, Retornar
        /// cancels.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// When set, its rows are cleared at the end of every Preparar call.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Key of the record being edited. Retornar sets it from the grid, and Gravar sets it from
        /// Inserir. Update, delete, print and attachment keys read it. Preparar never resets it, so
        /// it keeps the last value after a cancel.
        /// </summary>
        private int sqConcessao;


        public frmCadConcessao()
        {
            InitializeComponent();
            // Only the designer's columns appear. Fields such as sq_contribuinte or vl_concessao
            // are still reachable, because setCampoByGrid reads DtConsulta rather than the grid
            // cells.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Only moves focus to the tab control; the argument does not change what happens.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Each case sets Estado and the status text, chooses which toolbar buttons are enabled,
        /// and clears (LimparCampo) and enables or disables (AtivarCampo) the form's fields.
        /// consulta is set before SelectedTab changes, so paginas_SelectedIndexChanged, which the
        /// tab change raises, keeps the requested tab.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    {
                        Estado = (int)Modo.INCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);
                        break;
                    }
                // Unlike INCLUIR, this case does not clear the fields. btnRetornar_Click calls it
                // first and then writes the chosen row's values into the fields.
                case (int)Modo.ALTERAR:
                    {
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(true);
                        break;
                    }
                case (int)Modo.EXCLUIR:
                    {
                        Estado = (int)Modo.EXCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;
                    }
                case (int)Modo.CANCELAR:
                    {
                        Estado = (int)Modo.CANCELAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;
                    }
                // Fields are cleared and disabled first. Estado still holds the mode that was just
                // saved. After an insert with Auto Inserção checked, the method calls itself with
                // INCLUIR to open a blank new record. After an update the check is ignored and
                // Estado becomes GRAVAR.
                case (int)Modo.GRAVAR:
                    {
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        {
                            this.Preparar((int)Modo.INCLUIR);
                            break;
                        }
                        else
                        {
                            Estado = (int)Modo.GRAVAR;
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                            break;
                        }
                    }
                // Clears the previous results and unbinds the grid, so Retornar sees zero rows
                // until a new search runs.
                case (int)Modo.CONSULTAR:
                    {
                        Estado = (int)Modo.CONSULTAR;
                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.AtivarCampo(this, true);
                        Funcoes.LimparCampo(this);
                        DtConsulta.Clear();
                        gridConsulta.DataSource = null;
                        txtBuscar.Focus();
                        break;
                    }
            }
            // Runs after whichever case ran, including the recursive INCLUIR call.
            if (DtItens != null) DtItens.Rows.Clear();
        }

        private void AdicionarEvento() { }
        private void RemoverEvento() { }

        /// <summary>
        /// Any tab change, including a user click, is turned back to the tab that matches consulta.
        /// Only Preparar really changes tabs.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form starts in CANCELAR: fields are disabled and only Incluir, Consultar and Auto
        /// Inserção are enabled. The economic-activity combo is then filled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar((int)Modo.CANCELAR);
                // The task only calls Invoke, so getEconomico runs on the UI thread. An exception
                // thrown there reaches ContinueWith through task.Exception, not the catch below.
                Task.Factory.StartNew(() =>
                {
                    Invoke(
                       new Action(() =>
                       {
                           getEconomico();
                       }));
                }).ContinueWith((task) =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            // Set after Preparar, because Preparar clears the fields. The start date defaults to
            // the server's date, not the local clock.
            mskInicio.Text = Funcoes.DataHoraServidor().ToShortDateString();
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
        /// If Excluir throws, Preparar(EXCLUIR) is skipped and the form stays in edit state with
        /// the record still loaded.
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

        #region Report
        /// <summary>
        /// Prints the record identified by sqConcessao within the current CNPJ. It is also called
        /// from btnGravar_Click right after a save.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera rFrm = new MostraEspera();
            Relatorio rpt = new Relatorio("relConcessao.frx");

            // Report editing in the viewer is allowed only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                rFrm.Executar(true);
                Hashtable param = new Hashtable();
                param["@Titulo"] = "CONCESSÃO DE USO DE ESPAÇO PÚBLICO";
                param["@Informativo"] = "";
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                // The signature image is added only when a signature exists and either the year is
                // closed or the reference month comes before the previous reference month.
                // Example: MesNumerico gives "03" and mesReferenciaAnt is "05"; 3 < 5, so the
                // image is added.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                    && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rpt.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["sq_concessao"] = sqConcessao;
                DataSet ds = Relatorio.getSource(filtro, new string[] { "Concessao.frx" });
                rpt.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rpt.RegistrarDados(ds, new ReportFilter("").getFilterData());
                rpt.AddParametro(param);
                // The wait display is closed before the viewer opens. The finally block closes it
                // again so it also closes when the report fails.
                rFrm.Executar(false);
                Viewer.Instance.AddRelatorio(rpt);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                rFrm.Executar(false);
            }
        }

        #endregion

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only checks that the start date is not after the end date. Both masked texts are parsed
        /// as dates. Example: start 10/03 and end 05/03 gives false and puts focus on the start
        /// field.
        /// </summary>
        private bool ValidaCampos()
        {
            if (DateTime.Parse(mskInicio.Text.Trim()) > DateTime.Parse(mskTermino.Text.Trim()))
            {
                MessageBox.Show("Por favor corrija a Data de Início, pois ela não pode ser maior que a data de término!", "Data de Início Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskInicio.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Steps in order: confirmation, required controls (RequiredControls.IsValid), date order,
        /// then Gravar. If Gravar throws, printing and Preparar are skipped, so the entered values
        /// stay for correction.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            if (MessageBox.Show("Deseja imprimir a concessão?", "Impressão de Concessão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
                            }
                            // Runs after the optional print, so the report uses the record just
                            // saved before the fields are cleared.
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
        /// Builds a Concessao from the fields, leaving optional values unset when they are blank.
        /// In INCLUIR it inserts and reads back the generated key into sqConcessao. In ALTERAR it
        /// sets the stored key and updates.
        /// </summary>
        private void Gravar()
        {
            Concessao concessao = new Concessao();
            concessao.NuCnpj = frmPrincipal.nu_cnpj;
            concessao.DsObservacao = txtObservacao.Text.Trim();


            // getEconomico puts a blank first row in the combo, so choosing it leaves SqEconomico
            // unset.
            if (cbbEconomico.SelectedValue != null && cbbEconomico.SelectedValue.ToString().Trim() != "")
            {
                concessao.SqEconomico = Convert.ToInt32(cbbEconomico.SelectedValue.ToString());
            }

            if (!String.IsNullOrEmpty(txtValorConcessao.Text.Trim()))
            {
                concessao.VlConcessao = double.Parse(txtValorConcessao.Text.Trim());
            }

            if (!String.IsNullOrEmpty(dlBox.SelectedValue.Trim()))
            {
                concessao.SqBox = Convert.ToInt32(dlBox.SelectedValue.Trim());
            }

            // RemoveMask tells an empty date field from a filled one; the full masked text is what
            // gets parsed.
            if (!String.IsNullOrEmpty(mskInicio.Text.RemoveMask()))
            {
                concessao.DtInicio = DateTime.Parse(mskInicio.Text);
            }

            if (!String.IsNullOrEmpty(mskTermino.Text.RemoveMask()))
            {
                concessao.DtTermino = DateTime.Parse(mskTermino.Text);
            }

            if (Estado == (int)Modo.INCLUIR)
            {
                concessao.Inserir();
                sqConcessao = concessao.SqConcessao;
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                concessao.SqConcessao = sqConcessao;
                concessao.Atualizar();
            }
            // Attachments follow the record through the (CNPJ, key) pair. A failure here is only
            // shown; the save already done is kept.
            try
            {
                docGrid.Keys = new object[] { concessao.NuCnpj, concessao.SqConcessao };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carregamento Anexos");
            }
        }

        /// <summary>
        /// Deletes the record by CNPJ and sqConcessao, then deletes attachments through docGrid
        /// using the keys it was last given. An attachment failure is shown without undoing the
        /// record delete.
        /// </summary>
        private void Excluir()
        {
            Concessao concessao = new Concessao();
            concessao.NuCnpj = frmPrincipal.nu_cnpj;
            concessao.SqConcessao = sqConcessao;
            concessao.Excluir();

            try
            {
                docGrid.Excluir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exclusão Anexos");
            }
        }

        /// <summary>
        /// Sends the free text plus a fixed CNPJ filter. It replaces DtConsulta, rebinds the grid
        /// and shows the row count, for example "12 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable fixos = new Hashtable();
                fixos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Concessao.ConsultarCompleto(txtBuscar.Text, fixos);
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

        private void AdicionarItens()
        {
        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Also wired to the grid's double-click. With no results the form cancels. Otherwise it
        /// moves to ALTERAR and copies the current row into the fields.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }

            try
            {
                Preparar((int)Modo.ALTERAR);
                RemoverEvento();

                // Throws if sq_concessao is empty or not numeric; the catch below then returns the
                // form to CANCELAR.
                sqConcessao = int.Parse(setCampoByGrid("sq_concessao"));
                dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");

                mskInicio.Text = setCampoByGrid("dt_inicio");
                mskTermino.Text = setCampoByGrid("dt_termino");
                // The amount is formatted as currency with the R$ symbol removed. Example: 1234.5
                // under a culture that shows "R$ 1.234,50" becomes "1.234,50".
                txtValorConcessao.Text = double.Parse(setCampoByGrid("vl_concessao")).ToString("C2").Replace("R$", "").Trim();
                txtObservacao.Text = setCampoByGrid("ds_observacao");

                // BeginInvoke queues getEconomico on the UI thread, so it runs after
                // dlContribuinte has its value. The saved sq_economico is selected only after the
                // combo has been refilled.
                if (!String.IsNullOrEmpty(setCampoByGrid("sq_contribuinte")))
                {
                    taskManagerConcenssao.Push(new Action(() => {
                        BeginInvoke((Action)(() =>
                                {
                                    getEconomico();
                                    if (!String.IsNullOrEmpty(setCampoByGrid("sq_economico")))
                                    {
                                        cbbEconomico.SelectedValue = setCampoByGrid("sq_economico");
                                    }
                                }));
                    }), "Carregando dados da concenssão.");
                }
                else
                {
                    taskManagerConcenssao.Push(new Action(() =>
                    {
                        this.BeginInvoke((Action)(() =>
                                {
                                    getEconomico();
                                }));
                    }), "Carregando dados da concenssão.");
                }

                dlMercado.SelectedValue = setCampoByGrid("sq_mercado");
                dlMercado.SelectedText = setCampoByGrid("nm_mercado");
                dlBox.SelectedValue = setCampoByGrid("sq_box");
                dlBox.SelectedText = setCampoByGrid("nu_box");

                // Runs the queued loads. If it returns false, the form cancels and the attachment
                // keys are not set.
                bool passou = taskManagerConcenssao.RunWorkParallel();

                if (!passou)
                {
                    Preparar((int)Modo.CANCELAR);
                    return;
                }
                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqConcessao };
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Reads the field from the DataTable view at the current cell's row index, trimmed. A
        /// DBNull value becomes "". It needs a current cell, which is why Retornar checks first
        /// that DtConsulta has rows.
        /// </summary>
        private string setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// A right-click selects the clicked cell and opens the context menu there. e.X and e.Y are
        /// relative to the cell, so the cell rectangle's origin is added to them.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && (e.Button == MouseButtons.Right))
            {
                DataGridView dgÍtens = (DataGridView)sender;

                dgÍtens.CurrentCell = dgÍtens.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgÍtens.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = dgÍtens.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(dgÍtens, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Does nothing while no contributor is selected, so the combo keeps its previous source.
        /// Otherwise it loads the contributor's activities for the current CNPJ and inserts a blank
        /// row at index 0, so the combo can show no selection.
        /// </summary>
        private void getEconomico()
        {
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                Hashtable fixos = new Hashtable();
                fixos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                fixos["sq_contribuinte"] = dlContribuinte.SelectedValue;
                DataTable dtEconomico = Economico.ConsultarCompleto(null, fixos);
                DataRow drEconomico = dtEconomico.NewRow();
                drEconomico["nm_ramoAtividade"] = "";

                dtEconomico.Rows.InsertAt(drEconomico, 0);
                cbbEconomico.DataSource = dtEconomico;
            }
        }

        /// <summary>
        /// Acts only in INCLUIR or ALTERAR. It sends the chosen box (left out when empty) and the
        /// competence year, then writes the calculated value formatted like Retornar: currency with
        /// R$ removed.
        /// </summary>
        private void CalculaValorConcessao()
        {
            if (this.Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                Task.Factory.StartNew(() =>
                {
                    Invoke(
                       new Action(() =>
                       {
                           Hashtable ht = new Hashtable();
                           if (!String.IsNullOrEmpty(dlBox.SelectedValue.Trim()))
                           {
                               ht["sq_box"] = Convert.ToInt32(dlBox.SelectedValue.Trim());
                           }


                           ht["dt_ano"] = frmPrincipal.anoCompetencia;

                           Concessao concessao = new Concessao();
                           concessao.NuCnpj = frmPrincipal.nu_cnpj;

                           txtValorConcessao.Text = concessao.getCalcularValorConcessao(ht).ToString("C2").Replace("R$", "").Trim();
                       }));
                }).ContinueWith((task) =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
        }

        private void cbbMercado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Estado != (int)Modo.ALTERAR || !(Estado == (int)Modo.INCLUIR))
            {
                dlBox.SelectedValue = "";
                dlBox.SelectedText = "";
            }
        }

        /// <summary>
        /// Each time a contributor is loaded, its economic activities are reloaded on the UI
        /// thread, and errors are handled in ContinueWith.
        /// </summary>
        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                Invoke(
                   new Action(() =>
                   {
                       getEconomico();
                   }));
            }).ContinueWith((task) =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }
    }
}
