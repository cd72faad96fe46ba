/*
 * Runs the form that authorizes vehicle departures for travel requests. Preparar is the central
 * switch: it sets Estado, the consulta flag, which toolbar buttons are enabled and which tab is
 * shown, and every toolbar handler ends by calling it. When including, the user fills vehicle,
 * driver and departure date/hour, then adds requests picked in dlSolicitacao to the in-memory
 * DtSolicitacao table bound to gvItem; saving validates the dates and hands the header fields plus
 * that table to a Viagem object. The Consulta tab loads saved trips into DtConsulta, and
 * btnRetornar_Click copies the selected row back into the fields in ALTERAR mode and loads its
 * requests through taskManagerAutorizarSaida.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAutorizarViagem : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Preparar receives these as int and Estado stores the int, so every comparison casts back
        /// with (int).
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
        /// Current mode as written by Preparar. It stays 0 until the Load handler calls
        /// Preparar(CANCELAR). Gravar, Excluir-related flows and FormClosing all branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the trip loaded from the Consulta grid by btnRetornar_Click. Gravar uses it in
        /// ALTERAR, and the background load of requests uses it too.
        /// </summary>
        private int sqViagem;
        /// <summary>
        /// Taken from the selected Consulta row. It is the request key passed to the report in
        /// btnImprimir_Click and stays 0 until a trip has been loaded.
        /// </summary>
        private int sqSolicitacao;
        private string nuMatriculaMotorista;

        /// <summary>
        /// When true, paginas_SelectedIndexChanged forces the Consulta tab; otherwise it forces
        /// Cadastro. Only Preparar changes it, so the user cannot switch tabs by clicking.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Results of the last search. setCampoByGrid indexes its DefaultView by the grid's current
        /// row, and btnBuscar_Click replaces the reference on every search.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Requests attached to the trip being edited. It stays null until AdicionarSolicitacao
        /// creates it with the AddColunas_DtSolicitacao schema or btnRetornar_Click replaces it
        /// with the table returned by ConsultarSolicitacoes. ValidaCampos refuses to save when it
        /// is null or empty.
        /// </summary>
        private DataTable DtSolicitacao = null;

        /// <summary>
        /// With AutoGenerateColumns off, only the designer columns appear, matched by
        /// DataPropertyName. Extra table columns such as nu_cnpj or sq_viagem stay hidden but
        /// remain readable from the tables.
        /// </summary>
        public frmCadAutorizarViagem()
        {
            this.InitializeComponent();
            this.gridConsulta.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
        }

        #region Métodos

        /// <summary>
        /// The argument is not read; the only effect is moving focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {

            paginas.Focus();
        }
        /// <summary>
        /// Each branch sets Estado (GRAVAR only in its else path), chooses the tab, writes the
        /// status message and toggles toolbar buttons by Name. The names in the Items[...] lookups
        /// must match the designer's Name values.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo) {
                case (int)Modo.INCLUIR:
                    {                        
                        Estado = (int)Modo.INCLUIR;

                        consulta = false;

                        lblObrigatorio.Enabled = true;

                        paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                        this.tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);

                        // Fields are cleared before being enabled, so a new inclusion never shows
                        // values left from a previous trip.
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(false);

                        // Gives Gravar a parseable time, since it builds DtSaida from the date
                        // text plus this text.
                        mskHoraSaida.Text = "00:00";
                        // A new trip starts with vehicle, driver, departure date and hour
                        // editable.
                        ReadOnlyViagem(false);
                        break;
                    }
                case (int)Modo.ALTERAR:
                    {                        
                        Estado = (int)Modo.ALTERAR;
                        consulta = false;
                        // In ALTERAR the departure header stays locked; only the request list is
                        // meant to change.
                        ReadOnlyViagem(true);
                        paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                        this.tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);

                        Funcoes.AtivarCampo(this, true);
                        
                        AtivaSomenteLeitura(true);                                     

                        break;
                    }
                case (int)Modo.EXCLUIR:
                    {                        
                        Estado = (int)Modo.EXCLUIR;
                        consulta = false;

                        paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        this.tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.LimparCampo(lblTotalViagens);
                        // The request grid is unbound so the deleted trip's requests disappear
                        // from view.
                        gvItem.DataSource = null;
                        Funcoes.AtivarCampo(this, false);


                        break;
                    }
                case (int)Modo.CANCELAR:
                    {                       
                        Estado = (int)Modo.CANCELAR;
                        consulta = false;
                        lblObrigatorio.Enabled = false;
                        paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        this.tsContador.Text = "";

                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        Funcoes.LimparCampo(lblTotalViagens);
                        gvItem.DataSource = null;
                        // Dropping the table and the search results makes the next inclusion build
                        // a fresh DtSolicitacao and sends a later Retornar with no results back to
                        // this state.
                        DtSolicitacao = null;
                        DtConsulta.Clear();

                        break;
                    }
                case (int)Modo.GRAVAR:
                    {                        
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        
                        // btnAutoInsert toggles on click. When it is checked after an inclusion,
                        // the form goes straight into a new inclusion; otherwise it falls to the
                        // idle toolbar layout below.
                        if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked) {
                            Preparar((int)Modo.INCLUIR);
                        } else {
                            Estado = (int)Modo.GRAVAR;

                            Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                        }

                        break;
                    }
                case (int)Modo.CONSULTAR:
                    {                        
                        Estado = (int)Modo.CONSULTAR;

                        // The flag must be set before SelectedTab changes, or the
                        // SelectedIndexChanged handler would force the Cadastro tab back.
                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"] }, false);
                        Funcoes.AtivarCampo(this, true);                        

                        Funcoes.LimparCampo(this);
                        // Clearing the results means btnRetornar_Click, with zero rows, resets to
                        // CANCELAR instead of reading a stale row.
                        DtConsulta.Clear();
                        gridConsulta.DataSource = null;

                        txtBuscar.Focus();
                        break;
                    }
            }
        }

        #endregion

        #region Eventos Paginações

        /// <summary>
        /// Tab selection depends only on the consulta flag, so any click on the other tab is
        /// immediately undone.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #endregion

        #region Eventos dos Botões da ToolBar

        private void frmCadAutorizarViagem_Load(object sender, EventArgs e)
        {
            // The form opens in the idle state: fields cleared and disabled, with only Incluir,
            // Consultar and Auto Inserção enabled.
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
            // If Excluir throws, Preparar(EXCLUIR) is skipped, the form keeps its data and the
            // error goes to Funcoes.TratarExcecao.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                } finally {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Three gates run in order: user confirmation, ValidaCampos, then the library's
            // required-field check on the form, given tabItens as its second argument.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                if (ValidaCampos()) {
                    if (RequiredControls.IsValid(this, new Control[] { tabItens })) {
                        try {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            // After a successful save the form returns to the idle CANCELAR state.
                            Preparar((int)Modo.CANCELAR);                          
                        } catch (Exception ex) {
                            Funcoes.TratarExcecao(ex);
                        } finally {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        #endregion

        #region Eventos botões

        /// <summary>
        /// Checks the whole trip before saving. Each failure shows a message, focuses the departure
        /// date and returns false. The empty check must come first because the later checks parse
        /// mskDataSaida.Text.
        /// </summary>
        private bool ValidaCampos()
        {

            if (String.IsNullOrEmpty(mskDataSaida.Text.RemoveMask()))
            {
                MessageBox.Show("A saída deve ser informada!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                return false;            
            }

            

            if (DtSolicitacao == null || DtSolicitacao.Rows.Count == 0)
            {
                MessageBox.Show("A autorização deve conter pelo menos uma solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dlSolicitacao.Focus();
                return false;            
            }


            if (DtSolicitacao.Rows.Count > 0)
            {
                // True when any request conflicts: its travel date is before the departure, or its
                // request date is after it. For a request made 10/03 for travel on 15/03,
                // departure 12/03 passes, 16/03 fails (15 < 16) and 09/03 fails (10 > 9). Dates
                // are stored as text and reparsed with the current culture.
                bool isValid = DtSolicitacao.Rows.Cast<DataRow>().Where(x => x["dt_viagem"].ToString() != null && (Convert.ToDateTime(x["dt_viagem"].ToString()).Date < Convert.ToDateTime(mskDataSaida.Text).Date || (x["dt_solicitacao"].ToString() != null && Convert.ToDateTime(x["dt_solicitacao"].ToString()).Date > Convert.ToDateTime(mskDataSaida.Text).Date))).Count() > 0;

                if (isValid)
                {
                    MessageBox.Show("A saída deve estar entre a data da solicitação e a data da viagem!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskDataSaida.Focus();
                    return false;
                }   
            }

            // The departure year is compared as a string with the reference year, for example
            // "2016" against 2016.ToString().
            if (DateTime.Parse(mskDataSaida.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Autorização está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                // On this failure the header fields are locked.
                ReadOnlyViagem(true);
                return false;
            }
            // Asks frmPrincipal whether the departure month is closed, passing 4 as given.
            if (frmPrincipal.MesFechado(4, DateTime.Parse(mskDataSaida.Text).Month))
            {
                MessageBox.Show("O Mês da Autorização está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs before a single request is added. It checks the departure against the request
        /// currently shown in mskDataSolic/mskDataViagem rather than the whole table. Year or month
        /// failures unlock the header so the departure date can be corrected.
        /// </summary>
        public bool ValidaData()
        {
            if (String.IsNullOrEmpty(mskDataSaida.Text.RemoveMask()))
            {
                MessageBox.Show("A saída deve ser informada!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                return false;
            }

            // The range check runs only when both request date boxes hold text, which the designer
            // fills from the picked request through the dlSolicitacao TargetControl mapping.
            if (!String.IsNullOrEmpty(mskDataViagem.Text.RemoveMask().Replace(":","")) && !String.IsNullOrEmpty(mskDataSolic.Text.RemoveMask().Replace(":", "")))
            {
                // The bounds are inclusive and only the date part counts. With a request on 01/03
                // and travel on 05/03, departures on 01/03 and 05/03 pass and 06/03 fails.
                if (DateTime.Parse(mskDataSaida.Text).Date < DateTime.Parse(mskDataSolic.Text).Date || DateTime.Parse(mskDataSaida.Text).Date > DateTime.Parse(mskDataViagem.Text).Date)
                {
                    MessageBox.Show("A saída deve estar entre a data da solicitação e a data da viagem!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mskDataSaida.Focus();
                    return false;
                }                
            }


            if (DateTime.Parse(mskDataSaida.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Autorização está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                ReadOnlyViagem(false);
                return false;
            }
            if (frmPrincipal.MesFechado(4, DateTime.Parse(mskDataSaida.Text).Month))
            {
                MessageBox.Show("O Mês da Autorização está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDataSaida.Focus();
                ReadOnlyViagem(false);
                return false;
            }


            return true;
        }

        /// <summary>
        /// The button's Tag holds the state, starting as "Expandir" from the designer. Collapsing
        /// hides the departure panel and grows Item by that panel's height; expanding reverses it
        /// and places Item 4 px below the panel.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Tag.ToString() == "Expandir")
            {
                pnlLiberacaoViagem.Visible = false;
                Item.Size = new Size(Item.Size.Width, Item.Size.Height + pnlLiberacaoViagem.Size.Height);
                Item.Location = new Point(Item.Location.X, pnlLiberacaoViagem.Location.Y);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag.ToString() == "Retrair")
            {
                pnlLiberacaoViagem.Visible = true;
                Item.Size = new Size(Item.Size.Width, Item.Size.Height - pnlLiberacaoViagem.Size.Height);
                Item.Location = new Point(Item.Location.X, pnlLiberacaoViagem.Location.Y + pnlLiberacaoViagem.Size.Height + 4);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }

            // Keeps the toggle 4 px above Item's top and in front, so it stays reachable in both
            // states.
            btnUpDown.Location = new Point(btnUpDown.Location.X, Item.Location.Y - 4);
            btnUpDown.BringToFront();
        }
        #endregion

        #region Métodos privados      

        /// <summary>
        /// Builds a Viagem from the header fields and DtSolicitacao. INCLUIR calls
        /// AutorizarSolicitacaoViagem, ALTERAR sets SqViagem and calls Atualizar2, and any other
        /// Estado sends nothing. Parse failures, such as an empty vehicle value or a km above
        /// 2147483647 (the mask allows 10 digits), throw to btnGravar_Click, which reports them.
        /// </summary>
        private void Gravar()
        {
            Viagem viagem = new Viagem();

            viagem.NuCnpj = frmPrincipal.nu_cnpj;
            viagem.DtAno = frmPrincipal.anoReferencia;
            viagem.DtAnomes = mskDataSaida.AnoMes;
            viagem.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            // Date and hour text are joined and parsed with the current culture, for example
            // "12/03/2016 08:30".
            viagem.DtSaida = DateTime.Parse(mskDataSaida.Text + " " + mskHoraSaida.Text);
            viagem.NuCpffunc = dlCondutor.SelectedValue.RemoveMask();
            viagem.KmSaida = int.Parse(mskKmSaida.Text);            
            // nu_matricula is a DataKey column of dlCondutor. In ALTERAR, btnRetornar_Click writes
            // it into DataKeys directly because the driver is not picked from the list.
            viagem.NuMatricula = dlCondutor.DataKeys["nu_matricula"].ToString();
            viagem.SolicitacaoViagem = DtSolicitacao;
            // The wait indicator is always switched off in finally; the catch rethrows the
            // exception unchanged to the caller.
            MostraEspera me = new MostraEspera();
            try
            {
                me.Executar(true);             
                if (Estado == (int)Modo.INCLUIR) 
                {
                    viagem.AutorizarSolicitacaoViagem();
                }             
                else if (Estado == (int)Modo.ALTERAR)
                {
                    viagem.SqViagem = sqViagem;
                    viagem.Atualizar2();
                }                                 
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                me.Executar(false);
            
            }
                       


        }
        /// <summary>
        /// Deletes only when plate and departure text are present and a request table exists. The
        /// trip key is read again from the selected Consulta row through setCampoByGrid, not from
        /// sqViagem.
        /// </summary>
        private void Excluir()
        {            
            if(!String.IsNullOrEmpty(mskPlaca.Text) && !String.IsNullOrEmpty(mskDataSaida.Text))
            {
                if (DtSolicitacao != null)
                {
                    Viagem viagem = new Viagem();

                    viagem.NuCnpj = frmPrincipal.nu_cnpj;
                    viagem.DtAno = frmPrincipal.anoReferencia;
                    viagem.SqViagem = Convert.ToInt32(setCampoByGrid("sq_viagem").ToString());
                    viagem.ExcluirCompleto();
                }
            }      
        }

        #endregion 

        #region Busca

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                // Search filters are nu_cnpj, reference year and a tp_status list; the box text is
                // passed as the free search term.
                param["tp_status"] = "A;I";


                DtConsulta = Viagem.ConsultarViagensCompleto(txtBuscar.Text, param);
                gridConsulta.DataSource = DtConsulta;
                // The count shown is the row count of the table just returned.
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

        #endregion

        #region Métodos relativos a solicitações

        /// <summary>
        /// A row marked for editing is updated in place; otherwise a new row is appended if it is
        /// not a duplicate. The edited row is found by its background color, and its grid index is
        /// used as the DefaultView index.
        /// </summary>
        private void AdicionarSolicitacao()
        {
            if (DtSolicitacao == null)
            {
                 DtSolicitacao = new DataTable();
                AddColunas_DtSolicitacao();

            }

            Int32 indiceItem = getIndiceItemEdicao();

            if (indiceItem >= 0)
            {
                DtSolicitacao.DefaultView[indiceItem].Row["sq_solicitacao"] = dlSolicitacao.SelectedValue;
                DtSolicitacao.DefaultView[indiceItem].Row["nm_solicitante"] = dlSolicitacao.SelectedText;
                DtSolicitacao.DefaultView[indiceItem].Row["nm_destino"] = txtDestino.Text;
                DtSolicitacao.DefaultView[indiceItem].Row["ds_motivo"] = txtMotivo.Text;
                DtSolicitacao.DefaultView[indiceItem].Row["dt_solicitacao"] = mskDataSolic.Text;
                DtSolicitacao.DefaultView[indiceItem].Row["dt_viagem"] = mskDataViagem.Text;
                // Commits the in-place edit so it is not held as a pending change.
                DtSolicitacao.AcceptChanges();
                ResetarBGGridViewItem();

            }
            else
            {
                // The hidden key columns are copied from dlSolicitacao.DataKeys (the DataKey
                // columns in the designer), so a request must have been picked before this runs.
                if (NaoExisteItemDuplicado())
                {

                    DataRow dr;
                    dr = DtSolicitacao.NewRow();
                    dr["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    dr["dt_ano"] = dlSolicitacao.DataKeys["dt_ano"].ToString();
                    dr["dt_anoMes"] = dlSolicitacao.DataKeys["dt_anoMes"].ToString();
                    dr["nu_cpfSolicitante"] = dlSolicitacao.DataKeys["nu_cpfSolicitante"].ToString();
                    dr["nu_matriculaSolicitante"] = dlSolicitacao.DataKeys["nu_matriculaSolicitante"].ToString();
                    dr["sq_solicitacao"] = dlSolicitacao.SelectedValue;
                    dr["nm_solicitante"] = dlSolicitacao.SelectedText;
                    dr["nm_destino"] = txtDestino.Text;
                    dr["ds_motivo"] = txtMotivo.Text;
                    dr["dt_viagem"] = mskDataViagem.Text;
                    dr["dt_solicitacao"] = mskDataSolic.Text;
                    dr["tp_status"] = dlSolicitacao.DataKeys["tp_status"].ToString();
                    DtSolicitacao.Rows.Add(dr);
                    // Rebinding raises DataBindingComplete, which refreshes lblTotalViagens.
                    gvItem.DataSource = DtSolicitacao;
                }
            }
           
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Requests can only be added while including or altering a trip.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (ValidaData() && RequiredControls.IsValid(tabItens, null))
                {
                    AdicionarSolicitacao();
                    Funcoes.LimparCampo(new Control[] { mskDataSolic, mskDataViagem, txtMotivo, txtDestino });
                    btnCancelarEdicao.Visible = false;
                      dlSolicitacao.ReadOnlyAll = false;
                      dlSolicitacao.Clear();
                      dlSolicitacao.Focus();

                      // Once a request is in the list, the departure header is locked;
                      // btnRemover_Click unlocks it when the list becomes empty again.
                      this.ReadOnlyViagem(true);
                }
            }
        }

        /// <summary>
        /// True locks the departure date, disables the hour box and makes the vehicle and driver
        /// pickers read-only; false reverses all four.
        /// </summary>
        private void ReadOnlyViagem(bool sim)
        {
            mskDataSaida.ReadOnly = sim;
            mskHoraSaida.Enabled = !sim;
            dlVeiculo.ReadOnlyAll = sim;
            dlCondutor.ReadOnlyAll = sim;
        }
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (ItemSelecionado())
            {

                if (MessageBox.Show("Deseja realmente remover a solicitação?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Iterating from the last row keeps indexes of rows not yet visited stable as
                    // rows are deleted. With three rows and rows 0 and 2 checked, i=2 deletes, i=1
                    // is skipped and i=0 deletes. Grid row i is assumed to match DefaultView row
                    // i.
                    for (int i = DtSolicitacao.Rows.Count - 1; i >= 0; i--)
                    {
                        // A checkbox cell that was never ticked holds null and counts as
                        // unchecked.
                        bool chk = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false; 
                        if (chk)
                            DtSolicitacao.DefaultView[i].Delete();
                    }
                    DtSolicitacao.AcceptChanges();
                    gvItem.DataSource = DtSolicitacao;
                }
                if (chkTodos.Checked)
                {
                    // Unticking raises chkTodos_CheckedChanged, which sets every remaining row's
                    // checkbox to false.
                    chkTodos.Checked = false;
                }


                if (DtSolicitacao.Rows.Count == 0)
                {
                    ReadOnlyViagem(false);                
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos uma Solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Returns true as soon as any row's checkbox is ticked; an empty grid returns false.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (gvItem != null)
            {
                for (int i = gvItem.Rows.Count - 1; i >= 0; i--)
                {
                    bool chk = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;

                    if (chk)
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region Métodos relativos a autorizacao de viagem
        /// <summary>
        /// Also runs on a grid double-click and on Enter in the grid. With no results it resets to
        /// CANCELAR; otherwise it switches to ALTERAR and fills the fields from the current row.
        /// Preparar(ALTERAR) does not clear fields, so the clear comes next.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            Viagem v = new Viagem();
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    Funcoes.LimparCampo(this);
                    dlVeiculo.SelectedValue = setCampoByGrid("sq_veiculo");
                    dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");
                    mskPlaca.Text = setCampoByGrid("nu_placa");
                    mskKmSaida.Text = setCampoByGrid("km_saida");
                    // dt_saida text is expected to start with a 10-character date, with the hour
                    // at positions 11–15: "12/03/2016 08:30:00" gives "12/03/2016" and "08:30". A
                    // shorter string throws, and the catch resets the form.
                    mskDataSaida.Text = setCampoByGrid("dt_saida").Substring(0,10);
                    mskHoraSaida.Text = setCampoByGrid("dt_saida").Substring(11, 5);
                    sqViagem = int.Parse(setCampoByGrid("sq_viagem"));
                    sqSolicitacao = int.Parse(setCampoByGrid("sq_solicitacao"));
                    string anoViagem = setCampoByGrid("dt_ano");
                    // Gravar reads the driver's matricula from DataKeys, so it is set here by
                    // hand.
                    dlCondutor.DataKeys["nu_matricula"] = setCampoByGrid("nu_matriculaMotorista");
                    dlCondutor.SelectedValue = setCampoByGrid("nu_cpfMotorista");
                    dlCondutor.SelectedText = setCampoByGrid("nm_condutor");
                    nuMatriculaMotorista = setCampoByGrid("nu_matriculaMotorista");


                    // The request query runs inside the queued task, labelled for the task
                    // manager. Binding is posted with BeginInvoke so the grid is touched on the
                    // form's UI thread whichever thread runs the task.
                    taskManagerAutorizarSaida.Push(() =>
                    {                        
                        v.SqViagem = sqViagem;
                        v.NuCnpj = frmPrincipal.nu_cnpj;
                        v.DtAno = frmPrincipal.anoReferencia;
                        DtSolicitacao = v.ConsultarSolicitacoes();
                        this.BeginInvoke(
                        (Action)(() =>
                            {
                                DtSolicitacao.AcceptChanges();
                                gvItem.DataSource = DtSolicitacao;
                            }));
                        }, "Carregando solicitações.");

                    // A false result resets the form to CANCELAR instead of leaving a half-loaded
                    // trip.
                    bool finished = taskManagerAutorizarSaida.RunWorkParallel();

                    if (!finished)
                    {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }

                    AtivaSomenteLeitura(true);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally { }
            }
        }

        /// <summary>
        /// Reads a column of the current Consulta row as trimmed text. A grid bound to a DataTable
        /// shows its DefaultView, so sorting the grid keeps these indexes aligned. With no current
        /// cell this throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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

        #region Métodos relativos aos itens da solicitação
        /// <summary>
        /// Every column is added untyped, so the values are strings; dates are kept as displayed
        /// text and reparsed by ValidaCampos.
        /// </summary>
        private void AddColunas_DtSolicitacao()
        {
            
            DtSolicitacao.Columns.Add("nu_cnpj");
            DtSolicitacao.Columns.Add("dt_ano");            
            DtSolicitacao.Columns.Add("dt_anoMes");            
            DtSolicitacao.Columns.Add("nu_cpfSolicitante");            
            DtSolicitacao.Columns.Add("nu_matriculaSolicitante");            
            DtSolicitacao.Columns.Add("sq_solicitacao");
            DtSolicitacao.Columns.Add("nm_solicitante");
            DtSolicitacao.Columns.Add("nm_destino");
            DtSolicitacao.Columns.Add("ds_motivo");
            DtSolicitacao.Columns.Add("dt_viagem");
            DtSolicitacao.Columns.Add("dt_solicitacao");
            DtSolicitacao.Columns.Add("tp_status");

        }

        private bool NaoExisteItemDuplicado()
        {

            // Cell 1 is sq_solicitacao (cell 0 is the checkbox). It is compared as a string with
            // the picked request's value.
            int x = gvItem.Rows.Cast<DataGridViewRow>().Where(y => (y.Cells[1].Value != null) && Convert.ToString(y.Cells[1].Value) == dlSolicitacao.SelectedValue).Count();

            // A match is allowed while an edit is in progress, since the matched row may be the
            // one being edited.
            if (x > 0 && !btnCancelarEdicao.Visible)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Restores the striped look for every row, matching the designer's Lavender alternating
        /// style.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Any color other than White is applied as given; White means restoring the stripe,
        /// Lavender for odd rows.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gvItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }


        }

        /// <summary>
        /// The editing marker is the pale yellow set by EditarGridViewItem; only the first cell is
        /// checked, and -1 means no row is being edited.
        /// </summary>
        private Int32 getIndiceItemEdicao()
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (gvItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;

        }

        /// <summary>
        /// Clearing the highlight makes the next Adicionar append a new row instead of overwriting
        /// one.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(Item);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Copies the current grid row into the request fields and marks it yellow, so
        /// AdicionarSolicitacao updates that row instead of adding one.
        /// </summary>
        private void EditarGridViewItem()
        {
            Int32 linhaSelecionada = gvItem.CurrentCell.RowIndex;
            dlSolicitacao.SelectedValue = gvItem.Rows[linhaSelecionada].Cells["sq_solicitacao"].Value.ToString();
            dlSolicitacao.SelectedText = gvItem.Rows[linhaSelecionada].Cells["nm_solicitante"].Value.ToString();
            txtDestino.Text = gvItem.Rows[linhaSelecionada].Cells["nm_destino"].Value.ToString();
            txtMotivo.Text = gvItem.Rows[linhaSelecionada].Cells["ds_motivo"].Value.ToString();
            mskDataSolic.Text = gvItem.Rows[linhaSelecionada].Cells["dt_solicitacao"].Value.ToString();
            mskDataViagem.Text = gvItem.Rows[linhaSelecionada].Cells["dt_viagem"].Value.ToString();
            
            ResetarBGGridViewItem();
            MudarBGCell(linhaSelecionada, Color.FromArgb(255, 255, 192));

            btnCancelarEdicao.Visible = true;
        }

        #endregion                         

        private void frmCadAutorizarViagem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only per Estado: INCLUIR and ALTERAR ask
            // first, and the states listed below close directly.
            e.Cancel = true;

            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;                           

            }

            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }

            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Every row's checkbox cell follows chkTodos, on both ticking and unticking.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (chkTodos.Checked)                
                    gvItem.Rows[i].Cells[0].Value = true;                
                else                
                    gvItem.Rows[i].Cells[0].Value = false;                
            }     
        }

        /// <summary>
        /// Builds the authorization term report for sqSolicitacao. Report editing is allowed only
        /// for the "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string reportFile = "";
            string tituloDocumento = "";

            reportFile = "relTermoAutorizacaoViagem.frx";
            tituloDocumento = "Termo de Autorização de Viagem";


            MostraEspera esperaObj = new MostraEspera();
            Relatorio report = new Relatorio(reportFile);
         
            _ixvivex.Report.Viewer objViewer = new _ixvivex.Report.Viewer();
            objViewer.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {
                esperaObj.Executar(true);

                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = tituloDocumento;
                parametros["@Informativo"] = "";

                // Parametros que conterão o Contador, Federeação, Função do Contador, Empresa, Exercicio (Mês/Ano),Sistema.
                // Esses parametros são totalmente dinâmicos, dependem do relatório, haja vista que pode aparecer
                // em cabeçalho ou rodapé.

                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                param["sq_solicitacao"] = sqSolicitacao; 

                DataSet ds = Relatorio.getSource(param, reportFile);
                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);                
                // Signature data is added into ds before the data is registered with the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref ds, param, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(ds);
                report.AddParametro(parametros);

                // The wait indicator is switched off before the viewer opens; finally switches it
                // off again on the error path.
                esperaObj.Executar(false);

                objViewer.AddRelatorio(report);
                objViewer.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                esperaObj.Executar(false);
            }
        }

        /// <summary>
        /// The label shows the total grid row count after each rebind, whether rows are checked or
        /// not.
        /// </summary>
        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.lblTotalViagens.Text = "Registro(s) :" + gvItem.Rows.Count.ToString();
        }        
    }
}
