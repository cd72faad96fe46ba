/*
 * Maintains an employee's contribution periods (start date, end date, organ CNPJ and organ name)
 * in an editing screen driven by a small state machine. Preparar sets the mode in Estado and
 * switches tabs, status text and toolbar buttons to match; the click and key handlers only call
 * it. Picking an employee in dlFuncionario runs mskCpf_TextChanged, which resolves the matricula
 * and loads the stored periods into DtContribuicao, the table that gridContribuicao shows. The
 * add, edit and remove buttons change only that in-memory table. Gravar then sends the whole table
 * in one call: it always inserts in INCLUIR mode, and in the other modes it updates only when the
 * table differs from the stored data.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadTempoContribuicao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Screen modes; Estado stores the chosen value as an int, and Preparar casts it back.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
        //
        private int Estado = 0;
        /// <summary>
        /// Rows of the last search on the Consulta tab; btnRetornar_Click reads the selected
        /// employee from its DefaultView.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Working list of contribution periods bound to gridContribuicao. It stays null until an
        /// employee's periods are loaded or the first period is added, so every user checks for
        /// null first.
        /// </summary>
        DataTable DtContribuicao = null;
        /// <summary>
        /// Key of the row being edited, read by EditarGridViewItem and written back by
        /// AdicionarContribuicao.
        /// </summary>
        private string sqOrgao;
        private string NuMatricula;
        //
        public frmCadTempoContribuicao()
        {
            this.InitializeComponent();
            // With auto-generation off, the grids show only the designer columns, filled through
            // each column's DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;
            gridContribuicao.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Puts the screen into one mode. It sets Estado, the visible tab and the status text,
        /// enables one group of toolbar items and disables another, and clears or locks the input
        /// fields. Whatever the mode, it ends by emptying DtContribuicao, so callers that load a
        /// new table must assign it after calling this.
        /// </summary>
        private void Preparar(int modo)
        {
            switch ((Modo)modo)
            {
                case Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    //
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    //
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    //
                    Funcoes.LimparCampo(this); 
                    Funcoes.AtivarCampo(this, true);
                    //
                    dlFuncionario.Focus();
                    //
                    break;
                case Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    //
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    //
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    //
                    Funcoes.AtivarCampo(this, true);
                    //
                    dlFuncionario.Focus();
                    //
                    break;
                case Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    //
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    //
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    //
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    //
                    break;
                case Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    //
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    //
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    //
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    //
                    break;
                case Modo.GRAVAR:
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    //
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    //
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With auto insert on, a save after an insert goes straight into a new
                        // insert, and Estado stays INCLUIR.
                        this.Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        //
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    //
                    break;
                case Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    //
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    //
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    //
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the old result rows in place; btnBuscar_Click later replaces the
                    // table.
                    DtConsulta.Clear();
                    //
                    txtBuscar.Focus();
                    break;
                default:
                    break;
            }
            // Runs for every mode, including the GRAVAR path that recurses into INCLUIR.
            if (DtContribuicao != null)
                DtContribuicao.Rows.Clear();
        }
        //
        private void AdicionarEvento()
        {
            // Attaches the CNPJ check on leaving the field; RemoverEvento detaches it.
            mskCnpj.Leave += new EventHandler(mskCnpj_Leave);
        }

        private void RemoverEvento()
        {
            mskCnpj.Leave -= new EventHandler(mskCnpj_Leave);
        }
        #region "Eventos de controles"
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in the idle CANCELAR state: no record, fields locked, only include
            // and search enabled.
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
            // A try/catch guards the delete. Any exception goes to Funcoes.TratarExcecao, and the
            // mode stays unchanged because Preparar is skipped.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The delete empties the working list and saves it, then the screen is reset.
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
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The save runs three gates in order: user confirmation, the required-field check,
            // then ValidaCampos. The Itens tab is passed to RequiredControls.IsValid with the
            // form, so the period entry fields there are treated apart from the header fields.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this,new Control[] { this.tabPageItens }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Preparar runs only when Gravar returns without throwing, so a failed
                            // save leaves the data on screen for another try.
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
        /// <summary>
        /// Checks the period fields before a row is added. An end date that does not parse counts
        /// as an open period and passes. Example: start 10/05/2020 and end 01/05/2020 gives a
        /// warning, moves focus back to the start field and returns false.
        /// </summary>
        private bool ValidaPeriodo()
        {
            DateTime dtFimPeriodo;
            if (DateTime.TryParse(txtDataFimContribuicao.Text, out dtFimPeriodo) && DateTime.Parse(txtDataInicioContribuicao.Text) > dtFimPeriodo)
            {
                MessageBox.Show("A Data de início da contribuição não pode ser posterior a Data final!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataInicioContribuicao.Focus();
                return false;
            }
            else
                return true;
        }
        //
        private bool ValidaCampos()
        {
            // Always returns true, so btnGravar_Click is gated by the required-field check only.
            return true;
        }
        /// <summary>
        /// Function-key shortcuts for the toolbar. Each one fires only while its button is enabled,
        /// so the shortcuts follow the rules of the current mode. KeyPreview is on in the designer,
        /// so the form sees the keys before the focused control.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled) //INCLUIR
            {
                this.btnIncluir_Click(this.btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled) //GRAVAR
            {
                this.btnGravar_Click(this.btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled) //CANCELAR
            {
                this.btnCancelar_Click(this.btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled) //EXCLUIR
            {
                this.btnExcluir_Click(this.btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled) //CONSULTAR
            {
                this.btnConsultar_Click(this.btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled) //IMPRIMIR
            {
                this.btnImprimir_Click(this.btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape) //SAIR DA TELA
            {
                // Closing goes through frmCadastro_FormClosing, which may ask the user to confirm.
                this.Close();
            }
            else if (e.KeyCode == Keys.F1) //AJUDA
            {
                this.btnAjuda_Click(this.btnAjuda, e);
            }
        }

        /// <summary>
        /// Starts by cancelling the close, then allows it only in known cases. With no Tag, it asks
        /// for confirmation during an include or edit and closes at once in the other modes. A Tag
        /// of "Close" always lets the form close. Any other Tag keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            //CANCELA O FECHAMENTO PARA DAR OPORTUNIDADE E CANCELAR DE NÃO GRAVAR/CANCELAR A DIGITACAO
            e.Cancel = true;
            //
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
                }
                if ((Estado == (int)Modo.GRAVAR) || (Estado == (int)Modo.CONSULTAR) || (Estado == (int)Modo.CANCELAR) || (Estado == (int)Modo.EXCLUIR))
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
        /// Enter behaves like Tab: it moves focus to the next control and marks the key as handled.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion
        /// <summary>
        /// Returns true only when both tables have the same row count and every value matches
        /// position by position, row by row and column by column. The loop runs over dt1's columns,
        /// so a wider dt2 is compared only as far as dt1 goes. Example: two tables with 3 rows each
        /// that differ only in row 1, column 4, give false.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if ((dt1.Rows.Count == dt2.Rows.Count))
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Object[] obj1 = dt1.Rows[i].ItemArray;
                    Object[] obj2 = dt2.Rows[i].ItemArray;

                    for (int j = 0; j < obj1.Length; j++)
                    {
                        if (!obj1[j].Equals(obj2[j]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Returns true when the employee exists in the database and the on-screen periods differ
        /// from the stored ones. If the employee lookup finds nothing, the result is false and
        /// Gravar writes nothing.
        /// </summary>
        private bool ObterAlteracoesCriticas()
        {
            bool retorno = false;

            // verificar se o funcionário existe no banco de dados
            Hashtable parans = new Hashtable();
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parans["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            parans["nu_matricula"] = mskMatricula.Text;

            DataTable dt = Funcionario.ConsultarCompleto(null, parans);

            if (dt.Rows.Count > 0)
            {
                Funcionario obj = new Funcionario();
                obj.NuCnpj = frmPrincipal.nu_cnpj;
                obj.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                obj.NuMatricula = mskMatricula.Text;

                // Stored periods, compared against the grid's table in CompareDatatable.
                DataTable dtContribuicao = obj.getContribuicaoFuncionarioCompleto();

                if (DtContribuicao != null && !CompareDatatable(DtContribuicao, dtContribuicao)) // o datatable que esta no banco de dados tem algum registro diferente do que estao no grid
                {
                    retorno = true;
                }

            }
            return retorno;
        }

        /// <summary>
        /// Saves the employee's whole period list at once through TempoContribuicaoFuncionario. In
        /// INCLUIR mode it always inserts. In ALTERAR or EXCLUIR mode it updates only when
        /// ObterAlteracoesCriticas reports a difference, so saving an unchanged list makes no
        /// write.
        /// </summary>
        private void Gravar()
        {
            TempoContribuicaoFuncionario obj = new TempoContribuicaoFuncionario();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            obj.NuMatricula = mskMatricula.Text;
            obj.TempoContribuicao = DtContribuicao;

            bool inserirTempoAfasta = false;
            if (Estado == (int)Modo.INCLUIR)
            {
                inserirTempoAfasta = true;
                obj.InserirCompleto();
            }

            if (Estado == (int)Modo.ALTERAR || Estado == (int)Modo.EXCLUIR)
            {
                inserirTempoAfasta = ObterAlteracoesCriticas();

                if (inserirTempoAfasta)
                    obj.AtualizarCompleto();
            }
        }

        /// <summary>
        /// Deletes by emptying the list and saving it. Gravar then sees the empty list differ from
        /// the stored rows and updates the record with no periods.
        /// </summary>
        private void Excluir()
        {
            DtContribuicao.Rows.Clear();
            Gravar();
        }

        /// <summary>
        /// Searches employees with contribution records for the free text, limited to the current
        /// CNPJ. It replaces DtConsulta with the result and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                //
                Hashtable parans = new Hashtable();
                parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
                
                DtConsulta = TempoContribuicaoFuncionario.ConsultarCompleto(txtBuscar.Text, parans);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        /// <summary>
        /// Same Enter-to-next-control behaviour as txtCodigo_KeyDown.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Opens the selected search result for editing; with no results it goes back to the idle
        /// state. It fills matricula and CPF from the current grid row, then calls
        /// mskCpf_TextChanged directly to load that employee's periods. Any error, such as having
        /// no current cell, is reported and the screen is reset to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    mskMatricula.Text = setCampoByGrid("nu_matricula");
                    dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    mskCpf_TextChanged(null, null);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally { }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // gridConsulta is bound to the table, which shows through its DefaultView, so the grid
            // row index picks the same DefaultView row even after the user sorts.
            return DtConsulta.DefaultView[(this.gridConsulta.CurrentCell.RowIndex)][campo].ToString().Trim();
        }
    #region "Consulta"

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search.
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the results grid opens the current row, the same as a double-click.
                this.btnRetornar_Click(this.btnRetornar, e);
            }
        }
        #endregion
        //
        //
        private bool ValidarPeriodoContribuicao()
        {
            // Runs after ValidaPeriodo in btnAddContribuicao_Click and adds range checks. The
            // first three checks run only when both dates parse. TryParse always assigns the out
            // values, even on failure, so dtInicio is set for the last check.
            DateTime dtInicio, dtFim;

            // Validacao se a data é menor que a data mínima definida para o sistema
            if (DateTime.TryParse(txtDataInicioContribuicao.Text, out dtInicio) && DateTime.TryParse(txtDataFimContribuicao.Text, out dtFim))
            {
                // Start dates before 1900 are rejected, but only when an end date is also given.
                if (dtInicio < DateTime.Parse("01/01/1900"))
                {
                    MessageBox.Show("Data inicial inválida!", "Data Inválida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // Validacao se a data é maior que a data se hoje.
            if (DateTime.TryParse(txtDataInicioContribuicao.Text, out dtInicio) && DateTime.TryParse(txtDataFimContribuicao.Text, out dtFim))
            {
                // Example: an end date of next month is rejected, because the end cannot be later
                // than today.
                if (dtFim > DateTime.Now)
                {
                    MessageBox.Show("Data final inválida!", "Data Inválida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // validação para que a data Inicial não pode ser maior que a Final, a não ser a data final ser igual a 01/01/0001
            if (DateTime.TryParse(txtDataInicioContribuicao.Text, out dtInicio) && DateTime.TryParse(txtDataFimContribuicao.Text, out dtFim))
            {
                // The string is how a default DateTime formats under a day/month/year culture;
                // such an end date is exempt from the order check.
                if (!dtFim.ToString().Equals("01/01/0001 00:00:00")
                    && dtInicio > dtFim)
                {
                    MessageBox.Show("Data de Inicial maior que a Data Final!", "Período de Contribuição", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // dtInicio is still default when the start text did not parse. This catches a start
            // that could not be read, including the case where the end is blank and the checks
            // above were skipped.
            if (dtInicio.ToString().Equals("01/01/0001 00:00:00"))
            {
                MessageBox.Show("Período de Contribuição Inicial ou Final inválido!", "Período de Contribuição", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }
        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the CPF field clears the matricula, so it must be looked up again.
            mskMatricula.Text = "";
        }

        /// <summary>
        /// Drops the previous employee's periods: it empties the table and unbinds the grid.
        /// </summary>
        private void LimparDadosFuncionarios()
        {
            if (DtContribuicao != null)
                DtContribuicao.Clear();
            gridContribuicao.DataSource = null;
        }

        /// <summary>
        /// Runs after dlFuncionario loads its value. It looks up the employee by CNPJ, CPF and
        /// reference year and month. With several matches, a picker dialog chooses the matricula.
        /// With exactly one, the matricula and name are taken from that row. With none, the fields
        /// are left as they are.
        /// </summary>
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            string cpf = dlFuncionario.SelectedValue.RemoveMask();
            LimparDadosFuncionarios();
            //
            Hashtable parans = new Hashtable();
            parans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parans["nu_cpfFunc"] = cpf;
            parans["dt_ano"] = frmPrincipal.anoReferencia;
            parans["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            DataTable dtFuncionario = Funcionario.ConsultarCompleto(null, parans);
            if (dtFuncionario.Rows.Count > 1)
            {
                frmListFuncionario list = new frmListFuncionario();
                list.cpf = cpf;
                list.Multiplo = false;
                if (list.ShowDialog() == DialogResult.OK)
                {
                    mskMatricula.Text = list.DtConsulta.DefaultView[list.IndexGrid]["nu_matricula"].ToString();
                    dlFuncionario.SelectedText = list.DtConsulta.DefaultView[list.IndexGrid]["nm_funcionario"].ToString();
                    NuMatricula = list.DtConsulta.DefaultView[list.IndexGrid]["nu_matricula"].ToString();
                }
            }
            else
            {
                if (dtFuncionario.Rows.Count > 0)
                {
                    mskMatricula.Text = dtFuncionario.Rows[0]["nu_matricula"].ToString();
                    dlFuncionario.SelectedText = dtFuncionario.Rows[0]["nm_funcionario"].ToString();
                    NuMatricula = dtFuncionario.Rows[0]["nu_matricula"].ToString();
                }
            }
            //
            try
            {
                // An empty matricula means no usable employee was found or chosen.
                if (!mskMatricula.Text.Equals(""))
                {
                    Funcionario obj = new Funcionario();
                    obj.NuCnpj = frmPrincipal.nu_cnpj;
                    obj.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
                    obj.NuMatricula = mskMatricula.Text;
                    
                    DataTable dt = obj.getContribuicaoFuncionarioCompleto();
                    // Only an employee who already has periods is switched to ALTERAR. Preparar
                    // runs before the table is assigned, because it empties DtContribuicao. With
                    // no stored periods, the current mode, such as INCLUIR, is kept.
                    if (dt.Rows.Count > 0)
                    {
                       this.Preparar((int)Modo.ALTERAR);
                       DtContribuicao = dt;
                       gridContribuicao.DataSource = DtContribuicao;
                    }
                }
                else
                {
                    MessageBox.Show("Não é possível alterar as contribuições de funcionários inativos ou não cadastrado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        /// <summary>
        /// Returns false after a message when a row already has the same start date text and the
        /// same trimmed organ name; returns true otherwise. Single quotes are doubled so the typed
        /// values cannot break the Select filter. The check is skipped while a row is being edited,
        /// that is while the edit-cancel button is visible, so the edited row does not clash with
        /// itself.
        /// </summary>
        private bool ExisteContribuicaoDuplicada()
        {
            if (DtContribuicao != null)
            {
                if (btnCancEdtContribuicao.Visible == false)
                {
                    if (DtContribuicao.Rows.Count != 0
                            && DtContribuicao.Select("dt_inicio = '" + txtDataInicioContribuicao.Text.Replace("'", "''") + "' AND nm_orgaoExterno = '" + txtNomeOrgao.Text.Trim().Replace("'", "''") + "'").Length != 0)
                    {
                        MessageBox.Show("Existe uma contibuição com a mesma data de Início para este órgão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            // Re-enables the start field whenever the check passes.
            Funcoes.AtivarCampo(new Control[] { this.txtDataInicioContribuicao }, true);
            return true;
        }
        /// <summary>
        /// Rejects a new period that reaches into an open-ended period, meaning a row whose end is
        /// 31/12/9999. The row being edited is skipped. Example: with a stored period
        /// 01/01/2015–31/12/9999, the new period 01/01/2016–31/12/2016 fails because its start is
        /// on or after 2015, while 01/01/2010–31/12/2012 passes.
        /// </summary>
        private bool ValidarContribuicao()
        {
            if (DtContribuicao != null)
            {
                if (DtContribuicao.Rows.Count > 0)
                {
                    int linha = getIndiceContribuicaoEdicao();
                    for (int i = 0; i < DtContribuicao.Rows.Count; i++)
                    {
                        // The edited row is found through the DefaultView, the same index that
                        // AdicionarContribuicao overwrites.
                        if (linha >= 0 && DtContribuicao.Rows[i] == DtContribuicao.DefaultView[linha].Row)
                            continue;

                        if (Convert.ToDateTime(DtContribuicao.Rows[i]["dt_fim"].ToString()) == Convert.ToDateTime("31/12/9999"))
                        {
                            if (Convert.ToDateTime(txtDataInicioContribuicao.Text) >= Convert.ToDateTime(DtContribuicao.Rows[i]["dt_inicio"].ToString())
                                || Convert.ToDateTime(txtDataFimContribuicao.Text) >= Convert.ToDateTime(DtContribuicao.Rows[i]["dt_inicio"].ToString()))
                            {
                                MessageBox.Show("Período inválido! O período informado está entre um período já cadastrado. ",
                                     "CONTRIBUIÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the index of the row being edited, which is the one whose first cell has the
        /// highlight color set in EditarGridViewItem, or -1 when no row is being edited.
        /// </summary>
        private int getIndiceContribuicaoEdicao()
        {
            for (int i = 0; i < gridContribuicao.Rows.Count; i++)
                if (gridContribuicao.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return i;
            return -1;
        }

        /// <summary>
        /// Writes the entry fields into DtContribuicao. It creates the table with five text columns
        /// on first use. When a row is being edited, that row is overwritten and changes are
        /// accepted; otherwise a new row is appended. A blank end date leaves dt_fim unset, giving
        /// an open period, and new rows carry no organ key.
        /// </summary>
        private void AdicionarContribuicao()
        {
            if (DtContribuicao == null)
            {
                DtContribuicao = new DataTable();
                DtContribuicao.Columns.Add(new DataColumn("sq_Orgao"));
                DtContribuicao.Columns.Add(new DataColumn("nu_cnpjOrgao"));
                DtContribuicao.Columns.Add(new DataColumn("nm_orgaoExterno"));
                DtContribuicao.Columns.Add(new DataColumn("dt_inicio"));
                DtContribuicao.Columns.Add(new DataColumn("dt_fim"));
            }
            int linha = getIndiceContribuicaoEdicao();

            if (linha >= 0)
            {
                DtContribuicao.DefaultView[linha].Row["dt_inicio"] = txtDataInicioContribuicao.Text;
                if (!txtDataFimContribuicao.Text.RemoveMask().Equals(""))
                {
                    DtContribuicao.DefaultView[linha].Row["dt_fim"] = txtDataFimContribuicao.Text;
                }
                DtContribuicao.DefaultView[linha].Row["sq_orgao"] = sqOrgao;
                DtContribuicao.DefaultView[linha].Row["nu_cnpjOrgao"] = mskCnpj.Text.RemoveMask();
                DtContribuicao.DefaultView[linha].Row["nm_orgaoExterno"] = txtNomeOrgao.Text;
                // Accepting changes keeps the overwritten row unmarked as modified, since
                // CompareDatatable looks only at the current values.
                DtContribuicao.AcceptChanges();
            }
            else
            {
                DataRow row;
                row = DtContribuicao.NewRow();
                row["dt_inicio"] = txtDataInicioContribuicao.Text;
                if (!txtDataFimContribuicao.Text.RemoveMask().Equals(""))
                {
                    row["dt_fim"] = txtDataFimContribuicao.Text;
                }
                row["nu_cnpjOrgao"] = mskCnpj.Text.RemoveMask();
                row["nm_orgaoExterno"] = txtNomeOrgao.Text;
                DtContribuicao.Rows.Add(row);
            }
            // Rebinding refreshes the grid, including the first time the table is created.
            gridContribuicao.DataSource = DtContribuicao;
        }

        /// <summary>
        /// Right-click on a data cell, in include or edit mode only, opens the Editar menu. e.X and
        /// e.Y are relative to the cell, so the cell rectangle's origin is added. Example: a cell
        /// at (120, 40) clicked at (5, 3) opens the menu at (125, 43) in grid coordinates.
        /// </summary>
        private void gridContribuicao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // caso clique com o botao direito do mouse vai abrir um contextMenu com a opção editar
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right && (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR))
            {
                //foca a celula que foi clicada.
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                //seleciona a celula que foi clicada.
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                //pega as coordenadas na celula na grid
                Rectangle rec = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                // mostra o contextMenu
                contextMenuStrip.Show((Control)sender, (rec.Left + e.X), (rec.Top + e.Y));
            }
        }

        /// <summary>
        /// Moves the current cell to the pressed cell for any mouse button, so EditarGridViewItem
        /// reads the row that was right-clicked.
        /// </summary>
        private void gridContribuicao_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #region "Get e Set's do objeto DataGridView (grid)"

        /// <summary>
        /// Paints every cell of one row. Passing White restores the normal alternating colors: odd
        /// rows become Lavender, matching the designer's alternating style, and even rows become
        /// White. Example: row 3 becomes Lavender and row 2 becomes White.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int coluna = 0; coluna < grid.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                    grid.Rows[linha].Cells[coluna].Style.BackColor = cor;
                else
                    grid.Rows[linha].Cells[coluna].Style.BackColor =
                   linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }

        /// <summary>
        /// Restores the normal colors on all rows, which also removes the edit highlight, so
        /// getIndiceContribuicaoEdicao then returns -1.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int laco = 0; laco < grid.Rows.Count; laco++)
            {
                MudarBGCell(grid, laco, Color.White);
            }
        }

        #endregion

        /// <summary>
        /// Leaves row-editing: it clears the entry fields, hides the cancel button (which turns the
        /// duplicate check back on), removes the highlight and unlocks the date fields. Add and
        /// remove call it too, to reset the entry area.
        /// </summary>
        private void btnCancEdtContribuicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabPageItens);
            btnCancEdtContribuicao.Visible = false;
            ResetarBGGridViewItem(this.gridContribuicao);
            mskCnpj.Text = "";
            txtNomeOrgao.Text = "";
            Funcoes.AtivarCampo(new Control[] { this.txtDataInicioContribuicao, this.txtDataFimContribuicao }, true);
        }

        /// <summary>
        /// Adds or updates a period, in include or edit mode only. The checks short-circuit in
        /// order: required fields, date order, duplicate, date ranges, then overlap with open
        /// periods. Any failure stops the chain and returns focus to the start date.
        /// </summary>
        private void btnAddContribuicao_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid(tabPageItens, null) && ValidaPeriodo())
                {
                    if (ExisteContribuicaoDuplicada() && ValidarPeriodoContribuicao() && this.ValidarContribuicao())
                    {
                        AdicionarContribuicao();
                        Funcoes.LimparCampo(new Control[] { this.txtDataInicioContribuicao,
                    this.txtDataFimContribuicao });
                        btnCancEdtContribuicao_Click(sender, e);

                    }
                    else
                    {
                        txtDataInicioContribuicao.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Scans the checkbox column for any ticked row. The column is unbound, so an untouched
        /// cell holds null and counts as not ticked. Grid rows are indexed by table row count, so
        /// the grid must show every row of the table.
        /// </summary>
        private bool ContribuicaoSelecionado()
        {
            //Verificar se há alguma contribuição selecionada.
            if (DtContribuicao != null)
            {
                for (int i = DtContribuicao.Rows.Count - 1; i >= 0; i--)
                {
                    bool Selecionada = gridContribuicao.Rows[i].Cells[0].Value == null ? false : Convert.ToBoolean(gridContribuicao.Rows[i].Cells[0].Value.ToString());
                    if (Selecionada)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Removes all ticked rows after the user confirms. It walks from the last index down to
        /// the first, so deleting a row never shifts the rows still to be checked. Example: with
        /// rows 0 to 3 and rows 1 and 3 ticked, row 3 is deleted first and then row 1.
        /// </summary>
        private void btnRmvContribuicao_Click(object sender, EventArgs e)
        {
            if (ContribuicaoSelecionado())
            {
                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Registro(s) de Afastamento?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        for (int i = DtContribuicao.Rows.Count - 1; i >= 0; i--)
                        {
                            bool Selecionada = gridContribuicao.Rows[i].Cells[0].Value == null ? false : Convert.ToBoolean(gridContribuicao.Rows[i].Cells[0].Value.ToString());

                            if (Selecionada)
                            {
                                DtContribuicao.DefaultView[i].Delete();
                            }
                        }
                    }
                    // Runs even when the user answers No. It accepts the pending deletes, so the
                    // rows leave the table and the grid.
                    DtContribuicao.AcceptChanges();
                    gridContribuicao.DataSource = DtContribuicao;
                    btnCancEdtContribuicao_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Registro de Contribuição.", "TEMPO DE CONTRIBUIÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    #region "Gridview Item"
        //
        private void ResetarBGGridViewItem()
        {
            for (int laco = 0; laco < gridContribuicao.Rows.Count; laco++)
            {
                MudarBGCell(laco, Color.White);
            }
        }

        /// <summary>
        /// Version of MudarBGCell fixed to gridContribuicao, with the same alternating rule for
        /// White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int coluna = 0; coluna < gridContribuicao.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                    gridContribuicao.Rows[linha].Cells[coluna].Style.BackColor = cor;
                else
                    gridContribuicao.Rows[linha].Cells[coluna].Style.BackColor =
                   linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }
        //
        #endregion

        #region EditarContribuicao
        private void EditarGridViewItem()
        {
            RemoverEvento();
            int linha = this.gridContribuicao.CurrentCell.RowIndex;

            sqOrgao = this.gridContribuicao.Rows[linha].Cells["sq_orgao"].Value.ToString();
            this.mskCnpj.Text = this.gridContribuicao.Rows[linha].Cells["nu_cnpjOrgao"].Value.ToString();
            this.txtNomeOrgao.Text = this.gridContribuicao.Rows[linha].Cells["nm_OrgaoExterno"].Value.ToString();
            this.txtDataInicioContribuicao.Text = this.gridContribuicao.Rows[linha].Cells["dt_inicio"].Value.ToString();
            this.txtDataFimContribuicao.Text = this.gridContribuicao.Rows[linha].Cells["dt_fim"].Value.ToString();

            // Clears any earlier highlight first, so only one row carries the edit color that
            // getIndiceContribuicaoEdicao searches for.
            ResetarBGGridViewItem();
            MudarBGCell(this.gridContribuicao, linha, Color.FromArgb(255, 255, 192));
            this.btnCancEdtContribuicao.Visible = true;
            AdicionarEvento();
        }
        #endregion
        private void btnEditarContribuicao_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty, so CurrentCell is never read on an empty grid.
            if (this.gridContribuicao.Rows.Count > 0)
            {
                this.EditarGridViewItem();
            }
        }
        #region "Validações"
        /// <summary>
        /// Validates the CNPJ when focus leaves the field. An invalid value is reported and
        /// cleared, and focus returns to the field.
        /// </summary>
        private void mskCnpj_Leave(object sender, EventArgs e)
        {
            if (!Funcoes.ValidaCNPJ(mskCnpj.Text.Trim()))
            {
                MessageBox.Show("CNPJ inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskCnpj.Text = "";
                mskCnpj.Focus();
            }
        }
        #endregion
    }
}
