/*
 * Records the return of an authorized trip: the arrival date, time and odometer reading, plus
 * remarks. The remarks are written for the trip chosen in dlViagem, whose DataKeys carry the
 * departure data recorded at authorization. Preparar switches the form between modes and sets
 * Estado and consulta, which the tab, closing and save handlers read afterwards. Saving runs
 * ValidaCampos, then Gravar, which builds the trip with ViagemEscolhida and passes the trip's
 * request from SolicitacaoDaViagem. In query mode, btnBuscar fills DtConsulta with trips of status
 * "F", and btnRetornar loads the selected row through Preparar(ALTERAR) followed by Carregar.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela do retorno da viagem autorizada: a chegada (data, hora e quilometragem) e a observação; a solicitação da viagem passa a finalizada.
    /// </summary>
    public partial class frmCadRetornoViagem : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current Modo stored as an int. The GRAVAR branch of Preparar reads it to detect auto
        /// insertion, and FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only while in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the user
        /// on the tab that matches the mode.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result. btnRetornar indexes its DefaultView by the grid's current row, so it
        /// must stay the table bound to gridConsulta.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        #endregion

        #region Construtor
        public frmCadRetornoViagem()
        {
            InitializeComponent();
            // Without this, binding a query table would add a grid column for every data column,
            // and Carregar shows those rows carry many.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            // Every branch sets the toolbar buttons so that only the actions valid in the new mode
            // can be clicked.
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
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    break;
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
                case (int)Modo.EXCLUIR:
                // Delete and cancel share one branch: fields are cleared and disabled, and only
                // the status message differs.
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
                    break;
                // Estado is deliberately not set before the check below, so it still holds the
                // mode that led to the save. From INCLUIR with auto insertion on, the form reopens
                // for a new entry; from ALTERAR it ends in GRAVAR.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado chama o metodo preparar em modo incluir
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
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are enabled and then cleared so the registration tab is empty when a
                    // query row is later loaded.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Emptying the bound table clears the grid, and makes btnRetornar's row count
                    // check fail until a new search is run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Campos obrigatórios.
        /// </summary>
        private bool ValidaCampos()
        {
            // Checks run in order, and the first failure shows its message, focuses that field and
            // returns false, so only one problem is reported at a time.
            if (string.IsNullOrEmpty(dlViagem.SelectedValue))
            {
                MessageBox.Show("O campo [Viagem] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlViagem.Focus();
                return false;
            }
            // An unfilled date control is taken to be DateTime.MinValue, which counts as empty.
            if (mskDataChegada.Value == DateTime.MinValue)
            {
                MessageBox.Show("O campo [Data da Chegada] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataChegada.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(mskHoraChegada.Text.Trim()))
            {
                MessageBox.Show("O campo [Hora da Chegada] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskHoraChegada.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(nudKmChegada.Text.Trim()))
            {
                MessageBox.Show("O campo [Km de Chegada] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nudKmChegada.Focus();
                return false;
            }
            // A missing departure reading counts as 0, so any arrival reading passes. With a
            // departure of 15200 km, an arrival of 15150 is rejected and 15200 is accepted.
            if (nudKmChegada.Value < Convert.ToDecimal(dlViagem.DataKeys["km_saida"] == DBNull.Value ? 0 : dlViagem.DataKeys["km_saida"]))
            {
                MessageBox.Show("A quilometragem de chegada não pode ser menor que a de saída (" + dlViagem.DataKeys["km_saida"] + " Km)!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nudKmChegada.Focus();
                return false;
            }
            TimeSpan hora;
            // TryParse guards the later TimeSpan.Parse in Gravar. Arrival date plus time may equal
            // departure but not precede it: if departure was 08:00 on the same day, 07:30 is
            // rejected and 08:00 passes.
            if (!TimeSpan.TryParse(mskHoraChegada.Text, out hora) || mskDataChegada.Value.Date + hora < Convert.ToDateTime(dlViagem.DataKeys["dt_saida"]))
            {
                MessageBox.Show("A chegada deve ser uma hora válida, posterior à saída (" + Convert.ToDateTime(dlViagem.DataKeys["dt_saida"]).ToString("dd/MM/yyyy HH:mm") + ")!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskHoraChegada.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Salva os dados da tela.
        /// </summary>
        private void Gravar()
        {
            // Gravar assumes ValidaCampos has passed, because TimeSpan.Parse throws on the invalid
            // hour text that validation rejects.
            Viagem registro = ViagemEscolhida();
            // The date part of the date control plus the parsed time: a date at midnight plus
            // "14:30" gives 14:30 on that day.
            registro.DtChegada = mskDataChegada.Value.Date + TimeSpan.Parse(mskHoraChegada.Text);
            // The cast truncates any fractional part of the reading, so 15230.7 is stored as
            // 15230.
            registro.KmChegada = (int)nudKmChegada.Value;
            registro.DsObservacao = txtObservacao.Text.Trim();
            // The request is null when the trip row has no sq_solicitacao, and the return is then
            // recorded without one.
            registro.EfetuarRetornoViagem(SolicitacaoDaViagem());
        }

        /// <summary>
        /// Exclui o registro aberto.
        /// </summary>
        private void Excluir()
        {
            // o retorno desfeito: a viagem volta a estar em curso e as suas solicitações a autorizadas
            Viagem registro = ViagemEscolhida();
            // Undoing the return passes null arrival data and no request. The separate procedure
            // call below then resets the status of the trip's requests, keyed by company, year and
            // trip number.
            registro.DtChegada = null;
            registro.KmChegada = null;
            registro.EfetuarRetornoViagem(null);
            // This call runs only if EfetuarRetornoViagem did not throw. Otherwise the click
            // handler reports the error and the form stays in its current mode.
            _ixvivex.Dados.clsAcessoDados dados = new _ixvivex.Dados.clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registro.NuCnpj);
            dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, registro.DtAno);
            dados._ixvivexAddParametro("@sq_viagem", SqlDbType.VarChar, registro.SqViagem.ToString());
            dados._ixvivexAddParametro("@tp_status", SqlDbType.Char, "A");
            dados._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
        }

        /// <summary>
        /// Fills the registration fields from a query row. It must run after Preparar(ALTERAR),
        /// which enables the fields and moves to the registration tab.
        /// </summary>
        private void Carregar(DataRow linha)
        {
            // A row without an arrival reading shows 0.
            nudKmChegada.Value = linha["km_chegada"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["km_chegada"]);
            txtObservacao.Text = linha["ds_observacao"].ToString().Trim();
            // a viagem já retornada não está mais na lista das que estão em curso: os seus dados vêm da consulta
            dlViagem.SelectedValue = linha["sq_viagem"].ToString();
            dlViagem.SelectedText = linha["nm_modelo"].ToString();
            // Every column of the row is copied into DataKeys, so ValidaCampos, ViagemEscolhida
            // and SolicitacaoDaViagem read sq_veiculo, dt_saida, km_saida and sq_solicitacao
            // exactly as they would for a trip picked in the list.
            foreach (DataColumn coluna in linha.Table.Columns) dlViagem.DataKeys[coluna.ColumnName] = linha[coluna];
            // The single dt_chegada value is split into a date text and an hour text in the
            // formats Gravar recombines.
            mskDataChegada.Text = Convert.ToDateTime(linha["dt_chegada"]).ToString("dd/MM/yyyy");
            mskHoraChegada.Text = Convert.ToDateTime(linha["dt_chegada"]).ToString("HH:mm");
        }

        /// <summary>
        /// Restricts results to the current company and reference year and to status "F". Printing
        /// passes null as the search text.
        /// </summary>
        private DataTable Consultar(string busca)
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            H["tp_status"] = "F";
            return Viagem.ConsultarViagensCompleto(busca, H);
        }

        /// <summary>
        /// A viagem escolhida, com o que a autorização gravou (veículo, condutor, saída).
        /// </summary>
        private Viagem ViagemEscolhida()
        {
            // Builds the trip from the list selection and its DataKeys. A SelectedValue that is
            // not an integer makes int.Parse throw.
            Viagem registro = new Viagem();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.DtAno = frmPrincipal.anoReferencia;
            registro.SqViagem = int.Parse(dlViagem.SelectedValue);
            registro.SqVeiculo = Convert.ToInt32(dlViagem.DataKeys["sq_veiculo"]);
            registro.DtSaida = Convert.ToDateTime(dlViagem.DataKeys["dt_saida"]);
            // A missing departure reading stays null instead of becoming 0, unlike in
            // ValidaCampos.
            registro.KmSaida = dlViagem.DataKeys["km_saida"] == DBNull.Value ? (int?)null : Convert.ToInt32(dlViagem.DataKeys["km_saida"]);
            registro.NuCpffunc = dlViagem.DataKeys["nu_cpfMotorista"].ToString();
            registro.NuMatricula = dlViagem.DataKeys["nu_matriculaMotorista"].ToString();
            // Year followed by the two-digit month of departure, so a July departure ends in "07".
            // The Value access assumes dt_saida was set just above.
            registro.DtAnomes = registro.DtSaida.Value.ToString("yyyyMM");
            return registro;
        }

        private Solicitacao SolicitacaoDaViagem()
        {
            // The key's presence is checked before its value, so trips loaded without a request
            // column also return null.
            if (!dlViagem.DataKeys.ContainsKey("sq_solicitacao") || dlViagem.DataKeys["sq_solicitacao"] == DBNull.Value)
                return null;
            Solicitacao solicitacao = new Solicitacao();
            solicitacao.NuCnpj = frmPrincipal.nu_cnpj;
            solicitacao.DtAno = frmPrincipal.anoReferencia;
            solicitacao.SqSolicitacao = Convert.ToInt32(dlViagem.DataKeys["sq_solicitacao"]);
            return solicitacao;
        }

        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While in query mode the user cannot switch to the registration tab by clicking, and
            // otherwise cannot switch to the query tab; each switch is put back.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens with fields disabled, and only Include, Query and Auto Insert
            // enabled.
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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before validation. A validation failure returns without
            // changing mode, so the user can correct the fields.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!ValidaCampos())
                    return;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Reached only when Gravar succeeds. On an exception the entered values stay
                    // on screen for a retry.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Reached only when Excluir finishes both of its calls.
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
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relRetornoViagem.frx");
            // Only the "Root" profile may edit the report layout.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Viagens Retornadas";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The report uses the same status "F" query as the grid, with no search text.
                relatorio.RegistrarDados(Consultar(null));
                relatorio.AddParametro(parametros);
                // The wait indicator is closed before the viewer is shown, and closed again in
                // finally so it also disappears when an exception occurs.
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
                // The field now refers to the new table, so later row lookups in btnRetornar use
                // what the grid shows.
                DtConsulta = Consultar(txtBuscar.Text);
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
            // With nothing to pick, the form resets instead of loading.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // The grid is bound through the table's DefaultView, so its row index follows the
                // view's order, including any column sort, rather than the table's.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed load resets the form, discarding any fields Carregar had already
                // filled.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void campo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus forward like Tab. Marking the key handled stops it from also
                // reaching the control.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid loads the current row, like a double click.
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by the cases below. A Tag other than
            // null or "Close" keeps the form open.
            e.Cancel = true;
            if (Tag == null)
            {
                // While including or editing, closing needs a Yes answer; answering No in ALTERAR
                // keeps the form open.
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                // The remaining modes close without asking.
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                    e.Cancel = false;
            }
            else if (Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        #endregion

        /// <summary>
        /// Stored as an int in Estado. GRAVAR as Estado means the last save did not reopen the form
        /// for auto insertion.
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
