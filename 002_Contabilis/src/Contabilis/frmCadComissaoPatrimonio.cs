/*
 * Keeps patrimony commissions for the current unit (frmPrincipal.nu_cnpj). Each commission has a
 * start date, an optional end date and a list of member employees, each with a qualification.
 * Preparar acts as the form's state machine: it sets Estado, the consulta flag, the tab, the
 * status text, the toolbar buttons and whether fields are enabled, and the button handlers call it
 * after their work succeeds. Members stay in memory in DtMembro, bound to gvMembro, until Gravar
 * passes the whole table to ComissaoPatrimonio for Inserir or Atualizar. Picking a search result
 * loads its dates and members, sets codigo and switches to ALTERAR.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Cadastro das comissões de patrimônio (ComissaoPatrimonio) da unidade gestora com os seus membros, no padrão dos
    /// cadastros da tela (frmCadTipoBox), como o de comissões de licitação: a vigência (início e fim) e os membros,
    /// funcionários com a sua qualificação (1 presidente, 2 membro, 3 secretário: frmCadPatrimonio lê o presidente
    /// pelo 1). É a comissão que frmCadPatrimonio escolhe em frmListComissaoPatrimonio para o tombamento.
    /// </summary>
    public partial class frmCadComissaoPatrimonio : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modes are passed to Preparar as ints and stored in Estado, so every comparison casts
        /// through this enum.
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
        /// Gravar reads this to choose Inserir for INCLUIR or Atualizar for ALTERAR, and
        /// Preparar(GRAVAR) reads it before overwriting it to decide on auto-insert.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true, paginas_SelectedIndexChanged pins the search tab; when false, it pins the
        /// registration tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// sq_comissao of the loaded commission, set only in btnRetornar_Click and never reset by
        /// Preparar; used by Gravar, Excluir and btnAddMembro_Click.
        /// </summary>
        private int codigo;
        /// <summary>
        /// Last search result; setCampoByGrid reads the chosen row through its DefaultView, and
        /// btnRetornar_Click treats an empty table as nothing to return.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Member list bound to gvMembro; btnRetornar_Click replaces it with the table loaded for
        /// the chosen commission.
        /// </summary>
        private DataTable DtMembro = new DataTable();

        public frmCadComissaoPatrimonio()
        {
            InitializeComponent();
            // Without this the grids would add a column for every table column instead of showing
            // only the columns defined on them.
            gridConsulta.AutoGenerateColumns = false;
            gvMembro.AutoGenerateColumns = false;
            // Columns added by name alone are string columns, so tp_qualificacao holds text and
            // ValidaCampos filters it with '1' in quotes.
            DtMembro.Columns.Add("nu_cnpj");
            DtMembro.Columns.Add("sq_comissao");
            DtMembro.Columns.Add("nu_cpffunc");
            DtMembro.Columns.Add("nu_matricula");
            DtMembro.Columns.Add("nm_funcionario");
            DtMembro.Columns.Add("tp_qualificacao");
            DtMembro.Columns.Add("ds_qualificacao");
        }

        /// <summary>
        /// Each branch switches the tab, sets the status message, and enables one set of toolbar
        /// buttons while disabling the other. Only some branches clear the fields and the member
        /// list.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // A new record starts with cleared, enabled fields and an empty member list, and
                // focus goes to the start date.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    LimparMembros();
                    mskInicio.Focus();
                    break;
                // Fields are enabled but not cleared, because btnRetornar_Click fills them right
                // after this call.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    break;
                // Deleting and cancelling end in the same idle state, with fields cleared and
                // disabled; only the status message differs.
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparMembros();
                    break;
                // Estado is not yet overwritten here, so the check below can still tell whether
                // the save was an insert.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparMembros();
                    // After saving an insert with auto-insert checked, the form goes straight to a
                    // fresh INCLUIR. After an update, or with auto-insert unchecked, Estado
                    // becomes GRAVAR and only Incluir, Consultar and auto-insert stay enabled.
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
                // The old results and grid binding are dropped, so Retornar cancels until a new
                // search fills DtConsulta.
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

        /// <summary>
        /// Tab clicks by the user are undone, so the visible tab changes only through Preparar
        /// setting consulta.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Qualification codes are the strings 1 to 3; through ValueMember "cd", the chosen
                // code is what btnAddMembro_Click stores in tp_qualificacao.
                cbbQualificacao.DataSource = Lista(new[] { "1", "2", "3" }, new[] { "Presidente", "Membro", "Secretário" });
                cbbQualificacao.DisplayMember = "ds";
                cbbQualificacao.ValueMember = "cd";
                // The form opens idle, with fields disabled and only Incluir, Consultar and
                // auto-insert available.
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
            // Preparar(EXCLUIR) runs only if Excluir did not throw, so a failed delete leaves the
            // loaded commission on screen.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Imprime a lista da última consulta.
        /// </summary>
        private static DataTable Lista(string[] codigos, string[] nomes)
        {
            // Pairs codigos[i] with nomes[i] as rows of a cd/ds table; nomes must be at least as
            // long as codigos or the indexing throws.
            DataTable dt = new DataTable();
            dt.Columns.Add("cd");
            dt.Columns.Add("ds");
            for (int i = 0; i < codigos.Length; i++)
                dt.Rows.Add(codigos[i], nomes[i]);
            return dt;
        }

        private void LimparMembros()
        {
            // Rebinding after clearing keeps gvMembro pointed at the current DtMembro, which
            // btnRetornar_Click may have replaced.
            DtMembro.Rows.Clear();
            gvMembro.DataSource = DtMembro;
        }

        /// <summary>
        /// Runs after RequiredControls.IsValid. Checks run in order and stop at the first failure,
        /// which shows a warning and returns false.
        /// </summary>
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskInicio.Text.RemoveMask()))
            {
                MessageBox.Show("Preencha o campo obrigatório: Início.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskInicio.Focus();
                return false;
            }
            DateTime inicio, fim;
            // The start date must parse, and the end date is optional but must parse when filled;
            // parsing uses the current culture.
            if (!DateTime.TryParse(mskInicio.Text, out inicio)
                || (!string.IsNullOrEmpty(mskFim.Text.RemoveMask()) && !DateTime.TryParse(mskFim.Text, out fim)))
            {
                MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // For example, start 10/03/2020 and end 01/03/2020 is rejected, while equal dates pass
            // because only a strictly earlier end fails.
            if (!string.IsNullOrEmpty(mskInicio.Text.RemoveMask()) && !string.IsNullOrEmpty(mskFim.Text.RemoveMask())
                && Convert.ToDateTime(mskFim.Text) < Convert.ToDateTime(mskInicio.Text))
            {
                MessageBox.Show("O fim da vigência não pode ser anterior ao início.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFim.Focus();
                return false;
            }
            if (DtMembro.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um membro à comissão.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Exactly one row must have code 1: no president fails, and two presidents fail as
            // well.
            if (DtMembro.Select("tp_qualificacao = '1'").Length != 1)
            {
                MessageBox.Show("A comissão deve ter um presidente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The && short-circuits, so ValidaCampos warnings appear only once the required
                // controls pass.
                if (RequiredControls.IsValid(this, null) && ValidaCampos())
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();
                        // The form is cleared only after a successful save; if Gravar throws, the
                        // typed data stays for another try.
                        Preparar((int)Modo.GRAVAR);
                    }
                    catch (Exception er)
                    {
                        Funcoes.TratarExcecao(er);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void Gravar()
        {
            ComissaoPatrimonio obj = new ComissaoPatrimonio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            // A blank masked date becomes null, so the end of the validity period can be left
            // open.
            obj.DtInicio = string.IsNullOrEmpty(mskInicio.Text.RemoveMask()) ? (DateTime?)null : Convert.ToDateTime(mskInicio.Text);
            obj.DtFim = string.IsNullOrEmpty(mskFim.Text.RemoveMask()) ? (DateTime?)null : Convert.ToDateTime(mskFim.Text);
            foreach (DataRow membro in DtMembro.Rows)
            {
                // Reading or writing fields of a row in Deleted state throws, so such rows are
                // skipped.
                if (membro.RowState == DataRowState.Deleted) continue;
                membro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Every member is stamped with the unit and the current codigo before the whole
                // table goes to the entity.
                membro["sq_comissao"] = codigo;
            }
            obj.MembroComissaoPatrimonio = DtMembro;
            // Only INCLUIR and ALTERAR write; in any other state this method builds the object and
            // does nothing with it.
            if (Estado == (int)Modo.INCLUIR)
            {
                obj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // SqComissao is set only for updates; Inserir receives the object without it.
                obj.SqComissao = codigo;
                obj.Atualizar();
            }
        }

        private void Excluir()
        {
            ComissaoPatrimonio obj = new ComissaoPatrimonio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqComissao = codigo;
            obj.Excluir();
        }

        /// <summary>
        /// Adiciona o funcionário escolhido como membro, com a qualificação.
        /// </summary>
        private void btnAddMembro_Click(object sender, EventArgs e)
        {
            // An employee must be chosen in the picker before a member row can be built.
            if (dlFuncionario.DataRow == null || string.IsNullOrEmpty(dlFuncionario.SelectedValue))
            {
                MessageBox.Show("Informe o funcionário.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string cpf = dlFuncionario.DataRow["nu_cpffunc"].ToString();
            string matricula = dlFuncionario.DataRow["nu_matricula"].ToString();
            // Adding someone already listed with the same CPF and registration number does
            // nothing, even with another qualification; to change the role, remove the row and add
            // it again.
            if (DtMembro.Select("nu_cpffunc = '" + cpf + "' and nu_matricula = '" + matricula + "'").Length == 0)
            {
                DataRow membro = DtMembro.NewRow();
                membro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                membro["sq_comissao"] = codigo;
                membro["nu_cpffunc"] = cpf;
                membro["nu_matricula"] = matricula;
                membro["nm_funcionario"] = dlFuncionario.SelectedText;
                membro["tp_qualificacao"] = cbbQualificacao.SelectedValue;
                membro["ds_qualificacao"] = cbbQualificacao.Text;
                DtMembro.Rows.Add(membro);
            }
            // Rebinding makes the grid show the new row and points it at the current DtMembro.
            gvMembro.DataSource = DtMembro;
            // The picker is cleared so the next employee can be chosen.
            dlFuncionario.Clear();
        }

        private void btnRemMembro_Click(object sender, EventArgs e)
        {
            // The row is removed from the table rather than marked deleted, so the grid drops it
            // and Gravar never sees it.
            if (gvMembro.CurrentRow != null && gvMembro.CurrentRow.DataBoundItem is DataRowView)
                DtMembro.Rows.Remove(((DataRowView)gvMembro.CurrentRow.DataBoundItem).Row);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Searches by the typed text, limited to the current unit, and replaces DtConsulta
                // with the new result.
                DtConsulta = ComissaoPatrimonio.Consultar(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell there is nothing to load, so the form goes back
            // to idle.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR enables the fields without clearing them, so the values filled in
                    // below stay.
                    Preparar((int)Modo.ALTERAR);
                    // int.Parse throws on an empty or non-numeric sq_comissao; the catch reports
                    // it and returns to CANCELAR.
                    codigo = int.Parse(setCampoByGrid("sq_comissao"));
                    mskInicio.Text = setCampoByGrid("dt_inicio");
                    mskFim.Text = setCampoByGrid("dt_fim");

                    ComissaoPatrimonio obj = new ComissaoPatrimonio();
                    obj.NuCnpj = frmPrincipal.nu_cnpj;
                    obj.SqComissao = codigo;
                    // From here on DtMembro is the table loaded for this commission, and adding or
                    // removing members edits that table.
                    DtMembro = obj.getMembroComissaoCompleto();
                    gvMembro.DataSource = DtMembro;
                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                    Preparar((int)Modo.CANCELAR);
                }
            }
        }

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) btnRetornar_Click(sender, e);
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private string setCampoByGrid(string campo)
        {
            // Indexes DefaultView, the view the grid is bound to, so the grid's row index still
            // matches after sorting.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
    }
}
