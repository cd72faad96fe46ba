/*
 * Runs the daily-allowance request form: the user picks a travel request, enters a return date, a
 * quantity and a unit value, and the form saves, deletes, searches or prints it through
 * SolicitacaoDiaria and the report classes. Every toolbar action goes through Preparar, which sets
 * the Estado mode, picks the visible tab and toggles the toolbar buttons. Gravar and Excluir read
 * the fields and Estado, so they must run before Preparar resets the page. A record is loaded
 * either from the search grid (btnRetornar_Click) or by choosing a request in dlSolicitacao; both
 * switch to ALTERAR and fill the fields, and any change to quantity or unit value recomputes the
 * total.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using System.Data.OleDb;
using DevComponents.DotNetBar;
namespace Contabilis
{
    public partial class frmCadSolicitacaoDiaria : Office2007Form
    {
        /// <summary>
        /// Screen modes; Preparar takes one of these as an int, and Estado keeps the last one set.
        /// </summary>
        enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
        /// <summary>
        /// Holds a Modo value, or 0 until Load calls Preparar(CANCELAR). Gravar and FormClosing
        /// branch on it, and the GRAVAR case of Preparar reads it before overwriting it.
        /// </summary>
        int Estado;

        /// <summary>
        /// When true, paginas_SelectedIndexChanged keeps the Consulta tab shown; when false, it
        /// keeps the Cadastro tab shown.
        /// </summary>
        bool consulta = false;

        /// <summary>
        /// Starts as an empty table so btnRetornar_Click can check Rows.Count before any search.
        /// btnBuscar_Click later replaces it with the query result that the grid is bound to.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Number of the request last loaded from the grid or from dlSolicitacao. btnImprimir_Click
        /// uses it as the report filter, including when printing right after a save.
        /// </summary>
        int sqSolicitacao = 0;

        public frmCadSolicitacaoDiaria()
        {
            InitializeComponent();
            // Only the designer-defined columns, bound by DataPropertyName, are shown. Extra
            // result columns such as dt_saida or qt_diaria stay in DtConsulta without showing in
            // the grid.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // The parameter is not read; each call only moves focus to the tab control.
            paginas.Focus();
        }


        /// <summary>
        /// Central state switch. It sets Estado and consulta, selects the tab, writes the status
        /// text and enables or disables toolbar items by their Name keys in toolStrip.Items.
        /// Renaming a button in the designer breaks those lookups.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    { //Incluir
                        Estado = (int)Modo.INCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";

                        //valores boleanos, true - ativa, false - desativa
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                        /*Limpando todos os campos da página Cadastro*/
                        this.LimparCampo();

                        /*Ativando os campos da página Cadastro*/
                        this.AtivarCampo(true);
                        AtivaSomenteLeitura(false);

                        AtivaSomenteLeitura(false);

                        //preenchendo valores
                        dlSolicitacao.Focus();
                        // Starts the total display at zero for a new entry. Later edits to
                        // quantity or unit value overwrite it through CalcularValorTotal.
                        mskValorTotal.Text = "R$ 0,00";

                        break;
                    }
                case (int)Modo.ALTERAR:
                    { //Alterar
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;                        
                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";
                        
                        //valores boleanos, true - ativa, false - desativa
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                        /*Ativando os campos da página Cadastro*/
                        this.AtivarCampo(true);
                        // Unlike INCLUIR, this case does not call LimparCampo. The caller fills
                        // the fields after this returns, so the order matters.
                        AtivaSomenteLeitura(true);

                        dlSolicitacao.Focus();

                        break;
                    }
                case (int)Modo.EXCLUIR:
                    { //Excluir
                        Estado = (int)Modo.EXCLUIR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";

                        //valores boleanos, true - ativa, false - desativa
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        /*Limpando todos os campos da página Cadastro*/
                        this.LimparCampo();

                        /*Desativando os campos da página Cadastro*/
                        this.AtivarCampo(false);

                        break;
                    }
                case (int)Modo.CANCELAR:
                    { //Cancelar
                        Estado = (int)Modo.CANCELAR;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";

                        //valores boleanos, true - ativa, false - desativa
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        /*Limpando todos os campos da página Cadastro*/
                        this.LimparCampo();

                        /*Desativando os campos da página Cadastro*/
                        this.AtivarCampo(false);

                        paginas.Focus();

                        break;
                    }
                case (int)Modo.GRAVAR:
                    {
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                        /*Limpando todos os campos da página Cadastro*/
                        this.LimparCampo();

                        /*Desativando os campos da página Cadastro*/
                        this.AtivarCampo(false);

                        // Estado still holds the mode that was just saved at this point. With
                        // auto-insert toggled on after an insert, the form goes straight back into
                        // INCLUIR for the next entry. Otherwise it settles in GRAVAR.
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        {
                            Preparar((int)Modo.INCLUIR);
                        }
                        else
                        {
                            Estado = (int)Modo.GRAVAR;
                            //valores boleanos, true - ativa, false - desativa
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        }
                        break;
                    }
                case (int)Modo.CONSULTAR:
                    { //Consultar
                        Estado = (int)Modo.CONSULTAR;
                        consulta = true;
                        // Setting consulta before changing SelectedTab lets
                        // paginas_SelectedIndexChanged accept the switch to the Consulta page.
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                        //valores boleanos, true - ativa, false - desativa
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                        /*Ativando os campos da página Consulta*/
                        this.AtivarCampo(true);
                        this.LimparCampo();

                        // Empties the previous result table and unbinds the grid, so no stale rows
                        // can be picked before a new search.
                        DtConsulta.Clear();
                        gridConsulta.DataSource = null;
                        txtBuscar.Focus();

                        break;
                    }
            }
        }

        /// <summary>
        /// Undoes any tab change the user makes by clicking a tab header. Only Preparar, by setting
        /// consulta first, decides which page is shown.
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
            // Deletion runs only after a Yes answer. On failure the exception goes to
            // Funcoes.TratarExcecao and Preparar is skipped, so the loaded record stays on screen.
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

        private bool ValidaCampos()
        {
            // Only compares the dates when both are filled in. mskDataSaida uses the mask
            // 00/00/0000 90:00, so its first 10 characters are the date part. For example, a
            // return of 03/05 against a departure of 04/05 10:00 on the same year is rejected.
            if (!string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask()) && !string.IsNullOrEmpty(mskDataSaida.Text.RemoveMask()))
            {
                if (DateTime.Parse(mskDataRetorno.Text) < DateTime.Parse(mskDataSaida.Text.Substring(0, 10)))
                {
                    MessageBox.Show("Data de retorno não pode ser inferior a data de saída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // An empty return date passes, because it is optional here. Gravar also skips setting
            // DtRetorno in that case.
            if (string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask().Trim()))
                return true;

            // The return year must equal the reference year held by frmPrincipal, compared as
            // strings.
            if (DateTime.Parse(mskDataRetorno.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano do Retorno está inconsistente com o exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataRetorno.Focus();
                return false;
            }

            if (frmPrincipal.MesFechado(4, DateTime.Parse(mskDataRetorno.Text).Month))
            {
                MessageBox.Show("O Mês do Retorno está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataRetorno.Focus();
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The checks run in order: confirmation, required-control check over the whole
                // form, then ValidaCampos. A failure at any step leaves the form unchanged.
                if (RequiredControls.IsValid(this, new Control[] { this }))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Gravar must run before Preparar(GRAVAR), because it reads Estado and
                            // the field values that Preparar then clears.
                            Gravar();
                            Preparar((int)Modo.GRAVAR);

                            if (MessageBox.Show("Deseja imprimir o Termo de Solicitação de Diária?", "Impressão do Termo de Solicitação de Diária", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Prints with sqSolicitacao, which still holds the number of the
                                // request just saved.
                                btnImprimir_Click(btnImprimir, e);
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
            }
        }

        /// <summary>
        /// Builds the business object from the reference company and year plus the form fields. It
        /// then calls Inserir in INCLUIR mode or Atualizar in ALTERAR mode and does nothing in any
        /// other mode. Parse failures and errors from the business object reach btnGravar_Click's
        /// catch block.
        /// </summary>
        private void Gravar()
        {
            SolicitacaoDiaria obj = new SolicitacaoDiaria();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            // The request number comes from the lookup's SelectedValue; a non-numeric value throws
            // FormatException here.
            obj.SqSolicitacao = int.Parse(dlSolicitacao.SelectedValue);
            if (!string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask().Trim()))
                obj.DtRetorno = DateTime.Parse(mskDataRetorno.Text);
            // Goes through the decimal's text so both sides use the current culture. For example,
            // 2.5 days becomes the double 2.5.
            obj.QtDiaria = double.Parse(nudQtd.Value.ToString());
            obj.VlDiaria = double.Parse(mskValorDiaria.Text);
                
            if (Estado == (int)Modo.INCLUIR)
            {
                MostraEspera espera = new MostraEspera();
                try
                {
                    // Shows the wait indicator only around the insert. The finally block hides it
                    // again even when Inserir throws, and the exception is rethrown to the caller.
                    espera.Executar(true);
                    obj.Inserir();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    espera.Executar(false);
                }
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                MostraEspera espera = new MostraEspera();
                try
                {
                    obj.Atualizar();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes by the same key Gravar uses: company, reference year and the request number
        /// selected in dlSolicitacao.
        /// </summary>
        private void Excluir()
        {
            SolicitacaoDiaria obj = new SolicitacaoDiaria();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = frmPrincipal.anoReferencia;
            obj.SqSolicitacao = int.Parse(dlSolicitacao.SelectedValue);
            obj.Excluir();
        }

        /// <summary>
        /// Reads a column of the grid's current row. It indexes DtConsulta.DefaultView, the same
        /// view the bound grid shows, so row numbers still match after the user sorts the grid. It
        /// needs a current cell and an existing column name.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
               
                // The reference company, year and year-month from frmPrincipal filter the search;
                // txtBuscar.Text is passed as the free-text term.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["dt_anomes"] = frmPrincipal.anoMesReferencia;
                // Replaces the table object instead of refilling it, so the grid is rebound to the
                // new result and the row count comes from it.
                DtConsulta = SolicitacaoDiaria.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search results there is no row to load, so the form falls back to the idle
            // CANCELAR state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar runs first so that filling the fields below is not undone. Setting
                    // nudQtd and mskValorDiaria then fires their change events, which recompute
                    // the total.
                    Preparar((int)Modo.ALTERAR);
                    dlSolicitacao.SelectedValue = setCampoByGrid("sq_solicitacao");
                    sqSolicitacao = int.Parse(setCampoByGrid("sq_solicitacao"));
                    dlSolicitacao.SelectedText = setCampoByGrid("nm_solicitante");
                    txtDestino.Text = setCampoByGrid("nm_destino");
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_saida".RemoveMask()).Trim()))
                    {
                        mskDataSaida.Text = setCampoByGrid("dt_saida");
                    }
                    else
                    {
                        mskDataSaida.Text = "";
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_retorno".RemoveMask()).Trim()))
                    {
                        // Keeps only the first 10 characters of the stored return value, the date
                        // part, to fit the date control.
                        mskDataRetorno.Text = setCampoByGrid("dt_retorno").Substring(0, 10);
                    }
                    else
                    {
                        mskDataRetorno.Text = "";
                    }
                    // NumericUpDown throws when the value is outside its range of 0.5 to 50. The
                    // catch below reports the error and returns to CANCELAR.
                    nudQtd.Value = decimal.Parse(setCampoByGrid("qt_diaria"));
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_diaria")))
                    {
                        // Formats as currency and strips a leading "R$ " so the money field gets
                        // just the number. For example, 150 becomes "R$ 150,00" under a culture
                        // with that symbol, and then "150,00".
                        mskValorDiaria.Text = double.Parse(setCampoByGrid("vl_diaria")).ToString("C2").Replace("R$ ", "");
                    }
                    else
                    {
                        mskValorDiaria.Text = "";
                    }
                    AtivaSomenteLeitura(true);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {

                }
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
        /// Enter on the grid loads the current row, as double-clicking or the Retornar button does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            String caminhoReport = "relSolicitacaoDiaria.frx";
            String nomeRelatorio = "Solicitação de Diária";

            MostraEspera espera = new MostraEspera();
            Relatorio rpt = new Relatorio(caminhoReport);
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;
            try
            {
                espera.Executar(true);
                
                // Header and footer values passed to the report come from frmPrincipal. @Exercicio
                // joins the month name and the year, for example "Maio/2017".
                Hashtable parameters = new Hashtable();
                parameters["@Titulo"] = nomeRelatorio;
                parameters["@Informativo"] = "";
                parameters["@Contador"] = frmPrincipal.nm_contador;
                parameters["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parameters["@Federacao"] = frmPrincipal.federacao;
                parameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                parameters["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parameters["@Sistema"] = frmPrincipal.RodapeReport;

                // Filters the report data by company, year, year-month and the stored
                // sqSolicitacao, not by what the lookup currently shows.
                Hashtable filtersFields = new Hashtable();
                filtersFields["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtersFields["dt_ano"] = frmPrincipal.anoReferencia;
                filtersFields["dt_anomes"] = frmPrincipal.anoMesReferencia;
                filtersFields["sq_solicitacao"] = sqSolicitacao;
                DataSet dt = Relatorio.getSource(filtersFields, caminhoReport);

                rpt.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Takes the data set by ref, so it may be changed or replaced before
                // RegistrarDados binds it.
                AssinaturaRelatorio.setAssinaturaRelatorio(rpt, ref dt, filtersFields, frmPrincipal.flExibirAssinaturaDigitalizada);

                rpt.RegistrarDados(dt);
                rpt.AddParametro(parameters);
                // Hides the wait indicator before showing the viewer; the finally block makes sure
                // it is hidden when an earlier step throws.
                espera.Executar(false);
                
                Viewer.Instance.AddRelatorio(rpt);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        /// <summary>
        /// Total = quantity × unit value, shown as currency. For example, 2.5 × 100,00 gives 250
        /// and displays as "R$ 250,00". An empty unit value gives 0. The check on
        /// nudQtd.Value.ToString() is always true, because a decimal never formats to an empty
        /// string.
        /// </summary>
        private void CalcularValorTotal()
        {
            double dbl = 0;
            if (!string.IsNullOrEmpty(nudQtd.Value.ToString()) && !string.IsNullOrEmpty(mskValorDiaria.Text))
            {
                dbl = double.Parse(nudQtd.Value.ToString()) * double.Parse(mskValorDiaria.Text);
            }
            mskValorTotal.Text = dbl.ToString("C2");
        }

        private void nudQtd_ValueChanged(object sender, EventArgs e)
        {
            CalcularValorTotal();
        }

        private void mskValorDiaria_TextChanged(object sender, EventArgs e)
        {
            CalcularValorTotal();
        }

        private void frmCadSolicitacaoDiaria_Load(object sender, EventArgs e)
        {
            // Starts the form idle: cleared fields, Cadastro tab, and only Incluir, Consultar and
            // auto-insert enabled. This also sets Estado so FormClosing has a known mode.
            Preparar((int)Modo.CANCELAR);
        }

        private void frmCadSolicitacaoDiaria_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and allowed again only in the cases below. In INCLUIR
            // or ALTERAR mode the user must answer Yes; every other mode closes directly.
            e.Cancel = true;
            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
            }

            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) e.Cancel = false;
            }

            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Runs after a request is chosen in the lookup. It fetches that request's full row with an
        /// empty search term. When a row exists, it switches to ALTERAR and fills the form. When
        /// none exists, only sqSolicitacao is updated and the mode stays as it was.
        /// </summary>
        private void dlSolicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["dt_anomes"] = frmPrincipal.anoMesReferencia;
            ht["sq_solicitacao"] = int.Parse(dlSolicitacao.SelectedValue);
            sqSolicitacao = int.Parse(dlSolicitacao.SelectedValue);
            DataTable dt = SolicitacaoDiaria.ConsultarCompleto("",ht);
            if (dt.Rows.Count > 0)
            {
                // Called before filling the fields, because ALTERAR does not clear them and the
                // values written below must survive.
                Preparar((int)Modo.ALTERAR);
                txtDestino.Text = dt.DefaultView[0]["nm_destino"].ToString();
                mskDataSaida.Text = dt.DefaultView[0]["dt_saida"].ToString();
                mskDataRetorno.Text = dt.DefaultView[0]["dt_retorno"].ToString();
                // Setting quantity and unit value fires their change handlers, so the total is
                // recomputed from the loaded row.
                nudQtd.Value = decimal.Parse(dt.DefaultView[0]["qt_diaria"].ToString());
                mskValorDiaria.Text = double.Parse(dt.DefaultView[0]["vl_diaria"].ToString()).ToString("C2").Replace("R$ ", "");
            }
        }
    }
}
