/*
 * Drives a Windows Forms screen for recording refunds of budget revenue, tied to the current
 * entity's CNPJ and reference year from frmPrincipal. Every toolbar action goes through Preparar,
 * which sets Estado, enables or disables buttons and fields, and picks the tab. A search on the
 * Consulta tab fills DtConsulta. Retornar then loads the chosen record into the Cadastro tab and
 * keeps its key in sqRestituicao, which Gravar, Excluir and the process-number change all use. On
 * save, the refund amount is split across resource sources by their execution percentages before
 * the business object inserts or updates the record.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadRestituicaoReceita : Office2007Form
    {
        /// <summary>
        /// Screen states stored in Estado. INCLUIR starts at 1, so Estado's default of 0 matches no
        /// state until frmCadastro_Load calls Preparar(CANCELAR).
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR }

        private int Estado;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab is allowed: true keeps Consulta, false
        /// keeps Cadastro.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search. btnRetornar checks its row count, and setCampoByGrid reads
        /// hidden columns from it, such as sq_restituicao.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Key of the record loaded by btnRetornar. Updates, deletions and process-number changes
        /// depend on it, so it must be set before any of them run.
        /// </summary>
        int sqRestituicao;
        string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
      
        public frmCadRestituicaoReceita()
        {
            InitializeComponent();
            // Without this the grid would add a column for every field of the bound table. With
            // it, only the designer's columns show, while hidden fields such as sq_restituicao
            // stay readable through DtConsulta.
            gridConsulta.AutoGenerateColumns = false;

            //apenas para Alagoas
            if (frmPrincipal.sg_uf == "AL")
            {
                dlReceitaRestituicao.MaxLength = 13;
            }
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            // Ignores its argument and only moves focus to the tab control.
            paginas.Focus();
        }

        private void ValoresIniciais()
        {
        }

        private void Preparar(int modo)
        {
            // Hidden on every call so that only the ALTERAR branch can show it again, and then
            // only for the Root and Administrador profiles.
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    {
                        Estado = (int)Modo.INCLUIR;

                        // consulta must be updated before SelectedTab changes, because
                        // paginas_SelectedIndexChanged reads it and would otherwise force the
                        // previous tab back.
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                     toolStrip.Items["btnCancelar"],
                                                                     toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnIncluir"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnConsultar"],
                                                                     toolStrip.Items["btnImprimir"] }, false);

                        // Clears before enabling, so a new entry never starts with values from a
                        // record shown earlier.
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);

                        mskData.Focus();
                    }
                    break;
                case (int)Modo.ALTERAR:
                    {
                        Estado = (int)Modo.ALTERAR;
                        btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                     toolStrip.Items["btnCancelar"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnImprimir"],
                                                                     toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnConsultar"],
                                                                     toolStrip.Items["btnIncluir"] }, false);

                        // Unlike INCLUIR, no LimparCampo here, because btnRetornar fills the
                        // fields right after this call.
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(true);

                        mskData.Focus();
                    }
                    break;
                case (int)Modo.EXCLUIR:
                    {
                        Estado = (int)Modo.EXCLUIR;

                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnIncluir"],
                                                                     toolStrip.Items["btnConsultar"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                     toolStrip.Items["btnCancelar"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnImprimir"] }, false);

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                    }
                    break;
                case (int)Modo.CANCELAR:
                    {
                        Estado = (int)Modo.CANCELAR;

                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnIncluir"],
                                                                     toolStrip.Items["btnConsultar"],
                                                                     toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                     toolStrip.Items["btnCancelar"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnImprimir"] }, false);

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                    }
                    break;
                case (int)Modo.GRAVAR:
                    {
                        // Estado is deliberately not overwritten yet: the auto-insert test below
                        // must see whether the save came from INCLUIR or ALTERAR.
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;

                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);

                        // With auto insert checked, a successful new entry goes straight back to a
                        // fresh inclusion. A saved edit always ends in the GRAVAR state.
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        {
                            Preparar((int)Modo.INCLUIR);
                        }
                        else
                        {
                            Estado = (int)Modo.GRAVAR;

                            Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnIncluir"],
                                                                         toolStrip.Items["btnConsultar"],
                                                                         toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                         toolStrip.Items["btnCancelar"],
                                                                         toolStrip.Items["btnExcluir"],
                                                                         toolStrip.Items["btnImprimir"] }, false);
                        }
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    {
                        Estado = (int)Modo.CONSULTAR;

                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnIncluir"],
                                                                     toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[]    { toolStrip.Items["btnGravar"],
                                                                     toolStrip.Items["btnCancelar"],
                                                                     toolStrip.Items["btnConsultar"],
                                                                     toolStrip.Items["btnExcluir"],
                                                                     toolStrip.Items["btnImprimir"]}, false);

                        Funcoes.AtivarCampo(this, true);
                        
                        // Clearing fields and the previous result keeps an old grid from pairing
                        // with a new search, since btnRetornar indexes DtConsulta by the grid's
                        // current row.
                        Funcoes.LimparCampo(this);
                        DtConsulta.Clear(); if (DtConsulta != null) DtConsulta.Rows.Clear();
                        gridConsulta.DataSource = null;

                        txtBuscar.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Re-attaches the bank and agency lookups that RemoverEvento detached. The pair keeps one
        /// subscription each, on top of the one made in InitializeComponent.
        /// </summary>
        private void AdicionarEvento()
        {
            mskBanco.TextChanged               += new EventHandler(mskBanco_TextChanged);
            mskAgencia.TextChanged             += new EventHandler(mskAgencia_TextChanged);
        }

        /// <summary>
        /// Detaches the lookups so that assigning bank and agency codes in btnRetornar does not
        /// query the database and overwrite the names loaded with the record.
        /// </summary>
        private void RemoverEvento()
        {
            mskBanco.TextChanged                   -= new EventHandler(mskBanco_TextChanged);
            mskAgencia.TextChanged                 -= new EventHandler(mskAgencia_TextChanged);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any tab change the user makes by clicking a tab header. Tabs switch only
            // through Preparar, which sets consulta first.
            if (!consulta) paginas.SelectedTab = tabCadastro; else paginas.SelectedTab = tabConsulta;
        }

        //**************************************
        //          Eventos 
        //**************************************
        #region [ Eventos ]

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts with cleared, disabled fields and only Incluir, Consultar and auto insert
            // available.
            Preparar((int)Modo.CANCELAR);
            ValoresIniciais();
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
            // Excluir only runs after confirmation. If it throws, Preparar is skipped, so the
            // loaded record stays on screen.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints the record currently on screen. The month and year come from mskData and the
            // process number from mskProcesso, so a record must have been loaded first.
            MostraEspera mostra = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new _ixvivex.Report.Relatorio("relNotaRestituicaoReceita.frx");
            // Report editing in the viewer is allowed only for the Root profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mostra.Executar(true);

                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "Processo de Restituição da Receita";
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht["@Exercicio"] = Funcoes.MesExtenso(mskData.Mes) + "/" + frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htFiltros = new Hashtable();
                htFiltros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltros["dt_ano"] = frmPrincipal.anoReferencia;
                htFiltros["dt_anoMes"] = mskData.AnoMes;
                htFiltros["nu_processo"] = mskProcesso.Text;

                DataSet ds = _ixvivex.Report.Relatorio.getSource(htFiltros, "relNotaRestituicaoReceita.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, htFiltros, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(ds);
                rel.AddParametro(ht);

                // The wait indicator is turned off before the viewer opens. The call in finally
                // covers the path where an exception skipped this line.
                mostra.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // Rejects an empty selection or a code shorter than 9 characters, the length that
            // dlReceitaRestituicao_AfterLoadedValueMember pads to.
            if (!dlReceitaRestituicao.ValueIsNotNull || dlReceitaRestituicao.SelectedValue.Length < 9) 
            {
                MessageBox.Show("Item de Restituição Inválido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlReceitaRestituicao.Focus();
                return false;
            }
            return true;
        }


        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Three gates run in order: user confirmation, the required-field check over the
                // form's controls, then the revenue-code length. Saving happens only when all
                // three pass.
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();
                            // Reached only when Gravar returns normally. On an exception the form
                            // keeps its state and values, so the user can correct and retry.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception exc)
                        {
                            Funcoes.TratarExcecao(exc);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default. Each branch below must explicitly allow it.
            e.Cancel = true;

            // With a null Tag, leaving an inclusion or an edit asks for confirmation. Any other
            // state closes at once.
            if (Tag == null) // Fechar formulario pelo botao Voltar do sistema
            {
                switch (Estado)
                {
                    case (int)Modo.INCLUIR:
                        if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            e.Cancel = false;
                        break;
                    case (int)Modo.ALTERAR:
                        if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            e.Cancel = false;
                        break;
                    case (int)Modo.GRAVAR:
                    case (int)Modo.CONSULTAR:
                    case (int)Modo.CANCELAR:
                    case (int)Modo.EXCLUIR:
                        e.Cancel = false;
                        break;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close") // Fechar formulario pelo botao da DotNetBar
            {
                e.Cancel = false;
            }
           
        }

        //**************************************
        //   Teclas de Atalho para os Eventos    
        //**************************************
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab. Focus moves forward through tab stops, into nested controls,
            // and wraps past the last one. Handled stops the key from reaching the field itself.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region [ Propiedades Privadas ]

        private void Gravar()
        {
            // Builds the full record from the screen. Parse failures on the date or value throw
            // here and are handled by btnGravar_Click.
            RestituicaoReceita restituicaoReceita = new RestituicaoReceita();

            restituicaoReceita.NuCnpj                   = frmPrincipal.nu_cnpj;
            restituicaoReceita.DtAno                    = frmPrincipal.anoReferencia;
            restituicaoReceita.CdItemreceita            = dlReceitaRestituicao.SelectedValue.Trim();
            restituicaoReceita.DsHistorico              = txtHistorico.Text.Trim();
            // The creditor's CNPJ/CPF is stored without its mask characters.
            restituicaoReceita.NuCnpjcpffornecredor     = dlBeneficiario.SelectedValue.RemoveMask();
            restituicaoReceita.DtRestituicao            = DateTime.Parse(mskData.Text);
            restituicaoReceita.VlRestituicao            = double.Parse(mskValor.Text);
            restituicaoReceita.CdBanco                  = mskBanco.Text;
            restituicaoReceita.CdAgencia                = mskAgencia.Text;
            restituicaoReceita.NuContacorrente          = dlConta.SelectedValue;
            restituicaoReceita.DtAnomes                 = mskData.AnoMes;
            // The per-source breakdown is computed from the same value just stored in
            // VlRestituicao, so its rows add up to that amount.
            restituicaoReceita.ItemRestituicaoReceita   = CalcularPercentualFonte(double.Parse(mskValor.Text));

            // Only INCLUIR and ALTERAR persist anything. In any other state the object is built
            // and discarded.
            if (Estado == (int)Modo.INCLUIR)
            {
                restituicaoReceita.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // An update identifies the record by the key and process number loaded in
                // btnRetornar.
                restituicaoReceita.SqRestituicao = sqRestituicao;
                restituicaoReceita.NuProcesso = mskProcesso.Text;
                restituicaoReceita.AtualizarCompleto();
            }
        }

        private DataTable ObterReceitasPrevistas()
        {
            Hashtable htFiltro = new Hashtable();

            htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // Filters planned revenues by anoCompetencia, while the rest of the form uses
            // anoReferencia.
            htFiltro["dt_ano"] = frmPrincipal.anoCompetencia;

            DataTable dtReceitas = ReceitaOrcamentaria.Consultar(null, htFiltro);

            return dtReceitas;
        }

        /// <summary>
        /// Returns one row per resource source with its share of the refund, splitting
        /// vlRestituicao by each source's nu_percExecucao for the selected revenue item. Returns an
        /// empty table when the item has no planned revenue rows.
        /// </summary>
        private DataTable CalcularPercentualFonte(double vlRestituicao)
        {
            DataTable dtReceitasPrevistas = ObterReceitasPrevistas();

            DataTable dtAplicacaoInterna = new DataTable();

            dtAplicacaoInterna.Columns.Add("cd_itemReceita");
            dtAplicacaoInterna.Columns.Add("cd_fonteRecurso");
            dtAplicacaoInterna.Columns.Add("sg_uf");
            dtAplicacaoInterna.Columns.Add("vl_restituicao");


            string cd_itemReceita = dlReceitaRestituicao.SelectedValue;


            // Sorted ascending by percentage, so the source with the largest share comes last and
            // absorbs any rounding remainder.
            DataRow[] ddrSelect = dtReceitasPrevistas.Select("cd_itemReceita = '" + cd_itemReceita + "'", "nu_percExecucao");

            double vlAcumulado = 0;

            for (int i = 0; i < ddrSelect.Length; i++)
            {
                DataRow dr = dtAplicacaoInterna.NewRow();
                dr["cd_itemReceita"] = cd_itemReceita;
                dr["sg_uf"] = frmPrincipal.sg_uf;
                dr["cd_fonteRecurso"] = ddrSelect[i]["cd_fonteRecurso"];
                double nu_percExecucao = double.Parse(ddrSelect[i]["nu_percExecucao"].ToString());
                // Each share is rounded to cents. Example: 10.00 at 33.33% gives 3.333, which
                // rounds to 3.33.
                double vlFonte = Math.Round(vlRestituicao * nu_percExecucao / 100, 2);
                vlAcumulado += vlFonte;
                // On the last row, the gap between the total and the rounded sum is added to that
                // row. Example: three sources at 33.33% of 10.00 give 3.33 each, 9.99 in total, so
                // the last gets 3.34 and the rows sum to 10.00.
                if (i == ddrSelect.Length - 1 && vlAcumulado != vlRestituicao)
                    vlFonte += vlRestituicao - vlAcumulado;
                dr["vl_restituicao"] = vlFonte;
                // Sources whose share rounds to zero get no row.
                if (vlFonte != 0)
                    dtAplicacaoInterna.Rows.Add(dr);
            }
            return dtAplicacaoInterna;
        }

        private void Excluir()
        {
            // Deletion needs only the entity, the year and the key loaded by btnRetornar.
            RestituicaoReceita restituicaoReceita = new RestituicaoReceita();

            restituicaoReceita.NuCnpj = frmPrincipal.nu_cnpj;
            restituicaoReceita.DtAno = frmPrincipal.anoReferencia;
            restituicaoReceita.SqRestituicao  = sqRestituicao;

            restituicaoReceita.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();

                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;

                // Replaces the table instead of filling it, so later calls to setCampoByGrid see
                // exactly the rows now bound to the grid.
                DtConsulta = RestituicaoReceita.ObterResumo(txtBuscar.Text, ht);

                gridConsulta.DataSource = DtConsulta; // equivale a gridConsulta.DataBind();
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Bound to the Retornar button, the grid double-click and Enter on the grid. With no
        /// search results it just returns to the cancelled state.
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
                    // Preparar runs first so the fields are enabled and the Cadastro tab is shown
                    // before they are filled.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    Hashtable ht = new Hashtable();

                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_ano"] = frmPrincipal.anoReferencia;
                    // Fetches the full record by the key of the grid's current row, since the
                    // search result holds only a summary.
                    ht["sq_restituicao"] = setCampoByGrid("sq_restituicao");

                    DataTable dtRetorno = RestituicaoReceita.ObterResumoCompleto(ht);
                    sqRestituicao = int.Parse(dtRetorno.Rows[0]["sq_Restituicao"].ToString());
                    mskProcesso.Text                = dtRetorno.Rows[0]["nu_processo"].ToString();
                    dlReceitaRestituicao.SelectedValue        = dtRetorno.Rows[0]["cd_itemReceita"].ToString();
                    dlReceitaRestituicao.SelectedText         = dtRetorno.Rows[0]["nm_itemReceita"].ToString();
                    dlBeneficiario.SelectedValue        = dtRetorno.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                    dlBeneficiario.SelectedText         = dtRetorno.Rows[0]["nm_ForneCredor"].ToString();
                    dlConta.SelectedValue               = dtRetorno.Rows[0]["nu_ContaCorrente"].ToString();
                    dlConta.SelectedText                = dtRetorno.Rows[0]["nm_Conta"].ToString();
                    mskBanco.Text                       = dtRetorno.Rows[0]["cd_banco"].ToString();
                    lblBanco.Text                       = dtRetorno.Rows[0]["nm_banco"].ToString();
                    mskAgencia.Text                     = dtRetorno.Rows[0]["cd_Agencia"].ToString();
                    lblAgencia.Text                     = dtRetorno.Rows[0]["nm_Agencia"].ToString();
                    txtHistorico.Text                   = dtRetorno.Rows[0]["ds_historico"].ToString();
                    mskData.Text                        = dtRetorno.Rows[0]["dt_restituicao"].ToString();
                    // Formats the stored number with the current culture's C2 currency pattern and
                    // strips a leading "R$ ", e.g. 1234.5 becomes "1.234,50" when the culture
                    // yields "R$ 1.234,50".
                    mskValor.Text                       = double.Parse(dtRetorno.Rows[0]["vl_restituicao"].ToString()).ToString("C2").Replace("R$ ", "");
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                    // A failed load leaves the form cleared and disabled rather than half-filled
                    // in edit mode.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs on both success and failure, so the lookups always end up attached once
                    // after each call.
                    AdicionarEvento();
                }           
            }
        }

        private void mskBanco_TextChanged(object sender, EventArgs e)
        {
            // Each non-empty bank code is looked up and its name shown. An unknown code marks
            // lblBanco through MensagemInexistente, and an empty code clears the label.
            if (!String.IsNullOrEmpty(mskBanco.Text))
            {
                try
                {
                    Hashtable htFiltros = new Hashtable();
                    htFiltros["cd_banco"] = mskBanco.Text;
                    DataTable dtBanco = Banco.Consultar(null, htFiltros);

                    if (dtBanco.Rows.Count != 0)
                    {
                        lblBanco.Text = dtBanco.Rows[0]["nm_Banco"].ToString();
                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.inexistente);
                    }
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
            }
            else
            {
                lblBanco.Text = "";
            }
        }

        private void mskAgencia_TextChanged(object sender, EventArgs e)
        {
            // The agency is looked up together with the entity and the bank code currently in
            // mskBanco, so the result depends on the bank being filled first. Whitespace-only text
            // counts as empty.
            if (!String.IsNullOrEmpty(mskAgencia.Text.Trim()))
            {
                try
                {
                    Hashtable htFiltros = new Hashtable();
                    htFiltros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htFiltros["cd_banco"] = mskBanco.Text;
                    htFiltros["cd_Agencia"] = mskAgencia.Text;
                    DataTable dtAgencia = Agencia.Consultar(null, htFiltros);

                    if (dtAgencia.Rows.Count != 0)
                    {
                        lblAgencia.Text = dtAgencia.Rows[0]["nm_Agencia"].ToString();
                        Funcoes.MensagemInexistente(lblAgencia, Funcoes.tipoExistente.existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblAgencia, Funcoes.tipoExistente.inexistente);
                    }
                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
            }
            else
            {
                lblAgencia.Text = "";
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Reads through DefaultView, which is the view the grid is bound to, so the row index
            // matches what is displayed even after sorting. It assumes the grid has a current
            // cell.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion

        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                // The date must parse, because daily numbering builds the new number from it.
                if (DateTime.TryParse(mskData.Text, out data))
                {
                    Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso obj = new frmMsgAlterarNuProcesso();
                    obj.mensagem = String.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        // With daily numbering, the new number is fixed at 7 characters and starts
                        // with the month and day of the record's date, e.g. 15 March gives "0315".
                        obj.TamanhoMaximo = obj.TamanhoMinimo=7;
                        obj.NovoNumero = data.ToString("MMdd");
                    }
                    obj.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (obj.ShowDialog() == DialogResult.Yes)
                    {
                        RestituicaoReceita item = new RestituicaoReceita()
                        {
                            NuCnpj = frmPrincipal.nu_cnpj,
                            DtAno = frmPrincipal.anoReferencia,
                            SqRestituicao = sqRestituicao,
                            NuProcesso = mskProcesso.Text
                        };
                        // The change is sent with the current number and the chosen one. A false
                        // result means the new number is already in use, and the field keeps the
                        // old value.
                        if (item.AlterarProcesso(obj.NovoNumero))
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = obj.NovoNumero;
                        }
                        else
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskData.Focus();
                }
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dlReceitaRestituicao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Each loaded revenue code is trimmed and passed with a length of 9 to
            // preencherZerosADireita. The result is what ValidaCampos later checks against its
            // 9-character minimum.
            dlReceitaRestituicao.SelectedValue = Funcoes.preencherZerosADireita(dlReceitaRestituicao.SelectedValue.Trim(), 9);
        }

    }
}
