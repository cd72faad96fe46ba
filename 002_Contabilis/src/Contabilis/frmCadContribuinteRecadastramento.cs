/*
 * Runs a review screen for taxpayer re-registration records: a query tab lists the records and a
 * register tab shows one at a time so the user can approve or reject it. Preparar moves the form
 * between the Modo states held in Estado by toggling toolbar buttons, clearing fields and choosing
 * the tab, and every mode ends with the register-tab inputs locked. A search fills DtConsulta, the
 * table cached behind gridConsulta. btnRetornar_Click copies the current grid row into the
 * controls through setCampoByGrid, chooses between lookup lists and free-text address fields, and
 * highlights values that differ. Saving needs an approve or reject choice, persists it through
 * ContribuinteRecadastramento.AprovarReprovar, writes the result back into the cached row and
 * opens the next row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadContribuinteRecadastramento : Office2007Form
    {
        /// <summary>
        /// Current Modo, stored as its int value; Preparar's GRAVAR case reads it to tell whether
        /// the save followed an insert.
        /// </summary>
        private int Estado;

        /// <summary>
        /// Values are cast to int wherever they are passed or compared, so Preparar and Estado work
        /// with plain ints.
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

        private string cpfCnpjDependente;
        /// <summary>
        /// Identifiers of the record opened from the grid; btnRetornar_Click sets them, and Gravar,
        /// printing and the difference lookup read them.
        /// </summary>
        private int sqContribuinte;
        private int sqContribuinteRecadastramento;
        private int sqAgenteRecadastramento;
        private string cdMunicipioUnidGestora;

        /// <summary>
        /// True only while in CONSULTAR mode; paginas_SelectedIndexChanged uses it to pin the
        /// visible tab.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Emptied at the end of every Preparar call when it has been assigned.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Set by VerificarMunicipioIgualUnidGestora when the record's municipality matches the
        /// main form's; Gravar uses it to decide which address representation to keep.
        /// </summary>
        private bool enderecoProprioMunicipio = true;
        public frmCadContribuinteRecadastramento()
        {
            InitializeComponent();
            // The designer leaves rdFisica checked but gives mskCnpjCpf a CNPJ mask; this call
            // switches the label and mask to CPF so they agree with the checked button.
            rdFisica_Click(this, null);
            CarregarComboUF();
            // Only the designer's columns are shown once DtConsulta is bound; any other columns
            // stay in the table and are still readable through setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
        /// <summary>
        /// Prepara o cadastro para um dos modos existentes.
        /// </summary>
        private void Preparar(int modo)
        {
            // Each case sets Estado, the status text and which toolbar buttons are enabled; the
            // steps after the switch then run for every mode.
            switch (modo)
            {
                // Clears all fields and enables them, and disables Incluir, Excluir, Consultar and
                // Imprimir until the entry is saved or cancelled.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                // Fields are not cleared here, because btnRetornar_Click fills them from the grid
                // right after this call.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnIncluir"]}, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;

                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Fields are cleared either way. When the save followed an insert and Auto
                // Inserção is checked, Preparar calls itself once to start a new insert; otherwise
                // the form settles in GRAVAR with only Incluir, Consultar and Auto Inserção
                // enabled.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if( Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked == true)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"], 
                            toolStrip.Items["btnConsultar"], 
                            toolStrip.Items["btnAutoInsert"]}, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"], 
                            toolStrip.Items["btnCancelar"], 
                            toolStrip.Items["btnExcluir"], 
                            toolStrip.Items["btnImprimir"]}, false);
                    }

                    break;

                // consulta is set before SelectedTab, so the tab-change handler leaves the query
                // tab selected. The previous results and the grid binding are dropped, so a new
                // search is needed.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);

                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;

                    txtBuscar.Focus();

                    break;
            }   

            if (DtItens != null) DtItens.Rows.Clear();
			
			
            // This runs after the mode-specific enabling, so in every mode the text, masked and
            // lookup fields on the register tab end up read-only and the combo and radio buttons
            // end up disabled.
            foreach (Control c in tabCadastro.Controls)
            {
                SetReadOnlyControls(c);
            }

            // Removes difference highlights left over from the previously opened record.
            highlighterOldNew.ClearAll();

            // Hiding the box fires warningBox_VisibleChanged, which can make the approve and
            // reject buttons visible; the next two lines then uncheck and hide them again.
            warningBox.Visible = false;

            btnAprovar.Checked = btnAprovar.Visible = false;
            btnReprovar.Checked = btnReprovar.Visible = false;
        }

        /// <summary>
        /// Walks the control tree. Leaf inputs are locked; any other control, such as a group box,
        /// tab control or tab page, is searched for children. DataList is matched before the
        /// recursion, so its inner parts are never visited. A combo keeps a white background so it
        /// still reads as a field while disabled.
        /// </summary>
        private void SetReadOnlyControls(Control ctrl) {
            if (ctrl is TextBox) {
                ((TextBox)ctrl).ReadOnly = true;
            } else if (ctrl is MaskedTextBox) {
                ((MaskedTextBox)ctrl).ReadOnly = true;
            } else if (ctrl is DataList) {
                ((DataList)ctrl).ReadOnlyAll = true;
            } else if (ctrl is ComboBox) {
                ((ComboBox)ctrl).BackColor = Color.White;
                ((ComboBox)ctrl).Enabled = false;
            } else if (ctrl is RadioButton) {
                ((RadioButton)ctrl).Enabled = false;
            } else if (!(ctrl is DataList)) {
                foreach (Control c in ctrl.Controls) {
                    SetReadOnlyControls(c);
                }
            }
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        /// <summary>
        /// Undoes any tab click by the user: the selected tab always follows the consulta flag, so
        /// only Preparar changes which tab is shown.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Opens with fields cleared and disabled, and only Incluir, Consultar and Auto
                // Inserção enabled.
                Preparar((int)Modo.CANCELAR);

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {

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
            try
            {
                // Excluir always throws, so this always ends in the error box, which shows the
                // exception's message.
                Excluir();
            }
            catch( Exception ex)
            {
                MessageBox.Show(ex.Message, "Exclusão bloqueada", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera wait = new MostraEspera();
            Relatorio _rpt = new Relatorio("relContribuinte.frx");
            // Only the "Root" profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            
                try
                {
                    wait.Executar(true);

                    Hashtable htParametro = new Hashtable();
                    htParametro["@Titulo"] = "Cadastro de Contribuinte";
                    htParametro["@Informativo"] = "";
                    htParametro["@Federacao"] = frmPrincipal.federacao;
                    htParametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                    htParametro["@Sistema"] = frmPrincipal.RodapeReport;

                    // The mayor's signature is added only when a signature exists and either the
                    // year is closed or the numeric reference month is before mesReferenciaAnt;
                    // for example, a month that converts to 3 against a previous value of 5 adds
                    // it.
                    if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                            && frmPrincipal.AssinaturaPrefeito != null)
                        _rpt.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);

                    Hashtable where = new Hashtable();
                    where["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    where["sq_contribuinte"] = sqContribuinte;

                    DataSet ds = Relatorio.getSource(where, "Contribuinte.frx", "ContribuinteDependente.frx");

                    _rpt.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    // Define a fonte dos dados
                    _rpt.RegistrarDados(ds, new ReportFilter("").getFilterData());

                    _rpt.AddParametro(htParametro);

                    wait.Executar(false);

                    Viewer.Instance.AddRelatorio(_rpt);
                    Viewer.Instance.Show();

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    // Runs even when an exception was thrown, so the wait indicator is always
                    // closed; on success it is called a second time.
                    wait.Executar(false);
                }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            // The document is checked only when something remains after the mask is removed; the
            // radio buttons decide whether the CPF or the CNPJ rule applies.
            if (mskCnpjCpf.Text.RemoveMask() != "") {
                if (rdJuridica.Checked) {
                    if (!Funcoes.ValidaCNPJ(mskCnpjCpf.Text)) {
                        MessageBox.Show("CNPJ Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskCnpjCpf.Focus();
                        return false;
                    }
                } else if (rdFisica.Checked) {
                    if (!Funcoes.ValidaCPF(mskCnpjCpf.Text)) {
                        MessageBox.Show("CPF Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskCnpjCpf.Focus();
                        return false;
                    }
                }
            }

            // Only checks that a non-empty e-mail contains both "@" and "." somewhere: "a@b" is
            // rejected, while "x.y@z" passes.
            if (!String.IsNullOrEmpty(txtEmail.Text) && (!txtEmail.Text.Contains("@") || !txtEmail.Text.Contains("."))) {
                MessageBox.Show("E-mail Inválido", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmail.Focus();
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Prerequisito
            if( warningBox.Visible == true) {
                MessageBox.Show("Não é possível alterar o contribuinte.", "Cadastro bloqueado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else if( btnAprovar.Checked == false && btnReprovar.Checked == false) {
                MessageBox.Show("É necessário aprovar/reprovar o contribuinte antes de salvar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RequiredControls checks the controls marked Required, such as
                // dlAgenteImobiliario, before the CPF/CNPJ and e-mail rules run.
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();

                            // Moves to the next grid row and wraps to the first one: with 3 rows
                            // and index 2 current, i becomes 3, which is past the last index 2, so
                            // row 0 is chosen. The row is then opened as if the user had picked
                            // it. This relies on a current grid row, which exists when the record
                            // was opened from the grid.
                            int i = gridConsulta.CurrentRow.Index + 1;

                            if (i > (gridConsulta.Rows.Count - 1))
                            {
                                gridConsulta.CurrentCell = gridConsulta.Rows[0].Cells[0];
                            }
                            else
                            {
                                gridConsulta.CurrentCell = gridConsulta.Rows[i].Cells[0];
                            }
                            btnRetornar_Click(gridConsulta, new EventArgs());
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

        private void Gravar()
        {
            // Only one address form is sent. For the managing unit's own municipality the
            // free-text bairro, logradouro and CEP are blanked; otherwise the lookup selections
            // are blanked.
            if (enderecoProprioMunicipio) {
                txtBairro.Text = "";
                txtLogradouro.Text = "";
                mskCep.Text = "";            
            } else {
                dlLogradouro.SelectedValue = "";
                dlBairro.SelectedValue = "";            
            }
            ContribuinteRecadastramento contribuinte = new ContribuinteRecadastramento();
            contribuinte.NuCnpj = frmPrincipal.nu_cnpj;
            contribuinte.SqAgenterecadastramento = sqAgenteRecadastramento;
            contribuinte.SqContribuinterecadastramento = sqContribuinteRecadastramento;

            contribuinte.NmContribuinte = txtNome.Text;
            // CEP is sent as the box's Text, while the phone, mobile and document values have
            // their masks removed.
            contribuinte.NuCep = mskCep.Text;
            contribuinte.NuCpfcnpjcontribuinte = mskCnpjCpf.Text.RemoveMask();
            contribuinte.NuLogradouro = txtNumero.Text;
            contribuinte.NuTelefone = mskTelefone.Text.RemoveMask();
            // The country must hold a numeric code; Convert.ToInt32 throws on a non-numeric
            // string, and btnGravar_Click's handler reports the exception.
            contribuinte.CdPais = Convert.ToInt32(dlPais.SelectedValue);
            contribuinte.CdMunicipio = dlMunicipio.SelectedValue;
            contribuinte.DsBairro = txtBairro.Text;
            contribuinte.DsComplemento = txtComplemento.Text;
            contribuinte.DsEmail = txtEmail.Text;
            contribuinte.DsLogradouro = txtLogradouro.Text;
            contribuinte.NuCelular = mskCelular.Text.RemoveMask();
            // The lookup ids are assigned only when a value is selected; otherwise these
            // properties keep whatever ContribuinteRecadastramento starts with.
            if (dlBairro.SelectedValue.Trim() != "") contribuinte.SqBairro = Convert.ToInt32(dlBairro.SelectedValue.Trim());
            if (dlLogradouro.SelectedValue.Trim() != "") contribuinte.SqLogradouro = Convert.ToInt32(dlLogradouro.SelectedValue.Trim());
            // btnGravar_Click has already made sure one button is checked, so false here means the
            // record is rejected.
            contribuinte.FlAprovacao = btnAprovar.Checked;
            contribuinte.NuCpfresponsavel = frmPrincipal.nu_cpfUsuario;
            contribuinte.SqGrupoempresaresponsavel = frmPrincipal.sq_grupoEmpresa;

            contribuinte.AprovarReprovar();
            // Mirrors the outcome into the cached row so the grid and ShowWarningBox reflect it
            // without a new search; ShowWarningBox then finds a responsible person on the current
            // row and shows the decision box.
            UpdateDataTable(contribuinte);

            ShowWarningBox();
        }

        /// <summary>
        /// Finds the cached row by comparing sq_contribuinteRecadastramento as strings and updates
        /// only the first match.
        /// </summary>
        private void UpdateDataTable(ContribuinteRecadastramento contribuinte) {
            foreach (DataRow dr in DtConsulta.Rows) {
                if (dr["sq_contribuinteRecadastramento"].ToString() == sqContribuinteRecadastramento.ToString()) {
                    dr["dt_aprovacaoReprovacao"] = contribuinte.DtAprovacaoReprovacao;
                    // Stored in the same "cpf - name" form that ShowWarningBox later displays.
                    dr["nm_responsavel"] = frmPrincipal.nu_cpfUsuario + " - " + frmPrincipal.nm_Usuario;
                    SetIcon(dr);
                    // The decision date is copied into dt_aprovacao or dt_reprovacao; which of the
                    // two is filled decides the colour and icon that ShowWarningBox and SetIcon
                    // pick.
                    if (contribuinte.FlAprovacao) {
                        dr["dt_aprovacao"] = dr["dt_aprovacaoReprovacao"];
                    } else {
                        dr["dt_reprovacao"] = dr["dt_aprovacaoReprovacao"];
                    }
                    foreach (Control c in tabCadastro.Controls) {
                        UpdateRow(dr, c);
                    }
                    // Commits the edits so the cached table does not keep them as pending changes.
                    DtConsulta.AcceptChanges();
                    break;
                }
            }
        }

        /// <summary>
        /// AccessibleName doubles as the column name; controls without one, or whose name is not a
        /// column of the table, are skipped, while their children are still visited. For example,
        /// cbbUf (sg_uf) writes its shown text such as "SP", and an empty DataList selection is
        /// stored as DBNull rather than an empty string.
        /// </summary>
        private void UpdateRow(DataRow dataRow, Control control) {
            if (!String.IsNullOrEmpty(control.AccessibleName)) {
                string nmColuna = control.AccessibleName;
                if (dataRow.Table.Columns.Contains(nmColuna)) {
                    if (control is DataList) {
                        if (String.IsNullOrEmpty(((DataList)control).SelectedValue)) {
                            dataRow[nmColuna] = DBNull.Value;
                        } else {
                            dataRow[nmColuna] = ((DataList)control).SelectedValue;
                        }
                    } else {
                        dataRow[nmColuna] = control.Text;
                    }
                }
            }
            foreach (Control c in control.Controls) {
                UpdateRow(dataRow, c);
            }
        }
        private void Excluir()
        {
            throw new Exception("Não é possível excluir contribuinte em recadastramento.");
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // Replaces the cached table with a new result, filtered by the search text and the
                // main form's nu_cnpj.
                DtConsulta = ContribuinteRecadastramento.ConsultarCompleto(txtBuscar.Text, param);
                SetIcon(DtConsulta);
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

        /// <summary>
        /// Adds a Bitmap column when needed and gives each row an icon: the pixel image while no
        /// responsible person is recorded, otherwise positive when dt_aprovacao has a value and
        /// negative when it does not. The nm_responsavel and dt_aprovacao columns must exist in the
        /// table.
        /// </summary>
        private void SetIcon(DataTable dt) {
            if (!dt.Columns.Contains("icon_aprovacao")) {
                dt.Columns.Add("icon_aprovacao", typeof(Bitmap));
            }
            foreach (DataRow dr in dt.Rows) {
                dr["icon_aprovacao"] = Resources.pixel;
                if (!String.IsNullOrEmpty(dr["nm_responsavel"].ToString())) {
                    dr["icon_aprovacao"] = String.IsNullOrEmpty(dr["dt_aprovacao"].ToString()) ? Resources.icoNegativo : Resources.icoPositivo;
                }
            }
            // Keeps the icon assignments from counting as row changes.
            dt.AcceptChanges();
        }

        /// <summary>
        /// Same rule for a single row; it does not commit, because UpdateDataTable calls
        /// AcceptChanges afterwards.
        /// </summary>
        private void SetIcon(DataRow dr) {
            if (!dr.Table.Columns.Contains("icon_aprovacao")) {
                dr.Table.Columns.Add("icon_aprovacao", typeof(Bitmap));
            }
            dr["icon_aprovacao"] = Resources.pixel;
            if (!String.IsNullOrEmpty(dr["nm_responsavel"].ToString())) {
                dr["icon_aprovacao"] = String.IsNullOrEmpty(dr["dt_aprovacao"].ToString()) ? Resources.icoNegativo : Resources.icoPositivo;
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
        /// Called from the Retornar button, a double click or Enter on the grid, and after a save.
        /// With an empty cached table it resets the form; otherwise it loads the current grid row.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try {
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    // Stored documents longer than 11 digits are treated as CNPJ: a 14-digit value
                    // selects Jurídica, an 11-digit one Física. The mask is switched before the
                    // text is assigned so the digits fit it.
                    if (setCampoByGrid("nu_cpfCnpjContribuinte").Trim().Length > 11) {
                        rdJuridica.Checked = true;
                        rdJuridica_Click(sender, e);
                    } else {
                        rdFisica.Checked = true;
                        rdFisica_Click(sender, e);
                    }

                    mskCnpjCpf.Text = setCampoByGrid("nu_cpfCnpjContribuinte");
                    if (!String.IsNullOrEmpty(setCampoByGrid("nu_cpfCnpjContribuinte"))) {
                        Hashtable keys = new Hashtable();
                        keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                        keys.Add("nu_cpfCnpjContribuinte", setCampoByGrid("nu_cpfCnpjContribuinte"));
                        highlighterOldNew.SetKeysTable(keys);
                    }
                    
                    // sq_contribuinte is parsed only when the column is non-empty. The two ids
                    // that follow are always parsed, and an empty value throws, which the catch
                    // below turns into a reset.
                    if (setCampoByGrid("sq_contribuinte") != "") {
                        sqContribuinte = int.Parse(setCampoByGrid("sq_contribuinte"));
                    }

                    sqContribuinteRecadastramento = int.Parse(setCampoByGrid("sq_contribuinteRecadastramento"));
                    sqAgenteRecadastramento = int.Parse(setCampoByGrid("sq_agenteRecadastramento"));

                    txtNome.Text = setCampoByGrid("nm_contribuinte");
                    mskCep.Text = setCampoByGrid("nu_cep");
                    txtNumero.Text = setCampoByGrid("nu_logradouro");
                    mskTelefone.Text = setCampoByGrid("nu_telefone");
                    dlPais.SelectedValue = setCampoByGrid("cd_pais");
                    dlPais.SelectedText = setCampoByGrid("nm_pais");
                    cbbUf.Text = setCampoByGrid("sg_uf");
                    dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");
                    dlMunicipio.SelectedText = setCampoByGrid("nm_municipio");
                    txtBairro.Text = setCampoByGrid("ds_bairro");
                    txtComplemento.Text = setCampoByGrid("ds_complemento");
                    txtEmail.Text = setCampoByGrid("ds_email");
                    txtLogradouro.Text = setCampoByGrid("ds_logradouro");
                    mskCelular.Text = setCampoByGrid("nu_celular");
                    dlBairro.SelectedValue = setCampoByGrid("sq_bairro");
                    dlBairro.SelectedText = setCampoByGrid("nm_bairro");
                    dlLogradouro.SelectedValue = setCampoByGrid("sq_logradouro");
                    dlLogradouro.SelectedText = setCampoByGrid("nm_logradouro");

                    // Runs after the municipality and both address forms are filled, because it
                    // reads the selected municipality to choose which fields to show.
                    VerificarMunicipioIgualUnidGestora();

                    dlAgenteImobiliario.SelectedValue = setCampoByGrid("sq_agenteRecadastramento");
                    dlAgenteImobiliario.SelectedText = setCampoByGrid("nm_agenteImobiliario");

                    taskManagerContribuinte.Push(() => {
                        this.BeginInvoke((Action)(() => {
                            ContribuinteRecadastramento contribuinte = new ContribuinteRecadastramento();
                            contribuinte.NuCnpj = frmPrincipal.nu_cnpj;
                            contribuinte.SqContribuinte = sqContribuinte;
                            contribuinte.SqContribuinterecadastramento = sqContribuinteRecadastramento;
                        }));
                    }, "Carregando dados do contribuinte.");

                    // A false result from the task manager resets the form and skips the decision
                    // buttons and highlighting.
                    bool ok = taskManagerContribuinte.RunWorkParallel();
                    if (!ok) {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }
                    btnAprovar.Visible = true;
                    btnReprovar.Visible = true;

                    // When the record is already decided, the box appears and its VisibleChanged
                    // handler hides the buttons shown just above.
                    ShowWarningBox();

                    // Differences are highlighted only when the record has a document and has not
                    // been decided yet.
                    if (!String.IsNullOrEmpty(mskCnpjCpf.Text.RemoveMask()) && !warningBox.Visible) {
                        ExibirControlesComValoresDiferentes();
                    }
                } catch (Exception ex) {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                } finally {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads the current grid row. When a responsible person is recorded it shows a green box
        /// with the approval date, or a red box with the rejection date when no approval date
        /// exists. It never hides the box; Preparar does that.
        /// </summary>
        private void ShowWarningBox() {
            string responsavel = setCampoByGrid("nm_responsavel");
            if (!String.IsNullOrEmpty(responsavel)) {
                string dtAprovacao = setCampoByGrid("dt_aprovacao");
                string dtReprovacao = setCampoByGrid("dt_reprovacao");
                
                if (!String.IsNullOrEmpty(dtAprovacao)) {
                    warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                    warningBox.Image = Resources.icoPositivo;
                    // The name and date are inserted into the box's text markup unchanged.
                    warningBox.Text = "Contribuinte aprovado por <strong>" + responsavel + "</strong> em " + dtAprovacao;
                } else {
                    warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;
                    warningBox.Image = Resources.icoNegativo;
                    warningBox.Text = "Contribuinte reprovado por <strong>" + responsavel + "</strong> em " + dtReprovacao;
                }
                warningBox.Visible = true;
            }
        }

        /// <summary>
        /// Reads a column of DtConsulta's DefaultView at the grid's current row index, which the
        /// grid shares while it is bound to that table. Null cells become "", and values are
        /// trimmed. It throws when there is no current cell or the column is missing.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void rdFisica_CheckedChanged(object sender, EventArgs e) {
            rdFisica_Click(rdFisica, e);
        }

        /// <summary>
        /// CPF mode: 11-digit mask, and the name label reads "Nome". The constructor calls this
        /// with a null EventArgs.
        /// </summary>
        private void rdFisica_Click(object sender, EventArgs e) {
            if (rdFisica.Checked) {
                lblNome.Text = "Nome";
                lblCnpjCpf.Text = "CPF";
                mskCnpjCpf.Mask = "999,999,999-99";
                mskCnpjCpf.Focus();
            }
        }

        /// <summary>
        /// CNPJ mode: 14-digit mask, and the name label reads "Razão".
        /// </summary>
        private void rdJuridica_Click(object sender, EventArgs e) {
            if (rdJuridica.Checked) {
                lblNome.Text = "Razão";
                lblCnpjCpf.Text = "CNPJ";
                mskCnpjCpf.Mask = "99,999,999/9999-99";
                mskCnpjCpf.Focus();
            }
        }

        private void rdJuridica_CheckedChanged(object sender, EventArgs e) {
            rdJuridica_Click(rdJuridica, e);
        }

        private void EditarGridViewItem()
        {

        }

        /// <summary>
        /// When the record's municipality equals the main form's cd_municipio, bairro and
        /// logradouro are picked from the lookup lists and CEP is hidden; otherwise the free-text
        /// fields and CEP are shown. When the bairro list has no selection, the row's
        /// sq_bairroAtual, if any, is typed into it.
        /// </summary>
        private void VerificarMunicipioIgualUnidGestora() {
            bool municipioIgualUnidGestora = (dlMunicipio.SelectedValue.Trim() == frmPrincipal.cd_municipio);
            enderecoProprioMunicipio = municipioIgualUnidGestora;

            dlBairro.Visible = municipioIgualUnidGestora;
            dlLogradouro.Visible = municipioIgualUnidGestora;
            txtBairro.Visible = !municipioIgualUnidGestora;
            txtLogradouro.Visible = !municipioIgualUnidGestora;
            mskCep.Visible = !municipioIgualUnidGestora;
            lblCep.Visible = !municipioIgualUnidGestora;
            if (dlBairro.Visible && !String.IsNullOrEmpty(setCampoByGrid("sq_bairroAtual")) && String.IsNullOrEmpty(dlBairro.SelectedValue)) {
                dlBairro.Text = setCampoByGrid("sq_bairroAtual");
            }
            // The logradouro check runs once, half a second later, on the UI thread; the tick
            // turns the timer off. When the municipality matches but no logradouro is selected and
            // free text exists, the text box replaces the list so the text stays visible.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 500;
            timer.Tick += new EventHandler((object sender, EventArgs e) => {
                if (dlLogradouro.Visible && !String.IsNullOrEmpty(setCampoByGrid("sq_logradouroAtual")) && String.IsNullOrEmpty(dlLogradouro.SelectedValue)) {
                    dlLogradouro.Text = setCampoByGrid("sq_logradouroAtual");
                }
                if (municipioIgualUnidGestora && String.IsNullOrEmpty(dlLogradouro.SelectedValue) && !String.IsNullOrEmpty(txtLogradouro.Text)) {
                    dlLogradouro.Visible = false;
                    txtLogradouro.Visible = true;
                }
                timer.Enabled = false;
            });
            timer.Enabled = true;
        }

        private void dlBairro_AfterLoadedValueMember(object sender, EventArgs e) {
        }

        private void CarregarComboUF()
        {
            // The designer's items are cleared, and the combo is bound to a table whose first row
            // is blank, so no state can be shown; the state codes follow in alphabetical order.
            cbbUf.Items.Clear();
            DataTable estados = new DataTable();
            estados.Columns.Add("sg_uf");
            
            DataRow drEstado = estados.NewRow();
            estados.Rows.InsertAt(drEstado, 0);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "AC";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "AL";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "AM";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "AP";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "BA";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "CE";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "DF";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "ES";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "GO";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "MA";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "MG";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "MS";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "MT";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "PA";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "PB";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "PE";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "PI";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "PR";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "RJ";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "RN";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "RO";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "RS";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "SC";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "SE";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "SP";
            estados.Rows.Add(drEstado);
            drEstado = estados.NewRow();
            drEstado["sg_uf"] = "TO";
            estados.Rows.Add(drEstado);

            // btnRetornar_Click selects a state by assigning its code to cbbUf.Text, which matches
            // against this display member.
            cbbUf.DataSource = estados;
            cbbUf.ValueMember = "sg_uf";
            cbbUf.DisplayMember = "sg_uf";
        }

        private void dlMunicipio_AfterLoadedValueMember(object sender, EventArgs e) {
            // Re-evaluates the address fields when the municipality lookup finishes loading,
            // unless this control is already in the highlighter's collection.
            if (!highlighterOldNew.HighlighterControlCollection.Contains((Control)sender)) {
                VerificarMunicipioIgualUnidGestora();
            }
        }

        /// <summary>
        /// Builds the key of the open record; the returned table lists differing columns in
        /// nm_coluna, which DrawRectanguleByControl filters on.
        /// </summary>
        private DataTable ObterColunasComValoresDiferentes() {
            ContribuinteRecadastramento contribuinte = new ContribuinteRecadastramento();
            contribuinte.NuCnpj = frmPrincipal.nu_cnpj;
            contribuinte.NuCpfcnpjcontribuinte = mskCnpjCpf.Text.RemoveMask();
            contribuinte.SqAgenterecadastramento = sqAgenteRecadastramento;
            contribuinte.SqContribuinterecadastramento = sqContribuinteRecadastramento;

            return contribuinte.ObterColunasComValoresDiferentes();
        }

        /// <summary>
        /// Walks every control on the form, not only the register tab.
        /// </summary>
        private void ExibirControlesComValoresDiferentes() {
            DataTable colunasDiferentes = ObterColunasComValoresDiferentes();
            foreach (Control c in Controls) {
                DrawRectanguleByControl(c, colunasDiferentes);
            }
        }

        private void DrawRectanguleByControl(Control control, DataTable colunasDiferentes) {
            string nmColuna = control.AccessibleName;
            // Single quotes are doubled so the name is read as a literal in the filter, e.g. O'X
            // becomes 'O''X'. A control is highlighted when its AccessibleName appears in
            // nm_coluna, such as mskTelefone for nu_telefone.
            if (!String.IsNullOrEmpty(nmColuna) && colunasDiferentes.Select(@"nm_coluna = '" + nmColuna.Replace("'", "''") + @"'").Length > 0) {
                highlighterOldNew.SetHighlightWarning(control);
            }
            foreach (Control c in control.Controls) {
                DrawRectanguleByControl(c, colunasDiferentes);
            }
        }

        /// <summary>
        /// Both buttons toggle on click. Checking one unchecks the other, but unchecking leaves
        /// both off, which btnGravar_Click refuses. Any decision clears the difference highlights.
        /// </summary>
        private void btnAprovar_CheckedChanged(object sender, EventArgs e) {
            if (btnAprovar.Checked) btnReprovar.Checked = false;
            highlighterOldNew.ClearAll();
        }

        private void btnReprovar_CheckedChanged(object sender, EventArgs e) {
            if (btnReprovar.Checked) btnAprovar.Checked = false;
            highlighterOldNew.ClearAll();
        }

        /// <summary>
        /// The decision buttons are shown only while no decision box is visible.
        /// </summary>
        private void warningBox_VisibleChanged(object sender, EventArgs e) {
            btnAprovar.Visible = btnReprovar.Visible = !warningBox.Visible;
        }

        private void dlLogradouro_AfterLoadedValueMember(object sender, EventArgs e)
        {

        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the current row, the same as a double click.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
    }
}
