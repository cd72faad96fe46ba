/*
 * A Windows Forms screen for maintenance records tied to a patrimônio item: it lets the user add,
 * edit, delete, search for and print these records. The integer Estado holds the current Modo, and
 * Preparar switches toolbar buttons, fields and the active tab to match it. A search fills
 * DtConsulta through Manutencao.ConsultarCompleto, and btnRetornar_Click copies the selected grid
 * row into the fields in ALTERAR mode. Gravar and Excluir build a Manutencao object from the
 * fields and the session values on frmPrincipal. After a save or delete,
 * AlteraStatusPatrimonioFormularioAberto updates the status shown on an open frmCadPatrimonio, and
 * FormClosing uses Estado to decide whether to ask before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadManutencao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the current Modo as an int. Gravar uses it to choose insert or update,
        /// Preparar(GRAVAR) checks it for auto-insert, and FormClosing uses it to decide whether to
        /// ask before closing.
        /// </summary>
        private int Estado;
        public frmCadManutencao()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the designer's columns even though
            // DtConsulta may carry more, such as the sq_ keys read by setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the tab
        /// control on the search tab or the edit tab.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Patrimônio key passed to Gravar and Excluir; it is set by
        /// dlPatrimonio_AfterLoadedValueMember or by btnRetornar_Click from the selected row.
        /// </summary>
        private int sqPatrimonio;
        /// <summary>
        /// Set only in btnRetornar_Click, so the printed report always refers to the last record
        /// loaded from the search grid.
        /// </summary>
        private int sqManutencao;
        /// <summary>
        /// Search results; setCampoByGrid indexes its DefaultView by the grid's current row, so the
        /// grid must stay bound to this table.
        /// </summary>
        DataTable DtConsulta = new DataTable();

        /// <summary>
        /// The numeric values are the ones passed to Preparar; frmCadManutencao_Load passes the
        /// literal 4, which is CANCELAR.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }

        #region "Metodos"

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        //Define o modo de Edição do form (CONSULTA, INCLUIR, ALTERAR, EXCLUIR, GRAVAR, CANCELAR)
        private void Preparar(int modo)
        {
            // Each case sets Estado, the status text, the selected tab and two toolbar lists, one
            // enabled and one disabled, then clears or enables the form's fields as that mode
            // needs.
            Modo md = (Modo)modo;
            switch (md)
            {
                case Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Adding a record allows only save, cancel and the auto-insert toggle; search,
                    // delete and print stay off until the record is saved.
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {                        
                            toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnIncluir"],toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnConsultar"],toolStrip.Items["btnImprimir"],
                    }, false);

                    // Fields are cleared before they are enabled, so a new record never keeps
                    // values from a record loaded earlier.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                case Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    { 
                            toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[]
                    { 
                            toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]
                    }, false);
                    
                    // Unlike the other modes, this case does not clear fields, because
                    // btnRetornar_Click fills them right after calling Preparar(ALTERAR).
                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura(true);

                    break;
                case Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnIncluir"],toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]
                    }, true);


                    // btnExcluir is in both lists; this later call wins, so after a delete the
                    // button ends disabled until another record is loaded.
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                case Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    // The cancel state, also used on load, is the idle state: only include, search
                    // and auto-insert are available, and fields are cleared and disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnIncluir"],toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"],
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    // The saved values are cleared here; the new Estado is not assigned yet, so
                    // the check below still sees the mode the save came from.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // When auto-insert is checked after an insert, Preparar re-enters INCLUIR at
                    // once so the next record can be typed; after an update it falls to the idle
                    // state.
                    if ((int)Estado == (int)Modo.INCLUIR
                        && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[]
                        {
                                toolStrip.Items["btnIncluir"],toolStrip.Items["btnConsultar"],
                                toolStrip.Items["btnAutoInsert"]
                        }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[]
                        {
                                toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],
                                toolStrip.Items["btnExcluir"],toolStrip.Items["btnImprimir"],
                        }, false);

                    }
                    break;

                case Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    // Print stays enabled in search mode, and it prints the record held in
                    // sqManutencao.
                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnIncluir"],toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[]
                    {
                            toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnConsultar"],toolStrip.Items["btnExcluir"],
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Old results are dropped and the grid is unbound, so btnRetornar_Click sees
                    // zero rows until btnBuscar_Click runs again.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    break;
            }
        }

        #endregion

        #region "Eventos Locais"
        void AdicionarEvento()
        {
        }
        void RemoverEvento()
        {
        }
        //Eventos dos botões (barra de ferramentas)
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // Function keys reach a toolbar action only when that button is enabled, so they
            // follow the same mode rules Preparar sets; Escape closes the form through
            // FormClosing.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            { btnIncluir_Click(btnIncluir, e); }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            { btnGravar_Click(btnGravar, e); }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            { btnCancelar_Click(btnCancelar, e); }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            { btnExcluir_Click(btnExcluir, e); }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            { btnConsultar_Click(btnConsultar, e); }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            { btnImprimir_Click(btnImprimir, e); }
            else if (e.KeyCode == Keys.Escape)
            { this.Close(); }
            else if (e.KeyCode == Keys.F1)
            { btnAjuda_Click(btnAjuda, e); }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The steps run in order and each can stop the save: first the confirmation, then the
            // required-field check with tabRetorno passed apart, then ValidaCampos, which checks
            // the return tab only when a return date was typed.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                if (RequiredControls.IsValid(this, new Control[] { tabRetorno }))

                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            // A typed return date ends the maintenance: "A" falls to the "Ativo"
                            // text in AlteraStatusPatrimonioFormularioAberto, while an empty date
                            // shows "Em Manutenção".
                            if (!string.IsNullOrEmpty(mskDataRetorno.Text.RemoveMask()))
                                AlteraStatusPatrimonioFormularioAberto("frmCadPatrimonio", "A", mskDataRetorno.Text);
                            else
                                AlteraStatusPatrimonioFormularioAberto("frmCadPatrimonio", "M", mskDataRetorno.Text);
                            
                            // Runs only after a successful save; if Gravar throws, the form stays
                            // in its current mode with the typed values kept.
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

        #region [Grava]
        private void Gravar()
        {
            // Fills a Manutencao object from the fields and the frmPrincipal session values, then
            // inserts or updates it depending on Estado.
            _ixvivex.ContabilisBusinessRules.Manutencao ufgest = new _ixvivex.ContabilisBusinessRules.Manutencao();

            //Repassa as variaveis de session para a classe.
            ufgest.NuCnpj = frmPrincipal.nu_cnpj;
            ufgest.DtAno = frmPrincipal.anoReferencia;
            ufgest.DtAnomes = mskDataSaida.AnoMes;
            // DateTime.Parse and double.Parse throw on malformed text; btnGravar_Click catches the
            // exception and shows it through Funcoes.TratarExcecao.
            ufgest.DtSaida = DateTime.Parse(mskDataSaida.Text);
            ufgest.DtEntrega = DateTime.Parse(mskDataEntrega.Text);
            ufgest.VlOrcado = double.Parse(mskValorOrcado.Text);
            ufgest.DsMotivosaida = txtMotivoSaida.Text;
            ufgest.DsServico = txtServico.Text;
            ufgest.SqPatrimonio = sqPatrimonio;
            ufgest.NuCnpjcpfforncredor = dlFornecedor.SelectedValue;

            // Return and invoice fields are sent only when a return date is present; otherwise
            // they keep whatever defaults Manutencao gives them.
            if (!string.IsNullOrEmpty(mskDataRetorno.Text.Trim().RemoveMask()))
            {
                ufgest.DtRetorno = DateTime.Parse(mskDataRetorno.Text);
                ufgest.DtEmissao = DateTime.Parse(mskDtEmissaoNF.Text);
                ufgest.NuNotafiscal = mskNuNota.Text;
                ufgest.NuSerie = mskSerieNF.Text;
                ufgest.VlNotafiscal = double.Parse(mskValorNF.Text);
            }

            //Grava
            if (Estado == (int)Modo.INCLUIR)
            {
                // Estado picks the call to make; in any mode other than INCLUIR or ALTERAR,
                // neither call is made.
                ufgest.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // An update needs the record number shown in mskCodigo, which btnRetornar_Click
                // fills from sq_manutencao.
                ufgest.SqManutencao = int.Parse(mskCodigo.Text);
                ufgest.AtualizarCompleto();
            }

            // The grid's document keys are made of CNPJ, year and SqManutencao, the same triple
            // that btnRetornar_Click sets when a record is loaded.
            docGrid.Keys = new object[] { ufgest.NuCnpj, ufgest.DtAno, ufgest.SqManutencao };
        }
        bool ValidaCampos()
        {
            // Checks run in order and stop at the first failure, with a warning. For example, a
            // saída of 10/05 and a retorno of 08/05 fail the second check before the entrega date
            // is looked at.
            DateTime dtRetorno;
            if (!mskDataRetorno.Text.RemoveMask().Equals("") &&
                !DateTime.TryParse(mskDataRetorno.Text, out dtRetorno))
            {
                MessageBox.Show("A Data de Retorno é inválida!", 
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // This check is paired with an else-if chain, so the entrega-versus-saída check runs
            // only when the return date passed, and the return tab's required fields are checked
            // only when both date checks passed.
            if (!mskDataRetorno.Text.RemoveMask().Equals("") &&
                DateTime.Parse(mskDataRetorno.Text) < DateTime.Parse(mskDataSaida.Text))
            {
                MessageBox.Show("A Data de Retorno é menor que a Data de Saída!", 
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DateTime.Parse(mskDataEntrega.Text) < DateTime.Parse(mskDataSaida.Text))
            {
                MessageBox.Show("A Data de Entrega é menor que a Data de Saída!", 
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // Invoice fields on tabRetorno become required only once a return date exists,
                // matching the asterisks shown by mskDataRetorno_Leave.
                if (!mskDataRetorno.Text.RemoveMask().Equals(""))
                    if (!RequiredControls.IsValid(tabRetorno, null))
                        return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region "Eventos da Página de Cadastro"

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab click is undone at once, so users can change tabs only through Preparar:
            // search mode pins the search tab, and every other mode pins the edit tab.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;

        }
        private void frmCadManutencao_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR, the idle state with fields disabled and only include and search
            // available.
            Preparar(4);
            // The Leave handler is also attached to TextChanged, so the required-field asterisks
            // update while the return date is typed or filled in by code.
            mskDataRetorno.TextChanged += new MaskDate.TextEventHandler(mskDataRetorno_Leave);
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
        #region "Exclusão"
        private void Excluir()
        {
            // Deletes the loaded record using the session CNPJ, the number in mskCodigo and the
            // current sqPatrimonio.
            _ixvivex.ContabilisBusinessRules.Manutencao mant = new _ixvivex.ContabilisBusinessRules.Manutencao();

            mant.NuCnpj = frmPrincipal.nu_cnpj;
            // int.Parse throws when no record is loaded; the exception reaches the handler in
            // btnExcluir_Click, and nothing is deleted.
            mant.SqManutencao = int.Parse(mskCodigo.Text);
            mant.SqPatrimonio = sqPatrimonio;
            //Exclui
            docGrid.Excluir();
            // Runs after docGrid.Excluir(); if that call throws, this delete is never tried.
            mant.ExcluirCompleto();
        }
        #endregion
        private void btnExcluir_Click(object sender, EventArgs e)
        {

            // After the delete, the open patrimônio screen is set back to "A" (shown as "Ativo")
            // with today's date, and the form moves to EXCLUIR mode.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    AlteraStatusPatrimonioFormularioAberto("frmCadPatrimonio", "A",System.DateTime.Today.ToString());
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
        #endregion

        #region "Eventos Pagina de Pesquisa"

        private void mskNumPatrimonio_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, and Handled stops the key's default handling.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }

        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The search is limited to the session CNPJ and reference year; txtBuscar.Text is
                // passed as the free-text filter.
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                param["dt_ano"] = frmPrincipal.anoReferencia;
                


                DtConsulta = _ixvivex.ContabilisBusinessRules.Manutencao.ConsultarCompleto(txtBuscar.Text, (param));

                gridConsulta.DataSource = DtConsulta;
                // The counter shows the row count, for example "3 Registro(s)"; if the query
                // throws, the earlier table and count stay in place.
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
            // With no search results, returning acts like cancel; otherwise the selected row is
            // loaded for editing.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {

                    // Must run before the fields are filled: ALTERAR enables the fields without
                    // clearing them, so the values set next stay in place.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    // Each value comes from the row under the grid's current cell; a DBNull column
                    // reads as an empty string.
                    mskCodigo.Text = setCampoByGrid("sq_manutencao");
                    mskDataSaida.Text = setCampoByGrid("dt_saida");
                    txtMotivoSaida.Text = setCampoByGrid("ds_motivoSaida");
                    dlPatrimonio.SelectedValue = setCampoByGrid("nu_patrimonio");
                    // int.Parse fails on an empty key; the catch below then reports the error and
                    // returns to CANCELAR.
                    sqPatrimonio = int.Parse(setCampoByGrid("sq_patrimonio"));
                    sqManutencao = int.Parse(setCampoByGrid("sq_manutencao"));
                    dlPatrimonio.SelectedText = setCampoByGrid("nm_produto");
                    // "C2" formats with the current culture; when that culture's currency prefix
                    // is "R$ ", the Replace leaves only the number, so 1234.5 becomes "1.234,50"
                    // for the masked field.
                    mskValorOrcado.Text = double.Parse(setCampoByGrid("vl_orcado")).ToString("C2").Replace("R$ ", "");
                    mskDataEntrega.Text = setCampoByGrid("dt_entrega");
                    txtServico.Text = setCampoByGrid("ds_servico");
                    // The invoice fields are filled only when dt_retorno is not empty, since
                    // DBNull reads as "".
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_retorno")))
                    {
                        mskDataRetorno.Text = setCampoByGrid("dt_retorno");
                        mskNuNota.Text = setCampoByGrid("nu_notaFiscal");
                        mskSerieNF.Text = setCampoByGrid("nu_serie");
                        mskValorNF.Text = double.Parse(setCampoByGrid("vl_notafiscal")).ToString("C2").Replace("R$ ", "");
                        mskDtEmissaoNF.Text = setCampoByGrid("dt_emissao");
                        
                    }
                    dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
                    dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                    // Emission date and invoice value are set again outside the return-date check,
                    // so they show up even when the record has no return date.
                    if(!string.IsNullOrEmpty(setCampoByGrid("dt_emissao")))
                        mskDtEmissaoNF.Text = setCampoByGrid("dt_emissao");
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_notaFiscal")))
                        mskValorNF.Text = double.Parse(setCampoByGrid("vl_notaFiscal")).ToString("C2").Replace("R$ ", "");

                    //Keys do control
                    _ixvivex.ContabilisBusinessRules.Manutencao ufgest = new _ixvivex.ContabilisBusinessRules.Manutencao();
                    // This object is never saved; it only carries the values used to build
                    // docGrid's keys below.
                    ufgest.NuCnpj = frmPrincipal.nu_cnpj;
                    ufgest.DtAno = frmPrincipal.anoReferencia;
                    ufgest.DtAnomes = frmPrincipal.anoMesReferencia;
                    ufgest.SqManutencao = sqManutencao;
                    //Repassa as variaveis de session para a classe.

                    ufgest.DtSaida = DateTime.Parse(mskDataSaida.Text);
                    ufgest.DtEntrega = DateTime.Parse(mskDataEntrega.Text);
                    ufgest.VlOrcado = double.Parse(mskValorOrcado.Text);
                    ufgest.DsMotivosaida = txtMotivoSaida.Text;
                    ufgest.DsServico = txtServico.Text;
                    ufgest.SqPatrimonio = sqPatrimonio;
                    if (!string.IsNullOrEmpty(mskDataRetorno.Text.Trim().RemoveMask()))
                    {
                        ufgest.DtRetorno = DateTime.Parse(mskDataRetorno.Text);
                        ufgest.DtEmissao = DateTime.Parse(mskDtEmissaoNF.Text);
                        ufgest.NuNotafiscal = mskNuNota.Text;
                        ufgest.NuSerie = mskSerieNF.Text;
                        ufgest.VlNotafiscal = double.Parse(mskValorNF.Text);
                    }
                    // The key triple matches the one Gravar sets, so the grid's documents line up
                    // with the record loaded for editing.
                    docGrid.Keys = new object[] { ufgest.NuCnpj, ufgest.DtAno, ufgest.SqManutencao };
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while loading leaves the form idle, not half-filled in edit
                    // mode.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Maps the grid's current row index straight onto DtConsulta.DefaultView; the ToString
            // of a DBNull value gives "", and an unknown column name throws.
            return ((DataRowView)DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex])[campo].ToString();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search, like clicking Buscar.
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a grid row loads that row for editing, like clicking Retornar.
                btnRetornar_Click(this.btnRetornar, e);
            }
        }
        #endregion

        #region "Impressão"
        #endregion

        #region "Eventos Adicionais"
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            //Inicializacao das variaveis.
            string NomeArquivo = "relTermoManutencaoPat.frx";
            string Titulo = "Termo de Manuntenção de Patrimônio";
            MostraEspera me = new MostraEspera();
            Relatorio rg = new Relatorio(NomeArquivo);
            // Report editing in the shared viewer is allowed only when the session profile is
            // exactly "Root".
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                // Shows the wait indicator. It is hidden again before the viewer opens, and once
                // more in finally so it also goes away after an error.
                me.Executar(true);
                Hashtable ht;
                Hashtable htExtendido = new Hashtable();
                htExtendido["@Titulo"] = Titulo;
                htExtendido["@Informativo"] = "";
                htExtendido["@Contador"] = frmPrincipal.nm_contador;
                htExtendido["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htExtendido["@Federacao"] = frmPrincipal.federacao;
                htExtendido["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Builds the period label from the month written out in words, a slash and the
                // reference year.
                htExtendido["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                htExtendido["@Sistema"] = frmPrincipal.RodapeReport;

                ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // The report filter uses sqManutencao, which only btnRetornar_Click sets.
                ht["sq_manutencao"] = sqManutencao;

                //Chama a procedure para bucar os dados.
                DataSet ConjuntoDados = Relatorio.getSource(ht, NomeArquivo);
                rg.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The data set is passed by ref, so setAssinaturaRelatorio may change or replace
                // it before RegistrarDados registers it.
                AssinaturaRelatorio.setAssinaturaRelatorio(rg, ref ConjuntoDados, ht, frmPrincipal.flExibirAssinaturaDigitalizada);

                // Adiciona os dados principais.
                rg.RegistrarDados(ConjuntoDados);

                // Adiciona parametros.
                rg.AddParametro(htExtendido);

                // Adiciona o relatorio e exibe na tela.
                me.Executar(false);
                Viewer.Instance.AddRelatorio(rg);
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
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a case below allows it. With no Tag, INCLUIR and ALTERAR
            // ask first, and the idle, saved, search and delete states close at once. With a Tag,
            // only "Close" lets the form close.
            e.Cancel = true;
            if (this.Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if ((int)Estado == (int)Modo.GRAVAR
                    || (int)Estado == (int)Modo.CONSULTAR
                    || (int)Estado == (int)Modo.CANCELAR
                    || (int)Estado == (int)Modo.EXCLUIR
                    )
                {
                    e.Cancel = false;
                }
            }
            else
            {
                // A Tag of "Close" closes the form without asking; any other non-null Tag keeps it
                // open.
                if (this.Tag != null
                    && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }


        /// <summary>
        /// Atualiza o status na tela de cadastro de patrimônio depois de gravar, excluir ou retornar a manutenção
        /// </summary>
        public static void AlteraStatusPatrimonioFormularioAberto(string nmFormulario, string tpSituacao, string dtSituacao)
        {
            // Does nothing unless a form with that name is open and is a frmCadPatrimonio; the
            // cast yields null for any other type.
            frmCadPatrimonio frm = Application.OpenForms[nmFormulario] as frmCadPatrimonio;
            string dsEstado = "";

            if (frm != null)
            {
                // "M" and "B" have their own texts; any other code, including "A", shows "Ativo".
                switch (tpSituacao)
                {
                    case "M":
                        dsEstado = "Em Manutenção";
                        break;
                    case "B":
                        dsEstado = "Baixado";
                        break;
                    default:
                        dsEstado = "Ativo";
                        break;
                }

                // The code itself is stored on the form as well as the display texts set below.
                frm.tpSituacao = tpSituacao;

                // Find searches nested controls too; a match that is not a TextBox makes the cast
                // throw.
                Control[] controles = frm.Controls.Find("txtSituacao", true);
                for (int i = 0; i < controles.Length; i++)
                {
                    Control cou = controles[i];
                    ((TextBox)cou).ReadOnly = false;
                    ((TextBox)cou).Text = dsEstado;
                    ((TextBox)cou).ReadOnly = true;
                    // Only the first match is updated; ReadOnly is lifted just long enough to set
                    // the text.
                    break;
                }

                Control[] controlesDtSituacao = frm.Controls.Find("mskDataSituacao", true);
                for (int i = 0; i < controlesDtSituacao.Length; i++)
                {
                    Control cou = controlesDtSituacao[i];
                    ((MaskDate)cou).ReadOnly = false;
                    ((MaskDate)cou).Text = dtSituacao;
                    ((MaskDate)cou).ReadOnly = true;
                    break;
                }

            }
        }

        
        
        private void dlPatrimonio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Takes the patrimônio key from the lookup's data keys once its value is loaded;
            // int.Parse throws if that key is empty.
            sqPatrimonio = int.Parse(dlPatrimonio.DataKeys["sq_patrimonio"].ToString());
                    
        }
        //Exibe os campos obrigatórios do retorno conforme a data de retorno digitada
        private void mskDataRetorno_Leave(object sender, EventArgs e)
        {
            // The asterisks appear only when the unmasked return date has exactly 8 characters, so
            // a partly typed date hides them again.
            if (mskDataRetorno.Text.RemoveMask().Length == 8)
            {
                lblAsteriscoDtEmissao.Visible = true;
                lblAsteriscoNuNF.Visible = true;
                lblAsteriscoNuSerieNF.Visible = true;
                lblAsteriscoVlNF.Visible = true;
                lblAsteriscoDtRetorno.Visible = true;
            }
            else
            {
                lblAsteriscoDtEmissao.Visible = false;
                lblAsteriscoNuNF.Visible = false;
                lblAsteriscoNuSerieNF.Visible = false;
                lblAsteriscoVlNF.Visible = false;
                lblAsteriscoDtRetorno.Visible = false;

            }
            
        }
    }
}
