/*
 * Drives the vehicle form through its modes. Each toolbar handler and the load handler pass a
 * tipoEstado value to Preparar. Preparar then sets Estado, the consulta flag, the selected tab,
 * the status text, the enabled toolbar buttons, and whether fields are cleared and editable.
 * Saving and deleting ask for confirmation and run Gravar or Excluir before calling Preparar, so
 * an exception leaves the current mode in place. Estado is read again by the closing handler, and
 * by Preparar to decide whether auto insert reopens a blank entry after a save.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Validations;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Estados da tela de veículos (Preparar), abertura, botões da barra e fechamento.
    /// </summary>
    public partial class frmCadVeiculo
    {
        /// <summary>
        /// Values start at 1 to match the int codes Preparar receives. Visualizar is only a
        /// request: Preparar stores it in Estado as Alterar.
        /// </summary>
        private enum tipoEstado { Incluir = 1, Alterar, Excluir, NavegarGrid, Gravar, Consultar, Visualizar }

        /// <summary>
        /// Holds the current tipoEstado as an int. It is 0 until frmCadastro_Load calls Preparar
        /// with NavegarGrid.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in Consultar mode. paginas_SelectedIndexChanged uses it to pin the query tab
        /// when true and the record tab otherwise.
        /// </summary>
        private bool consulta = false;
        private int sqApolice = 0;
        /// <summary>
        /// Created once and emptied with Clear when entering Consultar, never replaced.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// LimparGrades sets this back to null, so rows loaded for an earlier record are not kept.
        /// </summary>
        private DataTable DtAcessorioVeiculo = null;

        public frmCadVeiculo()
        {
            InitializeComponent();
            // With auto-generation off, a grid shows only its designer-defined columns once a
            // DataSource is assigned.
            gridConsulta.AutoGenerateColumns = false;
            gvAcessorios.AutoGenerateColumns = false;
            gridPneus.AutoGenerateColumns = false;
            gridManutencoes.AutoGenerateColumns = false;
            gridInfracoes.AutoGenerateColumns = false;
            gridAbastecimentos.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Called at the end of frmCadastro_Load, so mskCentroCusto_TextChanged does not run during
        /// the setup steps before it.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
        }

        /// <summary>
        /// Removing a new delegate for the same instance method matches the one AdicionarEvento
        /// added.
        /// </summary>
        private void RemoverEvento()
        {
            mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
        }

        /// <summary>
        /// Unbinds every detail grid and resets the per-record fields. CalcLabelsInfos runs last,
        /// after the grids are already unbound.
        /// </summary>
        private void LimparGrades()
        {
            DtAcessorioVeiculo = null;
            gvAcessorios.DataSource = null;
            gridPneus.DataSource = null;
            gridManutencoes.DataSource = null;
            gridInfracoes.DataSource = null;
            gridAbastecimentos.DataSource = null;
            sqApolice = 0;
            CalcLabelsInfos();
        }

        /// <summary>
        /// modo is a tipoEstado value cast to int. A value matching no case changes nothing.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // Clears and enables every field, resets the grids, keeps the code field read-only
                // and puts focus on the plate.
                case (int)tipoEstado.Incluir:
                    Estado = (int)tipoEstado.Incluir;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    LimparGrades();
                    mskCodigo.ReadOnly = true;
                    mskPlaca.Focus();
                    break;

                // Edits the record already on screen: fields are enabled but neither cleared nor
                // reset. Incluir and Consultar stay disabled while editing.
                case (int)tipoEstado.Visualizar:
                    Estado = (int)tipoEstado.Alterar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    mskCodigo.ReadOnly = true;
                    break;

                case (int)tipoEstado.Excluir:
                case (int)tipoEstado.NavegarGrid:
                case (int)tipoEstado.Gravar:
                    // When auto insert is checked, a save made in Incluir mode reopens a blank
                    // Incluir form. The check works because Estado still holds Incluir here; it is
                    // only updated after this point.
                    if (modo == (int)tipoEstado.Gravar && Estado == (int)tipoEstado.Incluir && btnAutoInsert.Checked)
                    {
                        Preparar((int)tipoEstado.Incluir);
                        break;
                    }
                    // Excluir, NavegarGrid and Gravar share one idle state: fields cleared and
                    // locked, grids reset, and only Incluir, Consultar and auto insert usable.
                    // Estado keeps the actual modo, so closing from here prompts nothing.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // NavegarGrid, reached from load and from cancel, gets the cancel message.
                    tsMensagem.Text = modo == (int)tipoEstado.Gravar ? Constante.MSG_STATUS_GRAVAR : modo == (int)tipoEstado.Excluir ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparGrades();
                    break;

                // Enables the fields but clears them and the previous results. Consultar itself is
                // disabled, and unlike the other modes tsContador is left untouched.
                case (int)tipoEstado.Consultar:
                    Estado = (int)tipoEstado.Consultar;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Reverts any manual tab switch, so the visible tab always follows consulta.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        /// <summary>
        /// Combos are loaded before Preparar. A failure goes to Funcoes.TratarExcecao and the form
        /// stays open, with the steps after the failing one not run.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboTipoMarca();
                CarregarComboTipoVeiculo();
                Preparar((int)tipoEstado.NavegarGrid);
                AdicionarEvento();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)tipoEstado.Incluir);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)tipoEstado.Consultar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)tipoEstado.NavegarGrid);
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes and both checks pass; &amp;&amp; skips
        /// ValidaCampos when required controls are invalid. Preparar(Gravar) runs only if Gravar
        /// did not throw, and finally restores the cursor either way.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        Preparar((int)tipoEstado.Gravar);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally { Cursor = Cursors.Default; }
                }
            }
        }

        /// <summary>
        /// Unlike saving, no field validation is done. The form goes idle only after Excluir
        /// succeeds.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)tipoEstado.Excluir);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally { Cursor = Cursors.Default; }
            }
        }

        /// <summary>
        /// Closing is cancelled by default. A Tag of "Close" closes without asking. In Incluir or
        /// Alterar only a Yes answer closes; every other mode closes directly. Example: after
        /// Visualizar, Estado is Alterar, so answering No keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag != null && Tag.ToString() == "Close")
                e.Cancel = false;
            else if (Estado == (int)tipoEstado.Incluir)
                e.Cancel = MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            else if (Estado == (int)tipoEstado.Alterar)
                e.Cancel = MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            else
                e.Cancel = false;
        }
    }
}
