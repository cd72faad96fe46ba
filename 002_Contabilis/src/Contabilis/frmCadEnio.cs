/*
 * A Windows Forms screen that creates, edits, deletes and searches Enio records. Each record is
 * keyed by the event chosen in dlEvento and the company number in frmPrincipal.nu_cnpj, and
 * carries a list of linked financial events held in the in-memory DtEventos table. Toolbar buttons
 * and F-keys all go through Preparar, which sets Estado, the consulta flag, the visible tab and
 * which buttons are enabled; Gravar and the closing handler later branch on Estado. The search tab
 * fills DtConsulta through Enio.ConsultarCompleto, and btnRetornar_Click copies the chosen row
 * back into the edit fields and reloads its linked events. Saving builds an Enio object from the
 * fields plus DtEventos and calls Inserir or Atualizar, depending on Estado.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;


namespace Contabilis
{
    public partial class frmCadEnio : DevComponents.DotNetBar.Office2007Form
    {

        #region Atributos

        /// <summary>
        /// Talbela com a Consulta.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Informa se o formulário está em modo de consulta
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Armazena o estado corrente dos botões de incluir, alterar, 
        /// excluir e consulta
        /// </summary>
        private int Estado;

        /// <summary>
        /// Enumerador do modo
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// These values are stored in Estado as plain ints and passed to Preparar, whose switch
            /// cases cast the same members, so the numbers only need to stay distinct.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #endregion

        /// <summary>
        /// Stays null until btnRetornar_Click loads a record or adicionarEvento creates the table.
        /// Preparar empties its rows but keeps the object, and Gravar hands it to
        /// Enio.EnioEventoFinanceiro as it stands, even when it is null.
        /// </summary>
        private DataTable DtEventos = null;
      
        #region Construtor

        public frmCadEnio()
        {
            InitializeComponent();
            // The grid's columns are declared in the designer with DataPropertyName. With
            // auto-generation off, the bound table's other columns (nu_cnpj, dt_desativacao,
            // sq_evento) are not added as extra grid columns.
            gvEventos.AutoGenerateColumns = false;
            // EditOnKeystrokeOrF2 serves as the "not editing a row" mode. EditarGridViewItem
            // switches to EditOnEnter, and existeDuplicado and adicionarEvento test for that value
            // to tell replacing a row from appending one. btnCancela_Click restores this value.
            gvEventos.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        #endregion

        /// <summary>
        /// Metodo para o modo de somente leitura dos controles
        /// </summary>
        /// <param name="sim">somente leitura true ou false</param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // Moves focus to the tab control. In INCLUIR and ALTERAR, Preparar focuses dlEvento
            // right after this call.
            paginas.Focus();
        }

        /// <summary>
        /// Coloca a tela em modo de pesquisa.
        /// </summary>
        private void Preparar(int modo)
        {
            // The financial-event picker is cleared on every mode change, so a half-chosen item
            // never carries over into the next record.
            dlEventoFinanceiro.Clear();
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled, so a new record starts empty. Only
                    // INCLUIR unlocks dlEvento with ReadOnlyAll false, allowing any event to be
                    // chosen.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlEvento.Focus();
                    dlEvento.ReadOnlyAll = false;
                    break;
                // ALTERAR does not clear the fields, because btnRetornar_Click fills them right
                // after this call. dlEvento is locked with ReadOnlyAll, so the record's key event
                // cannot change before Gravar calls Atualizar.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    dlEvento.Focus();
                    dlEvento.ReadOnlyAll = true;
                    break;
                // EXCLUIR and CANCELAR set the same button states. btnExcluir appears in both
                // lists, and the disabling call runs second, so it ends disabled.
                case (int)Modo.EXCLUIR:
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
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not overwritten before the check below, so the test still sees the
                // mode the save came from.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After an insert with the auto-insert toggle checked, the form re-enters
                    // INCLUIR for the next record. Any other save leaves the form idle in GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        this.Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // consulta set to true is what lets paginas_SelectedIndexChanged keep the search
                // tab. Clearing DtConsulta empties the bound grid, so btnRetornar_Click sees zero
                // rows until a new search runs.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    this.DtConsulta.Clear();
                    this.txtBuscar.Focus();
                    break;
            }

            // Runs after every mode. The linked-event rows are removed but the table object is
            // kept, so gvEventos, which is bound to it, shows an empty list.
            if (DtEventos != null) DtEventos.Rows.Clear();

        }

        #region Eventos
        /// <summary>
        /// Manipula a troca das paginas do tab control
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab click is reverted to the tab that matches consulta, so tabs change only
            // through Preparar. The event raised by this assignment finds the tab already correct
            // and changes nothing more.
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Ao carregar o formulário
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR, with fields cleared and disabled, so the user must start
            // with Incluir or Consultar.
            Preparar((int)Modo.CANCELAR);
            // The search grid's columns are declared in the designer; this stops extra result
            // columns from being added as grid columns.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Btn incluir -> pressionado
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        /// <summary>
        /// Btn Consultar -> pressionado
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }
        /// <summary>
        /// Btn Cancelar -> pressionado
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
        /// <summary>
        /// Btn Excluir -> pressionado
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            /*Caso a confirmação de exclusão seja sim, o registro é excluído da tabela
              e a tela de cadastro é preparada para inclusão, caso seja NÃO caso contrário*/
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // If validaDadosExclusao refuses, nothing is deleted and the form keeps its
                    // current mode and fields.
                    if (validaDadosExclusao())
                    {
                        Excluir();
                        // Preparar runs only after a successful delete, leaving the form cleared
                        // and idle.
                        Preparar((int)Modo.EXCLUIR);
                    }

                }
                catch (Exception ex)
                {
                    // If Excluir throws, Preparar is skipped, so the loaded record stays on
                    // screen.
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Btn Imprimir -> pressionado
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Btn Ajuda -> pressionado
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Data da Lei is checked here. Empty text (after removing the mask) passes, and
        /// filled text must parse with DateTime.TryParse in the current culture. Data Fim is parsed
        /// later in Gravar with DateTime.Parse, which throws on bad text; btnGravar_Click catches
        /// that exception.
        /// </summary>
        private bool ValidaCampos()
        {

            DateTime parsedValue = new DateTime();

            if (string.IsNullOrEmpty(txtDataLancamento.Text.RemoveMask()) == false)
            {
                if (!DateTime.TryParse(txtDataLancamento.Text, out parsedValue))
                {

                    MessageBox.Show("Data da Lei inválida!", "Data da Lei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
           
            return true;
        }

        /// <summary>
        /// Deleting is refused for a fixed set of event codes. These are compared as exact strings
        /// against dlEvento.SelectedValue, so text such as "014" does not match "14".
        /// </summary>
        private bool validaDadosExclusao()
        {
            if (dlEvento.SelectedValue == "14" || dlEvento.SelectedValue == "30" || dlEvento.SelectedValue == "31" || dlEvento.SelectedValue == "32" || dlEvento.SelectedValue == "33" || dlEvento.SelectedValue == "34")
            {
                MessageBox.Show("Não é possível excluir ENIO!", "Exclusão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Grava o Cadastro
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {



            // Checks run in this order: confirmation, required fields, date check, then the save.
            // A "No" or any failed check leaves the fields untouched.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // tabItens is passed as the second argument; btnAdicionar_Click validates tabItens
                // separately when adding linked events.
                if (RequiredControls.IsValid(this, tabItens))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // Preparar(GRAVAR) runs only if Gravar returns normally. On an
                            // exception the user's input stays in place for another attempt.
                            this.Gravar();
                            this.Preparar((int)Modo.GRAVAR);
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

        #endregion

        /// <summary>
        /// Manipula o evento de KeyUp do formulário
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. F2–F7 fire
            // only when the matching toolbar button is enabled, so shortcuts follow the button
            // states set by Preparar. Escape and F1 have no such guard.
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                this.btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                this.btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                this.btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                this.btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                this.btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                this.btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                this.btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Manipula se o form deve ser fechado
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default and only re-allowed below. This happens when Tag is
            // null and the user confirms leaving INCLUIR or ALTERAR, when the form is in an idle
            // mode, or when Tag is the text "Close". Any other Tag value keeps the form open.
            e.Cancel = true;

            if (this.Tag == null)
            {

                //Estado incluir
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                //Estado alterar
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }                              

                // Idle modes close without asking, because no unsaved edit can be pending in them.
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR ||
                    Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Tratar evento de focus de controles quando em consulta e alterar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is consumed and moves focus to the next control in tab order, wrapping around
            // at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Grava o relacionamento.
        /// </summary>
        private void Gravar()
        {
            // The Enio object is filled entirely from the on-screen controls. Any parse failure
            // below throws before Inserir or Atualizar runs.
            _ixvivex.ContabilisBusinessRules.Enio enio = new _ixvivex.ContabilisBusinessRules.Enio();

           enio.NuCnpj = frmPrincipal.nu_cnpj;
           enio.SqEvento = int.Parse(dlEvento.SelectedValue);
           // The dot-to-comma replacement lets the text parse where the culture uses a comma
           // decimal separator. For example, "12.50000" becomes "12,50000", which parses to 12.5
           // and is stored as 0.125. The loaders multiply by 100 to show it again.
           enio.NuPercenio = (double.Parse(nudPercEnio.Text.Replace(".", ",")) / 100);//percentual   
           // The text is parsed with double.Parse in the current culture. The loaders write
           // currency-formatted text with "R$ " stripped, such as "1.234,56", so saving depends on
           // that culture accepting the same format.
           enio.VlMaxenio = (double.Parse(txtValorMaximo.Text));//Valor maximo
           // Value.ToString is parsed back to int. These boxes have no decimal places and are
           // capped at 99 (nudAnoAjuste has a minimum of 1), so the results are whole numbers
           // within those bounds.
           enio.QtMaxenio = (int.Parse(nudQtdMaxima.Value.ToString()));//Quantidade maxima
           enio.NuAnoajuste = (int.Parse(nudAnoAjuste.Value.ToString()));//Periodo de ajuste
           enio.QtAnosminimo = (int.Parse(nudQtdAnosMinimo.Value.ToString()));//Quantidade de anos minimo
           enio.QtCarencia = (int.Parse(nudCarencia.Value.ToString()));//Carencia
           enio.FlIgnorardatacontribuicao = chkIgnorarDtContribuicao.Checked;//Ignorar data contribuicao
           

            // Both dates are optional: each is set only when the mask-stripped text is non-empty;
            // otherwise the property keeps whatever default Enio has.
            if (!txtDataLancamento.Text.RemoveMask().Equals(""))
            {
                enio.DtLancamento = DateTime.Parse(txtDataLancamento.Text);
            }  

            if (!txtDataFim.Text.RemoveMask().Equals(""))
            {
                enio.DtFim = DateTime.Parse(txtDataFim.Text);
            }     

            // The whole linked-event table travels with the record in both the insert and the
            // update path.
            enio.EnioEventoFinanceiro = this.DtEventos;

            // Only an insert also marks the chosen event as protected through
            // EventoFinanceiro.AtualizarEventoEspecial. An update changes only the Enio record.
            if (Estado == (int)Modo.INCLUIR)
            {
                enio.Inserir();

                _ixvivex.ContabilisBusinessRules.EventoFinanceiro eventoFinanceiro = new EventoFinanceiro();
                eventoFinanceiro.NuCnpj = frmPrincipal.nu_cnpj;
                eventoFinanceiro.SqEvento = int.Parse(dlEvento.SelectedValue);
                eventoFinanceiro.FlProtegido = true;
                eventoFinanceiro.AtualizarEventoEspecial();

            }
            else if (Estado == (int)Modo.ALTERAR)
            {

                enio.Atualizar();
            }
        }


        /// <summary>
        /// Realiza a exclusão do regritro.
        /// </summary>
        private void Excluir()
        {
            // The delete is identified only by company number and event code; btnExcluir_Click
            // runs validaDadosExclusao before this.
            _ixvivex.ContabilisBusinessRules.Enio enio = new _ixvivex.ContabilisBusinessRules.Enio();

            enio.NuCnpj = frmPrincipal.nu_cnpj;
            enio.SqEvento = int.Parse(dlEvento.SelectedValue);          
            enio.Excluir();
        }

        /// <summary>
        /// Manipula o evento Click de Buscar, ao pressioná-lo
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

               
                // The company number is always added as a filter. txtBuscar.Text is passed as the
                // search term as it is, empty included.
                Hashtable filters = new Hashtable();
                filters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                this.DtConsulta = _ixvivex.ContabilisBusinessRules.Enio.ConsultarCompleto(txtBuscar.Text, filters);
                                 
                // The grid binds to the new table's DefaultView. Sorting the grid sorts that view,
                // so setCampoByGrid's row index still lines up with the shown row.
                this.gridConsulta.DataSource = this.DtConsulta;               
                tsContador.Text = this.DtConsulta.Rows.Count.ToString() + " Registro(s)";
                                             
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
        /// Wired to the percent and value fields: Enter is consumed and acts like Tab.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Reached from the Retornar button, a double-click on the results grid and Enter in that
        /// grid. With no result rows the form just resets to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            //Chamar o metodo para preencher os campos do form.
            if
                (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {                
                // Preparar(ALTERAR) must come first: it locks dlEvento and empties DtEventos
                // without clearing the fields, and the assignments below then fill those fields.
                Preparar((int)Modo.ALTERAR);
                this.RemoverEvento();
                // The stored fraction is turned back into a percentage, e.g. 0.125 becomes 12.5.
                // NumericUpDown.Value throws if the result falls outside the control's
                // Minimum–Maximum range.
                nudPercEnio.Value = decimal.Parse(this.setCampoByGrid("nu_percEnio")) * 100;
                // "C2" formats with the current culture's currency pattern. Only the "R$ " prefix
                // is stripped, so in other cultures the symbol stays in the text.
                txtValorMaximo.Text = double.Parse(this.setCampoByGrid("vl_maxEnio")).ToString("C2").Replace("R$ ", "");
                nudAnoAjuste.Value = decimal.Parse(this.setCampoByGrid("nu_anoAjuste"));
                nudQtdMaxima.Value = decimal.Parse(this.setCampoByGrid("qt_maxEnio"));
                dlEvento.SelectedValue = setCampoByGrid("sq_evento");
                dlEvento.SelectedText = setCampoByGrid("nm_enio");
                txtDataLancamento.Text = setCampoByGrid("dt_lancamento");
                nudQtdAnosMinimo.Value = decimal.Parse(this.setCampoByGrid("qt_anosMinimo"));
                nudCarencia.Value = decimal.Parse(this.setCampoByGrid("qt_carencia"));
                txtDataFim.Text = setCampoByGrid("dt_fim");
                // bool.Parse accepts only "True" or "False" text. A DBNull cell becomes "" via
                // setCampoByGrid and would throw here.
                chkIgnorarDtContribuicao.Checked = bool.Parse(setCampoByGrid("fl_ignorarDataContribuicao"));
                
                _ixvivex.ContabilisBusinessRules.Enio enio = new _ixvivex.ContabilisBusinessRules.Enio();
                enio.NuCnpj = frmPrincipal.nu_cnpj;
                enio.SqEvento = Convert.ToInt32(setCampoByGrid("sq_evento"));
                // The linked events are reloaded from the business layer rather than taken from
                // the search row. The grid is rebound to the new table, which replaces the one
                // Preparar had emptied.
                DtEventos = enio.getEnioEventoFinanceiroCompleto();
                gvEventos.DataSource = DtEventos;
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Reads a column of the row under the results grid's current cell, trimmed, with DBNull
        /// returning "". It needs a current cell; with none, CurrentCell is null and the call
        /// throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(btnBuscar, e);

            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Enter on the results grid loads the current row, like a double-click.
        /// </summary>
        private void gridConsulta_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }

        private void LimparCampos()
        {            
            // nudAnoAjuste has a minimum of 1, so it is reset to that minimum instead of 0. Dates,
            // carência, minimum years and the checkbox keep their values.
            nudAnoAjuste.Value = nudAnoAjuste.Minimum;
            nudPercEnio.Value = 0;
            nudQtdMaxima.Value = 0;
            txtValorMaximo.Text = "0";            
        }

        private void AdicionarEvento()
        {
            
        }

        private void RemoverEvento()
        {
           
        }

        private void nudPercEnio_ValueChanged(object sender, EventArgs e)
        {
            // Only the displayed text is changed. Gravar repeats the same replacement before
            // parsing, so saving does not depend on this handler.
            nudPercEnio.Text = nudPercEnio.Text.Replace(".", ",");            
        }

        /// <summary>
        /// Runs after dlEvento has a value. The local DtConsulta shadows the field, so the search
        /// grid's table is not touched.
        /// </summary>
        private void dlEvento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                Hashtable filters = new Hashtable();
                filters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filters["sq_evento"] = dlEvento.SelectedValue;

                // The lookup is for an existing record with this company and event.
                DataTable DtConsulta = _ixvivex.ContabilisBusinessRules.Enio.ConsultarCompleto(null, filters);

                //Verifica se ja foi cadastrado um ENIO
                //IF1
                if (DtConsulta.Rows.Count > 0)
                {
                    // The first matching row fills the main fields, using the same ×100 percentage
                    // conversion as btnRetornar_Click, and locks the code part of dlEvento with
                    // ReadOnlyValue.
                    nudPercEnio.Value = decimal.Parse(DtConsulta.Rows[0]["nu_percEnio"].ToString()) * 100;
                    txtValorMaximo.Text = double.Parse(DtConsulta.Rows[0]["vl_maxEnio"].ToString()).ToString("C2").Replace("R$ ", "");
                    nudAnoAjuste.Value = decimal.Parse(DtConsulta.Rows[0]["nu_anoAjuste"].ToString()); ;
                    nudQtdMaxima.Value = decimal.Parse(DtConsulta.Rows[0]["qt_maxEnio"].ToString()); ;
                    txtDataLancamento.Text = DtConsulta.Rows[0]["dt_lancamento"].ToString();
                    dlEvento.ReadOnlyValue = true;
                }
                //ELSE IF2 - Se for  "Evento normal" o ENIO nao esta cadastrado.
                else
                {
                    // With no record, the event is searched again with fl_protegido and fl_base
                    // set to false and its code as the search term. LimparCampos runs only when
                    // that search also returns nothing; otherwise the fields keep their current
                    // values.
                    filters["fl_protegido"] = false;
                    filters["fl_base"] = false;
                    DataTable dt = EventoFinanceiro.ConsultarCompleto(dlEvento.SelectedValue, filters);

                    //Verifica se nao existe registro com os parametros utilizados na pesquisa
                    //IF2
                    if (dt.Rows.Count == 0)
                    {
                        LimparCampos();

                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gvEventos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The label is refreshed after every rebinding. AllowUserToAddRows is false, so the
            // count equals the number of bound data rows.
            this.lblSumario.Text = "Registro(s) :" + this.gvEventos.Rows.Count.ToString();
        }


        /// <summary>
        /// Leaves row-edit mode: the picker is cleared and EditOnKeystrokeOrF2 is restored, so the
        /// next add appends instead of replacing. btnAdicionar_Click also calls this after each
        /// successful add.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
            dlEventoFinanceiro.Clear();
            this.gvEventos.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.gvEventos.EndEdit();
            this.gvEventos.CurrentCell = null;
            this.btnCancela.Visible = false;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Adding is allowed only while inserting or editing a record, and only when the
            // required picker in tabItens has a value.
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && RequiredControls.IsValid(this.tabItens, null))
            {
                if (this.existeDuplicado())
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.adicionarEvento();
                    btnCancela_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Returns true when the picked financial event code is already in DtEventos, unless a row
        /// is being edited and that row already holds the same code. For example, with rows holding
        /// 5 and 7, editing the 7 row and picking 7 gives false, while picking 5 gives true. Codes
        /// are compared as ints, so non-numeric values throw.
        /// </summary>
        private bool existeDuplicado()
        {
            bool valiRetorno = false;

            if(DtEventos != null)
            {
                if (DtEventos.Rows.Count > 0)
                {
                    if (DtEventos.AsEnumerable().Any(row => Convert.ToInt32(row["sq_eventofinanceiro"]) == Convert.ToInt32(dlEventoFinanceiro.SelectedValue)))
                    {
                        if (this.gvEventos.EditMode == DataGridViewEditMode.EditOnEnter && this.gvEventos.Rows[this.gvEventos.CurrentCell.RowIndex].Cells["sq_eventofinanceiro"].Value.ToString() == dlEventoFinanceiro.SelectedValue)
                        {
                            valiRetorno = false;
                        }
                        else
                        {
                            valiRetorno = true;
                        }
                    }
                }
            }            

            return valiRetorno;
        }

        private void adicionarEvento()
        {
            if (this.DtEventos == null)
            {
                this.DtEventos = new DataTable();
                this.DtEventos.Columns.Add("nu_cnpj");
                this.DtEventos.Columns.Add("sq_eventofinanceiro");
                this.DtEventos.Columns.Add("nm_evento");
                this.DtEventos.Columns.Add("dt_desativacao");
                this.DtEventos.Columns.Add("sq_evento");               
            }

            // EditOnEnter means EditarGridViewItem started an edit, so the row at the current
            // cell's index is overwritten. This relies on grid row i being table row i.
            if (this.gvEventos.EditMode == DataGridViewEditMode.EditOnEnter)
            {
                DataRow dr = this.DtEventos.Rows[this.gvEventos.CurrentCell.RowIndex];
                dr["sq_eventofinanceiro"] = this.dlEventoFinanceiro.SelectedValue;
                dr["nm_evento"] = this.dlEventoFinanceiro.SelectedText;
            }
            else
            {
                // New rows get the company number, with sq_evento and dt_desativacao set to
                // DBNull.
                DataRow addRow = this.DtEventos.NewRow();
                addRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                addRow["sq_eventofinanceiro"] = this.dlEventoFinanceiro.SelectedValue;
                addRow["nm_evento"] = this.dlEventoFinanceiro.SelectedText;
                addRow["dt_desativacao"] = DBNull.Value;
                addRow["sq_evento"] = DBNull.Value;
                this.DtEventos.Rows.Add(addRow);
            }

            // AcceptChanges leaves every row in the Unchanged state before the table is rebound to
            // the grid.
            this.DtEventos.AcceptChanges();
            this.gvEventos.DataSource = this.DtEventos;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.DtEventos != null)
            {
                if (this.DtEventos.Rows.Count > 0)
                {
                    // The loop walks backwards so deleting row i cannot shift rows still to be
                    // visited. Each table row is matched to the grid row at the same index.
                    for (int i = this.DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.gvEventos.Rows[i].Cells[0];
                        // Column 0 is the chk checkbox. An untouched cell has a null value, which
                        // Convert.ToBoolean turns into false.
                        if (Convert.ToBoolean(chk.Value))
                        {
                            this.DtEventos.Rows[this.gvEventos.Rows[i].Index].Delete();
                        }
                    }
                }
                // Delete followed by AcceptChanges removes the marked rows from the table outright
                // rather than leaving them in the Deleted state.
                this.DtEventos.AcceptChanges();
            }
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Editing starts only when the grid has rows and at least one is selected.
            if (this.gvEventos.Rows.Count > 0 && this.gvEventos.SelectedRows.Count > 0)
            {
                this.EditarGridViewItem();   
            }
        }

        private void EditarGridViewItem()
        {
            // The row index is read here, but adicionarEvento reads CurrentCell again when saving.
            // If the current cell moves before Adicionar is pressed, a different row gets
            // replaced.
            int selecionado = this.gvEventos.CurrentCell.RowIndex;
            this.dlEventoFinanceiro.SelectedValue = this.gvEventos.Rows[selecionado].Cells["sq_eventofinanceiro"].Value.ToString();
            this.dlEventoFinanceiro.SelectedText = this.gvEventos.Rows[selecionado].Cells["nm_evento"].Value.ToString();
            this.btnCancela.Visible = true;
            this.gvEventos.BeginEdit(true);
            // Switching to EditOnEnter is the flag that adicionarEvento and existeDuplicado check
            // for replace mode; btnCancela_Click switches it back.
            this.gvEventos.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the checkbox column of every grid row to the header box's state, so
            // btnRemover_Click then removes all rows or none.
            for (int i = 0; i < this.gvEventos.Rows.Count; i++)
            {
                if (this.chkTodos.Checked == true)
                {
                    this.gvEventos.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    this.gvEventos.Rows[i].Cells[0].Value = false;
                }
            }
        }


        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Editar menu is suppressed when there are no linked events to edit.
            if (this.DtEventos == null || this.DtEventos.Rows.Count == 0)
            {
                e.Cancel = true;
            }
        }

    }
}
