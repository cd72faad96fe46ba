/*
 * A Windows Forms screen for creating, editing, deleting, searching and printing narrative
 * certificate records, in either a property variant or an economic-activity variant chosen at
 * construction. Preparar keeps the integer field Estado, switches toolbar buttons, tab and field
 * state, and Gravar reads Estado to choose between insert and update. A search on the Consulta tab
 * fills DtConsulta. Returning from it switches to ALTERAR mode and then copies the selected row
 * into the fields and into the keys sqCertidaoNarrativa and nuCertidao, which Gravar, Excluir and
 * printing read later.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadCertidaoNarrativa : Office2007Form
    {
        /// <summary>
        /// Holds one of the Modo values. Gravar only writes when it is INCLUIR or ALTERAR, so every
        /// path that saves must pass through Preparar with one of those two modes first.
        /// </summary>
        int Estado;
        /// <summary>
        /// Key of the row last loaded by btnRetornar_Click. Preparar never resets it, so it keeps
        /// that value until another row is returned.
        /// </summary>
        int sqCertidaoNarrativa;
        int nuCertidao;
        enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to decide which tab
        /// may be shown.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Result of the last search; btnRetornar_Click and setCampoByGrid read rows from its
        /// DefaultView.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        bool isEconomico = false;
        /// <summary>
        /// Only an explicit true selects the economic variant; null and false both keep the
        /// property variant.
        /// </summary>
        public frmCadCertidaoNarrativa(bool? isCadastroEconomico = null)
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            if (isCadastroEconomico != null && isCadastroEconomico == true)
            {
                isEconomico = (bool)isCadastroEconomico;
            }
            // Exactly one of dlImovel and dlEconomico is shown and marked Required, so the
            // required-field check in btnGravar_Click follows the chosen variant.
            lblImovel.Visible = !isEconomico;
            dlImovel.Visible = !isEconomico;
            dlImovel.Required = !isEconomico;
            lblEconomico.Visible = isEconomico;
            dlEconomico.Visible = isEconomico;
            dlEconomico.Required = isEconomico;
            // The taxpayer list is editable only in the economic variant; in the property variant
            // the dlImovel columns name dlContribuinte as their target control.
            dlContribuinte.Enabled = isEconomico;
            dlContribuinte.ReadOnlyAll = !isEconomico;
        }
        private void AtivaSomenteLeitura(bool sim)
        {
            // colocando foco no painel
            paginas.Focus();
        }
        /// <summary>
        /// Central state switch: each mode sets Estado, the status text, the visible tab and which
        /// toolbar buttons are enabled, and most modes also clear or lock the input fields.
        /// </summary>
        private void Preparar(int modo)
        {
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

                    // Fields are cleared before being enabled, so a new record never inherits
                    // values from a previously loaded one.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    // Fields are not cleared here, because btnRetornar_Click fills them right
                    // after this call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;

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

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto insert checked, a successful insert goes straight back to INCLUIR
                    // and Estado stays INCLUIR, so the next record can be typed at once; otherwise
                    // Estado becomes GRAVAR and saving stays disabled until Incluir or a returned
                    // row changes the mode.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Clears both the table and the grid binding, so no row from an earlier search can
                // be returned before a new search is run.
                case (int)Modo.CONSULTAR:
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
        private void AdicionarEvento()
        {
        }
        private void RemoverEvento()
        {
        }
        /// <summary>
        /// Forces the tab back to the one matching the current mode, so clicking a tab header
        /// cannot move between Cadastro and Consulta.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Evitando que mude de página
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the CANCELAR state: fields are cleared and locked, and only
                // Incluir, Consultar and auto insert are enabled.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            // Default dates use the current culture's short format. For example, a record created
            // on 1 March gets a validity date of 31 March.
            mskEmissao.Text = DateTime.Today.ToShortDateString();
            mskValidade.Text = DateTime.Today.AddDays(30).ToShortDateString();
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
            // The record is deleted only after the user confirms. If Excluir throws, Preparar is
            // skipped and the form keeps its current mode and data.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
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
            MostraEspera m = new MostraEspera();
            _ixvivex.Report.Relatorio rel = new Relatorio("relCertidaoNarrativa.frx");
            // The report viewer allows editing only when the user's profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                m.Executar(true);
                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "CERTIDÃO NARRATIVA";
                ht["@Informativo"] = "";
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht["@Usuario"] = frmPrincipal.nm_Usuario;
                ht["@Sistema"] = frmPrincipal.RodapeReport;
                
                // The signature image is added when the reference month, converted with
                // MesNumerico, is earlier than mesReferenciaAnt, or when the year is closed, and
                // an image exists. For example, month 3 against a previous month of 5 gives 3 < 5,
                // so it is added. A non-numeric value makes Int32.Parse throw into the catch.
                if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) ||
                    frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable htParameter = new Hashtable();
                htParameter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Prints the record identified by sqCertidaoNarrativa, which is the row last
                // returned from the search.
                htParameter["sq_certidaoNarrativa"] = sqCertidaoNarrativa;
                var ds = _ixvivex.Report.Relatorio.getSource(htParameter, new string[] { "relCertidaoNarrativa.frx", "relCertidaoNarrativaVeiculo.frx" });

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, htParameter, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds, new ReportFilter("").getFilterData());


                rel.AddParametro(ht);
                // The wait indicator is hidden before the viewer opens; the finally block hides it
                // again when an exception skips this line.
                m.Executar(false);

                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                m.Executar(false);
            }
        }
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true unconditionally, so the only field check before saving is
        /// RequiredControls.IsValid.
        /// </summary>
        private bool ValidaCampos() {
            return true;
        }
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
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Preparar runs only when Gravar returns without throwing, so a failed
                            // save leaves the fields and mode intact for a retry.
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
        /// Builds a CertidaoNarrativa from the fields. DateTime.Parse throws on empty or malformed
        /// emission text; mskEmissao is read-only and only filled by btnIncluir_Click or from the
        /// grid.
        /// </summary>
        private void Gravar()
        {
            CertidaoNarrativa model = new CertidaoNarrativa();
            model.NuCnpj = frmPrincipal.nu_cnpj;
            model.DtEmissao = DateTime.Parse(mskEmissao.Text);

            // Validity is optional: the trimmed text with its mask removed decides whether it is
            // set, so a mask-only value leaves DtValidade unassigned.
            if (!String.IsNullOrEmpty(mskValidade.Text.Trim().RemoveMask()))
            {
                model.DtValidade = DateTime.Parse(mskValidade.Text);
            }

            model.DsObservacao = txtObservacao.Text;
            
            // Both lists are checked, and any non-empty selection is sent. Convert.ToInt32 throws
            // on a non-numeric value, which btnGravar_Click catches.
            if (dlEconomico.SelectedValue != null && !String.IsNullOrEmpty(dlEconomico.SelectedValue))
            {
                model.SqEconomico = Convert.ToInt32(dlEconomico.SelectedValue);
            }

            if (dlImovel.SelectedValue != null && !String.IsNullOrEmpty(dlImovel.SelectedValue))
            {
                model.SqImovel = Convert.ToInt32(dlImovel.SelectedValue);
            }

            // Any Estado other than INCLUIR or ALTERAR builds the model but writes nothing.
            if (Estado == (int)Modo.INCLUIR)
            {
                model.InserirCompleto();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // An update also carries the number and key read from the returned grid row.
                model.NuCertidao = nuCertidao;
                model.SqCertidaonarrativa = sqCertidaoNarrativa;
                model.Atualizar();
            }
        }
        private void Excluir()
        {
            // Deletion uses only the CNPJ and the key of the last returned row.
            CertidaoNarrativa model = new CertidaoNarrativa();
            model.NuCnpj = frmPrincipal.nu_cnpj;
            model.SqCertidaonarrativa = sqCertidaoNarrativa;
            model.Excluir();
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable htParameters = new Hashtable();

                htParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                if (isEconomico)
                {
                    // The "economico" key is added only in the economic variant; in the property
                    // variant it is absent from the parameters.
                    htParameters["economico"] = 1;
                }
                DtConsulta = CertidaoNarrativa.ConsultarCompleto(txtBuscar.Text, htParameters);

                gridConsulta.DataSource = DtConsulta;
                // For example, 12 rows produce "12 Registro(s)".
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
        /// Also bound to double-click on the grid, so double-clicking a row loads it for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            //Caso a lista esteja vazia não faz nada...
            if (DtConsulta.Rows.Count == 0)
            {
                // With no search results there is nothing to load, so the form returns to its idle
                // CANCELAR state.
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                Preparar((int)Modo.ALTERAR);
                RemoverEvento();
                // Int32.Parse throws on an empty key; the catch below then resets the form to
                // CANCELAR so no half-loaded record stays editable.
                sqCertidaoNarrativa = Int32.Parse(setCampoByGrid("sq_certidaoNarrativa"));
                nuCertidao = Int32.Parse(setCampoByGrid("nu_certidao"));
                // The taxpayer and economic lists receive the stored id through Text, while the
                // property list gets both its value and its public number display.
                dlContribuinte.Text = setCampoByGrid("sq_contribuinte");
                dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                dlImovel.SelectedText = setCampoByGrid("nu_publico");
                dlEconomico.Text = setCampoByGrid("sq_economico");
                txtObservacao.Text = setCampoByGrid("ds_observacao");
                // Builds a single address line; for example, "Rua A", "10" and "Centro" become
                // "Rua A Nº: 10 Bairro: Centro". A column missing from DtConsulta makes the
                // indexer throw into the catch.
                txtEnderecoImovel.Text = setCampoByGrid("nm_logradouro").ToString()
                    + " Nº: " + setCampoByGrid("nu_logradouro").ToString()
                    + " Bairro: " + setCampoByGrid("nm_bairro").ToString();
                mskValidade.Text = setCampoByGrid("dt_validade");
                mskEmissao.Text = setCampoByGrid("dt_emissao");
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
        private string setCampoByGrid(string campo)
        {
            // Reads the row under the grid's current cell. A DBNull value becomes an empty string.
            // When no cell is current, the CurrentCell access fails and the caller's catch handles
            // it.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }
        /// <summary>
        /// Volta a cor padrão das linhas
        /// </summary>
        /// <param name="view"></param>
        private void ResetarBGGridViewItem(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                // Passing White tells MudarBGCell to restore the alternating row colours instead
                // of painting every row white.
                MudarBGCell(i, System.Drawing.Color.White, view);
            }
        }
        /// <summary>
        /// Busca a linha de acordo com a determinada cor e retorna o índice!
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        private int getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                // Only the first cell is compared against the edit marker colour (255, 255, 192);
                // -1 means no row is marked.
                if (view.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Pode ser para mudar as linhas ou colunas!
        /// </summary>
        /// <param name="linha">id da linha</param>
        /// <param name="cor">em RGB ou utilizar os padrões</param>
        /// <param name="view">grid que será trabalhada</param>
        private void MudarBGCell(int linha, System.Drawing.Color cor, DataGridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                // White is treated as "reset": odd rows go back to Lavender and even rows to
                // White, matching the grid's alternating style, so row 3 becomes Lavender and row
                // 4 White. Any other colour is painted on every cell of the row.
                if (cor != System.Drawing.Color.White)
                {
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    view.Rows[linha].Cells[i].Style.BackColor =
                        linha % 2 == 1 ?
                        System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }
    }
}
