/*
 * Keeps one transfer form in a single mode at a time: Preparar switches tabs, toolbar buttons and
 * field locks for each Modo value, and every button handler goes through it. A new transfer is
 * filled in on the Cadastro tab, gets its goods in the in-memory DtItens table, and Gravar sends
 * the form values plus that table in one InserirCompleto call. A saved transfer is found on the
 * Consulta tab through btnBuscar_Click and is loaded by btnRetornar_Click, which keeps its key in
 * sqTransferencia for Excluir and its items in DtItens for printing. The origin sector list also
 * drives the filter of the goods list.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela da transferência de bens entre setores: o número (o seguinte do exercício), a data, o motivo, os setores de
    /// origem e de destino (com o órgão e a unidade de cada um) e os bens lotados na origem. Gravada, cada bem passa a
    /// estar lotado no setor de destino desde a data da transferência.
    /// </summary>
    public partial class frmCadTransferencia : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Last mode passed to Preparar; frmCadastro_FormClosing reads it to ask before closing
        /// while a new transfer is being typed.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the user on
        /// the tab that Preparar chose.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the current transfer, set after an insert by Gravar or when a search row is
        /// loaded; Excluir deletes by it.
        /// </summary>
        private int sqTransferencia;
        /// <summary>
        /// Replaced by each search; btnRetornar_Click reads the chosen row through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Items of the current transfer, bound to gvItem; rebuilt empty by NovosItens or replaced
        /// by the items loaded from a saved transfer.
        /// </summary>
        private DataTable DtItens;

        #endregion

        public frmCadTransferencia()
        {
            InitializeComponent();
            // Only the designer columns are shown, not one per column of the search result.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Metodos

        /// <summary>
        /// Creates a new empty items table with only sq_patrimonio typed as int (the others default
        /// to string) and rebinds the grid to it, dropping the previous table.
        /// </summary>
        private void NovosItens()
        {
            DtItens = new DataTable("item_transferencia");
            DtItens.Columns.Add("sq_patrimonio", typeof(int));
            DtItens.Columns.Add("nu_patrimonio");
            DtItens.Columns.Add("nm_patrimonio");
            DtItens.Columns.Add("nm_setor");
            gvItem.DataSource = DtItens;
        }

        /// <summary>
        /// Every mode sets Estado, the tab, the status text and which toolbar buttons are enabled;
        /// only INCLUIR unlocks the fields for typing.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnImprimir }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, true);
                    NovosItens();
                    mskData.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
                    // The "0" prefix makes an empty or null last number parse as 0: "" gives "0",
                    // so the new number is 1, and "17" gives "017", so the new number is 18.
                    mskNumero.Text = (int.Parse("0" + Transferencia.ConsultarNumUltTransferencia(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia)) + 1).ToString();
                    break;
                case (int)Modo.ALTERAR:
                    // a transferência gravada é consultada, impressa ou excluída (o estoque não é refeito item a item)
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = modo;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnImprimir }, false);
                    // Empties the bound search result so an old list is not shown when the tab
                    // opens.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                default:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // GRAVAR, EXCLUIR and CANCELAR share this reset; any other value also lands
                    // here and shows the cancel message.
                    tsMensagem.Text = modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, false);
                    NovosItens();
                    break;
            }
        }

        /// <summary>
        /// Returns the key as text, or null when the key is missing or holds null, so callers can
        /// test for "no selection" with one comparison.
        /// </summary>
        private static string Valor(_ixvivex.Tauro.Components.DataList lista, string coluna)
        {
            return lista.DataKeys.ContainsKey(coluna) && lista.DataKeys[coluna] != null ? lista.DataKeys[coluna].ToString() : null;
        }

        /// <summary>
        /// btnGravar_Click has already checked that both sq_setor keys are present, so the
        /// int.Parse calls here get values; the number comes from the screen, not from a new query.
        /// </summary>
        private void Gravar()
        {
            Transferencia transferencia = new Transferencia();
            transferencia.NuCnpj = frmPrincipal.nu_cnpj;
            transferencia.DtAno = frmPrincipal.anoReferencia;
            transferencia.NuTransferencia = int.Parse(mskNumero.Text);
            transferencia.DtTransferencia = mskData.Value;
            transferencia.DtAnomes = mskData.AnoMes;
            transferencia.DsMotivo = txtMotivo.Text.Trim();
            transferencia.SqSetororigem = int.Parse(Valor(dlSetorOrigem, "sq_setor"));
            transferencia.CdOrgaoorigem = Valor(dlSetorOrigem, "cd_orgao");
            transferencia.CdUnidorcamentariaorigem = Valor(dlSetorOrigem, "cd_unidOrcamentaria");
            transferencia.SqSetordestino = int.Parse(Valor(dlSetorDestino, "sq_setor"));
            transferencia.CdOrgaodestino = Valor(dlSetorDestino, "cd_orgao");
            transferencia.CdUnidorcamentariadestino = Valor(dlSetorDestino, "cd_unidOrcamentaria");
            transferencia.ItemTransferencia = DtItens;
            transferencia.InserirCompleto();
            // Reads the key back after the insert, so the transfer can later be referred to by
            // this form.
            sqTransferencia = transferencia.SqTransferencia;
        }

        /// <summary>
        /// Needs sqTransferencia to be set first, by a save or by loading a search row.
        /// </summary>
        private void Excluir()
        {
            Transferencia transferencia = new Transferencia();
            transferencia.NuCnpj = frmPrincipal.nu_cnpj;
            transferencia.DtAno = frmPrincipal.anoReferencia;
            transferencia.SqTransferencia = sqTransferencia;
            transferencia.ExcluirCompleto();
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Opens with empty, locked fields and only Incluir and Consultar enabled.
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking a tab header is undone here; tabs only change through Preparar.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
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

        private void dlSetorOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            txtOrgaoOrigem.Text = Valor(dlSetorOrigem, "nm_orgao");
            // os bens da lista são os lotados no setor de origem
            _ixvivex.Tauro.Classes.StpFilter filtro = dlPatrimonio.GetSpFilter();
            // The filter takes the origin sector key, or null when none is selected, and replaces
            // the one set before.
            filtro["sq_setor"] = Valor(dlSetorOrigem, "sq_setor");
            dlPatrimonio.SetSpFilter(filtro);
        }

        private void dlSetorDestino_AfterLoadedValueMember(object sender, EventArgs e)
        {
            txtOrgaoDestino.Text = Valor(dlSetorDestino, "nm_orgao");
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlPatrimonio.SelectedValue) || dlPatrimonio.DataRow == null)
            {
                MessageBox.Show("Escolha o bem a transferir.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Duplicate check by asset number; single quotes are doubled for the Select
            // expression, so O'1 becomes 'O''1'.
            if (DtItens.Select("nu_patrimonio = '" + dlPatrimonio.SelectedValue.Replace("'", "''") + "'").Length > 0)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow linha = DtItens.NewRow();
            linha["sq_patrimonio"] = Convert.ToInt32(dlPatrimonio.DataKeys["sq_patrimonio"]);
            linha["nu_patrimonio"] = dlPatrimonio.SelectedValue;
            linha["nm_patrimonio"] = dlPatrimonio.SelectedText;
            linha["nm_setor"] = Valor(dlPatrimonio, "nm_setor");
            DtItens.Rows.Add(linha);
            // Clears the picker so the next asset starts from an empty choice.
            dlPatrimonio.Clear();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // The grid row index is read through DefaultView so it matches the row shown even
            // after sorting; the bound check skips an out-of-range row.
            if (gvItem.CurrentRow != null && gvItem.CurrentRow.Index < DtItens.DefaultView.Count)
            {
                DtItens.DefaultView[gvItem.CurrentRow.Index].Row.Delete();
                // AcceptChanges removes the deleted row from Rows, so Rows.Count checked in
                // btnGravar_Click no longer counts it.
                DtItens.AcceptChanges();
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // An empty date reads as DateTime.MinValue; the year text must equal anoReferencia and
            // MesFechado must report the month as open, so a date from the previous year is
            // rejected even in an open month.
            if (mskData.Value == DateTime.MinValue || mskData.Value.Year.ToString() != frmPrincipal.anoReferencia || frmPrincipal.MesFechado(8, mskData.Value.Month))
            {
                MessageBox.Show("Informe uma data do exercício, num mês aberto do patrimônio.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keys are compared as text, so origin and destination must both be set and differ.
            if (Valor(dlSetorOrigem, "sq_setor") == null || Valor(dlSetorDestino, "sq_setor") == null || Valor(dlSetorOrigem, "sq_setor") == Valor(dlSetorDestino, "sq_setor"))
            {
                MessageBox.Show("Informe setores de origem e de destino diferentes.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Adicione ao menos um bem.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the form resets; on failure the typed data stays for another try.
            try
            {
                Cursor = Cursors.WaitCursor;
                Gravar();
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Success resets the form; a failure leaves the loaded transfer on screen.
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relTermoTransferenciaPat.frx");
            // The report viewer allows editing only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Termo de Transferência de Bens nº " + mskNumero.Text;
                parametros["@Informativo"] = "De: " + dlSetorOrigem.SelectedText + "   Para: " + dlSetorDestino.SelectedText + "   Motivo: " + txtMotivo.Text;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = mskData.Text;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The report lists the rows of DtItens as currently shown, so items removed but
                // not saved are not printed.
                relatorio.RegistrarDados(DtItens);
                relatorio.AddParametro(parametros);
                // The wait screen is hidden before the viewer is shown, and again in finally so an
                // error also hides it.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // Searches the free text within the current CNPJ and reference year; the counter
                // shows how many rows came back.
                DtConsulta = Transferencia.ConsultarCompleto(txtBuscar.Text, chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no result or no selected cell the form just resets.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // Preparar clears the fields, so it must run before the row values are copied in.
                Preparar((int)Modo.ALTERAR);
                sqTransferencia = Convert.ToInt32(linha["sq_transferencia"]);
                mskNumero.Text = linha["nu_transferencia"].ToString();
                mskData.Text = Convert.ToDateTime(linha["dt_transferencia"]).ToString("dd/MM/yyyy");
                txtMotivo.Text = linha["ds_motivo"].ToString();
                dlSetorOrigem.SelectedValue = linha["nu_setororigem"].ToString();
                dlSetorOrigem.SelectedText = linha["nm_setororigem"].ToString();
                dlSetorDestino.SelectedValue = linha["nu_setordestino"].ToString();
                dlSetorDestino.SelectedText = linha["nm_setordestino"].ToString();
                Transferencia transferencia = new Transferencia();
                transferencia.NuCnpj = frmPrincipal.nu_cnpj;
                transferencia.DtAno = frmPrincipal.anoReferencia;
                transferencia.SqTransferencia = sqTransferencia;
                // Replaces the items table with the saved items, rebinding the grid.
                DtItens = transferencia.getItemTransferenciaCompleto();
                gvItem.DataSource = DtItens;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Resets so a half-loaded transfer is not left on screen.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the result grid loads the selected transfer.
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked only when Tag is null, the form is still in INCLUIR mode and the
            // user does not answer Yes.
            e.Cancel = Tag == null && Estado == (int)Modo.INCLUIR &&
                MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion

        /// <summary>
        /// Values are cast to int for Preparar and Estado.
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
    }
}
