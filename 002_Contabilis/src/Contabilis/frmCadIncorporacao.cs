/*
 * Lets the consolidating entity record one month of another unit's accounts: revenues, expenses
 * with their settlement events, accounting movements and opening balances, withholdings and
 * bank-account parameters. Each group is kept in its own in-memory DataTable bound to a grid. The
 * Adicionar* and Remover* handlers edit those tables, and btnGravar sends them all through the
 * Incorporacao class. Preparar moves the form between its modes; while it runs, the carregando
 * flag keeps cboMes_SelectedIndexChanged quiet. In inclusion, picking a month that already has a
 * record switches to alteration and loads it through Carregar. The consultation tab lists records
 * and opens the chosen one the same way.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Incorporação (consolidação) de unidade: a entidade consolidadora lança, para um mês, as receitas, as despesas com
    /// os seus eventos de liquidação, as movimentações contábeis e a abertura de saldos, as retenções e as contas
    /// bancárias (parâmetros) de uma unidade cujas contas são feitas fora do programa, para que se juntem às suas.
    /// Há uma incorporação por mês: escolher um mês já lançado abre-a para alteração.
    /// </summary>
    public partial class frmCadIncorporacao : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current mode as an int from the Modo enum. It is 0 until the Load handler calls
        /// Preparar. Gravar uses it to choose between insert and update, and FormClosing uses it to
        /// decide whether to ask before closing.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in consultation mode. paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Set while Preparar or Carregar changes controls, so that cboMes_SelectedIndexChanged
        /// ignores changes made by code rather than by the user.
        /// </summary>
        private bool carregando = false;
        /// <summary>
        /// Result of the last search, bound to gridConsulta. btnRetornar reads the chosen row from
        /// it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Key of the record being edited: 0 in inclusion and set by Carregar. Gravar (in
        /// alteration) and Excluir send it.
        /// </summary>
        private int sqIncorporacao;

        /// <summary>
        /// Grid tables. CriarTabelas creates them empty and Carregar replaces them with the tables
        /// read back, which may have more columns. LigarGrades must run after either so that the
        /// grids point at the current instances.
        /// </summary>
        private DataTable dtReceita;
        private DataTable dtDespesa;
        /// <summary>
        /// Settlement events of every expense, all in one table. gridEvento only shows them through
        /// a filtered view (MostrarEventos).
        /// </summary>
        private DataTable dtEvento;
        private DataTable dtMovimentacao;
        /// <summary>
        /// Same schema as dtMovimentacao. The rows differ only by tp_operacao, and Gravar merges
        /// both tables into one before saving.
        /// </summary>
        private DataTable dtAbertura;
        private DataTable dtRetencao;
        private DataTable dtParametro;

        /// <summary>
        /// Código da operação das movimentações do mês e da abertura de saldos (o da abertura na movimentação bancária).
        /// </summary>
        private const string OPERACAO_MOVIMENTACAO = "1";
        private const string OPERACAO_ABERTURA = "4";
        #endregion

        #region Construtor
        /// <summary>
        /// Designer columns only: without AutoGenerateColumns = false, binding DtConsulta would add
        /// one column per field returned.
        /// </summary>
        public frmCadIncorporacao()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        private void Preparar(int modo)
        {
            // Raised for the whole switch, so the SelectedIndex assignments below do not trigger
            // the month lookup. That is why btnIncluir_Click calls the handler itself afterwards.
            carregando = true;
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // A new record has no key yet. The empty tables from CriarTabelas replace any
                    // left from the previous record.
                    sqIncorporacao = 0;
                    CriarTabelas();
                    int mes;
                    // Defaults the month to the one chosen in the main form. A value that is not 1
                    // to 12 leaves the combo as it was, for example "3" selects index 2.
                    if (int.TryParse(frmPrincipal.mesReferencia, out mes) && mes >= 1 && mes <= 12) cboMes.SelectedIndex = mes - 1;
                    // Today's date is suggested only when the current year is the reference year.
                    // Otherwise the date must be typed.
                    mskData.Text = DateTime.Today.Year.ToString() == frmPrincipal.anoReferencia ? DateTime.Today.ToString("dd/MM/yyyy") : "";
                    cboTipoMov.SelectedIndex = 0;
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // The month identifies the record (one per month), so it cannot change while
                    // editing. Fields and tables are not cleared here, because the caller fills
                    // them with Carregar right after.
                    cboMes.Enabled = false;
                    cboTipoMov.SelectedIndex = 0;
                    break;
                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                case (int)Modo.GRAVAR:
                    // These three modes end editing the same way, with cleared and disabled fields
                    // and fresh empty tables. Only the status message differs. The stored Estado
                    // lets FormClosing close without asking.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.LimparCampo(this);
                    CriarTabelas();
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clear keeps the DtConsulta instance, so gridConsulta shows an empty list
                    // until the next search.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            carregando = false;
        }

        /// <summary>
        /// As tabelas das grades vazias, com as colunas que os procedimentos pd_Obter* devolvem e a classe grava.
        /// </summary>
        private void CriarTabelas()
        {
            // Column specs follow the Tabela format "name" or "name:type". The event table spells
            // some key columns in camel case (cd_unidOrcamentaria, cd_itemDespesa,
            // cd_fonteRecurso), and FiltroDespesa is written with those spellings.
            dtReceita = Tabela("cd_orgao", "cd_unidorcamentaria", "cd_itemreceita", "nm_itemreceita", "vl_receita:double");
            dtDespesa = Tabela("cd_orgao", "cd_unidorcamentaria", "cd_acao", "sg_uf", "cd_itemdespesa", "nm_itemdespesa", "cd_fonterecurso",
                "cd_eventopcasp", "cd_subeventopcasp", "vl_empenhado:double", "vl_liquidado:double", "vl_pago:double");
            dtEvento = Tabela("cd_orgao", "cd_unidOrcamentaria", "cd_acao", "cd_itemDespesa", "cd_fonteRecurso",
                "cd_eventopcasp:int", "cd_subeventopcasp:int", "vl_evento:double");
            dtMovimentacao = TabelaMovimentacao();
            dtAbertura = TabelaMovimentacao();
            dtRetencao = Tabela("cd_orgao", "cd_unidorcamentaria", "cd_contacontabil", "nm_contacontabil", "vl_retencao:double");
            dtParametro = Tabela("cd_orgao", "cd_unidorcamentaria", "cd_contabancoreceita", "cd_contabancodespesa");
            LigarGrades();
        }

        /// <summary>
        /// Shared by movements and opening balances so the two can be merged by Gravar. Columns the
        /// form does not fill (for example dt_anoempenho, tp_restosapagar) stay DBNull on rows
        /// added here.
        /// </summary>
        private static DataTable TabelaMovimentacao()
        {
            return Tabela("cd_orgao", "cd_unidorcamentaria", "tp_operacao", "fl_restosAPagar:bool", "cd_contacontabildebitada",
                "cd_contacontabilcreditada", "vl_movimentacao:double", "fl_intraorcamentario:bool", "dt_anoempenho", "fl_cancelamento:bool",
                "tp_restosapagar", "cd_eventopcasp:int", "cd_subeventopcasp:int", "cd_itemdespesa", "sg_uf", "cd_fonterecurso");
        }

        /// <summary>
        /// Builds a table from "name:type" specs. No suffix gives string, "double" gives double,
        /// "int" gives int, and any other suffix gives bool. For example, "vl_receita:double"
        /// becomes a double column named vl_receita, and "fl_cancelamento:bool" a bool column.
        /// </summary>
        private static DataTable Tabela(params string[] colunas)
        {
            DataTable dt = new DataTable();
            foreach (string coluna in colunas)
            {
                string[] partes = coluna.Split(':');
                Type tipo = partes.Length == 1 ? typeof(string) : partes[1] == "double" ? typeof(double) : partes[1] == "int" ? typeof(int) : typeof(bool);
                dt.Columns.Add(partes[0], tipo);
            }
            return dt;
        }

        private void LigarGrades()
        {
            gridReceita.DataSource = dtReceita;
            gridDespesa.DataSource = dtDespesa;
            gridMovimentacao.DataSource = dtMovimentacao;
            gridAbertura.DataSource = dtAbertura;
            gridRetencao.DataSource = dtRetencao;
            gridParametro.DataSource = dtParametro;
            // Rebinds the event view, because the despesa grid now shows a different table.
            MostrarEventos();
        }

        /// <summary>
        /// Os eventos de liquidação da despesa selecionada (os eventos se ligam à despesa pela dotação).
        /// </summary>
        private void MostrarEventos()
        {
            // A new view is built on each call, so it always reads the current dtEvento even after
            // Carregar replaced it.
            DataView eventos = new DataView(dtEvento);
            DataRow despesa = LinhaAtual(gridDespesa);
            // "1 = 0" matches nothing, so with no expense selected the event grid is empty instead
            // of showing the events of every expense.
            eventos.RowFilter = despesa == null ? "1 = 0" : FiltroDespesa(despesa);
            gridEvento.DataSource = eventos;
        }

        /// <summary>
        /// Filter matching the five key columns an event shares with its expense. The values are
        /// quoted as text, and the column names use the event table's spellings.
        /// </summary>
        private static string FiltroDespesa(DataRow despesa)
        {
            return string.Format("cd_orgao = '{0}' and cd_unidOrcamentaria = '{1}' and cd_acao = '{2}' and cd_itemDespesa = '{3}' and cd_fonteRecurso = '{4}'",
                despesa["cd_orgao"], despesa["cd_unidorcamentaria"], despesa["cd_acao"], despesa["cd_itemdespesa"], despesa["cd_fonterecurso"]);
        }

        private static DataRow LinhaAtual(DataGridView grade)
        {
            // Returns null when the grid has no current row, so callers can simply test for null.
            if (grade.CurrentRow == null || grade.CurrentRow.Index < 0) return null;
            // Works for grids bound to a DataTable or to a DataView (gridEvento), since both
            // expose rows as DataRowView.
            DataRowView linha = grade.CurrentRow.DataBoundItem as DataRowView;
            return linha == null ? null : linha.Row;
        }

        /// <summary>
        /// Acrescenta à tabela da grade a linha com os valores dados por coluna (as tabelas lidas do banco trazem mais colunas).
        /// </summary>
        private static void Adicionar(DataTable dt, params object[] colunaValor)
        {
            // Arguments come in name/value pairs. For example, Adicionar(dtRetencao,
            // "cd_contacontabil", "x", "vl_retencao", 10.5) fills those two columns, and every
            // column not named keeps its default.
            DataRow linha = dt.NewRow();
            for (int i = 0; i < colunaValor.Length; i += 2)
                linha[(string)colunaValor[i]] = colunaValor[i + 1] == null || (colunaValor[i + 1] is string && (string)colunaValor[i + 1] == "") ? DBNull.Value : colunaValor[i + 1];
            dt.Rows.Add(linha);
        }

        private static void RemoverLinha(DataGridView grade)
        {
            DataRow linha = LinhaAtual(grade);
            // Removing the row from the table also removes it from the bound grid. With no current
            // row nothing happens.
            if (linha != null) linha.Table.Rows.Remove(linha);
        }

        private static double Valor(Control campo)
        {
            double valor;
            // Uses the current culture. Empty or unparsable text yields 0, which the callers that
            // need a value reject with a "> 0" check.
            return double.TryParse(campo.Text.Trim(), out valor) ? valor : 0;
        }

        private string AnoMes()
        {
            // Reference year followed by the two-digit month. For example, SelectedIndex 2 becomes
            // month 3, written "03". Index -1 would give "00", so callers check the index first.
            return frmPrincipal.anoReferencia + (cboMes.SelectedIndex + 1).ToString("00");
        }

        /// <summary>
        /// A unidade incorporada (órgão e unidade orçamentária) é obrigatória para lançar as linhas.
        /// </summary>
        private bool ValidaUnidade()
        {
            // Órgão and unidade are copied into every row added, so they are checked before each
            // Adicionar click. A missing one sends focus back to the órgão list.
            if (string.IsNullOrEmpty(dlOrgao.SelectedValue) || string.IsNullOrEmpty(dlUnidade.SelectedValue))
            {
                MessageBox.Show("Os campos [Órgão] e [Unidade] são obrigatórios!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlOrgao.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns preenchido unchanged. When it is false, it also shows the message for the field
        /// and focuses the control. Callers chain it with "if (!…) return" to stop at the first
        /// missing value.
        /// </summary>
        private bool Obrigatorio(bool preenchido, string campo, Control controle)
        {
            if (preenchido) return true;
            MessageBox.Show("O campo [" + campo + "] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
            controle.Focus();
            return false;
        }

        /// <summary>
        /// Campos obrigatórios.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!Obrigatorio(cboMes.SelectedIndex >= 0, "Mês", cboMes)) return false;
            // DateTime.MinValue is the test used here for a date field with no valid date.
            if (!Obrigatorio(mskData.Value != DateTime.MinValue, "Data", mskData)) return false;
            // Events are not counted, because an event only exists under an expense, which is
            // already counted.
            if (dtReceita.Rows.Count + dtDespesa.Rows.Count + dtMovimentacao.Rows.Count + dtAbertura.Rows.Count + dtRetencao.Rows.Count + dtParametro.Rows.Count == 0)
            {
                MessageBox.Show("Nada a incorporar: inclua as receitas, despesas, movimentações, retenções ou parâmetros da unidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Salva os dados da tela.
        /// </summary>
        private void Gravar()
        {
            Incorporacao registro = new Incorporacao();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.DtAno = frmPrincipal.anoReferencia;
            registro.SgUf = frmPrincipal.sg_uf;
            registro.DtAnomes = AnoMes();
            registro.DtIncorporacao = mskData.Value;
            registro.ReceitaIncorporacao = dtReceita;
            registro.DespesaIncorporacao = dtDespesa;
            // Opening balances are saved together with the movements. The copy keeps
            // dtMovimentacao itself unchanged, and ImportRow copies the abertura rows, whose
            // tp_operacao tells them apart.
            DataTable movimentacao = dtMovimentacao.Copy();
            foreach (DataRow linha in dtAbertura.Rows) movimentacao.ImportRow(linha);
            registro.MovimentacaoIncorporacao = movimentacao;
            registro.RetencaoIncorporacao = dtRetencao;
            registro.ParametrosIncorporacao = dtParametro;

            // Events are passed to the save call separately from the other groups. When Estado is
            // neither INCLUIR nor ALTERAR, nothing is saved.
            if (Estado == (int)Modo.INCLUIR)
                registro.InserirCompleto(dtEvento);
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Only an update needs the key, which Carregar set when the record was opened.
                registro.SqIncorporacao = sqIncorporacao;
                registro.AtualizarCompleto(dtEvento);
            }
        }

        /// <summary>
        /// Exclui a incorporação aberta com tudo o que ela lançou.
        /// </summary>
        private void Excluir()
        {
            Incorporacao registro = new Incorporacao();
            registro.NuCnpj = frmPrincipal.nu_cnpj;
            registro.DtAno = frmPrincipal.anoReferencia;
            registro.SqIncorporacao = sqIncorporacao;
            registro.ExcluirCompleto();
        }

        /// <summary>
        /// Abre a incorporação: o cabeçalho e as linhas de cada grade, como a classe as lê.
        /// </summary>
        private void Carregar(DataRow linha)
        {
            // Held until the end, including on failure, so setting cboMes below does not start the
            // month lookup again.
            carregando = true;
            try
            {
                sqIncorporacao = Convert.ToInt32(linha["sq_incorporacao"]);
                string anoMes = linha["dt_anomes"].ToString().Trim();
                // The month is read from the last two of six characters. For example, a value
                // ending in "07" selects index 6, and any other length clears the selection.
                cboMes.SelectedIndex = anoMes.Length == 6 ? int.Parse(anoMes.Substring(4, 2)) - 1 : -1;
                mskData.Text = linha["dt_incorporacao"] == DBNull.Value ? "" : Convert.ToDateTime(linha["dt_incorporacao"]).ToString("dd/MM/yyyy");

                Incorporacao registro = new Incorporacao();
                registro.NuCnpj = frmPrincipal.nu_cnpj;
                registro.DtAno = frmPrincipal.anoReferencia;
                registro.SqIncorporacao = sqIncorporacao;
                registro.DtAnomes = anoMes;
                // Each getter returns a new table that replaces the field, and LigarGrades then
                // rebinds all grids to them.
                dtReceita = registro.getReceitaIncorporacaoCompleto();
                dtDespesa = registro.getDespesaIncorporacaoCompleto();
                dtEvento = registro.getEventoLiquidacaoIncorporacaoCompleto();
                dtMovimentacao = registro.getMovimentacaoIncorporacaoCompleto();
                dtAbertura = registro.getAberturaSaldoCompleto();
                dtRetencao = registro.getRetencaoIncorporacaoCompleto();
                dtParametro = registro.getParametrosIncorporacaoCompleto();
                LigarGrades();

                // a unidade incorporada é a das linhas lançadas
                foreach (DataTable dt in new[] { dtReceita, dtDespesa, dtParametro, dtRetencao, dtMovimentacao, dtAbertura })
                {
                    // The unit is not stored in the header. It is taken from the first row of the
                    // first table, in this order, whose unidade is filled in. If no table has such
                    // a row, the lists stay empty.
                    if (dt.Rows.Count == 0 || string.IsNullOrEmpty(dt.Rows[0]["cd_unidorcamentaria"].ToString())) continue;
                    dlOrgao.SelectedValue = dt.Rows[0]["cd_orgao"].ToString().Trim();
                    // AfterSelect runs after the órgão is set and before the unidade is set,
                    // keeping the same order as a user selection.
                    dlOrgao.AfterSelect();
                    dlUnidade.SelectedValue = dt.Rows[0]["cd_unidorcamentaria"].ToString().Trim();
                    dlUnidade.AfterSelect();
                    break;
                }
            }
            finally
            {
                carregando = false;
            }
        }

        private DataTable Consultar(string busca)
        {
            // The search is limited to the current entity (CNPJ) and reference year. The typed
            // text goes to Incorporacao.Consultar as given.
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            return Incorporacao.Consultar(busca, H);
        }

        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the tab back whenever the user switches, so the visible tab always matches the
            // mode. Tabs change only through Preparar.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in the closed state: fields disabled and only Incluir and Consultar enabled.
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Na inclusão, o mês que já tem incorporação lançada abre-a para alteração.
        /// </summary>
        private void cboMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a month picked during inclusion. Loading, alteration and an empty
            // selection return at once.
            if (carregando || Estado != (int)Modo.INCLUIR || cboMes.SelectedIndex < 0) return;
            try
            {
                Hashtable H = new Hashtable();
                H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                H["dt_ano"] = frmPrincipal.anoReferencia;
                H["dt_anomes"] = AnoMes();
                DataTable existente = Incorporacao.ObterAlteracaoIncorporacao(H);
                // No record for the month, so inclusion continues with the empty tables.
                if (existente.Rows.Count == 0) return;
                MessageBox.Show("Já há incorporação lançada para " + cboMes.Text + ": ela foi aberta para alteração.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Preparar must run first: it sets Estado to ALTERAR and disables the month, and
                // Carregar then fills the fields and tables it left as they were.
                Preparar((int)Modo.ALTERAR);
                Carregar(existente.Rows[0]);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionarReceita_Click(object sender, EventArgs e)
        {
            if (!ValidaUnidade()) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlItemReceita.SelectedValue), "Item de Receita", dlItemReceita)) return;
            if (!Obrigatorio(Valor(mskValorReceita) > 0, "Valor", mskValorReceita)) return;
            // The item name is stored next to its code so the grid can show it without another
            // lookup.
            Adicionar(dtReceita, "cd_orgao", dlOrgao.SelectedValue, "cd_unidorcamentaria", dlUnidade.SelectedValue, "cd_itemreceita", dlItemReceita.SelectedValue,
                "nm_itemreceita", dlItemReceita.SelectedText, "vl_receita", Valor(mskValorReceita));
            Funcoes.LimparCampo(dlItemReceita, mskValorReceita);
        }

        private void btnRemoverReceita_Click(object sender, EventArgs e)
        {
            RemoverLinha(gridReceita);
        }

        private void btnAdicionarDespesa_Click(object sender, EventArgs e)
        {
            if (!ValidaUnidade()) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlAcao.SelectedValue), "Ação", dlAcao)) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlItemDespesa.SelectedValue), "Item de Despesa", dlItemDespesa)) return;
            if (!Obrigatorio(txtFonte.Text.Trim().Length > 0, "Fonte", txtFonte)) return;
            // The row is built before the duplicate check so that FiltroDespesa can read the key
            // from it. While it is not added, a rejected row leaves dtDespesa unchanged.
            DataRow despesa = dtDespesa.NewRow();
            despesa["cd_orgao"] = dlOrgao.SelectedValue;
            despesa["cd_unidorcamentaria"] = dlUnidade.SelectedValue;
            despesa["cd_acao"] = dlAcao.SelectedValue;
            despesa["sg_uf"] = frmPrincipal.sg_uf;
            despesa["cd_itemdespesa"] = dlItemDespesa.SelectedValue;
            despesa["nm_itemdespesa"] = dlItemDespesa.SelectedText;
            despesa["cd_fonterecurso"] = txtFonte.Text.Trim();
            // Rewrites the filter's camel-case column names to the spellings used in dtDespesa. An
            // expense counts as a duplicate when órgão, unidade, ação, item and fonte all match.
            if (dtDespesa.Select(FiltroDespesa(despesa).Replace("cd_unidOrcamentaria", "cd_unidorcamentaria").Replace("cd_itemDespesa", "cd_itemdespesa").Replace("cd_fonteRecurso", "cd_fonterecurso")).Length > 0)
            {
                MessageBox.Show("Essa despesa (ação, item e fonte) já foi incluída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Unlike the other groups, these amounts may be 0, since Valor turns empty fields into
            // 0 and nothing here rejects that.
            despesa["vl_empenhado"] = Valor(mskEmpenhado);
            despesa["vl_liquidado"] = Valor(mskLiquidado);
            despesa["vl_pago"] = Valor(mskPago);
            dtDespesa.Rows.Add(despesa);
            // Moves to the new expense, so the event grid switches to it (empty) and the next
            // event added belongs to it.
            gridDespesa.CurrentCell = gridDespesa.Rows[gridDespesa.Rows.Count - 1].Cells[0];
            MostrarEventos();
            Funcoes.LimparCampo(dlAcao, dlItemDespesa, txtFonte, mskEmpenhado, mskLiquidado, mskPago);
        }

        private void btnRemoverDespesa_Click(object sender, EventArgs e)
        {
            DataRow despesa = LinhaAtual(gridDespesa);
            if (despesa == null) return;
            // Its events are removed first, matched on the same five keys. Otherwise they would
            // stay in dtEvento with no expense to show them, and they would still be saved.
            foreach (DataRow evento in dtEvento.Select(FiltroDespesa(despesa))) dtEvento.Rows.Remove(evento);
            dtDespesa.Rows.Remove(despesa);
            MostrarEventos();
        }

        private void gridDespesa_SelectionChanged(object sender, EventArgs e)
        {
            // Grid selection can change before the first CriarTabelas, while dtEvento is still
            // null.
            if (dtEvento != null) MostrarEventos();
        }

        private void btnAdicionarEvento_Click(object sender, EventArgs e)
        {
            // Events need no unit check: the five key values are copied from the selected expense,
            // under the event table's column names.
            DataRow despesa = LinhaAtual(gridDespesa);
            if (despesa == null)
            {
                MessageBox.Show("Selecione a despesa do evento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int evento, subEvento;
            // Event and subevent must be whole numbers, because the columns are int. Text such as
            // "1a" fails here instead of failing when the row is added.
            if (!Obrigatorio(int.TryParse(txtEvento.Text.Trim(), out evento), "Evento", txtEvento)) return;
            if (!Obrigatorio(int.TryParse(txtSubEvento.Text.Trim(), out subEvento), "Subevento", txtSubEvento)) return;
            if (!Obrigatorio(Valor(mskValorEvento) > 0, "Valor", mskValorEvento)) return;
            Adicionar(dtEvento, "cd_orgao", despesa["cd_orgao"], "cd_unidOrcamentaria", despesa["cd_unidorcamentaria"], "cd_acao", despesa["cd_acao"],
                "cd_itemDespesa", despesa["cd_itemdespesa"], "cd_fonteRecurso", despesa["cd_fonterecurso"], "cd_eventopcasp", evento,
                "cd_subeventopcasp", subEvento, "vl_evento", Valor(mskValorEvento));
            MostrarEventos();
            Funcoes.LimparCampo(txtEvento, txtSubEvento, mskValorEvento);
        }

        private void btnRemoverEvento_Click(object sender, EventArgs e)
        {
            // LinhaAtual finds the underlying dtEvento row through the filtered view, and the view
            // is then rebuilt.
            RemoverLinha(gridEvento);
            MostrarEventos();
        }

        private void btnAdicionarMov_Click(object sender, EventArgs e)
        {
            if (!ValidaUnidade()) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlContaDebito.SelectedValue), "Conta Debitada", dlContaDebito)) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlContaCredito.SelectedValue), "Conta Creditada", dlContaCredito)) return;
            if (!Obrigatorio(Valor(mskValorMov) > 0, "Valor", mskValorMov)) return;
            // The second entry of cboTipoMov sends the line to opening balances with operation
            // code 4. Any other entry makes it a movement of the month with code 1.
            bool abertura = cboTipoMov.SelectedIndex == 1;
            DataTable destino = abertura ? dtAbertura : dtMovimentacao;
            DataRow linha = destino.NewRow();
            linha["cd_orgao"] = dlOrgao.SelectedValue;
            linha["cd_unidorcamentaria"] = dlUnidade.SelectedValue;
            linha["tp_operacao"] = abertura ? OPERACAO_ABERTURA : OPERACAO_MOVIMENTACAO;
            linha["fl_restosAPagar"] = chkRestos.Checked;
            linha["cd_contacontabildebitada"] = dlContaDebito.SelectedValue;
            linha["cd_contacontabilcreditada"] = dlContaCredito.SelectedValue;
            linha["vl_movimentacao"] = Valor(mskValorMov);
            linha["sg_uf"] = frmPrincipal.sg_uf;
            destino.Rows.Add(linha);
            Funcoes.LimparCampo(dlContaDebito, dlContaCredito, mskValorMov, chkRestos);
        }

        private void btnRemoverMov_Click(object sender, EventArgs e)
        {
            RemoverLinha(gridMovimentacao);
        }

        private void btnRemoverAbertura_Click(object sender, EventArgs e)
        {
            RemoverLinha(gridAbertura);
        }

        private void btnAdicionarRetencao_Click(object sender, EventArgs e)
        {
            if (!ValidaUnidade()) return;
            if (!Obrigatorio(!string.IsNullOrEmpty(dlContaRetencao.SelectedValue), "Conta", dlContaRetencao)) return;
            if (!Obrigatorio(Valor(mskValorRetencao) > 0, "Valor", mskValorRetencao)) return;
            Adicionar(dtRetencao, "cd_orgao", dlOrgao.SelectedValue, "cd_unidorcamentaria", dlUnidade.SelectedValue, "cd_contacontabil", dlContaRetencao.SelectedValue,
                "nm_contacontabil", dlContaRetencao.SelectedText, "vl_retencao", Valor(mskValorRetencao));
            Funcoes.LimparCampo(dlContaRetencao, mskValorRetencao);
        }

        private void btnRemoverRetencao_Click(object sender, EventArgs e)
        {
            RemoverLinha(gridRetencao);
        }

        private void btnAdicionarParametro_Click(object sender, EventArgs e)
        {
            if (!ValidaUnidade()) return;
            // One bank account is enough, either revenue or expense. The empty one is stored as
            // DBNull by Adicionar.
            if (!Obrigatorio(!string.IsNullOrEmpty(dlContaBancoReceita.SelectedValue) || !string.IsNullOrEmpty(dlContaBancoDespesa.SelectedValue), "Banco Receita", dlContaBancoReceita)) return;
            Adicionar(dtParametro, "cd_orgao", dlOrgao.SelectedValue, "cd_unidorcamentaria", dlUnidade.SelectedValue,
                "cd_contabancoreceita", dlContaBancoReceita.SelectedValue, "cd_contabancodespesa", dlContaBancoDespesa.SelectedValue);
            Funcoes.LimparCampo(dlContaBancoReceita, dlContaBancoDespesa);
        }

        private void btnRemoverParametro_Click(object sender, EventArgs e)
        {
            RemoverLinha(gridParametro);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
            // Preparar set the month while carregando was true, so the lookup for an existing
            // record on that month is started here by hand.
            cboMes_SelectedIndexChanged(cboMes, e);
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
            // Validation runs only after the user confirms. Missing data shows its message and
            // keeps the form as it is.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!ValidaCampos())
                    return;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Reached only when Gravar did not throw. On an error the form stays in its
                    // mode with the data entered, so the user can try again.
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
                    // Runs only after a successful delete. On an error the record stays open.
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DtConsulta = Consultar(txtBuscar.Text);
                gridConsulta.DataSource = DtConsulta;
                // The counter shows the size of the new result, which the grid now shows.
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
            // With nothing to open, returning goes back to the closed state instead of staying on
            // the list.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // Read through DefaultView, because the grid shows that view. The index then
                // matches the row seen even after the user sorts the columns.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                Preparar((int)Modo.ALTERAR);
                Carregar(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A record that fails to load is not left half open in alteration mode.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled unless a case below allows it.
            e.Cancel = true;
            // With no Tag, the user is asked only while including or altering. A "Close" tag
            // closes without asking, and any other Tag value keeps the form open.
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR &&
                    MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR &&
                    MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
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
        /// Modes of the form. Preparar and Estado use these values as ints.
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
